using System;
using Microsoft.Win32;

namespace MU_WindowMode {
    /// <summary>
    /// Reads and writes DWORD values of a registry key; root 0 is HKEY_CURRENT_USER.
    /// </summary>
    public static class TRegistry {
        /// <summary>
        /// false when the key or the value is missing or unreadable; the error is handed back
        /// </summary>
        public static bool GetValue(int Root, String Key, String Name, out int Value, out String gotException) {
            bool Succeed = false;
            Value = 0;
            gotException = String.Empty;
            try {
                using (RegistryKey rKey = GetRoot(Root).OpenSubKey(Key)) {
                    Object Data = (rKey != null) ? rKey.GetValue(Name) : null;
                    if (Data != null) {
                        Value = Convert.ToInt32(Data);
                        Succeed = true;
                    }
                }
            } catch (Exception ex) {
                gotException = ex.Message;
            };
            return Succeed;
        }

        public static bool GetValue(int Root, String Key, String Name, out bool Value, out String gotException) {
            int Data;
            bool Succeed = GetValue(Root, Key, Name, out Data, out gotException);
            Value = (Data != 0);
            return Succeed;
        }

        /// <summary>
        /// creates the key when it is missing
        /// </summary>
        public static bool SetValue(int Root, String Key, String Name, int Value, out String gotException) {
            bool Succeed = true;
            gotException = String.Empty;
            try {
                using (RegistryKey rKey = GetRoot(Root).CreateSubKey(Key)) {
                    rKey.SetValue(Name, Value, RegistryValueKind.DWord);
                }
            } catch (Exception ex) {
                Succeed = false;
                gotException = ex.Message;
            };
            return Succeed;
        }

        /// <summary>
        /// bools are kept as DWORDs 0 and 1
        /// </summary>
        public static bool SetValue(int Root, String Key, String Name, bool Value, out String gotException) {
            return SetValue(Root, Key, Name, Value ? 1 : 0, out gotException);
        }

        private static RegistryKey GetRoot(int Root) {
            if (Root != 0) {
                throw new ArgumentOutOfRangeException("Root", "Only root 0 (HKEY_CURRENT_USER) is known.");
            }
            return Registry.CurrentUser;
        }
    }
}
