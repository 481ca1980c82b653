/*
 * Starts the program through its assembly entry point and checks the main window's title and dark
 * theme colors on the form and its direct controls. A 50 ms timer polls OpenForms from inside the
 * application's message loop, records the results, then closes the form so Invoke returns.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FlashCfgWriter.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainOpensTheMainWindowInTheDarkTheme()
        {
            string title = null;
            string[] notDark = null;
            Theme dark = Loader.CreateDarkTheme();
            var timer = new Timer() { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                frmMain form = Application.OpenForms.OfType<frmMain>().FirstOrDefault();
                if (form == null)
                    return;
                // Stopped first so the checks run only once.
                timer.Stop();
                title = form.Text;
                notDark = new Control[] { form }.Concat(form.Controls.Cast<Control>())
                    .Where(c => c.BackColor != dark.BackColor || c.ForeColor != dark.ForeColor).Select(c => c.Name).ToArray();
                form.Close();
            };
            timer.Start();
            typeof(frmMain).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            timer.Dispose();

            Assert.Equal("Flash Configuration Writer", title);
            Assert.Empty(notDark);
        }
    }
}
