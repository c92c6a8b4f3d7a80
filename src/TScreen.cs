using System;

namespace MU_WindowMode {
    public static class TScreen {
        /// <summary>
        /// the current mode of the primary display; zeros when it cannot be read
        /// </summary>
        public static void GetPrimaryScreenPar(out int Width, out int Height, out int ColorDepth, out int RefreshRate) {
            DEVMODE devmode = TResolution.NewDevMode();
            TResolution.EnumDisplaySettings(null, TResolution.ENUM_CURRENT_SETTINGS, ref devmode);
            Width = devmode.dmPelsWidth;
            Height = devmode.dmPelsHeight;
            ColorDepth = devmode.dmBitsPerPel;
            RefreshRate = devmode.dmDisplayFrequency;
        }
    }
}
