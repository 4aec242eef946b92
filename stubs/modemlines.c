/*
 * Stand-in support for the reader board, used only when the program runs against the stand-in in
 * stubs/: a pseudo-terminal has no modem lines, so setting DTR and RTS on it, which Mono's
 * SerialPort.Open does, fails with ENOTTY. Preloaded (LD_PRELOAD) by stubs/reader.sh, this makes the
 * modem-line requests succeed where the real call fails that way. A real port needs none of it.
 */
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

    if (real_ioctl == 0) real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);

    if (result == -1 && errno == ENOTTY
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        /* No line is up on a pseudo-terminal. */
        if (request == TIOCMGET) *(int *)arg = 0;
        return 0;
    }
    return result;
}
