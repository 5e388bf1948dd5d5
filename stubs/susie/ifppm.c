/* Stand-in for an outside Susie import plug-in (ifXXX.spi): reads binary PPM (P6, 8 bit) through the
   plug-in API GetPluginInfo, IsSupported (dw points to the file's first 2 KB) and GetPicture (file
   input), which returns a BITMAPINFOHEADER and a bottom-up 24-bit DIB in LocalAlloc handles. */
#include <ctype.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>

#define LMEM_MOVEABLE 0x2

void *LocalAlloc(uint32_t uFlags, size_t uBytes);
void *LocalLock(void *hMem);
int32_t LocalUnlock(void *hMem);
void *LocalFree(void *hMem);

typedef struct
{
    uint32_t biSize;
    int32_t biWidth, biHeight;
    uint16_t biPlanes, biBitCount;
    uint32_t biCompression, biSizeImage;
    int32_t biXPelsPerMeter, biYPelsPerMeter;
    uint32_t biClrUsed, biClrImportant;
} BITMAPINFOHEADER;

static const char *info[] = { "00IN", "PPM (P6) plug-in", "*.ppm", "PPM" };

int32_t GetPluginInfo(int32_t infono, char *buf, int32_t buflen)
{
    if (infono < 0 || infono >= 4 || buflen <= 0)
        return 0;
    snprintf(buf, buflen, "%s", info[infono]);
    return (int32_t)strlen(buf);
}

int32_t IsSupported(const char *filename, const void *dw)
{
    const unsigned char *head = dw;
    return head[0] == 'P' && head[1] == '6' && isspace(head[2]);
}

/* A header number after white space and # comments; the one character after it is consumed. */
static int ReadNumber(FILE *f)
{
    int c, n = 0;
    while ((c = fgetc(f)) == '#' || isspace(c))
        if (c == '#')
            while ((c = fgetc(f)) != EOF && c != '\n')
                ;
    if (!isdigit(c))
        return -1;
    for (; isdigit(c); c = fgetc(f))
        n = n * 10 + c - '0';
    return n;
}

int32_t GetPicture(const char *buf, intptr_t len, uint32_t flag, void **pHBInfo, void **pHBm,
                   void *lpPrgressCallback, intptr_t lData)
{
    if (flag & 7)
        return -1; /* memory input is not implemented */
    FILE *f = fopen(buf, "rb");
    if (!f)
        return 6;
    fseek(f, (long)len, SEEK_SET);
    int width = -1, height = -1, maxval = -1;
    if (fgetc(f) == 'P' && fgetc(f) == '6')
    {
        width = ReadNumber(f);
        height = ReadNumber(f);
        maxval = ReadNumber(f);
    }
    if (width <= 0 || height <= 0 || maxval <= 0 || maxval > 255)
    {
        fclose(f);
        return 2;
    }

    size_t stride = ((size_t)width * 3 + 3) & ~(size_t)3;
    void *hInfo = LocalAlloc(LMEM_MOVEABLE, sizeof(BITMAPINFOHEADER));
    void *hBits = LocalAlloc(LMEM_MOVEABLE, stride * height);
    BITMAPINFOHEADER *bi = LocalLock(hInfo);
    unsigned char *bits = LocalLock(hBits);
    memset(bi, 0, sizeof(*bi));
    bi->biSize = sizeof(*bi);
    bi->biWidth = width;
    bi->biHeight = height;
    bi->biPlanes = 1;
    bi->biBitCount = 24;
    bi->biSizeImage = (uint32_t)(stride * height);
    int ok = 1;
    for (int y = height - 1; y >= 0 && ok; y--)
    {
        unsigned char *row = bits + stride * y;
        memset(row, 0, stride);
        ok = fread(row, 3, width, f) == (size_t)width;
        for (int x = 0; x < width; x++)
        {
            unsigned char r = row[x * 3];
            row[x * 3] = (unsigned char)(row[x * 3 + 2] * 255 / maxval);
            row[x * 3 + 1] = (unsigned char)(row[x * 3 + 1] * 255 / maxval);
            row[x * 3 + 2] = (unsigned char)(r * 255 / maxval);
        }
    }
    fclose(f);
    LocalUnlock(hInfo);
    LocalUnlock(hBits);
    if (!ok)
    {
        LocalFree(hInfo);
        LocalFree(hBits);
        return 3;
    }
    *pHBInfo = hInfo;
    *pHBm = hBits;
    return 0;
}
