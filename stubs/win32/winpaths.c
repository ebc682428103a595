/* Stand-in for Windows path handling, for managed file calls and the native libraries alike.
 *
 * The program builds its paths with '\' (e.g. IMG\SECTION\ENG\x.png, C:\CYLARIX_Healthcare\...).
 * Mono on Linux takes '\' as a plain character of a file name (MONO_IOMAP is gone from Mono 6), and
 * libgdiplus opens image paths with fopen as they are. Preloaded into mono (LD_PRELOAD), this turns
 * every '\' of a path handed to the C library's file calls into '/', so that a path the program
 * writes on Windows names the same file here. A drive such as "C:" is then a folder of that name in
 * the working folder ("C:\X\y" is C:/X/y there), also when Mono has made the path absolute
 * ("/work/C:\X" is /work/C:/X). Paths without '\' are passed on unchanged.
 *
 * It also hands mono libgdiptext.so (gdiptext.c, built beside this library) when mono opens
 * libgdiplus for System.Drawing: mono looks each call up in the library it opened, and
 * libgdiptext.so answers the text calls in the graphics' page unit and passes every other call on
 * to libgdiplus.
 */
#define _GNU_SOURCE
#include <dirent.h>
#include <dlfcn.h>
#include <errno.h>
#include <fcntl.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <sys/types.h>
#include <sys/vfs.h>
#include <unistd.h>
#include <utime.h>

/* The path with '/' for every '\', in buf; the path itself when it holds no '\'. */
static const char *unix_path(const char *path, char *buf)
{
    if (!path || !strchr(path, '\\') || strlen(path) >= 4096)
        return path;
    char *d = buf;
    for (const char *c = path; *c; c++)
        *d++ = *c == '\\' ? '/' : *c;
    *d = 0;
    return buf;
}

#define REAL(ret, name, ...) \
    static ret (*real)(__VA_ARGS__); \
    if (!real) real = (ret (*)(__VA_ARGS__))dlsym(RTLD_NEXT, name)

/* A call whose first argument is a path. */
#define PATH_CALL(ret, name, params, args, ...) \
    ret name params \
    { \
        char buf[4096]; \
        REAL(ret, #name, __VA_ARGS__); \
        path = unix_path(path, buf); \
        return real args; \
    }

/* A call whose first two arguments are paths. */
#define TWO_PATH_CALL(name) \
    int name(const char *from, const char *to) \
    { \
        char b1[4096], b2[4096]; \
        REAL(int, #name, const char *, const char *); \
        return real(unix_path(from, b1), unix_path(to, b2)); \
    }

/* open and its kin take the mode only when a file may be created. */
#define OPEN_CALL(name) \
    int name(const char *path, int flags, ...) \
    { \
        char buf[4096]; \
        mode_t mode = 0; \
        REAL(int, #name, const char *, int, ...); \
        if (flags & (O_CREAT | O_TMPFILE)) { va_list ap; va_start(ap, flags); mode = va_arg(ap, mode_t); va_end(ap); } \
        return real(unix_path(path, buf), flags, mode); \
    }

/* Mono creates the missing parents of a folder by its own separator ('/') only, so the folders
 * that a '\' separates are made here, as CreateDirectory does on Windows. */
int mkdir(const char *path, mode_t mode)
{
    char buf[4096];
    REAL(int, "mkdir", const char *, mode_t);
    const char *p = unix_path(path, buf);
    int ret = real(p, mode);
    if (ret == 0 || p == path || errno != ENOENT)
        return ret;
    for (char *c = buf + 1; *c; c++)
        if (*c == '/' && path[c - buf] == '\\') { *c = 0; real(buf, mode); *c = '/'; }
    return real(buf, mode);
}

OPEN_CALL(open)
OPEN_CALL(open64)

int openat(int dir, const char *path, int flags, ...)
{
    char buf[4096];
    mode_t mode = 0;
    REAL(int, "openat", int, const char *, int, ...);
    if (flags & (O_CREAT | O_TMPFILE)) { va_list ap; va_start(ap, flags); mode = va_arg(ap, mode_t); va_end(ap); }
    return real(dir, unix_path(path, buf), flags, mode);
}

PATH_CALL(FILE *, fopen, (const char *path, const char *mode), (path, mode), const char *, const char *)
PATH_CALL(FILE *, fopen64, (const char *path, const char *mode), (path, mode), const char *, const char *)
PATH_CALL(int, creat, (const char *path, mode_t mode), (path, mode), const char *, mode_t)
PATH_CALL(int, stat, (const char *path, struct stat *st), (path, st), const char *, struct stat *)
PATH_CALL(int, lstat, (const char *path, struct stat *st), (path, st), const char *, struct stat *)
PATH_CALL(int, stat64, (const char *path, struct stat64 *st), (path, st), const char *, struct stat64 *)
PATH_CALL(int, lstat64, (const char *path, struct stat64 *st), (path, st), const char *, struct stat64 *)
PATH_CALL(int, access, (const char *path, int mode), (path, mode), const char *, int)
PATH_CALL(int, rmdir, (const char *path), (path), const char *)
PATH_CALL(int, unlink, (const char *path), (path), const char *)
PATH_CALL(int, chdir, (const char *path), (path), const char *)
PATH_CALL(int, chmod, (const char *path, mode_t mode), (path, mode), const char *, mode_t)
PATH_CALL(int, truncate, (const char *path, off_t length), (path, length), const char *, off_t)
PATH_CALL(int, utime, (const char *path, const struct utimbuf *t), (path, t), const char *, const struct utimbuf *)
PATH_CALL(int, utimes, (const char *path, const struct timeval t[2]), (path, t), const char *, const struct timeval *)
PATH_CALL(int, statfs, (const char *path, struct statfs *st), (path, st), const char *, struct statfs *)
PATH_CALL(ssize_t, readlink, (const char *path, char *out, size_t size), (path, out, size), const char *, char *, size_t)
PATH_CALL(char *, realpath, (const char *path, char *resolved), (path, resolved), const char *, char *)
PATH_CALL(DIR *, opendir, (const char *path), (path), const char *)
TWO_PATH_CALL(rename)
TWO_PATH_CALL(link)
TWO_PATH_CALL(symlink)

static void *(*real_dlopen)(const char *, int);

void *dlopen(const char *file, int flags)
{
    if (!real_dlopen)
        real_dlopen = (void *(*)(const char *, int))dlsym(RTLD_NEXT, "dlopen");
    void *handle = real_dlopen(file, flags);
    const char *name = file ? strrchr(file, '/') : NULL;
    name = name ? name + 1 : file;
    Dl_info self;
    if (!handle || !name || strncmp(name, "libgdiplus", 10) != 0 || !dladdr(&real_dlopen, &self))
        return handle;
    const char *folder_end = strrchr(self.dli_fname, '/');
    int folder = folder_end ? (int)(folder_end - self.dli_fname + 1) : 0;
    char path[4096];
    snprintf(path, sizeof path, "%.*slibgdiptext.so", folder, self.dli_fname);
    void *text = real_dlopen(path, flags);
    return text ? text : handle;
}
