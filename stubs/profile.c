/*
 * Stand-in for kernel32's profile calls (GetPrivateProfileString, WritePrivateProfileString),
 * for the .td files that Ini.IniFile reads and writes when the program runs off Windows.
 * As Windows does them: section and key names match without regard to case, a missing key
 * gives the default, a write creates the file, section or key or replaces the value,
 * and '\' in a path is a separator. The file name itself matches without regard to case.
 */
#include <ctype.h>
#include <dirent.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define LINE_MAX_LEN 1024

/* '\' -> '/', then the file name matched without regard to case in its folder */
void profile_resolve_path(const char *path, char *out, size_t size)
{
    char dir[4096];
    char *slash;
    DIR *d;
    struct dirent *e;

    snprintf(out, size, "%s", path);
    for (char *c = out; *c; c++)
        if (*c == '\\')
            *c = '/';
    slash = strrchr(out, '/');
    if (slash == NULL)
        snprintf(dir, sizeof dir, ".");
    else if (slash == out)
        snprintf(dir, sizeof dir, "/");
    else
        snprintf(dir, sizeof dir, "%.*s", (int)(slash - out), out);
    d = opendir(dir);
    if (d == NULL)
        return;
    const char *name = slash ? slash + 1 : out;
    while ((e = readdir(d)) != NULL) {
        if (strcmp(e->d_name, name) == 0)
            break;
        if (strcasecmp(e->d_name, name) == 0) {
            size_t dirlen = slash ? (size_t)(slash - out) + 1 : 0;
            snprintf(out + dirlen, size - dirlen, "%s", e->d_name);
            break;
        }
    }
    closedir(d);
}

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s))
        s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1]))
        *--end = '\0';
    return s;
}

/* "[name]" -> name, or NULL when the line is no section header */
static char *section_of(char *line)
{
    char *s = trim(line);
    char *end;
    if (*s != '[')
        return NULL;
    end = strchr(s, ']');
    if (end == NULL)
        return NULL;
    *end = '\0';
    return trim(s + 1);
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *retVal, int size, const char *filePath)
{
    char path[4096], line[LINE_MAX_LEN], copy[LINE_MAX_LEN];
    const char *found = NULL;
    char value[LINE_MAX_LEN];
    int in_section = 0;
    FILE *f;

    if (retVal == NULL || size <= 0)
        return 0;
    profile_resolve_path(filePath, path, sizeof path);
    f = fopen(path, "r");
    if (f != NULL && section != NULL && key != NULL) {
        while (fgets(line, sizeof line, f) != NULL) {
            char *name, *eq;
            strcpy(copy, line);
            name = section_of(copy);
            if (name != NULL) {
                in_section = strcasecmp(name, section) == 0;
                continue;
            }
            eq = strchr(line, '=');
            if (!in_section || eq == NULL)
                continue;
            *eq = '\0';
            if (strcasecmp(trim(line), key) == 0) {
                snprintf(value, sizeof value, "%s", trim(eq + 1));
                found = value;
                break;
            }
        }
    }
    if (f != NULL)
        fclose(f);
    if (found == NULL)
        found = def ? def : "";
    snprintf(retVal, (size_t)size, "%s", found);
    return (int)strlen(retVal);
}

/* the file's lines, each with its '\n' */
typedef struct {
    char **line;
    int count;
} lines_t;

static void lines_insert(lines_t *l, int at, const char *text)
{
    l->line = realloc(l->line, sizeof(char *) * (size_t)(l->count + 1));
    memmove(l->line + at + 1, l->line + at, sizeof(char *) * (size_t)(l->count - at));
    l->line[at] = strdup(text);
    l->count++;
}

int64_t WritePrivateProfileString(const char *section, const char *key, const char *val,
                                  const char *filePath)
{
    char path[4096], buf[LINE_MAX_LEN], copy[LINE_MAX_LEN];
    lines_t l = { NULL, 0 };
    int start = -1, end, i;
    FILE *f;

    if (section == NULL)
        return 0;
    profile_resolve_path(filePath, path, sizeof path);
    f = fopen(path, "r");
    if (f != NULL) {
        while (fgets(buf, sizeof buf, f) != NULL)
            lines_insert(&l, l.count, buf);
        fclose(f);
    }
    if (l.count > 0 && l.line[l.count - 1][strlen(l.line[l.count - 1]) - 1] != '\n') {
        snprintf(buf, sizeof buf, "%s\n", l.line[l.count - 1]);
        free(l.line[l.count - 1]);
        l.line[l.count - 1] = strdup(buf);
    }

    /* the section: its header line and the line after its last one */
    for (i = 0; i < l.count && start < 0; i++) {
        char *name;
        strcpy(copy, l.line[i]);
        name = section_of(copy);
        if (name != NULL && strcasecmp(name, section) == 0)
            start = i;
    }
    if (start < 0) {
        snprintf(buf, sizeof buf, "[%s]\n", section);
        lines_insert(&l, l.count, buf);
        start = l.count - 1;
    }
    for (end = start + 1; end < l.count; end++) {
        strcpy(copy, l.line[end]);
        if (section_of(copy) != NULL)
            break;
    }

    if (key != NULL && *key != '\0') {
        int at = -1;
        for (i = start + 1; i < end && at < 0; i++) {
            char *eq;
            strcpy(copy, l.line[i]);
            eq = strchr(copy, '=');
            if (eq == NULL)
                continue;
            *eq = '\0';
            if (strcasecmp(trim(copy), key) == 0)
                at = i;
        }
        snprintf(buf, sizeof buf, "%s=%s\n", key, val ? val : "");
        if (at >= 0) {
            free(l.line[at]);
            l.line[at] = strdup(buf);
        } else {
            lines_insert(&l, end, buf);
        }
    }

    f = fopen(path, "w");
    for (i = 0; i < l.count; i++) {
        if (f != NULL)
            fputs(l.line[i], f);
        free(l.line[i]);
    }
    free(l.line);
    if (f == NULL)
        return 0;
    fclose(f);
    return 1;
}
