/* Stand-in for MVHLEWSI.DLL, the native tunnel to a printer's embedded web server that
 * Toolkit.Streams.MixedStreamInterface calls. The port name carries the printer's address,
 * "host:port" (port 80 when none is given); the tunnel is a TCP connection to it.
 * Every call returns 1 for success and 0 for failure; OpenEWS_W returns a handle, or 0. */
#include <errno.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <netdb.h>
#include <sys/socket.h>
#include <sys/time.h>

typedef struct
{
	int fd;
	uint32_t timeout; /* milliseconds, for each send and receive */
} ews_channel;

static void apply_timeout(ews_channel *ch)
{
	struct timeval tv;
	tv.tv_sec = ch->timeout / 1000;
	tv.tv_usec = (ch->timeout % 1000) * 1000;
	setsockopt(ch->fd, SOL_SOCKET, SO_RCVTIMEO, &tv, sizeof tv);
	setsockopt(ch->fd, SOL_SOCKET, SO_SNDTIMEO, &tv, sizeof tv);
}

/* The port name is an ASCII address. Mono hands the LPTStr over as UTF-8; Windows would hand it
 * over as UTF-16, whose second byte is then 0. */
void *OpenEWS_W(const unsigned char *szPort)
{
	size_t step;
	char name[256];
	size_t i;
	char *colon;
	struct addrinfo hints, *res, *ai;
	ews_channel *ch;
	int fd = -1;

	if (szPort == NULL)
		return NULL;
	step = (szPort[0] != 0 && szPort[1] == 0) ? 2 : 1;
	for (i = 0; szPort[i * step] != 0 && i < sizeof name - 1; i++)
		name[i] = (char)szPort[i * step];
	name[i] = 0;

	colon = strrchr(name, ':');
	if (colon != NULL)
		*colon = 0;
	memset(&hints, 0, sizeof hints);
	hints.ai_family = AF_UNSPEC;
	hints.ai_socktype = SOCK_STREAM;
	if (getaddrinfo(name, colon != NULL ? colon + 1 : "80", &hints, &res) != 0)
		return NULL;
	for (ai = res; ai != NULL && fd < 0; ai = ai->ai_next)
	{
		fd = socket(ai->ai_family, ai->ai_socktype, ai->ai_protocol);
		if (fd >= 0 && connect(fd, ai->ai_addr, ai->ai_addrlen) != 0)
		{
			close(fd);
			fd = -1;
		}
	}
	freeaddrinfo(res);
	if (fd < 0)
		return NULL;

	ch = malloc(sizeof *ch);
	ch->fd = fd;
	ch->timeout = 5000;
	apply_timeout(ch);
	return ch;
}

uint32_t WriteEWS(void *handle, const unsigned char *pData, uint32_t dwLength, uint32_t *dwReturned)
{
	ews_channel *ch = handle;
	uint32_t done = 0;

	if (ch == NULL)
		return 0;
	while (done < dwLength)
	{
		ssize_t n = send(ch->fd, pData + done, dwLength - done, MSG_NOSIGNAL);
		if (n < 0 && errno == EINTR)
			continue;
		if (n <= 0)
			break;
		done += (uint32_t)n;
	}
	*dwReturned = done;
	return done == dwLength ? 1 : 0;
}

/* Success with *dwReturned == 0 means the printer closed the connection. */
uint32_t ReadEWS(void *handle, unsigned char *pData, uint32_t dwSize, uint32_t *dwReturned)
{
	ews_channel *ch = handle;
	ssize_t n;

	*dwReturned = 0;
	if (ch == NULL)
		return 0;
	/* a signal (Mono's garbage collector stops threads with them) is not a failure */
	do
		n = recv(ch->fd, pData, dwSize, 0);
	while (n < 0 && errno == EINTR);
	if (n < 0)
		return 0;
	*dwReturned = (uint32_t)n;
	return 1;
}

uint32_t CloseEWS(void *handle)
{
	ews_channel *ch = handle;

	if (ch == NULL)
		return 0;
	close(ch->fd);
	free(ch);
	return 1;
}

uint32_t EWSGetTimeout(void *handle, uint32_t *dwTimeout)
{
	ews_channel *ch = handle;

	if (ch == NULL)
		return 0;
	*dwTimeout = ch->timeout;
	return 1;
}

uint32_t EWSSetTimeout(void *handle, uint32_t dwTimeout)
{
	ews_channel *ch = handle;

	if (ch == NULL)
		return 0;
	ch->timeout = dwTimeout;
	apply_timeout(ch);
	return 1;
}
