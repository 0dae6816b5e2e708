namespace Daldetro.Dalvalia.Contracts.Requests
{
    /// <summary>
    /// Names a device by DeviceId and carries the Attribute, app version, OS version and serial
    /// number to update.
    /// </summary>
    public class UpdateDeviceRequest
    {
        public string DeviceId { get; set; }
        public string Attribute { get; set; }
        public string AppVersion { get; set; }
        public string OsVersion { get; set; }
        public string SerialNumber { get; set; }
    }
}
