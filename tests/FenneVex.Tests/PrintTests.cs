using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using FenneVex;
using Xunit;

public class PrintTests : UiTest
{
	private static readonly string PDF = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

	private frmMain openFile(int readings)
	{
		FenneVex.My.MySettingsProperty.Settings.companyName = "Acme Fiber";
		frmMain form = Start("COM1");
		Step(form.mnuOpenFile.PerformClick, FileName(ReadingsFile("job9.rdg", "JOB-9", readings), "Open"));
		return form;
	}

	private static string run(string program, string arguments)
	{
		var start = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
		using (Process process = Process.Start(start)) {
			string output = process.StandardOutput.ReadToEnd();
			process.WaitForExit();
			return output;
		}
	}

	[Fact]
	public void PrintPreviewShowsTheReportPagesOfAllOrTheSelectedReadings()
	{
		frmMain form = openFile(80);
		form.MainDisplay1.lvReadings.Items[4].Selected = true;
		int pages = 0;
		bool done = false;
		form.PrintDocument1.BeginPrint += (s, e) => { pages = 0; done = false; };
		form.PrintDocument1.PrintPage += (s, e) => pages++;
		form.PrintDocument1.EndPrint += (s, e) => done = true;
		Func<Form, bool> preview = f => {
			if (!done) {
				return false;
			}
			f.Close();
			return true;
		};

		Step(form.btnPreview.PerformClick, preview);
		Assert.Equal(1, pages);
		Assert.Contains("5     12/01/2026  09:05:00  1310", form.rtbPrinting.Text);
		Assert.DoesNotContain("09:06:00", form.rtbPrinting.Text);

		form.chkPrintAll.Checked = true;
		Step(form.btnPreview.PerformClick, preview);
		Assert.True(pages > 1, pages + " pages");
		Assert.Contains("80    12/01/2026  09:20:00  1550", form.rtbPrinting.Text);
	}

	[Fact]
	public void PrintReportPrintsAllTheReadingsOverSeveralPages()
	{
		Directory.CreateDirectory(PDF);
		foreach (string old in Directory.GetFiles(PDF, "*.pdf")) {
			File.Delete(old);
		}
		frmMain form = openFile(80);
		form.chkPrintAll.Checked = true;
		Assert.Equal(new[] { "Print" }, Step(form.btnPrintReading.PerformClick, Click("OK")));

		string pdf = null;
		for (int i = 0; i < 300 && pdf == null; i++) {
			Thread.Sleep(100);
			pdf = Directory.GetFiles(PDF, "*.pdf").FirstOrDefault();
		}
		Assert.NotNull(pdf);
		Thread.Sleep(1000);
		string text = Regex.Replace(run("pdftotext", "-layout \"" + pdf + "\" -"), @"\s+", " ");
		Assert.Contains("Company: Acme Fiber", text);
		Assert.Contains("Job ID: JOB-9", text);
		Assert.Contains(" 1 12/01/2026 09:01:00 1310 -0.11 dB", text);
		Assert.Contains(" 80 12/01/2026 09:20:00 1550 -0.90 dB", text);
		Assert.Matches(@"Pages:\s+2\n", run("pdfinfo", "\"" + pdf + "\""));
	}
}
