using System;
using System.Windows.Forms;

namespace FenneVex
{
	public partial class frmUserInfo : System.Windows.Forms.Form
	{

		public frmUserInfo()
		{
			InitializeComponent();
		}

		/// <summary>
		/// SHOWS THE USER INFORMATION STORED IN THE SETTINGS.
		/// </summary>
		private void frmUserInfo_Load(System.Object sender, System.EventArgs e)
		{
			txtCompanyName.Text = My.MySettingsProperty.Settings.companyName;
			txtCompanyPhone.Text = My.MySettingsProperty.Settings.companyPhone;
			txtUserName.Text = My.MySettingsProperty.Settings.userName;
		}

		/// <summary>
		/// STORES THE USER INFORMATION IN THE SETTINGS AND SAVES THEM.
		/// </summary>
		private void btnOK_Click(System.Object sender, System.EventArgs e)
		{
			My.MySettingsProperty.Settings.companyName = txtCompanyName.Text;
			My.MySettingsProperty.Settings.companyPhone = txtCompanyPhone.Text;
			My.MySettingsProperty.Settings.userName = txtUserName.Text;
			My.MySettingsProperty.Settings.Save();
			Close();
		}

	}

}
