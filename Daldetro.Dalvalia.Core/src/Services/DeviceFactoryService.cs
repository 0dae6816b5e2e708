/*
 * Gathers the client id, serial number, app version, manufacturer, model and operating system of
 * the running device into a Device record.
 */
using Daldetro.Dalvalia.Core.Domain.Models;
using Daldetro.Dalvalia.Core.Services.Interfaces;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using LordaVo.Android.Common.Services;

namespace Daldetro.Dalvalia.Core.Services;

/// <summary>
/// Builds the Device record sent to DALVALIA when the device registers.
/// </summary>
public class DeviceFactoryService
{
    private readonly SecureStorageService _secureStorageService;
    private readonly IDeviceService _deviceService;

    public DeviceFactoryService(SecureStorageService secureStorageService, IDeviceService deviceService)
    {
        _secureStorageService = secureStorageService;
        _deviceService = deviceService;
    }

    public async Task<Device> ConstructCurrentDevice(string? clientId = null)
    {
        // With no argument, the id comes from the client key in secure storage. Authenticate
        // passes the id in because the key is not stored yet at that point.
        clientId ??= (await _secureStorageService.GetClient()).ClientId;

        return new Device()
        {
            DeviceId = clientId,
            SerialNumber = _deviceService.GetDeviceSerial(),
            AppVersion = VersionTracking.Default.CurrentVersion,
            Manufacturer = DeviceInfo.Current.Manufacturer,
            Model = DeviceInfo.Current.Model,
            OS = DeviceInfo.Current.Platform.ToString(),
            OSVersion = DeviceInfo.Current.VersionString
        };
    }
}
