/*
 * Tests the meter menu items of frmMain against ports prepared by the UiTest helpers. Meter sets
 * up a port that answers with the given options (sample readings, test mode, source level, clock).
 * SilentPort sets up one that opens but answers nothing, and a port never prepared does not open
 * at all. Most tests first connect through the connected helper, because the later menu items act
 * on the port and state that check leaves behind. Each item is answered with Click("OK"), and the
 * recorded message texts must match exactly, trailing spaces included.
 */
using System;
using System.IO;
using System.Linq;
using FenneVex;
using Xunit;

public class MeterTests : UiTest
{
	/// <summary>
	/// The expected messages, matched exactly: NO_PORT appears when the port will not open,
	/// NO_METER when it opens but no meter answers, and NOT_TEST_MODE when a test-mode option is
	/// used while the meter is not in test mode.
	/// </summary>
	private const string CONNECTED = " Meter is connected!  ";
	private const string NO_PORT = "Communication Error!\r\nRecheck the COM Port settings and try again.  ";
	private const string NO_METER = "Communication Error!\r\nRecheck the connection and try again.  ";
	private const string NOT_TEST_MODE = "Make sure the Meter is in Test Mode!  ";
	private static readonly string SAMPLE = Path.Combine(Bin, "readings.txt");

	/// <summary>
	/// Prepares a meter on COM1 with the given options, starts on COM1 and requires that Check
	/// Meter Connection answers CONNECTED; tests that need a working link start here.
	/// </summary>
	private frmMain connected(string options)
	{
		Meter("COM1", options);
		frmMain form = Start("COM1");
		Assert.Equal(new[] { CONNECTED }, Step(form.mnuCheckMeterConnection.PerformClick, Click("OK")));
		return form;
	}

	[Fact]
	public void CheckIfMeterIsConnectedAnswersForAMeterAnEmptyPortAndNoPort()
	{
		SilentPort("COM3");
		frmMain form = connected("--data " + SAMPLE);
		// A port that no longer opens: Check Database Status says so.
		File.Delete(Path.Combine(Dir, "COM1"));
		Assert.Equal(new[] { NO_PORT }, Step(form.mnuCheckDBstatus.PerformClick, Click("OK")));
		// Each form is disposed before the next one is started on another port.
		form.Dispose();
		form = Start("COM3");
		// COM3 opens but stays silent, so the check reports NO_METER rather than NO_PORT.
		Assert.Equal(new[] { NO_METER }, Step(form.mnuCheckMeterConnection.PerformClick, Click("OK")));
		// Not connected now: Check Database Status does nothing.
		Assert.Empty(Step(form.mnuCheckDBstatus.PerformClick));
		form.Dispose();
		form = Start("COM4");
		// COM4 was never prepared, so the check reports NO_PORT.
		Assert.Equal(new[] { NO_PORT }, Step(form.mnuCheckMeterConnection.PerformClick, Click("OK")));
	}

	[Fact]
	public void SelectComPortStoresThePortAndProbesTheMeter()
	{
		Meter("COM1", "--data " + SAMPLE);
		frmMain form = Start("COM4");
		Assert.Equal(new[] { CONNECTED }, Step(form.mnuCOMport1.PerformClick, Click("OK")));
		// Selecting a port saves it in settings and shows it in the menu caption.
		Assert.Equal("COM1", FenneVex.My.MySettingsProperty.Settings.COMport);
		Assert.Equal("Select COM Port (COM1)", form.SelectCOMPORTToolStripMenuItem.Text);
		Assert.Equal(new[] { NO_PORT }, Step(form.mnuCOMport2.PerformClick, Click("OK")));
		// The caption changes to COM2 even though the probe failed, so the selection is kept
		// whatever the probe answers.
		Assert.Equal("Select COM Port (COM2)", form.SelectCOMPORTToolStripMenuItem.Text);
	}

	[Fact]
	public void FirstStartSearchesThePortsAndFindsTheMeter()
	{
		// A listed port that does not open, searched before the meter's: the search goes on.
		File.Delete("/dev/ttyACM0");
		// The link points to a target that does not exist, so the listed port name is present but
		// does not open.
		symlink("/dev/no-such-port", "/dev/ttyACM0");
		Meter("/dev/ttyUSB0", "--data " + SAMPLE);
		frmMain form = null;
		// An empty port setting makes the start search the ports; the first message is the search
		// result, and Do captures the form it creates.
		Assert.Equal(CONNECTED, Step(() => Start(""), Click("OK"), Do<frmMain>(f => form = f))[0]);
		// The 6 readings saved match the six lines of readings.txt that the download test counts.
		Assert.Equal(new[] { "There are 6 readings saved in the Database\rThere are 994 Database spaces available.  " }, Step(form.mnuCheckDBstatus.PerformClick, Click("OK")));
		// Removes the broken link so that it does not affect later tests.
		File.Delete("/dev/ttyACM0");
	}

	[Fact]
	public void FirstStartWithNoMeterOnAnyPortGivesTheError()
	{
		SilentPort("/dev/ttyUSB0");
		frmMain form = null;
		Assert.StartsWith("Communication Error!\r\nPlease check the Meter connection", Step(() => Start(""), Click("OK"), Do<frmMain>(f => form = f))[0]);
		// When the search finds no meter, the form is left unconnected and Check Database Status
		// shows nothing.
		Assert.Empty(Step(form.mnuCheckDBstatus.PerformClick));
	}

