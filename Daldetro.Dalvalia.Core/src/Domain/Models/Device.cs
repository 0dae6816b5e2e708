namespace Daldetro.Dalvalia.Core.Domain.Models
{
    public class Device
    {
        
			
        ///<summary>
        ///    Primary id
        ///</summary>
        public string DeviceId { get; set; }
			
        ///<summary>
        ///    Unique serial number
        ///</summary>
        public string SerialNumber { get; set; }
			
        ///<summary>
        ///    Specific device attribute
        ///</summary>
        public string Attribute { get; set; }

        /// <summary>
        /// Device model
        /// </summary>
        public string Model { get; set; } 
        
        /// <summary>
        /// Device operation system
        /// </summary>
        public string OS{ get; set; }

        /// <summary>
        /// OS version
        /// </summary>
        public string OSVersion { get; set; }

        /// <summary>
        /// Device manufacturer
        /// </summary>
        public string Manufacturer { get; set; }
            
        /// <summary>
        /// App version
        /// </summary>
        public string AppVersion { get; set; }
    }
}
