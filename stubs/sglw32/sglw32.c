/*
 * Stand-in for sglw32.dll, the SmartGrid dongle library (no dongle nor Windows DLL here): the entry
 * points that SGLockLibrary reaches, each answering SGL_DGL_NOT_FOUND, as the library does when no
 * key is plugged in. It is a licence check: no call here ever succeeds.
 */
#include <stdint.h>

#define SGL_DGL_NOT_FOUND 0x1

uint32_t SglAuthentA(uint32_t *authentCode, uint32_t *appRandNum, uint32_t *libRandNum)
{
    return SGL_DGL_NOT_FOUND;
}

uint32_t SglAuthentB(uint32_t *libRandNum)
{
    return SGL_DGL_NOT_FOUND;
}

uint32_t SglSearchLock(uint32_t productId)
{
    return SGL_DGL_NOT_FOUND;
}

uint32_t SglReadSerialNumber(uint32_t productId, uint32_t *serialNumber)
{
    return SGL_DGL_NOT_FOUND;
}

uint32_t SglReadProductId(uint32_t *productId)
{
    return SGL_DGL_NOT_FOUND;
}
