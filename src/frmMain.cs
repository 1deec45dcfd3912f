using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace FenneVex
{
	public partial class frmMain : System.Windows.Forms.Form
	{

		private string COMPORTname;
		private bool blnConnected;
		private bool blnDataDownload;
		private string strOpenFilename;
		private int intDownloadCount;
		private string strMeterData;
		private System.Drawing.Printing.PaperSize sheetSize;
		private System.Drawing.Printing.Margins printMargins;
		private int m_firstCharOnPage;
		private int m_firstLineOnPage;

		public frmMain()
		{
			// These handlers are attached before InitializeComponent, so the form's Load always
			// runs SYRINEXMeterProgram_Load.
			FormClosing += frmMain_FormClosing;
			Load += SYRINEXMeterProgram_Load;
			blnDataDownload = false;
			InitializeComponent();
		}

		///<summary>
		/// THIS SUBROUTINE IS EXECUTED UPON FIRST STARTUP
		/// OF THE ARTEMIS REPORT PROGRAM. THE VB.COM PORT 
		/// IS SETUP IN THIS SUBROUTINE AND THE PROFESSIONAL
		/// INFORMATION IS INITIALIZED.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <remarks></remarks>
		private void SYRINEXMeterProgram_Load(System.Object sender, System.EventArgs e)
		{
            // Fix the thread culture to en-US so that Convert, Format and the date patterns used
            // for the meter behave the same on every machine.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
           

			//THE FOLLOWING LINES OF CODE SETUP FOR COM PORT COMMUNICATION
			this.Text = "  SYRINEX Reporter v8.01" + "  -  Designed by Brightline Optics, Inc. " + Strings.Chr(169) + "2011" ;
			mnuBuildVersion.Text = "Build Version : 11.12.13";
			strAppDirectory = My.MyProject.Computer.FileSystem.CurrentDirectory;
			rtbPrinting.Visible = false;
			MainDisplay1.loadUserInformation(My.MySettingsProperty.Settings.companyName, My.MySettingsProperty.Settings.companyPhone, My.MySettingsProperty.Settings.userName);
			MainDisplay1.initConnTypes();
			try {
                COMPORTname = My.MySettingsProperty.Settings.COMport;
                // A saved port is reused without probing. Only an empty setting triggers the
                // search in SetSerialPort.
                if (!string.IsNullOrEmpty(My.MySettingsProperty.Settings.COMport)) {
					SelectCOMPORTToolStripMenuItem.Text = "Select COM Port (" + COMPORTname + ")";
				} else {
					SetSerialPort();
				}
			} catch (Exception ex) {
				Interaction.MsgBox("COM Ports not available!   ", MsgBoxStyle.Exclamation, " COM Port Error");
				blnConnected = false;
			}
		}

		public void initDropDownList()
		{
			MainDisplay1.initConnTypes();
		}

		private void mnuExit_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// AS THE RED X IS UTILIZED, THE UPLOADED READINGS ARE SAVED. 
		/// CONTEXT SENSITIVE MESSAGE ARE DISPLAYED.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmMain_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			bool blnChangesMade;
			MsgBoxResult msgResults;
			string strMessage = "Changes have Not been Saved! Would you like to Save?   ";

			blnChangesMade = MainDisplay1.getChangesMade();

			if (blnDataDownload) {
				msgResults = Interaction.MsgBox(strMessage, MsgBoxStyle.YesNo, " Save Readings");
				if (msgResults == MsgBoxResult.Yes) {
					saveReadingsAs();
				}
			} else if (blnChangesMade) {
				msgResults = Interaction.MsgBox(strMessage, MsgBoxStyle.YesNo, " Save Readings");
				if (msgResults == MsgBoxResult.Yes) {
					saveReadings();
				}
			}
		}

		/// <summary>
		/// SAVES THE READINGS TO THE CURRENTLY OPENED FILE.
		/// THIS WILL OVERWRITE THAT FILE
		/// </summary>
		/// <remarks></remarks>
		private void saveReadings()
		{
			string Data = "";

			Data = MainDisplay1.saveFiberReadings();
			// saveFiberReadings returns "EMPTY" when there is nothing to save, and then no file is
			// written.
			if (Data != "EMPTY") {
				if (!string.IsNullOrEmpty(strOpenFilename)) {
					try {
                        // The false argument overwrites the open file instead of appending to it.
                        My.MyProject.Computer.FileSystem.WriteAllText(strOpenFilename, Data, false);
						MainDisplay1.setChangesMade(false);
					} catch (Exception ex) {
						Interaction.MsgBox(ex.Message, MsgBoxStyle.Exclamation, " File Save Error");
					}
				} else {
					saveReadingsAs();
				}
			}
		}

		/// <summary>
		/// USER CAN SAVE THE FILE BASED ON NEW REQUIREMENTS
		/// OR INFORMATION. THE DISPLAY PREVIOUSLY VIEWED WILL
		/// BE SAVED AS A SPECIFIED FILE NAME.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mnuSaveFile_Click(System.Object sender, System.EventArgs e)
		{
			saveReadings();
		}

		/// <summary>
		/// ALLOWS THE USER TO SAVE A FILE USING A USER SPECIFIED NAME
		/// MAINLY USED WHEN THE UPLOADED READING PAGE HAS ALREADY
		/// BEEN SAVED OR IF A NEW FILE NAME NEEDS TO BE CREATED
		/// </summary>
		/// <remarks></remarks>
		private void saveReadingsAs()
		{
			string Data = "";
			string Fname = "";

			SaveFileDialog1.FileName = MainDisplay1.getJobID();
			if (SaveFileDialog1.ShowDialog() != DialogResult.Cancel) {
				Data = MainDisplay1.saveFiberReadings();
				if (Data != "EMPTY") {
					Fname = SaveFileDialog1.FileName;
					if (SaveFileDialog1.FileName != "") {
						try {
                            My.MyProject.Computer.FileSystem.WriteAllText(Fname, Data, false);
							MainDisplay1.setChangesMade(false);
							strOpenFilename = Fname;
							blnDataDownload = false;
						} catch (Exception ex) {
							Interaction.MsgBox(ex.Message, MsgBoxStyle.Exclamation, " File Save Error");
						}
					}
				}
			}
		}

		private void mnuSaveAs_Click(System.Object sender, System.EventArgs e)
		{
			saveReadingsAs();
		}

		/// <summary>
		/// OPENS AN ALREADY CREATED ARTEMIS REPORT THAT HAS BEEN SAVED, 
		/// VIEWED, AND PRINTED.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mnuOpenFile_Click(System.Object sender, System.EventArgs e)
		{
			bool blnChangesMade;
			MsgBoxResult msgResults;
			string strMessage = "Database has Not been Saved! Would you like to Save?   " + "\r\n" + "Proceed to Open after the file has been saved.";

			blnChangesMade = MainDisplay1.getChangesMade();
			if (blnDataDownload) {
				msgResults = Interaction.MsgBox(strMessage, MsgBoxStyle.YesNo, " Save Readings");
				if (msgResults == MsgBoxResult.Yes) {
					saveReadingsAs();
				} else {
					// Declining clears the change and download flags so that the question is not
					// asked again on close.
					MainDisplay1.setChangesMade(false);
					blnDataDownload = false;
				}
			} else if (blnChangesMade) {
				msgResults = Interaction.MsgBox(strMessage, MsgBoxStyle.YesNo, " Save Readings");
				if (msgResults == MsgBoxResult.Yes) {
					saveReadings();
				} else {
					MainDisplay1.setChangesMade(false);
				}
			}
			if (OpenFileDialog1.ShowDialog() != DialogResult.Cancel) {
				try {
					strOpenFilename = OpenFileDialog1.FileName;

					// The buttons are enabled only after the load succeeds, and the catch turns
					// them off again.
					MainDisplay1.loadSavedFiberReadings(strOpenFilename);
                    //enable buttons after file loads to prevent problems
                    btnPreview.Enabled = true;
                    btnPrintReading.Enabled = true;
				} catch (Exception ex) {
					Interaction.MsgBox(ex.Message, MsgBoxStyle.Exclamation, " File Load Error");
                    btnPreview.Enabled = false;
                    btnPrintReading.Enabled = false;
				}
			}
		}

		private void mnuCheckMeterConnection_Click(System.Object sender, System.EventArgs e)
		{
			CheckIf_MeterIsConnected();
		}

		private void ComputerClockToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
            Interaction.MsgBox("Current local time: " + Convert.ToString(My.MyProject.Computer.Clock.LocalTime));
		}

		private void MeterClockToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			//RETURNS HH:MM - MM:DD
			string strTime;
			int Counter;
			string strReply = "";
			int BytesIn = 0;
			string strDay;
			string strMonth;

			strDay = "";
			strMonth = "";
			try {
				SerialPortmeterread.Close();
				SerialPortmeterread.PortName = COMPORTname;
				SerialPortmeterread.Open();
			} catch (Exception ex) {
				Interaction.MsgBox("Communication Error!\r\nRecheck the COM Port settings and try again.  ", MsgBoxStyle.Exclamation, " COM Port Error");
				return;
			}
			SerialPortmeterread.Write("\"");

            // Busy-wait until the meter has queued exactly 11 reply bytes or 1000 ms of tick count
            // have passed. Nothing is read until the loop ends.
            for (Counter = My.MyProject.Computer.Clock.TickCount; !(BytesIn == 11 || (My.MyProject.Computer.Clock.TickCount > (Counter + 1000))); BytesIn = SerialPortmeterread.BytesToRead) { }

			if (BytesIn != 11) {
				Interaction.MsgBox("      Meter Communication Error", MsgBoxStyle.OkOnly, null);
			}
			if (BytesIn == 11) {
				strReply += SerialPortmeterread.ReadExisting();
				SerialPortmeterread.Close();
				// The 11-character reply is cut up by 1-based position: characters 1-5 are the
				// time, 7-8 and 10-11 are the two date fields.
				strTime = Strings.Mid(strReply, 1, 5);
				strMonth = Strings.Mid(strReply, 7, 2);
				strDay = Strings.Mid(strReply, 10, 2);
				Interaction.MsgBox("Current Time in Meter " + "\r" + "Time   " + strTime + "\r" + "Date   " + strDay + "-" + strMonth, MsgBoxStyle.OkOnly, null);
			}
			SerialPortmeterread.Close();
		}

		private void SetMeterClockToComputerClockToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			//THIS SECTION REPLACES THE VB.INTER PORT SETTING LINE BY LINE SO THE VB.PORT IS
			//NOT REDIRECT ONTO THE USB PORT

			//ON ENTRY, VERIFIES THAT THE METER IS CONNECT PROPERLY BEFORE SENDING COMMANDS TO
			//IT IN THIS SUBROUTINE
			string strHrFirst;
			string strHrSecond;
			string strMinFirst;
			string strMinSecond;
			string strMonthFirst;
			string strMonthSecond;
			string strDateFirst;
			string strDateSecond;
			string Clockin;
			int Counter;
			DateTime currentTime = DateTime.Now;

			//RETRIEVE INFO FROM COMPUTER
			strHrFirst = Strings.Mid(Strings.Format(currentTime, "HH"), 1, 1);
			strHrSecond = Strings.Mid(Strings.Format(currentTime, "HH"), 2, 1);
			strMinFirst = Strings.Mid(Strings.Format(currentTime, "mm"), 1, 1);
			strMinSecond = Strings.Mid(Strings.Format(currentTime, "mm"), 2, 1);
			strMonthFirst = Strings.Mid(Strings.Format(currentTime, "MM"), 1, 1);
			strMonthSecond = Strings.Mid(Strings.Format(currentTime, "MM"), 2, 1);
			strDateFirst = Strings.Mid(Strings.Format(currentTime, "dd"), 1, 1);
			strDateSecond = Strings.Mid(Strings.Format(currentTime, "dd"), 2, 1);
			Clockin = "";
			int BytesIn = 0;

			//ENTRY
			try {
				SerialPortmeterread.Close();
				SerialPortmeterread.PortName = COMPORTname;
				SerialPortmeterread.Open();
			} catch (Exception ex) {
				Interaction.MsgBox("Communication Error!\r\nRecheck the COM Port settings and try again.  ", MsgBoxStyle.Exclamation, " COM Port Error");
				return;
			}

			// Send "%" to start the clock-setting exchange. The meter has to answer with "*"
			// before any digit is sent.
			SerialPortmeterread.Write("%");
			Counter = My.MyProject.Computer.Clock.TickCount;
			for (; !(BytesIn == 1 || (My.MyProject.Computer.Clock.TickCount > (Counter + 1000))); BytesIn = SerialPortmeterread.BytesToRead) { }
			if (BytesIn == 0) {
				//If Loop Failure, there will be an error message and the data displayed is invalid
				//Inform User
				Interaction.MsgBox("     Meter Communication Error", MsgBoxStyle.OkOnly, null);
			}
			//RESET COUNTING VARIABLE
			BytesIn = 0;
			Clockin += SerialPortmeterread.ReadExisting();
			SerialPortmeterread.Close();
			// Each step is nested inside the previous echo check. Order is hour, minute, month,
			// day, and the first mismatch stops the exchange with no message.
			if (Clockin == "*") {
				Clockin = "";
				SerialPortmeterread.PortName = COMPORTname;
				SerialPortmeterread.Open();

				SerialPortmeterread.Write(strHrFirst);
				Counter = My.MyProject.Computer.Clock.TickCount;
				for (; !(BytesIn == 1 || (My.MyProject.Computer.Clock.TickCount > (Counter + 1000))); BytesIn = SerialPortmeterread.BytesToRead) { }
				if (BytesIn == 0) {
					//If Loop Failure, there will be an error message and the data displayed is invalid
					//Inform User
					Interaction.MsgBox("Meter Communication Error 1", MsgBoxStyle.OkOnly, null);
				}
				Clockin += SerialPortmeterread.ReadExisting();
				SerialPortmeterread.Close();
				// The meter echoes each digit it receives. The echo must match what was sent
				// before "@" is written to accept it.
				if (Clockin == strHrFirst) {
					BytesIn = 0;
					Clockin = "";
					SerialPortmeterread.PortName = COMPORTname;
					SerialPortmeterread.Open();
					// "@" is written on its own open and close of the port before the next digit
					// goes out.
					SerialPortmeterread.Write("@");
					SerialPortmeterread.Close();

					SerialPortmeterread.PortName = COMPORTname;
					SerialPortmeterread.Open();

					SerialPortmeterread.Write(strHrSecond);
					Counter = My.MyProject.Computer.Clock.TickCount;
					for (; !(BytesIn == 1 || (My.MyProject.Computer.Clock.TickCount > (Counter + 1000))); BytesIn = SerialPortmeterread.BytesToRead) { }
					if (BytesIn == 0) {
						//If Loop Failure, there will be an error message and the data displayed is invalid
						//Inform User
						Interaction.MsgBox("Meter Communication Error 2", MsgBoxStyle.OkOnly, null);
					}
					Clockin += SerialPortmeterread.ReadExisting();
					SerialPortmeterread.Close();
					if (Clockin == strHrSecond) {
						BytesIn = 0;
						Clockin = "";
						SerialPortmeterread.PortName = COMPORTname;
						SerialPortmeterread.Open();
						SerialPortmeterread.Write("@");
						SerialPortmeterread.Close();

						SerialPortmeterread.PortName = COMPORTname;
						SerialPortmeterread.Open();

						SerialPortmeterread.Write(strMinFirst);
						Counter = My.MyProject.Computer.Clock.TickCount;
						for (; !(BytesIn == 1 || (My.MyProject.Computer.Clock.TickCount > (Counter + 1000))); BytesIn = SerialPortmeterread.BytesToRead) { }
						if (BytesIn == 0) {
							//If Loop Failure, there will be an error message and the data displayed is invalid
							//Inform User
							Interaction.MsgBox("Meter Communication Error 3", MsgBoxStyle.OkOnly, null);
						}
						Clockin += SerialPortmeterread.ReadExisting();
						SerialPortmeterread.Close();
						if (Clockin == strMinFirst) {
							BytesIn = 0;
							Clockin = "";
							SerialPortmeterread.PortName = COMPORTname;
							SerialPortmeterread.Open();
							SerialPortmeterread.Write("@");
							SerialPortmeterread.Close();

							SerialPortmeterread.PortName = COMPORTname;
							SerialPortmeterread.Open();

							SerialPortmeterread.Write(strMinSecond);
							Counter = My.MyProject.Computer.Clock.TickCount;
							for (; !(BytesIn == 1 || (My.MyProject.Computer.Clock.TickCount > (Counter + 1000))); BytesIn = SerialPortmeterread.BytesToRead) { }
							if (BytesIn == 0) {
								//If Loop Failure, there will be an error message and the data displayed is invalid
								//Inform User
								Interaction.MsgBox("Meter Communication Error 4", MsgBoxStyle.OkOnly, null);
							}
							Clockin += SerialPortmeterread.ReadExisting();
							SerialPortmeterread.Close();
							if (Clockin == strMinSecond) {
								BytesIn = 0;
								Clockin = "";
								SerialPortmeterread.PortName = COMPORTname;
								SerialPortmeterread.Open();
								SerialPortmeterread.Write("@");
								SerialPortmeterread.Close();

								SerialPortmeterread.PortName = COMPORTname;
								SerialPortmeterread.Open();

								SerialPortmeterread.Write(strMonthFirst);
								Counter = My.MyProject.Computer.Clock.TickCount;
								for (; !(BytesIn == 1 || (My.MyProject.Computer.Clock.TickCount > (Counter + 1000))); BytesIn = SerialPortmeterread.BytesToRead) { }
								if (BytesIn == 0) {
									//If Loop Failure, there will be an error message and the data displayed is invalid
									//Inform User
									Interaction.MsgBox("Meter Communication Error 5", MsgBoxStyle.OkOnly, null);
								}
								Clockin += SerialPortmeterread.ReadExisting();
								SerialPortmeterread.Close();
								if (Clockin == strMonthFirst) {
									BytesIn = 0;
									Clockin = "";
									SerialPortmeterread.PortName = COMPORTname;
									SerialPortmeterread.Open();
									SerialPortmeterread.Write("@");
									SerialPortmeterread.Close();

									SerialPortmeterread.PortName = COMPORTname;
									SerialPortmeterread.Open();

									SerialPortmeterread.Write(strMonthSecond);
									Counter = My.MyProject.Computer.Clock.TickCount;
									for (; !(BytesIn == 1 || (My.MyProject.Computer.Clock.TickCount > (Counter + 1000))); BytesIn = SerialPortmeterread.BytesToRead) { }
									if (BytesIn == 0) {
										//If Loop Failure, there will be an error message and the data displayed is invalid
										//Inform User
										Interaction.MsgBox("Meter Communication Error 6", MsgBoxStyle.OkOnly, null);
									}
									Clockin += SerialPortmeterread.ReadExisting();
									SerialPortmeterread.Close();
									if (Clockin == strMonthSecond) {
										BytesIn = 0;
										Clockin = "";
										SerialPortmeterread.PortName = COMPORTname;
										SerialPortmeterread.Open();
										SerialPortmeterread.Write("@");
										SerialPortmeterread.Close();

										SerialPortmeterread.PortName = COMPORTname;
										SerialPortmeterread.Open();

										SerialPortmeterread.Write(strDateFirst);
										Counter = My.MyProject.Computer.Clock.TickCount;
										for (; !(BytesIn == 1 || (My.MyProject.Computer.Clock.TickCount > (Counter + 1000))); BytesIn = SerialPortmeterread.BytesToRead) { }
										if (BytesIn == 0) {
											//If Loop Failure, there will be an error message and the data displayed is invalid
											//Inform User
											Interaction.MsgBox("Meter Communication Error 7", MsgBoxStyle.OkOnly, null);
										}
										Clockin += SerialPortmeterread.ReadExisting();
										SerialPortmeterread.Close();
										if (Clockin == strDateFirst) {
											BytesIn = 0;
											Clockin = "";
											SerialPortmeterread.PortName = COMPORTname;
											SerialPortmeterread.Open();
											SerialPortmeterread.Write("@");
											SerialPortmeterread.Close();

											SerialPortmeterread.PortName = COMPORTname;
											SerialPortmeterread.Open();

											SerialPortmeterread.Write(strDateSecond);
											Counter = My.MyProject.Computer.Clock.TickCount;
											for (; !(BytesIn == 1 || (My.MyProject.Computer.Clock.TickCount > (Counter + 1000))); BytesIn = SerialPortmeterread.BytesToRead) { }
											if (BytesIn == 0) {
												//If Loop Failure, there will be an error message and the data displayed is invalid
												//Inform User
												Interaction.MsgBox("Meter Communication Error 8", MsgBoxStyle.OkOnly, null);
											}
											Clockin += SerialPortmeterread.ReadExisting();
											SerialPortmeterread.Close();
											if (Clockin == strDateSecond) {
												BytesIn = 0;
												Clockin = "";
												SerialPortmeterread.PortName = COMPORTname;
												SerialPortmeterread.Open();
												SerialPortmeterread.Write("@");

												// After the last "@" the meter replies with 11
												// characters, which are shown as the clock it now
												// holds.
												for (Counter = My.MyProject.Computer.Clock.TickCount; !(BytesIn == 11 || (My.MyProject.Computer.Clock.TickCount > (Counter + 1000))); BytesIn = SerialPortmeterread.BytesToRead) { }
												if (BytesIn == 0) {
													//If Loop Failure, there will be an error message and the data displayed is invalid
													//Inform User
													Interaction.MsgBox("Meter Communication Error 9", MsgBoxStyle.OkOnly, null);
												}
												Clockin += SerialPortmeterread.ReadExisting();
												SerialPortmeterread.Close();
												Interaction.MsgBox("Time and Date in meter now set to " + Clockin, MsgBoxStyle.OkOnly, null);
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}

		private void COM1ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			COMPORTname = "COM1";
			// The chosen port is stored first, then probed. blnConnected follows the result of the
			// probe.
			COMportSettings(COMPORTname);
			CheckIf_MeterIsConnected();
		}

		private void COM2ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			COMPORTname = "COM2";
			COMportSettings(COMPORTname);
			CheckIf_MeterIsConnected();
		}

		private void COM3ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			COMPORTname = "COM3";
			COMportSettings(COMPORTname);
			CheckIf_MeterIsConnected();
		}

		private void COM4ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			COMPORTname = "COM4";
			COMportSettings(COMPORTname);
			CheckIf_MeterIsConnected();
		}

		private void COM5ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			COMPORTname = "COM5";
			COMportSettings(COMPORTname);
			CheckIf_MeterIsConnected();
		}

		private void COM6ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			COMPORTname = "COM6";
			COMportSettings(COMPORTname);
			CheckIf_MeterIsConnected();
		}

		/// <summary>
		/// Upon complete of every COM PORT setup, changes the name
		/// and COM port setup of the currently setup PORT
		/// </summary>
		/// <param name="portName"></param>
		private void COMportSettings(string portName)
		{
			My.MySettingsProperty.Settings.COMport = portName;
			SelectCOMPORTToolStripMenuItem.Text = "Select COM Port (" + portName + ")";
		}

		/// <summary>
		/// Verify if the connector is currently connected when
		/// downloading the data
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mnuCheckDBstatus_Click(System.Object sender, System.EventArgs e)
		{
			// Only runs after a port has been found or confirmed. Otherwise the click does
			// nothing.
			if (blnConnected) {
				int BytesIn;
				int Counter;
				int intRecordsPresent;
				int intRecordsAvailable;
				string strMeterData = "";

				BytesIn = 0;
				//*********************************************************
				//If check for communication error between PC and Micrometer (like black screen)
				try {
					SerialPortmeterread.Close();
					SerialPortmeterread.PortName = COMPORTname;
					SerialPortmeterread.Open();
				} catch (Exception ex) {
					Interaction.MsgBox("Communication Error!\r\nRecheck the COM Port settings and try again.  ", MsgBoxStyle.Exclamation, " COM Port Error");
					return;
				}
				SerialPortmeterread.Write("&");
				//Required because the piece of hardware is inside the micrometer and is much slower than the rest of the micrometer
				//So it actually has to wait until the loop has finished to recieve the data back and recieve all the data for the segment
				//If communication was successful, then the check will be successful and the program will continue, if not then it will timeout on the loop and will give error messaage
				for (Counter = My.MyProject.Computer.Clock.TickCount; !(BytesIn == 7 || (My.MyProject.Computer.Clock.TickCount > (Counter + 10000))); BytesIn = SerialPortmeterread.BytesToRead) { }
				strMeterData += SerialPortmeterread.ReadExisting();
				SerialPortmeterread.Close();
				//*********************************************************
				//If Loop Failure, there will be an error message and the dat adisplayed is invalid
				if (BytesIn != 7) {
					//Inform User
					Interaction.MsgBox("Communication Error -  Please check connection!  ", MsgBoxStyle.Exclamation, " Meter DB Status");
				}
				if (BytesIn == 7) {
					// The 7-character status reply holds the record count in characters 2-4 and
					// the free space in characters 5-7. For example, "x045955" gives 45 present
					// and 955 available.
					intRecordsPresent = Convert.ToInt32(Strings.Mid(strMeterData, 2, 3));
					intRecordsAvailable = Convert.ToInt32(Strings.Mid(strMeterData, 5, 3));
					Interaction.MsgBox("There are " + Convert.ToString(intRecordsPresent) + " readings saved in the Database" + "\r" + "There are " + Convert.ToString(intRecordsAvailable) + " Database spaces available.  ", MsgBoxStyle.Information, " Meter DB Status");
				}
			}
		}

		/// <summary>
		/// Verifies the connection of the Meter and initiates the downloading process
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mnuDownloadReadings_Click(System.Object sender, System.EventArgs e)
		{
			//Control Button Panels to ensure the process has completed
			checkMeterStatus();
			// The menus stay disabled while the worker runs, so no other command can open the same
			// port. bgWorker_RunWorkerCompleted turns them back on.
			if (blnConnected) {
				mnuDownload.Enabled = false;
				mnuFile.Enabled = false;
				mnuSetup.Enabled = false;
				mnuTestMode.Enabled = false;
				lblLoadingGif.Visible = true;
				ProgressBar1.Visible = true;
				// Start the asynchronous operation.
				bgWorker.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Downloads the readings database from the meter in the background
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void bgWorker_DoWork(System.Object sender, DoWorkEventArgs e)
		{
			int BytesIn = 0;
			string strReceived = "";
			string strSecondPart = "";
			int Counter;
			int intRecordsPresent = 0;
			int intRecordsAvailable;
			int intSeconds;

			SerialPortmeterread.Close();
			SerialPortmeterread.PortName = COMPORTname;
			SerialPortmeterread.Open();
			// "!" is the presence check. A single "$" means the meter answered.
			SerialPortmeterread.Write("!");
			Counter = My.MyProject.Computer.Clock.TickCount;
			for (; !(BytesIn == 1 || (My.MyProject.Computer.Clock.TickCount > (Counter + 1000))); BytesIn = SerialPortmeterread.BytesToRead) { }
			strReceived += SerialPortmeterread.ReadExisting();
			SerialPortmeterread.Close();
			if (strReceived != "$") {
				Interaction.MsgBox("Communication Error!Recheck the connection and try again.  ", MsgBoxStyle.Exclamation, " Meter Status");
			}
			if (strReceived == "$") {
				strReceived = "";
				SerialPortmeterread.Close();
				SerialPortmeterread.PortName = COMPORTname;
				SerialPortmeterread.Open();
				SerialPortmeterread.Write("&");
				Counter = My.MyProject.Computer.Clock.TickCount;
				for (; !(BytesIn == 7 || (My.MyProject.Computer.Clock.TickCount > (Counter + 10000))); BytesIn = SerialPortmeterread.BytesToRead) { }
				strReceived += SerialPortmeterread.ReadExisting();
				SerialPortmeterread.Close();
				if (BytesIn != 7) {
					Interaction.MsgBox("Communication Error -  Please check connection!  ", MsgBoxStyle.Exclamation, " Meter Status");
				}
				if (BytesIn == 7) {
					intRecordsPresent = Convert.ToInt32(Strings.Mid(strReceived, 2, 3));
					intRecordsAvailable = Convert.ToInt32(Strings.Mid(strReceived, 5, 3));
				}
				//estimated download time
				intSeconds = (int)Math.Round(intRecordsPresent / 10d);
				intSeconds = intSeconds + 5;
				// Keep the count the meter reported so that bgWorker_RunWorkerCompleted can
				// compare it with the lines actually received.
				intDownloadCount = intRecordsPresent;
				Interaction.MsgBox("The Computer is about to download the data from the Meter Database" + "\r" + "There are " + Convert.ToString(intRecordsPresent) + " Data readings in the Database. This will take approximately " + Convert.ToString(intSeconds) + " Seconds.  ", MsgBoxStyle.Information, " Meter Status");
				SerialPortmeterread.Close();
				SerialPortmeterread.PortName = COMPORTname;
				SerialPortmeterread.Open();
				// "]" starts the dump. ReadTo blocks until it sees each ";" and drops the
				// delimiter, so strMeterData holds the text up to the second ";" with both
				// semicolons removed.
				SerialPortmeterread.Write("]");
				strReceived = SerialPortmeterread.ReadTo(";");
				strSecondPart = SerialPortmeterread.ReadTo(";");
				SerialPortmeterread.Close();
				strReceived += strSecondPart;
				// This field is how the worker hands the downloaded text to
				// bgWorker_RunWorkerCompleted. It is cleared there after use.
				strMeterData = strReceived;
			}
		}

		/// <summary>
		/// ACTION AFTER THE COMPLETION OF THE BACKGROUNDWORKER
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void bgWorker_RunWorkerCompleted(System.Object sender, RunWorkerCompletedEventArgs e)
		{
			lblLoadingGif.Visible = false;
			ProgressBar1.Visible = false;
			btnPreview.Enabled = true;
			btnPrintReading.Enabled = true;

			mnuDownload.Enabled = true;
			mnuFile.Enabled = true;
			mnuSetup.Enabled = true;
			mnuTestMode.Enabled = true;

			if (e.Error != null) {
				Interaction.MsgBox(e.Error.Message, MsgBoxStyle.Exclamation, " Download Error");
				btnPreview.Enabled = false;
				btnPrintReading.Enabled = false;
				return;
			}

			// Parse Strings into an array
			string[] strMeterLines = Strings.Split(strMeterData, "\r\n", -1, CompareMethod.Binary);
			//verifyDownload Routine :
			int intUploadCount = verifyDownload(strMeterData);
			// The download counts as good only when the record count from the "&" reply equals the
			// number of lines between START and END.
			if (intDownloadCount == intUploadCount) {
				if (!string.IsNullOrEmpty(strMeterData)) {
					if (intDownloadCount > 0) {
						Interaction.MsgBox("Database has been successfully downloaded!  ", MsgBoxStyle.Information, " Meter Status");
					}
					// Index 3 needs at least four CRLF-separated lines. A fourth line of "END"
					// means the dump has no readings, so nothing is loaded.
					if (strMeterLines[3] != "END") {
						MainDisplay1.loadMeterData(strMeterData);
						// This flag makes closing or opening a file offer Save As instead of
						// overwriting the open file.
						blnDataDownload = true;
                        btnPreview.Enabled = true; //re-enable buttons since download was successful
                        btnPrintReading.Enabled = true;
					} else {
						blnDataDownload = false;
					}
				}
			} else {
				Interaction.MsgBox("Database was corrupted during download.  " + "\r\n" + "Please repeat the Download process.  ", MsgBoxStyle.Exclamation, " Download Error");
				strMeterData = "";
                //disable buttons since readings failed download
                btnPreview.Enabled = false;
                btnPrintReading.Enabled = false;
			}
			// Clear the shared buffer so that a later completion never reuses old text.
			strMeterData = "";
		}

		private int verifyDownload(string strMeterData)
		{
			bool blnStartFound;
			int Counter;
			string[] strMeterLines = Strings.Split(strMeterData, "\r\n", -1, CompareMethod.Binary);
			Counter = 0;
			blnStartFound = false;

			// Counts the lines after the START line and before END. For example,
			// "A\r\nSTART\r\nx\r\ny\r\nEND" gives 2. With no START the count is 0.
			for (int i = 0; i <= strMeterLines.Length - 1; i++) {
				if (strMeterLines[i] == "END")
					break;
				if (blnStartFound) {
					Counter++;
				}
				if (strMeterLines[i] == "START") {
					blnStartFound = true;
				}
			}
			return Counter;
		}

		/// <summary>
		/// Verify whether the meter has a physical link
		/// to the connected computer
		/// </summary>
		private void CheckIf_MeterIsConnected()
		{
			int BytesIn = 0;
			string strMeterData = "";
			int Counter;

			try {
				SerialPortmeterread.Close();
				SerialPortmeterread.PortName = COMPORTname;
				SerialPortmeterread.Open();
			} catch (Exception ex) {
				Interaction.MsgBox("Communication Error!\r\nRecheck the COM Port settings and try again.  ", MsgBoxStyle.Exclamation, " COM Port Error");
				blnConnected = false;
				return;
			}

			// A reply of anything other than a single "$", including an empty reply after the 1000
			// ms timeout, marks the meter as not connected.
			SerialPortmeterread.Write("!");
			for (Counter = My.MyProject.Computer.Clock.TickCount; !(BytesIn == 1 || (My.MyProject.Computer.Clock.TickCount > (Counter + 1000))); BytesIn = SerialPortmeterread.BytesToRead) { }
			strMeterData += SerialPortmeterread.ReadExisting();
			if (strMeterData == "$") {
				Interaction.MsgBox(" Meter is connected!  ", MsgBoxStyle.Information, " Meter Status");
				blnConnected = true;
			}

			if (strMeterData != "$") {
				Interaction.MsgBox("Communication Error!\r\nRecheck the connection and try again.  ", MsgBoxStyle.Exclamation, " Meter Status");
				blnConnected = false;
			}
			SerialPortmeterread.Close();
		}

		/// <summary>
		/// LOCATES THE COM PORT NAME VALUES
		/// STORED IN CURRENT MEMORY
		/// </summary>
		private void SetSerialPort()
		{
			// The flag is set before probing. Only the path where every port fails clears it
			// again.
			blnConnected = true;
			int BlockError;
			int lastPort;
			string MeterREAD = "";

			//* Gets the list of serial ports in the Computer.
			BlockError = 0;
			lastPort = 0;

			// The port names go through the hidden ListBox1 so they can be walked by index.
			foreach (string s in My.MyProject.Computer.Ports.SerialPortNames) {
				ListBox1.Items.Add(s);
			}
			lastPort = ListBox1.Items.Count;
			lastPort = lastPort - 1;
			// The probe starts at the last listed port and works downward. With no ports the index
			// is -1 and throws, which the catch in the Load handler reports as "COM Ports not
			// available".
			COMPORTname = Convert.ToString(ListBox1.Items[lastPort]);
			SerialPortmeterread.Close();
			SerialPortmeterread.PortName = COMPORTname;
			try {
				//after the program finds the COM ports, this is the test
				SerialPortmeterread.Open();
				//if  connection is successful it continues but if the block has an error it moves to the next port
			} catch (Exception ex) {
				BlockError = 1;
			}
			if (BlockError == 0) {
				// CheckMeter reopens the port under the current COMPORTname, so the Open just
				// above it only tests that the port can be opened.
				MeterREAD = CheckMeter();
				//this coding is if the comport was setup and the meter was still connected
				if (MeterREAD == "$") {
					Interaction.MsgBox(" Meter is connected!  ", MsgBoxStyle.Information, " Meter Status");
					return;
				}
			}

			lastPort = lastPort - 1;
			while (lastPort >= 0) {
				COMPORTname = Convert.ToString(ListBox1.Items[lastPort]);
				SerialPortmeterread.Close();
				SerialPortmeterread.PortName = COMPORTname;
				BlockError = 0;
				try {
					SerialPortmeterread.Open();
				} catch (Exception ex) {
					BlockError = 1;
				}
				if (BlockError == 0) {
					MeterREAD = CheckMeter();
					if (MeterREAD == "$") {
						Interaction.MsgBox(" Meter is connected!  ", MsgBoxStyle.Information, " Meter Status");
						return;
					}
				}
				lastPort = lastPort - 1;
			}
			Interaction.MsgBox("Communication Error!" + "\r\n" + "Please check the Meter connection and verify COM Port setting." + "\r" + "Once the COM Port setting and Meter connection is verified, re-select the correct COM Port under the Setup menu.", MsgBoxStyle.OkOnly, null);
			blnConnected = false;
		}

		/// <summary>
		/// FINDS IF THE com port is working
		/// sends the input char and signals whether it has received a response
		/// if the program does not receive a response from the meter then it continues to
		/// search the computer for the proper data port
		/// </summary>
		/// <returns></returns>
		private string CheckMeter()
		{
			int BlockError = 0;
			int BytesIn = 0;
			string MeterREAD = "";
			int Counter;

			SerialPortmeterread.Close();
			SerialPortmeterread.PortName = COMPORTname;
			try {
				SerialPortmeterread.Open();
			} catch (Exception ex) {
				BlockError = 1;
			}
			if (BlockError == 1) {
				Interaction.MsgBox("COM Port Error!  ", MsgBoxStyle.Exclamation, " Communication");
				return MeterREAD;
			}

			// The port is left open on return, and every other routine closes it before its next
			// use.
			SerialPortmeterread.Write("!");
			for (Counter = My.MyProject.Computer.Clock.TickCount; !(BytesIn == 1 || (My.MyProject.Computer.Clock.TickCount > (Counter + 1000))); BytesIn = SerialPortmeterread.BytesToRead) { }
			MeterREAD += SerialPortmeterread.ReadExisting();
			return MeterREAD;
		}

		/// <summary>
		/// Get the meter's data output in the command line
		/// </summary>
		private void checkMeterDataOutput()
		{
			int BytesIn = 0;
			string strMeterReply = "";
			int Counter;
			SerialPortmeterread.Close();
			SerialPortmeterread.PortName = COMPORTname;
			try {
				SerialPortmeterread.Open();
			} catch (Exception ex) {
				Interaction.MsgBox("Communication Error!\r\nRecheck the connections and try again.  ", MsgBoxStyle.Exclamation, " Meter Status");
				return;
			}

			SerialPortmeterread.Write("(");
			// Waits for 15 bytes but only treats zero as an error. A shorter reply is still shown.
			for (Counter = My.MyProject.Computer.Clock.TickCount; !(BytesIn == 15 || (My.MyProject.Computer.Clock.TickCount > (Counter + 1000))); BytesIn = SerialPortmeterread.BytesToRead) { }

			if (BytesIn == 0) {
				Interaction.MsgBox("Communication Error!\r\nRecheck the connections and try again.  ", MsgBoxStyle.Exclamation, " Meter Status");
			} else {
				strMeterReply += SerialPortmeterread.ReadExisting();
				// "~" is the meter's reply when it is not in test mode.
				if (strMeterReply == "~") {
					Interaction.MsgBox(" Make sure the Meter is in Test Mode!  ", MsgBoxStyle.Information, " Meter Status");
				} else {
					Interaction.MsgBox("Meter Data " + strMeterReply, MsgBoxStyle.OkOnly, null);
				}
			}
			SerialPortmeterread.Close();
		}

		/// <summary>
		/// change the wavelength of the meter.
		/// </summary>
		private void changeMeterWavelength()
		{
			int BytesIn = 0;
			string strMeterReply = "";
			int Counter;
			SerialPortmeterread.Close();
			SerialPortmeterread.PortName = COMPORTname;
			try {
				SerialPortmeterread.Open();
			} catch (Exception ex) {
				Interaction.MsgBox("Communication Error!\r\nRecheck the connections and try again.  ", MsgBoxStyle.Exclamation, " Meter Status");
				return;
			}

			SerialPortmeterread.Write(")");
			for (Counter = My.MyProject.Computer.Clock.TickCount; !(BytesIn == 1 || (My.MyProject.Computer.Clock.TickCount > (Counter + 1000))); BytesIn = SerialPortmeterread.BytesToRead) { }

			strMeterReply += SerialPortmeterread.ReadExisting();
			if (strMeterReply == "") {
				//check for communication error
				Interaction.MsgBox("Communication Error!\r\nRecheck the connections and try again.  ", MsgBoxStyle.Exclamation, " Meter Status");
			} else if (strMeterReply == "[") {
				Interaction.MsgBox("Wavelength has been changed!  ", MsgBoxStyle.Information, " Meter Status");
			} else {
				Interaction.MsgBox("Make sure the Meter is in Test Mode!  ", MsgBoxStyle.Information, " Meter Status");
			}
			SerialPortmeterread.Close();
		}

		private void changeMeterMode()
		{
			int BytesIn = 0;
			string strMeterReply = "";
			int Counter;
			SerialPortmeterread.Close();
			SerialPortmeterread.PortName = COMPORTname;
			try {
				SerialPortmeterread.Open();
			} catch (Exception ex) {
				Interaction.MsgBox("Communication Error!\r\nRecheck the connections and try again.  ", MsgBoxStyle.Exclamation, " Meter Status");
				return;
			}

			SerialPortmeterread.Write("*");
			for (Counter = My.MyProject.Computer.Clock.TickCount; !(BytesIn == 1 || (My.MyProject.Computer.Clock.TickCount > (Counter + 1000))); BytesIn = SerialPortmeterread.BytesToRead) { }

			strMeterReply += SerialPortmeterread.ReadExisting();
			if (strMeterReply == "") {
				//check for communication error
				Interaction.MsgBox("Communication Error!\r\nRecheck the connections and try again.  ", MsgBoxStyle.Exclamation, " Meter Status");
			} else if (strMeterReply == "]") {
				Interaction.MsgBox("Unit of Measurement has been changed!  ", MsgBoxStyle.Information, " Meter Status");
			} else {
				Interaction.MsgBox("Make sure the Meter is in Test Mode!  ", MsgBoxStyle.Information, " Meter Status");
			}
			SerialPortmeterread.Close();
		}

		/// <summary>
		/// Zero's the reference mode of the meter
		/// </summary>
		private void zeroMeterMode()
		{
			int BytesIn = 0;
			string strMeterReply = "";
			int Counter;
			SerialPortmeterread.Close();
			SerialPortmeterread.PortName = COMPORTname;
			try {
				SerialPortmeterread.Open();
			} catch (Exception ex) {
				Interaction.MsgBox("Communication Error!\r\nRecheck the connections and try again.  ", MsgBoxStyle.Exclamation, " Meter Status");
				return;
			}

			SerialPortmeterread.Write("+");
			for (Counter = My.MyProject.Computer.Clock.TickCount; !(BytesIn == 1 || (My.MyProject.Computer.Clock.TickCount > (Counter + 1000))); BytesIn = SerialPortmeterread.BytesToRead) { }

			strMeterReply += SerialPortmeterread.ReadExisting();
			if (strMeterReply == "") {
				//check for communication error
				Interaction.MsgBox("Communication Error!\r\nRecheck the connections and try again.  ", MsgBoxStyle.Exclamation, " Meter Status");
			} else if (strMeterReply == "{") {
				Interaction.MsgBox("Wavelength has been zeroed out!  ", MsgBoxStyle.Information, " Meter Status");
			} else if (strMeterReply == "}") {
				//check to make sure meter is set to DB
				Interaction.MsgBox("Meter Not in DB Mode!  ", MsgBoxStyle.Exclamation, " Meter Status");
			} else {
				Interaction.MsgBox("Make sure the Meter is in Test Mode.  ", MsgBoxStyle.Information, " Meter Status");
			}
			SerialPortmeterread.Close();
		}

		private void mnuChangeWavelength_Click(System.Object sender, System.EventArgs e)
		{
			if (blnConnected) {
				changeMeterWavelength();
			}
		}

		private void mnuChangeMode_Click(System.Object sender, System.EventArgs e)
		{
			if (blnConnected) {
				changeMeterMode();
			}
		}

		private void mnuMeterData_Click(System.Object sender, System.EventArgs e)
		{
			if (blnConnected) {
				checkMeterDataOutput();
			}
		}

		private void mnuZeroReference_Click(System.Object sender, System.EventArgs e)
		{
			if (blnConnected) {
				zeroMeterMode();
			}
		}

		private void mnuUserInformation_Click(System.Object sender, System.EventArgs e)
		{
			My.MyProject.Forms.frmUserInfo.ShowDialog();
			// The company and user fields are reloaded after the dialog closes so that the display
			// picks up whatever was edited.
			MainDisplay1.loadUserInformation(My.MySettingsProperty.Settings.companyName, My.MySettingsProperty.Settings.companyPhone, My.MySettingsProperty.Settings.userName);
		}

		private void checkMeterStatus()
		{
			int BytesIn = 0;
			string MeterREAD = "";
			int Counter;

			try {
				SerialPortmeterread.Close();
				SerialPortmeterread.PortName = COMPORTname;
				SerialPortmeterread.Open();
			} catch (Exception ex) {
				Interaction.MsgBox("Communication Error!\r\nRecheck the COM Port settings and try again.  ", MsgBoxStyle.Exclamation, " COM Port Error");
				blnConnected = false;
				return;
			}

			SerialPortmeterread.Write("!");
			for (Counter = My.MyProject.Computer.Clock.TickCount; !(BytesIn == 1 || (My.MyProject.Computer.Clock.TickCount > (Counter + 1000))); BytesIn = SerialPortmeterread.BytesToRead) { }
			MeterREAD += SerialPortmeterread.ReadExisting();
			if (MeterREAD == "$") {
				blnConnected = true;
			}
			if (MeterREAD != "$") {
				Interaction.MsgBox("Communication Error!\r\nRecheck if the Meter is connected and try again.  ", MsgBoxStyle.Exclamation, " Meter Status");
				blnConnected = false;
			}
			SerialPortmeterread.Close();
		}

		private void btnPrintReading_Click(System.Object sender, System.EventArgs e)
		{
			string strMessage = "";
			//retrieve data from MainDisplay
			if (!chkPrintAll.Checked) {
				strMessage = MainDisplay1.collectAllReadings("");
			} else {
				strMessage = MainDisplay1.collectAllReadings("ALL");
			}
			// PrintDocument1_PrintPage reads the report text from this hidden box, so it must be
			// filled before Print or the preview starts.
			rtbPrinting.Text = strMessage;
			strMessage = "";
			try {
				if (PrintDialog1.ShowDialog() == DialogResult.OK) {
					PrintDocument1.PrintController = new System.Drawing.Printing.StandardPrintController();
					PrintDocument1.Print();
				}
			} catch (Exception ex2) {
				System.Windows.Forms.MessageBox.Show(ex2.Message);
			}
		}

		private void btnPreview_Click(System.Object sender, System.EventArgs e)
		{
			string strMessage = "";
			if (!chkPrintAll.Checked) {
				strMessage = MainDisplay1.collectAllReadings("");
			} else {
				strMessage = MainDisplay1.collectAllReadings("ALL");
			}
			rtbPrinting.Text = strMessage;
			strMessage = "";

			try {
				//Set Default Margin on Page Settings
				printMargins = new System.Drawing.Printing.Margins(50, 50, 120, 50);
				PrintDocument1.DefaultPageSettings.Margins = printMargins;

				//set preview size
				PrintPreviewDialog1.Width = 800;
				PrintPreviewDialog1.Height = 800;

				//set preview location
				PrintPreviewDialog1.Top = this.Top;
				PrintPreviewDialog1.ShowDialog();
			} catch (Exception ex2) {
				System.Windows.Forms.MessageBox.Show(ex2.Message);
			}
		}

		/// <summary>
		/// Prepares the page for printing.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PrintDocument1_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			System.Drawing.Font printFont = new System.Drawing.Font("Lucida Console", 12);

			//workable height
			int workWidth;
			int workHeight;
			int maxLines;
			System.Drawing.Printing.PageSettings pageSettings = PrintDocument1.DefaultPageSettings;
			// Page size and margins are also in hundredths of an inch. Letter portrait at these
			// margins gives a height of 1100 - 120 - 50 = 930.
			workHeight = pageSettings.PaperSize.Height - pageSettings.Margins.Top - pageSettings.Margins.Bottom;
			// Both margins are taken off the width.
			workWidth = pageSettings.PaperSize.Width - pageSettings.Margins.Left - pageSettings.Margins.Right;

			int tabstop = 60;
			int startYOffset = 130;

			System.Drawing.Graphics grfx = e.Graphics;
			grfx.DrawRectangle(System.Drawing.Pens.White, new Rectangle(tabstop, startYOffset, workWidth, workHeight));

			//Calculate Printable Height
			//logic: if page is portrait orientation, use portrait printable area width as height
			//if page is landscape orientation, use landscape printable area width as height
			int temp;
			// In landscape the two extents are swapped so that height is measured along the short
			// side.
			if (PrintDocument1.DefaultPageSettings.Landscape) {
				temp = workHeight; //hold one value
				workHeight = workWidth;
				workWidth = temp; // switch them
			}

			//Calculate Max Lines, assumes Landscape and Portrait Orientation is correct
			maxLines = Convert.ToInt32(System.Math.Round(workHeight / (double)printFont.Height));

			// Print each line of the file.
			System.Drawing.RectangleF layoutArea = new System.Drawing.RectangleF(tabstop, startYOffset, workWidth, workHeight);
			System.Drawing.StringFormat strFormat;
			int lines;
			int count;
			if (!rtbPrinting.WordWrap)
            {
                strFormat = new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.NoWrap);
                strFormat.Trimming = System.Drawing.StringTrimming.EllipsisWord;
                // Page state is kept in m_firstLineOnPage between PrintPage calls, because each
                // call draws one page.
                for (count = m_firstLineOnPage; count <= Math.Min(m_firstLineOnPage + maxLines - 1, rtbPrinting.Lines.Length - 1); count += 1)
                {
                    //Print each line of the file.
                    e.Graphics.DrawString(rtbPrinting.Lines[count], printFont, Brushes.Black, new RectangleF(tabstop, startYOffset + printFont.Height * (count - m_firstLineOnPage), workWidth, printFont.Height), strFormat);
                }

                //move carat index to next line
                m_firstLineOnPage += maxLines;

                //check to see more pages need to be printed
                if (m_firstLineOnPage >= rtbPrinting.Lines.Length)
                {
                    e.HasMorePages = false;
                    // Reset to the start so that the next print or preview begins on the first
                    // line.
                    m_firstLineOnPage = 0;
                }
                else
                {
                    e.HasMorePages = true;
                }
            }
            else
            {
                //Set Title and Company Name Details
                Font myFont = new Font("Microsoft Sans Serif", 18, FontStyle.Bold);
                e.Graphics.DrawString("Brightline Optics", myFont, Brushes.Black, 140, 50);

                Font smallerFont = new Font("Microsoft Sans Serif", 14, FontStyle.Regular);
                e.Graphics.DrawString("Cable Plant Reporter", smallerFont, Brushes.Black, 500, 56);
                myFont.Dispose();
                smallerFont.Dispose();

                // Method will Fit the to the Current Setting Print Area
                strFormat = new StringFormat(StringFormatFlags.LineLimit);
                // MeasureString's first out value is the count of characters that fit, so from
                // here maxLines holds a character count, not a line count. Mid is 1-based, hence
                // the +1.
                e.Graphics.MeasureString(Strings.Mid(rtbPrinting.Text, m_firstCharOnPage + 1), printFont, new SizeF(workWidth, workHeight), strFormat, out maxLines, out lines); //estimate the number of lines that can fit into the page

                // check there aren't less than maxLines to print.

                if (m_firstCharOnPage + maxLines < rtbPrinting.Text.Length)
                {
                    // If the page would end inside a word, step back to the last space or newline.
                    // The +1 keeps that delimiter on this page. If no break is found, maxLines
                    // stays 1.
                    if (rtbPrinting.Text.Substring(m_firstCharOnPage + maxLines, 1) != " " & rtbPrinting.Text.Substring(m_firstCharOnPage + maxLines, 1) != "\n")
                    {
                        while (maxLines > 0 & (rtbPrinting.Text.Substring(m_firstCharOnPage + maxLines, 1) != " " & (rtbPrinting.Text.Substring(m_firstCharOnPage + maxLines, 1) != "\n")))
                        {
                            maxLines -= 1;
                        }
                        maxLines += 1;
                    }
                }
                // Draw this page's slice. m_firstCharOnPage then moves past it, so the next call
                // continues where this one stopped.
                e.Graphics.DrawString(rtbPrinting.Text.Substring(m_firstCharOnPage, maxLines), printFont, Brushes.Black, layoutArea, strFormat);//print in visibile area. 


                //move carat index to next line
                m_firstCharOnPage += maxLines;

                //check to see more pages need to be printed
                if (m_firstCharOnPage < rtbPrinting.Text.Length)
                {
                    e.HasMorePages = true;
                }
                else
                {
                    e.HasMorePages = false;
                    // Reset so that a later print or preview starts from the first character.
                    m_firstCharOnPage = 0;
                }
            }
			strFormat.Dispose();
			printFont.Dispose();
		}

		/// <summary>
		/// SHOWS THE CONNECTOR TYPE SETUP.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mnuSetupConnType_Click(System.Object sender, System.EventArgs e)
		{
			My.MyProject.Forms.frmSetup.ShowDialog();
		}

	}

}
