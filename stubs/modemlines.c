/*
 * Stand-in for the modem lines of a real serial port (an LD_PRELOAD library, not part of the
 * program). Mono's SerialPort sets DTR and RTS when it opens a port; the stand-in panel's
 * pseudo-terminal has no modem lines, so that ioctl fails with ENOTTY and Open throws. Where
 * the real call fails with ENOTTY, TIOCMGET reads 0 and TIOCMSET, TIOCMBIS and TIOCMBIC
 * succeed; every other call is left alone.
 *
 * Build: gcc -shared -fPIC -o stubs/modemlines.so stubs/modemlines.c -ldl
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
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
	result = real_ioctl(fd, request, arg);
	if (result == -1 && errno == ENOTTY) {
		switch (request) {
		case TIOCMGET:
			*(int *)arg = 0;
			return 0;
		case TIOCMSET:
		case TIOCMBIS:
		case TIOCMBIC:
			return 0;
		}
	}
	return result;
}
