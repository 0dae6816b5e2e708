using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Configuration {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']"
	[global::Android.Runtime.Register ("com/velrara/device/configuration/PropertyGroupID", DoNotGenerateAcw=true)]
	public class PropertyGroupID : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='AZTEC_GROUP']"
		[Register ("AZTEC_GROUP")]
		public const int AztecGroup = (int) 29;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='BLUETOOTH_GROUP']"
		[Register ("BLUETOOTH_GROUP")]
		public const int BluetoothGroup = (int) 4194304;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='BLUETOOTH_MIB_BASE']"
		[Register ("BLUETOOTH_MIB_BASE")]
		protected const int BluetoothMibBase = (int) 4194304;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='CAMERA_WEDGE_GROUP']"
		[Register ("CAMERA_WEDGE_GROUP")]
		public const int CameraWedgeGroup = (int) 70;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='CODABAR_GROUP']"
		[Register ("CODABAR_GROUP")]
		public const int CodabarGroup = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='CODE128_GROUP']"
		[Register ("CODE128_GROUP")]
		public const int Code128Group = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='CODE32_GROUP']"
		[Register ("CODE32_GROUP")]
		public const int Code32Group = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='CODE39_GROUP']"
		[Register ("CODE39_GROUP")]
		public const int Code39Group = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='CODE93_GROUP']"
		[Register ("CODE93_GROUP")]
		public const int Code93Group = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='COMPOSITE_GROUP']"
		[Register ("COMPOSITE_GROUP")]
		public const int CompositeGroup = (int) 24;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='CRADLE_GROUP']"
		[Register ("CRADLE_GROUP")]
		public const int CradleGroup = (int) 3932161;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='CRADLE_MIB_BASE']"
		[Register ("CRADLE_MIB_BASE")]
		protected const int CradleMibBase = (int) 3932160;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='D25_GROUP']"
		[Register ("D25_GROUP")]
		public const int D25Group = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='DATAMATRIX_GROUP']"
		[Register ("DATAMATRIX_GROUP")]
		public const int DatamatrixGroup = (int) 25;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='DATE_AND_TIME_GROUP']"
		[Register ("DATE_AND_TIME_GROUP")]
		public const int DateAndTimeGroup = (int) 1310721;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='DECODE_RESULT_CROP_GROUP']"
		[Register ("DECODE_RESULT_CROP_GROUP")]
		public const int DecodeResultCropGroup = (int) 71;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='DECODING_NOTIFICATION_GROUP']"
		[Register ("DECODING_NOTIFICATION_GROUP")]
		public const int DecodingNotificationGroup = (int) 37;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='DEVELOPER_OPTIONS_GROUP']"
		[Register ("DEVELOPER_OPTIONS_GROUP")]
		public const int DeveloperOptionsGroup = (int) 3145729;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='DEVELOPER_OPTIONS_MIB_BASE']"
		[Register ("DEVELOPER_OPTIONS_MIB_BASE")]
		protected const int DeveloperOptionsMibBase = (int) 3145728;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='DEVICE_INFO_GROUP']"
		[Register ("DEVICE_INFO_GROUP")]
		public const int DeviceInfoGroup = (int) 4456449;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='DEVICE_MIB_BASE']"
		[Register ("DEVICE_MIB_BASE")]
		protected const int DeviceMibBase = (int) 4456448;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='DIGIMARC_GROUP']"
		[Register ("DIGIMARC_GROUP")]
		public const int DigimarcGroup = (int) 30;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='DISPLAY_GROUP']"
		[Register ("DISPLAY_GROUP")]
		public const int DisplayGroup = (int) 3407873;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='DISPLAY_MIB_BASE']"
		[Register ("DISPLAY_MIB_BASE")]
		protected const int DisplayMibBase = (int) 3407872;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='DISPLAY_NOTIFICATION_GROUP']"
		[Register ("DISPLAY_NOTIFICATION_GROUP")]
		public const int DisplayNotificationGroup = (int) 38;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='DNT_MIB_BASE']"
		[Register ("DNT_MIB_BASE")]
		protected const int DntMibBase = (int) 1310720;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='DOTCODE_GROUP']"
		[Register ("DOTCODE_GROUP")]
		public const int DotcodeGroup = (int) 31;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='DUAL_SIM_MGMT_GROUP']"
		[Register ("DUAL_SIM_MGMT_GROUP")]
		public const int DualSimMgmtGroup = (int) 2097153;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='DUAL_SIM_MIB_BASE']"
		[Register ("DUAL_SIM_MIB_BASE")]
		protected const int DualSimMibBase = (int) 2097152;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='EAN13_GROUP']"
		[Register ("EAN13_GROUP")]
		public const int Ean13Group = (int) 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='EAN8_GROUP']"
		[Register ("EAN8_GROUP")]
		public const int Ean8Group = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='EAN_EXT_GROUP']"
		[Register ("EAN_EXT_GROUP")]
		public const int EanExtGroup = (int) 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='EMERGENCY_GROUP']"
		[Register ("EMERGENCY_GROUP")]
		public const int EmergencyGroup = (int) 22020097;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='EMERGENCY_MIB_BASE']"
		[Register ("EMERGENCY_MIB_BASE")]
		protected const int EmergencyMibBase = (int) 22020096;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='ETHERNET_GROUP']"
		[Register ("ETHERNET_GROUP")]
		public const int EthernetGroup = (int) 2359297;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='ETHERNET_MIB_BASE']"
		[Register ("ETHERNET_MIB_BASE")]
		protected const int EthernetMibBase = (int) 2359296;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='ETHERNET_SETTINGS_GROUP']"
		[Register ("ETHERNET_SETTINGS_GROUP")]
		public const int EthernetSettingsGroup = (int) 2359298;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='EXTERNAL_FORMATTING_GROUP']"
		[Register ("EXTERNAL_FORMATTING_GROUP")]
		public const int ExternalFormattingGroup = (int) 262145;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='EXTERNAL_FORMATTING_MIB_BASE']"
		[Register ("EXTERNAL_FORMATTING_MIB_BASE")]
		protected const int ExternalFormattingMibBase = (int) 262144;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='EXT_SCANNER_SOURCE_GROUP']"
		[Register ("EXT_SCANNER_SOURCE_GROUP")]
		public const int ExtScannerSourceGroup = (int) 65;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='FORMATTING_GROUP']"
		[Register ("FORMATTING_GROUP")]
		public const int FormattingGroup = (int) 40;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='FRAME_CAPTURE_CONFIGURATION_GROUP']"
		[Register ("FRAME_CAPTURE_CONFIGURATION_GROUP")]
		public const int FrameCaptureConfigurationGroup = (int) 41;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='GOOD_READ_GROUP']"
		[Register ("GOOD_READ_GROUP")]
		public const int GoodReadGroup = (int) 42;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='GOOD_READ_OVERLAY_GROUP']"
		[Register ("GOOD_READ_OVERLAY_GROUP")]
		public const int GoodReadOverlayGroup = (int) 69;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='GS1_128_GROUP']"
		[Register ("GS1_128_GROUP")]
		public const int Gs1128Group = (int) 48;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='GS1_14_GROUP']"
		[Register ("GS1_14_GROUP")]
		public const int Gs114Group = (int) 18;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='GS1_EXP_GROUP']"
		[Register ("GS1_EXP_GROUP")]
		public const int Gs1ExpGroup = (int) 20;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='GS1_GROUP']"
		[Register ("GS1_GROUP")]
		public const int Gs1Group = (int) 47;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='GS1_LIMIT_GROUP']"
		[Register ("GS1_LIMIT_GROUP")]
		public const int Gs1LimitGroup = (int) 19;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='HAN_XIN_GROUP']"
		[Register ("HAN_XIN_GROUP")]
		public const int HanXinGroup = (int) 58;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='I25_GROUP']"
		[Register ("I25_GROUP")]
		public const int I25Group = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='INPUT_SELECTION_GROUP']"
		[Register ("INPUT_SELECTION_GROUP")]
		public const int InputSelectionGroup = (int) 64;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='INVERSE_GROUP']"
		[Register ("INVERSE_GROUP")]
		public const int InverseGroup = (int) 43;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='ISBT_128_GROUP']"
		[Register ("ISBT_128_GROUP")]
		public const int Isbt128Group = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='KEYBOARD_ADVANCED_GROUP']"
		[Register ("KEYBOARD_ADVANCED_GROUP")]
		public const int KeyboardAdvancedGroup = (int) 3670019;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='KEYBOARD_GROUP']"
		[Register ("KEYBOARD_GROUP")]
		public const int KeyboardGroup = (int) 3670017;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='KEYBOARD_MIB_BASE']"
		[Register ("KEYBOARD_MIB_BASE")]
		protected const int KeyboardMibBase = (int) 3670016;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='KEYBOARD_PHYSICAL_TRIGGER_ACTION_IN_SUSPEND']"
		[Register ("KEYBOARD_PHYSICAL_TRIGGER_ACTION_IN_SUSPEND")]
		public const int KeyboardPhysicalTriggerActionInSuspend = (int) 3670021;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='KEYBOARD_PTT_GROUP']"
		[Register ("KEYBOARD_PTT_GROUP")]
		public const int KeyboardPttGroup = (int) 3670020;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='KEYBOARD_TRIGGERS_GROUP']"
		[Register ("KEYBOARD_TRIGGERS_GROUP")]
		public const int KeyboardTriggersGroup = (int) 3670018;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='KEYBOARD_WEDGE_GROUP']"
		[Register ("KEYBOARD_WEDGE_GROUP")]
		public const int KeyboardWedgeGroup = (int) 39;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='LINEAR_QUITE_ZONE_GROUP']"
		[Register ("LINEAR_QUITE_ZONE_GROUP")]
		public const int LinearQuiteZoneGroup = (int) 36;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='M25_GROUP']"
		[Register ("M25_GROUP")]
		public const int M25Group = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='MAXICODE_GROUP']"
		[Register ("MAXICODE_GROUP")]
		public const int MaxicodeGroup = (int) 26;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='MIB_ROOT']"
		[Register ("MIB_ROOT")]
		public const int MibRoot = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='MICROPDF417_GROUP']"
		[Register ("MICROPDF417_GROUP")]
		public const int Micropdf417Group = (int) 23;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='MICRO_QRCODE_GROUP']"
		[Register ("MICRO_QRCODE_GROUP")]
		public const int MicroQrcodeGroup = (int) 28;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='MSI_GROUP']"
		[Register ("MSI_GROUP")]
		public const int MsiGroup = (int) 17;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='MULTISCAN_GROUP']"
		[Register ("MULTISCAN_GROUP")]
		public const int MultiscanGroup = (int) 44;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='OCR_GROUP']"
		[Register ("OCR_GROUP")]
		public const int OcrGroup = (int) 57;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='PDF417_GROUP']"
		[Register ("PDF417_GROUP")]
		public const int Pdf417Group = (int) 22;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='POSTAL_AUSTRALIAN_GROUP']"
		[Register ("POSTAL_AUSTRALIAN_GROUP")]
		public const int PostalAustralianGroup = (int) 49;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='POSTAL_GROUP']"
		[Register ("POSTAL_GROUP")]
		public const int PostalGroup = (int) 21;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='POSTAL_JAPAN_GROUP']"
		[Register ("POSTAL_JAPAN_GROUP")]
		public const int PostalJapanGroup = (int) 50;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='POSTAL_KIX_GROUP']"
		[Register ("POSTAL_KIX_GROUP")]
		public const int PostalKixGroup = (int) 51;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='POSTAL_ROYAL_MAIL_GROUP']"
		[Register ("POSTAL_ROYAL_MAIL_GROUP")]
		public const int PostalRoyalMailGroup = (int) 52;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='POSTAL_USPS_4STATE_GROUP']"
		[Register ("POSTAL_USPS_4STATE_GROUP")]
		public const int PostalUsps4stateGroup = (int) 55;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='POSTAL_US_PLANET_GROUP']"
		[Register ("POSTAL_US_PLANET_GROUP")]
		public const int PostalUsPlanetGroup = (int) 53;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='POSTAL_US_POSTNET_GROUP']"
		[Register ("POSTAL_US_POSTNET_GROUP")]
		public const int PostalUsPostnetGroup = (int) 54;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='POWER_CHARGING_MODE_GROUP']"
		[Register ("POWER_CHARGING_MODE_GROUP")]
		public const int PowerChargingModeGroup = (int) 1572870;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='POWER_ENTERPRISE_BATTERY_SAVER_GROUP']"
		[Register ("POWER_ENTERPRISE_BATTERY_SAVER_GROUP")]
		public const int PowerEnterpriseBatterySaverGroup = (int) 1572873;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='POWER_GROUP']"
		[Register ("POWER_GROUP")]
		public const int PowerGroup = (int) 1572865;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='POWER_MIB_BASE']"
		[Register ("POWER_MIB_BASE")]
		protected const int PowerMibBase = (int) 1572864;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='POWER_NOTIFICATION_GROUP']"
		[Register ("POWER_NOTIFICATION_GROUP")]
		public const int PowerNotificationGroup = (int) 1572880;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='POWER_OFF_CHARGING_MODE_GROUP']"
		[Register ("POWER_OFF_CHARGING_MODE_GROUP")]
		public const int PowerOffChargingModeGroup = (int) 1572866;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='POWER_POCKET_MODE_GROUP']"
		[Register ("POWER_POCKET_MODE_GROUP")]
		public const int PowerPocketModeGroup = (int) 1572871;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='POWER_SMART_CHARGE_GROUP']"
		[Register ("POWER_SMART_CHARGE_GROUP")]
		public const int PowerSmartChargeGroup = (int) 1572872;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='POWER_SOURCE_GROUP']"
		[Register ("POWER_SOURCE_GROUP")]
		public const int PowerSourceGroup = (int) 1572867;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='POWER_SUSPEND_TIMEOUT_GROUP']"
		[Register ("POWER_SUSPEND_TIMEOUT_GROUP")]
		public const int PowerSuspendTimeoutGroup = (int) 1572869;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='POWER_WAKEUP_SOURCES_GROUP']"
		[Register ("POWER_WAKEUP_SOURCES_GROUP")]
		public const int PowerWakeupSourcesGroup = (int) 1572868;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='PRESENTATION_MODE_GROUP']"
		[Register ("PRESENTATION_MODE_GROUP")]
		public const int PresentationModeGroup = (int) 45;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='PROFILES_GROUP']"
		[Register ("PROFILES_GROUP")]
		public const int ProfilesGroup = (int) 4718593;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='PROFILES_MIB_BASE']"
		[Register ("PROFILES_MIB_BASE")]
		protected const int ProfilesMibBase = (int) 4718592;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='QRCODE_GROUP']"
		[Register ("QRCODE_GROUP")]
		public const int QrcodeGroup = (int) 27;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='RF_GROUP']"
		[Register ("RF_GROUP")]
		public const int RfGroup = (int) 1048577;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='RF_MIB_BASE']"
		[Register ("RF_MIB_BASE")]
		protected const int RfMibBase = (int) 1048576;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='s1D_GROUP']"
		[Register ("s1D_GROUP")]
		public const int S1DGROUP = (int) 33;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='s2D_GROUP']"
		[Register ("s2D_GROUP")]
		public const int S2DGROUP = (int) 34;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='SCANNER_GROUP']"
		[Register ("SCANNER_GROUP")]
		public const int ScannerGroup = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='SCANNER_MIB_BASE']"
		[Register ("SCANNER_MIB_BASE")]
		protected const int ScannerMibBase = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='SCANNER_OPTIONS_GROUP']"
		[Register ("SCANNER_OPTIONS_GROUP")]
		public const int ScannerOptionsGroup = (int) 46;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='SNAP_OCR_GROUP']"
		[Register ("SNAP_OCR_GROUP")]
		public const int SnapOcrGroup = (int) 66;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='SNAP_OCR_RESULT_SETTINGS_GROUP']"
		[Register ("SNAP_OCR_RESULT_SETTINGS_GROUP")]
		public const int SnapOcrResultSettingsGroup = (int) 67;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='SNAP_OCR_UI_CUSTOMIZATION_GROUP']"
		[Register ("SNAP_OCR_UI_CUSTOMIZATION_GROUP")]
		public const int SnapOcrUiCustomizationGroup = (int) 68;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='STANDARD_FORMATTING_GROUP']"
		[Register ("STANDARD_FORMATTING_GROUP")]
		public const int StandardFormattingGroup = (int) 59;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='SYMBOLOGIES_GROUP']"
		[Register ("SYMBOLOGIES_GROUP")]
		public const int SymbologiesGroup = (int) 56;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='SYSTEM_GROUP']"
		[Register ("SYSTEM_GROUP")]
		public const int SystemGroup = (int) 5242881;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='SYSTEM_MIB_BASE']"
		[Register ("SYSTEM_MIB_BASE")]
		protected const int SystemMibBase = (int) 5242880;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='TLC39_GROUP']"
		[Register ("TLC39_GROUP")]
		public const int Tlc39Group = (int) 60;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='TOUCH_GROUP']"
		[Register ("TOUCH_GROUP")]
		public const int TouchGroup = (int) 2621441;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='TOUCH_MIB_BASE']"
		[Register ("TOUCH_MIB_BASE")]
		protected const int TouchMibBase = (int) 2621440;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='TRIOPTIC_GROUP']"
		[Register ("TRIOPTIC_GROUP")]
		public const int TriopticGroup = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='UI_SETTINGS_GROUP']"
		[Register ("UI_SETTINGS_GROUP")]
		public const int UiSettingsGroup = (int) 2883585;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='UI_SETTINGS_MIB_BASE']"
		[Register ("UI_SETTINGS_MIB_BASE")]
		protected const int UiSettingsMibBase = (int) 2883584;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='UPCA_GROUP']"
		[Register ("UPCA_GROUP")]
		public const int UpcaGroup = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='UPCE_GROUP']"
		[Register ("UPCE_GROUP")]
		public const int UpceGroup = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='UPC_EAN_EXT_GROUP']"
		[Register ("UPC_EAN_EXT_GROUP")]
		public const int UpcEanExtGroup = (int) 35;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='UPC_EAN_GROUP']"
		[Register ("UPC_EAN_GROUP")]
		public const int UpcEanGroup = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='USB_GROUP']"
		[Register ("USB_GROUP")]
		public const int UsbGroup = (int) 1835009;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='USB_MIB_BASE']"
		[Register ("USB_MIB_BASE")]
		protected const int UsbMibBase = (int) 1835008;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='UX_SETTINGS_GROUP']"
		[Register ("UX_SETTINGS_GROUP")]
		public const int UxSettingsGroup = (int) 4980737;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='UX_SETTINGS_MIB_BASE']"
		[Register ("UX_SETTINGS_MIB_BASE")]
		protected const int UxSettingsMibBase = (int) 4980736;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='WEDGE_GROUP']"
		[Register ("WEDGE_GROUP")]
		public const int WedgeGroup = (int) 524290;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='WEDGE_MIB_BASE']"
		[Register ("WEDGE_MIB_BASE")]
		protected const int WedgeMibBase = (int) 524288;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='WIFI_CHANNELS_GROUP']"
		[Register ("WIFI_CHANNELS_GROUP")]
		public const int WifiChannelsGroup = (int) 786438;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='WIFI_CHANNELS_GROUP_2_4GHZ']"
		[Register ("WIFI_CHANNELS_GROUP_2_4GHZ")]
		public const int WifiChannelsGroup24ghz = (int) 786439;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='WIFI_CHANNELS_GROUP_5GHZ']"
		[Register ("WIFI_CHANNELS_GROUP_5GHZ")]
		public const int WifiChannelsGroup5ghz = (int) 786440;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='WIFI_GROUP']"
		[Register ("WIFI_GROUP")]
		public const int WifiGroup = (int) 786432;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='WIFI_MIB_BASE']"
		[Register ("WIFI_MIB_BASE")]
		protected const int WifiMibBase = (int) 786432;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='WIFI_MODULE_SETTINGS_GROUP']"
		[Register ("WIFI_MODULE_SETTINGS_GROUP")]
		public const int WifiModuleSettingsGroup = (int) 786433;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='WIFI_ROAMING_SETTINGS_GROUP']"
		[Register ("WIFI_ROAMING_SETTINGS_GROUP")]
		public const int WifiRoamingSettingsGroup = (int) 786434;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='WIFI_SCAN_SETTINGS_GROUP']"
		[Register ("WIFI_SCAN_SETTINGS_GROUP")]
		public const int WifiScanSettingsGroup = (int) 786435;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='PropertyGroupID']/field[@name='WIFI_SCAN_TIMINGS_GROUP']"
		[Register ("WIFI_SCAN_TIMINGS_GROUP")]
		public const int WifiScanTimingsGroup = (int) 786436;

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// All JNI access for this class goes through _members, which only carries the Java
			// class name. The constants are compiled into callers as C# consts and are never read
			// through JNI.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1011:InstantiatePeerForJavaFieldAccess", Justification = "<Pending>")]
		protected override IntPtr ThresholdClass {
			// The class handle is looked up lazily through _members when the runtime first needs
			// it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1011:InstantiatePeerForJavaFieldAccess", Justification = "<Pending>")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor only wraps an existing Java reference, since this binding exposes no
		/// public constructor.
		/// </summary>
		protected PropertyGroupID (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Java class name here must match the Register attribute on the class, or peer lookup
		/// resolves the wrong type.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/velrara/device/configuration/PropertyGroupID", typeof (PropertyGroupID));
	}
}
