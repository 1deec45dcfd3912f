using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace FenneVex
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class frmMain : Form
	{

		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStripMenuItem _mnuSaveFile;
		private System.Windows.Forms.ToolStripMenuItem _mnuOpenFile;
		private System.Windows.Forms.ToolStripMenuItem _mnuExit;
		private System.Windows.Forms.ToolStripMenuItem _mnuCheckMeterConnection;
		private System.Windows.Forms.ToolStripMenuItem _mnuCOMport1;
		private System.Windows.Forms.ToolStripMenuItem _mnuCOMport2;
		private System.Windows.Forms.ToolStripMenuItem _mnuCOMport3;
		private System.Windows.Forms.ToolStripMenuItem _mnuCOMport4;
		private System.Windows.Forms.ToolStripMenuItem _mnuCOMport5;
		private System.Windows.Forms.ToolStripMenuItem _mnuCOMport6;
		private System.Windows.Forms.ToolStripMenuItem _mnuCheckDBstatus;
		private System.Windows.Forms.ToolStripMenuItem _mnuDownloadReadings;
		private System.Drawing.Printing.PrintDocument _PrintDocument1;
		private System.Windows.Forms.ToolStripMenuItem _mnuChangeWavelength;
		private System.Windows.Forms.ToolStripMenuItem _mnuChangeMode;
		private System.Windows.Forms.ToolStripMenuItem _mnuMeterData;
		private System.Windows.Forms.ToolStripMenuItem _mnuZeroReference;
		private System.ComponentModel.BackgroundWorker _bgWorker;
		private System.Windows.Forms.Button _btnPrintReading;
		private System.Windows.Forms.ToolStripMenuItem _mnuUserInformation;
		private System.Windows.Forms.Button _btnPreview;
		private System.Windows.Forms.ToolStripMenuItem _mnuSaveAs;
		private System.Windows.Forms.ToolStripMenuItem _mnuSetConnType;
		private System.Windows.Forms.ToolStripMenuItem _ComputerClockToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _MeterClockToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem _SetMeterClockToComputerClockToolStripMenuItem;
		public string strSetupType;
		public string strAppDirectory;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
			this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuOpenFile = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSaveFile = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSetup = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCheckMeterConnection = new System.Windows.Forms.ToolStripMenuItem();
			this.SelectCOMPORTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCOMport1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCOMport2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCOMport3 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCOMport4 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCOMport5 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCOMport6 = new System.Windows.Forms.ToolStripMenuItem();
			this.ComputerClockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MeterClockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SetMeterClockToComputerClockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuSetConnType = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuUserInformation = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuDownload = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCheckDBstatus = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuDownloadReadings = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuTestMode = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMeterData = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuChangeWavelength = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuChangeMode = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuZeroReference = new System.Windows.Forms.ToolStripMenuItem();
			this.VersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuBuildVersion = new System.Windows.Forms.ToolStripMenuItem();
			this.PrintDocument1 = new System.Drawing.Printing.PrintDocument();
			this.PrintDialog1 = new System.Windows.Forms.PrintDialog();
			this.PrintPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.PageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			this.SerialPortmeterread = new System.IO.Ports.SerialPort(this.components);
			this.bgWorker = new System.ComponentModel.BackgroundWorker();
			this.btnPrintReading = new System.Windows.Forms.Button();
			this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.btnPreview = new System.Windows.Forms.Button();
			this.ListBox1 = new System.Windows.Forms.ListBox();
			this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
			this.lblLoadingGif = new System.Windows.Forms.Label();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.chkPrintAll = new System.Windows.Forms.CheckBox();
			this.rtbPrinting = new System.Windows.Forms.RichTextBox();
			this.MainDisplay1 = new MainDisplay();
			this.MenuStrip1.SuspendLayout();
			this.SuspendLayout();
			//
			//MenuStrip1
			//
			this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuFile,
				this.mnuSetup,
				this.mnuDownload,
				this.mnuTestMode,
				this.VersionToolStripMenuItem
			});
			this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
			this.MenuStrip1.Name = "MenuStrip1";
			this.MenuStrip1.Size = new System.Drawing.Size(1004, 24);
			this.MenuStrip1.TabIndex = 0;
			this.MenuStrip1.Text = "MenuStrip1";
			//
			//mnuFile
			//
			this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuOpenFile,
				this.mnuSaveFile,
				this.mnuSaveAs,
				this.mnuExit
			});
			this.mnuFile.Name = "mnuFile";
			this.mnuFile.Size = new System.Drawing.Size(35, 20);
			this.mnuFile.Text = "File";
			//
			//mnuOpenFile
			//
			this.mnuOpenFile.Name = "mnuOpenFile";
			this.mnuOpenFile.Size = new System.Drawing.Size(124, 22);
			this.mnuOpenFile.Text = "Open";
			//
			//mnuSaveFile
			//
			this.mnuSaveFile.Name = "mnuSaveFile";
			this.mnuSaveFile.Size = new System.Drawing.Size(124, 22);
			this.mnuSaveFile.Text = "Save";
			//
			//mnuSaveAs
			//
			this.mnuSaveAs.Name = "mnuSaveAs";
			this.mnuSaveAs.Size = new System.Drawing.Size(124, 22);
			this.mnuSaveAs.Text = "Save As";
			//
			//mnuExit
			//
			this.mnuExit.Name = "mnuExit";
			this.mnuExit.Size = new System.Drawing.Size(124, 22);
			this.mnuExit.Text = "Exit";
			//
			//mnuSetup
			//
			this.mnuSetup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuCheckMeterConnection,
				this.SelectCOMPORTToolStripMenuItem,
				this.ComputerClockToolStripMenuItem,
				this.MeterClockToolStripMenuItem,
				this.SetMeterClockToComputerClockToolStripMenuItem,
				this.ToolStripSeparator2,
				this.mnuSetConnType,
				this.ToolStripSeparator1,
				this.mnuUserInformation
			});
			this.mnuSetup.Name = "mnuSetup";
			this.mnuSetup.Size = new System.Drawing.Size(47, 20);
			this.mnuSetup.Text = "Setup";
			//
			//mnuCheckMeterConnection
			//
			this.mnuCheckMeterConnection.Name = "mnuCheckMeterConnection";
			this.mnuCheckMeterConnection.Size = new System.Drawing.Size(219, 22);
			this.mnuCheckMeterConnection.Text = "Check if Meter is Connected";
			//
			//SelectCOMPORTToolStripMenuItem
			//
			this.SelectCOMPORTToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuCOMport1,
				this.mnuCOMport2,
				this.mnuCOMport3,
				this.mnuCOMport4,
				this.mnuCOMport5,
				this.mnuCOMport6
			});
			this.SelectCOMPORTToolStripMenuItem.Name = "SelectCOMPORTToolStripMenuItem";
			this.SelectCOMPORTToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
			this.SelectCOMPORTToolStripMenuItem.Text = "Select COM PORT";
			//
			//mnuCOMport1
			//
			this.mnuCOMport1.Name = "mnuCOMport1";
			this.mnuCOMport1.Size = new System.Drawing.Size(114, 22);
			this.mnuCOMport1.Text = "COM1";
			//
			//mnuCOMport2
			//
			this.mnuCOMport2.Name = "mnuCOMport2";
			this.mnuCOMport2.Size = new System.Drawing.Size(114, 22);
			this.mnuCOMport2.Text = "COM2";
			//
			//mnuCOMport3
			//
			this.mnuCOMport3.Name = "mnuCOMport3";
			this.mnuCOMport3.Size = new System.Drawing.Size(114, 22);
			this.mnuCOMport3.Text = "COM3";
			//
			//mnuCOMport4
			//
			this.mnuCOMport4.Name = "mnuCOMport4";
			this.mnuCOMport4.Size = new System.Drawing.Size(114, 22);
			this.mnuCOMport4.Text = "COM4";
			//
			//mnuCOMport5
			//
			this.mnuCOMport5.Name = "mnuCOMport5";
			this.mnuCOMport5.Size = new System.Drawing.Size(114, 22);
			this.mnuCOMport5.Text = "COM5";
			//
			//mnuCOMport6
			//
			this.mnuCOMport6.Name = "mnuCOMport6";
			this.mnuCOMport6.Size = new System.Drawing.Size(114, 22);
			this.mnuCOMport6.Text = "COM6";
			//
			//ComputerClockToolStripMenuItem
			//
			this.ComputerClockToolStripMenuItem.Name = "ComputerClockToolStripMenuItem";
			this.ComputerClockToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
			this.ComputerClockToolStripMenuItem.Text = "Computer Clock";
			//
			//MeterClockToolStripMenuItem
			//
			this.MeterClockToolStripMenuItem.Name = "MeterClockToolStripMenuItem";
			this.MeterClockToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
			this.MeterClockToolStripMenuItem.Text = "Meter Clock";
			//
			//SetMeterClockToComputerClockToolStripMenuItem
			//
			this.SetMeterClockToComputerClockToolStripMenuItem.Name = "SetMeterClockToComputerClockToolStripMenuItem";
			this.SetMeterClockToComputerClockToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
			this.SetMeterClockToComputerClockToolStripMenuItem.Text = "Set Meter Clock to Computer Clock";
			//
			//ToolStripSeparator2
			//
			this.ToolStripSeparator2.Name = "ToolStripSeparator2";
			this.ToolStripSeparator2.Size = new System.Drawing.Size(216, 6);
			//
			//mnuSetConnType
			//
			this.mnuSetConnType.Name = "mnuSetConnType";
			this.mnuSetConnType.Size = new System.Drawing.Size(219, 22);
			this.mnuSetConnType.Text = "Set Connector Type";
			//
			//ToolStripSeparator1
			//
			this.ToolStripSeparator1.Name = "ToolStripSeparator1";
			this.ToolStripSeparator1.Size = new System.Drawing.Size(216, 6);
			//
			//mnuUserInformation
			//
			this.mnuUserInformation.Name = "mnuUserInformation";
			this.mnuUserInformation.Size = new System.Drawing.Size(219, 22);
			this.mnuUserInformation.Text = "User Information";
			//
			//mnuDownload
			//
			this.mnuDownload.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuCheckDBstatus,
				this.mnuDownloadReadings
			});
			this.mnuDownload.Name = "mnuDownload";
			this.mnuDownload.Size = new System.Drawing.Size(92, 20);
			this.mnuDownload.Text = "Download Data";
			//
			//mnuCheckDBstatus
			//
			this.mnuCheckDBstatus.Name = "mnuCheckDBstatus";
			this.mnuCheckDBstatus.Size = new System.Drawing.Size(197, 22);
			this.mnuCheckDBstatus.Text = "Check Database Status";
			//
			//mnuDownloadReadings
			//
			this.mnuDownloadReadings.Name = "mnuDownloadReadings";
			this.mnuDownloadReadings.Size = new System.Drawing.Size(197, 22);
			this.mnuDownloadReadings.Text = "Download Database";
			//
			//mnuTestMode
			//
			this.mnuTestMode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuMeterData,
				this.mnuChangeWavelength,
				this.mnuChangeMode,
				this.mnuZeroReference
			});
			this.mnuTestMode.Name = "mnuTestMode";
			this.mnuTestMode.Size = new System.Drawing.Size(109, 20);
			this.mnuTestMode.Text = "Test Mode Options";
			//
			//mnuMeterData
			//
			this.mnuMeterData.Name = "mnuMeterData";
			this.mnuMeterData.Size = new System.Drawing.Size(183, 22);
			this.mnuMeterData.Text = "Meter Data";
			//
			//mnuChangeWavelength
			//
			this.mnuChangeWavelength.Name = "mnuChangeWavelength";
			this.mnuChangeWavelength.Size = new System.Drawing.Size(183, 22);
			this.mnuChangeWavelength.Text = "Change Wavelength";
			//
			//mnuChangeMode
			//
			this.mnuChangeMode.Name = "mnuChangeMode";
			this.mnuChangeMode.Size = new System.Drawing.Size(183, 22);
			this.mnuChangeMode.Text = "Change Mode";
			//
			//mnuZeroReference
			//
			this.mnuZeroReference.Name = "mnuZeroReference";
			this.mnuZeroReference.Size = new System.Drawing.Size(183, 22);
			this.mnuZeroReference.Text = "Zero Reference";
			//
			//VersionToolStripMenuItem
			//
			this.VersionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuBuildVersion
			});
			this.VersionToolStripMenuItem.Name = "VersionToolStripMenuItem";
			this.VersionToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
			this.VersionToolStripMenuItem.Text = "About";
			//
			//mnuBuildVersion
			//
			this.mnuBuildVersion.Name = "mnuBuildVersion";
			this.mnuBuildVersion.Size = new System.Drawing.Size(192, 22);
			this.mnuBuildVersion.Text = "Build Version 11.12.12";
			//
			//PrintDialog1
			//
			this.PrintDialog1.Document = this.PrintDocument1;
			this.PrintDialog1.UseEXDialog = true;
			//
			//PrintPreviewDialog1
			//
			this.PrintPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.PrintPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.PrintPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
			this.PrintPreviewDialog1.Document = this.PrintDocument1;
			this.PrintPreviewDialog1.Enabled = true;
			this.PrintPreviewDialog1.Icon = (System.Drawing.Icon)resources.GetObject("PrintPreviewDialog1.Icon");
			this.PrintPreviewDialog1.Name = "PrintPreviewDialog1";
			this.PrintPreviewDialog1.Visible = false;
			//
			//PageSetupDialog1
			//
			this.PageSetupDialog1.Document = this.PrintDocument1;
			//
			//btnPrintReading
			//
			this.btnPrintReading.Enabled = false;
			this.btnPrintReading.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPrintReading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.btnPrintReading.Location = new System.Drawing.Point(865, 204);
			this.btnPrintReading.Name = "btnPrintReading";
			this.btnPrintReading.Size = new System.Drawing.Size(110, 27);
			this.btnPrintReading.TabIndex = 3;
			this.btnPrintReading.Text = "Print Report";
			this.btnPrintReading.UseVisualStyleBackColor = true;
			//
			//SaveFileDialog1
			//
			this.SaveFileDialog1.DefaultExt = "SYRINEX";
			this.SaveFileDialog1.Filter = "Meter Reading files(*.SYRINEX)|*.SYRINEX";
			//
			//OpenFileDialog1
			//
			this.OpenFileDialog1.DefaultExt = "SYRINEX";
			this.OpenFileDialog1.Filter = "Meter Reading files(*.SYRINEX)|*.SYRINEX";
			//
			//btnPreview
			//
			this.btnPreview.Enabled = false;
			this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.btnPreview.Location = new System.Drawing.Point(755, 204);
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Size = new System.Drawing.Size(104, 27);
			this.btnPreview.TabIndex = 2;
			this.btnPreview.Text = "Print Preview";
			this.btnPreview.UseVisualStyleBackColor = true;
			//
			//ListBox1
			//
			this.ListBox1.FormattingEnabled = true;
			this.ListBox1.Location = new System.Drawing.Point(784, 43);
			this.ListBox1.Name = "ListBox1";
			this.ListBox1.Size = new System.Drawing.Size(59, 17);
			this.ListBox1.TabIndex = 6;
			this.ListBox1.Visible = false;
			//
			//ProgressBar1
			//
			this.ProgressBar1.Location = new System.Drawing.Point(849, 154);
			this.ProgressBar1.Name = "ProgressBar1";
			this.ProgressBar1.Size = new System.Drawing.Size(100, 14);
			this.ProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.ProgressBar1.TabIndex = 12;
			this.ProgressBar1.Visible = false;
			//
			//lblLoadingGif
			//
			this.lblLoadingGif.AutoSize = true;
			this.lblLoadingGif.Location = new System.Drawing.Point(773, 155);
			this.lblLoadingGif.Name = "lblLoadingGif";
			this.lblLoadingGif.Size = new System.Drawing.Size(78, 13);
			this.lblLoadingGif.TabIndex = 9;
			this.lblLoadingGif.Text = "Downloading...";
			this.lblLoadingGif.Visible = false;
			//
			//chkPrintAll
			//
			this.chkPrintAll.AutoSize = true;
			this.chkPrintAll.Location = new System.Drawing.Point(809, 184);
			this.chkPrintAll.Name = "chkPrintAll";
			this.chkPrintAll.Size = new System.Drawing.Size(109, 17);
			this.chkPrintAll.TabIndex = 13;
			this.chkPrintAll.Text = "Print All Readings";
			this.chkPrintAll.UseVisualStyleBackColor = true;
			//
			//rtbPrinting
			//
			this.rtbPrinting.Location = new System.Drawing.Point(849, 28);
			this.rtbPrinting.Name = "rtbPrinting";
			this.rtbPrinting.Size = new System.Drawing.Size(119, 32);
			this.rtbPrinting.TabIndex = 14;
			this.rtbPrinting.Text = "";
			//
			//MainDisplay1
			//
			this.MainDisplay1.Location = new System.Drawing.Point(2, 28);
			this.MainDisplay1.Name = "MainDisplay1";
			this.MainDisplay1.Size = new System.Drawing.Size(1000, 536);
			this.MainDisplay1.TabIndex = 1;
			//
			//frmMain
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1004, 565);
			this.Controls.Add(this.rtbPrinting);
			this.Controls.Add(this.chkPrintAll);
			this.Controls.Add(this.ProgressBar1);
			this.Controls.Add(this.ListBox1);
			this.Controls.Add(this.btnPreview);
			this.Controls.Add(this.btnPrintReading);
			this.Controls.Add(this.lblLoadingGif);
			this.Controls.Add(this.MainDisplay1);
			this.Controls.Add(this.MenuStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(1010, 590);
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "  SYRINEX Reporter";
			this.MenuStrip1.ResumeLayout(false);
			this.MenuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		internal virtual System.Windows.Forms.MenuStrip MenuStrip1 { get; set; }
		internal virtual System.Windows.Forms.ToolStripMenuItem mnuFile { get; set; }
		internal virtual System.Windows.Forms.ToolStripMenuItem mnuSaveFile {
			get { return _mnuSaveFile; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_mnuSaveFile != null) {
					_mnuSaveFile.Click -= mnuSaveFile_Click;
				}
				_mnuSaveFile = value;
				if (_mnuSaveFile != null) {
					_mnuSaveFile.Click += mnuSaveFile_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem mnuOpenFile {
			get { return _mnuOpenFile; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_mnuOpenFile != null) {
					_mnuOpenFile.Click -= mnuOpenFile_Click;
				}
				_mnuOpenFile = value;
				if (_mnuOpenFile != null) {
					_mnuOpenFile.Click += mnuOpenFile_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem mnuExit {
			get { return _mnuExit; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_mnuExit != null) {
					_mnuExit.Click -= mnuExit_Click;
				}
				_mnuExit = value;
				if (_mnuExit != null) {
					_mnuExit.Click += mnuExit_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem mnuSetup { get; set; }
		internal virtual System.Windows.Forms.ToolStripMenuItem mnuCheckMeterConnection {
			get { return _mnuCheckMeterConnection; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_mnuCheckMeterConnection != null) {
					_mnuCheckMeterConnection.Click -= mnuCheckMeterConnection_Click;
				}
				_mnuCheckMeterConnection = value;
				if (_mnuCheckMeterConnection != null) {
					_mnuCheckMeterConnection.Click += mnuCheckMeterConnection_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem SelectCOMPORTToolStripMenuItem { get; set; }
		internal virtual System.Windows.Forms.ToolStripMenuItem mnuCOMport1 {
			get { return _mnuCOMport1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_mnuCOMport1 != null) {
					_mnuCOMport1.Click -= COM1ToolStripMenuItem_Click;
				}
				_mnuCOMport1 = value;
				if (_mnuCOMport1 != null) {
					_mnuCOMport1.Click += COM1ToolStripMenuItem_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem mnuCOMport2 {
			get { return _mnuCOMport2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_mnuCOMport2 != null) {
					_mnuCOMport2.Click -= COM2ToolStripMenuItem_Click;
				}
				_mnuCOMport2 = value;
				if (_mnuCOMport2 != null) {
					_mnuCOMport2.Click += COM2ToolStripMenuItem_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem mnuCOMport3 {
			get { return _mnuCOMport3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_mnuCOMport3 != null) {
					_mnuCOMport3.Click -= COM3ToolStripMenuItem_Click;
				}
				_mnuCOMport3 = value;
				if (_mnuCOMport3 != null) {
					_mnuCOMport3.Click += COM3ToolStripMenuItem_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem mnuCOMport4 {
			get { return _mnuCOMport4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_mnuCOMport4 != null) {
					_mnuCOMport4.Click -= COM4ToolStripMenuItem_Click;
				}
				_mnuCOMport4 = value;
				if (_mnuCOMport4 != null) {
					_mnuCOMport4.Click += COM4ToolStripMenuItem_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem mnuCOMport5 {
			get { return _mnuCOMport5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_mnuCOMport5 != null) {
					_mnuCOMport5.Click -= COM5ToolStripMenuItem_Click;
				}
				_mnuCOMport5 = value;
				if (_mnuCOMport5 != null) {
					_mnuCOMport5.Click += COM5ToolStripMenuItem_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem mnuCOMport6 {
			get { return _mnuCOMport6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_mnuCOMport6 != null) {
					_mnuCOMport6.Click -= COM6ToolStripMenuItem_Click;
				}
				_mnuCOMport6 = value;
				if (_mnuCOMport6 != null) {
					_mnuCOMport6.Click += COM6ToolStripMenuItem_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem mnuDownload { get; set; }
		internal virtual System.Windows.Forms.ToolStripMenuItem mnuCheckDBstatus {
			get { return _mnuCheckDBstatus; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_mnuCheckDBstatus != null) {
					_mnuCheckDBstatus.Click -= mnuCheckDBstatus_Click;
				}
				_mnuCheckDBstatus = value;
				if (_mnuCheckDBstatus != null) {
					_mnuCheckDBstatus.Click += mnuCheckDBstatus_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem mnuDownloadReadings {
			get { return _mnuDownloadReadings; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_mnuDownloadReadings != null) {
					_mnuDownloadReadings.Click -= mnuDownloadReadings_Click;
				}
				_mnuDownloadReadings = value;
				if (_mnuDownloadReadings != null) {
					_mnuDownloadReadings.Click += mnuDownloadReadings_Click;
				}
			}
		}
		internal virtual System.Drawing.Printing.PrintDocument PrintDocument1 {
			get { return _PrintDocument1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_PrintDocument1 != null) {
					_PrintDocument1.PrintPage -= PrintDocument1_PrintPage;
				}
				_PrintDocument1 = value;
				if (_PrintDocument1 != null) {
					_PrintDocument1.PrintPage += PrintDocument1_PrintPage;
				}
			}
		}
		internal virtual System.Windows.Forms.PrintDialog PrintDialog1 { get; set; }
		internal virtual System.Windows.Forms.PrintPreviewDialog PrintPreviewDialog1 { get; set; }
		internal virtual System.Windows.Forms.PageSetupDialog PageSetupDialog1 { get; set; }
		internal virtual System.IO.Ports.SerialPort SerialPortmeterread { get; set; }
		internal virtual System.Windows.Forms.ToolStripMenuItem mnuTestMode { get; set; }
		internal virtual System.Windows.Forms.ToolStripMenuItem mnuChangeWavelength {
			get { return _mnuChangeWavelength; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_mnuChangeWavelength != null) {
					_mnuChangeWavelength.Click -= mnuChangeWavelength_Click;
				}
				_mnuChangeWavelength = value;
				if (_mnuChangeWavelength != null) {
					_mnuChangeWavelength.Click += mnuChangeWavelength_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem mnuChangeMode {
			get { return _mnuChangeMode; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_mnuChangeMode != null) {
					_mnuChangeMode.Click -= mnuChangeMode_Click;
				}
				_mnuChangeMode = value;
				if (_mnuChangeMode != null) {
					_mnuChangeMode.Click += mnuChangeMode_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem mnuMeterData {
			get { return _mnuMeterData; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_mnuMeterData != null) {
					_mnuMeterData.Click -= mnuMeterData_Click;
				}
				_mnuMeterData = value;
				if (_mnuMeterData != null) {
					_mnuMeterData.Click += mnuMeterData_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem mnuZeroReference {
			get { return _mnuZeroReference; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_mnuZeroReference != null) {
					_mnuZeroReference.Click -= mnuZeroReference_Click;
				}
				_mnuZeroReference = value;
				if (_mnuZeroReference != null) {
					_mnuZeroReference.Click += mnuZeroReference_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ComboBox ComboBox1 { get; set; }
		internal virtual MainDisplay MainDisplay1 { get; set; }
		internal virtual System.ComponentModel.BackgroundWorker bgWorker {
			get { return _bgWorker; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_bgWorker != null) {
					_bgWorker.RunWorkerCompleted -= bgWorker_RunWorkerCompleted;
					_bgWorker.DoWork -= bgWorker_DoWork;
				}
				_bgWorker = value;
				if (_bgWorker != null) {
					_bgWorker.RunWorkerCompleted += bgWorker_RunWorkerCompleted;
					_bgWorker.DoWork += bgWorker_DoWork;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnPrintReading {
			get { return _btnPrintReading; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_btnPrintReading != null) {
					_btnPrintReading.Click -= btnPrintReading_Click;
				}
				_btnPrintReading = value;
				if (_btnPrintReading != null) {
					_btnPrintReading.Click += btnPrintReading_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem mnuUserInformation {
			get { return _mnuUserInformation; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_mnuUserInformation != null) {
					_mnuUserInformation.Click -= mnuUserInformation_Click;
				}
				_mnuUserInformation = value;
				if (_mnuUserInformation != null) {
					_mnuUserInformation.Click += mnuUserInformation_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.SaveFileDialog SaveFileDialog1 { get; set; }
		internal virtual System.Windows.Forms.OpenFileDialog OpenFileDialog1 { get; set; }
		internal virtual System.Windows.Forms.Button btnPreview {
			get { return _btnPreview; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_btnPreview != null) {
					_btnPreview.Click -= btnPreview_Click;
				}
				_btnPreview = value;
				if (_btnPreview != null) {
					_btnPreview.Click += btnPreview_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ListBox ListBox1 { get; set; }
		internal virtual System.Windows.Forms.ProgressBar ProgressBar1 { get; set; }
		internal virtual System.Windows.Forms.Label lblLoadingGif { get; set; }
		internal virtual System.Windows.Forms.Timer Timer1 { get; set; }
		internal virtual System.Windows.Forms.ToolStripMenuItem mnuSaveAs {
			get { return _mnuSaveAs; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_mnuSaveAs != null) {
					_mnuSaveAs.Click -= mnuSaveAs_Click;
				}
				_mnuSaveAs = value;
				if (_mnuSaveAs != null) {
					_mnuSaveAs.Click += mnuSaveAs_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkPrintAll { get; set; }
		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator2 { get; set; }
		internal virtual System.Windows.Forms.RichTextBox rtbPrinting { get; set; }
		internal virtual System.Windows.Forms.ToolStripMenuItem VersionToolStripMenuItem { get; set; }
		internal virtual System.Windows.Forms.ToolStripMenuItem mnuBuildVersion { get; set; }
		internal virtual System.Windows.Forms.ToolStripMenuItem mnuSetConnType {
			get { return _mnuSetConnType; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_mnuSetConnType != null) {
					_mnuSetConnType.Click -= mnuSetupConnType_Click;
				}
				_mnuSetConnType = value;
				if (_mnuSetConnType != null) {
					_mnuSetConnType.Click += mnuSetupConnType_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator1 { get; set; }
		internal virtual System.Windows.Forms.ToolStripMenuItem ComputerClockToolStripMenuItem {
			get { return _ComputerClockToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_ComputerClockToolStripMenuItem != null) {
					_ComputerClockToolStripMenuItem.Click -= ComputerClockToolStripMenuItem_Click;
				}
				_ComputerClockToolStripMenuItem = value;
				if (_ComputerClockToolStripMenuItem != null) {
					_ComputerClockToolStripMenuItem.Click += ComputerClockToolStripMenuItem_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem MeterClockToolStripMenuItem {
			get { return _MeterClockToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_MeterClockToolStripMenuItem != null) {
					_MeterClockToolStripMenuItem.Click -= MeterClockToolStripMenuItem_Click;
				}
				_MeterClockToolStripMenuItem = value;
				if (_MeterClockToolStripMenuItem != null) {
					_MeterClockToolStripMenuItem.Click += MeterClockToolStripMenuItem_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem SetMeterClockToComputerClockToolStripMenuItem {
			get { return _SetMeterClockToComputerClockToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_SetMeterClockToComputerClockToolStripMenuItem != null) {
					_SetMeterClockToComputerClockToolStripMenuItem.Click -= SetMeterClockToComputerClockToolStripMenuItem_Click;
				}
				_SetMeterClockToComputerClockToolStripMenuItem = value;
				if (_SetMeterClockToComputerClockToolStripMenuItem != null) {
					_SetMeterClockToComputerClockToolStripMenuItem.Click += SetMeterClockToComputerClockToolStripMenuItem_Click;
				}
			}
		}
	}
}
