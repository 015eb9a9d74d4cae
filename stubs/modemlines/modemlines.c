/* Modem lines for a pseudo-terminal: Mono 6.8's SerialPort.Open sets DTR and RTS through ioctl,
 * which a pty refuses with ENOTTY. Loaded with LD_PRELOAD, this makes TIOCMGET, TIOCMSET, TIOCMBIS
 * and TIOCMBIC succeed where the real ioctl fails with ENOTTY (TIOCMGET then reports no lines
 * set); every other call goes to the real ioctl. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
