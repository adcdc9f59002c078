/*
 * Stand-in for the Windows kernel32.dll private-profile (ini file) functions, for Mono on Linux.
 * The suite's IniFile classes call them through [DllImport("kernel32")] with the default char set
 * (Ansi), which Mono marshals as UTF-8 char* strings and a UTF-8 StringBuilder buffer:
 *   int  GetPrivateProfileString(section, key, default, retVal, size, fileName)
 *   long WritePrivateProfileString(section, key, value, fileName)
 * (also exported under their Windows "A" names). Behaviour follows the Win32 documentation:
 * section and key names match case-insensitively, a missing key gives the default (trailing blanks
 * removed), values are trimmed and lose one pair of enclosing quotes, a value too long for the
 * buffer is cut to size-1 characters and size-1 is returned, a null section (or key) lists the
 * section (or key) names as NUL-separated strings ending in two NULs (size-2 when cut);
 * writing creates the file, the section and the key or updates the key, a null value deletes the
 * key and a null key deletes the section. Sizes count bytes of the UTF-8 buffer (the A functions
 * count ANSI bytes); cuts never split a UTF-8 character.
 * Windows paths: '\' becomes '/', and a path part not found as spelled is looked up
 * case-insensitively (MONO_IOMAP does not reach native code).
 */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>
#include <dirent.h>
#include <sys/stat.h>
#include <pthread.h>

static pthread_mutex_t ini_lock = PTHREAD_MUTEX_INITIALIZER;

typedef struct { char **v; int n, cap; } lines_t;

static void lines_add(lines_t *l, int at, char *s)
{
    if (l->n == l->cap) { l->cap = l->cap ? l->cap * 2 : 16; l->v = realloc(l->v, l->cap * sizeof(char *)); }
    memmove(l->v + at + 1, l->v + at, (l->n - at) * sizeof(char *));
    l->v[at] = s; l->n++;
}

static void lines_del(lines_t *l, int at)
{
    free(l->v[at]);
    memmove(l->v + at, l->v + at + 1, (l->n - at - 1) * sizeof(char *));
    l->n--;
}

static void lines_free(lines_t *l)
{
    for (int i = 0; i < l->n; i++) free(l->v[i]);
    free(l->v);
}

/* Windows path -> Linux path: backslashes to slashes, parts matched case-insensitively when the
 * exact spelling does not exist. */
static char *resolve_path(const char *win)
{
    size_t len = strlen(win);
    char *p = malloc(len + 1), *out = malloc(len + 2);
    for (size_t i = 0; i <= len; i++) p[i] = win[i] == '\\' ? '/' : win[i];
    struct stat st;
    if (stat(p, &st) == 0) { free(out); return p; }
    size_t o = 0;
    char *s = p;
    if (*s == '/') out[o++] = '/';
    out[o] = 0;
    int found = 1;
    while (*s) {
        while (*s == '/') s++;
        if (!*s) break;
        char *e = strchr(s, '/');
        size_t cl = e ? (size_t)(e - s) : strlen(s);
        char comp[cl + 1];
        memcpy(comp, s, cl); comp[cl] = 0;
        if (o && out[o - 1] != '/') out[o++] = '/';
        out[o] = 0;
        if (found) {
            char test[o + cl + 1];
            memcpy(test, out, o); memcpy(test + o, comp, cl + 1);
            if (stat(test, &st) != 0) {
                found = 0;
                DIR *d = opendir(o ? out : ".");
                if (d) {
                    struct dirent *de;
                    while ((de = readdir(d)))
                        if (strlen(de->d_name) == cl && strcasecmp(de->d_name, comp) == 0) {
                            memcpy(comp, de->d_name, cl); found = 1; break;
                        }
                    closedir(d);
                }
            }
        }
        memcpy(out + o, comp, cl + 1);
        o += cl;
        s += cl;
    }
    free(p);
    return out;
}

/* Reads the file into lines (without line ends). Returns 0 when it cannot be read. */
static int read_lines(const char *path, lines_t *l, int *crlf)
{
    FILE *f = fopen(path, "rb");
    if (!f) return 0;
    char *buf = NULL; size_t cap = 0; ssize_t r; int first = 1;
    while ((r = getline(&buf, &cap, f)) >= 0) {
        char *s = buf;
        if (first && r >= 3 && (unsigned char)s[0] == 0xEF && (unsigned char)s[1] == 0xBB && (unsigned char)s[2] == 0xBF) s += 3;
        if (r && buf[r - 1] == '\n') {
            buf[--r] = 0;
            if (r && buf[r - 1] == '\r') { buf[--r] = 0; if (first) *crlf = 1; }
            else if (first) *crlf = 0;
        }
        first = 0;
        lines_add(l, l->n, strdup(s));
    }
    free(buf);
    fclose(f);
    return 1;
}

