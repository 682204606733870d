/* Stands in for the modem-control lines (DTR, RTS, CTS, ...) of a serial port, which a pseudo-terminal lacks.
   Mono's SerialPort sets and reads them with TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC when it opens a port, and a
   pseudo-terminal refuses those ioctls, so SerialPort.Open fails on one. Loaded with LD_PRELOAD into the process that
   runs 001's serial drivers, this lets the four requests succeed on a pseudo-terminal (TIOCMGET reports no line set);
   every other ioctl, and every ioctl on anything else, goes to the C library unchanged.
   Built by PatrolReader.csproj: gcc -shared -fPIC -o bin/libptyserial.so ptyserial.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

static int is_pseudo_terminal(int fd)
{
    struct stat st;
    /* Unix 98 pseudo-terminal slaves (/dev/pts/N) have the major numbers 136 to 143 */
    return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int saved = errno;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (real_ioctl == NULL)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    if ((request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC) && is_pseudo_terminal(fd))
    {
        if (request == TIOCMGET && arg != NULL)
            *(int *)arg = 0;
        errno = saved;
        return 0;
    }
    return real_ioctl(fd, request, arg);
}
