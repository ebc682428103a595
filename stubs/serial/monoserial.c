/* Stand-in for the serial line driver that Mono's SerialPort expects.
 *
 * Mono opens a port, then reads and sets its modem lines (RTS, DTR) with ioctl. A pseudo-terminal
 * has no modem lines, so those calls fail and the port does not open. Preloaded into mono
 * (LD_PRELOAD), this answers the modem-line calls on such a device as a line with no signals
 * raised, so the program's serial code runs against a pseudo-terminal that stands for the device.
 * Every other call goes to the real ioctl unchanged.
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
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result < 0 && (errno == ENOTTY || errno == EINVAL)) {
        if (request == TIOCMGET) {
            *(int *)arg = 0;
            return 0;
        }
        if (request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
            return 0;
    }
    return result;
}
