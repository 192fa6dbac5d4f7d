// LD_PRELOAD shim for Mono's System.IO.Ports.SerialPort on a pseudo terminal (the serial device
// stand-ins answer on ptys made by socat): a pty has no modem lines, so TIOCMGET/TIOCMSET/TIOCMBIS/
// TIOCMBIC fail and SerialPort.Open throws "Inappropriate ioctl for device". Here they succeed.
// Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl ; run: LD_PRELOAD=/full/path/ptyshim.so mono ...
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real(fd, request, arg);
    if (result < 0 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
