/*
 * Starts the Steam API, loads the string table, runs LauncherForm until it closes, then shuts
 * Steam down. Startup stops before any form is shown if Steam relaunches the app, if
 * initialisation fails, or if a native library is missing.
 */
using System;
using System.Windows.Forms;
using Steamworks;
using Launcher.Properties;

namespace Launcher
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            if (!InitSteamSDK())
            {
                return;
            }

            StringTable.Instance.InitTable("");

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LauncherForm());

            // Reached only after the form closes; the early return above skips it because Steam
            // was never initialised.
            SteamAPI.Shutdown();
        }

        private static bool InitSteamSDK()
        {
            try
            {
                uint nAppID = Convert.ToUInt32(Resources.SteamAppId);
                // A true result means Steam will start the app itself through its client, so this
                // process quits.
                if (SteamAPI.RestartAppIfNecessary(new AppId_t(nAppID)))
                {
                    return false;
                }

                if (!SteamAPI.Init())
                {
                    Console.WriteLine("SteamAPI.Init() failed!");
                    MessageBox.Show("Please login to your steam first.", "Notic", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            catch (DllNotFoundException dllNotFoundException)
            {
                Console.WriteLine(dllNotFoundException);
                MessageBox.Show(dllNotFoundException.Message.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }
    }
}
