/*
 * Launches in two stages. Started with only a URL, the executable copies itself to _dalvevel.exe
 * in the same folder, starts that copy with the URL plus /update, and exits. The copy is
 * recognised by its file name and the flag. It asks for confirmation, waits until a named mutex
 * can be taken, and only then opens frmMain with the URL.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using dalvevel.Properties;
using System.Diagnostics;

namespace dalvevel
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            // If the first argument is missing or does not contain the expected host fragment
            // (compared in lower case), the program returns -2 before doing anything else.
            if (args.Length == 0 || String.IsNullOrEmpty(args[0]) || !args[0].ToLower().Contains("update-host.example/"))
            {
                return -2;
            }
            if (args.Length == 1)
            {
                var me = Application.ExecutablePath;
                var copy = Path.Combine(Application.StartupPath, "_dalvevel.exe");
                // Any earlier copy is deleted first, because File.Copy without overwrite throws
                // when the target exists.
                if (File.Exists(copy))
                {
                    File.Delete(copy);
                }
                File.Copy(me, copy);
                try
                {
                    Process.Start(copy, $"{args[0]} /update");
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
                return 1;
            }
            if (args.Length == 2 && args[1] == "/update" && ("_dalvevel.exe" == Path.GetFileName(Application.ExecutablePath)))
            {
                if (DialogResult.OK != MessageBox.Show(UpdGlobalizer.ID_Program_Update_will_now_commence, UpdGlobalizer.UPDATE, MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
                {
                    return 2;
                }
                bool is_only_instance = false;
                while (!is_only_instance)
                {
                    // The mutex is only probed: it is created and disposed at once, so
                    // is_only_instance tells whether another process holds it. Cancel on the retry
                    // prompt returns -1.
                    using (new Mutex(true, "8dc1ddb4-e077-48fb-9f8c-ad75164440a8", out is_only_instance)) { }
                    if (is_only_instance)
                    {
                        break;
                    }
                    else
                    {
                        if (DialogResult.Cancel == MessageBox.Show(UpdGlobalizer.ID_Program_Update_impossible_while_running, UpdGlobalizer.UPDATE, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                        {
                            return -1;
                        }
                    }
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new frmMain(args[0]));
            }
            //если всё норм то не позвращаем ошибок
            return 0;

        }
    }
}
