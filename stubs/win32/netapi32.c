/* Stand-in for netapi32.dll: there is no Windows network here, so no servers and no shares. */
#include <stdint.h>

uint32_t NetServerEnum(const void *servername, uint32_t level, void **bufptr, uint32_t prefmaxlen,
                       uint32_t *entriesread, uint32_t *totalentries, uint32_t servertype, const void *domain,
                       uint32_t *resume_handle)
{
    *bufptr = 0;
    *entriesread = 0;
    *totalentries = 0;
    return 0;
}

uint32_t NetShareEnum(const void *servername, uint32_t level, void **bufptr, uint32_t prefmaxlen,
                      uint32_t *entriesread, uint32_t *totalentries, uint32_t *resume_handle)
{
    *bufptr = 0;
    *entriesread = 0;
    *totalentries = 0;
    return 0;
}

uint32_t NetApiBufferFree(void *Buffer) { return 0; }
