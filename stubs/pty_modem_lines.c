/* Stand-in for a serial cable's modem-control lines, loaded with LD_PRELOAD into the program.
   A pseudo-terminal has no DTR/RTS/CD lines, so Mono's SerialPort.Open() fails on it with
   "Inappropriate ioctl for device". Where the real ioctl refuses TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC
   with ENOTTY or EINVAL, this answers instead, with every line up (CD included). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...) = 0;
    va_list ap;
    void *arg;
    int res;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    res = real_ioctl(fd, request, arg);
    if (res == -1 && (errno == ENOTTY || errno == EINVAL)) {
        switch (request) {
        case TIOCMGET:
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
            return 0;
        case TIOCMSET:
        case TIOCMBIS:
        case TIOCMBIC:
            return 0;
        }
    }
    return res;
}
