/* Stand-in for the modem lines of a serial port, preloaded into mono by stubs/start. A
 * pseudo-terminal (the phone stand-in) has none, so Mono's SerialPort.Open fails on TIOCMGET;
 * here TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC on a pty answer as a line with none raised.
 * Every other call goes to the real ioctl. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

int ioctl(int fd, unsigned long request, ...) {
    static int (*real_ioctl)(int, unsigned long, ...);
    struct stat st;
    va_list args;
    void *arg;
    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    /* Unix 98 pty slaves have the majors 136 to 143. */
    if ((request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC) &&
        fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143) {
        if (request == TIOCMGET) *(int *)arg = 0;
        return 0;
    }
    if (!real_ioctl) real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    return real_ioctl(fd, request, arg);
}
