/*
 * MainForm is the program's window and entry point. It gathers a file name and a segment size,
 * then hands split or join requests to a Controller. The Controller runs the work on a thread-pool
 * thread and reports progress by calling back into NotifyHandler on the UI thread. The Split and
 * Merge menu items stay disabled while a job runs. They are enabled again once a progress value of
 * 100 arrives, which the Controller also sends when the work throws. The progress bar sits inside
 * the owner-drawn status bar panel.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TorviRio
{
	/// <summary>
	/// MainForm for Splitter, uses Controller to process split and join requests
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.OpenFileDialog	openFileDialog;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		private System.Windows.Forms.TextBox		txtSegmentSize;
		private System.Windows.Forms.Label			label1;
		private System.Windows.Forms.TextBox		txtFileName;
		private System.Windows.Forms.GroupBox		groupBox1;
		private System.Windows.Forms.RadioButton	rbMegabytes;
		private System.Windows.Forms.RadioButton	rbKilobytes;
		private System.Windows.Forms.StatusBar		statusBar;
		private System.Windows.Forms.StatusBarPanel statusBarPanel1;
		private System.Windows.Forms.MainMenu		mainMenu1;
		private System.Windows.Forms.GroupBox		groupBox2;
		private System.Windows.Forms.MenuItem mnuAbout;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem mnuSplit;
		private System.Windows.Forms.MenuItem mnuJoin;
		private System.Windows.Forms.ProgressBar	progressBar1;

		public static void Main(string[] args)
		{
			Application.Run(new MainForm());
		}

		private  System.ComponentModel.Container components = null;
		public MainForm()
		{
			InitializeComponent();
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.ControlBox = true;
			this.MaximizeBox = false;
			this.CenterToScreen();
			// DefaultSize is divided down from bytes to megabytes because rbMegabytes starts
			// checked; integer division drops any remainder.
			txtSegmentSize.Text = ( FileSplitter.DefaultSize / 1024 /1024 ).ToString();

			// The bar is created here rather than in InitializeComponent. Adding it to the status
			// bar's controls makes the status bar its final parent, and statusBar_DrawItem later
			// gives it its bounds.
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.Controls.Add(this.progressBar1 );
			this.statusBar.Controls.Add( this.progressBar1 );
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.txtSegmentSize = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtFileName = new System.Windows.Forms.TextBox();
			this.rbMegabytes = new System.Windows.Forms.RadioButton();
			this.rbKilobytes = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.mnuSplit = new System.Windows.Forms.MenuItem();
			this.mnuJoin = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.mnuAbout = new System.Windows.Forms.MenuItem();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();

			this.txtSegmentSize.Location = new System.Drawing.Point(72, 26);
			this.txtSegmentSize.Name = "txtSegmentSize";
			this.txtSegmentSize.Size = new System.Drawing.Size(80, 20);
			this.txtSegmentSize.TabIndex = 4;
			this.txtSegmentSize.Text = "";

			this.label1.Location = new System.Drawing.Point(16, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 32);
			this.label1.TabIndex = 3;
			this.label1.Text = "Segment Size";

			this.txtFileName.Location = new System.Drawing.Point(8, 16);
			this.txtFileName.Name = "txtFileName";
			this.txtFileName.Size = new System.Drawing.Size(240, 20);
			this.txtFileName.TabIndex = 0;
			this.txtFileName.Text = "\"double-click me\"";
			this.txtFileName.DoubleClick += new System.EventHandler(this.txtFileName_DblClick);

			this.rbMegabytes.Checked = true;
			this.rbMegabytes.Location = new System.Drawing.Point(168, 18);
			this.rbMegabytes.Name = "rbMegabytes";
			this.rbMegabytes.Size = new System.Drawing.Size(80, 16);
			this.rbMegabytes.TabIndex = 7;
			this.rbMegabytes.TabStop = true;
			this.rbMegabytes.Text = "Megabytes";

			this.rbKilobytes.Location = new System.Drawing.Point(168, 34);
			this.rbKilobytes.Name = "rbKilobytes";
			this.rbKilobytes.Size = new System.Drawing.Size(72, 16);
			this.rbKilobytes.TabIndex = 8;
			this.rbKilobytes.Text = "Kilobytes";

			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.rbKilobytes,
																					this.rbMegabytes,
																					this.txtSegmentSize,
																					this.label1});
			this.groupBox1.Location = new System.Drawing.Point(10, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(256, 60);
			this.groupBox1.TabIndex = 9;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Size";

			this.statusBar.Location = new System.Drawing.Point(0, 113);
			this.statusBar.Name = "statusBar";
			this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						 this.statusBarPanel1});
			this.statusBar.ShowPanels = true;
			this.statusBar.Size = new System.Drawing.Size(276, 24);
			this.statusBar.SizingGrip = false;
			this.statusBar.TabIndex = 11;
			this.statusBar.DrawItem += new System.Windows.Forms.StatusBarDrawItemEventHandler(this.statusBar_DrawItem);

			this.statusBarPanel1.Style = System.Windows.Forms.StatusBarPanelStyle.OwnerDraw;
			this.statusBarPanel1.Width = 327;

			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.mnuSplit,
																					  this.mnuJoin,
																					  this.menuItem4,
																					  this.mnuAbout});

			this.mnuSplit.Index = 0;
			this.mnuSplit.Text = "&Split";
			this.mnuSplit.Click += new System.EventHandler(this.mnuSplit_Click);

			this.mnuJoin.Index = 1;
			this.mnuJoin.Text = "&Merge";
			this.mnuJoin.Click += new System.EventHandler(this.mnuJoin_Click);

			this.menuItem4.Enabled = false;
			this.menuItem4.Index = 2;
			this.menuItem4.Text = "----";

			this.mnuAbout.Index = 3;
			this.mnuAbout.Text = "&About...";
			this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);

			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.txtFileName});
			this.groupBox2.Location = new System.Drawing.Point(10, 68);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(256, 44);
			this.groupBox2.TabIndex = 12;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Filename";

			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(276, 137);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.groupBox1,
																		  this.groupBox2,
																		  this.statusBar});
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenu1;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FileSplitter 4.0";
			this.TopMost = true;
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		private bool CheckFileName()
		{
			// Only an empty box or its placeholder text is rejected here. A path that cannot be
			// opened fails in the worker and is reported there.
			if (txtFileName.Text == "" || txtFileName.Text == null || txtFileName.Text == "\"double-click me\"")
			{
				MessageBox.Show(this,"Choose a file by double-clicking filename box",
					"No File Chosen",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return false;
			}
			return true;
		}
		private long CalcSplitSize()
		{
			if (rbMegabytes.Checked)
			{
				// long.Parse throws on empty or non-numeric text, and the menu handler's catch
				// turns that into an error box; for example "5" in megabytes gives 5 * 1024 * 1024
				// = 5242880 bytes.
				return long.Parse( txtSegmentSize.Text ) * 1024  * 1024;
			}
			else
				if (rbKilobytes.Checked)
			{
				return long.Parse( txtSegmentSize.Text ) * 1024;
			}
			else
				throw new ArgumentException( "Invalid state of radio buttons", "FileSize");
		}
		private void FormEnabled(bool b)
		{
			if (b)
			{
				this.Opacity = 1.0;
				// Resetting to 0 here clears the bar left at 100 by the job that just finished.
				this.progressBar1.Value= 0;
			}
			else
			{
				this.Opacity = 0.8;
			}
			this.mnuJoin.Enabled = b;
			this.mnuSplit.Enabled = b;
		}
		private void mnuSplit_Click(object sender, System.EventArgs e)
		{
			try
			{
				if ( !CheckFileName() )
					return;
				// The form is disabled before CalcSplitSize runs, so a parse failure has to
				// re-enable it in the catch below.
				FormEnabled(false);
				// pass in handler for callback to notification to handle UI
				ProgressNotifyHandler handler = new ProgressNotifyHandler( NotifyHandler );
				Controller c = new Controller(this,handler);
				// The worker reads these by position, the name as a string and the size cast
				// straight to long, so their order and types must stay as they are.
				c.ProcessRequest( Controller.RequestType.FileSplit,
					txtFileName.Text,
					CalcSplitSize()
					);
			}
			catch(Exception ex)
			{
				MessageBox.Show( this,
					"Error opening file "+ex.ToString(),
					"Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				this.FormEnabled(true);
			}
		}
		private void mnuJoin_Click(object sender, System.EventArgs e)
		{
			try
			{
				if ( !CheckFileName() )
					return;
				FormEnabled(false);

				ProgressNotifyHandler handler = new ProgressNotifyHandler( NotifyHandler );
				Controller c = new Controller(this,handler);
				c.ProcessRequest( Controller.RequestType.FileJoin,
					txtFileName.Text
					);
			}
			catch(Exception ex)
			{
				MessageBox.Show( this,
					"Error opening file "+ex.ToString(),
					"Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				this.FormEnabled(true);
			}
		}
		private void txtFileName_DblClick(object sender, System.EventArgs e)
		{
			DialogResult result = openFileDialog.ShowDialog(this);
			if( result == System.Windows.Forms.DialogResult.OK)
			{
				txtFileName.Text = openFileDialog.FileName;
			}
		}
		private void statusBar_DrawItem(object sender, System.Windows.Forms.StatusBarDrawItemEventArgs sbdevent)
		{
			if( sbdevent.Panel == this.statusBarPanel1)
			{
				// Each time the panel is owner-drawn, the bar is laid over that panel's rectangle.
				progressBar1.Bounds = sbdevent.Bounds;
			}
		}

		/// <summary>
		/// invoked on the UI thread by the Controller (passed as a delegate)
		/// </summary>
		/// <param name="percent"></param>
		private void NotifyHandler(int percent)
		{ // hook up progress arg to progress bar control
			progressBar1.Value = percent;
			// Both success and failure end with 100, so this is the only place a finished job
			// turns the menus back on.
			if (percent==100)
				FormEnabled(true);
		}

		private void mnuAbout_Click(object sender, System.EventArgs e)
		{
			// Process.Start with a web address hands it to the system's default handler.
			Process.Start("http://filesplitter.example/filesplitter");
		}
	} // end class
}
