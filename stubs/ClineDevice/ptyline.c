/* Stand-in for the serial line of a cline drive, on the program's side: the programs that open the ClineDevice
 * stand-in's pseudo terminal through Mono's SerialPort are started with this library (LD_PRELOAD=libptyline.so).
 * A pseudo terminal is no serial line:
 * - it has no modem lines: TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC fail with ENOTTY (Mono sets DTR and RTS on open).
 *   Where the terminal refuses them, the library answers them and keeps the bits of each descriptor.
 * - it has no UART: TIOCGSERIAL/TIOCSSERIAL fail with ENOTTY (Mono sets a baud rate that termios does not name,
 *   e.g. 28800, through the UART's custom divisor). The library answers them as the modem lines, keeping the
 *   serial settings of each descriptor.
 * - it holds 8 data bits and no parity whatever is asked (the kernel sets them back); the C library reads the line
 *   back after setting it and refuses the setting (EINVAL) when character size or parity differ. Where a pseudo
 *   terminal refuses them so, the library sets the line again with the character size and parity it holds. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <linux/serial.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

#define EXPORT __attribute__((visibility("default")))
#define MAX_FD 1024

static int lines[MAX_FD];
static struct serial_struct serials[MAX_FD];

EXPORT int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real) real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real(fd, request, arg);
    if (result == 0 || errno != ENOTTY || fd < 0 || fd >= MAX_FD || !isatty(fd)) return result;
    int *bits = arg;
    switch (request)
    {
    case TIOCMGET: *bits = lines[fd]; return 0;
    case TIOCMSET: lines[fd] = *bits; return 0;
    case TIOCMBIS: lines[fd] |= *bits; return 0;
    case TIOCMBIC: lines[fd] &= ~*bits; return 0;
    case TIOCGSERIAL: *(struct serial_struct *)arg = serials[fd]; return 0;
    case TIOCSSERIAL: serials[fd] = *(struct serial_struct *)arg; return 0;
    }
    errno = ENOTTY;
    return result;
}

EXPORT int tcsetattr(int fd, int action, const struct termios *asked)
{
    static int (*real)(int, int, const struct termios *);
    if (!real) real = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    int result = real(fd, action, asked);
    if (result == 0 || errno != EINVAL) return result;
    const char *name = ttyname(fd);
    struct termios held, line;
    if (!name || strncmp(name, "/dev/pts/", 9) != 0 || tcgetattr(fd, &held) != 0)
    {
        errno = EINVAL;
        return result;
    }
    line = *asked;
    line.c_cflag = (line.c_cflag & ~(CSIZE | PARENB | PARODD)) | (held.c_cflag & (CSIZE | PARENB | PARODD));
    return real(fd, action, &line);
}
