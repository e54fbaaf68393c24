/* Stand-in for a serial port's modem lines (DTR, RTS, ...), for running the program on a
 * pseudo-terminal: an LD_PRELOAD library. Mono's SerialPort sets DTR and RTS through the
 * TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC ioctls, which a pty refuses with ENOTTY; where
 * the real ioctl does, these four are answered from a variable that holds the line bits.
 * Every other call passes through.
 * Build: gcc -shared -fPIC -o stubs/libptymodem.so stubs/ptymodem.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    int *bits = va_arg(ap, int *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int rc = real_ioctl(fd, request, bits);
    if (rc == -1 && errno == ENOTTY) {
        switch (request) {
        case TIOCMGET: *bits = lines; return 0;
        case TIOCMSET: lines = *bits; return 0;
        case TIOCMBIS: lines |= *bits; return 0;
        case TIOCMBIC: lines &= ~*bits; return 0;
        }
    }
    return rc;
}
