/*
 * STAND-IN for a real serial device's modem lines (the barcode scanner's port).
 * Loaded with LD_PRELOAD beside a socat pseudo-terminal pair: Mono's SerialPort.Open sets the
 * RTS/DTR lines with TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC, which a pty refuses ("Inappropriate
 * ioctl for device"). When the real ioctl refuses one of those, this answers it from a line
 * state of its own; every other call goes to the real ioctl unchanged.
 * Build: gcc -shared -fPIC -o libptyioctl.so ptyioctl.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int modem_lines = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && arg != 0)
    {
        switch (request)
        {
        case TIOCMGET: *(int *)arg = modem_lines; return 0;
        case TIOCMSET: modem_lines = *(int *)arg; return 0;
        case TIOCMBIS: modem_lines |= *(int *)arg; return 0;
        case TIOCMBIC: modem_lines &= ~*(int *)arg; return 0;
        }
    }
    return result;
}
