/*
 * Stand-in for a serial port's modem lines (DTR, RTS, CTS, DSR, CD), not a driver. Loaded with
 * LD_PRELOAD, it answers the TIOCM* ioctls that a pseudo-terminal refuses, so that Mono's
 * SerialPort can open one end of a pty pair as if it were a serial port. Every other ioctl,
 * and every one the device itself answers, goes to the real call.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

static int iModemLines = TIOCM_CTS | TIOCM_DSR | TIOCM_CD;      /* lines the far end holds up */

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int iResult;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (real_ioctl == NULL)
    {
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    }
    iResult = real_ioctl(fd, request, arg);
    if (iResult == -1 && (errno == ENOTTY || errno == EINVAL))
    {
        switch (request)
        {
            case TIOCMGET:
                *(int *)arg = iModemLines;
                return 0;
            case TIOCMSET:
                iModemLines = *(int *)arg;
                return 0;
            case TIOCMBIS:
                iModemLines |= *(int *)arg;
                return 0;
            case TIOCMBIC:
                iModemLines &= ~*(int *)arg;
                return 0;
        }
    }
    return iResult;
}
