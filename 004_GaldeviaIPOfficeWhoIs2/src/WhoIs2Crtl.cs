/*
 * A Windows Forms control that offers the local network's address ranges for scanning, runs one
 * WhoIs2 scanner per requested range and lists each device the scanners report. The constructor
 * restores the last search text from the registry and fills the list of interface ranges. Choosing
 * rows there rewrites the search text, and either scan link toggles between StartScan and
 * StopScan. Scan parses the text into scanners, asks for confirmation with a time estimate, then
 * starts them and a polling timer. Found devices come back through the FoundIPO event, and the
 * timer drives the progress bar until no scanner is still working.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.NetworkInformation;
using System.Diagnostics;
using System.Threading;

using Galdevia.IPOffice.WhoIs2.Model;

using Microsoft.Win32;

namespace Galdevia.IPOffice.WhoIs2
{
	public class WhoIs2Crtl : UserControl
	{
		/// <summary>
		/// Holds the scan link's caption as it was before a scan, so StopScan can restore both
		/// links after they have been switched to "Stop Scan".
		/// </summary>
		String m_ScanText;

		private System.ComponentModel.IContainer components = null;
		private ListView lstLocatedIPOs;
		private LinkLabel btnScan2;
		private ListView lstAvailableScans;
		private TabControl tabScanOptions;
		private TabPage tabScanOptionsT1;
		private TabPage tabScanOptionsT2;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private LinkLabel btnScan;
		private ColumnHeader columnHeader5;
		private ColumnHeader columnHeader6;
		private ColumnHeader columnHeader7;
		private ColumnHeader columnHeader8;
		private Label label3;
		private ProgressBar progressScan;
		private GroupBox groupBox1;
		private TextBox edtUserName;
		private Label label5;
		private TextBox edtLoginIPO;
		private Label label4;
		private Button btnLogin;
		private TextBox edtPassword;
		private Label label6;
		private Label label1;
		private TextBox edtSearchCriteria;
		private System.Windows.Forms.Timer timerIPOsToCheck;

		public WhoIs2Crtl()
		{
			InitializeComponent();

			// The Software key is opened for writing and the Galdevia and WhoIs2 keys are created
			// if absent, even though only a read is needed here; on any failure the criteria box
			// stays as designed.
			try
			{
				// Obtain a reference from the last saved setting.
				using (RegistryKey subkeySoftware = Registry.LocalMachine.OpenSubKey("Software", true))
				using (RegistryKey subkeyGaldevia = subkeySoftware.CreateSubKey("Galdevia"))
				using (RegistryKey subkeyManager = subkeyGaldevia.CreateSubKey("WhoIs2"))
					edtSearchCriteria.Text = (String)subkeyManager.GetValue("ipSearchCriteria", "");
			}
			catch
			{ }	// User may not have permission to open the key.

			// Populate nic list
			this.PopulateNICDetails();
		}

		private void btnLogin_Click(object sender, EventArgs e)
		{
		}

		private void lstAvailableScans_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Each unicast address of every non-loopback interface becomes a row of address, mask and
		/// the lower and upper bounds from WhoIs2.GetIPRange. An exception ends the listing and is
		/// only traced, so rows added before it stay.
		/// </summary>
		private void PopulateNICDetails()
		{
			try
			{
				NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
				foreach (NetworkInterface nic in nics)
				{
					if (nic.NetworkInterfaceType == NetworkInterfaceType.Loopback)
						continue;

					IPInterfaceProperties ipProperties = nic.GetIPProperties();
					UnicastIPAddressInformationCollection col = ipProperties.UnicastAddresses;
					foreach (UnicastIPAddressInformation info in col)
					{
						IPAddress ip = info.Address;
						IPAddress mask = info.IPv4Mask;

						IPAddress ipLower, ipUpper;
						WhoIs2.GetIPRange(ip, mask, out ipLower, out ipUpper);

						ListViewItem itemScan = new ListViewItem(new string[] { ip.ToString(), mask.ToString(), ipLower.ToString(), ipUpper.ToString() });
						lstAvailableScans.Items.Add(itemScan);
					}
				}
			}
			catch (Exception E)
			{
				Trace.WriteLine(E.Message);
			}
		}

		/// <summary>
		/// Scanners of the current run. The list is cleared only when the next Scan begins, so
		/// StopScan and the timer can still reach them after a run.
		/// </summary>
		List<WhoIs2> m_lstWhoIs = new List<WhoIs2>();
		void RemoveAllWhoIs()
		{
			m_lstWhoIs.Clear();
		}

		/// <summary>
		/// The FoundIPO handler is attached and the range given before the scanner is stored; Start
		/// is not called here but later in Scan, only once the user confirms.
		/// </summary>
		void AddWhoIs(IPAddress ipLower, IPAddress ipUpper)
		{
			WhoIs2 whoIs = new WhoIs2();
			whoIs.Intialise();

			whoIs.eFoundIPO +=new WhoIs2.FoundIPO(FoundIPO);
			whoIs.Scan(ipLower, ipUpper);
			m_lstWhoIs.Add(whoIs);
		}

		/// <summary>
		/// The caption is saved before Scan can change it. A failed registry save is ignored, and
		/// the controls are locked only when Scan reports that scanning started.
		/// </summary>
		void StartScan()
		{
			m_ScanText = btnScan.Text;

			try
			{
				using (RegistryKey subkeySoftware = Registry.LocalMachine.OpenSubKey("Software", true))
				using (RegistryKey subkeyGaldevia = subkeySoftware.CreateSubKey("Galdevia"))
				using (RegistryKey subkeyManager = subkeyGaldevia.CreateSubKey("WhoIs2"))
					subkeyManager.SetValue("ipSearchCriteria", edtSearchCriteria.Text);
			}
			catch
			{ }	// User may not have permission to save the key; the scan goes on.

			if (Scan())
			{
				btnScan.Text = "Stop Scan";
				btnScan2.Text = "Stop Scan";
				lstAvailableScans.Enabled = false;
				edtSearchCriteria.Enabled = false;
			}
		}

		void StopScan()
		{
			foreach (WhoIs2 whoIs in m_lstWhoIs)
			{
				whoIs.StopScan();
			}

			timerIPOsToCheck.Stop();

			lstAvailableScans.Enabled = true;
			edtSearchCriteria.Enabled = true;
			btnScan.Text = m_ScanText;
			btnScan2.Text = m_ScanText;
		}

		/// <summary>
		/// The enabled state of lstAvailableScans serves as the run flag: enabled means idle,
		/// disabled means a scan is running.
		/// </summary>
		void ToggleScan()
		{
			if (lstAvailableScans.Enabled)
				StartScan();
			else
				StopScan();
		}

		private void btnScan_Click(object sender, EventArgs e)
		{
			ToggleScan();
		}

		bool Scan()
		{
			bool bStarted = false;
			
			// Tidy up to start the selection.
			// Remove all the spaces from lower and upper ranges.
			string searchCriteria = edtSearchCriteria.Text;
			string[] allItems = searchCriteria.Split(' ');
			searchCriteria = "";
			for (int i = 0; i < allItems.Length; i++)
			{
				string item = allItems[i].Trim();
				if (item.Length > 0)
					searchCriteria += item;
			}

			edtSearchCriteria.Text = searchCriteria;

			if (! WhoIs2.ValidateSearchCriteria(searchCriteria))
			{
				tabScanOptions.SelectedIndex = 1;
				MessageBox.Show(this, "Search criteria invalid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			try
			{
				lstLocatedIPOs.Items.Clear();

				RemoveAllWhoIs();

				// An entry holding one address scans just that address and "a-b" scans that range.
				// An entry that fails to parse or has more dashes is skipped, as is the empty
				// entry after a trailing ';'.
				string[] addresses = searchCriteria.Split(';');
				foreach (string address in addresses)
				{
					// Remove any spaces.
					string[] adds = address.Split('-');
					for (int i = 0; i < adds.Length; i++)
						adds[i] = adds[i].Trim();

					IPAddress ipStart, ipEnd;
					if (adds.Length == 1 && IPAddress.TryParse(adds[0], out ipStart))
					{
						AddWhoIs(ipStart, ipStart);
					}
					if (adds.Length == 2)
					{
						if (IPAddress.TryParse(adds[0], out ipStart))
						{
							if (IPAddress.TryParse(adds[1], out ipEnd))
							{
								AddWhoIs(ipStart, ipEnd);
							}
						}
					}
				}

				// The bar's maximum is the total ActiveCount, and the estimate allows 30 seconds
				// per unit of the largest GetPeekWorkLoad: a peak of 5 gives 150 seconds, shown as
				// 2 Mins 30 Secs.
				progressScan.Maximum = 0;
				int peakTime = 0;
				foreach (WhoIs2 whoIs in m_lstWhoIs)
				{
					progressScan.Maximum += whoIs.ActiveCount;
					peakTime = Math.Max(whoIs.GetPeekWorkLoad, peakTime);
				}

				StringBuilder message = new StringBuilder();
				message.AppendFormat(
					"You are about to query {0:d} ip addresses for the presence of IPO hardware. \r\n" + 
					"This may take {1:d} Mins {2:d} Secs, do you wish to proceed",
					progressScan.Maximum, (peakTime * 30) / 60, (peakTime * 30) % 60);
					
				// On "No" the scanners stay in m_lstWhoIs unstarted and false is returned. An
				// exception is only traced, and false is returned too.
				if (DialogResult.Yes == MessageBox.Show(this, message.ToString(), "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
				{
					foreach (WhoIs2 whoIs in m_lstWhoIs)
					{
						whoIs.Start();
					}

					if (!timerIPOsToCheck.Enabled)
					{
						timerIPOsToCheck.Start();
					}

					bStarted = true;
				}
				else
				{
					bStarted = false;
				}
			}
			catch (Exception E)
			{
				Trace.WriteLine(E.Message);
			}

			return bStarted;
		}

		private void lstLocatedIPOs_Click(object sender, EventArgs e)
		{
			ListView.SelectedListViewItemCollection items = lstLocatedIPOs.SelectedItems;
			// Copies the second column, the device's address, of the first selected row into the
			// login address box.
			edtLoginIPO.Text = items[0].SubItems[1].Text;
		}

		private void lstAvailableScans_SelectedIndexChanged(object sender, EventArgs e)
		{
			ListView.SelectedListViewItemCollection items = lstAvailableScans.SelectedItems;
			// Rebuilds the criteria from every selected row as "lower - upper; ", so two rows give
			// two ';'-separated ranges. Scan later strips the spaces.
			edtSearchCriteria.Text = "";
			foreach (ListViewItem itemScan in items)
			{
				string ipLower = itemScan.SubItems[2].Text;
				string ipUpper = itemScan.SubItems[3].Text;
				edtSearchCriteria.Text += ipLower + " - " + ipUpper + "; ";
			}
		}

		private delegate void FoundIPOCallback(LocatedIPOffice lipo);
		void FoundIPOCallbackHandler(LocatedIPOffice lipo)
		{
			ListViewItem item = new ListViewItem(new string[] { lipo.Name, lipo.IPAddress, lipo.Type, lipo.Version  });
			lstLocatedIPOs.Items.Add(item);
		}

		/// <summary>
		/// Adds a row in the order Name, IPAddress, Type, Version. From another thread, Invoke runs
		/// the same code on the control's thread and blocks the caller until the row is added.
		/// </summary>
		void FoundIPO(Object sender, LocatedIPOffice lipo)
		{
			// This is called from a thread, so check thread state to use InvokeRequired.
			if (lstLocatedIPOs.InvokeRequired)
			{
				FoundIPOCallback fipc = new FoundIPOCallback(FoundIPOCallbackHandler);
				this.Invoke(fipc, new object[] { lipo });
			}
			else
			{
				ListViewItem item = new ListViewItem(new string[] { lipo.Name, lipo.IPAddress, lipo.Type, lipo.Version });
				lstLocatedIPOs.Items.Add(item);
			}
		}


		/// <summary>
		/// Runs every 500 ms. The progress value is the maximum less the scanners' remaining
		/// ActiveCount: a maximum of 254 with 200 left shows 54. The scan stops once no scanner
		/// reports IsStillScanning.
		/// </summary>
		private void timerIPOsToCheck_Tick(object sender, EventArgs e)
		{
			int count = 0;
			bool isStillScanning = false;
			foreach (WhoIs2 whoIs in m_lstWhoIs)
			{
				if(whoIs.IsStillScanning())
				{
					isStillScanning = true;
				}

				count += whoIs.ActiveCount;
			}

			// Increment percentage
			progressScan.Value = progressScan.Maximum - count;

			if (!isStillScanning)
			{
				// stop timer
				StopScan();
			}
		}

		private void lstLocatedIPOs_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both scan links share btnScan_Click, so either one toggles the scan. Most sizes and
		/// texts come from the control's resources.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WhoIs2Crtl));
			this.lstLocatedIPOs = new ListView();
			this.columnHeader5 = new ColumnHeader();
			this.columnHeader6 = new ColumnHeader();
			this.columnHeader7 = new ColumnHeader();
			this.columnHeader8 = new ColumnHeader();
			this.btnScan2 = new LinkLabel();
			this.lstAvailableScans = new ListView();
			this.columnHeader1 = new ColumnHeader();
			this.columnHeader2 = new ColumnHeader();
			this.columnHeader3 = new ColumnHeader();
			this.columnHeader4 = new ColumnHeader();
			this.tabScanOptions = new TabControl();
			this.tabScanOptionsT1 = new TabPage();
			this.tabScanOptionsT2 = new TabPage();
			this.label1 = new Label();
			this.edtSearchCriteria = new TextBox();
			this.btnScan = new LinkLabel();
			this.label3 = new Label();
			this.progressScan = new ProgressBar();
			this.groupBox1 = new GroupBox();
			this.btnLogin = new Button();
			this.edtPassword = new TextBox();
			this.label6 = new Label();
			this.edtUserName = new TextBox();
			this.label5 = new Label();
			this.edtLoginIPO = new TextBox();
			this.label4 = new Label();
			this.timerIPOsToCheck = new System.Windows.Forms.Timer(this.components);
			this.tabScanOptions.SuspendLayout();
			this.tabScanOptionsT1.SuspendLayout();
			this.tabScanOptionsT2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lstLocatedIPOs
			// 
			resources.ApplyResources(this.lstLocatedIPOs, "lstLocatedIPOs");
			this.lstLocatedIPOs.Columns.AddRange(new ColumnHeader[] {
				this.columnHeader5,
				this.columnHeader6,
				this.columnHeader7,
				this.columnHeader8});
			this.lstLocatedIPOs.FullRowSelect = true;
			this.lstLocatedIPOs.HideSelection = false;
			this.lstLocatedIPOs.Name = "lstLocatedIPOs";
			this.lstLocatedIPOs.UseCompatibleStateImageBehavior = false;
			this.lstLocatedIPOs.View = View.Details;
			this.lstLocatedIPOs.SelectedIndexChanged += new EventHandler(this.lstLocatedIPOs_SelectedIndexChanged);
			this.lstLocatedIPOs.Click += new EventHandler(this.lstLocatedIPOs_Click);
			// 
			// columnHeader5
			// 
			resources.ApplyResources(this.columnHeader5, "columnHeader5");
			// 
			// columnHeader6
			// 
			resources.ApplyResources(this.columnHeader6, "columnHeader6");
			// 
			// columnHeader7
			// 
			resources.ApplyResources(this.columnHeader7, "columnHeader7");
			// 
			// columnHeader8
			// 
			resources.ApplyResources(this.columnHeader8, "columnHeader8");
			// 
			// btnScan2
			// 
			resources.ApplyResources(this.btnScan2, "btnScan2");
			this.btnScan2.Name = "btnScan2";
			this.btnScan2.TabStop = true;
			this.btnScan2.Click += new EventHandler(this.btnScan_Click);
			// 
			// lstAvailableScans
			// 
			resources.ApplyResources(this.lstAvailableScans, "lstAvailableScans");
			this.lstAvailableScans.Columns.AddRange(new ColumnHeader[] {
				this.columnHeader1,
				this.columnHeader2,
				this.columnHeader3,
				this.columnHeader4});
			this.lstAvailableScans.FullRowSelect = true;
			this.lstAvailableScans.HideSelection = false;
			this.lstAvailableScans.Name = "lstAvailableScans";
			this.lstAvailableScans.UseCompatibleStateImageBehavior = false;
			this.lstAvailableScans.View = View.Details;
			this.lstAvailableScans.SelectedIndexChanged += new EventHandler(this.lstAvailableScans_SelectedIndexChanged);
			this.lstAvailableScans.Click += new EventHandler(this.lstAvailableScans_Click);
			// 
			// columnHeader1
			// 
			resources.ApplyResources(this.columnHeader1, "columnHeader1");
			// 
			// columnHeader2
			// 
			resources.ApplyResources(this.columnHeader2, "columnHeader2");
			// 
			// columnHeader3
			// 
			resources.ApplyResources(this.columnHeader3, "columnHeader3");
			// 
			// columnHeader4
			// 
			resources.ApplyResources(this.columnHeader4, "columnHeader4");
			// 
			// tabScanOptions
			// 
			resources.ApplyResources(this.tabScanOptions, "tabScanOptions");
			this.tabScanOptions.Controls.Add(this.tabScanOptionsT1);
			this.tabScanOptions.Controls.Add(this.tabScanOptionsT2);
			this.tabScanOptions.Name = "tabScanOptions";
			this.tabScanOptions.SelectedIndex = 0;
			// 
			// tabScanOptionsT1
			// 
			this.tabScanOptionsT1.Controls.Add(this.lstAvailableScans);
			this.tabScanOptionsT1.Controls.Add(this.btnScan2);
			resources.ApplyResources(this.tabScanOptionsT1, "tabScanOptionsT1");
			this.tabScanOptionsT1.Name = "tabScanOptionsT1";
			this.tabScanOptionsT1.UseVisualStyleBackColor = true;
			// 
			// tabScanOptionsT2
			// 
			this.tabScanOptionsT2.Controls.Add(this.label1);
			this.tabScanOptionsT2.Controls.Add(this.edtSearchCriteria);
			this.tabScanOptionsT2.Controls.Add(this.btnScan);
			resources.ApplyResources(this.tabScanOptionsT2, "tabScanOptionsT2");
			this.tabScanOptionsT2.Name = "tabScanOptionsT2";
			this.tabScanOptionsT2.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// edtSearchCriteria
			// 
			resources.ApplyResources(this.edtSearchCriteria, "edtSearchCriteria");
			this.edtSearchCriteria.Name = "edtSearchCriteria";
			// 
			// btnScan
			// 
			resources.ApplyResources(this.btnScan, "btnScan");
			this.btnScan.Name = "btnScan";
			this.btnScan.TabStop = true;
			this.btnScan.Click += new EventHandler(this.btnScan_Click);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// progressScan
			// 
			resources.ApplyResources(this.progressScan, "progressScan");
			this.progressScan.Name = "progressScan";
			this.progressScan.Step = 1;
			this.progressScan.Style = ProgressBarStyle.Continuous;
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.btnLogin);
			this.groupBox1.Controls.Add(this.edtPassword);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.edtUserName);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.edtLoginIPO);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// btnLogin
			// 
			resources.ApplyResources(this.btnLogin, "btnLogin");
			this.btnLogin.Name = "btnLogin";
			this.btnLogin.UseVisualStyleBackColor = true;
			this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
			// 
			// edtPassword
			// 
			resources.ApplyResources(this.edtPassword, "edtPassword");
			this.edtPassword.Name = "edtPassword";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// edtUserName
			// 
			resources.ApplyResources(this.edtUserName, "edtUserName");
			this.edtUserName.Name = "edtUserName";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// edtLoginIPO
			// 
			resources.ApplyResources(this.edtLoginIPO, "edtLoginIPO");
			this.edtLoginIPO.Name = "edtLoginIPO";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// timerIPOsToCheck
			// 
			this.timerIPOsToCheck.Interval = 500;
			this.timerIPOsToCheck.Tick += new EventHandler(this.timerIPOsToCheck_Tick);
			// 
			// WhoIs2Crtl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.progressScan);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.tabScanOptions);
			this.Controls.Add(this.lstLocatedIPOs);
			this.Name = "WhoIs2Crtl";
			this.tabScanOptions.ResumeLayout(false);
			this.tabScanOptionsT1.ResumeLayout(false);
			this.tabScanOptionsT1.PerformLayout();
			this.tabScanOptionsT2.ResumeLayout(false);
			this.tabScanOptionsT2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
