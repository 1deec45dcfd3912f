// Stand-in for the fiber-optic power meter, a device: not the meter's firmware, only enough of
// it for the program to run. It listens on a pseudo-terminal, linked under a port name, and
// answers the program's one-character commands from its own state: the stored readings of a
// data file, a clock, and in test mode a live reading worked out from a source level, the
// wavelength, the unit and the zeroed reference.
//
//   mono MeterStandIn.exe PORT [--data FILE] [--test-mode] [--source DBM] [--clock HHmmMMdd]
//
// PORT is COM1 (a link in the working directory) or /dev/ttyUSB0. The program opens the port
// under Mono only with ptyfix.so in LD_PRELOAD.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

internal static class MeterStandIn
{
	private const int O_RDWR = 2;
	private const int O_NOCTTY = 0x100;
	private const int CAPACITY = 1000;
	private static readonly int[] WAVELENGTHS = { 1310, 1490, 1550, 1625 };
	// Loss of the fiber under test at each wavelength, in dB.
	private static readonly double[] LOSSES = { 2.35, 2.10, 1.85, 2.05 };

	[DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
	[DllImport("libc", SetLastError = true)] private static extern int grantpt(int fd);
	[DllImport("libc", SetLastError = true)] private static extern int unlockpt(int fd);
	[DllImport("libc")] private static extern IntPtr ptsname(int fd);
	[DllImport("libc", SetLastError = true)] private static extern int open(string path, int flags);
	[DllImport("libc", SetLastError = true)] private static extern IntPtr read(int fd, byte[] buf, IntPtr count);
	[DllImport("libc", SetLastError = true)] private static extern IntPtr write(int fd, byte[] buf, IntPtr count);
	[DllImport("libc")] private static extern int tcgetattr(int fd, byte[] termios);
	[DllImport("libc")] private static extern int tcsetattr(int fd, int when, byte[] termios);
	[DllImport("libc")] private static extern void cfmakeraw(byte[] termios);
	[DllImport("libc", SetLastError = true)] private static extern int symlink(string target, string link);
	[DllImport("libc")] private static extern int unlink(string path);

	private static int master;
	private static string[] readings = new string[0];
	private static bool testMode;
	private static double sourceLevel = -1.0;
	private static int wavelength;
	private static bool unitDbm;
	private static readonly double[] references = new double[WAVELENGTHS.Length];
	private static TimeSpan clockOffset = TimeSpan.Zero;
	private static string clockDigits;
	private static char? clockDigit;

	private static int Main(string[] args)
	{
		string port = args[0];
		for (int i = 1; i < args.Length; i++) {
			if (args[i] == "--data") readings = File.ReadAllLines(args[++i]).Where(l => l.Trim() != "").ToArray();
			else if (args[i] == "--test-mode") testMode = true;
			else if (args[i] == "--source") sourceLevel = double.Parse(args[++i], CultureInfo.InvariantCulture);
			else if (args[i] == "--clock") setClock(args[++i]);
		}

		master = posix_openpt(O_RDWR | O_NOCTTY);
		if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0) {
			Console.Error.WriteLine("No pseudo-terminal: error " + Marshal.GetLastWin32Error());
			return 1;
		}
		string far = Marshal.PtrToStringAnsi(ptsname(master));
		// The stand-in holds the far end open itself: the program closes and reopens the port
		// for nearly every step, and the pty would hang up if nobody held it.
		int farEnd = open(far, O_RDWR | O_NOCTTY);
		byte[] termios = new byte[256];
		tcgetattr(farEnd, termios);
		cfmakeraw(termios);
		tcsetattr(farEnd, 0, termios);
		unlink(port);
		if (symlink(far, port) != 0) {
			Console.Error.WriteLine("Cannot link " + port + ": error " + Marshal.GetLastWin32Error());
			return 1;
		}
		Console.WriteLine("Meter stand-in on " + port + " (" + far + "), " + readings.Length + " readings" + (testMode ? ", test mode" : ""));

		byte[] buffer = new byte[1];
		while ((long)read(master, buffer, (IntPtr)1) == 1) {
			answer((char)buffer[0]);
		}
		return 0;
	}

	private static void send(string text)
	{
		byte[] bytes = Encoding.ASCII.GetBytes(text);
		write(master, bytes, (IntPtr)bytes.Length);
	}

	private static string clockText()
	{
		return (DateTime.Now + clockOffset).ToString("HH:mm MM/dd", CultureInfo.InvariantCulture);
	}

	// HHmmMMdd, in the year the clock is in.
	private static void setClock(string digits)
	{
		DateTime now = DateTime.Now + clockOffset;
		DateTime set = new DateTime(now.Year, int.Parse(digits.Substring(4, 2)), int.Parse(digits.Substring(6, 2)), int.Parse(digits.Substring(0, 2)), int.Parse(digits.Substring(2, 2)), 0);
		clockOffset = set - DateTime.Now;
	}

	private static void answer(char command)
	{
		if (clockDigits != null && char.IsDigit(command)) {
			// Setting the clock: each digit is echoed and waits for "@".
			clockDigit = command;
			send(command.ToString());
			return;
		}
		switch (command) {
		case '!':
			send("$");
			break;
		case '&':
			send("x" + readings.Length.ToString("000") + (CAPACITY - readings.Length).ToString("000"));
			break;
		case ']':
			send("METER STAND-IN\r\n" + clockText() + "\r\n;");
			send("START\r\n" + string.Concat(readings.Select(r => r + "\r\n")) + "END;");
			break;
		case '"':
			send(clockText());
			break;
		case '%':
			clockDigits = "";
			send("*");
			break;
		case '@':
			if (clockDigits != null && clockDigit.HasValue) {
				clockDigits += clockDigit.Value;
				clockDigit = null;
				if (clockDigits.Length == 8) {
					setClock(clockDigits);
					clockDigits = null;
					send(clockText());
				}
			}
			break;
		case '(':
			send(testMode ? reading() : "~");
			break;
		case ')':
			if (testMode) wavelength = (wavelength + 1) % WAVELENGTHS.Length;
			send(testMode ? "[" : "~");
			break;
		case '*':
			if (testMode) unitDbm = !unitDbm;
			send(testMode ? "]" : "~");
			break;
		case '+':
			if (testMode && !unitDbm) references[wavelength] = power();
			send(!testMode ? "~" : unitDbm ? "}" : "{");
			break;
		}
	}

	private static double power()
	{
		return sourceLevel - LOSSES[wavelength];
	}

	// 15 characters: the wavelength, then the value and unit right-aligned, "1310nm -03.25dB".
	private static string reading()
	{
		double value = unitDbm ? power() : power() - references[wavelength];
		string text = value.ToString("00.00;-00.00", CultureInfo.InvariantCulture) + (unitDbm ? "dBm" : "dB");
		return WAVELENGTHS[wavelength] + "nm" + text.PadLeft(9);
	}
}
