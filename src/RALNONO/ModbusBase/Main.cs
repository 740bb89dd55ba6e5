/*
 * Starts the program as a single instance: a second copy broadcasts a registered message and
 * exits. The first copy installs an error handler, checks the license, removes the current user's
 * license file when that check fails, and runs the splash screen.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using RALNONO.MB.Slave;
using RALNONO_License;

namespace RALNONO.ModbusBase
{
    static class Program
    {
        public static bool gValidLicense = false;
        internal static string _LicenseDir = Path.GetDirectoryName(Application.ExecutablePath);

        /// <summary>
        /// Created already owned; if another process made it first, ownership is not granted and
        /// the zero-timeout WaitOne below fails.
        /// </summary>
        static Mutex mutex = new Mutex(true, "{e947bb8d-cfc5-4735-9ba6-721f9dac986d}");

        [STAThread]
        static void Main()
        {
            if (!mutex.WaitOne(TimeSpan.Zero, true))
            {
                NativeMethods.PostMessage((IntPtr)NativeMethods.HWND_BROADCAST, NativeMethods.WM_SHOWME, IntPtr.Zero,
                                          IntPtr.Zero);
                return;
            }
            Application.ThreadException += Application_ThreadException;
            Application.EnableVisualStyles();
            // Must run before any window is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);

            gValidLicense = CheckLicense.validateLicenseFile();

            // For a user named Admin the file is Admin_user.lic in the executable's directory.
            if (!gValidLicense && File.Exists(_LicenseDir + @"\" + System.Environment.UserName + "_user.lic"))
            {
                File.Delete((_LicenseDir + @"\" + System.Environment.UserName + "_user.lic"));
            }

            Application.Run(new SplashScreen());
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            MessageBox.Show("Error 0x001 : " + e.Exception.Message + "\n" + e.Exception.Source + "\n" + e.Exception.TargetSite + "\n" + e.Exception.StackTrace);
        }
    }

    internal class NativeMethods
    {
        public const int HWND_BROADCAST = 0xffff;

        [DllImport("user32")]
        public static extern bool PostMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);
        [DllImport("user32")]
        public static extern int RegisterWindowMessage(string message);
        /// <summary>
        /// Registered by name, so every instance gets the same message number.
        /// </summary>
        public static readonly int WM_SHOWME = RegisterWindowMessage("WM_SHOWME");
    }

}
