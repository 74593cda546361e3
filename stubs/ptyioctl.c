/* Stand-in for a real serial adapter's modem lines, loaded with LD_PRELOAD: Mono's SerialPort sets
 * DTR and RTS with TIOCMGET/TIOCMSET, which a pseudo-terminal refuses. Every ioctl goes to the
 * real one; only those modem-line calls, when they fail with ENOTTY or EINVAL, report success
 * (TIOCMGET with no lines set). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *argp;
    int result;

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    va_start(args, request);
    argp = va_arg(args, void *);
    va_end(args);

    result = real_ioctl(fd, request, argp);
    if (result == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET && argp)
            *(int *)argp = 0;
        errno = 0;
        return 0;
    }
    return result;
}
