using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using FenneVex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the real forms as a user does. Each dialog that a step opens is answered in turn from a
/// WinForms timer, which ticks inside the dialog's modal loop. Each test runs in a new working
/// directory, which is the program's application directory, with the meter stand-in's ports in it.
/// </summary>
public abstract class UiTest : IDisposable
{
	private static readonly List<Process> meters = new List<Process>();
	protected static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
	protected readonly string Dir = Path.Combine(Path.GetTempPath(), "meter-test-" + Guid.NewGuid().ToString("N"));

	protected UiTest()
	{
		Dispose();
		Directory.CreateDirectory(Dir);
		File.Copy(Path.Combine(Bin, "ConnectorTypes.txt"), Path.Combine(Dir, "ConnectorTypes.txt"));
		Environment.CurrentDirectory = Dir;
	}

	public void Dispose()
	{
		foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) {
			form.Dispose();
		}
		foreach (Process meter in meters) {
			meter.Kill();
			meter.WaitForExit();
		}
		meters.Clear();
	}

	/// <summary>Opens the main window, with the COM port setting given, or the saved one for null.</summary>
	protected static frmMain Start(string comPort)
	{
		if (comPort != null) {
			FenneVex.My.MySettingsProperty.Settings.COMport = comPort;
		}
		frmMain form = FenneVex.My.MyProject.Forms.frmMain;
		form.Show();
		Application.DoEvents();
		return form;
	}

	/// <summary>Starts the meter stand-in on a port, and waits until it is linked.</summary>
	protected void Meter(string port, string options = "")
	{
		var start = new ProcessStartInfo("mono", "\"" + Path.Combine(Bin, "MeterStandIn.exe") + "\" " + port + " " + options) {
			UseShellExecute = false, WorkingDirectory = Dir, RedirectStandardOutput = true
		};
		Process meter = Process.Start(start);
		meters.Add(meter);
		Assert.StartsWith("Meter stand-in on", meter.StandardOutput.ReadLine());
	}

	[DllImport("libc")] private static extern int posix_openpt(int flags);
	[DllImport("libc")] private static extern int grantpt(int fd);
	[DllImport("libc")] private static extern int unlockpt(int fd);
	[DllImport("libc")] private static extern IntPtr ptsname(int fd);
	[DllImport("libc")] private static extern int open(string path, int flags);
	[DllImport("libc")] protected static extern int symlink(string target, string link);

	/// <summary>A port that opens, with no meter on it: a name in the working directory, or a path.</summary>
	protected void SilentPort(string port)
	{
		int far = posix_openpt(0x102);
		grantpt(far);
		unlockpt(far);
		string near = Marshal.PtrToStringAnsi(ptsname(far));
		open(near, 0x102);
		symlink(near, Path.Combine(Dir, port));
	}

	/// <summary>A saved readings file, in the format that File > Save writes.</summary>
	protected string ReadingsFile(string name, string jobID, int count)
	{
		string path = Path.Combine(Dir, name);
		var lines = new List<string> { "JOB ID=" + jobID, "CONNECTOR TYPE=LC", "START" };
		for (int i = 1; i <= count; i++) {
			lines.Add(i + ",12/01/2026,09:" + (i % 60).ToString("00") + ":00," + (i % 2 == 0 ? "1550" : "1310") + ",-0." + (10 + i) + ",dB");
		}
		lines.Add("END");
		File.WriteAllLines(path, lines);
		return path;
	}

	/// <summary>
	/// Runs a user action, answers the dialogs it opens in order, then keeps the window running
	/// until the condition holds. Returns the text of each dialog: a message box's message, or
	/// another dialog's title.
	/// </summary>
	protected static List<string> Step(Action action, params Func<Form, bool>[] answers)
	{
		return Step(action, () => true, answers);
	}

	protected static List<string> Step(Action action, Func<bool> until, params Func<Form, bool>[] answers)
	{
		var seen = new List<string>();
		var handled = new HashSet<Form>(Application.OpenForms.Cast<Form>().Where(f => f.Visible));
		var queue = new Queue<Func<Form, bool>>(answers);
		Form dialog = null;
		var timer = new System.Windows.Forms.Timer { Interval = 50 };
		timer.Tick += (s, e) => {
			if (dialog == null) {
				dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !handled.Contains(f));
				if (dialog == null) {
					return;
				}
				handled.Add(dialog);
				FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
				seen.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
			}
			if (queue.Count == 0) {
				seen.Add("(unanswered)");
				dialog.Close();
				dialog = null;
			} else if (queue.Peek()(dialog)) {
				queue.Dequeue();
				dialog = null;
			}
		};
		timer.Start();
		try {
			action();
			DateTime end = DateTime.Now.AddSeconds(60);
			while ((queue.Count > 0 || !until()) && DateTime.Now < end) {
				Application.DoEvents();
				Thread.Sleep(20);
			}
		} finally {
			timer.Dispose();
		}
		Assert.True(queue.Count == 0, "Dialogs not shown, after: " + string.Join(" | ", seen));
		return seen;
	}

	private static T find<T>(Control parent, Func<T, bool> match) where T : Control
	{
		foreach (Control child in parent.Controls) {
			T found = child as T;
			if (found != null && match(found)) {
				return found;
			}
			found = find(child, match);
			if (found != null) {
				return found;
			}
		}
		return null;
	}

	/// <summary>Clicks a dialog's button, such as Yes, No or OK.</summary>
	protected static Func<Form, bool> Click(string button)
	{
		return f => {
			find<Button>(f, b => b.Text.Replace("&", "") == button).PerformClick();
			return true;
		};
	}

	/// <summary>Types a path in a file dialog and clicks its Save or Open button.</summary>
	protected static Func<Form, bool> FileName(string path, string button, Action<string> offered = null)
	{
		return f => {
			ComboBox name = find<ComboBox>(f, c => c.DropDownStyle == ComboBoxStyle.DropDown);
			offered?.Invoke(name.Text);
			name.Text = path;
			return Click(button)(f);
		};
	}

	protected static Func<Form, bool> Do<T>(Action<T> action) where T : Form
	{
		return f => {
			action((T)f);
			return true;
		};
	}
}
