/*
 * Entry point of the application. When there is no 'en' folder and both resource DLLs sit beside
 * the executable, it moves them into 'en' and relaunches. Otherwise it allows one instance through
 * a named mutex, loads config, sets the UI culture (asking through a language dialog when none is
 * stored), shows the splash and checks for a newer version. If the user accepts an update with a
 * valid link, it hands off to the updater or the browser and exits. It then runs the main form,
 * releases config, deletes a leftover '_dalvevel.exe' and restarts when config asks for it.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using SolbeTor.Properties;
using System.IO;

namespace SolbeTor
{
    static class Program
    {
        public static frmSplash SplashForm;

        [STAThread]
        static int Main()
        {
            string en_lang_path = Path.Combine(Application.StartupPath, "en");
            string upd_dll = Path.Combine(Application.StartupPath, "dalvevel.resources.dll");
            string client_dll = Path.Combine(Application.StartupPath, "SolbeTor.resources.dll");
            string new_upd_dll_path = Path.Combine(en_lang_path, "dalvevel.resources.dll");
            string new_client_dll_path = Path.Combine(en_lang_path, "SolbeTor.resources.dll");
            // All three conditions must hold, so once 'en' exists this branch is skipped. .NET
            // looks up satellite resource assemblies in culture-named subfolders, which is why the
            // process restarts after the move.
            if (!Directory.Exists(en_lang_path) && File.Exists(upd_dll) && File.Exists(client_dll))
            {
                Directory.CreateDirectory(en_lang_path);
                File.Move(upd_dll, new_upd_dll_path);
                File.Move(client_dll, new_client_dll_path);

                // Restart launches a new copy, and Exit ends this one before any of the code below
                // runs.
                Application.Restart();
                Environment.Exit(0);
            }
            else
            {
                bool is_only_instance;

                // Asking for initial ownership and reading the out flag shows whether another
                // process already owns this name. The using block keeps the mutex held for the
                // whole run.
                using (Mutex mtx = new Mutex(true, "8dc1ddb4-e077-48fb-9f8c-ad75164440a8", out is_only_instance))
                {
                    if (!is_only_instance)
                    {
                        MessageBox.Show(Globalizer.ID_Program_Already_Running, Globalizer.EGAIS_SERVICE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return 1000;
                    }
                    
                    // Config must be loaded before Language is read below.
                    Config.Init();
                    
                    bool show_lang = false;
                    if (string.IsNullOrEmpty(Config.Language))
                    {
                        show_lang = true;
                    }
                    else
                    {
                        // The culture is set on this thread before any form is built, so resource
                        // lookups for the forms use it.
                        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Config.Language);
                    }

                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    if (show_lang)
                    {
                        var frm = new frmSelectLang();
                        frm.ShowDialog();

                        // If the dialog returns no known language, nothing is saved and the
                        // default UI culture stays in effect.
                        if (Config._LANGUAGES.ContainsKey(frm.Lang))
                        {
                            Config.Language = frm.Lang;
                            Config.Save();
                            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Config.Language);
                        }
                    }

                    SplashForm = new frmSplash { TopMost = true };
                    SplashForm.Show();
                    SplashForm.Invalidate();
                    // No message loop runs yet, so DoEvents lets the splash paint before the
                    // version check blocks.
                    Application.DoEvents();

                    Logger.Log(Globalizer.ID_Program_Program_start);

                    VersionInfo vi = Transport.CheckForNewVersion();
                    // An update is offered only when the reply parsed, its version string parses
                    // and it is strictly greater. Versions compare number by number, so 1.2.10
                    // beats 1.2.9 where a plain string comparison would not.
                    if (vi != null && vi.Parsed_OK && Version.TryParse(vi.Version, out Version newVersion) && newVersion > new Version(Application.ProductVersion))
                    {
                        if (MessageBox.Show(SplashForm,
                            string.Format(Globalizer._SUBST_ID_Program_Update_available_LOCAL_VERSION_NEW_VERSION, Application.ProductVersion, vi.Version),
                            Globalizer._UPDATE, 
                            MessageBoxButtons.YesNo, 
                            MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        {
                            string updaterurl = vi.Link;

                            Uri updateUri;
                            // Only absolute http or https links are acted on. Any other link falls
                            // through to a normal start even after the user said yes.
                            if (Uri.TryCreate(updaterurl, UriKind.Absolute, out updateUri) &&
                                (updateUri.Scheme == Uri.UriSchemeHttps || updateUri.Scheme == Uri.UriSchemeHttp))
                            {
                                updaterurl = updateUri.AbsoluteUri;

                                var updater = Path.Combine(Application.StartupPath, "dalvevel.exe");
                                if (File.Exists(updater))
                                {
                                    // The URL is quoted as a single argument. The 'runas' verb
                                    // asks Windows to start the updater elevated.
                                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(updater, "\"" + updaterurl + "\"") { Verb = "runas" });
                                }
                                else
                                {
                                    System.Diagnostics.Process.Start(updaterurl);
                                }
                                // Exits without opening the main form, so the updater or the
                                // browser can take over.
                                return 0;
                            }
                        }
                    }

                    // Start-up stops with code 1000 when Logger reports its error state, before
                    // the main form opens.
                    if (Logger.ErrorState)
                    {
                        return 1000;
                    }

                    // Blocks until the main form closes.
                    Application.Run(new frmMain());

                    Config.ReleaseAll();
                    // The mutex is released before the optional restart so the new instance can
                    // acquire it instead of finding a running copy.
                    mtx.Dispose();

                    var old_updater = Path.Combine(Application.StartupPath, "_dalvevel.exe");
                    if(File.Exists(old_updater))
                    {
                        try
                        {
                            // A failed delete is ignored, and the same delete is tried again on
                            // the next exit.
                            File.Delete(old_updater);
                        }
                        catch { }
                    }

                    if (Config.RestartNeeded)
                    {
                        Application.Restart();
                        Environment.Exit(0);
                    }
                }
            }
            return 0;   /* graceful termination */
        }
    }
}
