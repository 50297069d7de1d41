/* Stand-in for the serial cable: a preload library that lets a pseudo-terminal accept the
 * modem-line requests (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC) that Mono's SerialPort sends on
 * Open. A pty refuses them; here they succeed and keep the lines' state per descriptor.
 * Build: gcc -shared -fPIC -o libserialcable.so serialcable.c -ldl
 * Use:   LD_PRELOAD=/path/libserialcable.so mono Suite.exe */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines[1024];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc == 0 || (errno != ENOTTY && errno != EINVAL) || fd < 0 || fd >= 1024)
        return rc;
    switch (request) {
    case TIOCMGET: *(int *)arg = lines[fd] | TIOCM_CTS | TIOCM_DSR | TIOCM_CD; return 0;
    case TIOCMSET: lines[fd] = *(int *)arg; return 0;
    case TIOCMBIS: lines[fd] |= *(int *)arg; return 0;
    case TIOCMBIC: lines[fd] &= ~*(int *)arg; return 0;
    }
    return rc;
}
