/*
 * Builds a window whose tabs show hardware, system, software and network text, plus a performance
 * tab that refreshes every two seconds. Each text tab's reader runs on a background task when the
 * form loads. The reader's result goes back to the UI thread through InvokeAsync. The performance
 * readings follow the same path, first on Load and then on every timer tick. A button below the
 * tabs writes a desktop shortcut to the running executable and shows the shortcut's path in a
 * label above it.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using IWshRuntimeLibrary;

namespace Pomoc_RentaFen
{
    public class MainForm : Form
    {
        private readonly TabControl tabControl = new TabControl();
        private readonly Label cpuLabel = new Label();
        private readonly Label memoryLabel = new Label();
        private readonly Label diskLabel = new Label();
        private readonly ColoredProgressBar cpuBar = new ColoredProgressBar();
        private readonly Timer performanceTimer = new Timer();
        private readonly Button shortcutButton = new Button();
        private readonly Label shortcutLabel = new Label();

        public MainForm()
        {
            Text = "Pomoc RentaFen";
            Size = new Size(640, 480);

            tabControl.Dock = DockStyle.Fill;
            // Icons are added in a fixed order, and the ImageIndex values 0 to 4 on the tab pages
            // refer to that order, so reordering these lines swaps the tab icons.
            tabControl.ImageList = new ImageList();
            tabControl.ImageList.Images.Add(Properties.Resources._171337_computer_my_icon);
            tabControl.ImageList.Images.Add(Properties.Resources._299086_info_sign_icon);
            tabControl.ImageList.Images.Add(Properties.Resources._5172960_accept_antivirus_check_internet_protect_icon);
            tabControl.ImageList.Images.Add(Properties.Resources._1215153_firewall_globe_network_world_safety_icon32);
            tabControl.ImageList.Images.Add(Properties.Resources._35545_network_hosting_internet_disk_drive_icon32);

            // The lambda is only stored here; AddTextTab runs it on a background task when the
            // form loads.
            AddTextTab("Sprzęt", 0, () =>
                "Procesor:\n" + HardwareInfo.GetProcessorInfo() +
                "\nPamięć RAM:\n" + HardwareInfo.GetRAMInfo() +
                "\nDyski:\n" + HardwareInfo.GetDiskInfo() +
                "\nKarta graficzna:\n" + HardwareInfo.GetGraphicsCardInfo());
            AddTextTab("System", 1, () =>
                SystemInfo.GetOSInfo() + "\nUżytkownik: " + UserInfo.GetUserName() + "\nKomputer: " + UserInfo.GetMachineID());
            AddTextTab("Oprogramowanie", 2, SoftwareInfo.GetInstalledApps);
            AddTextTab("Sieć", 3, () => "Adres IP: " + NetworkInfo.GetIPAddress() + "\n\n" + NetworkInfo.GetNetworkInfo());

            FlowLayoutPanel performancePanel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            cpuLabel.AutoSize = memoryLabel.AutoSize = diskLabel.AutoSize = true;
            cpuBar.Width = 300;
            // Top-down flow puts the CPU bar directly under its label, with the memory and disk
            // labels below.
            performancePanel.Controls.AddRange(new Control[] { cpuLabel, cpuBar, memoryLabel, diskLabel });
            TabPage performancePage = new TabPage("Wydajność") { ImageIndex = 4 };
            performancePage.Controls.Add(performancePanel);
            tabControl.TabPages.Add(performancePage);

            shortcutButton.Text = "Utwórz skrót na pulpicie";
            shortcutButton.AutoSize = true;
            shortcutButton.Dock = DockStyle.Bottom;
            shortcutButton.Click += CreateShortcut;
            shortcutLabel.Dock = DockStyle.Bottom;
            // Docking is laid out from the last-added control back, so the button ends up at the
            // very bottom, the label sits above it, and the tab control fills what is left.
            Controls.Add(tabControl);
            Controls.Add(shortcutLabel);
            Controls.Add(shortcutButton);

            performanceTimer.Interval = 2000;
            performanceTimer.Tick += (sender, e) => ReadPerformance();
            // Reading once on Load fills the performance tab at once instead of leaving it blank
            // until the first tick two seconds later.
            Load += (sender, e) => { ReadPerformance(); performanceTimer.Start(); };
            // Stopping the timer keeps ticks from starting reads for a closed form.
            FormClosed += (sender, e) => performanceTimer.Stop();
        }

        /// <summary>
        /// Adds a tab holding a read-only scrolling text box and subscribes a Load handler that
        /// runs read off the UI thread. Every tab adds its own handler, so all readers start in
        /// parallel when the form loads.
        /// </summary>
        private void AddTextTab(string title, int imageIndex, Func<string> read)
        {
            TextBox textBox = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
            TabPage page = new TabPage(title) { ImageIndex = imageIndex };
            page.Controls.Add(textBox);
            tabControl.TabPages.Add(page);
            Load += (sender, e) => Task.Run(() =>
            {
                // A multiline TextBox needs CRLF line breaks, so reader output such as "a\nb"
                // becomes "a\r\nb".
                string text = read().Replace("\n", "\r\n");
                // Controls may only be changed on the UI thread, so the text is posted there
                // instead of set from the task.
                textBox.InvokeAsync(() => textBox.Text = text);
            });
        }

        /// <summary>
        /// Reads CPU, memory and disk figures on a background task and posts them to the labels and
        /// the bar in one UI-thread callback.
        /// </summary>
        private void ReadPerformance()
        {
            Task.Run(() =>
            {
                string cpu = SystemPerformance.GetCPUUsage();
                string memory = SystemPerformance.GetAvailableMemory();
                string disk = SystemPerformance.GetDiskUsage();
                // Takes the text after the first colon and drops a trailing percent sign, so a
                // reading like "CPU: 42.5%" gives 42.5.
                double load = double.Parse(cpu.Substring(cpu.IndexOf(':') + 1).TrimEnd('%'));
                this.InvokeAsync(() =>
                {
                    cpuLabel.Text = cpu;
                    memoryLabel.Text = memory;
                    diskLabel.Text = disk;
                    // The bar turns critical from 90 up, and the value is capped at 100. A reading
                    // of 95 draws a critical bar at 95, and 120 draws one at 100.
                    cpuBar.IsCritical = load >= 90;
                    cpuBar.Value = (int)Math.Min(load, 100);
                });
            });
        }

        /// <summary>
        /// Creates "Pomoc RentaFen.lnk" in the user's desktop folder, aimed at the running
        /// executable. It runs on the UI thread and reports the saved file's full name in the
        /// label.
        /// </summary>
        private void CreateShortcut(object sender, EventArgs e)
        {
            WshShell shell = new WshShell();
            string path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "Pomoc RentaFen.lnk");
            IWshShortcut shortcut = (IWshShortcut)shell.CreateShortcut(path);
            shortcut.TargetPath = Application.ExecutablePath;
            shortcut.Save();
            shortcutLabel.Text = "Utworzono skrót: " + shortcut.FullName;
        }
    }
}
