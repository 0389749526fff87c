/* Stand-in for the Windows kernel32 calls that the main program makes, which this host lacks.
 * Built into bin/libkernel32.so, where Mono finds DllImport("kernel32").
 *   CreateMutex: a named lock (a file lock in $XDG_RUNTIME_DIR or /tmp) held until the process
 *                ends; while another process holds it, GetLastError gives ERROR_ALREADY_EXISTS.
 *   GetLastError: the error of the last CreateMutex, which it also leaves in errno.
 *   GetPrivateProfileString: reads a key of a section of an INI file. */
#include <errno.h>
#include <fcntl.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/file.h>

#define ERROR_ALREADY_EXISTS 183

static int last_error;

int GetLastError(void)
{
    return last_error;
}

void *CreateMutex(void *attributes, int initial_owner, const char *name)
{
    char path[4096];
    const char *dir = getenv("XDG_RUNTIME_DIR");
    snprintf(path, sizeof path, "%s/%s.mutex", dir ? dir : "/tmp", name);
    int fd = open(path, O_RDWR | O_CREAT, 0600);
    if (fd < 0) {
        last_error = errno;
        return NULL;
    }
    last_error = flock(fd, LOCK_EX | LOCK_NB) == 0 ? 0 : ERROR_ALREADY_EXISTS;
    errno = last_error; /* what Mono keeps for Marshal.GetLastWin32Error */
    return (void *)(long)(fd + 1);
}

static char *trim(char *s)
{
    while (*s == ' ' || *s == '\t')
        s++;
    char *end = s + strlen(s);
    while (end > s && strchr(" \t\r\n", end[-1]))
        *--end = '\0';
    return s;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *file)
{
    char line[4096];
    int in_section = 0;
    const char *value = def ? def : "";
    FILE *f = fopen(file, "r");
    while (f && fgets(line, sizeof line, f)) {
        char *s = trim(line), *eq;
        if (*s == '[') {
            char *close = strchr(s, ']');
            if (close)
                *close = '\0';
            in_section = strcasecmp(trim(s + 1), section) == 0;
        } else if (in_section && (eq = strchr(s, '=')) != NULL) {
            *eq = '\0';
            if (strcasecmp(trim(s), key) == 0) {
                value = trim(eq + 1);
                break;
            }
        }
    }
    snprintf(ret, size, "%s", value);
    if (f)
        fclose(f);
    return (int)strlen(ret);
}
