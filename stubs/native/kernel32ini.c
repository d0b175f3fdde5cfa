/*
 * Replacement for KERNEL32.DLL's INI functions (GetPrivateProfileInt, GetPrivateProfileString,
 * WritePrivateProfileString) for Mono on Linux: it reads and writes real INI files of
 * "[section]" and "key=value" lines. Section and key names match without regard to case, and the
 * blanks around names and values are ignored. Strings arrive as UTF-8 (CharSet.Auto under Mono).
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

/* Where a key stands in the text: its value [vs, ve), or where a new key of its section goes. */
typedef struct {
    int section_found, key_found;
    size_t vs, ve;
    size_t section_end;
} ini_pos;

static char *read_all(const char *path, size_t *len)
{
    FILE *f = fopen(path, "rb");
    char *text;
    long n;
    *len = 0;
    if (f == NULL)
        return NULL;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fseek(f, 0, SEEK_SET);
    text = malloc(n + 1);
    *len = fread(text, 1, n, f);
    text[*len] = '\0';
    fclose(f);
    return text;
}

static void trim(const char *t, size_t *a, size_t *b)
{
    while (*a < *b && isspace((unsigned char)t[*a]))
        (*a)++;
    while (*b > *a && isspace((unsigned char)t[*b - 1]))
        (*b)--;
}

static int same(const char *t, size_t a, size_t b, const char *name)
{
    return b - a == strlen(name) && strncasecmp(t + a, name, b - a) == 0;
}

static void ini_find(const char *t, size_t n, const char *section, const char *key, ini_pos *p)
{
    size_t i = 0;
    int inside = 0;
    memset(p, 0, sizeof *p);
    while (i < n) {
        size_t a = i, b, eq;
        while (i < n && t[i] != '\n')
            i++;
        b = i;
        if (i < n)
            i++;
        trim(t, &a, &b);
        if (a < b && t[a] == '[') {
            size_t c = a + 1, d = b;
            if (inside)
                return;
            if (d > c && t[d - 1] == ']')
                d--;
            trim(t, &c, &d);
            inside = same(t, c, d, section);
            if (inside) {
                p->section_found = 1;
                p->section_end = i;
            }
            continue;
        }
        if (!inside || a == b)
            continue;
        p->section_end = i;
        for (eq = a; eq < b && t[eq] != '='; eq++)
            ;
        if (eq < b) {
            size_t ke = eq, vs = eq + 1, ve = b;
            trim(t, &a, &ke);
            trim(t, &vs, &ve);
            if (same(t, a, ke, key)) {
                p->key_found = 1;
                p->vs = vs;
                p->ve = ve;
                return;
            }
        }
    }
}

/* Copies at most size-1 bytes of the value (or of the default) and returns how many it copied. */
int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *buf, int size, const char *path)
{
    size_t len, n;
    char *text = read_all(path, &len);
    const char *value = def ? def : "";
    ini_pos p;
    if (size <= 0) {
        free(text);
        return 0;
    }
    n = strlen(value);
    if (text != NULL) {
        ini_find(text, len, section, key, &p);
        if (p.key_found) {
            value = text + p.vs;
            n = p.ve - p.vs;
        }
    }
    if (n > (size_t)size - 1)
        n = size - 1;
    memcpy(buf, value, n);
    buf[n] = '\0';
    free(text);
    return (int)n;
}

/* The leading number of the value, or the default when there is no such key. */
int GetPrivateProfileInt(const char *section, const char *key, int def, const char *path)
{
    char buf[64];
    size_t len;
    char *text = read_all(path, &len);
    ini_pos p;
    int value = def;
    if (text != NULL) {
        ini_find(text, len, section, key, &p);
        if (p.key_found) {
            size_t n = p.ve - p.vs < sizeof buf - 1 ? p.ve - p.vs : sizeof buf - 1;
            memcpy(buf, text + p.vs, n);
            buf[n] = '\0';
            value = (int)strtol(buf, NULL, 10);
        }
        free(text);
    }
    return value;
}

/* Replaces the key's value, or adds the key (and its section) when absent, keeping the other lines. */
int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *path)
{
    size_t len, cut_start, cut_end;
    char *text = read_all(path, &len);
    FILE *f;
    ini_pos p;
    if (text == NULL)
        text = calloc(1, 1);
    ini_find(text, len, section, key, &p);
    f = fopen(path, "wb");
    if (f == NULL) {
        free(text);
        return 0;
    }
    if (p.key_found) {
        cut_start = p.vs;
        cut_end = p.ve;
    } else {
        cut_start = cut_end = p.section_found ? p.section_end : len;
    }
    fwrite(text, 1, cut_start, f);
    if (p.key_found) {
        fputs(value, f);
    } else {
        if (cut_start > 0 && text[cut_start - 1] != '\n')
            fputs("\n", f);
        if (!p.section_found)
            fprintf(f, "[%s]\n", section);
        fprintf(f, "%s=%s\n", key, value);
    }
    fwrite(text + cut_end, 1, len - cut_end, f);
    fclose(f);
    free(text);
    return 1;
}
