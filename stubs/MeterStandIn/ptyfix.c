/*
 * Stand-in helper, not part of the program: an LD_PRELOAD library that lets Mono's SerialPort
 * use the meter stand-in's pseudo-terminal as a serial port.
 * - The modem-signal ioctls (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC), which a pty refuses,
 *   succeed, so that SerialPort.Open works.
 * - Mono reads by polling with no timeout and then reading. When nothing is waiting, the poll
 *   returns at once and the read waits itself: ReadExisting then gives "" as on Windows, and a
 *   read of one or more bytes (ReadTo) still waits for them.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <poll.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

static __thread int deferred_fd = -1;

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...);
	va_list ap;
	void *arg;
	int result;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real_ioctl)
		real_ioctl = dlsym(RTLD_NEXT, "ioctl");
	result = real_ioctl(fd, request, arg);
	if (result == -1 && errno == ENOTTY &&
	    (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
		if (request == TIOCMGET)
			*(int *)arg = 0;
		return 0;
	}
	return result;
}

static int real_poll(struct pollfd *fds, nfds_t nfds, int timeout)
{
	static int (*next_poll)(struct pollfd *, nfds_t, int);
	if (!next_poll)
		next_poll = dlsym(RTLD_NEXT, "poll");
	return next_poll(fds, nfds, timeout);
}

int poll(struct pollfd *fds, nfds_t nfds, int timeout)
{
	int waiting;
	if (nfds == 1 && timeout < 0 && fds[0].events == POLLIN && isatty(fds[0].fd) &&
	    ioctl(fds[0].fd, FIONREAD, &waiting) == 0 && waiting == 0) {
		deferred_fd = fds[0].fd;
		fds[0].revents = POLLIN;
		return 1;
	}
	return real_poll(fds, nfds, timeout);
}

ssize_t read(int fd, void *buf, size_t count)
{
	static ssize_t (*real_read)(int, void *, size_t);
	if (!real_read)
		real_read = dlsym(RTLD_NEXT, "read");
	if (fd == deferred_fd) {
		struct pollfd wait = { fd, POLLIN, 0 };
		deferred_fd = -1;
		if (count == 0)
			return 0;
		real_poll(&wait, 1, -1);
	}
	return real_read(fd, buf, count);
}
