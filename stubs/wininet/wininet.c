/* Stand-in for WinINet's cookie store (wininet.dll): InternetSetCookie keeps a cookie for its URL's host in
   this process, and InternetGetCookie hands back "name=value; ..." for a URL, so a page fetcher can send it.
   Mono passes CharSet.Auto strings as UTF-8 char*. Build: gcc -shared -fPIC -o libwininet.so wininet.c */
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MAX_COOKIES 64
static struct { char *host, *name, *value; } cookies[MAX_COOKIES];
static int count;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

/* The host of "scheme://host[:port]/path", lower case, into buf; 0 when the URL has none. */
static int url_host(const char *url, char *buf, size_t size)
{
	const char *p = url ? strstr(url, "://") : NULL;
	size_t n = 0;
	if (!p) return 0;
	for (p += 3; *p && *p != ':' && *p != '/' && *p != '?' && n + 1 < size; p++)
		buf[n++] = (*p >= 'A' && *p <= 'Z') ? *p + 32 : *p;
	buf[n] = 0;
	return n > 0;
}

int InternetSetCookie(const char *url, const char *name, const char *data)
{
	char host[256];
	const char *eq;
	char *value;
	int i;
	if (!data || !url_host(url, host, sizeof host)) return 0;
	if (!name) { /* data is "name=value" */
		if (!(eq = strchr(data, '='))) return 0;
		name = strndup(data, eq - data);
		data = eq + 1;
	} else name = strdup(name);
	value = strndup(data, strcspn(data, ";"));
	pthread_mutex_lock(&lock);
	for (i = 0; i < count && (strcmp(cookies[i].host, host) || strcmp(cookies[i].name, name)); i++);
	if (i == MAX_COOKIES) i = MAX_COOKIES - 1;
	if (i < count) { free(cookies[i].name); free(cookies[i].value); free(cookies[i].host); } else count++;
	cookies[i].host = strdup(host);
	cookies[i].name = (char *)name;
	cookies[i].value = value;
	pthread_mutex_unlock(&lock);
	return 1;
}

/* As WinINet: size is the buffer's length in, the length needed (with the terminator) out; 0 when the
   URL has no cookie or the buffer is too small (or data is NULL, to ask the size). */
int InternetGetCookie(const char *url, const char *name, char *data, unsigned int *size)
{
	char host[256], out[4096] = "";
	size_t n = 0;
	int i;
	(void)name;
	if (!size || !url_host(url, host, sizeof host)) return 0;
	pthread_mutex_lock(&lock);
	for (i = 0; i < count; i++)
		if (!strcmp(cookies[i].host, host) && n + strlen(cookies[i].name) + strlen(cookies[i].value) + 4 < sizeof out)
			n += sprintf(out + n, "%s%s=%s", n ? "; " : "", cookies[i].name, cookies[i].value);
	pthread_mutex_unlock(&lock);
	if (!n) return 0;
	if (!data || *size < n + 1) { *size = n + 1; return 0; }
	memcpy(data, out, n + 1);
	*size = n + 1;
	return 1;
}
