/* LD_PRELOAD shim for serial runs against the printer stand-in (socat pty). A pseudo-terminal has no
   modem lines: Linux answers TIOCMGET/TIOCMSET on it with ENOTTY, and the SerialPort of Mono 6.8
   turns that into an IOException when it opens the port (later Mono versions take it as success).
   With this shim preloaded those two calls succeed, so SerialPort opens the pty like a serial port.
   Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl (the stand-in project does it). */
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
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
