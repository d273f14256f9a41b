/*
 * Part of the device stand-ins (stubs/winspool): an LD_PRELOAD shim that lets Mono's SerialPort open
 * a pseudo-terminal, which stands in for the serial cash drawer (POS_Config.D_Port naming a pty made
 * with socat). It is not part of the program and changes nothing on a real serial port.
 *
 * A Linux pty has no modem lines, so TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC fail with ENOTTY and Mono's
 * SerialPort.Open (which always sets DTR) throws "Inappropriate ioctl for device". On a pty slave
 * those four calls are answered here from a per-fd bit set instead; every other ioctl, and every
 * ioctl on anything else, goes to libc unchanged.
 *
 * Built by stubs/winspool/winspool.targets next to libwinspool.so:
 *   cc -shared -fPIC -o libptymodem.so ptymodem.c -ldl
 * Used by preloading it into Mono: LD_PRELOAD=<program folder>/libptymodem.so mono FrontOffice.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

static int bits[4096];

/* Unix98 pty slaves (/dev/pts/N) have majors 136 to 143. */
static int is_pty(int fd)
{
    struct stat st;
    if (fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode)) return 0;
    return major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc;
    va_start(ap, req); arg = va_arg(ap, void *); va_end(ap);
    if (!real) real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    rc = real(fd, req, arg);
    if (rc == -1 && errno == ENOTTY && fd >= 0 && fd < 4096 && arg && is_pty(fd)) {
        int *v = arg;
        switch (req) {
        case TIOCMGET: *v = bits[fd]; errno = 0; return 0;
        case TIOCMSET: bits[fd] = *v; errno = 0; return 0;
        case TIOCMBIS: bits[fd] |= *v; errno = 0; return 0;
        case TIOCMBIC: bits[fd] &= ~*v; errno = 0; return 0;
        }
    }
    return rc;
}
