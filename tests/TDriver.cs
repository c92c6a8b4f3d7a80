using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MU_WindowMode.Tests {
    /// <summary>
    /// Opens obsabex_FMain as Application.Run shows it and drives it as a user would; the
    /// display stand-in's modes, the registry and the static settings are set first.
    /// </summary>
    public static class TDriver {
        public const String Key = @"Software\ObsaBex\MU_WindowMode";
        public const String GameKey = @"Software\WebZen\Mu\Config";
        /// <summary>
        /// unsorted, the first is the current mode; at 32 bits / 60 Hz and at least 800x600 they
        /// are 800x600, 1024x768, 1152x864, 1280x1024 and 1600x1200
        /// </summary>
        public const String Modes = "1280x1024x32@60 640x480x32@60 1600x1200x32@60 1024x768x16@60 800x600x32@60 " +
                                    "1280x960x32@75 1024x576x32@60 1024x768x32@60 1152x864x32@60";

        public static String Library {
            get { return Path.Combine(Application.StartupPath, "obsabex_wm.dll"); }
        }

        /// <summary>
        /// clears both registry keys, then writes the given name/value pairs of the program's key
        /// </summary>
        public static void Registry(params object[] NameValue) {
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(Key, false);
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(GameKey, false);
            for (int i = 0; i < NameValue.Length; i += 2) {
                Set(Key, (String)NameValue[i], Convert.ToInt32(NameValue[i + 1]));
            }
        }

        public static void Set(String Key, String Name, int Value) {
            String error;
            Assert.True(TRegistry.SetValue(0, Key, Name, Value, out error), error);
        }

        public static object Get(String Name) {
            using (RegistryKey rKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Key)) {
                return rKey.GetValue(Name);
            }
        }

        /// <summary>
        /// closes what an earlier failed test left open, since the form holds the library file, and
        /// opens the form on the given display modes
        /// </summary>
        public static obsabex_FMain Open(String Display = Modes) {
            while (Application.OpenForms.Count > 0) {
                Application.OpenForms[0].Dispose();
            }
            Environment.SetEnvironmentVariable("USER32_STUB_MODES", Display);
            TSettings.General.IsHookStart = false;
            obsabex_FMain form = new obsabex_FMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Form form, String Name) where T : Control {
            return (T)form.Controls.Find(Name, true)[0];
        }

        public static String Text(Form form, String Name) {
            return form.Controls.Find(Name, true)[0].Text;
        }

        /// <summary>
        /// a private field of the form: the trackbar and the menu items are no named controls
        /// </summary>
        public static T Field<T>(Form form, String Name) {
            return (T)form.GetType().GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// calls a private event handler, for the events that cannot be raised from outside
        /// </summary>
        public static void Raise(Form form, String Handler, EventArgs e) {
            form.GetType().GetMethod(Handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, e });
        }

        /// <summary>
        /// moves the trackbar as a user does: its value, then its Scroll handler
        /// </summary>
        public static void Slide(Form form, int Value) {
            Field<TrackBar>(form, "g_TrackBar").Value = Value;
            Raise(form, "g_TrackBar_Scroll", EventArgs.Empty);
        }

        [DllImport("libc")] private static extern int dup(int fd);
        [DllImport("libc")] private static extern int dup2(int fd, int fd2);
        [DllImport("libc")] private static extern int close(int fd);
        [DllImport("libc")] private static extern int open(String path, int flags, int mode);

        /// <summary>
        /// what the hook library stand-in printed to standard error while Action ran
        /// </summary>
        public static String Hook(Action Action) {
            String path = Path.GetTempFileName();
            int saved = dup(2), file = open(path, 1, 0);
            dup2(file, 2);
            close(file);
            try {
                Action();
            } finally {
                dup2(saved, 2);
                close(saved);
            }
            String text = File.ReadAllText(path);
            File.Delete(path);
            return text;
        }
    }
}
