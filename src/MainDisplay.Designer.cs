using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace FenneVex
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class MainDisplay : UserControl
	{

		//UserControl overrides dispose to clean up the component list.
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
		private System.Windows.Forms.TextBox _txtJobID;
		private System.Windows.Forms.ComboBox _cboConnType;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.lblCompanyCaption = new System.Windows.Forms.Label();
			this.lblCompanyName = new System.Windows.Forms.Label();
			this.lblPhoneCaption = new System.Windows.Forms.Label();
			this.lblCompanyPhone = new System.Windows.Forms.Label();
			this.lblUserCaption = new System.Windows.Forms.Label();
			this.lblUserName = new System.Windows.Forms.Label();
			this.lblJobIDCaption = new System.Windows.Forms.Label();
			this.lblConnTypeCaption = new System.Windows.Forms.Label();
			this.txtJobID = new System.Windows.Forms.TextBox();
			this.cboConnType = new System.Windows.Forms.ComboBox();
			this.lvReadings = new System.Windows.Forms.ListView();
			this.colNumber = new System.Windows.Forms.ColumnHeader();
			this.colDate = new System.Windows.Forms.ColumnHeader();
			this.colTime = new System.Windows.Forms.ColumnHeader();
			this.colWavelength = new System.Windows.Forms.ColumnHeader();
			this.colValue = new System.Windows.Forms.ColumnHeader();
			this.colUnit = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			//
			//lblCompanyCaption
			//
			this.lblCompanyCaption.AutoSize = true;
			this.lblCompanyCaption.Location = new System.Drawing.Point(10, 12);
			this.lblCompanyCaption.Name = "lblCompanyCaption";
			this.lblCompanyCaption.Text = "Company:";
			//
			//lblCompanyName
			//
			this.lblCompanyName.AutoSize = true;
			this.lblCompanyName.Location = new System.Drawing.Point(110, 12);
			this.lblCompanyName.Name = "lblCompanyName";
			this.lblCompanyName.Text = "";
			//
			//lblPhoneCaption
			//
			this.lblPhoneCaption.AutoSize = true;
			this.lblPhoneCaption.Location = new System.Drawing.Point(10, 37);
			this.lblPhoneCaption.Name = "lblPhoneCaption";
			this.lblPhoneCaption.Text = "Phone:";
			//
			//lblCompanyPhone
			//
			this.lblCompanyPhone.AutoSize = true;
			this.lblCompanyPhone.Location = new System.Drawing.Point(110, 37);
			this.lblCompanyPhone.Name = "lblCompanyPhone";
			this.lblCompanyPhone.Text = "";
			//
			//lblUserCaption
			//
			this.lblUserCaption.AutoSize = true;
			this.lblUserCaption.Location = new System.Drawing.Point(10, 62);
			this.lblUserCaption.Name = "lblUserCaption";
			this.lblUserCaption.Text = "User:";
			//
			//lblUserName
			//
			this.lblUserName.AutoSize = true;
			this.lblUserName.Location = new System.Drawing.Point(110, 62);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Text = "";
			//
			//lblJobIDCaption
			//
			this.lblJobIDCaption.AutoSize = true;
			this.lblJobIDCaption.Location = new System.Drawing.Point(420, 12);
			this.lblJobIDCaption.Name = "lblJobIDCaption";
			this.lblJobIDCaption.Text = "Job ID:";
			//
			//lblConnTypeCaption
			//
			this.lblConnTypeCaption.AutoSize = true;
			this.lblConnTypeCaption.Location = new System.Drawing.Point(420, 40);
			this.lblConnTypeCaption.Name = "lblConnTypeCaption";
			this.lblConnTypeCaption.Text = "Connector Type:";
			//
			//txtJobID
			//
			this.txtJobID.Location = new System.Drawing.Point(530, 9);
			this.txtJobID.Name = "txtJobID";
			this.txtJobID.Size = new System.Drawing.Size(200, 20);
			this.txtJobID.TabIndex = 0;
			//
			//cboConnType
			//
			this.cboConnType.FormattingEnabled = true;
			this.cboConnType.Location = new System.Drawing.Point(530, 37);
			this.cboConnType.Name = "cboConnType";
			this.cboConnType.Size = new System.Drawing.Size(200, 21);
			this.cboConnType.TabIndex = 1;
			//
			//lvReadings
			//
			this.lvReadings.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.colNumber,
				this.colDate,
				this.colTime,
				this.colWavelength,
				this.colValue,
				this.colUnit
			});
			this.lvReadings.FullRowSelect = true;
			this.lvReadings.GridLines = true;
			this.lvReadings.HideSelection = false;
			this.lvReadings.Location = new System.Drawing.Point(10, 215);
			this.lvReadings.Name = "lvReadings";
			this.lvReadings.Size = new System.Drawing.Size(980, 310);
			this.lvReadings.TabIndex = 2;
			this.lvReadings.UseCompatibleStateImageBehavior = false;
			this.lvReadings.View = System.Windows.Forms.View.Details;
			//
			//colNumber
			//
			this.colNumber.Text = "No.";
			this.colNumber.Width = 60;
			//
			//colDate
			//
			this.colDate.Text = "Date";
			this.colDate.Width = 120;
			//
			//colTime
			//
			this.colTime.Text = "Time";
			this.colTime.Width = 100;
			//
			//colWavelength
			//
			this.colWavelength.Text = "Wavelength (nm)";
			this.colWavelength.Width = 120;
			//
			//colValue
			//
			this.colValue.Text = "Value";
			this.colValue.Width = 100;
			//
			//colUnit
			//
			this.colUnit.Text = "Unit";
			this.colUnit.Width = 80;
			//
			//MainDisplay
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblCompanyCaption);
			this.Controls.Add(this.lblCompanyName);
			this.Controls.Add(this.lblPhoneCaption);
			this.Controls.Add(this.lblCompanyPhone);
			this.Controls.Add(this.lblUserCaption);
			this.Controls.Add(this.lblUserName);
			this.Controls.Add(this.lblJobIDCaption);
			this.Controls.Add(this.lblConnTypeCaption);
			this.Controls.Add(this.txtJobID);
			this.Controls.Add(this.cboConnType);
			this.Controls.Add(this.lvReadings);
			this.Name = "MainDisplay";
			this.Size = new System.Drawing.Size(1000, 536);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		internal virtual System.Windows.Forms.Label lblCompanyCaption { get; set; }
		internal virtual System.Windows.Forms.Label lblCompanyName { get; set; }
		internal virtual System.Windows.Forms.Label lblPhoneCaption { get; set; }
		internal virtual System.Windows.Forms.Label lblCompanyPhone { get; set; }
		internal virtual System.Windows.Forms.Label lblUserCaption { get; set; }
		internal virtual System.Windows.Forms.Label lblUserName { get; set; }
		internal virtual System.Windows.Forms.Label lblJobIDCaption { get; set; }
		internal virtual System.Windows.Forms.Label lblConnTypeCaption { get; set; }
		internal virtual System.Windows.Forms.TextBox txtJobID {
			get { return _txtJobID; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_txtJobID != null) {
					_txtJobID.TextChanged -= userEdit_TextChanged;
				}
				_txtJobID = value;
				if (_txtJobID != null) {
					_txtJobID.TextChanged += userEdit_TextChanged;
				}
			}
		}
		internal virtual System.Windows.Forms.ComboBox cboConnType {
			get { return _cboConnType; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_cboConnType != null) {
					_cboConnType.TextChanged -= userEdit_TextChanged;
				}
				_cboConnType = value;
				if (_cboConnType != null) {
					_cboConnType.TextChanged += userEdit_TextChanged;
				}
			}
		}
		internal virtual System.Windows.Forms.ListView lvReadings { get; set; }
		internal virtual System.Windows.Forms.ColumnHeader colNumber { get; set; }
		internal virtual System.Windows.Forms.ColumnHeader colDate { get; set; }
		internal virtual System.Windows.Forms.ColumnHeader colTime { get; set; }
		internal virtual System.Windows.Forms.ColumnHeader colWavelength { get; set; }
		internal virtual System.Windows.Forms.ColumnHeader colValue { get; set; }
		internal virtual System.Windows.Forms.ColumnHeader colUnit { get; set; }
	}
}
