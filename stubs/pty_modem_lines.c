/*
 * Stands in for the modem lines (DTR, RTS, ...) of a serial port when the port is a pty, as the
 * socat pair of stubs/serial_device.py is. Mono 6.8 sets DTR and RTS when it opens a port; on a
 * pty the kernel answers TIOCMGET/TIOCMSET with ENOTTY (Mono only lets through EINVAL, what
 * kernels before 2.6.28 gave), so SerialPort.Open throws. Loaded with LD_PRELOAD (check.sh,
 * start-with-stand-ins.sh), this keeps the lines of a pty in one int instead; every other
 * ioctl goes through untouched.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int lines;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    int *arg = va_arg(ap, int *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real(fd, request, arg);
    if (result != -1 || errno != ENOTTY || !isatty(fd))
        return result;
    switch (request) {
    case TIOCMGET: *arg = lines; return 0;
    case TIOCMSET: lines = *arg; return 0;
    case TIOCMBIS: lines |= *arg; return 0;
    case TIOCMBIC: lines &= ~*arg; return 0;
    }
    return result;
}
