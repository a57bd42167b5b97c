/*
 * Part of the module's stand-in: an LD_PRELOAD library that lets the modem-line ioctls
 * TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC succeed on a pseudo-terminal, where Linux refuses
 * them. Mono's SerialPort.Open sets DTR and RTS with them, so without it the program cannot open
 * the stand-in's pty. Every other call goes to the real ioctl unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int rc = real_ioctl(fd, request, arg);
    if (rc == -1 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        const char *name = ttyname(fd);
        if (name && strncmp(name, "/dev/pts/", 9) == 0) {
            if (request == TIOCMGET)
                *(int *)arg = 0;
            return 0;
        }
    }
    return rc;
}
