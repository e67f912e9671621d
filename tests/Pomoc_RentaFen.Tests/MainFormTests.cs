/*
 * Drives the real form: it shows the form, pumps messages until the background tabs fill, and
 * clicks the shortcut button with the desktop redirected to a temp folder. It also draws the
 * progress bar into a bitmap to check its colours.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Pomoc_RentaFen;
using Xunit;

public class MainFormTests
{
    /// <summary>
    /// Depth-first search by Text that returns the first match, or null if none matches. A tab
    /// page's Text is its title, and its first child is the text box.
    /// </summary>
    private static Control Find(Control parent, string text)
    {
        foreach (Control control in parent.Controls)
        {
            if (control.Text == text) return control;
            Control found = Find(control, text);
            if (found != null) return found;
        }
        return null;
    }

    private static string TabText(MainForm form, string title)
    {
        return Find(form, title).Controls[0].Text;
    }

    [Fact]
    public void WindowFillsItsTabs()
    {
        InfoTests.UseTestRepository();
        using (MainForm form = new MainForm())
        {
            form.Show();
            Stopwatch watch = Stopwatch.StartNew();
            // InvokeAsync callbacks run only while the UI thread processes messages, so DoEvents
            // pumps them. The 30-second limit ends the loop if a reader never finishes.
            while ((TabText(form, "Sprzęt") == "" || TabText(form, "Sieć") == "") && watch.Elapsed.TotalSeconds < 30)
            {
                Application.DoEvents();
            }

            Assert.Equal("Pomoc RentaFen", form.Text);
            Assert.Contains("Nazwa: Test CPU 3000", TabText(form, "Sprzęt"));
            Assert.Contains("Pojemność: 8 GB", TabText(form, "Sprzęt"));
            Assert.Contains(Environment.UserName, TabText(form, "System"));
            Assert.Contains(NetworkInfo.GetIPAddress(), TabText(form, "Sieć"));
        }
    }

    [Fact]
    public void ShortcutButtonWritesTheShortcut()
    {
        string desktop = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(desktop);
        // On Unix the desktop folder comes from XDG_DESKTOP_DIR, so the shortcut lands in a fresh
        // temp folder instead of the real desktop.
        Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
        using (MainForm form = new MainForm())
        {
            form.Show();
            ((Button)Find(form, "Utwórz skrót na pulpicie")).PerformClick();

            // The saved shortcut file is expected to hold the executable path as text.
            Assert.Equal(Application.ExecutablePath, File.ReadAllText(Path.Combine(desktop, "Pomoc RentaFen.lnk")));
        }
    }

    [Fact]
    public void ProgressBarIsRedWhenCriticalElseGreen()
    {
        // Value 50 on a 100-pixel-wide bar fills about the left half. Pixel x=10 lies in the
        // filled part and x=90 in the light-grey rest.
        ColoredProgressBar bar = new ColoredProgressBar { Size = new Size(100, 20), Value = 50 };
        Bitmap bitmap = new Bitmap(100, 20);

        bar.IsCritical = true;
        bar.DrawToBitmap(bitmap, new Rectangle(0, 0, 100, 20));
        Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(10, 10).ToArgb());
        Assert.Equal(Color.LightGray.ToArgb(), bitmap.GetPixel(90, 10).ToArgb());

        bar.IsCritical = false;
        // Redrawing into the same bitmap overwrites the red fill, so the pixel shows the
        // non-critical colour.
        bar.DrawToBitmap(bitmap, new Rectangle(0, 0, 100, 20));
        Assert.Equal(Color.Green.ToArgb(), bitmap.GetPixel(10, 10).ToArgb());
    }
}
