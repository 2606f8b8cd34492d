/*
 * Stand-in for the Windows API functions the program P/Invokes (kernel32 INI profile
 * read/write; user32 window and keyboard-hook calls), so that it runs under Mono off
 * Windows. App.config's <dllmap> points "kernel32" and "user32" at this library.
 * The INI functions really read and write the file; the user32 calls do nothing.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* Windows paths arrive with backslashes; the file system here wants slashes. */
static char *unix_path(const char *path)
{
    char *p = strdup(path);
    for (char *c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

/* Whole file as text, or NULL when it cannot be read. */
static char *read_all(const char *path)
{
    FILE *f = fopen(path, "rb");
    if (!f)
        return NULL;
    fseek(f, 0, SEEK_END);
    long n = ftell(f);
    fseek(f, 0, SEEK_SET);
    char *buf = malloc(n + 1);
    n = (long)fread(buf, 1, n, f);
    buf[n] = '\0';
    fclose(f);
    return buf;
}

/* Trims blanks at both ends of s[0..*len), in place; returns the new start. */
static const char *trim(const char *s, size_t *len)
{
    while (*len && (*s == ' ' || *s == '\t')) { s++; (*len)--; }
    while (*len && (s[*len - 1] == ' ' || s[*len - 1] == '\t' || s[*len - 1] == '\r')) (*len)--;
    return s;
}

static int same(const char *a, size_t alen, const char *b)
{
    return alen == strlen(b) && strncasecmp(a, b, alen) == 0;
}

/* Is the line a section header; if so its name is returned through name/nlen. */
static int section_of(const char *line, size_t len, const char **name, size_t *nlen)
{
    line = trim(line, &len);
    if (len < 2 || line[0] != '[')
        return 0;
    const char *end = memchr(line, ']', len);
    if (!end)
        return 0;
    *nlen = (size_t)(end - line - 1);
    *name = trim(line + 1, nlen);
    return 1;
}

/* Is the line key=value; if so key and value are returned, trimmed. */
static int pair_of(const char *line, size_t len, const char **key, size_t *klen, const char **val, size_t *vlen)
{
    const char *eq = memchr(line, '=', len);
    if (!eq || line[0] == ';')
        return 0;
    *klen = (size_t)(eq - line);
    *key = trim(line, klen);
    *vlen = len - (size_t)(eq - line) - 1;
    *val = trim(eq + 1, vlen);
    return 1;
}

int32_t GetPrivateProfileString(const char *section, const char *key, const char *def,
                                char *retVal, int32_t size, const char *filePath)
{
    if (!retVal || size <= 0)
        return 0;
    const char *found = def ? def : "";
    size_t flen = strlen(found);
    while (flen && found[flen - 1] == ' ') flen--;   /* Windows drops the default's trailing blanks */

    char *path = filePath ? unix_path(filePath) : NULL;
    char *text = path ? read_all(path) : NULL;
    free(path);
    if (text && section && key) {
        int inside = 0;
        for (char *line = text; *line; ) {
            char *nl = strchr(line, '\n');
            size_t len = nl ? (size_t)(nl - line) : strlen(line);
            const char *n, *k, *v;
            size_t nlen, klen, vlen;
            if (section_of(line, len, &n, &nlen))
                inside = same(n, nlen, section);
            else if (inside && pair_of(line, len, &k, &klen, &v, &vlen) && same(k, klen, key)) {
                if (vlen >= 2 && (v[0] == '"' || v[0] == '\'') && v[vlen - 1] == v[0]) { v++; vlen -= 2; }
                found = v;
                flen = vlen;
                break;
            }
            if (!nl)
                break;
            line = nl + 1;
        }
    }
    if (flen > (size_t)size - 1)
        flen = (size_t)size - 1;
    memmove(retVal, found, flen);
    retVal[flen] = '\0';
    free(text);
    return (int32_t)flen;
}

/* Sets section/key to val (val NULL: deletes the key; key NULL: deletes the section).
   Creates the file, section and key as needed and keeps every other line. */
int64_t WritePrivateProfileString(const char *section, const char *key, const char *val, const char *filePath)
{
    if (!section || !filePath)
        return 0;
    char *path = unix_path(filePath);
    char *text = read_all(path);
    if (!text)
        text = strdup("");

    size_t cap = 2 * strlen(text) + strlen(section) + (key ? strlen(key) : 0) + (val ? strlen(val) : 0) + 16;
    char *out = malloc(cap);
    size_t o = 0;
    int inside = 0, seen = 0, done = 0;

    for (char *line = text; *line; ) {
        char *nl = strchr(line, '\n');
        size_t len = nl ? (size_t)(nl - line) : strlen(line);
        const char *n, *k, *v;
        size_t nlen, klen, vlen;
        int keep = 1;
        if (section_of(line, len, &n, &nlen)) {
            if (inside && !done && key && val) {   /* key not in its section: add it at the end */
                o += (size_t)sprintf(out + o, "%s=%s\r\n", key, val);
                done = 1;
            }
            inside = same(n, nlen, section);
            seen |= inside;
            if (inside && !key)
                keep = 0;
        } else if (inside) {
            if (!key)
                keep = 0;
            else if (!done && pair_of(line, len, &k, &klen, &v, &vlen) && same(k, klen, key)) {
                if (val)
                    o += (size_t)sprintf(out + o, "%s=%s\r\n", key, val);
                keep = 0;
                done = 1;
            }
        }
        if (keep) {
            memcpy(out + o, line, len);
            o += len;
            if (len == 0 || line[len - 1] != '\r')
                out[o++] = '\r';
            out[o++] = '\n';
        }
        if (!nl)
            break;
        line = nl + 1;
    }
    if (key && val && !done) {
        if (!seen)
            o += (size_t)sprintf(out + o, "[%s]\r\n", section);
        o += (size_t)sprintf(out + o, "%s=%s\r\n", key, val);
    }

    FILE *f = fopen(path, "wb");
    int ok = f && fwrite(out, 1, o, f) == o;
    if (f)
        ok &= fclose(f) == 0;
    free(out);
    free(text);
    free(path);
    return ok;
}

/* Module handles: any non-zero value does, nothing is loaded. */
void *GetModuleHandle(const char *name) { (void)name; return (void *)1; }
void *LoadLibrary(const char *name) { (void)name; return (void *)1; }

/* user32: there are no windows to switch, restore or raise here. */
void SwitchToThisWindow(void *hWnd, int32_t fAltTab) { (void)hWnd; (void)fAltTab; }
int32_t IsIconic(void *hWnd) { (void)hWnd; return 0; }
int32_t ShowWindowAsync(void *hWnd, int32_t nCmdShow) { (void)hWnd; (void)nCmdShow; return 1; }
int32_t SetForegroundWindow(void *hWnd) { (void)hWnd; return 1; }

/* Keyboard hook: installs nothing and never calls back; the handle is only non-zero. */
void *SetWindowsHookEx(int32_t idHook, void *callback, void *hInstance, uint32_t threadId)
{
    (void)idHook; (void)callback; (void)hInstance; (void)threadId;
    return (void *)1;
}
int32_t UnhookWindowsHookEx(void *hhk) { (void)hhk; return 1; }
intptr_t CallNextHookEx(void *hhk, int32_t nCode, intptr_t wParam, void *lParam)
{
    (void)hhk; (void)nCode; (void)wParam; (void)lParam;
    return 0;
}
