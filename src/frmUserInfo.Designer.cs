using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace FenneVex
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class frmUserInfo : Form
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
		private System.Windows.Forms.Button _btnOK;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.lblCompanyName = new System.Windows.Forms.Label();
			this.txtCompanyName = new System.Windows.Forms.TextBox();
			this.lblCompanyPhone = new System.Windows.Forms.Label();
			this.txtCompanyPhone = new System.Windows.Forms.TextBox();
			this.lblUserName = new System.Windows.Forms.Label();
			this.txtUserName = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			//lblCompanyName
			//
			this.lblCompanyName.AutoSize = true;
			this.lblCompanyName.Location = new System.Drawing.Point(12, 15);
			this.lblCompanyName.Name = "lblCompanyName";
			this.lblCompanyName.Text = "Company Name";
			//
			//txtCompanyName
			//
			this.txtCompanyName.Location = new System.Drawing.Point(120, 12);
			this.txtCompanyName.Name = "txtCompanyName";
			this.txtCompanyName.Size = new System.Drawing.Size(220, 20);
			this.txtCompanyName.TabIndex = 0;
			//
			//lblCompanyPhone
			//
			this.lblCompanyPhone.AutoSize = true;
			this.lblCompanyPhone.Location = new System.Drawing.Point(12, 45);
			this.lblCompanyPhone.Name = "lblCompanyPhone";
			this.lblCompanyPhone.Text = "Company Phone";
			//
			//txtCompanyPhone
			//
			this.txtCompanyPhone.Location = new System.Drawing.Point(120, 42);
			this.txtCompanyPhone.Name = "txtCompanyPhone";
			this.txtCompanyPhone.Size = new System.Drawing.Size(220, 20);
			this.txtCompanyPhone.TabIndex = 1;
			//
			//lblUserName
			//
			this.lblUserName.AutoSize = true;
			this.lblUserName.Location = new System.Drawing.Point(12, 75);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Text = "User Name";
			//
			//txtUserName
			//
			this.txtUserName.Location = new System.Drawing.Point(120, 72);
			this.txtUserName.Name = "txtUserName";
			this.txtUserName.Size = new System.Drawing.Size(220, 20);
			this.txtUserName.TabIndex = 2;
			//
			//btnOK
			//
			this.btnOK.Location = new System.Drawing.Point(184, 108);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 25);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			//
			//btnCancel
			//
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(265, 108);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			//
			//frmUserInfo
			//
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(354, 145);
			this.Controls.Add(this.lblCompanyName);
			this.Controls.Add(this.txtCompanyName);
			this.Controls.Add(this.lblCompanyPhone);
			this.Controls.Add(this.txtCompanyPhone);
			this.Controls.Add(this.lblUserName);
			this.Controls.Add(this.txtUserName);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmUserInfo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = " User Information";
			this.Load += frmUserInfo_Load;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		internal virtual System.Windows.Forms.Label lblCompanyName { get; set; }
		internal virtual System.Windows.Forms.TextBox txtCompanyName { get; set; }
		internal virtual System.Windows.Forms.Label lblCompanyPhone { get; set; }
		internal virtual System.Windows.Forms.TextBox txtCompanyPhone { get; set; }
		internal virtual System.Windows.Forms.Label lblUserName { get; set; }
		internal virtual System.Windows.Forms.TextBox txtUserName { get; set; }
		internal virtual System.Windows.Forms.Button btnOK {
			get { return _btnOK; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_btnOK != null) {
					_btnOK.Click -= btnOK_Click;
				}
				_btnOK = value;
				if (_btnOK != null) {
					_btnOK.Click += btnOK_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnCancel { get; set; }
	}
}
