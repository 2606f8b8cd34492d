/*
 * Stand-in for a serial port's modem-control lines (DTR, RTS, ...) on a pseudo-terminal.
 * Mono's SerialPort sets DTR and RTS on every Open (ioctl TIOCMGET/TIOCMSET), which a Linux
 * pty refuses with ENOTTY, so Open throws "Inappropriate ioctl for device". Loaded with
 * LD_PRELOAD into mono, this keeps the line bits per descriptor where the terminal itself
 * cannot, and leaves every other ioctl, and every terminal that has the lines, alone.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

#define MAX_FD 4096
static int lines[MAX_FD];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    int r = real(fd, request, arg);
    if (r == -1 && errno == ENOTTY && fd >= 0 && fd < MAX_FD && arg && isatty(fd)) {
        int *bits = (int *)arg;
        switch (request) {
        case TIOCMGET: *bits = lines[fd]; return 0;
        case TIOCMSET: lines[fd] = *bits; return 0;
        case TIOCMBIS: lines[fd] |= *bits; return 0;
        case TIOCMBIC: lines[fd] &= ~*bits; return 0;
        }
        errno = ENOTTY;
    }
    return r;
}
