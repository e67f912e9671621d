/*
 * Points the info readers at a fixed test repository and checks their formatted output, then
 * checks that CPU usage reads above zero while a thread spins.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;

public class InfoTests
{
    /// <summary>
    /// This sets a process-wide environment variable, which MainFormTests also relies on for its
    /// tab contents.
    /// </summary>
    internal static void UseTestRepository()
    {
        Environment.SetEnvironmentVariable("WMI_DATA", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wmi-test.txt"));
    }

    [Fact]
    public void HardwareAndSoftwareInfoPrintTheRepositoryConverted()
    {
        UseTestRepository();

        Assert.Equal("Nazwa: Test CPU 3000, Cores: 6, Speed: 3000 MHz\n", HardwareInfo.GetProcessorInfo());
        Assert.Equal("Pojemność: 8 GB\n", HardwareInfo.GetRAMInfo());
        Assert.Equal("Model: Test Disk, Rozmiar: 1 GB\n", HardwareInfo.GetDiskInfo());
        Assert.Equal("Nazwa: Test GPU, RAM: 1024 MB\n", HardwareInfo.GetGraphicsCardInfo());
        // An app with no version still prints its line, with an empty value after "Wersja: ".
        Assert.Equal("Nazwa: Test App, Wersja: 1.2.3\nNazwa: Other App, Wersja: \n", SoftwareInfo.GetInstalledApps());
    }

    [Fact]
    public void CpuUsageSeesABusyThread()
    {
        bool busy = true;
        // The spinning thread keeps a core busy so the measured usage is above zero. Volatile
        // reads make the loop see the flag once it is cleared.
        Thread worker = new Thread(() => { while (Volatile.Read(ref busy)) { } });
        worker.Start();
        try
        {
            string usage = SystemPerformance.GetCPUUsage();
            Assert.True(double.Parse(usage.Substring(usage.IndexOf(':') + 1).TrimEnd('%')) > 0, usage);
        }
        finally
        {
            // Clearing the flag in finally ends the foreground thread even if the assertion fails;
            // otherwise the test process would never exit.
            Volatile.Write(ref busy, false);
        }
    }
}
