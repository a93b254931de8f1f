/* ptyfix.so - LD_PRELOAD shim for the CAN FD hub stand-in (stubs/hub.py).
 *
 * Under Mono, SerialPort.Open with RtsEnable fails on a pseudo-terminal with
 * "Inappropriate ioctl for device", because a pty has no modem lines. This library wraps
 * ioctl(): it calls the real one first and, only when that fails with ENOTTY or EINVAL for
 * TIOCMGET, TIOCMSET, TIOCMBIS or TIOCMBIC, returns 0 instead (TIOCMGET then reports 0).
 * Nothing else changes.
 *
 * Build: gcc -shared -fPIC -o ptyfix.so ptyfix.c -ldl
 * Use:   LD_PRELOAD=/path/to/ptyfix.so mono CAN_HUB.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int ret, saved_errno = errno;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    ret = real_ioctl(fd, request, arg);
    if (ret == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = saved_errno;
        return 0;
    }
    return ret;
}
