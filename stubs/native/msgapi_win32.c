/* Stand-in for the Windows calls MsgApi makes: kernel32's GetPrivateProfileString and
 * WritePrivateProfileString (INI files such as campos.conf) and user32's SetParent.
 * Built into libmsgapi_win32.so and mapped with <dllmap> in App.config. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define LINE 1024

/* Windows paths arrive with backslashes. */
static void unix_path(const char *in, char *out, size_t size)
{
    size_t i;
    for (i = 0; in[i] && i + 1 < size; i++)
        out[i] = in[i] == '\\' ? '/' : in[i];
    out[i] = 0;
}

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s))
        s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1]))
        *--end = 0;
    return s;
}

/* "[name]" gives name, else NULL. */
static char *section_of(char *line)
{
    char *s = trim(line), *close;
    if (*s != '[' || !(close = strchr(s, ']')))
        return NULL;
    *close = 0;
    return trim(s + 1);
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *file)
{
    char path[4096], line[LINE], *name, *eq;
    int inside = 0;
    FILE *f;

    unix_path(file, path, sizeof path);
    snprintf(ret, size, "%s", def ? def : "");
    if (!(f = fopen(path, "r")))
        return (int)strlen(ret);
    while (fgets(line, sizeof line, f)) {
        if ((name = section_of(line))) {
            inside = strcasecmp(name, section) == 0;
            continue;
        }
        if (!inside || !(eq = strchr(line, '=')))
            continue;
        *eq = 0;
        if (strcasecmp(trim(line), key) == 0) {
            snprintf(ret, size, "%s", trim(eq + 1));
            break;
        }
    }
    fclose(f);
    return (int)strlen(ret);
}

long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    char path[4096], line[LINE], copy[LINE], *name, *eq, *text = NULL;
    size_t length = 0;
    int inside = 0, found_section = 0, done = 0;
    FILE *f;

    unix_path(file, path, sizeof path);
    if ((f = fopen(path, "r"))) {
        fseek(f, 0, SEEK_END);
        length = (size_t)ftell(f);
        rewind(f);
        text = calloc(length + 1, 1);
        length = fread(text, 1, length, f);
        fclose(f);
    }
    if (!(f = fopen(path, "w"))) {
        free(text);
        return 0;
    }
    for (char *p = text; p && *p;) {
        char *nl = strchr(p, '\n');
        size_t n = nl ? (size_t)(nl - p + 1) : strlen(p);
        snprintf(line, sizeof line, "%.*s", (int)n, p);
        p += n;
        strcpy(copy, line);
        if ((name = section_of(copy))) {
            if (inside && !done) {
                fprintf(f, "%s=%s\n", key, value);
                done = 1;
            }
            inside = strcasecmp(name, section) == 0;
            found_section |= inside;
        } else if (inside && !done && (eq = strchr(copy, '='))) {
            *eq = 0;
            if (strcasecmp(trim(copy), key) == 0) {
                fprintf(f, "%s=%s\n", key, value);
                done = 1;
                continue;
            }
        }
        fputs(line, f);
        if (!nl && p && !*p)
            fputs("\n", f);
    }
    if (!done) {
        if (!found_section)
            fprintf(f, "[%s]\n", section);
        fprintf(f, "%s=%s\n", key, value);
    }
    fclose(f);
    free(text);
    return 1;
}

/* No window system handles here: nothing to re-parent. */
void *SetParent(void *child, void *parent)
{
    (void)child;
    (void)parent;
    return NULL;
}