static char *trim(char *s)
{
    while (*s == ' ' || *s == '\t') s++;
    char *e = s + strlen(s);
    while (e > s && (e[-1] == ' ' || e[-1] == '\t' || e[-1] == '\r')) *--e = 0;
    return s;
}

/* If the line is "[name]", copies the name (trimmed) into buf and returns 1. */
static int section_of(const char *line, char *buf, size_t bufsz)
{
    while (*line == ' ' || *line == '\t') line++;
    if (*line != '[') return 0;
    const char *e = strchr(line, ']');
    if (!e) e = line + strlen(line);
    size_t n = (size_t)(e - line - 1);
    if (n >= bufsz) n = bufsz - 1;
    memcpy(buf, line + 1, n); buf[n] = 0;
    char *t = trim(buf);
    memmove(buf, t, strlen(t) + 1);
    return 1;
}

/* If the line is "key=value", copies the trimmed key into kbuf and returns a pointer to the raw
 * value text in line; else NULL. Comment lines (';') are not keys. */
static const char *key_of(const char *line, char *kbuf, size_t bufsz)
{
    while (*line == ' ' || *line == '\t') line++;
    if (*line == ';' || *line == '[') return NULL;
    const char *eq = strchr(line, '=');
    if (!eq) return NULL;
    size_t n = (size_t)(eq - line);
    if (n >= bufsz) n = bufsz - 1;
    memcpy(kbuf, line, n); kbuf[n] = 0;
    char *t = trim(kbuf);
    memmove(kbuf, t, strlen(t) + 1);
    return eq + 1;
}

/* Index of the line "[section]" or -1. */
static int find_section(lines_t *l, const char *section)
{
    for (int i = 0; i < l->n; i++) {
        char name[1024];
        if (section_of(l->v[i], name, sizeof name) && strcasecmp(name, section) == 0) return i;
    }
    return -1;
}

/* Index of the key line within the section starting at sec, or -1. */
static int find_key(lines_t *l, int sec, const char *key, const char **value)
{
    char name[1024];
    for (int i = sec + 1; i < l->n && !section_of(l->v[i], name, sizeof name); i++) {
        const char *v = key_of(l->v[i], name, sizeof name);
        if (v && strcasecmp(name, key) == 0) { if (value) *value = v; return i; }
    }
    return -1;
}

/* Length of the longest prefix of s, at most max bytes, that does not split a UTF-8 character. */
static size_t utf8_cut(const char *s, size_t len, size_t max)
{
    if (len <= max) return len;
    while (max > 0 && ((unsigned char)s[max] & 0xC0) == 0x80) max--;
    return max;
}

/* Copies one string, cut to size-1; returns the length copied. */
static int copy_string(char *dst, int size, const char *src, size_t len)
{
    if (size <= 0) return 0;
    size_t n = utf8_cut(src, len, (size_t)size - 1);
    memcpy(dst, src, n); dst[n] = 0;
    return (int)n;
}

/* Appends one name to a double-NUL list; returns 0 once the buffer is full (the name is cut and
 * followed by two NULs at most at size-2 and size-1). */
static int list_add(char *dst, int size, int *pos, const char *name)
{
    long len = (long)strlen(name);
    if (len + 1 <= (long)size - 1 - *pos) {        /* name, its NUL, and room for the final NUL */
        memcpy(dst + *pos, name, len + 1);
        *pos += (int)len + 1;
        return 1;
    }
    if (*pos > size - 2) *pos = size - 2;
    size_t n = utf8_cut(name, len, (size_t)(size - 2 - *pos));
    memcpy(dst + *pos, name, n);
    *pos += (int)n;
    dst[*pos] = 0; dst[*pos + 1] = 0;
    return 0;
}

static int is_blank(const char *s)
{
    while (*s == ' ' || *s == '\t' || *s == '\r') s++;
    return !*s;
}