	[Fact]
	public void DownloadDatabaseShowsTheReadingsToSaveAndPrint()
	{
		frmMain form = connected("--data " + SAMPLE);
		var seen = Step(form.mnuDownloadReadings.PerformClick, () => form.mnuFile.Enabled, Click("OK"), Click("OK"));
		Assert.StartsWith("The Computer is about to download the data from the Meter Database\rThere are 6 Data readings", seen[0]);
		Assert.Equal("Database has been successfully downloaded!  ", seen[1]);
		Assert.Equal(6, form.MainDisplay1.lvReadings.Items.Count);
		// The second row's value column holds the value of the second sample reading.
		Assert.Equal("-3.10", form.MainDisplay1.lvReadings.Items[1].SubItems[4].Text);
		Assert.True(form.btnPreview.Enabled && form.btnPrintReading.Enabled);

		// With no file open, Save asks for a name; once saved, the close asks nothing.
		string path = Path.Combine(Dir, "download.rdg");
		Step(form.mnuSaveFile.PerformClick, FileName(path, "Save"));
		// In the saved file three header lines come before the readings, which match the sample
		// lines one for one.
		Assert.Equal(File.ReadAllLines(SAMPLE), File.ReadAllLines(path).Skip(3).Take(6));
		// A successful save clears the changes flag, so closing asks no question.
		Assert.Empty(Step(form.Close));
	}

	[Fact]
	public void TestModeOptionsReadAndChangeTheMeter()
	{
		frmMain form = connected("--data " + SAMPLE + " --test-mode --source -1.00");
		Func<Action, string> ask = click => Step(click, Click("OK")).Single();
		// The order matters: each item changes the meter's state, and the next Meter Data reading
		// shows the effect.
		Assert.Equal("Meter Data 1310nm -03.35dB", ask(form.mnuMeterData.PerformClick));
		Assert.Equal("Wavelength has been changed!  ", ask(form.mnuChangeWavelength.PerformClick));
		Assert.Equal("Meter Data 1490nm -03.10dB", ask(form.mnuMeterData.PerformClick));
		Assert.Equal("Unit of Measurement has been changed!  ", ask(form.mnuChangeMode.PerformClick));
		Assert.Equal("Meter Data 1490nm-03.10dBm", ask(form.mnuMeterData.PerformClick));
		// Zero Reference is refused while the unit is dBm; switching the unit back lets it work.
		Assert.Equal("Meter Not in DB Mode!  ", ask(form.mnuZeroReference.PerformClick));
		ask(form.mnuChangeMode.PerformClick);
		Assert.Equal("Wavelength has been zeroed out!  ", ask(form.mnuZeroReference.PerformClick));
		Assert.Equal("Meter Data 1490nm  00.00dB", ask(form.mnuMeterData.PerformClick));
	}

	[Fact]
	public void TestModeOptionsOutOfTestModeAskForIt()
	{
		frmMain form = connected("--data " + SAMPLE);
		Func<Action, string> ask = click => Step(click, Click("OK")).Single();
		// Out of test mode, Meter Data gives the same warning with one extra leading space.
		Assert.Equal(" " + NOT_TEST_MODE, ask(form.mnuMeterData.PerformClick));
		Assert.Equal(NOT_TEST_MODE, ask(form.mnuChangeWavelength.PerformClick));
		Assert.Equal(NOT_TEST_MODE, ask(form.mnuChangeMode.PerformClick));
		// Zero Reference words its warning differently, ending in a full stop.
		Assert.Equal("Make sure the Meter is in Test Mode.  ", ask(form.mnuZeroReference.PerformClick));
	}

	[Fact]
	public void ClockItemsShowTheComputerAndMeterClocksAndSetTheMeterClock()
	{
		frmMain form = connected("--data " + SAMPLE + " --clock 08301107");
		Func<Action, string> ask = click => Step(click, Click("OK")).Single();
		Assert.StartsWith("Current local time: " + DateTime.Now.ToString("M/d/yyyy"), ask(form.ComputerClockToolStripMenuItem.PerformClick));
		// The reading shows the meter clock set by the --clock option, with its time and date on
		// separate lines.
		Assert.Equal("Current Time in Meter \rTime   08:30\rDate   07-11", ask(form.MeterClockToolStripMenuItem.PerformClick));
		DateTime now = DateTime.Now;
		Assert.Equal("Time and Date in meter now set to " + now.ToString("HH:mm MM/dd"), ask(form.SetMeterClockToComputerClockToolStripMenuItem.PerformClick));
		// After the set, the meter shows the computer's time as HH:mm and its date in day-month
		// order.
		Assert.Equal("Current Time in Meter \rTime   " + now.ToString("HH:mm") + "\rDate   " + now.ToString("dd-MM"), ask(form.MeterClockToolStripMenuItem.PerformClick));

		// On a port that does not open, both meter clock items say so.
		ask(form.mnuCOMport4.PerformClick);
		Assert.Equal(NO_PORT, ask(form.MeterClockToolStripMenuItem.PerformClick));
		Assert.Equal(NO_PORT, ask(form.SetMeterClockToComputerClockToolStripMenuItem.PerformClick));
	}
}
