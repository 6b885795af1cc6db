/*
 * Drives the control inside a real form that each test creates and shows, and that Dispose closes.
 * Child controls are located by name anywhere in the control tree, clicks are raised by invoking
 * the protected OnClick through reflection, and modal message boxes are answered by a polling
 * timer. The tests cover the interface list and the criteria it fills, the layout read from
 * resources, and the validation error. They also cover the confirm-then-scan flow with its
 * results, progress and login box, the criteria kept in the registry, and a refused confirmation.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Windows.Forms;
using Galdevia.IPOffice.WhoIs2;
using Microsoft.Win32;
using Xunit;

// The control as its user drives it, under Xvfb, with the unit stand-in started by tests/run.sh.
public class WhoIs2CrtlTests : IDisposable
{
    readonly Form form = new Form { Width = 640, Height = 480 };
    readonly WhoIs2Crtl control = new WhoIs2Crtl { Dock = DockStyle.Fill };

    public WhoIs2CrtlTests()
    {
        form.Controls.Add(control);
        form.Show();
        // Handles the messages queued by Show so the control is laid out and loaded before a test
        // inspects it.
        Application.DoEvents();
    }

    public void Dispose()
    {
        form.Close();
        form.Dispose();
    }

    T Find<T>(string name) where T : Control
    {
        // Single throws unless exactly one control carries the name, so a renamed or duplicated
        // child fails the test instead of the wrong one being used.
        return (T)control.Controls.Find(name, true).Single();
    }

    static void Click(Control c)
    {
        // Invoking OnClick raises Click on LinkLabels and ListViews, which have no PerformClick of
        // their own.
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
    }

    // Answers the next message box with the given button, as a user would; returns its caption.
    static Func<string> Answer(string answer)
    {
        string caption = null;
        // Answer must be called before the click, because a message box is modal: the click blocks
        // inside it until it closes, and this timer's ticks still run in the box's own message
        // loop.
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
            if (box == null) return;
            // The timer stops before pressing the button, so a later tick cannot answer some other
            // box.
            timer.Stop();
            caption = box.Text;
            box.Controls.OfType<Button>().First(b => b.Text == answer).PerformClick();
        };
        timer.Start();
        // The caption is read after the click returns; it stays null if no modal box ever
        // appeared.
        return () => caption;
    }


    [Fact]
    public void ListsThisMachinesInterfacesAndSelectedRowsFillTheCriteria()
    {
        var list = Find<ListView>("lstAvailableScans");
        // Every unicast address of every non-loopback interface is expected, including IPv6 ones,
        // in enumeration order.
        var expected = NetworkInterface.GetAllNetworkInterfaces().Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
            .SelectMany(n => n.GetIPProperties().UnicastAddresses).Select(a => a.Address.ToString());
        Assert.Equal(expected, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text));
        Assert.True(list.Items.Count > 0);

        list.Items[0].Selected = true;
        Application.DoEvents();
        // Selecting a row writes its third and fourth columns as a range followed by a semicolon,
        // the same form as typed criteria.
        Assert.Equal(list.Items[0].SubItems[2].Text + " - " + list.Items[0].SubItems[3].Text + "; ", Find<TextBox>("edtSearchCriteria").Text);
    }

    [Fact]
    public void LaysOutFromItsResources()
    {
        // Exact positions, sizes and texts fail if the designer resources are not applied.
        Assert.Equal(new System.Drawing.Point(3, 161), Find<Label>("label3").Location);
        Assert.Equal(new System.Drawing.Size(120, 20), Find<TextBox>("edtLoginIPO").Size);
        Assert.Equal("Login", Find<Button>("btnLogin").Text);
        Assert.Equal(new[] { "Name", "IP Address", "Type", "Version" }, Find<ListView>("lstLocatedIPOs").Columns.Cast<ColumnHeader>().Select(c => c.Text));
    }

    [Fact]
    public void InvalidCriteriaShowAnErrorAndStartNothing()
    {
        var criteria = Find<TextBox>("edtSearchCriteria");
        criteria.Text = "127.0.0.4 - 127.0.0.1";
        Func<string> caption = Answer("OK");
        Click(Find<LinkLabel>("btnScan"));
        Assert.Equal("Error", caption());
        // The link keeping its Scan text and the criteria box staying enabled show that no scan
        // began.
        Assert.Equal("Scan", Find<LinkLabel>("btnScan").Text);
        Assert.True(criteria.Enabled);
    }

    [Fact]
    public void ConfirmedScanListsTheUnitsAndTheChosenOneGoesToTheLoginBox()
    {
        Find<TextBox>("edtSearchCriteria").Text = "127.0.0.1 - 127.0.0.4";
        var scan = Find<LinkLabel>("btnScan2");
        Func<string> caption = Answer("Yes");
        Click(scan);
        // A warning must be confirmed first; answering Yes starts the scan, and the link switches
        // to Stop Scan while it runs.
        Assert.Equal("Warning", caption());
        Assert.Equal("Stop Scan", scan.Text);
        // The link reverting to Scan marks the end of the scan.
        MessageLoop.Pump(() => scan.Text == "Scan", 20);
        Assert.Equal("Scan", scan.Text);

        var located = Find<ListView>("lstLocatedIPOs");
        Assert.Equal(new[] { "oldpbx 127.0.0.3", "pbx1 127.0.0.1", "pbx2 127.0.0.2" },
            located.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + " " + i.SubItems[1].Text).OrderBy(s => s));
        var progress = Find<ProgressBar>("progressScan");
        Assert.Equal(progress.Maximum, progress.Value);

        ListViewItem pbx2 = located.Items.Cast<ListViewItem>().Single(i => i.SubItems[0].Text == "pbx2");
        pbx2.Selected = true;
        // Clicking the results list with a row selected copies that row's address into the login
        // box.
        Click(located);
        Assert.Equal("127.0.0.2", Find<TextBox>("edtLoginIPO").Text);

        // The criteria, as typed, are kept in the registry and shown by the next control.
        using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\Galdevia\WhoIs2"))
            Assert.Equal("127.0.0.1 - 127.0.0.4", key.GetValue("ipSearchCriteria"));
        // A new control that is never shown already reads the saved criteria, so they are loaded
        // when it is constructed.
        using (var next = new WhoIs2Crtl())
            Assert.Equal("127.0.0.1 - 127.0.0.4", ((TextBox)next.Controls.Find("edtSearchCriteria", true).Single()).Text);
    }

    [Fact]
    public void RefusedConfirmationStartsNothing()
    {
        Find<TextBox>("edtSearchCriteria").Text = "127.0.0.1";
        Func<string> caption = Answer("No");
        Click(Find<LinkLabel>("btnScan"));
        Assert.Equal("Warning", caption());
        Assert.Equal("Scan", Find<LinkLabel>("btnScan").Text);
        // One second of pumping gives a scan that had wrongly started time to list units.
        MessageLoop.Pump(() => false, 1);
        Assert.Empty(Find<ListView>("lstLocatedIPOs").Items);
    }
}
