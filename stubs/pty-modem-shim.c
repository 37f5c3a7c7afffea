/* Stand-in for a UART's modem-control lines, loaded with LD_PRELOAD by stubs/serial-device.
   A pseudo-terminal refuses TIOCMGET/TIOCMSET (ENOTTY), which makes Mono's SerialPort.Open
   throw. Here such a call answers as a UART with its lines low would, and empties the pty's
   input, as a real port starts empty at open. Every other call goes to the real ioctl. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

int ioctl(int fd, unsigned long request, ...)
{
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    static int (*real_ioctl)(int, unsigned long, void *);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        tcflush(fd, TCIFLUSH);
        return 0;
    }
    return result;
}
