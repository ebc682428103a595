/* Stand-in for Windows path handling in the native drawing library (libgdiplus).
 *
 * The program builds its image paths with '\' (e.g. IMG\SECTION\ENG\x.png). MONO_IOMAP=all lets
 * managed file calls accept them, but Image.FromFile and new Bitmap(path) hand the path to
 * libgdiplus, which opens it with fopen as it is. Preloaded into mono (LD_PRELOAD), this retries a
 * failed fopen of a path holding '\' with '/' in its place. Every other call is unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

FILE *fopen(const char *path, const char *mode)
{
    static FILE *(*real_fopen)(const char *, const char *);
    if (!real_fopen)
        real_fopen = (FILE *(*)(const char *, const char *))dlsym(RTLD_NEXT, "fopen");
    FILE *file = real_fopen(path, mode);
    if (file || errno != ENOENT || !path || !strchr(path, '\\'))
        return file;
    char *unix_path = strdup(path);
    for (char *c = unix_path; *c; c++)
        if (*c == '\\')
            *c = '/';
    file = real_fopen(unix_path, mode);
    free(unix_path);
    return file;
}
