/*
 * Stand-in for a serial port driver's modem-control lines, for a pseudo-terminal that stands in
 * for the module's serial port. Mono's SerialPort sets DTR and RTS when it opens a port, and a
 * pseudo-terminal refuses those ioctls with ENOTTY. Preloaded (LD_PRELOAD), this answers
 * TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC from a kept set of lines where the real ioctl fails,
 * and TIOCGSERIAL and TIOCSSERIAL from a kept serial_struct, through which Mono sets a custom baud
 * rate (1 or 3 Mbps) as a divisor of its base.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <linux/serial.h>
#include <sys/ioctl.h>

static int lines = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
static struct serial_struct serial = { .baud_base = 24000000 };

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    int result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY)
    {
        switch (request)
        {
        case TIOCMGET:
            *(int *)arg = lines;
            return 0;
        case TIOCMSET:
            lines = *(int *)arg;
            return 0;
        case TIOCMBIS:
            lines |= *(int *)arg;
            return 0;
        case TIOCMBIC:
            lines &= ~*(int *)arg;
            return 0;
        case TIOCGSERIAL:
            *(struct serial_struct *)arg = serial;
            return 0;
        case TIOCSSERIAL:
            serial = *(struct serial_struct *)arg;
            return 0;
        }
    }
    return result;
}
