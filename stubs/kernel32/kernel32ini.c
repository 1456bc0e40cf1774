/*
 * Stand-in for the three kernel32.dll functions the program imports (src/Program.cs):
 * GetPrivateProfileString, GetPrivateProfileInt and SetDllDirectory. Under Mono the DllImport of
 * "kernel32.dll" is mapped to this library by a <dllmap> in Kakeibo.exe.config (App.config).
 *
 * The .ini file is read for real, as Windows reads it:
 *  - "[section]" lines open a section, "key=value" lines give values, lines starting with ';' are
 *    comments; section and key names match without regard to case; only the first section of a
 *    name is read, and the first match of a key in it wins.
 *  - Spaces around names and values are trimmed, and one pair of quotes ("..." or '...') around a
 *    value is removed.
 *  - A missing file, section or key gives the default (NULL is taken as "").
 *  - GetPrivateProfileString copies at most nSize-1 bytes plus a terminating NUL and returns the
 *    number of bytes copied (without the NUL). The program always names the section and the key.
 *  - GetPrivateProfileInt returns the leading decimal number of the value, 0 for a value that does
 *    not start with one or is negative, and the default for a missing or empty value.
 * Strings are bytes: Mono marshals the program's ANSI strings as UTF-8, and the file is read as
 * UTF-8 (a UTF-8 byte-order mark is skipped). Both '\' and '/' separate folders in the file name.
 * SetDllDirectory only answers TRUE: Mono finds the PDF library through its own <dllmap>.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

typedef unsigned int DWORD;

/* Reads the whole file; NULL when it cannot be read. */
static char *read_file(const char *name)
{
    FILE *f;
    char *buf = NULL, *path;
    long len;
    size_t i;

    if (name == NULL)
        return NULL;
    f = fopen(name, "rb");
    if (f == NULL && strchr(name, '\\') != NULL) {
        path = strdup(name);
        if (path == NULL)
            return NULL;
        for (i = 0; path[i] != '\0'; i++)
            if (path[i] == '\\')
                path[i] = '/';
        f = fopen(path, "rb");
        free(path);
    }
    if (f == NULL)
        return NULL;
    if (fseek(f, 0, SEEK_END) == 0 && (len = ftell(f)) >= 0 && fseek(f, 0, SEEK_SET) == 0) {
        buf = malloc((size_t)len + 1);
        if (buf != NULL) {
            len = (long)fread(buf, 1, (size_t)len, f);
            buf[len] = '\0';
        }
    }
    fclose(f);
    return buf;
}

/* Trims spaces and tabs at both ends, in place. */
static char *trim(char *s)
{
    char *e;

    while (*s == ' ' || *s == '\t')
        s++;
    e = s + strlen(s);
    while (e > s && (e[-1] == ' ' || e[-1] == '\t' || e[-1] == '\r'))
        e--;
    *e = '\0';
    return s;
}

/* Walks the file; returns the value of the key in the section (a pointer into text), or NULL. */
static char *lookup(char *text, const char *section, const char *key)
{
    char *line = text, *next, *s, *eq, *v;
    int in_section = 0, seen = 0;
    size_t n;

    if ((unsigned char)text[0] == 0xEF && (unsigned char)text[1] == 0xBB && (unsigned char)text[2] == 0xBF)
        line += 3;
    for (; line != NULL && *line != '\0'; line = next) {
        next = strchr(line, '\n');
        if (next != NULL)
            *next++ = '\0';
        s = trim(line);
        if (*s == '\0' || *s == ';')
            continue;
        if (*s == '[') {
            v = strchr(s, ']');
            if (v != NULL)
                *v = '\0';
            s = trim(s + 1);
            if (seen)
                return NULL;    /* only the first section of that name counts */
            in_section = (strcasecmp(s, section) == 0);
            seen = in_section;
            continue;
        }
        if (!in_section)
            continue;
        eq = strchr(s, '=');
        if (eq != NULL)
            *eq = '\0';
        v = trim(s);
        if (eq == NULL || strcasecmp(v, key) != 0)
            continue;
        v = trim(eq + 1);
        n = strlen(v);
        if (n >= 2 && (v[0] == '"' || v[0] == '\'') && v[n - 1] == v[0]) {
            v[n - 1] = '\0';
            v++;
        }
        return v;
    }
    return NULL;
}

DWORD GetPrivateProfileString(const char *lpAppName, const char *lpKeyName, const char *lpDefault,
                              char *lpReturnedString, DWORD nSize, const char *lpFileName)
{
    char *text, *value, *def;
    size_t n;

    if (lpReturnedString == NULL || nSize == 0)
        return 0;
    text = read_file(lpFileName);
    value = (text != NULL) ? lookup(text, lpAppName, lpKeyName) : NULL;
    def = NULL;
    if (value == NULL) {
        def = strdup(lpDefault != NULL ? lpDefault : "");
        value = (def != NULL) ? trim(def) : "";
    }
    /* at most nSize-1 bytes, without cutting a UTF-8 character in two */
    n = strlen(value);
    if (n > nSize - 1) {
        n = nSize - 1;
        while (n > 0 && ((unsigned char)value[n] & 0xC0) == 0x80)
            n--;
    }
    memcpy(lpReturnedString, value, n);
    lpReturnedString[n] = '\0';
    free(def);
    free(text);
    return (DWORD)n;
}

DWORD GetPrivateProfileInt(const char *lpAppName, const char *lpKeyName, DWORD nDefault,
                           const char *lpFileName)
{
    char buf[64];
    char *s = buf;
    DWORD value = 0;

    if (GetPrivateProfileString(lpAppName, lpKeyName, "", buf, sizeof buf, lpFileName) == 0)
        return nDefault;
    if (*s == '+')
        s++;
    else if (*s == '-')
        return 0;
    while (isdigit((unsigned char)*s))
        value = value * 10 + (DWORD)(*s++ - '0');
    return value;
}

int SetDllDirectory(const char *lpPathName)
{
    (void)lpPathName;
    return 1;
}
