/* Stand-in for the pads' driver behind XInput: it only says when the pads are turned off or on. */
#include <stdio.h>

void XInputEnable(int enable)
{
    fprintf(stderr, "XInput: pads turned %s\n", enable ? "on" : "off");
}
