using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace FenneVex
{
	public partial class MainDisplay : System.Windows.Forms.UserControl
	{

		// The first two lines of a saved readings file. The readings follow between START and
		// END, one line each, in the meter's own format.
		private const string FILE_JOBID = "JOB ID=";
		private const string FILE_CONNTYPE = "CONNECTOR TYPE=";
		private bool blnChangesMade;

		public MainDisplay()
		{
			InitializeComponent();
		}

		public void loadUserInformation(string companyName, string companyPhone, string userName)
		{
			lblCompanyName.Text = companyName;
			lblCompanyPhone.Text = companyPhone;
			lblUserName.Text = userName;
		}

		/// <summary>
		/// FILLS THE CONNECTOR TYPE DROP-DOWN FROM THE LIST KEPT BY THE SETUP FORM.
		/// THE TYPE SHOWN AND THE CHANGE FLAG STAY AS THEY WERE.
		/// </summary>
		public void initConnTypes()
		{
			bool blnChanged = blnChangesMade;
			string strConnType = cboConnType.Text;
			cboConnType.Items.Clear();
			cboConnType.Items.AddRange(My.MyProject.Forms.frmSetup.loadConnTypes());
			cboConnType.Text = strConnType;
			blnChangesMade = blnChanged;
		}

		public bool getChangesMade()
		{
			return blnChangesMade;
		}

		public void setChangesMade(bool blnChanges)
		{
			blnChangesMade = blnChanges;
		}

		public string getJobID()
		{
			return txtJobID.Text;
		}

		/// <summary>
		/// AN EDIT OF THE JOB ID OR THE CONNECTOR TYPE MARKS THE READINGS AS CHANGED.
		/// </summary>
		private void userEdit_TextChanged(System.Object sender, System.EventArgs e)
		{
			blnChangesMade = true;
		}

		/// <summary>
		/// SHOWS THE READINGS OF A METER DOWNLOAD: TWO HEADER LINES, START,
		/// ONE LINE A READING (NUMBER,DATE,TIME,WAVELENGTH,VALUE,UNIT) AND END.
		/// </summary>
		public void loadMeterData(string strMeterData)
		{
			fillReadings(Strings.Split(strMeterData, "\r\n", -1, CompareMethod.Binary));
		}

		private void fillReadings(string[] strLines)
		{
			bool blnStarted = false;
			lvReadings.Items.Clear();
			foreach (string strLine in strLines) {
				if (strLine == "END")
					break;
				if (blnStarted) {
					lvReadings.Items.Add(new ListViewItem(strLine.Split(',')));
				}
				if (strLine == "START") {
					blnStarted = true;
				}
			}
		}

		private static string[] readingFields(ListViewItem item)
		{
			string[] strFields = new string[item.SubItems.Count];
			for (int i = 0; i < strFields.Length; i++) {
				strFields[i] = item.SubItems[i].Text;
			}
			return strFields;
		}

		/// <summary>
		/// RETURNS THE TEXT OF A READINGS FILE, OR "EMPTY" WHEN THERE ARE NO READINGS.
		/// </summary>
		public string saveFiberReadings()
		{
			if (lvReadings.Items.Count == 0) {
				return "EMPTY";
			}
			StringBuilder sbFile = new StringBuilder();
			sbFile.Append(FILE_JOBID + txtJobID.Text + "\r\n");
			sbFile.Append(FILE_CONNTYPE + cboConnType.Text + "\r\n");
			sbFile.Append("START\r\n");
			foreach (ListViewItem item in lvReadings.Items) {
				sbFile.Append(string.Join(",", readingFields(item)) + "\r\n");
			}
			sbFile.Append("END\r\n");
			return sbFile.ToString();
		}

		public void loadSavedFiberReadings(string strFilename)
		{
			string[] strLines = File.ReadAllLines(strFilename);
			if (strLines.Length < 3 || !strLines[0].StartsWith(FILE_JOBID) || !strLines[1].StartsWith(FILE_CONNTYPE) || strLines[2] != "START") {
				throw new InvalidDataException(Path.GetFileName(strFilename) + " is not a meter readings file.  ");
			}
			txtJobID.Text = strLines[0].Substring(FILE_JOBID.Length);
			cboConnType.Text = strLines[1].Substring(FILE_CONNTYPE.Length);
			fillReadings(strLines);
			blnChangesMade = false;
		}

		private static string reportLine(string[] strFields)
		{
			int[] intWidths = { 6, 12, 10, 12, 10, 5 };
			string strLine = "";
			for (int i = 0; i < strFields.Length && i < intWidths.Length; i++) {
				strLine += strFields[i].PadRight(intWidths[i]);
			}
			return strLine.TrimEnd() + "\r\n";
		}

		/// <summary>
		/// RETURNS THE REPORT TEXT: THE USER AND JOB INFORMATION, THEN ONE LINE A READING.
		/// "ALL" GIVES EVERY READING, ANY OTHER MODE ONLY THE SELECTED READINGS.
		/// </summary>
		public string collectAllReadings(string strMode)
		{
			StringBuilder sbReport = new StringBuilder();
			sbReport.Append("Company:        " + lblCompanyName.Text + "\r\n");
			sbReport.Append("Phone:          " + lblCompanyPhone.Text + "\r\n");
			sbReport.Append("User:           " + lblUserName.Text + "\r\n");
			sbReport.Append("Job ID:         " + txtJobID.Text + "\r\n");
			sbReport.Append("Connector Type: " + cboConnType.Text + "\r\n");
			sbReport.Append("Date:           " + Strings.Format(DateAndTime.Now, "MM/dd/yyyy") + "\r\n\r\n");
			sbReport.Append(reportLine(new string[] { "No.", "Date", "Time", "Wavelength", "Value", "Unit" }));
			foreach (ListViewItem item in lvReadings.Items) {
				if (strMode == "ALL" || item.Selected) {
					sbReport.Append(reportLine(readingFields(item)));
				}
			}
			return sbReport.ToString();
		}

	}

}
