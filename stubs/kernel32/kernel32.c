/* Stand-in for the Windows kernel32 calls that the program makes, built as libkernel32.so next to
 * the exe, where Mono finds it for [DllImport("kernel32")]:
 * - GetPrivateProfileString / WritePrivateProfileString (IniFile: Config.ini and the .cfg files)
 *   read and write real INI files as Windows does: names match without regard to case, values
 *   are trimmed and lose one pair of enclosing quotes, a missing section or key gives the default,
 *   a write replaces the key's line, adds the key at the end of its section, or adds the section
 *   at the end of the file (created if absent); lines are written with CRLF as Windows writes them.
 * - LCMapStringW with LCMAP_TRADITIONAL_CHINESE (LanMsg.ChineseString): simplified to
 *   traditional Chinese in Taiwan's forms (as Windows gives them under zh-TW), done by OpenCC
 *   (libopencc) with its s2tw configuration.
 *   LanMsg declares it with CharSet.Unicode, so Mono calls the W entry with UTF-16 strings.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>
#include <stdint.h>
#include <iconv.h>
#include <opencc/opencc.h>

/* ---- INI files ---- */

static char *read_file(const char *path)
{
    FILE *f = fopen(path, "rb");
    long n = 0;
    char *text;
    if (f && fseek(f, 0, SEEK_END) == 0)
        n = ftell(f);
    text = calloc(1, (n > 0 ? n : 0) + 1);
    if (f) {
        rewind(f);
        if (n > 0 && fread(text, 1, n, f) != (size_t)n)
            text[0] = 0;
        fclose(f);
    }
    return text;
}

/* Trims [*b, *e) of blanks and line-end characters. */
static void trim(const char **b, const char **e)
{
    while (*b < *e && isspace((unsigned char)**b)) (*b)++;
    while (*e > *b && isspace((unsigned char)(*e)[-1])) (*e)--;
}

static int same(const char *b, const char *e, const char *name)
{
    return (size_t)(e - b) == strlen(name) && strncasecmp(b, name, e - b) == 0;
}

/* Finds the section and the key in it. *insert is where a new key line of the section goes (after
 * its last non-blank line), or -1 when the section is absent; *key_b and *key_e delimit the key's
 * line (without its line end) or are -1. */
static void find(const char *text, const char *section, const char *key,
                 long *insert, long *key_b, long *key_e, const char **val_b, const char **val_e)
{
    const char *line = text;
    int in_section = 0;
    *insert = *key_b = *key_e = -1;
    while (*line) {
        const char *end = line + strcspn(line, "\r\n");
        const char *next = end + (*end == '\r'), *b = line, *e = end, *eq;
        next += *next == '\n';
        trim(&b, &e);
        if (b < e && *b == '[') {
            const char *close = memchr(b, ']', e - b);
            const char *nb = b + 1, *ne = close ? close : e;
            if (in_section)
                return;
            trim(&nb, &ne);
            in_section = same(nb, ne, section);
            if (in_section)
                *insert = next - text;
        } else if (in_section && b < e) {
            *insert = next - text;
            eq = memchr(b, '=', e - b);
            if (eq && *key_b < 0) {
                const char *kb = b, *ke = eq, *vb = eq + 1, *ve = e;
                trim(&kb, &ke);
                trim(&vb, &ve);
                if (same(kb, ke, key)) {
                    if (ve - vb >= 2 && (*vb == '"' || *vb == '\'') && ve[-1] == *vb) { vb++; ve--; }
                    *key_b = line - text;
                    *key_e = end - text;
                    *val_b = vb;
                    *val_e = ve;
                }
            }
        }
        line = next;
    }
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *file)
{
    char *text = read_file(file);
    long insert, key_b, key_e;
    const char *vb = def ? def : "", *ve = vb + strlen(vb);
    int n;
    if (section && key)
        find(text, section, key, &insert, &key_b, &key_e, &vb, &ve);
    if (vb == def)
        while (ve > vb && ve[-1] == ' ') ve--;
    n = size <= 0 ? 0 : (ve - vb < size - 1 ? (int)(ve - vb) : size - 1);
    if (size > 0) {
        memcpy(ret, vb, n);
        ret[n] = 0;
    }
    free(text);
    return n;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *file)
{
    char *text = read_file(file);
    long insert, key_b, key_e, at, skip = 0, len = strlen(text);
    const char *vb, *ve;
    FILE *f;
    int ok;
    if (!section || !key) {
        free(text);
        return 0;
    }
    find(text, section, key, &insert, &key_b, &key_e, &vb, &ve);
    f = fopen(file, "wb");
    if (!f) {
        free(text);
        return 0;
    }
    at = key_b >= 0 ? key_b : insert >= 0 ? insert : len;
    if (key_b >= 0)
        skip = key_e - key_b;
    fwrite(text, 1, at, f);
    if (at > 0 && text[at - 1] != '\n')
        fputs("\r\n", f);
    if (insert < 0)
        fprintf(f, "[%s]\r\n", section);
    fprintf(f, key_b >= 0 ? "%s=%s" : "%s=%s\r\n", key, val ? val : "");
    fwrite(text + at + skip, 1, len - at - skip, f);
    ok = fclose(f) == 0;
    free(text);
    return ok;
}

/* ---- LCMapString ---- */

#define LCMAP_TRADITIONAL_CHINESE 0x04000000

/* text (n bytes) from one encoding to another by iconv, zero-filled after it; its size in bytes in *size. */
static char *recode(const char *to, const char *from, const char *text, size_t n, size_t *size)
{
    iconv_t cd = iconv_open(to, from);
    size_t room = 4 * n + 4, left = room;
    char *out = calloc(room, 1), *o = out, *in = (char *)text;
    iconv(cd, &in, &n, &o, &left);
    iconv_close(cd);
    *size = room - left;
    return out;
}

/* Counts are in UTF-16 units; cchSrc -1 means up to the terminator, which is counted and kept;
 * cchDest 0 asks for the size, and a smaller destination than the result gets nothing (0). The
 * text goes to OpenCC's s2tw conversion as UTF-8 (iconv converts it there and back); other
 * flags leave it as it is. */
int LCMapStringW(int locale, int flags, const uint16_t *src, int cchSrc, uint16_t *dest, int cchDest)
{
    static opencc_t s2tw;
    int n = 0, m = 0, end = cchSrc < 0;
    size_t size;
    char *text, *mapped;
    if (end)
        while (src[n]) n++;
    else
        n = cchSrc;
    mapped = text = recode("UTF-8", "UTF-16LE", (const char *)src, 2 * (size_t)n, &size);
    if (flags & LCMAP_TRADITIONAL_CHINESE) {
        if (!s2tw)
            s2tw = opencc_open("s2tw.json");
        mapped = s2tw == (opencc_t)-1 ? NULL : opencc_convert_utf8(s2tw, text, strlen(text));
    }
    if (mapped) {
        char *wide = recode("UTF-16LE", "UTF-8", mapped, strlen(mapped), &size);
        m = (int)(size / 2) + end;      /* the terminator is the zero after the text */
        if (cchDest != 0 && m > cchDest)
            m = 0;
        else if (cchDest != 0)
            memcpy(dest, wide, 2 * (size_t)m);
        free(wide);
    }
    if (mapped && mapped != text)
        opencc_convert_utf8_free(mapped);
    free(text);
    return m;
}
