/*
 * Runs QuasaRio.exe under mono in a fresh temporary directory whose live.conf names a shell script
 * as the tekla program. It passes when QuasaRio exits with 0 and the script's marker file says
 * "started".
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace QuasaRio.Tests
{
    public class ProgramTests
    {
        // With no host window (always so under Mono), Main starts the program that live.conf names.
        [Fact]
        public void MainWithoutHostWindowStartsTheProgramThatLiveConfNames()
        {
            string sBin = AppDomain.CurrentDomain.BaseDirectory;
            string sDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(sDir);
            // These four files are copied so that QuasaRio.exe runs from the temporary directory,
            // beside that directory's live.conf.
            foreach (string sFile in new[] { "QuasaRio.exe", "TeklaDataExport.dll", "Tekla.Structures.dll", "libkernel32.so" })
            {
                File.Copy(Path.Combine(sBin, sFile), Path.Combine(sDir, sFile));
            }
            string sMarker = Path.Combine(sDir, "started.txt");
            string sScript = Path.Combine(sDir, "host.sh");
            File.WriteAllText(sScript, "#!/bin/sh\necho started > '" + sMarker + "'\n");
            Process.Start("chmod", "+x '" + sScript + "'").WaitForExit();
            File.WriteAllText(Path.Combine(sDir, "live.conf"), "[Product Option]\ntekla = " + sScript + "\n");

            ProcessStartInfo info = new ProcessStartInfo("mono", "QuasaRio.exe");
            info.WorkingDirectory = sDir;
            info.UseShellExecute = false;
            // MONO_IOMAP=all makes Mono match file paths regardless of letter case or slash
            // direction.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            Process process = Process.Start(info);
            Assert.True(process.WaitForExit(60000));
            Assert.Equal(0, process.ExitCode);

            // The script is a separate process that may finish after QuasaRio exits, so the marker
            // is polled for up to 100 × 100 ms, 10 seconds.
            for (int i = 0; i < 100 && !File.Exists(sMarker); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            Assert.Equal("started", File.ReadAllText(sMarker).Trim());
        }
    }
}
