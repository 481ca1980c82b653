/*
 * Builds a Flash mms.cfg from a template folder the user picks, writes it into the Macromed\Flash
 * folders under the system directories, and checks the version of the Flash .ocx installed there.
 * The Write Config button starts disabled and is enabled only after Browse returns a folder,
 * though the path box can still be edited by hand before writing. Every path of the write handler
 * ends by closing the form, except an invalid path, a declined or cancelled Save As, and a failed
 * Save As.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FlashCfgWriter
{
    public partial class frmMain
    {
        /// <summary>
        /// Wired to Load in the constructor, so the theme from Loader is applied once, before the
        /// form is first shown.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            Theme darkTheme = Loader.CreateDarkTheme();
            Loader.Load(this, darkTheme);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            var fd = new FolderBrowserDialog();
            fd.Description = "Select CasparCG's template folder";
            fd.RootFolder = Environment.SpecialFolder.MyComputer;
            fd.ShowNewFolderButton = false;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                txtPath.Text = fd.SelectedPath;
                // A cancelled dialog leaves both the path and the button state unchanged.
                btnWriteConfig.Enabled = true;
            }
        }

        /// <summary>
        /// Converts the path to a URL, builds the config text once, then writes that same text to
        /// one or two system locations, falling back to a user-chosen file when access is denied.
        /// </summary>
        private void btnWriteConfig_Click(object sender, EventArgs e)
        {
            // A path typed by hand may not be a full path; the form stays open so it can be mended.
            if (!Uri.TryCreate(txtPath.Text, UriKind.Absolute, out Uri uri))
            {
                Interaction.MsgBox("Please enter the full path of CasparCG's template folder.", MsgBoxStyle.Exclamation, "Invalid path");
                return;
            }
            string url = uri.ToString();
            if (!url.EndsWith("/"))
                url = url + "/";
            // replace spaces in url with %20
            url = url.Replace(" ", "%20");

            // Six setting lines; only the last depends on input, holding the folder URL as the
            // allow-list pattern.
            StringBuilder config = new StringBuilder();
            config.AppendLine("AutoUpdateDisable=1");
            config.AppendLine("EOLUninstallDisable=1");
            config.AppendLine("EnableAllowList=1");
            config.AppendLine("AllowListPreview=0");
            config.AppendLine("AllowListRootMovieOnly=1");
            config.AppendLine("AllowListUrlPattern=" + url);
            try
            {
                // The file is written only where the Flash folder already exists, because
                // WriteAllText does not create directories. If it is missing, the user is warned.
                if (Directory.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), @"Macromed\Flash")))
                    File.WriteAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), @"Macromed\Flash\mms.cfg"), config.ToString());
                else
                {
                    Interaction.MsgBox("The folder for the Flash ActiveX does not exist.", MsgBoxStyle.Exclamation, "Missing folder");
                    Close();
                    return;
                }
                // Reached only after the System copy was written, so a missing SystemX86 folder
                // leaves one file written while the form still closes with a warning.
                if (Environment.Is64BitOperatingSystem)
                {
                    // Writing 64-Bit Configuration
                    if (Directory.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.SystemX86), @"Macromed\Flash")))
                        File.WriteAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.SystemX86), @"Macromed\Flash\mms.cfg"), config.ToString());
                    else
                    {
                        Interaction.MsgBox("While it looks like this is a 64-bit Windows, the folder for the 64-bit Flash ActiveX does not exist.", MsgBoxStyle.Exclamation, "Missing folder");
                        Close();
                        return;
                    }
                }

                Interaction.MsgBox("The configuration files have successfully been written.", MsgBoxStyle.Information, "Finish");
                Close();
            }
            catch (UnauthorizedAccessException ex)
            {
                ProjectData.SetProjectError(ex);
                // Answering No, or cancelling the Save As dialog, leaves the form open with
                // nothing written.
                if (Interaction.MsgBox("You have no rights to write into the system folders. Try 'Run as Administrator' or contact your system administrator.\r\n\r\nOr do you want to safe the file to another place and copy it by hand?", MsgBoxStyle.YesNo | MsgBoxStyle.Question, "Access denied") == MsgBoxResult.Yes)
                {
                    var sfd = new SaveFileDialog();
                    sfd.Filter = "Flash configuartion files (*.cfg)|*.cfg|All files (*.*)|*.*||";
                    sfd.FilterIndex = 0;
                    sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    sfd.DefaultExt = ".cfg";
                    sfd.FileName = "mms.cfg";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            File.WriteAllText(sfd.FileName, config.ToString());
                        }
                        catch (Exception ex2)
                        {
                            // The other place may not be writable either; the form stays open.
                            Interaction.MsgBox(ex2.Message);
                            ProjectData.ClearProjectError();
                            return;
                        }
                        // {0} is CRLF, so each path sits between blank lines; both system folders
                        // are listed whatever the bitness of Windows.
                        Interaction.MsgBox(string.Format("The configuration file has been saved to:{0}{0}'{1}'{0}{0}Please copy it to:{0}{0}'{2}' and{0}'{3}'", "\r\n", sfd.FileName, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), @"Macromed\Flash"), Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.SystemX86), @"Macromed\Flash")), MsgBoxStyle.Information, "Saved");
                        Close();
                    }
                }

                ProjectData.ClearProjectError();
            }
            catch (Exception ex1)
            {
                // Any other failure, such as an I/O error, is shown as its raw message and the
                // form closes.
                ProjectData.SetProjectError(ex1);
                Interaction.MsgBox(ex1.Message);
                Close();
                ProjectData.ClearProjectError();
            }
        }

        private void btnVersion_Click(object sender, EventArgs e)
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), @"Macromed\Flash");
            // A missing folder gives an empty array, which falls through to the "No Flash.ocx is
            // found" message.
            string[] ocxFiles = Directory.Exists(path) ? Directory.GetFiles(path, "*.ocx") : new string[0];

            // With more than one .ocx, no file is chosen and no version is read.
            if (ocxFiles.Length > 1)
                Interaction.MsgBox("Multiple Flash.ocx files have been found. Please check the version manually.", MsgBoxStyle.Information, "Check version");
            else if (ocxFiles.Length == 1 && File.Exists(Path.Combine(path, ocxFiles[0])))
            {
                // Directory.GetFiles returns full paths, and Path.Combine returns its second
                // argument when that is rooted, so this names the found file itself.
                FileVersionInfo fileVer = FileVersionInfo.GetVersionInfo(Path.Combine(path, ocxFiles[0]));
                // ProductVersion may separate parts with commas, so they are turned into dots
                // before splitting. For example, "32,0,0,445" gives ["32","0","0","445"].
                string productVersion = fileVer.ProductVersion.Replace(",", ".");
                var versionParts = productVersion.Split('.');
                Version.TryParse(productVersion, out Version version);
                // If the last part is not a number, lastPart stays 0, and the else branch reports
                // the version as too old.
                int.TryParse(versionParts[versionParts.Length - 1], out int lastPart);
                // Example: "32,0,0,445" gives lastPart 445, so the version comparison runs; a
                // final part of 0 goes straight to the too-old message.
                if (lastPart > 0)
                {
                    // The whole version is compared, so 32.0.0.445 and every later version pass.
                    if (version >= new Version(32, 0, 0, 445))
                        Interaction.MsgBox(string.Format("The installed Flash.ocx has the version {0}. Everything is well.", productVersion), MsgBoxStyle.Information, "Check version");
                    else
                        Interaction.MsgBox(string.Format("The installed Flash.ocx has the version {0}. It should be 32.0.0.445 or higher.", productVersion), MsgBoxStyle.Critical, "Check version");
                }
                else
                    Interaction.MsgBox(string.Format("The installed Flash.ocx has the version {0}. It should be 32.0.0.445 or higher.", productVersion), MsgBoxStyle.Critical, "Check version");
            }
            else
                Interaction.MsgBox("No Flash.ocx is found.", MsgBoxStyle.Critical, "OCX not found");
        }
    }
}
