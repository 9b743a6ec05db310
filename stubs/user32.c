/* Stand-in for the display adapter behind user32's EnumDisplaySettings, which Mono has no
 * library for. The modes come from the text file named by DISPLAY_MODES, one a line:
 * width height bitsPerPel frequency. */
#include <stdio.h>
#include <stdlib.h>

/* Laid out field for field as Utils.DEVMODE. */
typedef struct
{
    char dmDeviceName[32];
    short dmSpecVersion;
    short dmDriverVersion;
    short dmSize;
    short dmDriverExtra;
    int dmFields;

    int dmPositionX;
    int dmPositionY;
    int dmDisplayOrientation;
    int dmDisplayFixedOutput;

    short dmColor;
    short dmDuplex;
    short dmYResolution;
    short dmTTOption;
    short dmCollate;
    char dmFormName[32];
    short dmLogPixels;
    int dmBitsPerPel;
    int dmPelsWidth;
    int dmPelsHeight;

    int dmDisplayFlags;
    int dmDisplayFrequency;

    int dmICMMethod;
    int dmICMIntent;
    int dmMediaType;
    int dmDitherType;
    int dmReserved1;
    int dmReserved2;

    int dmPanningWidth;
    int dmPanningHeight;
} DEVMODE;

/* Fills devMode from line modeNum of the file and returns 1; 0 past the last line or with no file. */
int EnumDisplaySettings(const char *deviceName, int modeNum, DEVMODE *devMode)
{
    const char *path = getenv("DISPLAY_MODES");
    FILE *file = path ? fopen(path, "r") : NULL;
    int width, height, bits, frequency, line = 0, found = 0;

    if (file == NULL)
        return 0;

    while (fscanf(file, "%d %d %d %d", &width, &height, &bits, &frequency) == 4)
    {
        if (line++ == modeNum)
        {
            devMode->dmPelsWidth = width;
            devMode->dmPelsHeight = height;
            devMode->dmBitsPerPel = bits;
            devMode->dmDisplayFrequency = frequency;
            found = 1;
            break;
        }
    }

    fclose(file);
    return found;
}
