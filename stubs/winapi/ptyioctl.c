/* Stand-in for a serial port's modem lines, not a driver: loaded with LD_PRELOAD into the dashboard's
   Mono, it lets SerialPort open a pseudo-terminal (the socat link that stands for the device's COM
   port). A pty has no modem lines, so the requests for them fail with ENOTTY; they are answered here
   as done, with no line set. Every other request goes to the C library as it is. */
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

    va_start(args, request);
    argp = va_arg(args, void *);
    va_end(args);
    if (real_ioctl == 0)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, argp);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMGET || request == TIOCMSET))
    {
        if (request == TIOCMGET)
            *(int *)argp = 0;
        return 0;
    }
    return result;
}
