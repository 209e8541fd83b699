/* Stand-in for the Windows C: drive. Loaded with LD_PRELOAD into mono, it rewrites every path
   holding "C:\" (also with the current folder put in front of it) to the folder named by the
   environment variable DRIVE_C, taking the part after "C:\" with its backslashes turned into
   slashes. Every other path, and every path while DRIVE_C is unset, is left as it is. */
#define _GNU_SOURCE
#include <dirent.h>
#include <dlfcn.h>
#include <fcntl.h>
#include <limits.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <sys/time.h>
#include <unistd.h>
#include <utime.h>

static const char *drive(const char *path, char *mapped)
{
    const char *root = getenv("DRIVE_C"), *rest = path ? strstr(path, "C:\\") : NULL;
    if (!root || !rest)
        return path;
    snprintf(mapped, PATH_MAX, "%s/%s", root, rest + 3);
    for (char *c = mapped + strlen(root); *c; c++)
        if (*c == '\\')
            *c = '/';
    return mapped;
}

#define REAL(name) static __typeof__(name) *real; if (!real) real = dlsym(RTLD_NEXT, #name)

#define WRAP(ret, name, params, args) \
    ret name params { char mapped[PATH_MAX]; REAL(name); path = drive(path, mapped); return real args; }

#define WRAP_OPEN(name, params, args) \
    int name params { \
        mode_t mode = 0; char mapped[PATH_MAX]; REAL(name); \
        if (flags & (O_CREAT | O_TMPFILE)) { va_list ap; va_start(ap, flags); mode = va_arg(ap, mode_t); va_end(ap); } \
        path = drive(path, mapped); return real args; }

WRAP_OPEN(open, (const char *path, int flags, ...), (path, flags, mode))
WRAP_OPEN(open64, (const char *path, int flags, ...), (path, flags, mode))
WRAP_OPEN(openat, (int dirfd, const char *path, int flags, ...), (dirfd, path, flags, mode))
WRAP(int, stat, (const char *path, struct stat *st), (path, st))
WRAP(int, lstat, (const char *path, struct stat *st), (path, st))
WRAP(int, fstatat, (int dirfd, const char *path, struct stat *st, int flags), (dirfd, path, st, flags))
WRAP(int, stat64, (const char *path, struct stat64 *st), (path, st))
WRAP(int, lstat64, (const char *path, struct stat64 *st), (path, st))
WRAP(int, fstatat64, (int dirfd, const char *path, struct stat64 *st, int flags), (dirfd, path, st, flags))
WRAP(int, rmdir, (const char *path), (path))
WRAP(int, unlink, (const char *path), (path))
WRAP(DIR *, opendir, (const char *path), (path))
WRAP(int, access, (const char *path, int how), (path, how))
WRAP(int, chmod, (const char *path, mode_t mode), (path, mode))
WRAP(int, utime, (const char *path, const struct utimbuf *times), (path, times))
WRAP(int, utimes, (const char *path, const struct timeval times[2]), (path, times))
WRAP(int, utimensat, (int dirfd, const char *path, const struct timespec times[2], int flags), (dirfd, path, times, flags))

int rename(const char *from, const char *to)
{
    char mapped_from[PATH_MAX], mapped_to[PATH_MAX];
    REAL(rename);
    return real(drive(from, mapped_from), drive(to, mapped_to));
}

/* mono takes "C:\a\b" for one name and makes no folder above it, so the folders that
   CreateDirectory would make on the drive are made here. */
int mkdir(const char *path, mode_t mode)
{
    char mapped[PATH_MAX];
    REAL(mkdir);
    if (drive(path, mapped) != mapped)
        return real(path, mode);
    for (char *c = strchr(mapped + strlen(getenv("DRIVE_C")) + 1, '/'); c && c[1]; c = strchr(c + 1, '/'))
    {
        *c = '\0';
        real(mapped, mode);
        *c = '/';
    }
    return real(mapped, mode);
}
