/* Stand-in for Windows path handling in the native drawing library (libgdiplus).
 *
 * The program builds its image paths with '\' (e.g. IMG\SECTION\ENG\x.png). MONO_IOMAP=all lets
 * managed file calls accept them, but Image.FromFile and new Bitmap(path) hand the path to
 * libgdiplus, which opens it with fopen as it is. Preloaded into mono (LD_PRELOAD), this retries a
 * failed fopen of a path holding '\' with '/' in its place.
 *
 * It also hands mono libgdiptext.so (gdiptext.c, built beside this library) when mono opens
 * libgdiplus for System.Drawing: mono looks each call up in the library it opened, and
 * libgdiptext.so answers the text calls in the graphics' page unit and passes every other call on
 * to libgdiplus. Every other call is unchanged.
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
