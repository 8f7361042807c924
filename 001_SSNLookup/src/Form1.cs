/*
 * Shows a small fixed tool window where the user types three digits and, once exactly three
 * characters are present, looks them up in a table of numeric ranges and shows every place name
 * whose range contains the number. The table is built on the first lookup into a one-based array
 * that grows by one slot per entry, and the text-changed handler drives the whole path from input
 * to label. A static default instance, set either by the DefInstance getter or by the constructor
 * of the start-up form, lets other code reach one shared form.
 */
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using SSNLookup;
using Microsoft.VisualBasic.Compatibility;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using Microsoft.VisualBasic.Compatibility.VB6;
namespace SSNLookup
{
	internal class Form1 : System.Windows.Forms.Form
	{
		
#region "Windows Form Designer generated code "
		
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool Disposing)
        {
			if (Disposing)
			{
				// components is created in InitializeComponent, so it is still null if the form is
				// disposed before that has run.
				if (!(components == null))
				{
					components.Dispose();
				}
			}
            // Base disposal runs on both the explicit and the finalizer path, while owned
            // components are released only on the explicit path.
            base.Dispose(Disposing);
        }
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		public System.Windows.Forms.ToolTip ToolTip1;
		[System.Runtime.CompilerServices.AccessedThroughProperty("txtSSN")]private System.Windows.Forms.TextBox _txtSSN;
		/// <summary>
		/// Replacing the text box moves the TextChanged subscription from the old control to the
		/// new one, so the lookup handler stays attached to whichever box the form holds.
		/// </summary>
		public virtual System.Windows.Forms.TextBox txtSSN
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _txtSSN;
			}
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// Detaching first keeps a discarded text box from still calling the handler.
				if (_txtSSN != null)
				{
					_txtSSN.TextChanged -= txtSSN_TextChanged;
				}
				_txtSSN = value;
				if (_txtSSN != null)
				{
					_txtSSN.TextChanged += txtSSN_TextChanged;
				}
			}
		}
		
		[System.Runtime.CompilerServices.AccessedThroughProperty("lblState")]private System.Windows.Forms.Label _lblState;
		public virtual System.Windows.Forms.Label lblState
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lblState;
			}
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblState = value;
			}
		}
		[System.Runtime.CompilerServices.AccessedThroughProperty("_Label1_1")]private System.Windows.Forms.Label __Label1_1;
		public virtual System.Windows.Forms.Label _Label1_1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return __Label1_1;
			}
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				__Label1_1 = value;
			}
		}
		[System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]private Microsoft.VisualBasic.Compatibility.VB6.LabelArray _Label1;
		
		public virtual Microsoft.VisualBasic.Compatibility.VB6.LabelArray Label1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label1;
			}
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}
		[System.Runtime.CompilerServices.AccessedThroughProperty("lbl_About")]private System.Windows.Forms.Label _lbl_About;
		/// <summary>
		/// Same rewiring as txtSSN, here for the Click handler that opens the about page.
		/// </summary>
		internal virtual System.Windows.Forms.Label lbl_About
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lbl_About;
			}
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_lbl_About != null)
				{
					_lbl_About.Click -= lbl_About_Click;
				}
				_lbl_About = value;
				if (_lbl_About != null)
				{
					_lbl_About.Click += lbl_About_Click;
				}
			}
		}
		[System.Runtime.CompilerServices.AccessedThroughProperty("PictureBox1")]private System.Windows.Forms.PictureBox _PictureBox1;
		internal virtual System.Windows.Forms.PictureBox PictureBox1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _PictureBox1;
			}
			[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_PictureBox1 = value;
			}
		}
		/// <summary>
		/// Owns the tooltip and the label array so Dispose can release them together.
		/// </summary>
		private System.ComponentModel.IContainer components;
		//Required by the Windows Form Designer
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.components = new System.ComponentModel.Container();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lbl_About = new System.Windows.Forms.Label();
            this.txtSSN = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this._Label1_1 = new System.Windows.Forms.Label();
            this.Label1 = new Microsoft.VisualBasic.Compatibility.VB6.LabelArray(this.components);
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_About
            // 
            this.lbl_About.BackColor = System.Drawing.Color.Transparent;
            this.lbl_About.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_About.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_About.Location = new System.Drawing.Point(112, 35);
            this.lbl_About.Name = "lbl_About";
            this.lbl_About.Size = new System.Drawing.Size(16, 16);
            this.lbl_About.TabIndex = 4;
            this.lbl_About.Text = "?";
            this.lbl_About.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ToolTip1.SetToolTip(this.lbl_About, "About");
            // 
            // txtSSN
            // 
            this.txtSSN.AcceptsReturn = true;
            this.txtSSN.AutoSize = false;
            this.txtSSN.BackColor = System.Drawing.SystemColors.Window;
            this.txtSSN.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSSN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSSN.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSSN.Location = new System.Drawing.Point(80, 43);
            this.txtSSN.MaxLength = 3;
            this.txtSSN.Name = "txtSSN";
            this.txtSSN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSSN.Size = new System.Drawing.Size(33, 18);
            this.txtSSN.TabIndex = 1;
            this.txtSSN.Text = "";
            // 
            // lblState
            // 
            this.lblState.BackColor = System.Drawing.Color.Transparent;
            this.lblState.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblState.Font = new System.Drawing.Font("Arial", 8.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblState.ForeColor = System.Drawing.Color.Black;
            this.lblState.Location = new System.Drawing.Point(24, 72);
            this.lblState.Name = "lblState";
            this.lblState.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblState.Size = new System.Drawing.Size(120, 16);
            this.lblState.TabIndex = 3;
            this.lblState.Text = "Result\'s Here";
            this.lblState.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _Label1_1
            // 
            this._Label1_1.AutoSize = true;
            this._Label1_1.BackColor = System.Drawing.Color.Transparent;
            this._Label1_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label1_1.ForeColor = System.Drawing.Color.Black;
            this.Label1.SetIndex(this._Label1_1, ((short)(1)));
            this._Label1_1.Location = new System.Drawing.Point(40, 8);
            this._Label1_1.Name = "_Label1_1";
            this._Label1_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label1_1.Size = new System.Drawing.Size(92, 16);
            this._Label1_1.TabIndex = 2;
            this._Label1_1.Text = "1st 3 digits of SS#";
            // 
            // PictureBox1
            // 
            this.PictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
            this.PictureBox1.Location = new System.Drawing.Point(16, 17);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(48, 52);
            this.PictureBox1.TabIndex = 5;
            this.PictureBox1.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(162, 94);
            this.Controls.Add(this._Label1_1);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.txtSSN);
            this.Controls.Add(this.lbl_About);
            this.Controls.Add(this.lblState);
            this.Font = new System.Drawing.Font("Arial", 8.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Location = new System.Drawing.Point(4, 23);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SS# Lookup v3.0";
            this.ToolTip1.SetToolTip(this, "Tells you which state issued your social security number");
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            this.ResumeLayout(false);
        }

