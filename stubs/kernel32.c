/*
 * Stand-in for the two Win32 INI calls that SmsAlarmSetting imports from kernel32
 * (GetPrivateProfileString, WritePrivateProfileString), built as libkernel32.so and found by
 * Mono through LD_LIBRARY_PATH. It reads and writes a real INI file: [section] lines and
 * key=value lines, the default value for a missing key, a new file, section or key on write.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *load(const char *path)
{
    FILE *f = fopen(path, "rb");
    long n;
    char *text;

    if (!f)
        return NULL;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fseek(f, 0, SEEK_SET);
    text = malloc(n + 1);
    n = (long)fread(text, 1, n, f);
    text[n] = 0;
    fclose(f);
    return text;
}

/* copies s[0..n) into out without the surrounding blanks */
static void trim(const char *s, size_t n, char *out, size_t size)
{
    while (n && (*s == ' ' || *s == '\t')) { s++; n--; }
    while (n && (s[n - 1] == ' ' || s[n - 1] == '\t' || s[n - 1] == '\r')) n--;
    if (n >= size) n = size - 1;
    memcpy(out, s, n);
    out[n] = 0;
}

/* finds key in section: the start of its line and the start of the line after it;
   without the key, *line is NULL and *end is where the section ends (NULL if no section) */
static void find(char *text, const char *section, const char *key, char **line, char **end)
{
    char name[256];
    char *p = text, *next;
    int in = 0;

    *line = *end = NULL;
    for (; p && *p; p = next) {
        size_t n = strcspn(p, "\n");
        next = p[n] ? p + n + 1 : p + n;
        trim(p, n, name, sizeof name);
        if (name[0] == '[') {
            if (in)
                return;
            name[strcspn(name, "]")] = 0;
            in = strcasecmp(name + 1, section) == 0;
            if (in)
                *end = next;
        } else if (in) {
            char *eq = memchr(p, '=', n);
            if (eq) {
                trim(p, eq - p, name, sizeof name);
                if (strcasecmp(name, key) == 0) {
                    *line = p;
                    *end = next;
                    return;
                }
            }
            if (name[0])
                *end = next;
        }
    }
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *path)
{
    char *text = load(path), *line = NULL, *end;

    if (size <= 0)
        return 0;
    if (text)
        find(text, section, key, &line, &end);
    if (line) {
        char *eq = strchr(line, '=');
        trim(eq + 1, strcspn(eq + 1, "\n"), ret, size);
    } else {
        trim(def ? def : "", def ? strlen(def) : 0, ret, size);
    }
    free(text);
    return (int)strlen(ret);
}

int WritePrivateProfileString(const char *section, const char *key, const char *val, const char *path)
{
    char *text = load(path), *line, *end;
    FILE *f;

    if (!text)
        text = calloc(1, 1);
    find(text, section, key, &line, &end);
    f = fopen(path, "wb");
    if (!f) {
        free(text);
        return 0;
    }
    if (line) {
        fwrite(text, 1, line - text, f);
        fprintf(f, "%s=%s\r\n", key, val);
        fputs(end, f);
    } else if (end) {
        fwrite(text, 1, end - text, f);
        if (end > text && end[-1] != '\n')
            fputs("\r\n", f);
        fprintf(f, "%s=%s\r\n", key, val);
        fputs(end, f);
    } else {
        fputs(text, f);
        if (*text && text[strlen(text) - 1] != '\n')
            fputs("\r\n", f);
        fprintf(f, "[%s]\r\n%s=%s\r\n", section, key, val);
    }
    fclose(f);
    free(text);
    return 1;
}
