/*
 * Stand-in for MemoDLL.Dll, the host application's own native DLL: each call prints one line on
 * standard error. WriteLog is declared with UTF-8 strings in some files and UTF-16 (LPWStr) in
 * others; a string whose second byte is zero after a non-zero first one is taken as UTF-16.
 */
#include <stdio.h>
#include <stdint.h>

static void put_utf16(const uint16_t *s)
{
    for (; *s; s++) {
        uint32_t c = *s;
        if (c >= 0xD800 && c < 0xDC00 && s[1] >= 0xDC00 && s[1] < 0xE000) {
            c = 0x10000 + ((c - 0xD800) << 10) + (s[1] - 0xDC00);
            s++;
        }
        if (c < 0x80) {
            fputc(c, stderr);
        } else if (c < 0x800) {
            fputc(0xC0 | c >> 6, stderr);
            fputc(0x80 | (c & 0x3F), stderr);
        } else if (c < 0x10000) {
            fputc(0xE0 | c >> 12, stderr);
            fputc(0x80 | (c >> 6 & 0x3F), stderr);
            fputc(0x80 | (c & 0x3F), stderr);
        } else {
            fputc(0xF0 | c >> 18, stderr);
            fputc(0x80 | (c >> 12 & 0x3F), stderr);
            fputc(0x80 | (c >> 6 & 0x3F), stderr);
            fputc(0x80 | (c & 0x3F), stderr);
        }
    }
}

int WriteLog(int level, const void *str)
{
    const unsigned char *s = str;
    fprintf(stderr, "MemoDLL WriteLog(%d): ", level);
    if (s[0] != 0 && s[1] == 0)
        put_utf16(str);
    else
        fputs(str, stderr);
    fputc('\n', stderr);
    return 0;
}

int SendMessageFromCCsharpToHwndToolbar(int mode, int value, const uint16_t *str)
{
    fprintf(stderr, "MemoDLL SendMessageFromCCsharpToHwndToolbar(%d, %d, \"", mode, value);
    put_utf16(str);
    fputs("\")\n", stderr);
    return 0;
}