static int get_profile_string(const char *section, const char *key, const char *def,
                              char *ret, int size, const char *file)
{
    if (!ret || size <= 0) return 0;
    lines_t l = {0}; int crlf = 1, result;
    char *path = file ? resolve_path(file) : NULL;
    int have = path && read_lines(path, &l, &crlf);
    if (!section || !key) {
        int pos = 0, whole = 1;
        if (size < 2) { ret[0] = 0; result = 0; goto done; }
        char name[1024];
        int sec = section && have ? find_section(&l, section) : -1;
        if (have && (!section || sec >= 0))
            for (int i = section ? sec + 1 : 0; i < l.n && whole; i++) {
                if (!section) { if (section_of(l.v[i], name, sizeof name)) whole = list_add(ret, size, &pos, name); }
                else if (section_of(l.v[i], name, sizeof name)) break;
                else if (key_of(l.v[i], name, sizeof name)) whole = list_add(ret, size, &pos, name);
            }
        if (whole) { ret[pos] = 0; if (pos == 0) ret[1] = 0; result = pos; }
        else result = size - 2;
        goto done;
    }
    const char *v = NULL;
    int sec = have ? find_section(&l, section) : -1;
    if (sec >= 0 && find_key(&l, sec, key, &v) >= 0) {
        char *val = strdup(v), *t = trim(val);
        size_t n = strlen(t);
        if (n >= 2 && (t[0] == '"' || t[0] == '\'') && t[n - 1] == t[0]) { t++; n -= 2; }
        result = copy_string(ret, size, t, n);
        free(val);
    } else {
        const char *d = def ? def : "";
        size_t n = strlen(d);
        while (n && d[n - 1] == ' ') n--;
        result = copy_string(ret, size, d, n);
    }
done:
    lines_free(&l);
    free(path);
    return result;
}

static int write_profile_string(const char *section, const char *key, const char *value, const char *file)
{
    if (!section || !file) return !section && !key && !value;   /* all null: flush, nothing cached */
    lines_t l = {0}; int crlf = 1;
    char *path = resolve_path(file);
    read_lines(path, &l, &crlf);
    int sec = find_section(&l, section);
    if (!key) {                                   /* delete the whole section */
        if (sec >= 0) {
            char name[1024];
            lines_del(&l, sec);
            while (sec < l.n && !section_of(l.v[sec], name, sizeof name)) lines_del(&l, sec);
        }
    } else {
        int k = sec >= 0 ? find_key(&l, sec, key, NULL) : -1;
        if (!value) {                             /* delete the key */
            if (k >= 0) lines_del(&l, k);
        } else {
            char *line = malloc(strlen(key) + strlen(value) + 2);
            if (k >= 0) {
                char name[1024];
                key_of(l.v[k], name, sizeof name);
                line = realloc(line, strlen(name) + strlen(value) + 2);
                sprintf(line, "%s=%s", name, value);
                free(l.v[k]); l.v[k] = line;
            } else {
                sprintf(line, "%s=%s", key, value);
                if (sec < 0) {
                    char *head = malloc(strlen(section) + 3);
                    sprintf(head, "[%s]", section);
                    lines_add(&l, l.n, head);
                    lines_add(&l, l.n, line);
                } else {                          /* after the section's last non-blank line */
                    char name[1024];
                    int end = sec + 1, at = sec + 1;
                    while (end < l.n && !section_of(l.v[end], name, sizeof name)) {
                        if (!is_blank(l.v[end])) at = end + 1;
                        end++;
                    }
                    lines_add(&l, at, line);
                }
            }
        }
    }
    FILE *f = fopen(path, "wb");
    int ok = f != NULL;
    if (f) {
        for (int i = 0; i < l.n; i++) { fputs(l.v[i], f); fputs(crlf ? "\r\n" : "\n", f); }
        ok = fclose(f) == 0;
    }
    lines_free(&l);
    free(path);
    return ok;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *file)
{
    pthread_mutex_lock(&ini_lock);
    int r = get_profile_string(section, key, def, ret, size, file);
    pthread_mutex_unlock(&ini_lock);
    return r;
}

long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    pthread_mutex_lock(&ini_lock);
    int r = write_profile_string(section, key, value, file);
    pthread_mutex_unlock(&ini_lock);
    return r;
}

int GetPrivateProfileStringA(const char *section, const char *key, const char *def, char *ret, int size, const char *file)
    __attribute__((alias("GetPrivateProfileString")));
long WritePrivateProfileStringA(const char *section, const char *key, const char *value, const char *file)
    __attribute__((alias("WritePrivateProfileString")));
