/*
 * Stand-in for the Windows library mpr.dll (network drive connections), built as libmpr.so and
 * placed beside the assemblies. It answers as a Linux machine does: no drive letter is mapped
 * to a share and no network connection is made.
 */
#include <string.h>

#define ERROR_NO_NETWORK 1222
#define ERROR_NOT_CONNECTED 2250

int WNetGetConnection(const void *localName, char *remoteName, int *length)
{
    if (remoteName != 0)
        memset(remoteName, 0, 4);
    return ERROR_NOT_CONNECTED;
}

int WNetAddConnection2(void *netResource, const void *password, const void *userName, int flags)
{
    return ERROR_NO_NETWORK;
}

int WNetCancelConnection2(const void *name, int flags, int force)
{
    return ERROR_NOT_CONNECTED;
}
