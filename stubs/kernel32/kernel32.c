/*
 * Stand-in for Windows' kernel32.dll: only GetPrivateProfileString and
 * WritePrivateProfileString, the two INI functions the program calls through
 * [DllImport("kernel32")]. Mono on Linux loads this as libkernel32.so and
 * passes the strings as UTF-8 char*; sizes and return values count bytes.
 *
 * Build: cc -shared -fPIC -O2 -o libkernel32.so stubs/kernel32/kernel32.c
 *
 * INI semantics as on Windows: section and key names compare without regard
 * to case; names and values are trimmed of blanks; a value wrapped in a pair
 * of matching quotes is returned without them; a missing file, section or key
 * gives the default. A '\' in the file path is read as '/'.
 * Not supported: enumerating sections or keys (NULL section or key in Get);
 * such calls get the default.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <ctype.h>

typedef struct {
    char **lines;   /* without line ends */
    int count;
    int capacity;
    int bom;        /* file started with a UTF-8 byte order mark */
    const char *eol;
} IniFile;

static char *copy_text(const char *s, size_t n)
{
    char *r = malloc(n + 1);
    if (r == NULL)
        return NULL;
    memcpy(r, s, n);
    r[n] = '\0';
    return r;
}

static char *unix_path(const char *path)
{
    char *r = copy_text(path, strlen(path));
    if (r == NULL)
        return NULL;
    for (char *p = r; *p; p++)
        if (*p == '\\')
            *p = '/';
    return r;
}

static int insert_line(IniFile *f, int at, char *line)
{
    if (line == NULL)
        return 0;
    if (f->count == f->capacity) {
        int cap = f->capacity ? f->capacity * 2 : 16;
        char **l = realloc(f->lines, cap * sizeof(char *));
        if (l == NULL) {
            free(line);
            return 0;
        }
        f->lines = l;
        f->capacity = cap;
    }
    memmove(f->lines + at + 1, f->lines + at, (f->count - at) * sizeof(char *));
    f->lines[at] = line;
    f->count++;
    return 1;
}

static void remove_lines(IniFile *f, int from, int to)
{
    for (int i = from; i < to; i++)
        free(f->lines[i]);
    memmove(f->lines + from, f->lines + to, (f->count - to) * sizeof(char *));
    f->count -= to - from;
}

static void free_file(IniFile *f)
{
    for (int i = 0; i < f->count; i++)
        free(f->lines[i]);
    free(f->lines);
}

/* Reads the file into lines. Returns 0 when it cannot be read. */
static int read_file(const char *path, IniFile *f)
{
    memset(f, 0, sizeof *f);
    f->eol = "\r\n";
    FILE *fp = fopen(path, "rb");
    if (fp == NULL)
        return 0;
    size_t size = 0, cap = 4096;
    char *buf = malloc(cap);
    size_t n;
    while (buf != NULL && (n = fread(buf + size, 1, cap - size, fp)) > 0) {
        size += n;
        if (size == cap) {
            char *b = realloc(buf, cap * 2);
            if (b == NULL) {
                free(buf);
                buf = NULL;
                break;
            }
            buf = b;
            cap *= 2;
        }
    }
    fclose(fp);
    if (buf == NULL)
        return 0;

    size_t start = 0;
    if (size >= 3 && memcmp(buf, "\xEF\xBB\xBF", 3) == 0) {
        f->bom = 1;
        start = 3;
    }
    int eol_seen = 0;
    while (start < size) {
        size_t end = start;
        while (end < size && buf[end] != '\n' && buf[end] != '\r')
            end++;
        if (!insert_line(f, f->count, copy_text(buf + start, end - start))) {
            free(buf);
            free_file(f);
            return 0;
        }
        if (end < size && !eol_seen) {
            f->eol = buf[end] == '\r' ? "\r\n" : "\n";
            eol_seen = 1;
        }
        if (end < size && buf[end] == '\r')
            end++;
        if (end < size && buf[end] == '\n')
            end++;
        start = end;
    }
    free(buf);
    return 1;
}

static int write_file(const char *path, const IniFile *f)
{
    FILE *fp = fopen(path, "wb");
    if (fp == NULL)
        return 0;
    int ok = 1;
    if (f->bom)
        ok = fputs("\xEF\xBB\xBF", fp) >= 0;
    for (int i = 0; ok && i < f->count; i++)
        ok = fputs(f->lines[i], fp) >= 0 && fputs(f->eol, fp) >= 0;
    if (fclose(fp) != 0)
        ok = 0;
    return ok;
}

/* Trims blanks: sets *b and *e (exclusive) around the text in [b, e). */
static void trim(const char **b, const char **e)
{
    while (*b < *e && isspace((unsigned char)**b))
        (*b)++;
    while (*e > *b && isspace((unsigned char)(*e)[-1]))
        (*e)--;
}

static int same_name(const char *b, const char *e, const char *name)
{
    const char *nb = name, *ne = name + strlen(name);
    trim(&nb, &ne);
    if (e - b != ne - nb)
        return 0;
    for (; b < e; b++, nb++)
        if (tolower((unsigned char)*b) != tolower((unsigned char)*nb))
            return 0;
    return 1;
}

