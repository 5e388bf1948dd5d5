/* Stand-in for kernel32.dll: console calls succeed and do nothing (the program's standard output is
   its console); LoadLibrary/GetProcAddress/FreeLibrary are dlopen/dlsym/dlclose and the Local* memory
   calls are malloc/free, for the Susie plug-in host and its plug-ins; GetVolumeInformation reads the
   mount table and /dev/disk/by-label. */
#define _GNU_SOURCE
#include <dirent.h>
#include <dlfcn.h>
#include <limits.h>
#include <mntent.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define LMEM_ZEROINIT 0x40

int32_t AllocConsole(void) { return 1; }

int32_t FreeConsole(void) { return 1; }

void *GetConsoleWindow(void) { return 0; }

/* STD_INPUT_HANDLE (-10), STD_OUTPUT_HANDLE (-11), STD_ERROR_HANDLE (-12) give file descriptors 0..2. */
void *GetStdHandle(uint32_t nStdHandle) { return (void *)(intptr_t)(-10 - (int32_t)nStdHandle); }

int32_t GetConsoleMode(void *hConsole, uint32_t *lpMode)
{
    *lpMode = 0;
    return 1;
}

int32_t SetConsoleMode(void *hConsole, uint32_t dwMode) { return 1; }

void *LoadLibrary(const char *lpFileName) { return dlopen(lpFileName, RTLD_NOW | RTLD_LOCAL); }

void *GetProcAddress(void *hModule, const char *lpProcName) { return dlsym(hModule, lpProcName); }

int32_t FreeLibrary(void *hModule) { return dlclose(hModule) == 0; }

/* A local memory handle is the block's own address. */
void *LocalAlloc(uint32_t uFlags, size_t uBytes)
{
    return (uFlags & LMEM_ZEROINIT) ? calloc(1, uBytes ? uBytes : 1) : malloc(uBytes ? uBytes : 1);
}

void *LocalLock(void *hMem) { return hMem; }

int32_t LocalUnlock(void *hMem) { return 0; }

void *LocalFree(void *hMem)
{
    free(hMem);
    return 0;
}

/* The label of the device mounted at lpRootPathName (a mount point) where udev knows one, else empty. */
int32_t GetVolumeInformation(const char *lpRootPathName, char *lpVolumeNameBuffer, uint32_t nVolumeNameSize,
                             uint32_t *lpVolumeSerialNumber, uint32_t *lpMaximumComponentLength,
                             uint32_t *lpFileSystemFlags, char *lpFileSystemNameBuffer, uint32_t nFileSystemNameSize)
{
    char dir[PATH_MAX], dev[PATH_MAX] = "", path[PATH_MAX], label[256] = "", type[64] = "";
    size_t n = strlen(lpRootPathName) < sizeof(dir) ? strlen(lpRootPathName) : sizeof(dir) - 1;
    memcpy(dir, lpRootPathName, n);
    dir[n] = 0;
    while (n > 1 && (dir[n - 1] == '/' || dir[n - 1] == '\\'))
        dir[--n] = 0;

    FILE *f = setmntent("/proc/mounts", "r");
    for (struct mntent *m; f && (m = getmntent(f));)
        if (strcmp(m->mnt_dir, dir) == 0)
        {
            snprintf(type, sizeof(type), "%s", m->mnt_type);
            if (!realpath(m->mnt_fsname, dev))
                dev[0] = 0;
        }
    if (f)
        endmntent(f);

    DIR *d = dev[0] ? opendir("/dev/disk/by-label") : 0;
    for (struct dirent *e; d && (e = readdir(d));)
    {
        char link[PATH_MAX];
        snprintf(link, sizeof(link), "/dev/disk/by-label/%s", e->d_name);
        if (e->d_name[0] == '.' || !realpath(link, path) || strcmp(path, dev) != 0)
            continue;
        /* udev writes unsafe characters as \xNN */
        size_t j = 0;
        for (const char *p = e->d_name; *p && j < sizeof(label) - 1; p++)
        {
            unsigned int c;
            if (p[0] == '\\' && p[1] == 'x' && sscanf(p + 2, "%2x", &c) == 1)
            {
                label[j++] = (char)c;
                p += 3;
            }
            else
                label[j++] = *p;
        }
        label[j] = 0;
    }
    if (d)
        closedir(d);

    if (lpVolumeNameBuffer && nVolumeNameSize)
        snprintf(lpVolumeNameBuffer, nVolumeNameSize, "%s", label);
    if (lpFileSystemNameBuffer && nFileSystemNameSize)
        snprintf(lpFileSystemNameBuffer, nFileSystemNameSize, "%s", type);
    if (lpVolumeSerialNumber)
        *lpVolumeSerialNumber = 0;
    if (lpMaximumComponentLength)
        *lpMaximumComponentLength = NAME_MAX;
    if (lpFileSystemFlags)
        *lpFileSystemFlags = 0;
    return 1;
}
