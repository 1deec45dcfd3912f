/*
 * Checks that starting the program shows the main window with its version, menus, selected port
 * and saved user, and that the port chosen from the menu is saved when it ends. It also checks
 * that the user information dialog changes the display only on OK, and that the change lasts
 * across a restart. Each test first saves known user values so that what the window shows can be
 * compared with them.
 */
using System.Linq;
using System.Windows.Forms;
using FenneVex;
using FenneVex.My;
using Xunit;

public class StartTests : UiTest
{
	/// <summary>
	/// Saves the values as well as setting them, so a freshly loaded settings object sees them too.
	/// </summary>
	private static void saveUser(string company, string phone, string user)
	{
		MySettingsProperty.Settings.companyName = company;
		MySettingsProperty.Settings.companyPhone = phone;
		MySettingsProperty.Settings.userName = user;
		MySettingsProperty.Settings.Save();
	}

	[Fact]
	public void StartOpensTheWindowWithItsMenusAndUserAndSavesTheSettingsAtTheEnd()
	{
		saveUser("Acme Fiber", "555-0100", "Dana");
		// COM2 is set without saving, so the COM6 read back at the end can only come from the menu
		// choice.
		MySettingsProperty.Settings.COMport = "COM2";
		frmMain form = null;
		var seen = Step(() => MyApplication.Main(),
			f => {
				form = (frmMain)f;
				Assert.Contains("v8.01", form.Text);
				Assert.Equal("Build Version : 11.12.13", form.mnuBuildVersion.Text);
				Assert.Equal(new[] { "File", "Setup", "Download Data", "Test Mode Options", "About" }, form.MenuStrip1.Items.Cast<ToolStripItem>().Select(i => i.Text));
				Assert.Equal("Select COM Port (COM2)", form.SelectCOMPORTToolStripMenuItem.Text);
				Assert.Equal("Acme Fiber", form.MainDisplay1.lblCompanyName.Text);
				Assert.Equal("555-0100", form.MainDisplay1.lblCompanyPhone.Text);
				Assert.Equal("Dana", form.MainDisplay1.lblUserName.Text);
				// Choose a port with no meter, then leave through File > Exit.
				form.BeginInvoke((MethodInvoker)delegate {
					form.mnuCOMport6.PerformClick();
					form.mnuExit.PerformClick();
				});
				return true;
			},
			Click("OK"));
		Assert.Equal("Communication Error!\r\nRecheck the COM Port settings and try again.  ", seen[1]);
		Assert.True(form.IsDisposed);
		// The port chosen from the menu was saved when the program ended.
		Assert.Equal("COM6", new MySettings().COMport);
	}

	[Fact]
	public void UserInformationOkChangesTheSettingsAndTheDisplayCancelLeavesThem()
	{
		saveUser("Acme Fiber", "555-0100", "Dana");
		frmMain form = Start("COM1");
		Step(form.mnuUserInformation.PerformClick, Do<frmUserInfo>(f => {
			Assert.Equal("Acme Fiber", f.txtCompanyName.Text);
			f.txtCompanyName.Text = "Beta Optics";
			f.txtCompanyPhone.Text = "555-0199";
			f.txtUserName.Text = "Lee";
			f.btnOK.PerformClick();
		}));
		Assert.Equal("Beta Optics", form.MainDisplay1.lblCompanyName.Text);
		Assert.Equal("555-0199", form.MainDisplay1.lblCompanyPhone.Text);
		Assert.Equal("Lee", form.MainDisplay1.lblUserName.Text);

		// Cancel after editing must leave the display exactly as the earlier OK left it.
		Step(form.mnuUserInformation.PerformClick, Do<frmUserInfo>(f => {
			Assert.Equal("Beta Optics", f.txtCompanyName.Text);
			f.txtCompanyName.Text = "Gamma";
			f.btnCancel.PerformClick();
		}));
		Assert.Equal("Beta Optics", form.MainDisplay1.lblCompanyName.Text);

		// After a restart the new information is still shown.
		form.Dispose();
		// Reload drops the in-memory values, so the restarted window shows only what OK saved.
		MySettingsProperty.Settings.Reload();
		form = Start(null);
		Assert.Equal("Beta Optics", form.MainDisplay1.lblCompanyName.Text);
		Assert.Equal("Lee", form.MainDisplay1.lblUserName.Text);
		Step(form.mnuUserInformation.PerformClick, Do<frmUserInfo>(f => {
			Assert.Equal("Beta Optics", f.txtCompanyName.Text);
			f.btnCancel.PerformClick();
		}));
	}
}
