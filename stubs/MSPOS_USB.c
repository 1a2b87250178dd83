// Stand-in for the USB cash-drawer driver MSPOS_USB.dll, a Windows device library.
// It exports the three functions that src/Module1.cs calls. The number of drawers
// attached comes from the environment variable MSPOS_USB_DRAWERS, 1 when it is unset.
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>

static int64_t DrawerCount()
{
    const char *drawers = getenv("MSPOS_USB_DRAWERS");
    return drawers ? atoll(drawers) : 1;
}

// Drawer n's handle is n + 1 when it is attached, else negative.
int64_t GetDrawerHandle(uint8_t DrawerNumber)
{
    return DrawerNumber < DrawerCount() ? DrawerNumber + 1 : -1;
}

int32_t OpenDrawer(int64_t DeviceHandle)
{
    if (DeviceHandle < 1 || DeviceHandle > DrawerCount())
        return 0;
    printf("drawer %lld opened\n", (long long)(DeviceHandle - 1));
    fflush(stdout);
    return 1;
}

int32_t ReleaseDrawerHandle(int64_t DeviceHandle)
{
    printf("handle %lld released\n", (long long)DeviceHandle);
    fflush(stdout);
    return 1;
}
