/*
 * Records a device's identity, hardware and software details, and nullable times for creation,
 * update, last sync and last upload; any time not yet known stays null.
 */
using System;

namespace Daldetro.Dalvalia.Contracts
{
    public class Device
    {
        public string Id { get; set; }
        public string SerialNumber { get; set; }
        public string Attribute { get; set; }
        public string Model { get; set; }
        public string OS { get; set; }
        public string OSVersion { get; set; }
        public string Manufacturer { get; set; }
        public string AppVersion { get; set; }
        public DateTime? CreatedAt { get; set; }
        public DateTime? UpdatedAt { get; set; }
        public DateTime? LastSyncAt { get; set; }
        public DateTime? LastUploadAt { get; set; }
    }
}
