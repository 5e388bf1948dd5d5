/* Stand-in for user32.dll: the window calls FileMany imports. Window handles are X11 handles under
   mono, so each call does nothing and reports success. */
#include <stdint.h>

int32_t FlashWindowEx(void *pfwi) { return 1; }

int32_t ShowWindow(void *hWnd, int32_t nCmdShow) { return 1; }

int32_t SetForegroundWindow(void *hWnd) { return 1; }

void *SetParent(void *hWndChild, void *hWndNewParent) { return 0; }

int32_t MoveWindow(void *hWnd, int32_t x, int32_t y, int32_t w, int32_t h, int32_t repaint) { return 1; }

void *GetSystemMenu(void *hWnd, uint32_t bRevert) { return 0; }

uint32_t RemoveMenu(void *hMenu, uint32_t nPosition, uint32_t wFlags) { return 1; }

/* The SCROLLINFO is left as the caller filled it: nothing is scrolled. */
int32_t GetScrollInfo(void *hWnd, int32_t nBar, void *lpsi) { return 1; }

/* Icons handed out by SHGetFileInfo are libgdiplus bitmaps. */
int32_t GdipDisposeImage(void *image);

int32_t DestroyIcon(void *hIcon)
{
    return GdipDisposeImage(hIcon) == 0;
}
