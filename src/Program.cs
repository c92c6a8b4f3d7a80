/*
 * Shows the main form only when this process both creates the named system mutex and acquires it
 * straight away, so a launch while that name already exists ends without a window. The mutex gets
 * access rules for the current account, or default security when that account cannot be resolved,
 * and is released after the form closes.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Security.AccessControl;

namespace MU_WindowMode {
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            Mutex gotMutex = null;
            bool useMutex = false, createdNew = false;
            try {
                String str_NTAccount = Environment.UserDomainName + "\\" + Environment.UserName;

                MutexSecurity secMutex = new MutexSecurity();
                try {
                    MutexAccessRule secRule1 = new MutexAccessRule(str_NTAccount, MutexRights.Modify | MutexRights.Synchronize, AccessControlType.Deny);
                    secMutex.AddAccessRule(secRule1);
                    secRule1 = new MutexAccessRule(str_NTAccount, MutexRights.ReadPermissions | MutexRights.ChangePermissions, AccessControlType.Allow);
                    secMutex.AddAccessRule(secRule1);
                } catch (System.Security.Principal.IdentityNotMappedException) {
                    // The account cannot be mapped (so under Mono): the mutex keeps its default security.
                    secMutex = null;
                }

                gotMutex = new Mutex(false, @"ObsaBex_MU_WindowMode_Identifier", out createdNew, secMutex);
                // The zero timeout makes this a test that does not block, and any exception above
                // leaves useMutex false, so Main simply returns.
                useMutex = gotMutex.WaitOne(0, false);
            } catch (Exception ex) { };

            if (useMutex) {
                // An existing mutex of the same name leaves createdNew false, so no form is shown
                // even if the wait succeeded.
                if (createdNew) {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new obsabex_FMain());

                    #region Release Mutex
                    try {
                        // Run returns only after the main form closes, and the release happens on
                        // the thread that acquired the mutex, as ReleaseMutex requires.
                        gotMutex.ReleaseMutex();
                    } catch (Exception ex) { }
                    #endregion
                }
            }
        }
    }
}