#endregion 
		
		/// <summary>
		/// Runs the message loop on the form from the project's forms collection; because this Main
		/// is declared in Form1, the constructor treats that first instance as the default one.
		/// </summary>
		[STAThread()]public static void Main()
		{
			Application.Run(SSNLookup.My.MyProject.Forms.Form1);
		}
		/// <summary>
		/// Creates a form when none is held or the held one was disposed; the flag set around the
		/// constructor call tells the constructor to register itself.
		/// </summary>
		public static Form1 DefInstance
		{
			get
			{
				if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
				{
					m_InitializingDefInstance = true;
					m_vb6FormDefInstance = new Form1();
					m_InitializingDefInstance = false;
				}
				return m_vb6FormDefInstance;
			}
			set
			{
				m_vb6FormDefInstance = value;
			}
		}

		static Form1 m_vb6FormDefInstance;
		/// <summary>
		/// True only while the DefInstance getter is constructing a form.
		/// </summary>
		static bool m_InitializingDefInstance;
		public Form1()
		{
			// Only a form created while no default exists can become the default; later forms
			// leave it alone.
			if (m_vb6FormDefInstance == null)
			{
				if (m_InitializingDefInstance)
				{
					m_vb6FormDefInstance = this;
				}
				else
				{
					// Reading the entry point can fail, for example when the executing assembly
					// has none; any exception here is swallowed and the form is simply not
					// registered.
					try
					{
						//For the start-up form, the first instance created is the default instance.
						if (System.Reflection.Assembly.GetExecutingAssembly().EntryPoint.DeclaringType == this.GetType())
						{
							m_vb6FormDefInstance = this;
						}
					}
					catch (Exception exc)
					{
						ProjectData.SetProjectError(exc);
						//The form is being created out of the context of VB runtime,
						//therefore we can assume it is not the default instance.
						ProjectData.ClearProjectError();
					}
				}
			}
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		/// <summary>
		/// One table row: an inclusive range over the three-digit prefix and the name shown for it.
		/// </summary>
		private struct RangeInfoType
		{
			public short MinSsn;
			public short MaxSsn;
			public string state;
		}
		
		/// <summary>
		/// Slot 0 is never filled; rows live at indexes 1 through m_NumRangeInfo.
		/// </summary>
		RangeInfoType[] m_RangeInfo;
		/// <summary>
		/// Row count, which also marks that the table is already loaded.
		/// </summary>
		short m_NumRangeInfo = 0;
		private void LoadRangeInfo()
		{
			// Loads only once per form instance; without this guard every lookup would append the
			// whole table again and each name would appear twice in the result.
			if (m_NumRangeInfo > 0)
			{
				return;
			}
			// Rows need not be sorted or disjoint, because the lookup scans every row; order only
			// sets the order of names in the result.
			LoadRangeInfoEntry(1, 3, "New Hampshire");
			LoadRangeInfoEntry(4, 7, "Maine");
			LoadRangeInfoEntry(8, 9, "Vermont");
			LoadRangeInfoEntry(10, 34, "Massachusetts");
			LoadRangeInfoEntry(35, 39, "Rhode Island");
			LoadRangeInfoEntry(40, 49, "Connecticut");
			LoadRangeInfoEntry(50, 134, "New York");
			LoadRangeInfoEntry(135, 158, "New Jersey");
			LoadRangeInfoEntry(159, 211, "Pennsylvania");
			LoadRangeInfoEntry(212, 220, "Maryland");
			LoadRangeInfoEntry(221, 222, "Delaware");
			LoadRangeInfoEntry(223, 231, "Virginia");
			LoadRangeInfoEntry(691, 699, "Virginia");
			LoadRangeInfoEntry(232, 236, "West Virginia");
			// Overlaps the row above at 232, so 232 yields "West Virginia, North Carolina".
			LoadRangeInfoEntry(232, 232, "North Carolina");
			LoadRangeInfoEntry(237, 246, "North Carolina");
			LoadRangeInfoEntry(681, 690, "North Carolina");
			LoadRangeInfoEntry(247, 251, "South Carolina");
			LoadRangeInfoEntry(654, 658, "South Carolina");
			LoadRangeInfoEntry(252, 260, "Georgia");
			LoadRangeInfoEntry(667, 675, "Georgia");
			LoadRangeInfoEntry(261, 267, "Florida");
			LoadRangeInfoEntry(589, 595, "Florida");
			LoadRangeInfoEntry(766, 768, "Florida");
			LoadRangeInfoEntry(769, 772, "Florida");
			LoadRangeInfoEntry(268, 302, "Ohio");
			LoadRangeInfoEntry(303, 317, "Indiana");
			LoadRangeInfoEntry(318, 361, "Illinois");
			LoadRangeInfoEntry(362, 386, "Michigan");
			LoadRangeInfoEntry(387, 399, "Wisconsin");
			LoadRangeInfoEntry(400, 407, "Kentucky");
			LoadRangeInfoEntry(408, 415, "Tennessee");
			LoadRangeInfoEntry(756, 763, "Tennessee");
			LoadRangeInfoEntry(416, 424, "Alabama");
			LoadRangeInfoEntry(425, 428, "Mississippi");
			LoadRangeInfoEntry(587, 587, "Mississippi");
			LoadRangeInfoEntry(588, 588, "Mississippi");
			LoadRangeInfoEntry(752, 755, "Mississippi");
			LoadRangeInfoEntry(429, 432, "Arkansas");
			LoadRangeInfoEntry(676, 679, "Arkansas");
			LoadRangeInfoEntry(433, 439, "Louisiana");
			LoadRangeInfoEntry(659, 665, "Louisiana");
			LoadRangeInfoEntry(440, 448, "Oklahoma");
			LoadRangeInfoEntry(449, 467, "Texas");
			LoadRangeInfoEntry(627, 645, "Texas");
			LoadRangeInfoEntry(468, 477, "Minnesota");
			LoadRangeInfoEntry(478, 485, "Iowa");
			LoadRangeInfoEntry(486, 500, "Missouri");
			LoadRangeInfoEntry(501, 502, "North Dakota");
			LoadRangeInfoEntry(503, 504, "South Dakota");
			LoadRangeInfoEntry(505, 508, "Nebraska");
			LoadRangeInfoEntry(509, 515, "Kansas");
			LoadRangeInfoEntry(516, 517, "Montana");
			LoadRangeInfoEntry(518, 519, "Idaho");
			LoadRangeInfoEntry(520, 520, "Wyoming");
			LoadRangeInfoEntry(521, 524, "Colorado");
			LoadRangeInfoEntry(650, 653, "Colorado");
			LoadRangeInfoEntry(525, 525, "New Mexico");
			LoadRangeInfoEntry(585, 585, "New Mexico");
			LoadRangeInfoEntry(648, 649, "New Mexico");
			LoadRangeInfoEntry(526, 527, "Arizona");
			LoadRangeInfoEntry(600, 601, "Arizona");
			LoadRangeInfoEntry(764, 764, "Arizona");
			LoadRangeInfoEntry(765, 765, "Arizona");
			LoadRangeInfoEntry(528, 529, "Utah");
			LoadRangeInfoEntry(646, 647, "Utah");
			LoadRangeInfoEntry(530, 530, "Nevada");
			LoadRangeInfoEntry(680, 680, "Nevada");
			LoadRangeInfoEntry(531, 539, "Washington");
			LoadRangeInfoEntry(540, 544, "Oregon");
			LoadRangeInfoEntry(545, 573, "California");
			LoadRangeInfoEntry(602, 626, "California");
			LoadRangeInfoEntry(574, 574, "Alaska");
			LoadRangeInfoEntry(575, 576, "Hawaii");
			LoadRangeInfoEntry(750, 751, "Hawaii");
			LoadRangeInfoEntry(577, 579, "District of Columbia");
			LoadRangeInfoEntry(580, 580, "Virgin Islands");
			// Shares 580 with the row above, so 580 returns both names.
			LoadRangeInfoEntry(580, 584, "Puerto Rico");
			LoadRangeInfoEntry(596, 599, "Puerto Rico");
			// These three rows cover the same single value, so 586 returns all three names joined
			// by commas.
			LoadRangeInfoEntry(586, 586, "Guam");
			LoadRangeInfoEntry(586, 586, "American Somoa");
			LoadRangeInfoEntry(586, 586, "Philippine Islands");
			LoadRangeInfoEntry(666, 666, "Hell");
			LoadRangeInfoEntry(700, 728, "Railroad Board");
		}
		private void LoadRangeInfoEntry(short min_ssn, short max_ssn, string state)
		{
			// Incrementing first makes the new row's index equal the new count.
			m_NumRangeInfo++;
			// Allocates count + 1 slots and copies the existing rows into it, keeping index 0
			// spare.
			m_RangeInfo = (RangeInfoType[]) Utils.CopyArray(m_RangeInfo, new RangeInfoType[m_NumRangeInfo + 1]);
			m_RangeInfo[m_NumRangeInfo].MinSsn = min_ssn;
			m_RangeInfo[m_NumRangeInfo].MaxSsn = max_ssn;
			m_RangeInfo[m_NumRangeInfo].state = state;
		}
		/// <summary>
		/// Returns the matching names joined by ", ", "&lt;unassigned&gt;" when nothing matches, or
		/// null after showing a message when the prefix is not a number.
		/// </summary>
		private string LookupSSNState(string ssn)
		{
			string functionReturnValue = default(string);
			LoadRangeInfo();
			try
			{
				string state = "";
				// Only the first three characters count; a non-numeric prefix such as "12a" throws
				// here and jumps to the catch.
				short value = Conversions.ToShort(Strings.Left(ssn, 3));
				for (short i = 1; i <= m_NumRangeInfo; i++)
				{
					// Inclusive at both ends, so a single-value row such as 520 to 520 matches
					// only 520.
					if (value >= m_RangeInfo[i].MinSsn & value <= m_RangeInfo[i].MaxSsn)
					{
						// Every match is prefixed with the separator, so a non-empty result always
						// starts with ", ".
						state = state + ", " + m_RangeInfo[i].state;
					}
				}
				if (Strings.Len(state) > 0)
				{
					// Mid from position 3 drops that leading ", ": ", Alaska" becomes "Alaska".
					functionReturnValue = Strings.Mid(state, 3);
				}
				else
				{
					// Numbers outside every row, such as 0 or 999, end here.
					functionReturnValue = "<unassigned>";
				}
			}
			catch (Exception exc)
			{
				ProjectData.SetProjectError(exc);
				// The function value stays at its null default, which the caller then writes to
				// the label.
				MessageBox.Show("Enter a valid number!");
				ProjectData.ClearProjectError();
			}
			return functionReturnValue;
		}
		
		/// <summary>
		/// Fires on every edit, but only a text of exactly three characters triggers a lookup;
		/// MaxLength 3 keeps typed text from growing longer.
		/// </summary>
		private void txtSSN_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (Strings.Len(txtSSN.Text) == 3)
			{
				lblState.Text = LookupSSNState(txtSSN.Text);
			}
		}
		
		/// <summary>
		/// Opens the about page through the shell's default handler for the address.
		/// </summary>
		private void lbl_About_Click(System.Object sender, System.EventArgs e)
		{
			Process.Start("http://tools.example/ssnlookup");
		}
	}
}
