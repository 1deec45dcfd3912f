using System;
using System.IO;
using System.Windows.Forms;

namespace FenneVex
{
	public partial class frmSetup : System.Windows.Forms.Form
	{

		public frmSetup()
		{
			InitializeComponent();
		}

		/// <summary>
		/// THE CONNECTOR TYPES ARE KEPT IN A TEXT FILE, ONE TYPE A LINE,
		/// IN THE APPLICATION DIRECTORY.
		/// </summary>
		private string connTypesFile()
		{
			return Path.Combine(My.MyProject.Forms.frmMain.strAppDirectory, "ConnectorTypes.txt");
		}

		public string[] loadConnTypes()
		{
			return File.ReadAllLines(connTypesFile());
		}

		private void frmSetup_Load(System.Object sender, System.EventArgs e)
		{
			lstConnTypes.Items.Clear();
			lstConnTypes.Items.AddRange(loadConnTypes());
		}

		/// <summary>
		/// WRITES THE LIST AND SHOWS IT IN THE MAIN DISPLAY'S DROP-DOWN AT ONCE.
		/// </summary>
		private void saveConnTypes()
		{
			string[] strTypes = new string[lstConnTypes.Items.Count];
			lstConnTypes.Items.CopyTo(strTypes, 0);
			File.WriteAllLines(connTypesFile(), strTypes);
			My.MyProject.Forms.frmMain.initDropDownList();
		}

		private void btnAdd_Click(System.Object sender, System.EventArgs e)
		{
			if (txtConnType.Text.Trim() != "") {
				lstConnTypes.Items.Add(txtConnType.Text.Trim());
				txtConnType.Text = "";
				saveConnTypes();
			}
		}

		private void btnRemove_Click(System.Object sender, System.EventArgs e)
		{
			if (lstConnTypes.SelectedIndex >= 0) {
				lstConnTypes.Items.RemoveAt(lstConnTypes.SelectedIndex);
				saveConnTypes();
			}
		}

	}

}
