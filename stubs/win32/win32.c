/*
 * Stand-in for the Windows API entry points that the workspace client
 * (003_BELTEZOW3D3WorkSpaceClientWS) imports from kernel32.dll and shell32.dll.
 * It is not Windows: Mono maps those two DLL names onto this library through the
 * <dllmap> lines in W3D3WorkSpaceClientWS.exe.config.
 *
 *   CreateMutexA   a named lock that excludes a second holder of the same name, across
 *                  processes: an flock on a file under /tmp, held until the process ends
 *                  (the client never closes its handle). A taken name answers
 *                  ERROR_ALREADY_EXISTS (183) through GetLastError.
 *   GetLastError   the error of the last CreateMutexA call on this thread.
 *   FindExecutable the desktop's file association (xdg-mime and the .desktop file's Exec
 *                  line) in place of the Windows shell's; SE_ERR_NOASSOC when none.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <fcntl.h>
#include <unistd.h>
#include <errno.h>
#include <sys/file.h>
#include <ctype.h>

#define ERROR_ALREADY_EXISTS 183
#define ERROR_FILE_NOT_FOUND 2
#define SE_ERR_NOASSOC 31
#define RESULT_SIZE 256 /* the client passes StringBuilder(256) */

static __thread int last_error = 0;

int CreateMutexA(void *attributes, int initial_owner, const char *name)
{
	char path[512];
	unsigned long long hash = 1469598103934665603ULL;
	const char *tmp = getenv("TMPDIR");
	int fd, n, i;

	(void)attributes;
	(void)initial_owner;
	if (name == NULL) {
		last_error = 0;
		return open("/dev/null", O_RDONLY);
	}
	/* The file name keeps the readable part of the mutex name and a hash of all of it. */
	for (i = 0; name[i]; i++)
		hash = (hash ^ (unsigned char)name[i]) * 1099511628211ULL;
	n = snprintf(path, sizeof(path), "%s/w3d3-mutex-", (tmp && *tmp) ? tmp : "/tmp");
	for (i = 0; name[i] && i < 100; i++)
		path[n++] = isalnum((unsigned char)name[i]) ? name[i] : '_';
	snprintf(path + n, sizeof(path) - n, "-%016llx.lock", hash);

	fd = open(path, O_RDWR | O_CREAT | O_CLOEXEC, 0600);
	if (fd < 0) {
		last_error = errno;
		return 0;
	}
	if (flock(fd, LOCK_EX | LOCK_NB) != 0) {
		last_error = (errno == EWOULDBLOCK) ? ERROR_ALREADY_EXISTS : errno;
		return fd;
	}
	last_error = 0;
	return fd;
}

int GetLastError(void)
{
	return last_error;
}

/* Runs a command and keeps the first line of its output. */
static int first_line(const char *cmd, char *out, size_t size)
{
	FILE *p = popen(cmd, "r");
	size_t len;

	out[0] = 0;
	if (p == NULL)
		return 0;
	if (fgets(out, (int)size, p) == NULL)
		out[0] = 0;
	pclose(p);
	len = strlen(out);
	while (len > 0 && (out[len - 1] == '\n' || out[len - 1] == '\r'))
		out[--len] = 0;
	return len > 0;
}

/* Puts a string in single quotes for the shell. */
static void quote(const char *in, char *out, size_t size)
{
	size_t n = 0;

	out[n++] = '\'';
	for (; *in && n + 5 < size; in++) {
		if (*in == '\'') {
			memcpy(out + n, "'\\''", 4);
			n += 4;
		} else
			out[n++] = *in;
	}
	out[n++] = '\'';
	out[n] = 0;
}

int FindExecutable(const char *file, const char *directory, char *result)
{
	char path[2048], q[4200], cmd[4400], mime[256], desktop[256], exec[1024];
	const char *home = getenv("HOME");
	const char *data_home = getenv("XDG_DATA_HOME");
	const char *data_dirs = getenv("XDG_DATA_DIRS");
	char home_share[1024], dirs[4096], *dir, *save = NULL;

	if (result)
		result[0] = 0;
	if (file == NULL || result == NULL)
		return ERROR_FILE_NOT_FOUND;
	if (file[0] == '/' || directory == NULL || directory[0] == 0)
		snprintf(path, sizeof(path), "%s", file);
	else
		snprintf(path, sizeof(path), "%s/%s", directory, file);
	if (access(path, F_OK) != 0)
		return ERROR_FILE_NOT_FOUND;

	snprintf(home_share, sizeof(home_share), "%s/.local/share", home ? home : "");
	quote(path, q, sizeof(q));
	snprintf(cmd, sizeof(cmd), "xdg-mime query filetype %s 2>/dev/null", q);
	if (!first_line(cmd, mime, sizeof(mime)))
		return SE_ERR_NOASSOC;
	quote(mime, q, sizeof(q));
	snprintf(cmd, sizeof(cmd), "xdg-mime query default %s 2>/dev/null", q);
	if (!first_line(cmd, desktop, sizeof(desktop)))
		return SE_ERR_NOASSOC;

	/* The program is the first word of the desktop file's Exec line, searched where xdg-open
	   searches: $XDG_DATA_HOME (~/.local/share), then $XDG_DATA_DIRS (/usr/local/share:/usr/share). */
	snprintf(dirs, sizeof(dirs), "%s:%s",
		(data_home && *data_home) ? data_home : home_share,
		(data_dirs && *data_dirs) ? data_dirs : "/usr/local/share:/usr/share");
	for (dir = strtok_r(dirs, ":", &save); dir != NULL; dir = strtok_r(NULL, ":", &save)) {
		snprintf(path, sizeof(path), "%s/applications/%s", dir, desktop);
		quote(path, q, sizeof(q));
		snprintf(cmd, sizeof(cmd), "sed -n 's/^Exec=\\([^ ]*\\).*/\\1/p' %s 2>/dev/null", q);
		if (first_line(cmd, exec, sizeof(exec))) {
			snprintf(result, RESULT_SIZE, "%.255s", exec);
			return 42;
		}
	}
	return SE_ERR_NOASSOC;
}
