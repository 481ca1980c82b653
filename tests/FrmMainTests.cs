/*
 * Drives the real frmMain through its buttons and checks the files and dialog texts it produces.
 * Each test gets a fresh temporary folder as the current directory, so relative paths such as
 * Macromed\Flash resolve inside it, and Dispose undoes this afterwards. Click starts a 50 ms timer
 * before pressing a button; a modal dialog runs its own message loop, so the timer keeps ticking
 * while the button handler blocks and can record and answer each dialog. WriteConfig fills the
 * path box and enables the write button first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FlashCfgWriter.Tests
{
    // Each test runs the real frmMain in a new working folder, where the program looks for the
    // stand-in system folder `Macromed\Flash` (see stubs/flash-folder.sh).
    public class FrmMainTests : IDisposable
    {
        /// <summary>
        /// Saved so Dispose can restore the process-wide current directory, which would otherwise
        /// leak into later tests.
        /// </summary>
        private readonly string oldFolder = Environment.CurrentDirectory;
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        private readonly frmMain form = new frmMain();

        public FrmMainTests()
        {
            // Field initializers run before this body, so the form is created before the switch;
            // only Show and later clicks see the new folder.
            Environment.CurrentDirectory = folder;
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            Environment.CurrentDirectory = oldFolder;
            // Deleted recursively, including any mms.cfg a test wrote.
            Directory.Delete(folder, true);
        }

        private static Action<Form> Answer(DialogResult result)
        {
            // Setting DialogResult on a modal form closes it and makes ShowDialog return that
            // value.
            return dialog => dialog.DialogResult = result;
        }

        // Clicks a button of the form, answers each dialog that opens, and returns the caption
        // and the message of each.
        private List<string> Click(string button, Action<Form> answer)
        {
            var seen = new List<string>();
            var timer = new Timer() { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the modal forms first, since answering one closes it and changes
                // OpenForms during the loop.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // If the dialog has no private msgbox_text field, the null-conditional yields
                    // null and only the caption plus ": " is recorded.
                    seen.Add(dialog.Text + ": " + dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(dialog));
                    answer(dialog);
                }
            };
            timer.Start();
            ((Button)form.Controls[button]).PerformClick();
            // Disposing stops the timer so it cannot answer dialogs of a later click.
            timer.Dispose();
            return seen;
        }

        private List<string> WriteConfig(string templates, Action<Form> answer)
        {
            form.Controls["txtPath"].Text = templates;
            // Forced on because PerformClick does nothing on a disabled button.
            form.Controls["btnWriteConfig"].Enabled = true;
            return Click("btnWriteConfig", answer);
        }

        [Fact]
        public void BrowsePutsThePickedFolderIntoTheBoxAndCancelLeavesItAsItWas()
        {
            // Cancelling must leave the box empty and the write button disabled.
            Click("btnBrowse", dialog => ((IButtonControl)dialog.CancelButton).PerformClick());
            Assert.Equal("", form.Controls["txtPath"].Text);
            Assert.False(form.Controls["btnWriteConfig"].Enabled);

            Click("btnBrowse", dialog =>
            {
                TreeView tree = dialog.Controls.OfType<TreeView>().Single();
                // Picks the child of the first root node whose Tag is "/"; accepting it should
                // fill the box and enable writing.
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => (string)n.Tag == "/");
                ((IButtonControl)dialog.AcceptButton).PerformClick();
            });
            Assert.Equal("/", form.Controls["txtPath"].Text);
            Assert.True(form.Controls["btnWriteConfig"].Enabled);
        }

        [Fact]
        public void WriteConfigWritesTheAllowListForTheTemplateFolder()
        {
            Directory.CreateDirectory(@"Macromed\Flash");
            string templates = Directory.CreateDirectory("My Templates").FullName;

            List<string> seen = WriteConfig(templates, Answer(DialogResult.OK));

            Assert.Equal(new[] { "AutoUpdateDisable=1", "EOLUninstallDisable=1", "EnableAllowList=1", "AllowListPreview=0", "AllowListRootMovieOnly=1", "AllowListUrlPattern=file://" + templates.Replace(" ", "%20") + "/" }, File.ReadAllLines(@"Macromed\Flash\mms.cfg"));
            Assert.Equal(new[] { "Finish: The configuration files have successfully been written." }, seen);
        }

        [Fact]
        public void WriteConfigAsksWhenTheFileCannotBeWrittenAndStaysOpenOnNo()
        {
            Directory.CreateDirectory(@"Macromed\Flash");
            // A directory named mms.cfg makes writing the file fail, which brings up the
            // access-denied question.
            Directory.CreateDirectory(@"Macromed\Flash\mms.cfg");

            List<string> seen = WriteConfig(folder, Answer(DialogResult.No));

            Assert.StartsWith("Access denied: You have no rights to write into the system folders.", Assert.Single(seen));
            Assert.True(form.Visible);
        }

        [Fact]
        public void WriteConfigWarnsWhenTheFlashFolderIsMissing()
        {
            // No Macromed\Flash exists here, so the missing-folder warning is the only dialog.
            List<string> seen = WriteConfig(folder, Answer(DialogResult.OK));

            Assert.StartsWith("Missing folder: ", Assert.Single(seen));
        }

        [Fact]
        public void WriteConfigAsksForAFullPathAndStaysOpen()
        {
            Directory.CreateDirectory(@"Macromed\Flash");

            // A relative path must be rejected before anything is written.
            List<string> seen = WriteConfig("My Templates", Answer(DialogResult.OK));

            Assert.StartsWith("Invalid path: ", Assert.Single(seen));
            Assert.True(form.Visible);
            Assert.False(File.Exists(@"Macromed\Flash\mms.cfg"));
        }

        [Theory]
        [InlineData("32,0,0,445", 1, "Check version: The installed Flash.ocx has the version 32.0.0.445. Everything is well.")]
        [InlineData("32,0,0,444", 1, "Check version: The installed Flash.ocx has the version 32.0.0.444. It should be 32.0.0.445 or higher.")]
        [InlineData("32,0,0,beta", 1, "Check version: The installed Flash.ocx has the version 32.0.0.beta. It should be 32.0.0.445 or higher.")]
        [InlineData("32,0,0,445", 2, "Check version: Multiple Flash.ocx files have been found. Please check the version manually.")]
        [InlineData(null, 0, "OCX not found: No Flash.ocx is found.")]
        public void CheckVersionReportsTheInstalledFlashOcx(string version, int ocxFiles, string message)
        {
            if (version != null)
            {
                string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/flash-folder.sh");
                // Runs the script with bash, passing the working folder and version, and waits so
                // the files exist before the click.
                Process.Start(new ProcessStartInfo("bash", $"\"{script}\" \"{folder}\" {version}") { UseShellExecute = false }).WaitForExit();
            }
            if (ocxFiles == 2)
                File.Copy(@"Macromed\Flash/Flash.ocx", @"Macromed\Flash/Flash2.ocx");

            // Each case expects exactly one dialog; a non-numeric last part such as "beta" must be
            // reported as too low.
            Assert.Equal(new[] { message }, Click("btnVersion", Answer(DialogResult.OK)));
        }
    }
}
