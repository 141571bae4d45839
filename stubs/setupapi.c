/*
 * Stand-in for the Windows SetupAPI (setupapi.dll) that CUpdateComDevice.GetCOMList calls.
 * These machines have no Windows device tree: the device set of the Ports class is empty,
 * so the port scan runs and finds no transmitter. Built by the build as libsetupapi.so.
 */
#include <stdint.h>

typedef int BOOL;

void *SetupDiGetClassDevs(void *classGuid, void *enumerator, void *hwndParent, int32_t flags)
{
    return (void *)1;
}

BOOL SetupDiEnumDeviceInfo(void *deviceInfoSet, uint32_t memberIndex, void *deviceInfoData)
{
    return 0;
}

BOOL SetupDiGetDeviceRegistryProperty(void *deviceInfoSet, void *deviceInfoData, uint32_t property,
    uint32_t *propertyRegDataType, uint8_t *propertyBuffer, uint32_t propertyBufferSize, uint32_t *requiredSize)
{
    return 0;
}

BOOL SetupDiDestroyDeviceInfoList(void *deviceInfoSet)
{
    return 1;
}
