using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class MessageLoop
{
    /// <summary>Runs this thread's message loop until done() or the time is up.</summary>
    public static void Pump(Func<bool> done, int seconds)
    {
        var watch = Stopwatch.StartNew();
        while (!done() && watch.Elapsed.TotalSeconds < seconds)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }
}
