/* Stand-in for the modem-control lines (DTR, RTS) of the power supply's cable.
 * A pseudo-terminal has none, so TIOCMGET/TIOCMSET fail there with ENOTTY and
 * Mono's SerialPort.Open throws. Loaded with LD_PRELOAD, this ioctl() answers
 * those two as done (no line set); every other call goes to the real ioctl(). */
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
    int wynik;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (real_ioctl == 0)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    wynik = real_ioctl(fd, request, arg);
    if (wynik == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return wynik;
}
