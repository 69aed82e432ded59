/* Stands in for a real serial port's modem lines on a pseudo terminal. Loaded with LD_PRELOAD
 * under Mono: SerialPort.Open sets DTR/RTS with the TIOCM* ioctls, which a pty refuses with
 * ENOTTY ("Inappropriate ioctl for device"). Where the real call fails that way, this answers
 * success instead, with no lines set for TIOCMGET. Every other call goes through unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    r = real_ioctl(fd, request, arg);
    if (r == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return r;
}
