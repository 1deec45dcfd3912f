using System;
using System.Configuration;
using System.Windows.Forms;

namespace FenneVex.My
{
	/// <summary>
	/// The My classes that a Visual Basic project generates: the computer, the default
	/// instance of each form, the user settings and the start of the program.
	/// </summary>
	internal static class MyProject
	{
		internal static readonly Microsoft.VisualBasic.Devices.Computer Computer = new Microsoft.VisualBasic.Devices.Computer();
		internal static readonly MyForms Forms = new MyForms();

		internal sealed class MyForms
		{
			private FenneVex.frmMain m_frmMain;
			private FenneVex.frmSetup m_frmSetup;
			private FenneVex.frmUserInfo m_frmUserInfo;

			public FenneVex.frmMain frmMain {
				get { return getInstance(ref m_frmMain); }
			}

			public FenneVex.frmSetup frmSetup {
				get { return getInstance(ref m_frmSetup); }
			}

			public FenneVex.frmUserInfo frmUserInfo {
				get { return getInstance(ref m_frmUserInfo); }
			}

			// A default instance is made anew once it has been disposed.
			private static T getInstance<T>(ref T instance) where T : Form, new()
			{
				if (instance == null || instance.IsDisposed) {
					instance = new T();
				}
				return instance;
			}
		}
	}

	internal static class MyApplication
	{
		[STAThread]
		internal static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(MyProject.Forms.frmMain);
			// The settings are saved when the program ends.
			MySettingsProperty.Settings.Save();
		}
	}

	internal sealed class MySettings : ApplicationSettingsBase
	{
		private static readonly MySettings defaultInstance = (MySettings)Synchronized(new MySettings());

		public static MySettings Default {
			get { return defaultInstance; }
		}

		[UserScopedSetting(), DefaultSettingValue("")]
		public string companyName {
			get { return (string)this["companyName"]; }
			set { this["companyName"] = value; }
		}

		[UserScopedSetting(), DefaultSettingValue("")]
		public string companyPhone {
			get { return (string)this["companyPhone"]; }
			set { this["companyPhone"] = value; }
		}

		[UserScopedSetting(), DefaultSettingValue("")]
		public string userName {
			get { return (string)this["userName"]; }
			set { this["userName"] = value; }
		}

		[UserScopedSetting(), DefaultSettingValue("")]
		public string COMport {
			get { return (string)this["COMport"]; }
			set { this["COMport"] = value; }
		}
	}

	internal static class MySettingsProperty
	{
		internal static MySettings Settings {
			get { return MySettings.Default; }
		}
	}
}
