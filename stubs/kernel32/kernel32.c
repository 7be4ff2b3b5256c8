/* Stand-in for the two kernel32 INI calls 005 (EvneliaSqLConnector) and 004 (Fayn token cache) import:
   GetPrivateProfileString and WritePrivateProfileString, for Mono on Linux, which loads this library for
   "kernel32". The plain names take UTF-8 (CharSet.Ansi), the W names UTF-16 (CharSet.Unicode; Mono tries
   the W name first). Sections and keys match case-insensitively; Windows paths (c:\dir\file.ini) are
   mapped as MONO_IOMAP=all does: backslashes become slashes, the drive goes, names match in any case. */
#include <ctype.h>
#include <dirent.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>

/* Windows path -> existing Linux path (or the mapped path when nothing exists yet). */
static char *map_path(const char *p)
{
    char *s = strdup(p), *out, *q;
    struct stat st;
    for (q = s; *q; q++) if (*q == '\\') *q = '/';
    q = s;
    if (isalpha((unsigned char)q[0]) && q[1] == ':') q += 2;
    if (stat(q, &st) == 0 || *q == 0) { out = strdup(q); free(s); return out; }
    out = calloc(strlen(q) + 3, 1);
    if (*q == '/') strcpy(out, "/"); else strcpy(out, ".");
    for (char *part = strtok(q, "/"); part; part = strtok(NULL, "/")) {
        DIR *d = opendir(*out ? out : "/");
        const char *found = part;
        struct dirent *e;
        while (d && (e = readdir(d)) != NULL)
            if (strcasecmp(e->d_name, part) == 0) { found = e->d_name; break; }
        if (strcmp(out, "/") != 0) strcat(out, "/");
        strcat(out, found);
        if (d) closedir(d);
    }
    if (strncmp(out, "./", 2) == 0) memmove(out, out + 2, strlen(out) - 1);
    free(s);
    return out;
}

static char *trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s)) s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) *--e = 0;
    return s;
}

/* Reads the whole file as lines; returns the count (0 when missing). */
static int read_lines(const char *path, char ***lines)
{
    FILE *f = fopen(path, "r");
    char buf[4096];
    int n = 0, cap = 16;
    *lines = malloc(cap * sizeof(char *));
    if (!f) return 0;
    while (fgets(buf, sizeof buf, f)) {
        buf[strcspn(buf, "\r\n")] = 0;
        if (n == cap) *lines = realloc(*lines, (cap *= 2) * sizeof(char *));
        (*lines)[n++] = strdup(buf);
    }
    fclose(f);
    return n;
}

/* Line index of "[section]", or -1. */
static int find_section(char **lines, int n, const char *section)
{
    for (int i = 0; i < n; i++) {
        char *t = trim(lines[i]);
        size_t l = strlen(t);
        if (t[0] == '[' && l >= 2 && t[l - 1] == ']' && strlen(section) == l - 2 && strncasecmp(t + 1, section, l - 2) == 0)
            return i;
    }
    return -1;
}

