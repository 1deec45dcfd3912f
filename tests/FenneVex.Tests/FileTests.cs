/*
 * Drives frmMain through its file menu from start to finish: it opens a readings file into
 * MainDisplay, saves edits back to it, uses Save As, answers the unsaved-changes prompts, edits
 * connector types and builds the report text. Each test starts a form with the UiTest helpers and
 * passes Step the action plus the answers to the dialogs it raises, in the order they come.
 * Assertions read the display's controls and getChangesMade and also compare files on disk, so the
 * file layout and the exact prompt texts, trailing spaces included, are part of what is checked.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FenneVex;
using Xunit;

public class FileTests : UiTest
{
	/// <summary>
	/// Starts the form on COM1 and opens the given path through the Open menu, answering its file
	/// dialog with that path; later tests reopen the same path this way to check what a save wrote.
	/// </summary>
	private frmMain openFile(string path)
	{
		frmMain form = Start("COM1");
		Step(form.mnuOpenFile.PerformClick, FileName(path, "Open"));
		return form;
	}

	[Fact]
	public void OpenShowsASavedFileAndSaveWritesTheEditsToIt()
	{
		string path = ReadingsFile("job7.rdg", "JOB-7", 3);
		frmMain form = openFile(path);
		MainDisplay display = form.MainDisplay1;
		Assert.Equal("JOB-7", display.getJobID());
		Assert.Equal("LC", display.cboConnType.Text);
		Assert.Equal(3, display.lvReadings.Items.Count);
		// The second row's sub-items follow the list view's column order: number, date, time,
		// wavelength in nm, value and unit.
		Assert.Equal(new[] { "2", "12/01/2026", "09:02:00", "1550", "-0.12", "dB" }, display.lvReadings.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
		// A freshly loaded file must count as unchanged, even though loading fills the job ID and
		// connector type controls.
		Assert.False(display.getChangesMade());
		Assert.True(form.btnPreview.Enabled && form.btnPrintReading.Enabled);

		display.txtJobID.Text = "JOB-8";
		display.cboConnType.Text = "SC";
		Assert.True(display.getChangesMade());
		// With a file already open, Save writes back to that path without showing any dialog, so
		// Step records nothing.
		Assert.Empty(Step(form.mnuSaveFile.PerformClick));
		Assert.False(display.getChangesMade());

		// Reopening from disk proves that the edits were written to the file and not just kept in
		// the controls.
		form = openFile(path);
		Assert.Equal("JOB-8", form.MainDisplay1.getJobID());
		Assert.Equal("SC", form.MainDisplay1.cboConnType.Text);
		Assert.Equal(3, form.MainDisplay1.lvReadings.Items.Count);
	}

	[Fact]
	public void OpenOfAFileThatIsNotOneGivesFileLoadError()
	{
		string path = Path.Combine(Dir, "notes.rdg");
		File.WriteAllText(path, "shopping list\r\n");
		frmMain form = Start("COM1");
		var seen = Step(form.mnuOpenFile.PerformClick, FileName(path, "Open"), Click("OK"));
		// The error text is the second entry that the step records.
		Assert.Equal("notes.rdg is not a meter readings file.  ", seen[1]);
		Assert.False(form.btnPreview.Enabled || form.btnPrintReading.Enabled);
	}

	[Fact]
	public void SaveAsOffersTheJobIDAsTheFileName()
	{
		frmMain form = openFile(ReadingsFile("job7.rdg", "JOB-7", 2));
		string offered = null;
		string copy = Path.Combine(Dir, "copy.rdg");
		// The callback records the name that the save dialog offers, which is the job ID with no
		// extension.
		Step(form.mnuSaveAs.PerformClick, FileName(copy, "Save", name => offered = name));
		Assert.Equal("JOB-7", offered);
		// Save As writes exactly the text that saveFiberReadings returns.
		Assert.Equal(form.MainDisplay1.saveFiberReadings(), File.ReadAllText(copy));
	}

	[Fact]
	public void SaveWithNoReadingsWritesNothing()
	{
		frmMain form = Start("COM1");
		// With no readings, saveFiberReadings returns "EMPTY"; after that, Save shows nothing and
		// Save As creates no file, even though a name was given.
		Assert.Equal("EMPTY", form.MainDisplay1.saveFiberReadings());
		Assert.Empty(Step(form.mnuSaveFile.PerformClick));
		string path = Path.Combine(Dir, "empty.rdg");
		Step(form.mnuSaveAs.PerformClick, FileName(path, "Save"));
		Assert.False(File.Exists(path));
	}

	[Fact]
	public void UnsavedEditsAreOfferedForSavingOnExitCloseAndOpen()
	{
		const string question = "Changes have Not been Saved! Would you like to Save?   ";
		string path = ReadingsFile("job7.rdg", "JOB-7", 2);
		string saved = File.ReadAllText(path);

		frmMain form = openFile(path);
		form.MainDisplay1.txtJobID.Text = "NO";
		// After No the form closes without saving, so the file keeps the text read before the
		// edit.
		Assert.Equal(new[] { question }, Step(form.mnuExit.PerformClick, Click("No")));
		Assert.True(form.IsDisposed);
		Assert.Equal(saved, File.ReadAllText(path));

		form = openFile(path);
		form.MainDisplay1.txtJobID.Text = "YES";
		Assert.Equal(new[] { question }, Step(form.Close, Click("Yes")));
		// Yes on close saves to the open file, where the job ID is stored as a "JOB ID=" line.
		Assert.Contains("JOB ID=YES\r\n", File.ReadAllText(path));

		// Open with unsaved edits: Yes saves them before the next file is chosen.
		form = openFile(path);
		form.MainDisplay1.cboConnType.Text = "ST";
		var seen = Step(form.mnuOpenFile.PerformClick, Click("Yes"), FileName(path, "Open"));
		// Opening with unsaved edits asks with its own wording, which differs from the exit and
		// close question above.
		Assert.StartsWith("Database has Not been Saved! Would you like to Save?", seen[0]);
		Assert.Equal("ST", form.MainDisplay1.cboConnType.Text);
		Assert.False(form.MainDisplay1.getChangesMade());
		// No leaves the file as it is, and does not ask again on close.
		form.MainDisplay1.cboConnType.Text = "FC";
		Step(form.mnuOpenFile.PerformClick, Click("No"), FileName(path, "Open"));
		Assert.Equal("ST", form.MainDisplay1.cboConnType.Text);
	}

	[Fact]
	public void SetConnectorTypeAddsAndRemovesTypesInTheDropDown()
	{
		frmMain form = Start("COM1");
		ComboBox types = form.MainDisplay1.cboConnType;
		// These are the five connector types that a new form lists, in this order.
		Assert.Equal(new[] { "SC", "ST", "FC", "LC", "MT-RJ" }, types.Items.Cast<string>());
		Step(form.mnuSetConnType.PerformClick, Do<frmSetup>(f => {
			f.txtConnType.Text = "E2000";
			f.btnAdd.PerformClick();
			Assert.Contains("E2000", types.Items.Cast<string>());
			f.lstConnTypes.SelectedItem = "ST";
			f.btnRemove.PerformClick();
			Assert.DoesNotContain("ST", types.Items.Cast<string>());
			f.btnClose.PerformClick();
		}));
		// The list is written to ConnectorTypes.txt in its final order: the added type comes last
		// and the removed one is gone.
		Assert.Equal(new[] { "SC", "FC", "LC", "MT-RJ", "E2000" }, File.ReadAllLines(Path.Combine(Dir, "ConnectorTypes.txt")));
		Assert.False(form.MainDisplay1.getChangesMade());
	}

	[Fact]
	public void ReportHoldsTheUserJobAndAllOrOnlyTheSelectedReadings()
	{
		// The company name is taken from settings, so it is set before the form builds the report.
		FenneVex.My.MySettingsProperty.Settings.companyName = "Acme Fiber";
		frmMain form = openFile(ReadingsFile("job7.rdg", "JOB-7", 3));
		MainDisplay display = form.MainDisplay1;
		display.lvReadings.Items[1].Selected = true;
		string[] all = display.collectAllReadings("ALL").Split(new[] { "\r\n" }, System.StringSplitOptions.None);
		Assert.Equal("Company:        Acme Fiber", all[0]);
		Assert.Equal("Job ID:         JOB-7", all[3]);
		Assert.Equal("Connector Type: LC", all[4]);
		Assert.StartsWith("Date:           " + System.DateTime.Now.ToString("MM/dd/yyyy"), all[5]);
		Assert.Equal("No.   Date        Time      Wavelength  Value     Unit", all[7]);
		Assert.Equal("1     12/01/2026  09:01:00  1310        -0.11     dB", all[8]);
		// Twelve pieces: eight header lines, three readings, and an empty string after the last
		// line break.
		Assert.Equal(12, all.Length);
		// An argument other than "ALL" includes only the selected rows, so after the same eight
		// header lines only reading 2 remains, plus the trailing empty piece.
		string[] selected = display.collectAllReadings("").Split(new[] { "\r\n" }, System.StringSplitOptions.None);
		Assert.Equal(new[] { "2     12/01/2026  09:02:00  1550        -0.12     dB", "" }, selected.Skip(8));
	}
}
