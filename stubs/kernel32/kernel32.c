/* Stand-in for the Windows profile API that IniFile calls through DllImport("kernel32"):
 * WritePrivateProfileString and GetPrivateProfileString, on INI text files. Built as
 * libkernel32.so next to Launcher.exe when not on Windows. Section and key names match
 * regardless of case; a UTF-8 byte-order mark at the start of the file is skipped. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* Where, in the file's text, a section and a key in it stand. */
struct place {
    int section_found;
    size_t insert_at;   /* after the section's last non-blank line */
    int key_found;
    size_t key_start, key_end;  /* the key's line, without its line end */
    size_t value_start, value_end;
};

static char *read_file(const char *path, size_t *len)
{
    FILE *f = fopen(path, "rb");
    char *text;
    long size;
    if (!f) {
        *len = 0;
        return calloc(1, 1);
    }
    fseek(f, 0, SEEK_END);
    size = ftell(f);
    fseek(f, 0, SEEK_SET);
    text = malloc(size + 1);
    *len = fread(text, 1, size, f);
    text[*len] = '\0';
    fclose(f);
    return text;
}

static void trim(const char *text, size_t *start, size_t *end)
{
    while (*start < *end && (text[*start] == ' ' || text[*start] == '\t'))
        (*start)++;
    while (*end > *start && (text[*end - 1] == ' ' || text[*end - 1] == '\t' || text[*end - 1] == '\r'))
        (*end)--;
}

static int same_name(const char *text, size_t start, size_t end, const char *name)
{
    return strlen(name) == end - start && strncasecmp(text + start, name, end - start) == 0;
}

static struct place find(const char *text, size_t len, const char *section, const char *key)
{
    struct place p = {0};
    int in_section = 0;
    size_t pos = (len >= 3 && memcmp(text, "\xEF\xBB\xBF", 3) == 0) ? 3 : 0;

    while (pos < len) {
        size_t line_end = pos, next, start = pos, end;
        while (line_end < len && text[line_end] != '\n')
            line_end++;
        next = line_end < len ? line_end + 1 : len;
        end = line_end;
        trim(text, &start, &end);

        if (start < end && text[start] == '[') {
            const char *close = memchr(text + start, ']', end - start);
            size_t name_start = start + 1, name_end = close ? (size_t)(close - text) : end;
            trim(text, &name_start, &name_end);
            if (in_section)
                break;
            in_section = same_name(text, name_start, name_end, section);
            if (in_section) {
                p.section_found = 1;
                p.insert_at = next;
            }
        } else if (in_section && start < end) {
            const char *eq = memchr(text + start, '=', end - start);
            p.insert_at = next;
            if (eq) {
                size_t key_end = eq - text, value_start = key_end + 1, value_end = end;
                size_t key_start = start;
                trim(text, &key_start, &key_end);
                if (same_name(text, key_start, key_end, key)) {
                    trim(text, &value_start, &value_end);
                    p.key_found = 1;
                    p.key_start = pos;
                    p.key_end = line_end;
                    p.value_start = value_start;
                    p.value_end = value_end;
                    return p;
                }
            }
        }
        pos = next;
    }
    return p;
}

long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *path)
{
    size_t len, cut, resume;
    char *text = read_file(path, &len);
    struct place p = find(text, len, section, key);
    const char *before = "", *after = "\n";
    FILE *f;

    if (p.key_found) {
        cut = p.key_start;
        resume = p.key_end;
        after = "";
    } else if (p.section_found) {
        cut = resume = p.insert_at;
    } else {
        cut = resume = len;
    }
    if (!p.key_found && cut > 0 && text[cut - 1] != '\n')
        before = "\n";

    f = fopen(path, "wb");
    if (!f) {
        free(text);
        return 0;
    }
    fwrite(text, 1, cut, f);
    fputs(before, f);
    if (!p.section_found)
        fprintf(f, "[%s]\n", section);
    fprintf(f, "%s=%s%s", key, value, after);
    fwrite(text + resume, 1, len - resume, f);
    fclose(f);
    free(text);
    return 1;
}

long GetPrivateProfileString(const char *section, const char *key, const char *def,
                             char *buffer, int size, const char *path)
{
    size_t len, n;
    char *text = read_file(path, &len);
    struct place p = find(text, len, section, key);
    const char *value = p.key_found ? text + p.value_start : (def ? def : "");

    n = p.key_found ? p.value_end - p.value_start : strlen(value);
    if (size <= 0) {
        free(text);
        return 0;
    }
    if (n > (size_t)size - 1)
        n = size - 1;
    memcpy(buffer, value, n);
    buffer[n] = '\0';
    free(text);
    return (long)n;
}
