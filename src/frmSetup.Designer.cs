using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace FenneVex
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class frmSetup : Form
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
		private System.Windows.Forms.Button _btnAdd;
		private System.Windows.Forms.Button _btnRemove;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.lstConnTypes = new System.Windows.Forms.ListBox();
			this.txtConnType = new System.Windows.Forms.TextBox();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			//lstConnTypes
			//
			this.lstConnTypes.FormattingEnabled = true;
			this.lstConnTypes.Location = new System.Drawing.Point(12, 12);
			this.lstConnTypes.Name = "lstConnTypes";
			this.lstConnTypes.Size = new System.Drawing.Size(180, 160);
			this.lstConnTypes.TabIndex = 0;
			//
			//txtConnType
			//
			this.txtConnType.Location = new System.Drawing.Point(12, 182);
			this.txtConnType.Name = "txtConnType";
			this.txtConnType.Size = new System.Drawing.Size(180, 20);
			this.txtConnType.TabIndex = 1;
			//
			//btnAdd
			//
			this.btnAdd.Location = new System.Drawing.Point(204, 180);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(75, 25);
			this.btnAdd.TabIndex = 2;
			this.btnAdd.Text = "Add";
			this.btnAdd.UseVisualStyleBackColor = true;
			//
			//btnRemove
			//
			this.btnRemove.Location = new System.Drawing.Point(204, 12);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(75, 25);
			this.btnRemove.TabIndex = 3;
			this.btnRemove.Text = "Remove";
			this.btnRemove.UseVisualStyleBackColor = true;
			//
			//btnClose
			//
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(204, 215);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 25);
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			//
			//frmSetup
			//
			this.AcceptButton = this.btnAdd;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(291, 252);
			this.Controls.Add(this.lstConnTypes);
			this.Controls.Add(this.txtConnType);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.btnRemove);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSetup";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = " Connector Types";
			this.Load += frmSetup_Load;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		internal virtual System.Windows.Forms.ListBox lstConnTypes { get; set; }
		internal virtual System.Windows.Forms.TextBox txtConnType { get; set; }
		internal virtual System.Windows.Forms.Button btnAdd {
			get { return _btnAdd; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_btnAdd != null) {
					_btnAdd.Click -= btnAdd_Click;
				}
				_btnAdd = value;
				if (_btnAdd != null) {
					_btnAdd.Click += btnAdd_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnRemove {
			get { return _btnRemove; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_btnRemove != null) {
					_btnRemove.Click -= btnRemove_Click;
				}
				_btnRemove = value;
				if (_btnRemove != null) {
					_btnRemove.Click += btnRemove_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnClose { get; set; }
	}
}
