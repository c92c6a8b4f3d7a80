using System;

namespace MU_WindowMode {
    public static class TDateTime {
        /// <summary>
        /// current time for the "[time]" stamp of the log line
        /// </summary>
        public static String GetTime() {
            return DateTime.Now.ToString("HH:mm:ss");
        }
    }
}