/* If the line is a section header, sets [*b, *e) to its name and returns 1. */
static int section_name(const char *line, const char **b, const char **e)
{
    const char *p = line;
    while (isspace((unsigned char)*p))
        p++;
    if (*p != '[')
        return 0;
    *b = p + 1;
    const char *close = strchr(*b, ']');
    *e = close ? close : *b + strlen(*b);
    trim(b, e);
    return 1;
}

/* If the line is "key=value", sets [*kb, *ke) to the key and returns 1. */
static int key_name(const char *line, const char **kb, const char **ke)
{
    const char *p = line;
    while (isspace((unsigned char)*p))
        p++;
    if (*p == ';')
        return 0;
    const char *eq = strchr(p, '=');
    if (eq == NULL)
        return 0;
    *kb = p;
    *ke = eq;
    trim(kb, ke);
    return 1;
}

/* Index of the section's header line, or -1. */
static int find_section(const IniFile *f, const char *section)
{
    const char *b, *e;
    for (int i = 0; i < f->count; i++)
        if (section_name(f->lines[i], &b, &e) && same_name(b, e, section))
            return i;
    return -1;
}

/* Index of the line after the section that starts at header. */
static int section_end(const IniFile *f, int header)
{
    const char *b, *e;
    int i = header + 1;
    while (i < f->count && !section_name(f->lines[i], &b, &e))
        i++;
    return i;
}

/* Index of the key's line in [from, to), or -1. */
static int find_key(const IniFile *f, int from, int to, const char *key)
{
    const char *b, *e;
    for (int i = from; i < to; i++)
        if (key_name(f->lines[i], &b, &e) && same_name(b, e, key))
            return i;
    return -1;
}

/* Copies [b, e) into buf, cut to size - 1 bytes at a character boundary. */
static int copy_out(const char *b, const char *e, char *buf, int size)
{
    size_t n = e - b;
    if (n > (size_t)(size - 1)) {
        n = size - 1;
        while (n > 0 && ((unsigned char)b[n] & 0xC0) == 0x80)
            n--;
    }
    memcpy(buf, b, n);
    buf[n] = '\0';
    return (int)n;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *buf, int size, const char *file)
{
    if (buf == NULL || size <= 0)
        return 0;
    if (def == NULL)
        def = "";
    const char *b = def, *e = def + strlen(def);
    while (e > b && isspace((unsigned char)e[-1]))
        e--;
    if (section == NULL || key == NULL || file == NULL)
        return copy_out(b, e, buf, size);

    char *path = unix_path(file);
    IniFile f;
    if (path == NULL || !read_file(path, &f)) {
        free(path);
        return copy_out(b, e, buf, size);
    }
    free(path);

    int result;
    int header = find_section(&f, section);
    int line = header < 0 ? -1 : find_key(&f, header + 1, section_end(&f, header), key);
    if (line < 0) {
        result = copy_out(b, e, buf, size);
    } else {
        const char *vb = strchr(f.lines[line], '=') + 1;
        const char *ve = vb + strlen(vb);
        trim(&vb, &ve);
        if (ve - vb >= 2 && (*vb == '"' || *vb == '\'') && ve[-1] == *vb) {
            vb++;
            ve--;
        }
        result = copy_out(vb, ve, buf, size);
    }
    free_file(&f);
    return result;
}

long WritePrivateProfileString(const char *section, const char *key, const char *value,
                               const char *file)
{
    if (section == NULL || file == NULL)
        return 0;
    char *path = unix_path(file);
    if (path == NULL)
        return 0;
    IniFile f;
    int exists = read_file(path, &f);
    if (!exists && (key == NULL || value == NULL)) {
        free(path);
        return 1;   /* nothing to delete */
    }

    int ok = 1, changed = 1;
    int header = find_section(&f, section);
    int end = header < 0 ? -1 : section_end(&f, header);
    if (key == NULL) {
        if (header >= 0)
            remove_lines(&f, header, end);
        else
            changed = 0;
    } else {
        int line = header < 0 ? -1 : find_key(&f, header + 1, end, key);
        if (value == NULL) {
            if (line >= 0)
                remove_lines(&f, line, line + 1);
            else
                changed = 0;
        } else {
            size_t n = strlen(key) + strlen(value) + 2;
            char *text = malloc(n);
            if (text != NULL)
                snprintf(text, n, "%s=%s", key, value);
            if (line >= 0) {
                if (text != NULL) {
                    free(f.lines[line]);
                    f.lines[line] = text;
                } else {
                    ok = 0;
                }
            } else if (header >= 0) {
                int at = end;
                while (at > header + 1 && f.lines[at - 1][strspn(f.lines[at - 1], " \t")] == '\0')
                    at--;
                ok = insert_line(&f, at, text);
            } else {
                size_t m = strlen(section) + 3;
                char *title = malloc(m);
                if (title != NULL)
                    snprintf(title, m, "[%s]", section);
                if (insert_line(&f, f.count, title)) {
                    ok = insert_line(&f, f.count, text);
                } else {
                    free(text);
                    ok = 0;
                }
            }
        }
    }
    if (ok && changed)
        ok = write_file(path, &f);
    free_file(&f);
    free(path);
    return ok;
}
