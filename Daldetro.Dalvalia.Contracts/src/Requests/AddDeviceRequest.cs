/*
 * Carries a device's identity and hardware and software details; the fields mirror Device, except
 * that the identifier is named DeviceId and no timestamps appear.
 */
namespace Daldetro.Dalvalia.Contracts.Requests
{
    public class AddDeviceRequest
    {
        public string DeviceId { get; set; }
        public string SerialNumber { get; set; }
        public string Attribute { get; set; }
        public string Model { get; set; }
        public string OS { get; set; }
        public string OSVersion { get; set; }
        public string Manufacturer { get; set; }
        public string AppVersion { get; set; }
    }
}
