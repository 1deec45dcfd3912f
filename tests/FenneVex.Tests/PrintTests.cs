/*
 * Checks printing from frmMain on a readings file opened from disk. Print Preview is driven
 * through the PrintPreviewDialog. The preview helper waits until the preview control has page
 * images, then counts them and can scan the first page for ink near the right edge. Printing
 * itself is checked outside the program: the test polls lpstat until the queue is empty, reads the
 * PDF that appears in the user's PDF folder, and inspects it with pdftotext and pdfinfo.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using FenneVex;
using Xunit;

public class PrintTests : UiTest
{
	/// <summary>
	/// Printed pages are expected to appear as PDF files in this folder, which the print test
	/// empties first.
	/// </summary>
	private static readonly string PDF = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

	private frmMain openFile(int readings)
	{
		FenneVex.My.MySettingsProperty.Settings.companyName = "Acme Fiber";
		frmMain form = Start("COM1");
		Step(form.mnuOpenFile.PerformClick, FileName(ReadingsFile("job9.rdg", "JOB-9", readings), "Open"));
		return form;
	}

	/// <summary>
	/// Runs the program without a shell and returns everything it wrote to standard output, once it
	/// has exited.
	/// </summary>
	private static string run(string program, string arguments)
	{
		var start = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
		using (Process process = Process.Start(start)) {
			string output = process.StandardOutput.ReadToEnd();
			process.WaitForExit();
			return output;
		}
	}

	/// <summary>Clicks Print Preview, waits until the preview is drawn, closes it and returns its number of pages.</summary>
	private static int preview(frmMain form, Action<Bitmap> firstPage = null)
	{
		// The non-public page_infos field of the preview control is read to learn when page images
		// exist and how many there are.
		FieldInfo shown = typeof(PrintPreviewControl).GetField("page_infos", BindingFlags.NonPublic | BindingFlags.Instance);
		int pages = 0;
		Step(form.btnPreview.PerformClick, f => {
			var infos = (PreviewPageInfo[])shown.GetValue(((PrintPreviewDialog)f).PrintPreviewControl);
			// Returns false while the pages are not there yet; once they are read, the dialog is
			// closed and true is returned.
			if (infos == null) {
				return false;
			}
			pages = infos.Length;
			firstPage?.Invoke((Bitmap)infos[0].Image);
			f.Close();
			return true;
		});
		return pages;
	}

	[Fact]
	public void PrintPreviewShowsTheReportPagesOfAllOrTheSelectedReadings()
	{
		frmMain form = openFile(80);
		form.MainDisplay1.lvReadings.Items[4].Selected = true;
		// Reading 5 is selected and print-all is off, so the report holds that one row and fits on
		// one page.
		Assert.Equal(1, preview(form));
		Assert.Contains("5     12/01/2026  09:05:00  1310", form.rtbPrinting.Text);
		Assert.DoesNotContain("09:06:00", form.rtbPrinting.Text);

		form.chkPrintAll.Checked = true;
		int pages = preview(form);
		Assert.True(pages > 1, pages + " pages");
		Assert.Contains("80    12/01/2026  09:20:00  1550", form.rtbPrinting.Text);

		// A job ID too long for a line wraps inside the paper: its ink reaches the last 12% of the
		// page's width but not the last 4%.
		form.MainDisplay1.txtJobID.Text = new string('W', 150);
		var ink = new int[2];
		preview(form, page => {
			// The scan covers the columns from 88% of the width to the right edge; on a page 850
			// pixels wide, columns 748 to 815 count into ink[0] and 816 to 849 into ink[1].
			for (int x = page.Width * 88 / 100; x < page.Width; x++) {
				for (int y = 0; y < page.Height; y++) {
					Color pixel = page.GetPixel(x, y);
					// A pixel counts as ink when it is mostly opaque and darker than half
					// brightness.
					ink[x < page.Width * 96 / 100 ? 0 : 1] += pixel.A > 128 && pixel.GetBrightness() < 0.5f ? 1 : 0;
				}
			}
		});
		Assert.True(ink[0] > 0);
		Assert.Equal(0, ink[1]);
	}

	[Fact]
	public void PrintReportBetweenTwoPreviewsPrintsAllTheReadingsOnceOverSeveralPages()
	{
		Directory.CreateDirectory(PDF);
		// Old PDFs are removed so that exactly one file can result from this print.
		foreach (string old in Directory.GetFiles(PDF, "*.pdf")) {
			File.Delete(old);
		}
		frmMain form = openFile(80);
		form.chkPrintAll.Checked = true;
		int pages = preview(form);
		Assert.Equal(new[] { "Print" }, Step(form.btnPrintReading.PerformClick, Click("OK")));
		// A second preview after printing gives the same page count.
		Assert.Equal(pages, preview(form));

		// Once no job waits for the printer, every printed page has landed.
		string[] printed = { };
		// Polls for up to 300 times 100 ms, about 30 seconds, and reads the folder only after
		// lpstat -o reports no pending jobs.
		for (int i = 0; i < 300 && printed.Length == 0; i++) {
			Thread.Sleep(100);
			if (run("lpstat", "-o") == "") {
				printed = Directory.GetFiles(PDF, "*.pdf");
			}
		}
		string pdf = Assert.Single(printed);
		// Runs of whitespace in the extracted text are collapsed into single spaces, so the padded
		// report columns can be matched as plain phrases.
		string text = Regex.Replace(run("pdftotext", "-layout \"" + pdf + "\" -"), @"\s+", " ");
		Assert.Contains("Company: Acme Fiber", text);
		Assert.Contains("Job ID: JOB-9", text);
		Assert.Contains(" 1 12/01/2026 09:01:00 1310 -0.11 dB", text);
		Assert.Contains(" 80 12/01/2026 09:20:00 1550 -0.90 dB", text);
		Assert.Matches(@"Pages:\s+2\n", run("pdfinfo", "\"" + pdf + "\""));
	}
}