/* Line index of "key=" inside the section starting at s, or -1; *end gets the section's last line + 1. */
static int find_key(char **lines, int n, int s, const char *key, int *end)
{
    int i;
    for (i = s + 1; i < n; i++) {
        char *t = trim(lines[i]), *eq;
        if (t[0] == '[') break;
        if (t[0] == ';' || (eq = strchr(t, '=')) == NULL) continue;
        size_t l = (size_t)(eq - t);
        while (l > 0 && isspace((unsigned char)t[l - 1])) l--;
        if (l == strlen(key) && strncasecmp(t, key, l) == 0) { *end = i + 1; return i; }
    }
    *end = i;
    while (*end > s + 1 && *trim(lines[*end - 1]) == 0) (*end)--;
    return -1;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *file)
{
    char **lines, *path = map_path(file ? file : "");
    int n = read_lines(path, &lines), s, end, k;
    const char *val = def ? def : "";
    char *owned = NULL;
    free(path);
    if (section && key && (s = find_section(lines, n, section)) >= 0 && (k = find_key(lines, n, s, key, &end)) >= 0) {
        owned = trim(strchr(lines[k], '=') + 1);
        size_t l = strlen(owned);
        if (l >= 2 && (owned[0] == '"' || owned[0] == '\'') && owned[l - 1] == owned[0]) { owned[l - 1] = 0; owned++; }
        val = owned;
    }
    int len = 0;
    if (size > 0) {
        len = (int)strlen(val);
        if (len > size - 1) len = size - 1;
        memcpy(ret, val, len);
        ret[len] = 0;
    }
    for (int i = 0; i < n; i++) free(lines[i]);
    free(lines);
    return len;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *file)
{
    char **lines, *path, *add = NULL;
    int n, s, end = 0, k = -1, from = -1, to = -1, at = -1;
    FILE *f;
    if (!section || !file) return 0;
    path = map_path(file);
    n = read_lines(path, &lines);
    s = find_section(lines, n, section);
    if (s >= 0 && !key) {                      /* no key: the section goes */
        from = s; to = s + 1;
        while (to < n && trim(lines[to])[0] != '[') to++;
    } else if (s >= 0) {
        k = find_key(lines, n, s, key, &end);
        if (k >= 0) { from = k; to = k + 1; }  /* the old line goes; a new value takes its place */
        if (val) { add = malloc(strlen(key) + strlen(val) + 2); sprintf(add, "%s=%s", key, val); at = k >= 0 ? k : end; }
    }
    f = fopen(path, "w");
    free(path);
    if (!f) return 0;
    for (int i = 0; i <= n; i++) {
        if (i == at) fprintf(f, "%s\n", add);
        if (i < n && (i < from || i >= to)) fprintf(f, "%s\n", lines[i]);
    }
    if (s < 0 && key && val) fprintf(f, "[%s]\n%s=%s\n", section, key, val);
    fclose(f);
    for (int i = 0; i < n; i++) free(lines[i]);
    free(lines);
    free(add);
    return 1;
}

/* UTF-16 <-> UTF-8 for the W entry points (BMP only, as INI text is). */
static char *to8(const unsigned short *w)
{
    if (!w) return NULL;
    size_t n = 0;
    while (w[n]) n++;
    char *s = malloc(n * 3 + 1), *p = s;
    for (size_t i = 0; i < n; i++) {
        unsigned c = w[i];
        if (c < 0x80) *p++ = (char)c;
        else if (c < 0x800) { *p++ = (char)(0xC0 | c >> 6); *p++ = (char)(0x80 | (c & 0x3F)); }
        else { *p++ = (char)(0xE0 | c >> 12); *p++ = (char)(0x80 | ((c >> 6) & 0x3F)); *p++ = (char)(0x80 | (c & 0x3F)); }
    }
    *p = 0;
    return s;
}

int GetPrivateProfileStringW(const unsigned short *section, const unsigned short *key, const unsigned short *def,
                             unsigned short *ret, int size, const unsigned short *file)
{
    char *a = to8(section), *b = to8(key), *c = to8(def), *d = to8(file);
    char *buf = malloc(size > 0 ? (size_t)size * 3 + 1 : 1);
    GetPrivateProfileString(a, b, c, buf, size > 0 ? size * 3 + 1 : 0, d);
    int n = 0;
    for (unsigned char *p = (unsigned char *)buf; size > 0 && *p && n < size - 1; n++) {
        if (*p < 0x80) ret[n] = *p++;
        else if (*p < 0xE0) { ret[n] = (unsigned short)((p[0] & 0x1F) << 6 | (p[1] & 0x3F)); p += 2; }
        else { ret[n] = (unsigned short)((p[0] & 0x0F) << 12 | (p[1] & 0x3F) << 6 | (p[2] & 0x3F)); p += 3; }
    }
    if (size > 0) ret[n] = 0;
    free(a); free(b); free(c); free(d); free(buf);
    return n;
}

long WritePrivateProfileStringW(const unsigned short *section, const unsigned short *key, const unsigned short *val,
                                const unsigned short *file)
{
    char *a = to8(section), *b = to8(key), *c = to8(val), *d = to8(file);
    long r = WritePrivateProfileString(a, b, c, d);
    free(a); free(b); free(c); free(d);
    return r;
}
