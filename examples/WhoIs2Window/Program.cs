using System;
using System.Windows.Forms;
using Galdevia.IPOffice.WhoIs2;

// A window that hosts the WhoIs2Crtl control, as a program that uses the control would.
class WhoIs2Window
{
    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        var form = new Form { Text = "Find units", ClientSize = new System.Drawing.Size(606, 421) };
        form.Controls.Add(new WhoIs2Crtl { Dock = DockStyle.Fill });
        Application.Run(form);
    }
}
