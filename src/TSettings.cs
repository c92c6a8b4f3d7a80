/*
 * Holds the program's settings as static values for the whole process, grouped under one nested
 * class: registry key paths, caption and welcome text, and changeable display and behaviour
 * options. The option properties are plain get/set wrappers with no validation, so any code can
 * change them at any time and every reader sees the latest value. Nothing shown here loads them
 * from the registry or saves them to it.
 */
using System;
using System.Windows.Forms;

namespace MU_WindowMode {
    /// <summary>
    /// Settings
    /// </summary>
    public static class TSettings {
        /// <summary>
        /// Has no instances; every member is reached as TSettings.General.
        /// </summary>
        public static class General {
            //regkeys
            public const String RegistryKEY = @"Software\ObsaBex\MU_WindowMode";
            /// <summary>
            /// A second registry path, separate from the program's own key above; both are relative
            /// paths with no hive, so the caller chooses the root key.
            /// </summary>
            public const String RegistryKEY_MuOnline = @"Software\WebZen\Mu\Config";
            //strings
            private const String _ProgramCaption = "MU WindowMode © ~year Alnozo";
            /// <summary>
            /// Built once at type initialization; the empty segments between Environment.NewLine
            /// breaks produce blank lines between paragraphs.
            /// </summary>
            private static String _Welcome = @"Hello and Welcome!" + System.Environment.NewLine +
                                        @"" + System.Environment.NewLine +
                                        @"We are hoping that this free program will become the best assistant for you in your server's management." + System.Environment.NewLine +
                                        @"If you get an issue, suggest or thank then feel free to enter our support forum!" + System.Environment.NewLine +
                                        @"" + System.Environment.NewLine +
                                        @"Enjoy!" + System.Environment.NewLine +
                                        @"" + System.Environment.NewLine +
                                        @"With the respect, " + System.Environment.NewLine +
                                        @"Example Studio Team. (ObsaBex Team)";
            //int32
            private static int _WindowMode;
            /// <summary>
            /// Integer options default to 0 until assigned; what the numbers mean is decided by the
            /// code that reads them.
            /// </summary>
            private static int _VisibleMode;
            private static int _ColorDepth;
            private static int _RefreshRate;
            private static int _Resolution;
            //bool
            private static bool _GetDisplaySettings = true;
            /// <summary>
            /// These two options start true and the flag below starts false, unlike the integers
            /// above.
            /// </summary>
            private static bool _HideAfterRun = true;
            private static bool _IsHookStart = false;

            /// <summary>
            /// file version
            /// </summary>
            public static String FileVersion {
                get {
                    // Read from the running application at each call, not stored.
                    return Application.ProductVersion;
                }
            }

            public static String CreationDate {
                get {
                    // Fixed text returned unchanged, not taken from the build.
                    return "09.01.2008";
                }
            }

            public static String ProgramCaption {
                get {
                    // Gives the fixed start year alone when the clock shows that year, otherwise
                    // the start year, a hyphen and the current year, recomputed on every read.
                    String _year = (DateTime.Now.Year.ToString() == "2009") ? "2009" : "2009-"+DateTime.Now.Year.ToString();
                    
                    // Replace fills the ~year placeholder in the constant caption text.
                    return _ProgramCaption.Replace("~year", _year);
                }
            }

            public static String Welcome {
                get { return _Welcome; }
            }

            public static int WindowMode {
                get { return _WindowMode; }
                set { _WindowMode = value; }
            }

            public static int VisibleMode {
                get { return _VisibleMode; }
                set { _VisibleMode = value; }
            }

            public static bool GetDisplaySettings {
                get { return _GetDisplaySettings; }
                set { _GetDisplaySettings = value; }
            }

            public static bool HideAfterRun {
                get { return _HideAfterRun; }
                set { _HideAfterRun = value; }
            }

            public static int ColorDepth {
                get { return _ColorDepth; }
                set { _ColorDepth = value; }
            }

            public static int RefreshRate {
                get { return _RefreshRate; }
                set { _RefreshRate = value; }
            }

            public static int Resolution {
                get { return _Resolution; }
                set { _Resolution = value; }
            }

            /// <summary>
            /// Starts false and, like the other options, changes only through this setter.
            /// </summary>
            public static bool IsHookStart {
                get { return _IsHookStart; }
                set { _IsHookStart = value; }
            }
        
        }
    }
}
