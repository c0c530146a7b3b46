/*
 * Runs the Example program twice as separate mono processes in one fresh temporary folder, so the
 * position the first run sets is saved by ComSetting's finalizer at exit and printed by the
 * second.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class ExampleTests
{
    static string Run(string folder, string args)
    {
        string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Example.exe");
        var info = new ProcessStartInfo("mono", "\"" + exe + "\" " + args)
        {
            WorkingDirectory = folder,
            RedirectStandardOutput = true,
            UseShellExecute = false
        };
        using (Process process = Process.Start(info))
        {
            // Output is read to the end before waiting, so a full output pipe cannot block the
            // child while the test waits for it to exit.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Assert.Equal(0, process.ExitCode);
            return output;
        }
    }

    [Fact]
    public void ComSettingKeepsThePositionSetBeforeExit()
    {
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(folder);
        try
        {
            Assert.StartsWith("Lon 0 Lat 0 Zoom 0", Run(folder, "120 98 116.5 39.25 12"));
            string second = Run(folder, "97 141");
            Assert.StartsWith("Lon 116.5 Lat 39.25 Zoom 12", second);
            Assert.Contains("{X=97,Y=141} Left_Bottom", second);
            // writeTxtFile appends, so the log keeps both runs' lines in order.
            Assert.Equal(new[] { "{X=120,Y=98} Top", "{X=97,Y=141} Left_Bottom" },
                File.ReadAllLines(Path.Combine(folder, "example.log")));
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }
}
