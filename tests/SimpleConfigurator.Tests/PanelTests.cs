using System;
using System.Diagnostics;
using System.IO;
using SimpleConfigurator;
using Xunit;

/// <summary>
/// Runs against the stand-in panel (stubs/panel.py); the test host needs stubs/modemlines.so
/// preloaded, as the README's test command does.
/// </summary>
public class PanelTests
{
	[Fact]
	public void WrittenSettingsAreReadBackFromThePanel()
	{
		string memory = Path.GetTempFileName();
		string panelScript = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/panel.py");
		ProcessStartInfo start = new ProcessStartInfo("python3", "\"" + panelScript + "\" \"" + memory + "\"");
		start.UseShellExecute = false;
		start.RedirectStandardOutput = true;
		using (Process panel = Process.Start(start))
		{
			try
			{
				string port = panel.StandardOutput.ReadLine();
				MainForm written = RoundTripTests.FilledForm();
				written.cmbPort.Text = port;
				Assert.Equal(74, written.WriteToPanel());

				MainForm read = new MainForm();
				read.cmbPort.Text = port;
				// The arm/disarm input took the place of wired zone Id 3.
				Assert.Equal(73, read.ReadFromPanel());
				RoundTripTests.AssertShowsFilledValues(read);
			}
			finally
			{
				panel.Kill();
				File.Delete(memory);
			}
		}
	}

	[Fact]
	public void AnEmptyOrMissingPortThrows()
	{
		MainForm form = new MainForm();
		Assert.Throws<ArgumentException>(() => form.ReadFromPanel());
		form.cmbPort.Text = "/dev/no-such-port";
		Assert.ThrowsAny<IOException>(() => form.WriteToPanel());
	}
}
