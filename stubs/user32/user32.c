/* Stand-in for user32's EnumDisplaySettings: the display is a device that this machine does not
   have. The modes come from USER32_STUB_MODES ("1024x768x32@60 1280x1024x32@60 ...", the first
   being the current mode), or else from a short list of common ones. Mode numbers 0, 1, ... give
   the list, ENUM_CURRENT_SETTINGS (-1) the current mode, and past the end it fails. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Win32 DEVMODEA, the layout of DEVMODE in src/TResolution.cs. */
typedef struct {
    char dmDeviceName[32];
    unsigned short dmSpecVersion, dmDriverVersion, dmSize, dmDriverExtra;
    unsigned int dmFields;
    int dmPositionX, dmPositionY;
    unsigned int dmDisplayOrientation, dmDisplayFixedOutput;
    short dmColor, dmDuplex, dmYResolution, dmTTOption, dmCollate;
    char dmFormName[32];
    unsigned short dmLogPixels;
    unsigned int dmBitsPerPel, dmPelsWidth, dmPelsHeight, dmDisplayFlags, dmDisplayFrequency;
    unsigned int dmICMMethod, dmICMIntent, dmMediaType, dmDitherType;
    unsigned int dmReserved1, dmReserved2, dmPanningWidth, dmPanningHeight;
} DEVMODEA;

#define ENUM_CURRENT_SETTINGS (-1)
#define DM_BITSPERPEL 0x40000
#define DM_PELSWIDTH 0x80000
#define DM_PELSHEIGHT 0x100000
#define DM_DISPLAYFREQUENCY 0x400000

static const char *default_modes =
    "1024x768x32@60 640x480x32@60 1280x1024x32@60 800x600x32@60 1280x800x32@75 "
    "800x600x16@60 720x400x32@70 1152x864x32@60 1024x768x16@60";

int EnumDisplaySettingsA(const char *device, int mode_num, DEVMODEA *mode) {
    const char *modes = getenv("USER32_STUB_MODES");
    unsigned int width, height, bits, hz;
    int used;

    if (modes == NULL) {
        modes = default_modes;
    }
    if (mode_num == ENUM_CURRENT_SETTINGS) {
        mode_num = 0;
    }
    for (int i = 0; sscanf(modes, " %ux%ux%u@%u%n", &width, &height, &bits, &hz, &used) == 4;
         i++, modes += used) {
        if (i == mode_num) {
            unsigned short size = mode->dmSize;
            memset(mode, 0, sizeof(DEVMODEA));
            strcpy(mode->dmDeviceName, "STUB DISPLAY");
            mode->dmSize = size;
            mode->dmFields = DM_BITSPERPEL | DM_PELSWIDTH | DM_PELSHEIGHT | DM_DISPLAYFREQUENCY;
            mode->dmBitsPerPel = bits;
            mode->dmPelsWidth = width;
            mode->dmPelsHeight = height;
            mode->dmDisplayFrequency = hz;
            return 1;
        }
    }
    return 0;
}
