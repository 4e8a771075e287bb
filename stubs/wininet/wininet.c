/*
 * Stand-in for InternetGetConnectedState of wininet.dll (no Windows DLL here): answers from this
 * machine's network interfaces, true with the LAN flag when an interface that is not loopback is
 * up, false otherwise.
 */
#include <ifaddrs.h>
#include <net/if.h>
#include <stddef.h>

#define INTERNET_CONNECTION_LAN 0x02

int InternetGetConnectedState(int *description, int reserved)
{
    struct ifaddrs *interfaces, *i;
    int connected = 0;

    if (getifaddrs(&interfaces) == 0)
    {
        for (i = interfaces; i != NULL; i = i->ifa_next)
        {
            if ((i->ifa_flags & IFF_UP) && !(i->ifa_flags & IFF_LOOPBACK))
            {
                connected = 1;
            }
        }
        freeifaddrs(interfaces);
    }
    *description = connected ? INTERNET_CONNECTION_LAN : 0;
    return connected;
}
