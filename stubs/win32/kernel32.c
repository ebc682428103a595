/* Stand-in for the kernel32.dll calls the program makes through DllImport, which do not exist
 * under Mono on Linux:
 *   GetPrivateProfileString / WritePrivateProfileString  (the settings INI file, uCOM.fuGetIniValue,
 *                                                         uCOM.fuSetIniValue, uUCOM.fuGetCompanyType)
 *   CreateFile / CloseHandle                             (the COM port checks of the main program)
 * Built as libkernel32.so into bin/; the dllmap in ZENNENIX.dll.config (and in the main program's
 * .exe.config) sends "kernel32.dll" here. Strings arrive as Mono marshals ANSI text, in UTF-8.
 * Paths are Windows style: '\' is read as '/'.
 *
 * INI rules kept from Windows: section and key names match without regard to case, and blanks
 * around them and around the value are dropped; a value in matching quotes loses the quotes; lines
 * starting with ';' are comments. Writing creates the file and the section when missing, replaces
 * the key's line or adds it at the end of its section, and a NULL value deletes the key.
 */
#include <ctype.h>
#include <fcntl.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <unistd.h>

static char *unix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

/* The whole file, NUL-terminated, or NULL if it cannot be read. */
static char *read_all(const char *path, size_t *len)
{
    char *p = unix_path(path), *buf = NULL;
    FILE *f = fopen(p, "rb");
    free(p);
    *len = 0;
    if (!f)
        return NULL;
    size_t cap = 0, n;
    do {
        buf = realloc(buf, cap + 4096 + 1);
        n = fread(buf + cap, 1, 4096, f);
        cap += n;
    } while (n == 4096);
    fclose(f);
    buf[cap] = '\0';
    *len = cap;
    return buf;
}

/* Points *b,*e at s..e without the blanks around it. */
static void trim(const char **b, const char **e)
{
    while (*b < *e && isspace((unsigned char)**b))
        (*b)++;
    while (*e > *b && isspace((unsigned char)(*e)[-1]))
        (*e)--;
}

static int same(const char *b, const char *e, const char *name)
{
    size_t n = strlen(name);
    return (size_t)(e - b) == n && strncasecmp(b, name, n) == 0;
}

/* Where a key stands in a buffer: the key's line (if found) and the end of its section's last
 * non-blank line (if the section was found); offsets, -1 when missing. */
struct place {
    long key_start, key_end, key_next;  /* line text start, text end, start of the next line */
    long value_start, value_end;
    long section_end;                   /* where a new key of the section goes */
};

static struct place find(const char *buf, size_t len, const char *section, const char *key)
{
    struct place pl = { -1, -1, -1, -1, -1, -1 };
    int in_section = 0;
    const char *line = buf, *end = buf + len;
    while (line < end) {
        const char *eol = memchr(line, '\n', end - line);
        const char *next = eol ? eol + 1 : end;
        const char *b = line, *e = eol ? eol : end;
        trim(&b, &e);
        if (b < e && *b == '[') {
            const char *close = memchr(b, ']', e - b);
            const char *nb = b + 1, *ne = close ? close : e;
            trim(&nb, &ne);
            in_section = same(nb, ne, section);
            if (in_section)
                pl.section_end = next - buf;
        } else if (in_section && b < e && *b != ';') {
            pl.section_end = next - buf;
            const char *eq = memchr(b, '=', e - b);
            const char *kb = b, *ke = eq ? eq : e;
            trim(&kb, &ke);
            if (eq && same(kb, ke, key)) {
                const char *vb = eq + 1, *ve = e;
                trim(&vb, &ve);
                if (ve - vb >= 2 && (*vb == '"' || *vb == '\'') && ve[-1] == *vb) {
                    vb++;
                    ve--;
                }
                pl.key_start = line - buf;
                pl.key_end = (eol ? (eol > line && eol[-1] == '\r' ? eol - 1 : eol) : end) - buf;
                pl.key_next = next - buf;
                pl.value_start = vb - buf;
                pl.value_end = ve - buf;
                return pl;
            }
        }
        line = next;
    }
    return pl;
}

/* Copies the value (or the default) into ret, cut to size - 1 bytes on a character boundary;
 * returns the number of bytes copied, without the terminating NUL. */
int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret,
                            int size, const char *path)
{
    size_t len;
    char *buf = read_all(path, &len);
    const char *vb = def ? def : "", *ve = vb + strlen(vb);
    if (buf && section && key) {
        struct place pl = find(buf, len, section, key);
        if (pl.key_start >= 0) {
            vb = buf + pl.value_start;
            ve = buf + pl.value_end;
        }
    }
    if (vb == def)
        while (ve > vb && ve[-1] == ' ')
            ve--;
    size_t n = ve - vb;
    if (size <= 0) {
        free(buf);
        return 0;
    }
    if (n > (size_t)size - 1) {
        n = size - 1;
        while (n > 0 && ((unsigned char)vb[n] & 0xC0) == 0x80)
            n--;
    }
    memcpy(ret, vb, n);
    ret[n] = '\0';
    free(buf);
    return (int)n;
}

/* Returns nonzero on success, 0 when the file cannot be written. */
int WritePrivateProfileString(const char *section, const char *key, const char *value,
                              const char *path)
{
    size_t len;
    char *buf = read_all(path, &len);
    if (!section || !key) {
        free(buf);
        return 0;
    }
    if (!buf)
        buf = calloc(1, 1);
    struct place pl = find(buf, len, section, key);
    long cut_from = len, cut_to = len;
    const char *lead = "";  /* line break needed before an entry added after an unended line */
    if (pl.key_start >= 0) {
        cut_from = pl.key_start;
        cut_to = value ? pl.key_end : pl.key_next;
    } else if (!value) {
        free(buf);
        return 1;
    } else if (pl.section_end >= 0) {
        cut_from = cut_to = pl.section_end;
    }
    if (cut_from > 0 && buf[cut_from - 1] != '\n' && pl.key_start < 0)
        lead = "\r\n";

    char *p = unix_path(path);
    FILE *f = fopen(p, "wb");
    free(p);
    if (!f) {
        free(buf);
        return 0;
    }
    fwrite(buf, 1, cut_from, f);
    if (value) {
        if (pl.key_start >= 0)
            fprintf(f, "%s=%s", key, value);
        else if (pl.section_end >= 0)
            fprintf(f, "%s%s=%s\r\n", lead, key, value);
        else
            fprintf(f, "%s[%s]\r\n%s=%s\r\n", lead, section, key, value);
    }
    fwrite(buf + cut_to, 1, len - cut_to, f);
    int ok = fclose(f) == 0;
    free(buf);
    return ok;
}

/* A port "COMn" is the file COMn in the working folder (a link to the device), so the
 * device-namespace prefix "\\.\" is dropped. The file is only opened, never created: the callers
 * pass OPEN_EXISTING. Returns the descriptor, or -1 (INVALID_HANDLE_VALUE). */
int CreateFile(const char *name, unsigned access, int share, int security, int disposition,
               int flags, int template_file)
{
    if (!name)
        return -1;
    if (strncmp(name, "\\\\.\\", 4) == 0)
        for (name += 4; *name == '\\'; name++)
            ;
    int mode = (access & 0xC0000000u) == 0xC0000000u ? O_RDWR
             : (access & 0x40000000u) ? O_WRONLY : O_RDONLY;
    char *p = unix_path(name);
    int fd = open(p, mode | O_NOCTTY | O_NONBLOCK);
    free(p);
    return fd;
}

int CloseHandle(int handle)
{
    return close(handle) == 0;
}
