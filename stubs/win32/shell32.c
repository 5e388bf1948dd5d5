/* Stand-in for shell32.dll: SHGetFileInfo gives every extension a small generic document icon (a
   libgdiplus bitmap, which is what an icon handle is under mono) and the type name "EXT File";
   ShellExecuteEx (the properties sheet) succeeds and shows nothing. */
#include <ctype.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>

#define SHGFI_ICON 0x100
#define SHGFI_TYPENAME 0x400
#define SHGFI_SMALLICON 0x1
#define PixelFormat32bppARGB 0x26200A

typedef struct
{
    void *hIcon;
    int32_t iIcon;
    uint32_t dwAttributes;
    char szDisplayName[260];
    char szTypeName[80];
} SHFILEINFO;

int32_t GdipCreateBitmapFromScan0(int32_t width, int32_t height, int32_t stride, int32_t format, void *scan0,
                                  void **bitmap);
int32_t GdipBitmapSetPixel(void *bitmap, int32_t x, int32_t y, uint32_t color);
int32_t GdiplusStartup(uintptr_t *token, const void *input, void *output);

/* A white page with a grey outline and a folded top-right corner. */
static void *MakeIcon(int size)
{
    void *bmp = 0;
    int s = size / 16, left = 2 * s, right = 14 * s - 1, fold = 4 * s;
    struct { uint32_t version; void *callback; int32_t noThread, noCodecs; } input = { 1, 0, 0, 0 };
    uintptr_t token;
    GdiplusStartup(&token, &input, 0); /* a no-op once System.Drawing has started GDI+ */
    if (GdipCreateBitmapFromScan0(size, size, 0, PixelFormat32bppARGB, 0, &bmp) != 0)
        return 0;
    for (int y = 0; y < size; y++)
        for (int x = 0; x < size; x++)
        {
            int d = x - (right - fold) - y;
            uint32_t c = 0;
            if (x >= left && x <= right && d <= 0)
                c = (d == 0 || x == left || x == right || y == 0 || y == size - 1) ? 0xFF808080 : 0xFFFFFFFF;
            GdipBitmapSetPixel(bmp, x, y, c);
        }
    return bmp;
}

void *SHGetFileInfo(const char *pszPath, uint32_t dwFileAttributes, SHFILEINFO *psfi, uint32_t cbFileInfo,
                    uint32_t uFlags)
{
    if (uFlags & SHGFI_ICON)
    {
        psfi->hIcon = MakeIcon((uFlags & SHGFI_SMALLICON) ? 16 : 32);
        if (!psfi->hIcon)
            return 0;
    }
    if (uFlags & SHGFI_TYPENAME)
    {
        const char *ext = strrchr(pszPath, '.');
        char upper[64] = "";
        if (ext && !strpbrk(ext, "/\\"))
            for (int i = 0; ext[i + 1] && i < 63; i++)
                upper[i] = (char)toupper((unsigned char)ext[i + 1]);
        snprintf(psfi->szTypeName, sizeof(psfi->szTypeName), upper[0] ? "%s File" : "File", upper);
    }
    return (void *)1;
}

int32_t ShellExecuteEx(void *lpExecInfo) { return 1; }
