/*
 * Downloads the update archive at the URL passed to the constructor into the startup folder,
 * unpacks it there, then deletes it and offers to start solbetor.exe. The work runs once the form
 * is shown, writing step labels to the text box through AppendText and the download percentage to
 * the title bar. Any exception shows an error box and closes the form.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using dalvevel.Properties;

namespace dalvevel
{
    public partial class frmMain : Form
    {
        string DownloadURL { get; set; } = null;
        public frmMain(string url)
        {
            this.InitializeComponent();
            this.DownloadURL = url;
        }


        private async void frmMain_Shown(object sender, EventArgs e)
        {
            try
            {
                this.AppendText(UpdGlobalizer.UPDATE_STARTING);
                var tempfilelocation = Path.Combine(Application.StartupPath, Path.GetFileName(this.DownloadURL));
                // FileMode.CreateNew below throws if the file already exists, so a leftover copy
                // from an earlier run is removed first.
                if (File.Exists(tempfilelocation))
                {
                    File.Delete(tempfilelocation);
                }
                this.AppendText(UpdGlobalizer.DOWNLOADING_UPDATE, false);
                // P0 turns the fraction into a whole percentage, so 0.42 shows as 42 percent.
                Downloader.Progress += args => this.Text = UpdGlobalizer.UPDATE + " " + args.GetProgress().ToString("P0");
                using (var str = new FileStream(tempfilelocation, FileMode.CreateNew, FileAccess.Write, FileShare.Read))
                {
                    await Downloader.Download(DownloadURL, str);
                }
                this.AppendText("OK");
                this.AppendText(UpdGlobalizer.UNPACKING, false);
                using (var zip = ZipFile.OpenRead(tempfilelocation))
                {
                    var basePath = Path.GetFullPath(Application.StartupPath);
                    // The trailing separator stops a sibling folder passing the prefix test: with
                    // base C:\app, the target C:\app2\x.dll fails against C:\app\ but would match
                    // C:\app.
                    var baseDir = basePath.EndsWith(Path.DirectorySeparatorChar.ToString()) ? basePath : basePath + Path.DirectorySeparatorChar;
                    foreach (var file in zip.Entries)
                    {
                        // GetFullPath resolves ".." segments, so an entry such as ../x.dll lands
                        // outside the base and is rejected below.
                        var target = Path.GetFullPath(Path.Combine(basePath, file.FullName));
                        if (!target.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                        {
                            throw new IOException(String.Format("Invalid archive entry: {0}", file.FullName));
                        }
                        var unp_dir = Path.GetDirectoryName(target);
                        if (!Directory.Exists(unp_dir))
                        {
                            Directory.CreateDirectory(unp_dir);
                        }
                        // A folder entry has no file name; its folder was created above.
                        if (file.Name.Length == 0)
                        {
                            continue;
                        }
                        // Passing true overwrites existing files of the current install.
                        file.ExtractToFile(target, true);
                    }
                }
                this.AppendText("OK");
                // The archive can only be deleted here, after the using block has closed it.
                File.Delete(tempfilelocation);
                var solbetor = Path.Combine(Application.StartupPath, "solbetor.exe");
                if (File.Exists(solbetor))
                {
                    if (DialogResult.Yes == MessageBox.Show(UpdGlobalizer.UPDATE_COMPLETE, UpdGlobalizer.UPDATE, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        System.Diagnostics.Process.Start(solbetor);
                    }
                    this.Close();
                    return;
                }

                // Reaching this line means the unpacked files held no solbetor.exe; the catch
                // below reports it.
                throw new Exception(UpdGlobalizer.UPDATE_FAILED);


            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format(UpdGlobalizer._SUBST_ERROR_EX, ex.Message), UpdGlobalizer.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }
        /// <summary>
        /// Passing newline as false keeps the following "OK" on the same line as the step label.
        /// </summary>
        void AppendText(string text, bool newline = true)
        {
            var postfx = newline ? Environment.NewLine : String.Empty;
            this.txtProgress.AppendText(text + postfx);
            this.txtProgress.SelectionStart = txtProgress.Text.Length;
            this.txtProgress.SelectionLength = 0;
            this.txtProgress.ScrollToCaret();
        }
    }
}
