/*
 * Gathers a snapshot of the local Windows machine as formatted text: hardware, OS, user, installed
 * software, network state and live performance figures, plus a progress bar that paints itself
 * green or red. Most hardware and software methods run a WMI query and append one line per
 * returned object, so a query with no results yields an empty string. The performance methods read
 * Windows performance counters, and two of them block the calling thread for a second. InvokeAsync
 * starts a task that runs an action on a control's thread. The static methods share no state, so
 * each call queries again.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading.Tasks;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Principal;
using System.ServiceProcess;
using System.Net.Sockets;
using System.Diagnostics;

// Klasa rozszerzająca ProgressBar o kolorowanie (czerwony/zielony)
public class ColoredProgressBar : ProgressBar
{
    public bool IsCritical { get; set; } // Jeśli true, kolor będzie czerwony

    public ColoredProgressBar()
    {
        // UserPaint makes WinForms call the OnPaint override below instead of drawing the native
        // bar, so without it the colours would never appear.
        this.SetStyle(ControlStyles.UserPaint, true);
    }
    
    protected override void OnPaint(PaintEventArgs e)
    {
        Rectangle rect = this.ClientRectangle;
        // The whole area is painted grey first, so the unfilled remainder stays grey. The filled
        // width is then Value/Maximum of the client width, e.g. Value 30 and Maximum 100 on a
        // 200-pixel bar gives 60 pixels.
        e.Graphics.FillRectangle(Brushes.LightGray, rect);

        // Rysowanie wypełnionej części
        rect.Width = (int)(rect.Width * ((double)Value / Maximum));
        // The colour is chosen at each paint, and the IsCritical setter does not invalidate, so a
        // change shows only on the next repaint.
        Brush brush = IsCritical ? Brushes.Red : Brushes.Green;
        e.Graphics.FillRectangle(brush, rect);

        // Rysowanie obramowania
        e.Graphics.DrawRectangle(Pens.Black, 0, 0, this.Width - 1, this.Height - 1);
    }
}

// Rozszerzenie dla kontrolki UI, umożliwiające aktualizację z async/await
public static class ControlExtensions
{
    public static Task InvokeAsync(this Control control, Action action)
    {
        // The wrapper runs on a thread-pool task, where InvokeRequired is normally true, so Invoke
        // blocks that task until the control's thread has run the action. The returned task
        // completes after the action finishes.
        return Task.Factory.StartNew(() =>
        {
            if (control.InvokeRequired)
            {
                control.Invoke(action);
            }
            else
            {
                action();
            }
        });
    }
}

public class HardwareInfo
{
    public static string GetProcessorInfo()
    {
        string processorInfo = "";
        ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from Win32_Processor");

        foreach (ManagementObject obj in searcher.Get())
        {
            processorInfo += string.Format("Nazwa: {0}, Cores: {1}, Speed: {2} MHz\n",
                obj["Name"], obj["NumberOfCores"], obj["MaxClockSpeed"]);
        }

        return processorInfo;
    }

    public static string GetRAMInfo()
    {
        string ramInfo = "";
        ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from Win32_PhysicalMemory");

        foreach (ManagementObject obj in searcher.Get())
        {
            // Capacity is in bytes, so dividing by 1024^3 gives GB, e.g. 8589934592 becomes 8. One
            // line is written per memory module.
            ramInfo += string.Format("Pojemność: {0} GB\n",
                Math.Round(Convert.ToDouble(obj["Capacity"]) / (1024 * 1024 * 1024), 2));
        }

        return ramInfo;
    }

    public static string GetDiskInfo()
    {
        string diskInfo = "";
        ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from Win32_DiskDrive");

        foreach (ManagementObject obj in searcher.Get())
        {
            diskInfo += string.Format("Model: {0}, Rozmiar: {1} GB\n",
                obj["Model"], Math.Round(Convert.ToDouble(obj["Size"]) / (1024 * 1024 * 1024), 2));
        }

        return diskInfo;
    }

    public static string GetGraphicsCardInfo()
    {
        string gpuInfo = "";
        ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from Win32_VideoController");

        foreach (ManagementObject obj in searcher.Get())
        {
            // AdapterRAM is in bytes and is divided by 1024^2 for MB, e.g. 1073741824 becomes
            // 1024.
            gpuInfo += string.Format("Nazwa: {0}, RAM: {1} MB\n",
                obj["Name"], Math.Round(Convert.ToDouble(obj["AdapterRAM"]) / (1024 * 1024), 2));
        }

        return gpuInfo;
    }
}

public class SystemInfo
{
    public static string GetOSInfo()
    {
        return string.Format("OS: {0}, 64-bit: {1}", Environment.OSVersion, Environment.Is64BitOperatingSystem);
    }
}

public class UserInfo
{
    public static string GetUserName()
    {
        return Environment.UserName;
    }

    public static string GetMachineID()
    {
        return Environment.MachineName;
    }
}

public class SoftwareInfo
{
    public static string GetInstalledApps()
    {
        string apps = "";
        // Win32_Product lists only products registered with Windows Installer.
        ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Product");

        foreach (ManagementObject obj in searcher.Get())
        {
            apps += string.Format("Nazwa: {0}, Wersja: {1}\n", obj["Name"], obj["Version"]);
        }

        return apps;
    }
}

public class NetworkInfo
{
    public static string GetNetworkInfo()
    {
        string networkInfo = "";

        foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
        {
            if (networkInterface.OperationalStatus == OperationalStatus.Up)
            {
                // Only interfaces in the Up state are listed. Speed is in bits per second and
                // integer division truncates it, e.g. 100000000 gives 100 Mbps.
                networkInfo += string.Format("Interfejs: {0}, MAC: {1}, Typ: {2}, Speed: {3} Mbps\n",
                    networkInterface.Name, networkInterface.GetPhysicalAddress(), networkInterface.NetworkInterfaceType,
                    networkInterface.Speed / 1000000);
            }
        }

        return networkInfo;
    }

    public static string GetIPAddress()
    {
        // Returns the first IPv4 unicast address of the first Up interface that has one, in the
        // order GetAllNetworkInterfaces reports them. Otherwise it falls back to the fixed text
        // below.
        foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
        {
            if (networkInterface.OperationalStatus == OperationalStatus.Up)
            {
                foreach (UnicastIPAddressInformation ip in networkInterface.GetIPProperties().UnicastAddresses)
                {
                    if (ip.Address.AddressFamily == AddressFamily.InterNetwork) // IPv4
                    {
                        return ip.Address.ToString();
                    }
                }
            }
        }
        return "No active network";
    }
}

public class SystemPerformance
{
    public static string GetCPUUsage()
    {
        using (PerformanceCounter cpuCounter = new PerformanceCounter("Processor", "% Processor Time", "_Total"))
        {
            // A rate counter's first NextValue has no earlier sample and returns 0. The one-second
            // sleep gives the second call an interval, so the result is the average over that
            // second.
            cpuCounter.NextValue();
            System.Threading.Thread.Sleep(1000);
            return string.Format("CPU Usage: {0}%", cpuCounter.NextValue());
        }
    }

    public static string GetAvailableMemory()
    {
        using (PerformanceCounter ramCounter = new PerformanceCounter("Memory", "Available MBytes"))
        {
            // Available MBytes is an instantaneous value, so a single read is enough without
            // priming.
            return string.Format("Dostępna pamięć RAM: {0} MB", ramCounter.NextValue());
        }
    }

    public static string GetDiskUsage()
    {
        using (PerformanceCounter diskCounter = new PerformanceCounter("PhysicalDisk", "% Disk Time", "_Total"))
        {
            // Primed and sampled a second apart, for the same reason as the CPU counter.
            diskCounter.NextValue();
            System.Threading.Thread.Sleep(1000);
            return string.Format("Użycie dysku: {0}%", diskCounter.NextValue());
        }
    }
}
