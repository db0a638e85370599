/*
 * Stand-in piece for serial ports under Mono: lets System.IO.Ports.SerialPort open a pseudo-terminal
 * (the serial stand-ins stubs/SerialPosTerminal and stubs/SerialScale offer their port as one).
 * Mono's SerialPort sets the RTS/DTR lines when it opens a port; a Linux pseudo-terminal has no
 * modem lines and refuses those calls (ENOTTY, "Inappropriate ioctl for device"), so the open fails.
 * Preloaded into the mono process (LD_PRELOAD=.../libptyserial.so), this library answers the modem-line
 * calls (TIOCMGET/TIOCMBIS/TIOCMBIC/TIOCMSET) that a terminal refuses with ENOTTY as a port whose
 * lines are kept here: set/clear remember DTR/RTS, a query gives them plus CTS, DSR and CD raised
 * (the peer is always there). Every other ioctl, and every device with real modem lines, goes through
 * unchanged.
 * Built by the build (stubs/PtySerialShim/PtySerialShim.targets): gcc -shared -fPIC -o libptyserial.so ptyserial.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

typedef int (*ioctl_fn)(int, unsigned long, ...);

#define MAX_FD 4096
static int lines[MAX_FD]; /* DTR/RTS as last set, per file descriptor */

int ioctl(int fd, unsigned long request, ...)
{
    static ioctl_fn real_ioctl;
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (ioctl_fn)dlsym(RTLD_NEXT, "ioctl");
    int r = real_ioctl(fd, request, arg);
    if (r == -1 && errno == ENOTTY && fd >= 0 && fd < MAX_FD && arg && isatty(fd)
        && (request == TIOCMGET || request == TIOCMBIS || request == TIOCMBIC || request == TIOCMSET)) {
        int *bits = (int *)arg;
        int own = TIOCM_DTR | TIOCM_RTS;
        if (request == TIOCMGET)
            *bits = (lines[fd] & own) | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
        else if (request == TIOCMBIS)
            lines[fd] |= *bits & own;
        else if (request == TIOCMBIC)
            lines[fd] &= ~(*bits & own);
        else
            lines[fd] = *bits & own;
        errno = 0;
        return 0;
    }
    return r;
}
