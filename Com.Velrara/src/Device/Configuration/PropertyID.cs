/*
 * Holds the numeric IDs of device configuration properties as C# int constants, each tied by its
 * Register attribute to a same-named static field of the Java class
 * com/velrara/device/configuration/PropertyID. It also offers one static call, Name, which hands
 * such an ID to that Java class and returns the string it gives back. Reading a constant is a
 * compile-time value and involves no JNI work; only Name and the peer-type properties go through
 * the JNI member table in _members. That table is built by the static field initializer before any
 * static member runs, so Name can rely on it being ready.
 */
namespace Com.Velrara.Device.Configuration {
	/// <summary>
	/// Maps this C# type to the Java class by its JNI name. DoNotGenerateAcw=true tells the Android
	/// build not to emit a Java callable wrapper, because the class is expected to exist already on
	/// the Java side. The same JNI name is passed to XAPeerMembers in _members, and the two strings
	/// have to stay identical; otherwise type mapping and method lookup would point at different
	/// Java classes.
	/// </summary>
	[global::Android.Runtime.Register ("com/velrara/device/configuration/PropertyID", DoNotGenerateAcw=true)]
	public class PropertyID : global::Java.Lang.Object {

		/// <summary>
		/// Every constant in this class has this shape: the Register string names the Java static
		/// field and the C# const holds its number. C# copies const values into calling code at
		/// build time, so callers built against an old value keep it until they are rebuilt. Java
		/// sees only the int passed, so the number, not the C# name, selects a property. The (int)
		/// cast leaves each literal unchanged, because every literal here fits in int; the largest
		/// is SosTriggerAction at 22020104.
		/// </summary>
		[global::Android.Runtime.Register ("ACCESSIBILITY_SETTINGS_DIMMED")]
		public const int AccessibilitySettingsDimmed = (int) 2883609;

		/// <summary>
		/// Members are listed roughly by their Java names, not by value, so numeric neighbours end
		/// up far apart: AimEnable is 8, while AccessibilitySettingsDimmed just above is 2883609.
		/// To check a new value for a clash, search the whole class by number instead of reading
		/// the entries around the name.
		/// </summary>
		[global::Android.Runtime.Register ("AIM_ENABLE")]
		public const int AimEnable = (int) 8;

		/// <summary>
		/// The names ending in SettingDimmed or SettingsDimmed, such as this one (2883606) and
		/// AccessibilitySettingsDimmed (2883609), take values between 2883586 and 2883633. That is
		/// the same band as the Hidden and status-bar entries, while several matching Enabled
		/// switches sit in the 4980xxx band.
		/// </summary>
		[global::Android.Runtime.Register ("AIRPLANE_MODE_SETTING_DIMMED")]
		public const int AirplaneModeSettingDimmed = (int) 2883606;

		/// <summary>
		/// Lies in the 4980xxx band, which in this class runs from DesktopModePolicy (4980738) to
		/// StartChargingLedEnabled (4980767) and mixes Enabled switches with Policy values.
		/// </summary>
		[global::Android.Runtime.Register ("ANDROID_AUTO_ENABLED")]
		public const int AndroidAutoEnabled = (int) 4980751;

		/// <summary>
		/// The value 2883604 sits between SplitScreenAppHidden (2883603) and HotspotSettingDimmed
		/// (2883605). The 2883xxx band therefore interleaves Hidden flags and Dimmed flags by
		/// number instead of grouping them by suffix.
		/// </summary>
		[global::Android.Runtime.Register ("ANDROID_SETTINGS_SEARCH_BAR_HIDDEN")]
		public const int AndroidSettingsSearchBarHidden = (int) 2883604;

		/// <summary>
		/// At 2883633 this is the highest value of the 2883xxx band, well above
		/// TaskBarHotseatHidden (2883626), the next-highest member of that band.
		/// </summary>
		[global::Android.Runtime.Register ("APP_INFO_HIDDEN")]
		public const int AppInfoHidden = (int) 2883633;

		/// <summary>
		/// Postal symbologies use two runs: their Enable values lie from 2320 to 2329 and their
		/// user-ID values from 2346 to 2353. The offset within a pair is not fixed. For this pair
		/// it is 2351 − 2327 = 24, for Royal Mail 2350 − 2325 = 25 and for US Postnet 2347 − 2320 =
		/// 27, so one value cannot be computed from the other.
		/// </summary>
		[global::Android.Runtime.Register ("AUSTRALIAN_CODE_USER_ID")]
		public const int AustralianCodeUserId = (int) 2351;

		[global::Android.Runtime.Register ("AUSTRALIAN_POST_ENABLE")]
		public const int AustralianPostEnable = (int) 2327;

		/// <summary>
		/// Pairs with AutoSyncAppDataSettingDimmed below: the switch is 4980761 and the dimming
		/// flag is 2883618, a gap of 2097143. The hotspot pair has a gap of 2097148, so neither
		/// member of a pair can be reached from the other by a fixed offset.
		/// </summary>
		[global::Android.Runtime.Register ("AUTO_SYNC_APP_DATA_ENABLED")]
		public const int AutoSyncAppDataEnabled = (int) 4980761;

		[global::Android.Runtime.Register ("AUTO_SYNC_APP_DATA_SETTING_DIMMED")]
		public const int AutoSyncAppDataSettingDimmed = (int) 2883618;

		/// <summary>
		/// The character-set mode sits two above Enable here (2840 and 2842). The same +2 holds for
		/// Datamatrix (2816, 2818), Dotcode (3072, 3074), MicroPDF417 (2568, 2570), Micro QR (2836,
		/// 2838), PDF417 (2560, 2562) and QR code (2832, 2834). Code128 does not follow it (1032
		/// and 1069).
		/// </summary>
		[global::Android.Runtime.Register ("AZTEC_CHARACTER_SET_MODE")]
		public const int AztecCharacterSetMode = (int) 2842;

		[global::Android.Runtime.Register ("AZTEC_ENABLE")]
		public const int AztecEnable = (int) 2840;

		/// <summary>
		/// For Aztec, Length1, Length2, LengthControl and UserId take four consecutive values:
		/// 2860, 2861, 2862 and 2863. The same run of four appears for every symbology here that
		/// has a LENGTH1 entry, for example Codabar 800–803 and Code39 288–291. So in these groups
		/// UserId equals Length1 + 3.
		/// </summary>
		[global::Android.Runtime.Register ("AZTEC_LENGTH1")]
		public const int AztecLength1 = (int) 2860;

		[global::Android.Runtime.Register ("AZTEC_LENGTH2")]
		public const int AztecLength2 = (int) 2861;

		/// <summary>
		/// LengthControl is a property of its own, separate from the two length values. A caller
		/// that works with Aztec length limits therefore deals with three IDs, 2860, 2861 and 2862,
		/// none computed from another.
		/// </summary>
		[global::Android.Runtime.Register ("AZTEC_LENGTH_CONTROL")]
		public const int AztecLengthControl = (int) 2862;

		/// <summary>
		/// AztecUserId (2863) is 23 above AztecEnable (2840). That gap is not shared by other
		/// groups; Datamatrix, for instance, has 2851 − 2816 = 35, so an Enable value cannot be
		/// turned into its user ID by one offset.
		/// </summary>
		[global::Android.Runtime.Register ("AZTEC_USER_ID")]
		public const int AztecUserId = (int) 2863;

		/// <summary>
		/// BatteryFailureLedEnabled (4980766) and BatteryLedEnabled (4980754) are twelve apart
		/// although their names are adjacent. The LED switches, including NotificationLedEnabled
		/// (4980757) and StartChargingLedEnabled (4980767), are spread through the 4980xxx band
		/// instead of grouped.
		/// </summary>
		[global::Android.Runtime.Register ("BATTERY_FAILURE_LED_ENABLED")]
		public const int BatteryFailureLedEnabled = (int) 4980766;

		[global::Android.Runtime.Register ("BATTERY_LED_ENABLED")]
		public const int BatteryLedEnabled = (int) 4980754;

		/// <summary>
		/// The Bluetooth entries form their own run from 4194305 to 4194309, with BtDiscoverability
		/// lowest and BtSilentPairingTrustedEnabled highest.
		/// </summary>
		[global::Android.Runtime.Register ("BT_DISCOVERABILITY")]
		public const int BtDiscoverability = (int) 4194305;

		[global::Android.Runtime.Register ("BT_PAIRING_POLICY")]
		public const int BtPairingPolicy = (int) 4194306;

		[global::Android.Runtime.Register ("BT_SILENT_PAIRING_TRUSTED_ENABLED")]
		public const int BtSilentPairingTrustedEnabled = (int) 4194309;

		/// <summary>
		/// Name order and value order disagree here: BtSilentPairingWhitelisting is 4194308, while
		/// the WhitelistingEnable entry listed after it is 4194307, one lower.
		/// </summary>
		[global::Android.Runtime.Register ("BT_SILENT_PAIRING_WHITELISTING")]
		public const int BtSilentPairingWhitelisting = (int) 4194308;

		[global::Android.Runtime.Register ("BT_SILENT_PAIRING_WHITELISTING_ENABLE")]
		public const int BtSilentPairingWhitelistingEnable = (int) 4194307;

		/// <summary>
		/// The camera wedge entries run from 116 (CameraWedgeEnable) to 129
		/// (CameraWedgeEnableAlwaysOn), but other properties share that range:
		/// ScannerCameraInteroperability holds 127 inside it.
		/// </summary>
		[global::Android.Runtime.Register ("CAMERA_WEDGE_BACKGROUND_COLOR")]
		public const int CameraWedgeBackgroundColor = (int) 125;

		[global::Android.Runtime.Register ("CAMERA_WEDGE_BARCODE_COLOR")]
		public const int CameraWedgeBarcodeColor = (int) 126;

		/// <summary>
		/// The custom X and Y positions are 123 and 124, directly after CameraWedgeBarcodePosition
		/// (122), so the position selector and its two coordinates form one block of three.
		/// </summary>
		[global::Android.Runtime.Register ("CAMERA_WEDGE_BARCODE_CUSTOM_POSITION_X")]
		public const int CameraWedgeBarcodeCustomPositionX = (int) 123;

		[global::Android.Runtime.Register ("CAMERA_WEDGE_BARCODE_CUSTOM_POSITION_Y")]
		public const int CameraWedgeBarcodeCustomPositionY = (int) 124;

		[global::Android.Runtime.Register ("CAMERA_WEDGE_BARCODE_ORIENTATION")]
		public const int CameraWedgeBarcodeOrientation = (int) 120;

		[global::Android.Runtime.Register ("CAMERA_WEDGE_BARCODE_POSITION")]
		public const int CameraWedgeBarcodePosition = (int) 122;

		[global::Android.Runtime.Register ("CAMERA_WEDGE_BARCODE_SIZE")]
		public const int CameraWedgeBarcodeSize = (int) 121;

		[global::Android.Runtime.Register ("CAMERA_WEDGE_BARCODE_TYPE")]
		public const int CameraWedgeBarcodeType = (int) 117;

		[global::Android.Runtime.Register ("CAMERA_WEDGE_ENABLE")]
		public const int CameraWedgeEnable = (int) 116;

		[global::Android.Runtime.Register ("CAMERA_WEDGE_ENABLE_ALWAYS_ON")]
		public const int CameraWedgeEnableAlwaysOn = (int) 129;

		/// <summary>
		/// Max persistence (118) is one below min persistence (119), the reverse of what their
		/// names might suggest. Code that walks a numeric range should not expect min to come
		/// first.
		/// </summary>
		[global::Android.Runtime.Register ("CAMERA_WEDGE_MAX_BARCODE_PERSISTENCE")]
		public const int CameraWedgeMaxBarcodePersistence = (int) 118;

		[global::Android.Runtime.Register ("CAMERA_WEDGE_MIN_BARCODE_PERSISTENCE")]
		public const int CameraWedgeMinBarcodePersistence = (int) 119;

		/// <summary>
		/// Policy entries such as CaptivePortalPolicy (4980752), ClipboardPolicy (4980746) and
		/// DoNotDisturbPolicy (4980744) share the 4980xxx band with the Enabled switches. Nothing
		/// in the number marks an entry as a Policy or an Enabled one; only the name does.
		/// </summary>
		[global::Android.Runtime.Register ("CAPTIVE_PORTAL_POLICY")]
		public const int CaptivePortalPolicy = (int) 4980752;

		[global::Android.Runtime.Register ("CAST_ENABLED")]
		public const int CastEnabled = (int) 4980748;

		[global::Android.Runtime.Register ("CHROMEBOOK_ENABLED")]
		public const int ChromebookEnabled = (int) 4980750;

		[global::Android.Runtime.Register ("CLIPBOARD_POLICY")]
		public const int ClipboardPolicy = (int) 4980746;

		/// <summary>
		/// Codabar uses 768–774 for Enable, EnableCheck, SendCheck, SendStart and Clsi, then
		/// 800–803 for the length and user-ID block and 804 for short quiet zones. Its options are
		/// therefore not one contiguous range.
		/// </summary>
		[global::Android.Runtime.Register ("CODABAR_CLSI")]
		public const int CodabarClsi = (int) 774;

		[global::Android.Runtime.Register ("CODABAR_ENABLE")]
		public const int CodabarEnable = (int) 768;

		[global::Android.Runtime.Register ("CODABAR_ENABLE_CHECK")]
		public const int CodabarEnableCheck = (int) 770;

		[global::Android.Runtime.Register ("CODABAR_LENGTH1")]
		public const int CodabarLength1 = (int) 800;

		[global::Android.Runtime.Register ("CODABAR_LENGTH2")]
		public const int CodabarLength2 = (int) 801;

		[global::Android.Runtime.Register ("CODABAR_LENGTH_CONTROL")]
		public const int CodabarLengthControl = (int) 802;

		[global::Android.Runtime.Register ("CODABAR_SEND_CHECK")]
		public const int CodabarSendCheck = (int) 771;

		[global::Android.Runtime.Register ("CODABAR_SEND_START")]
		public const int CodabarSendStart = (int) 773;

		[global::Android.Runtime.Register ("CODABAR_SHORT_QUIET_ZONES")]
		public const int CodabarShortQuietZones = (int) 804;

		[global::Android.Runtime.Register ("CODABAR_USER_ID")]
		public const int CodabarUserId = (int) 803;

		/// <summary>
		/// Code128 has two user-ID entries: 1063, the last of the shared length block 1060–1063,
		/// and 1064 for the GS1 variant. Aggressiveness (1065) and ShortQuietZones (1066) follow
		/// them.
		/// </summary>
		[global::Android.Runtime.Register ("CODE128_AGGRESSIVENESS")]
		public const int Code128Aggressiveness = (int) 1065;

		[global::Android.Runtime.Register ("CODE128_CHARACTER_SET_MODE")]
		public const int Code128CharacterSetMode = (int) 1069;

		[global::Android.Runtime.Register ("CODE128_ENABLE")]
		public const int Code128Enable = (int) 1032;

		[global::Android.Runtime.Register ("CODE128_EXTENDED_ASCII")]
		public const int Code128ExtendedAscii = (int) 1068;

		/// <summary>
		/// Code128Gs1Enable is 1036, four above Code128Enable (1032). Its matching user ID is
		/// Code128Gs1UserId (1064), not Code128UserId (1063).
		/// </summary>
		[global::Android.Runtime.Register ("CODE128_GS1_ENABLE")]
		public const int Code128Gs1Enable = (int) 1036;

		[global::Android.Runtime.Register ("CODE128_GS1_USER_ID")]
		public const int Code128Gs1UserId = (int) 1064;

		[global::Android.Runtime.Register ("CODE128_LENGTH1")]
		public const int Code128Length1 = (int) 1060;

		[global::Android.Runtime.Register ("CODE128_LENGTH2")]
		public const int Code128Length2 = (int) 1061;

		[global::Android.Runtime.Register ("CODE128_LENGTH_CONTROL")]
		public const int Code128LengthControl = (int) 1062;

		[global::Android.Runtime.Register ("CODE128_SHORT_QUIET_ZONES")]
		public const int Code128ShortQuietZones = (int) 1066;

		[global::Android.Runtime.Register ("CODE128_USER_ID")]
		public const int Code128UserId = (int) 1063;

		/// <summary>
		/// Code32 and Trioptic take values inside the Code39 range. Code32Enable is 272 and
		/// TriopticEnable is 264, between Code39Enable (256) and Code39Aggressiveness (292). Their
		/// user IDs (295 and 293) sit just above Code39UserId (291).
		/// </summary>
		[global::Android.Runtime.Register ("CODE32_ENABLE")]
		public const int Code32Enable = (int) 272;

		[global::Android.Runtime.Register ("CODE32_USER_ID")]
		public const int Code32UserId = (int) 295;

		/// <summary>
		/// Code39Aggressiveness (292) comes after the Code39 user ID (291) and just before
		/// TriopticUserId (293), so the Code39 options do not form a closed block.
		/// </summary>
		[global::Android.Runtime.Register ("CODE39_AGGRESSIVENESS")]
		public const int Code39Aggressiveness = (int) 292;

		/// <summary>
		/// The Code39 switches by value are 256 Enable, 257 ShortQuietZones, 258 EnableCheck, 259
		/// SendCheck and 261 FullAscii. This class lists them by name instead, so ShortQuietZones
		/// appears last although it is second by number.
		/// </summary>
		[global::Android.Runtime.Register ("CODE39_ENABLE")]
		public const int Code39Enable = (int) 256;

		[global::Android.Runtime.Register ("CODE39_ENABLE_CHECK")]
		public const int Code39EnableCheck = (int) 258;

		[global::Android.Runtime.Register ("CODE39_FULL_ASCII")]
		public const int Code39FullAscii = (int) 261;

		[global::Android.Runtime.Register ("CODE39_LENGTH1")]
		public const int Code39Length1 = (int) 288;

		[global::Android.Runtime.Register ("CODE39_LENGTH2")]
		public const int Code39Length2 = (int) 289;

		[global::Android.Runtime.Register ("CODE39_LENGTH_CONTROL")]
		public const int Code39LengthControl = (int) 290;

		[global::Android.Runtime.Register ("CODE39_SEND_CHECK")]
		public const int Code39SendCheck = (int) 259;

		[global::Android.Runtime.Register ("CODE39_SHORT_QUIET_ZONES")]
		public const int Code39ShortQuietZones = (int) 257;

		[global::Android.Runtime.Register ("CODE39_USER_ID")]
		public const int Code39UserId = (int) 291;

		/// <summary>
		/// Code93Enable is 1024, eight below Code128Enable (1032). The Code93 length block
		/// (1056–1059) likewise sits just below Code128's (1060–1063).
		/// </summary>
		[global::Android.Runtime.Register ("CODE93_ENABLE")]
		public const int Code93Enable = (int) 1024;

		[global::Android.Runtime.Register ("CODE93_LENGTH1")]
		public const int Code93Length1 = (int) 1056;

		[global::Android.Runtime.Register ("CODE93_LENGTH2")]
		public const int Code93Length2 = (int) 1057;

		[global::Android.Runtime.Register ("CODE93_LENGTH_CONTROL")]
		public const int Code93LengthControl = (int) 1058;

		/// <summary>
		/// The value 1067 lies inside the Code128 values (1065 to 1069). A range test on 1032–1069
		/// meant to catch Code128 properties would therefore also match this Code93 one.
		/// </summary>
		[global::Android.Runtime.Register ("CODE93_SHORT_QUIET_ZONES")]
		public const int Code93ShortQuietZones = (int) 1067;

		[global::Android.Runtime.Register ("CODE93_USER_ID")]
		public const int Code93UserId = (int) 1059;

		/// <summary>
		/// The composite entries are 2608–2612, with CompositeUserId far off at 2643. The GS1-128
		/// mode (2611) is three above CompositeEnable. GS1_14 (2048 to 2051), GS1_LIMIT (2056 to
		/// 2059) and GS1_EXP (2064 to 2067) have the same +3 spacing between Enable and
		/// GS1_128_MODE.
		/// </summary>
		[global::Android.Runtime.Register ("COMPOSITE_EAN_UPC_MODE")]
		public const int CompositeEanUpcMode = (int) 2610;

		[global::Android.Runtime.Register ("COMPOSITE_ENABLE")]
		public const int CompositeEnable = (int) 2608;

		[global::Android.Runtime.Register ("COMPOSITE_GS1_128_MODE")]
		public const int CompositeGs1128Mode = (int) 2611;

		[global::Android.Runtime.Register ("COMPOSITE_LINEAR_TRANSMISSION_ENABLE")]
		public const int CompositeLinearTransmissionEnable = (int) 2612;

		[global::Android.Runtime.Register ("COMPOSITE_USER_ID")]
		public const int CompositeUserId = (int) 2643;

		/// <summary>
		/// Cradle settings are split across two bands. The app-on-insert and app-on-extract entries
		/// are 4980763 and 4980764, while the cradle policies are 3932161–3932165, so the prefix
		/// does not tell which band an entry is in.
		/// </summary>
		[global::Android.Runtime.Register ("CRADLE_APP_ON_EXTRACT")]
		public const int CradleAppOnExtract = (int) 4980764;

		[global::Android.Runtime.Register ("CRADLE_APP_ON_INSERT")]
		public const int CradleAppOnInsert = (int) 4980763;

		/// <summary>
		/// CradleFailurePolicy is listed first by name but is fourth by value (3932164). It comes
		/// after FwUpdatePolicy (3932161), UnlockPolicy (3932162) and UnlockKeyPolicy (3932163),
		/// and UnlockNotificationPolicy closes the run at 3932165.
		/// </summary>
		[global::Android.Runtime.Register ("CRADLE_FAILURE_POLICY")]
		public const int CradleFailurePolicy = (int) 3932164;

		[global::Android.Runtime.Register ("CRADLE_FW_UPDATE_POLICY")]
		public const int CradleFwUpdatePolicy = (int) 3932161;

		[global::Android.Runtime.Register ("CRADLE_UNLOCK_KEY_POLICY")]
		public const int CradleUnlockKeyPolicy = (int) 3932163;

		[global::Android.Runtime.Register ("CRADLE_UNLOCK_NOTIFICATION_POLICY")]
		public const int CradleUnlockNotificationPolicy = (int) 3932165;

		[global::Android.Runtime.Register ("CRADLE_UNLOCK_POLICY")]
		public const int CradleUnlockPolicy = (int) 3932162;

		/// <summary>
		/// CustomImageCaptureProfile (13) is one above ImageCaptureProfile (12). They are two
		/// separate IDs and are set independently.
		/// </summary>
		[global::Android.Runtime.Register ("CUSTOM_IMAGE_CAPTURE_PROFILE")]
		public const int CustomImageCaptureProfile = (int) 13;

		/// <summary>
		/// D25Enable is 512, M25Enable 520 and I25Enable 528, eight apart. Their length blocks
		/// start at 544, 548 and 552, four apart, so the three groups interleave by number.
		/// </summary>
		[global::Android.Runtime.Register ("D25_ENABLE")]
		public const int D25Enable = (int) 512;

		[global::Android.Runtime.Register ("D25_LENGTH1")]
		public const int D25Length1 = (int) 544;

		[global::Android.Runtime.Register ("D25_LENGTH2")]
		public const int D25Length2 = (int) 545;

		[global::Android.Runtime.Register ("D25_LENGTH_CONTROL")]
		public const int D25LengthControl = (int) 546;

		[global::Android.Runtime.Register ("D25_USER_ID")]
		public const int D25UserId = (int) 547;

		/// <summary>
		/// The Datamatrix values 2816–2827 are shared with other 2D codes. QrcodeMirror (2823),
		/// MaxicodeEnable (2824) and QrcodeAbsoluteGrid (2825) sit in the middle of the Datamatrix
		/// run, with DatamatrixDmre (2826) and DatamatrixGs1DlEnable (2827) after them.
		/// </summary>
		[global::Android.Runtime.Register ("DATAMATRIX_AGGRESSIVENESS")]
		public const int DatamatrixAggressiveness = (int) 2822;

		[global::Android.Runtime.Register ("DATAMATRIX_CHARACTER_SET_MODE")]
		public const int DatamatrixCharacterSetMode = (int) 2818;

		[global::Android.Runtime.Register ("DATAMATRIX_DMRE")]
		public const int DatamatrixDmre = (int) 2826;

		[global::Android.Runtime.Register ("DATAMATRIX_ENABLE")]
		public const int DatamatrixEnable = (int) 2816;

		[global::Android.Runtime.Register ("DATAMATRIX_GS1_DL_ENABLE")]
		public const int DatamatrixGs1DlEnable = (int) 2827;

		[global::Android.Runtime.Register ("DATAMATRIX_GS1_ENABLE")]
		public const int DatamatrixGs1Enable = (int) 2821;

		[global::Android.Runtime.Register ("DATAMATRIX_LENGTH1")]
		public const int DatamatrixLength1 = (int) 2848;

		[global::Android.Runtime.Register ("DATAMATRIX_LENGTH2")]
		public const int DatamatrixLength2 = (int) 2849;

		[global::Android.Runtime.Register ("DATAMATRIX_LENGTH_CONTROL")]
		public const int DatamatrixLengthControl = (int) 2850;

		[global::Android.Runtime.Register ("DATAMATRIX_MIRROR")]
		public const int DatamatrixMirror = (int) 2820;

		[global::Android.Runtime.Register ("DATAMATRIX_OPERATING_MODE")]
		public const int DatamatrixOperatingMode = (int) 2819;

		[global::Android.Runtime.Register ("DATAMATRIX_USER_ID")]
		public const int DatamatrixUserId = (int) 2851;

		/// <summary>
		/// The date and time entries run from 1310720 to 1310727, with DateAndTimeUnknown at the
		/// bottom. WifiUnknown likewise holds the lowest Wi-Fi value (786432), so in both bands the
		/// Unknown entry sits at the start.
		/// </summary>
		[global::Android.Runtime.Register ("DATE_AND_TIME_AUTO_TIME")]
		public const int DateAndTimeAutoTime = (int) 1310721;

		[global::Android.Runtime.Register ("DATE_AND_TIME_AUTO_TIME_ZONE")]
		public const int DateAndTimeAutoTimeZone = (int) 1310722;

		/// <summary>
		/// The two NTP server entries are 1310725 and 1310726. The NTP timeout follows at 1310727,
		/// the top of the date and time band.
		/// </summary>
		[global::Android.Runtime.Register ("DATE_AND_TIME_NTP_SERVER")]
		public const int DateAndTimeNtpServer = (int) 1310725;

		[global::Android.Runtime.Register ("DATE_AND_TIME_NTP_SERVER_2")]
		public const int DateAndTimeNtpServer2 = (int) 1310726;

		[global::Android.Runtime.Register ("DATE_AND_TIME_NTP_TIMEOUT")]
		public const int DateAndTimeNtpTimeout = (int) 1310727;

		[global::Android.Runtime.Register ("DATE_AND_TIME_TIMEZONE_ID")]
		public const int DateAndTimeTimezoneId = (int) 1310723;

		[global::Android.Runtime.Register ("DATE_AND_TIME_TIME_24H_FORMAT")]
		public const int DateAndTimeTime24hFormat = (int) 1310724;

		[global::Android.Runtime.Register ("DATE_AND_TIME_UNKNOWN")]
		public const int DateAndTimeUnknown = (int) 1310720;

		/// <summary>
		/// The decode-result crop entries are 264192–264195. From 262144 upward, groups here start
		/// 256 apart: ExternalFormattingEnable 262144, VisualFormattingEnable 262400, EciPolicy
		/// 262656, OcrEnable 262912, HanXinEnable 263424, Tlc39Enable 263680, SnapOcrEnable 263936
		/// and this group at 264192. For example, 262400 − 262144 = 256.
		/// </summary>
		[global::Android.Runtime.Register ("DECODE_RESULT_CROP_BARCODE_ENABLE")]
		public const int DecodeResultCropBarcodeEnable = (int) 264192;

		[global::Android.Runtime.Register ("DECODE_RESULT_CROP_ENTIRE_FRAME")]
		public const int DecodeResultCropEntireFrame = (int) 264195;

		[global::Android.Runtime.Register ("DECODE_RESULT_CROP_MARGIN")]
		public const int DecodeResultCropMargin = (int) 264194;

		[global::Android.Runtime.Register ("DECODE_RESULT_CROP_SNAP_OCR_ENABLE")]
		public const int DecodeResultCropSnapOcrEnable = (int) 264193;

		/// <summary>
		/// DecodeTimeout (45) and ImageDecodeTimeout (53) are separate IDs for two timeouts, and
		/// neither value can be derived from the other.
		/// </summary>
		[global::Android.Runtime.Register ("DECODE_TIMEOUT")]
		public const int DecodeTimeout = (int) 45;

		[global::Android.Runtime.Register ("DESKTOP_MODE_APP_EXTERNAL_SCREEN_ON_INSERT")]
		public const int DesktopModeAppExternalScreenOnInsert = (int) 4980765;

		[global::Android.Runtime.Register ("DESKTOP_MODE_POLICY")]
		public const int DesktopModePolicy = (int) 4980738;

		/// <summary>
		/// DeviceNameBase (4456450) and DeviceNameSuffix (4456451) are adjacent, and they come in
		/// the same order by name and by value.
		/// </summary>
		[global::Android.Runtime.Register ("DEVICE_NAME_BASE")]
		public const int DeviceNameBase = (int) 4456450;

		[global::Android.Runtime.Register ("DEVICE_NAME_SUFFIX")]
		public const int DeviceNameSuffix = (int) 4456451;

		/// <summary>
		/// These four entries take 65536 to 65539, with Enable lowest and the user ID highest. That
		/// is the same Enable-first, user-ID-last layout the Han Xin group has (263424 to 263428).
		/// </summary>
		[global::Android.Runtime.Register ("DIGIMARC_DATAFORMAT")]
		public const int DigimarcDataformat = (int) 65537;

		[global::Android.Runtime.Register ("DIGIMARC_ENABLE")]
		public const int DigimarcEnable = (int) 65536;

		[global::Android.Runtime.Register ("DIGIMARC_PRIORITY")]
		public const int DigimarcPriority = (int) 65538;

		[global::Android.Runtime.Register ("DIGIMARC_USER_ID")]
		public const int DigimarcUserId = (int) 65539;

		/// <summary>
		/// DisplayModeEnable (6), IlluminationEnable (7) and AimEnable (8) take consecutive small
		/// values, followed by TargetMode (9) and PicklistEnable (10), although their names share
		/// no prefix.
		/// </summary>
		[global::Android.Runtime.Register ("DISPLAY_MODE_ENABLE")]
		public const int DisplayModeEnable = (int) 6;

		[global::Android.Runtime.Register ("DISPLAY_NOTIFICATION_ENABLE")]
		public const int DisplayNotificationEnable = (int) 49;

		/// <summary>
		/// Dotcode starts at 3072 and its length block at 3104, 32 higher. The same +32 holds for
		/// Datamatrix (2816 to 2848), PDF417 (2560 to 2592), Codabar (768 to 800), Code39 (256 to
		/// 288), Code93 (1024 to 1056) and D25 (512 to 544). Code128 and MicroPDF417 use +28
		/// instead.
		/// </summary>
		[global::Android.Runtime.Register ("DOTCODE_CHARACTER_SET_MODE")]
		public const int DotcodeCharacterSetMode = (int) 3074;

		[global::Android.Runtime.Register ("DOTCODE_ENABLE")]
		public const int DotcodeEnable = (int) 3072;

		[global::Android.Runtime.Register ("DOTCODE_LENGTH1")]
		public const int DotcodeLength1 = (int) 3104;

		[global::Android.Runtime.Register ("DOTCODE_LENGTH2")]
		public const int DotcodeLength2 = (int) 3105;

		[global::Android.Runtime.Register ("DOTCODE_LENGTH_CONTROL")]
		public const int DotcodeLengthControl = (int) 3106;

		[global::Android.Runtime.Register ("DOTCODE_USER_ID")]
		public const int DotcodeUserId = (int) 3107;

		/// <summary>
		/// DoubleReadTimeout is 102, between ScanMode (101) and IlluminationTime (103), in a run of
		/// scanner settings from 96 upward whose names share no prefix.
		/// </summary>
		[global::Android.Runtime.Register ("DOUBLE_READ_TIMEOUT")]
		public const int DoubleReadTimeout = (int) 102;

		/// <summary>
		/// The do-not-disturb pair is split across bands: the policy is 4980744 and the dimming
		/// flag below is 2883607.
		/// </summary>
		[global::Android.Runtime.Register ("DO_NOT_DISTURB_POLICY")]
		public const int DoNotDisturbPolicy = (int) 4980744;

		[global::Android.Runtime.Register ("DO_NOT_DISTURB_SETTING_DIMMED")]
		public const int DoNotDisturbSettingDimmed = (int) 2883607;

		/// <summary>
		/// The dual-SIM entries run from 2097153 (DualsimAvailable) to 2097161. Within them, data
		/// comes before calls by value: CurrentData 2097156 and CurrentCalls 2097157, PreferredData
		/// 2097159 and PreferredCalls 2097160. That is the reverse of their name order.
		/// </summary>
		[global::Android.Runtime.Register ("DUALSIM_AVAILABLE")]
		public const int DualsimAvailable = (int) 2097153;

		[global::Android.Runtime.Register ("DUALSIM_CURRENT_CALLS")]
		public const int DualsimCurrentCalls = (int) 2097157;

		[global::Android.Runtime.Register ("DUALSIM_CURRENT_DATA")]
		public const int DualsimCurrentData = (int) 2097156;

		[global::Android.Runtime.Register ("DUALSIM_CURRENT_SMS")]
		public const int DualsimCurrentSms = (int) 2097158;

		[global::Android.Runtime.Register ("DUALSIM_PREFERRED_CALLS")]
		public const int DualsimPreferredCalls = (int) 2097160;

		[global::Android.Runtime.Register ("DUALSIM_PREFERRED_DATA")]
		public const int DualsimPreferredData = (int) 2097159;

		[global::Android.Runtime.Register ("DUALSIM_PREFERRED_SMS")]
		public const int DualsimPreferredSms = (int) 2097161;

		/// <summary>
		/// The two SIM enable flags (2097154 and 2097155) come straight after DualsimAvailable,
		/// ahead of the current and preferred entries.
		/// </summary>
		[global::Android.Runtime.Register ("DUALSIM_SIM1_ENABLE")]
		public const int DualsimSim1Enable = (int) 2097154;

		[global::Android.Runtime.Register ("DUALSIM_SIM2_ENABLE")]
		public const int DualsimSim2Enable = (int) 2097155;

		/// <summary>
		/// By value, the EAN13 entries 1296–1303 run Enable, SendCheck, SendSys, ToIsbn, ToIssn,
		/// CompositeEnable, ToGtin (1296, 1298, 1299, 1300, 1301, 1302, 1303). Ean13UserId sits
		/// apart at 1317.
		/// </summary>
		[global::Android.Runtime.Register ("EAN13_COMPOSITE_ENABLE")]
		public const int Ean13CompositeEnable = (int) 1302;

		[global::Android.Runtime.Register ("EAN13_ENABLE")]
		public const int Ean13Enable = (int) 1296;

		[global::Android.Runtime.Register ("EAN13_SEND_CHECK")]
		public const int Ean13SendCheck = (int) 1298;

		[global::Android.Runtime.Register ("EAN13_SEND_SYS")]
		public const int Ean13SendSys = (int) 1299;

		[global::Android.Runtime.Register ("EAN13_TO_GTIN")]
		public const int Ean13ToGtin = (int) 1303;

		[global::Android.Runtime.Register ("EAN13_TO_ISBN")]
		public const int Ean13ToIsbn = (int) 1300;

		[global::Android.Runtime.Register ("EAN13_TO_ISSN")]
		public const int Ean13ToIssn = (int) 1301;

		[global::Android.Runtime.Register ("EAN13_USER_ID")]
		public const int Ean13UserId = (int) 1317;

		/// <summary>
		/// Ean8CompositeEnable is 1320, the highest value of the UPC/EAN run 1280–1320, whereas
		/// Ean13CompositeEnable (1302) sits inside the EAN13 block. Composite switches therefore
		/// have no common offset from their Enable.
		/// </summary>
		[global::Android.Runtime.Register ("EAN8_COMPOSITE_ENABLE")]
		public const int Ean8CompositeEnable = (int) 1320;

		[global::Android.Runtime.Register ("EAN8_ENABLE")]
		public const int Ean8Enable = (int) 1304;

		[global::Android.Runtime.Register ("EAN8_SEND_CHECK")]
		public const int Ean8SendCheck = (int) 1306;

		[global::Android.Runtime.Register ("EAN8_TO_EAN13")]
		public const int Ean8ToEan13 = (int) 1307;

		[global::Android.Runtime.Register ("EAN8_USER_ID")]
		public const int Ean8UserId = (int) 1319;

		/// <summary>
		/// The add-on entries take 1308 (2-digit), 1309 (5-digit) and 1311 (require). They sit
		/// between the EAN8 block (1304–1307) and UpcEanShortQuietZones (1312).
		/// </summary>
		[global::Android.Runtime.Register ("EAN_EXT_ENABLE_2_DIGIT")]
		public const int EanExtEnable2Digit = (int) 1308;

		[global::Android.Runtime.Register ("EAN_EXT_ENABLE_5_DIGIT")]
		public const int EanExtEnable5Digit = (int) 1309;

		[global::Android.Runtime.Register ("EAN_EXT_REQUIRE")]
		public const int EanExtRequire = (int) 1311;

		/// <summary>
		/// EciPolicy (262656) starts its own 256-wide group in the 262xxx region and is the only
		/// member of that group in this class.
		/// </summary>
		[global::Android.Runtime.Register ("ECI_POLICY")]
		public const int EciPolicy = (int) 262656;

		[global::Android.Runtime.Register ("EMERGENCY_SOS_ENABLED")]
		public const int EmergencySosEnabled = (int) 4980755;

		/// <summary>
		/// EnableScanner (114) and EnhanceDofEnable (106) both fall in the 96–129 run of scanner
		/// settings. ExtScannerSourceEnable (111) and its formatter flag (112) sit between them.
		/// </summary>
		[global::Android.Runtime.Register ("ENABLE_SCANNER")]
		public const int EnableScanner = (int) 114;

		[global::Android.Runtime.Register ("ENHANCE_DOF_ENABLE")]
		public const int EnhanceDofEnable = (int) 106;

		/// <summary>
		/// The Ethernet entries fill 2359297–2359307 by value in this order: Enabled, UseDhcp,
		/// StaticAddress, GatewayAddress, SubnetPrefixLength, Dns1, Dns2, ProxyEnabled,
		/// ProxyHostname, ProxyPort, ProxyBypass.
		/// </summary>
		[global::Android.Runtime.Register ("ETHERNET_DNS1_ADDRESS")]
		public const int EthernetDns1Address = (int) 2359302;

		[global::Android.Runtime.Register ("ETHERNET_DNS2_ADDRESS")]
		public const int EthernetDns2Address = (int) 2359303;

		[global::Android.Runtime.Register ("ETHERNET_ENABLED")]
		public const int EthernetEnabled = (int) 2359297;

		[global::Android.Runtime.Register ("ETHERNET_GATEWAY_ADDRESS")]
		public const int EthernetGatewayAddress = (int) 2359300;

		[global::Android.Runtime.Register ("ETHERNET_PROXY_BYPASS")]
		public const int EthernetProxyBypass = (int) 2359307;

		[global::Android.Runtime.Register ("ETHERNET_PROXY_ENABLED")]
		public const int EthernetProxyEnabled = (int) 2359304;

		[global::Android.Runtime.Register ("ETHERNET_PROXY_HOSTNAME")]
		public const int EthernetProxyHostname = (int) 2359305;

		/// <summary>
		/// EthernetProxyPort (2359306) lies between ProxyHostname (2359305) and ProxyBypass
		/// (2359307). With ProxyEnabled (2359304), the four proxy entries form the top of the
		/// Ethernet run.
		/// </summary>
		[global::Android.Runtime.Register ("ETHERNET_PROXY_PORT")]
		public const int EthernetProxyPort = (int) 2359306;

		[global::Android.Runtime.Register ("ETHERNET_STATIC_ADDRESS")]
		public const int EthernetStaticAddress = (int) 2359299;

		[global::Android.Runtime.Register ("ETHERNET_SUBNET_PREFIX_LENGTH")]
		public const int EthernetSubnetPrefixLength = (int) 2359301;

		[global::Android.Runtime.Register ("ETHERNET_USE_DHCP")]
		public const int EthernetUseDhcp = (int) 2359298;

		/// <summary>
		/// At 262144 this is the lowest value of the 256-spaced groups that continue through
		/// VisualFormatting, EciPolicy, OCR, the preview settings, Han Xin, Tlc39, SnapOcr and
		/// DecodeResultCrop.
		/// </summary>
		[global::Android.Runtime.Register ("EXTERNAL_FORMATTING_ENABLE")]
		public const int ExternalFormattingEnable = (int) 262144;

		/// <summary>
		/// ExtScannerSourceStandardFormatterEnable (112) directly follows ExtScannerSourceEnable
		/// (111).
		/// </summary>
		[global::Android.Runtime.Register ("EXT_SCANNER_SOURCE_ENABLE")]
		public const int ExtScannerSourceEnable = (int) 111;

		[global::Android.Runtime.Register ("EXT_SCANNER_SOURCE_STANDARD_FORMATTER_ENABLE")]
		public const int ExtScannerSourceStandardFormatterEnable = (int) 112;

		/// <summary>
		/// ForceHwAccelerationDisabled (105) and HwAccelerationFrameToSkip (115) share words but
		/// are ten apart, with EnhanceDofEnable (106) and GtinFormat (107) among the values between
		/// them.
		/// </summary>
		[global::Android.Runtime.Register ("FORCE_HW_ACCELERATION_DISABLED")]
		public const int ForceHwAccelerationDisabled = (int) 105;

		/// <summary>
		/// The frame capture entries are 327680–327684 in the order Enable, FilePath, Format, Mode,
		/// StorageEnable. No other prefix in this class uses that band.
		/// </summary>
		[global::Android.Runtime.Register ("FRAME_CAPTURE_ENABLE")]
		public const int FrameCaptureEnable = (int) 327680;

		[global::Android.Runtime.Register ("FRAME_CAPTURE_FILE_PATH")]
		public const int FrameCaptureFilePath = (int) 327681;

		[global::Android.Runtime.Register ("FRAME_CAPTURE_FORMAT")]
		public const int FrameCaptureFormat = (int) 327682;

		[global::Android.Runtime.Register ("FRAME_CAPTURE_MODE")]
		public const int FrameCaptureMode = (int) 327683;

		[global::Android.Runtime.Register ("FRAME_CAPTURE_STORAGE_ENABLE")]
		public const int FrameCaptureStorageEnable = (int) 327684;

		/// <summary>
		/// The good-read entries are spread over 16–75: Enable 16, VibrateEnable 18, LedEnable 19,
		/// Count 32, Duration 34, Interval 46, audio 47–52, Timeout 56 and the overlay entries
		/// 57–75.
		/// </summary>
		[global::Android.Runtime.Register ("GOOD_READ_AUDIO_CHANNEL")]
		public const int GoodReadAudioChannel = (int) 52;

		/// <summary>
		/// The GOOD_READ audio values are 47, 48, 50, 51 and 52. The 49 between them belongs to
		/// DisplayNotificationEnable, so the audio group is not a closed range.
		/// </summary>
		[global::Android.Runtime.Register ("GOOD_READ_AUDIO_FILE")]
		public const int GoodReadAudioFile = (int) 48;

		[global::Android.Runtime.Register ("GOOD_READ_AUDIO_MODE")]
		public const int GoodReadAudioMode = (int) 51;

		[global::Android.Runtime.Register ("GOOD_READ_AUDIO_TONE")]
		public const int GoodReadAudioTone = (int) 50;

		[global::Android.Runtime.Register ("GOOD_READ_AUDIO_VOLUME")]
		public const int GoodReadAudioVolume = (int) 47;

		[global::Android.Runtime.Register ("GOOD_READ_COUNT")]
		public const int GoodReadCount = (int) 32;

		[global::Android.Runtime.Register ("GOOD_READ_DURATION")]
		public const int GoodReadDuration = (int) 34;

		[global::Android.Runtime.Register ("GOOD_READ_ENABLE")]
		public const int GoodReadEnable = (int) 16;

		[global::Android.Runtime.Register ("GOOD_READ_INTERVAL")]
		public const int GoodReadInterval = (int) 46;

		[global::Android.Runtime.Register ("GOOD_READ_LED_ENABLE")]
		public const int GoodReadLedEnable = (int) 19;

		[global::Android.Runtime.Register ("GOOD_READ_OVERLAY_BLACK_AS_TRANSPARENT")]
		public const int GoodReadOverlayBlackAsTransparent = (int) 75;

		[global::Android.Runtime.Register ("GOOD_READ_OVERLAY_COLOR")]
		public const int GoodReadOverlayColor = (int) 58;

		[global::Android.Runtime.Register ("GOOD_READ_OVERLAY_CUSTOM_SHAPE_NAME_PROFILE")]
		public const int GoodReadOverlayCustomShapeNameProfile = (int) 60;

		/// <summary>
		/// The overlay settings start at 57 with Enable, then Color 58, ShapePolicy 59 and
		/// CustomShapeNameProfile 60, before the two orientation blocks.
		/// </summary>
		[global::Android.Runtime.Register ("GOOD_READ_OVERLAY_ENABLE")]
		public const int GoodReadOverlayEnable = (int) 57;

		/// <summary>
		/// Each landscape overlay entry is its portrait counterpart plus 6. PositionPolicy goes 61
		/// to 67, X 62 to 68, Y 63 to 69, DisplayPolicy 64 to 70, MaxWidth 65 to 71 and MaxHeight
		/// 66 to 72.
		/// </summary>
		[global::Android.Runtime.Register ("GOOD_READ_OVERLAY_LANDSCAPE_CUSTOM_POSITION_X")]
		public const int GoodReadOverlayLandscapeCustomPositionX = (int) 68;

		[global::Android.Runtime.Register ("GOOD_READ_OVERLAY_LANDSCAPE_CUSTOM_POSITION_Y")]
		public const int GoodReadOverlayLandscapeCustomPositionY = (int) 69;

		[global::Android.Runtime.Register ("GOOD_READ_OVERLAY_LANDSCAPE_CUSTOM_SIZE_MAX_HEIGHT")]
		public const int GoodReadOverlayLandscapeCustomSizeMaxHeight = (int) 72;

		[global::Android.Runtime.Register ("GOOD_READ_OVERLAY_LANDSCAPE_CUSTOM_SIZE_MAX_WIDTH")]
		public const int GoodReadOverlayLandscapeCustomSizeMaxWidth = (int) 71;

		[global::Android.Runtime.Register ("GOOD_READ_OVERLAY_LANDSCAPE_DISPLAY_POLICY")]
		public const int GoodReadOverlayLandscapeDisplayPolicy = (int) 70;

		[global::Android.Runtime.Register ("GOOD_READ_OVERLAY_LANDSCAPE_POSITION_POLICY")]
		public const int GoodReadOverlayLandscapePositionPolicy = (int) 67;

		/// <summary>
		/// The portrait overlay block is 61–66 in the order PositionPolicy, X, Y, DisplayPolicy,
		/// MaxWidth, MaxHeight, and the landscape block 67–72 repeats that order.
		/// </summary>
		[global::Android.Runtime.Register ("GOOD_READ_OVERLAY_PORTRAIT_CUSTOM_POSITION_X")]
		public const int GoodReadOverlayPortraitCustomPositionX = (int) 62;

		[global::Android.Runtime.Register ("GOOD_READ_OVERLAY_PORTRAIT_CUSTOM_POSITION_Y")]
		public const int GoodReadOverlayPortraitCustomPositionY = (int) 63;

		[global::Android.Runtime.Register ("GOOD_READ_OVERLAY_PORTRAIT_CUSTOM_SIZE_MAX_HEIGHT")]
		public const int GoodReadOverlayPortraitCustomSizeMaxHeight = (int) 66;

		[global::Android.Runtime.Register ("GOOD_READ_OVERLAY_PORTRAIT_CUSTOM_SIZE_MAX_WIDTH")]
		public const int GoodReadOverlayPortraitCustomSizeMaxWidth = (int) 65;

		[global::Android.Runtime.Register ("GOOD_READ_OVERLAY_PORTRAIT_DISPLAY_POLICY")]
		public const int GoodReadOverlayPortraitDisplayPolicy = (int) 64;

		[global::Android.Runtime.Register ("GOOD_READ_OVERLAY_PORTRAIT_POSITION_POLICY")]
		public const int GoodReadOverlayPortraitPositionPolicy = (int) 61;

		/// <summary>
		/// After the orientation blocks end at 72, the overlay range closes with Transparency (73),
		/// PreserveColors (74) and BlackAsTransparent (75).
		/// </summary>
		[global::Android.Runtime.Register ("GOOD_READ_OVERLAY_PRESERVE_COLORS")]
		public const int GoodReadOverlayPreserveColors = (int) 74;

		[global::Android.Runtime.Register ("GOOD_READ_OVERLAY_SHAPE_POLICY")]
		public const int GoodReadOverlayShapePolicy = (int) 59;

		[global::Android.Runtime.Register ("GOOD_READ_OVERLAY_TRANSPARENCY")]
		public const int GoodReadOverlayTransparency = (int) 73;

		[global::Android.Runtime.Register ("GOOD_READ_TIMEOUT")]
		public const int GoodReadTimeout = (int) 56;

		[global::Android.Runtime.Register ("GOOD_READ_VIBRATE_ENABLE")]
		public const int GoodReadVibrateEnable = (int) 18;

		/// <summary>
		/// GreenSpotEnable (17) sits between GoodReadEnable (16) and GoodReadVibrateEnable (18),
		/// inside the good-read values although its name is different.
		/// </summary>
		[global::Android.Runtime.Register ("GREEN_SPOT_ENABLE")]
		public const int GreenSpotEnable = (int) 17;

		/// <summary>
		/// The three GS1 DataBar groups start 8 apart: GS1_14 at 2048, GS1_LIMIT at 2056 and
		/// GS1_EXP at 2064. Their user IDs are 2081, 2083 and 2087, and only GS1_EXP also has a
		/// length block (2084–2086).
		/// </summary>
		[global::Android.Runtime.Register ("GS1_14_ENABLE")]
		public const int Gs114Enable = (int) 2048;

		[global::Android.Runtime.Register ("GS1_14_GS1_128_MODE")]
		public const int Gs114Gs1128Mode = (int) 2051;

		[global::Android.Runtime.Register ("GS1_14_USER_ID")]
		public const int Gs114UserId = (int) 2081;

		/// <summary>
		/// The C# name drops the underscores of the Java name, so GS1_2D_CONVERSION becomes
		/// Gs12dConversion and GS1_14_ENABLE becomes Gs114Enable. To find the Java field, use the
		/// Register string, not the C# name.
		/// </summary>
		[global::Android.Runtime.Register ("GS1_2D_CONVERSION")]
		public const int Gs12dConversion = (int) 110;

		[global::Android.Runtime.Register ("GS1_CHECK")]
		public const int Gs1Check = (int) 54;

		[global::Android.Runtime.Register ("GS1_EXP_ENABLE")]
		public const int Gs1ExpEnable = (int) 2064;

		[global::Android.Runtime.Register ("GS1_EXP_GS1_128_MODE")]
		public const int Gs1ExpGs1128Mode = (int) 2067;

		[global::Android.Runtime.Register ("GS1_EXP_LENGTH1")]
		public const int Gs1ExpLength1 = (int) 2084;

		[global::Android.Runtime.Register ("GS1_EXP_LENGTH2")]
		public const int Gs1ExpLength2 = (int) 2085;

		[global::Android.Runtime.Register ("GS1_EXP_LENGTH_CONTROL")]
		public const int Gs1ExpLengthControl = (int) 2086;

		[global::Android.Runtime.Register ("GS1_EXP_USER_ID")]
		public const int Gs1ExpUserId = (int) 2087;

		/// <summary>
		/// Gs1LabelSetTransmitMode (108) is one below Gs1LabelSetPrefix (109), the reverse of their
		/// name order.
		/// </summary>
		[global::Android.Runtime.Register ("GS1_LABEL_SET_PREFIX")]
		public const int Gs1LabelSetPrefix = (int) 109;

		[global::Android.Runtime.Register ("GS1_LABEL_SET_TRANSMIT_MODE")]
		public const int Gs1LabelSetTransmitMode = (int) 108;

		[global::Android.Runtime.Register ("GS1_LIMIT_ENABLE")]
		public const int Gs1LimitEnable = (int) 2056;

		[global::Android.Runtime.Register ("GS1_LIMIT_GS1_128_MODE")]
		public const int Gs1LimitGs1128Mode = (int) 2059;

		[global::Android.Runtime.Register ("GS1_LIMIT_USER_ID")]
		public const int Gs1LimitUserId = (int) 2083;

		/// <summary>
		/// Gs1StringFormat (55) and Gs1Check (54) lie next to the good-read values, whereas
		/// GtinFormat (107) and the Gs1LabelSet entries (108, 109) lie in the 96–129 run.
		/// Formatting-related IDs are spread over both ranges.
		/// </summary>
		[global::Android.Runtime.Register ("GS1_STRING_FORMAT")]
		public const int Gs1StringFormat = (int) 55;

		/// <summary>
		/// GsSubstitution (44) sits just below DecodeTimeout (45), in the same low range as the
		/// target timeouts (41, 42).
		/// </summary>
		[global::Android.Runtime.Register ("GS_SUBSTITUTION")]
		public const int GsSubstitution = (int) 44;

		[global::Android.Runtime.Register ("GTIN_FORMAT")]
		public const int GtinFormat = (int) 107;

		/// <summary>
		/// Han Xin takes five consecutive values: Enable 263424, Length1 263425, Length2 263426,
		/// LengthControl 263427 and UserId 263428. Here Length1 is Enable + 1, unlike the +32
		/// groups.
		/// </summary>
		[global::Android.Runtime.Register ("HAN_XIN_ENABLE")]
		public const int HanXinEnable = (int) 263424;

		[global::Android.Runtime.Register ("HAN_XIN_LENGTH1")]
		public const int HanXinLength1 = (int) 263425;

		[global::Android.Runtime.Register ("HAN_XIN_LENGTH2")]
		public const int HanXinLength2 = (int) 263426;

		[global::Android.Runtime.Register ("HAN_XIN_LENGTH_CONTROL")]
		public const int HanXinLengthControl = (int) 263427;

		[global::Android.Runtime.Register ("HAN_XIN_USER_ID")]
		public const int HanXinUserId = (int) 263428;

		/// <summary>
		/// HexFormat (113) is one of the scanner settings between 96 and 129, next to
		/// ExtScannerSourceStandardFormatterEnable (112) and EnableScanner (114).
		/// </summary>
		[global::Android.Runtime.Register ("HEX_FORMAT")]
		public const int HexFormat = (int) 113;

		/// <summary>
		/// The hotspot switch (4980753) and its dimming flag (2883605 below) are 2097148 apart. The
		/// auto-sync pair is 2097143 apart, so the gap differs from pair to pair.
		/// </summary>
		[global::Android.Runtime.Register ("HOTSPOT_ENABLED")]
		public const int HotspotEnabled = (int) 4980753;

		[global::Android.Runtime.Register ("HOTSPOT_SETTING_DIMMED")]
		public const int HotspotSettingDimmed = (int) 2883605;

		[global::Android.Runtime.Register ("HW_ACCELERATION_FRAME_TO_SKIP")]
		public const int HwAccelerationFrameToSkip = (int) 115;

		/// <summary>
		/// I25 uses 528 Enable, 530 EnableCheck and 531 SendCheck, then 552–555 for lengths and
		/// user ID, 557 Aggressiveness and 558 ShortQuietZones. The 556 between them is
		/// Itf14Enable.
		/// </summary>
		[global::Android.Runtime.Register ("I25_AGGRESSIVENESS")]
		public const int I25Aggressiveness = (int) 557;

		[global::Android.Runtime.Register ("I25_ENABLE")]
		public const int I25Enable = (int) 528;

		[global::Android.Runtime.Register ("I25_ENABLE_CHECK")]
		public const int I25EnableCheck = (int) 530;

		[global::Android.Runtime.Register ("I25_LENGTH1")]
		public const int I25Length1 = (int) 552;

		[global::Android.Runtime.Register ("I25_LENGTH2")]
		public const int I25Length2 = (int) 553;

		[global::Android.Runtime.Register ("I25_LENGTH_CONTROL")]
		public const int I25LengthControl = (int) 554;

		[global::Android.Runtime.Register ("I25_SEND_CHECK")]
		public const int I25SendCheck = (int) 531;

		[global::Android.Runtime.Register ("I25_SHORT_QUIET_ZONES")]
		public const int I25ShortQuietZones = (int) 558;

		[global::Android.Runtime.Register ("I25_USER_ID")]
		public const int I25UserId = (int) 555;

		/// <summary>
		/// The illumination IDs are far apart: IlluminationEnable is 7, IlluminationType 14 and
		/// IlluminationTime 103.
		/// </summary>
		[global::Android.Runtime.Register ("ILLUMINATION_ENABLE")]
		public const int IlluminationEnable = (int) 7;

		[global::Android.Runtime.Register ("ILLUMINATION_TIME")]
		public const int IlluminationTime = (int) 103;

		[global::Android.Runtime.Register ("ILLUMINATION_TYPE")]
		public const int IlluminationType = (int) 14;

		[global::Android.Runtime.Register ("IMAGE_CAPTURE_PROFILE")]
		public const int ImageCaptureProfile = (int) 12;

		[global::Android.Runtime.Register ("IMAGE_DECODE_TIMEOUT")]
		public const int ImageDecodeTimeout = (int) 53;

		/// <summary>
		/// InputType (263169) sits with the preview display values 263170–263179. This group does
		/// not start on the 256 boundary (263168) like the neighbouring groups.
		/// </summary>
		[global::Android.Runtime.Register ("INPUT_TYPE")]
		public const int InputType = (int) 263169;

		/// <summary>
		/// Inverse1dSymbologies (96) and Inverse2dSymbologies (97) open the 96–129 run of scanner
		/// settings.
		/// </summary>
		[global::Android.Runtime.Register ("INVERSE_1D_SYMBOLOGIES")]
		public const int Inverse1dSymbologies = (int) 96;

		[global::Android.Runtime.Register ("INVERSE_2D_SYMBOLOGIES")]
		public const int Inverse2dSymbologies = (int) 97;

		/// <summary>
		/// For ISBT 128 the user ID (3329) directly follows Enable (3328). In the length groups the
		/// user ID is instead Length1 + 3.
		/// </summary>
		[global::Android.Runtime.Register ("ISBT_128_COMMONLY_CONCATENATED_PAIRS")]
		public const int Isbt128CommonlyConcatenatedPairs = (int) 3330;

		[global::Android.Runtime.Register ("ISBT_128_ENABLE")]
		public const int Isbt128Enable = (int) 3328;

		[global::Android.Runtime.Register ("ISBT_128_MODE")]
		public const int Isbt128Mode = (int) 3331;

		[global::Android.Runtime.Register ("ISBT_128_USER_ID")]
		public const int Isbt128UserId = (int) 3329;

		/// <summary>
		/// Itf14Enable (556) is placed among the I25 values, between I25UserId (555) and
		/// I25Aggressiveness (557).
		/// </summary>
		[global::Android.Runtime.Register ("ITF14_ENABLE")]
		public const int Itf14Enable = (int) 556;

		[global::Android.Runtime.Register ("JAPANESE_POST_CODE_USER_ID")]
		public const int JapanesePostCodeUserId = (int) 2353;

		[global::Android.Runtime.Register ("JAPANESE_POST_ENABLE")]
		public const int JapanesePostEnable = (int) 2329;

		/// <summary>
		/// The keyboard band runs from 3670018 to 3670050. The triggers are Left 3670018, Right
		/// 3670019, Front 3670020 and Pistol 3670021, with autoscan at 3670022 and its range at
		/// 3670023.
		/// </summary>
		[global::Android.Runtime.Register ("KEYBOARD_AUTOSCAN_TRIGGER")]
		public const int KeyboardAutoscanTrigger = (int) 3670022;

		/// <summary>
		/// The custom autoscan thresholds, Low 3670049 and High 3670050, are the top of the
		/// keyboard band, about 27 above KeyboardAutoscanTrigger (3670022).
		/// </summary>
		[global::Android.Runtime.Register ("KEYBOARD_AUTOSCAN_TRIGGER_CUSTOM_HIGH_THRESHOLD")]
		public const int KeyboardAutoscanTriggerCustomHighThreshold = (int) 3670050;

		[global::Android.Runtime.Register ("KEYBOARD_AUTOSCAN_TRIGGER_CUSTOM_LOW_THRESHOLD")]
		public const int KeyboardAutoscanTriggerCustomLowThreshold = (int) 3670049;

		[global::Android.Runtime.Register ("KEYBOARD_AUTOSCAN_TRIGGER_RANGE")]
		public const int KeyboardAutoscanTriggerRange = (int) 3670023;

		/// <summary>
		/// The backlight entries are adjacent: KeyboardBacklight 3670028, brightness 3670029 and
		/// timeout 3670030.
		/// </summary>
		[global::Android.Runtime.Register ("KEYBOARD_BACKLIGHT")]
		public const int KeyboardBacklight = (int) 3670028;

		[global::Android.Runtime.Register ("KEYBOARD_BACKLIGHT_BRIGHTNESS")]
		public const int KeyboardBacklightBrightness = (int) 3670029;

		[global::Android.Runtime.Register ("KEYBOARD_BACKLIGHT_TIMEOUT")]
		public const int KeyboardBacklightTimeout = (int) 3670030;

		[global::Android.Runtime.Register ("KEYBOARD_FRONT_TRIGGER")]
		public const int KeyboardFrontTrigger = (int) 3670020;

		/// <summary>
		/// No single offset links a trigger to its in-suspend action. Left goes 3670018 to 3670037
		/// (+19) and Right 3670019 to 3670038 (+19), but Front goes 3670020 to 3670040 (+20) and
		/// Pistol 3670021 to 3670039 (+18), because the suspend entries put Pistol before Front.
		/// </summary>
		[global::Android.Runtime.Register ("KEYBOARD_FRONT_TRIGGER_ACTION_IN_SUSPEND")]
		public const int KeyboardFrontTriggerActionInSuspend = (int) 3670040;

		[global::Android.Runtime.Register ("KEYBOARD_LEFT_TRIGGER")]
		public const int KeyboardLeftTrigger = (int) 3670018;

		[global::Android.Runtime.Register ("KEYBOARD_LEFT_TRIGGER_ACTION_IN_SUSPEND")]
		public const int KeyboardLeftTriggerActionInSuspend = (int) 3670037;

		[global::Android.Runtime.Register ("KEYBOARD_LOCK_INPUT")]
		public const int KeyboardLockInput = (int) 3670027;

		[global::Android.Runtime.Register ("KEYBOARD_MOTION_TRIGGER")]
		public const int KeyboardMotionTrigger = (int) 3670024;

		[global::Android.Runtime.Register ("KEYBOARD_MOTION_TRIGGER_SENSITIVITY")]
		public const int KeyboardMotionTriggerSensitivity = (int) 3670025;

		[global::Android.Runtime.Register ("KEYBOARD_MOTION_TRIGGER_VIBRATION")]
		public const int KeyboardMotionTriggerVibration = (int) 3670026;

		[global::Android.Runtime.Register ("KEYBOARD_MULTITAP_DELAY")]
		public const int KeyboardMultitapDelay = (int) 3670031;

		[global::Android.Runtime.Register ("KEYBOARD_PISTOL_TRIGGER")]
		public const int KeyboardPistolTrigger = (int) 3670021;

		[global::Android.Runtime.Register ("KEYBOARD_PISTOL_TRIGGER_ACTION_IN_SUSPEND")]
		public const int KeyboardPistolTriggerActionInSuspend = (int) 3670039;

		/// <summary>
		/// The PTT entries are 3670032 (trigger) through 3670036 (bypass keyguard), while the PTT
		/// in-suspend action sits after the other suspend actions at 3670041.
		/// </summary>
		[global::Android.Runtime.Register ("KEYBOARD_PTT_ACTIVE_WT_PACKAGE")]
		public const int KeyboardPttActiveWtPackage = (int) 3670034;

		[global::Android.Runtime.Register ("KEYBOARD_PTT_BYPASS_KEYGUARD_ENABLED")]
		public const int KeyboardPttBypassKeyguardEnabled = (int) 3670036;

		[global::Android.Runtime.Register ("KEYBOARD_PTT_NOTIFICATION_ENABLED")]
		public const int KeyboardPttNotificationEnabled = (int) 3670035;

		[global::Android.Runtime.Register ("KEYBOARD_PTT_SUPPORTED_WT_APPLICATIONS")]
		public const int KeyboardPttSupportedWtApplications = (int) 3670033;

		[global::Android.Runtime.Register ("KEYBOARD_PTT_TRIGGER")]
		public const int KeyboardPttTrigger = (int) 3670032;

		[global::Android.Runtime.Register ("KEYBOARD_PTT_TRIGGER_ACTION_IN_SUSPEND")]
		public const int KeyboardPttTriggerActionInSuspend = (int) 3670041;

		[global::Android.Runtime.Register ("KEYBOARD_RIGHT_TRIGGER")]
		public const int KeyboardRightTrigger = (int) 3670019;

		[global::Android.Runtime.Register ("KEYBOARD_RIGHT_TRIGGER_ACTION_IN_SUSPEND")]
		public const int KeyboardRightTriggerActionInSuspend = (int) 3670038;

		[global::Android.Runtime.Register ("KIX_CODE_ENABLE")]
		public const int KixCodeEnable = (int) 2328;

		[global::Android.Runtime.Register ("KIX_CODE_USER_ID")]
		public const int KixCodeUserId = (int) 2352;

		/// <summary>
		/// LabelPrefix (38) and LabelSuffix (39) directly follow SendCodeId (37).
		/// </summary>
		[global::Android.Runtime.Register ("LABEL_PREFIX")]
		public const int LabelPrefix = (int) 38;

		[global::Android.Runtime.Register ("LABEL_SUFFIX")]
		public const int LabelSuffix = (int) 39;

		[global::Android.Runtime.Register ("LINEAR_RASTER")]
		public const int LinearRaster = (int) 104;

		/// <summary>
		/// LoggerBufferSize (3145731) shares a small band with UsbDebugEnable (3145730) and
		/// WifiDebugEnable (3145732), not with the USB or Wi-Fi bands their names suggest.
		/// </summary>
		[global::Android.Runtime.Register ("LOGGER_BUFFER_SIZE")]
		public const int LoggerBufferSize = (int) 3145731;

		[global::Android.Runtime.Register ("LONG_PRESS_HOME_BUTTON_ENABLED")]
		public const int LongPressHomeButtonEnabled = (int) 4980758;

		[global::Android.Runtime.Register ("LONG_PRESS_HOME_BUTTON_SETTING_DIMMED")]
		public const int LongPressHomeButtonSettingDimmed = (int) 2883612;

		/// <summary>
		/// M25 uses Enable 520 and the block 548–551, while its ShortQuietZones (559) comes after
		/// the I25 and ITF14 values.
		/// </summary>
		[global::Android.Runtime.Register ("M25_ENABLE")]
		public const int M25Enable = (int) 520;

		[global::Android.Runtime.Register ("M25_LENGTH1")]
		public const int M25Length1 = (int) 548;

		[global::Android.Runtime.Register ("M25_LENGTH2")]
		public const int M25Length2 = (int) 549;

		[global::Android.Runtime.Register ("M25_LENGTH_CONTROL")]
		public const int M25LengthControl = (int) 550;

		[global::Android.Runtime.Register ("M25_SHORT_QUIET_ZONES")]
		public const int M25ShortQuietZones = (int) 559;

		[global::Android.Runtime.Register ("M25_USER_ID")]
		public const int M25UserId = (int) 551;

		/// <summary>
		/// Maxicode has Enable at 2824, inside the Datamatrix run, and its length and user-ID block
		/// at 2852–2855.
		/// </summary>
		[global::Android.Runtime.Register ("MAXICODE_ENABLE")]
		public const int MaxicodeEnable = (int) 2824;

		[global::Android.Runtime.Register ("MAXICODE_LENGTH1")]
		public const int MaxicodeLength1 = (int) 2852;

		[global::Android.Runtime.Register ("MAXICODE_LENGTH2")]
		public const int MaxicodeLength2 = (int) 2853;

		[global::Android.Runtime.Register ("MAXICODE_LENGTH_CONTROL")]
		public const int MaxicodeLengthControl = (int) 2854;

		[global::Android.Runtime.Register ("MAXICODE_USER_ID")]
		public const int MaxicodeUserId = (int) 2855;

		/// <summary>
		/// MicroPDF417 has Enable at 2568, the character-set mode at 2570 and the length block at
		/// 2596–2599, just after PDF417's 2592–2595.
		/// </summary>
		[global::Android.Runtime.Register ("MICROPDF417_CHARACTER_SET_MODE")]
		public const int Micropdf417CharacterSetMode = (int) 2570;

		[global::Android.Runtime.Register ("MICROPDF417_ENABLE")]
		public const int Micropdf417Enable = (int) 2568;

		[global::Android.Runtime.Register ("MICROPDF417_LENGTH1")]
		public const int Micropdf417Length1 = (int) 2596;

		[global::Android.Runtime.Register ("MICROPDF417_LENGTH2")]
		public const int Micropdf417Length2 = (int) 2597;

		[global::Android.Runtime.Register ("MICROPDF417_LENGTH_CONTROL")]
		public const int Micropdf417LengthControl = (int) 2598;

		[global::Android.Runtime.Register ("MICROPDF417_USER_ID")]
		public const int Micropdf417UserId = (int) 2599;

		/// <summary>
		/// Micro QR uses Enable 2836 and character-set mode 2838, with QrcodeGs1DlEnable (2837)
		/// between them. Its length block is 2864–2867.
		/// </summary>
		[global::Android.Runtime.Register ("MICRO_QR_CHARACTER_SET_MODE")]
		public const int MicroQrCharacterSetMode = (int) 2838;

		[global::Android.Runtime.Register ("MICRO_QR_ENABLE")]
		public const int MicroQrEnable = (int) 2836;

		[global::Android.Runtime.Register ("MICRO_QR_LENGTH1")]
		public const int MicroQrLength1 = (int) 2864;

		[global::Android.Runtime.Register ("MICRO_QR_LENGTH2")]
		public const int MicroQrLength2 = (int) 2865;

		[global::Android.Runtime.Register ("MICRO_QR_LENGTH_CONTROL")]
		public const int MicroQrLengthControl = (int) 2866;

		[global::Android.Runtime.Register ("MICRO_QR_USER_ID")]
		public const int MicroQrUserId = (int) 2867;

		/// <summary>
		/// MSI uses 1544 Enable, 1546 Require2Check, 1547 SendCheck and 1548 Check2Mod11, then
		/// 1572–1575 for lengths and user ID, 1576 Aggressiveness and 1577 ShortQuietZones.
		/// </summary>
		[global::Android.Runtime.Register ("MSI_AGGRESSIVENESS")]
		public const int MsiAggressiveness = (int) 1576;

		[global::Android.Runtime.Register ("MSI_CHECK_2_MOD_11")]
		public const int MsiCheck2Mod11 = (int) 1548;

		[global::Android.Runtime.Register ("MSI_ENABLE")]
		public const int MsiEnable = (int) 1544;

		[global::Android.Runtime.Register ("MSI_LENGTH1")]
		public const int MsiLength1 = (int) 1572;

		[global::Android.Runtime.Register ("MSI_LENGTH2")]
		public const int MsiLength2 = (int) 1573;

		[global::Android.Runtime.Register ("MSI_LENGTH_CONTROL")]
		public const int MsiLengthControl = (int) 1574;

		[global::Android.Runtime.Register ("MSI_REQUIRE_2_CHECK")]
		public const int MsiRequire2Check = (int) 1546;

		[global::Android.Runtime.Register ("MSI_SEND_CHECK")]
		public const int MsiSendCheck = (int) 1547;

		[global::Android.Runtime.Register ("MSI_SHORT_QUIET_ZONES")]
		public const int MsiShortQuietZones = (int) 1577;

		[global::Android.Runtime.Register ("MSI_USER_ID")]
		public const int MsiUserId = (int) 1575;

		/// <summary>
		/// The multiscan entries are 80 Enable, 81 RequiredLabels, 82 NotificationEnable and 83
		/// PartialResultMode. This is a value order that differs from the name order.
		/// </summary>
		[global::Android.Runtime.Register ("MULTISCAN_ENABLE")]
		public const int MultiscanEnable = (int) 80;

		[global::Android.Runtime.Register ("MULTISCAN_NOTIFICATION_ENABLE")]
		public const int MultiscanNotificationEnable = (int) 82;

		[global::Android.Runtime.Register ("MULTISCAN_PARTIAL_RESULT_MODE")]
		public const int MultiscanPartialResultMode = (int) 83;

		[global::Android.Runtime.Register ("MULTISCAN_REQUIRED_LABELS")]
		public const int MultiscanRequiredLabels = (int) 81;

		/// <summary>
		/// The notification and bar entries fill 2883586–2883594 by value: StatusBarHidden,
		/// NavigationBarHidden, StatusBarEnabled, StatusBarOnLockScreen, panel on home screen,
		/// panel lock-screen policy, ManageButtonHidden, LongPressEnabled, MonitoredNetworkHidden.
		/// </summary>
		[global::Android.Runtime.Register ("NAVIGATION_BAR_HIDDEN")]
		public const int NavigationBarHidden = (int) 2883587;

		[global::Android.Runtime.Register ("NOTIFICATION_APP_SETTINGS_DIMMED")]
		public const int NotificationAppSettingsDimmed = (int) 2883610;

		[global::Android.Runtime.Register ("NOTIFICATION_DOTS_ENABLED")]
		public const int NotificationDotsEnabled = (int) 4980759;

		[global::Android.Runtime.Register ("NOTIFICATION_DOTS_SETTING_DIMMED")]
		public const int NotificationDotsSettingDimmed = (int) 2883614;

		[global::Android.Runtime.Register ("NOTIFICATION_LED_ENABLED")]
		public const int NotificationLedEnabled = (int) 4980757;

		[global::Android.Runtime.Register ("NOTIFICATION_LONG_PRESS_ENABLED")]
		public const int NotificationLongPressEnabled = (int) 2883593;

		[global::Android.Runtime.Register ("NOTIFICATION_MANAGE_BUTTON_HIDDEN")]
		public const int NotificationManageButtonHidden = (int) 2883592;

		[global::Android.Runtime.Register ("NOTIFICATION_MONITORED_NETWORK_HIDDEN")]
		public const int NotificationMonitoredNetworkHidden = (int) 2883594;

		[global::Android.Runtime.Register ("NOTIFICATION_PANEL_ON_HOME_SCREEN_ENABLED")]
		public const int NotificationPanelOnHomeScreenEnabled = (int) 2883590;

		[global::Android.Runtime.Register ("NOTIFICATION_PANEL_ON_LOCK_SCREEN_POLICY")]
		public const int NotificationPanelOnLockScreenPolicy = (int) 2883591;

		/// <summary>
		/// The OCR values are 262912–262917: Enable, UserId, Passport, Id, Confidence, Multiframe.
		/// Here UserId directly follows Enable.
		/// </summary>
		[global::Android.Runtime.Register ("OCR_CONFIDENCE")]
		public const int OcrConfidence = (int) 262916;

		[global::Android.Runtime.Register ("OCR_ENABLE")]
		public const int OcrEnable = (int) 262912;

		[global::Android.Runtime.Register ("OCR_ID_ENABLE")]
		public const int OcrIdEnable = (int) 262915;

		[global::Android.Runtime.Register ("OCR_MULTIFRAME")]
		public const int OcrMultiframe = (int) 262917;

		[global::Android.Runtime.Register ("OCR_PASSPORT_ENABLE")]
		public const int OcrPassportEnable = (int) 262914;

		[global::Android.Runtime.Register ("OCR_USER_ID")]
		public const int OcrUserId = (int) 262913;

		/// <summary>
		/// PDF417 starts the 2560s: Enable 2560, character-set mode 2562 and the length block
		/// 2592–2595, 32 above Enable.
		/// </summary>
		[global::Android.Runtime.Register ("PDF417_CHARACTER_SET_MODE")]
		public const int Pdf417CharacterSetMode = (int) 2562;

		[global::Android.Runtime.Register ("PDF417_ENABLE")]
		public const int Pdf417Enable = (int) 2560;

		[global::Android.Runtime.Register ("PDF417_LENGTH1")]
		public const int Pdf417Length1 = (int) 2592;

		[global::Android.Runtime.Register ("PDF417_LENGTH2")]
		public const int Pdf417Length2 = (int) 2593;

		[global::Android.Runtime.Register ("PDF417_LENGTH_CONTROL")]
		public const int Pdf417LengthControl = (int) 2594;

		[global::Android.Runtime.Register ("PDF417_USER_ID")]
		public const int Pdf417UserId = (int) 2595;

		/// <summary>
		/// PhysicalKeyboardPolicy (3670042) and PhysicalKeyboardProfile (3670043) are in the
		/// keyboard band. PhysicalKeyboardShortcutsEnabled (4980760) and its dimming flag (2883616)
		/// lie in other bands, so a shared prefix does not imply a shared band.
		/// </summary>
		[global::Android.Runtime.Register ("PHYSICAL_KEYBOARD_POLICY")]
		public const int PhysicalKeyboardPolicy = (int) 3670042;

		[global::Android.Runtime.Register ("PHYSICAL_KEYBOARD_PROFILE")]
		public const int PhysicalKeyboardProfile = (int) 3670043;

		[global::Android.Runtime.Register ("PHYSICAL_KEYBOARD_SHORTCUTS_ENABLED")]
		public const int PhysicalKeyboardShortcutsEnabled = (int) 4980760;

		[global::Android.Runtime.Register ("PHYSICAL_KEYBOARD_SHORTCUTS_SETTING_DIMMED")]
		public const int PhysicalKeyboardShortcutsSettingDimmed = (int) 2883616;

		/// <summary>
		/// PicklistEnable (10) follows TargetMode (9) and precedes TargetModeEnable (11), so the
		/// two target entries are not adjacent.
		/// </summary>
		[global::Android.Runtime.Register ("PICKLIST_ENABLE")]
		public const int PicklistEnable = (int) 10;

		/// <summary>
		/// The power band runs from 1572865 to 1572913. The battery-charging entries are 1572883
		/// (profile), 1572884 (charging sources) and 1572885 (persistence policy).
		/// </summary>
		[global::Android.Runtime.Register ("POWER_BATTERY_CHARGING_PROFILE")]
		public const int PowerBatteryChargingProfile = (int) 1572883;

		[global::Android.Runtime.Register ("POWER_BATTERY_CHARGING_PROFILE_PERSISTENCE_POLICY")]
		public const int PowerBatteryChargingProfilePersistencePolicy = (int) 1572885;

		[global::Android.Runtime.Register ("POWER_CHARGING_SOURCES")]
		public const int PowerChargingSources = (int) 1572884;

		/// <summary>
		/// The enterprise battery saver entries are 1572896 Enabled, 1572897 IgnorePower, 1572898
		/// Profiles and 1572899 ActivationItems. Their value order is not the alphabetical order in
		/// which they are listed.
		/// </summary>
		[global::Android.Runtime.Register ("POWER_ENTERPRISE_BATTERY_SAVER_ACTIVATION_ITEMS")]
		public const int PowerEnterpriseBatterySaverActivationItems = (int) 1572899;

		[global::Android.Runtime.Register ("POWER_ENTERPRISE_BATTERY_SAVER_ENABLED")]
		public const int PowerEnterpriseBatterySaverEnabled = (int) 1572896;

		[global::Android.Runtime.Register ("POWER_ENTERPRISE_BATTERY_SAVER_IGNORE_POWER")]
		public const int PowerEnterpriseBatterySaverIgnorePower = (int) 1572897;

		[global::Android.Runtime.Register ("POWER_ENTERPRISE_BATTERY_SAVER_PROFILES")]
		public const int PowerEnterpriseBatterySaverProfiles = (int) 1572898;

		/// <summary>
		/// The power notification flags are 1572912 (charge) and 1572913 (failure), the top of the
		/// power band, well above the battery saver entries.
		/// </summary>
		[global::Android.Runtime.Register ("POWER_NOTIFICATION_CHARGE_ENABLE")]
		public const int PowerNotificationChargeEnable = (int) 1572912;

		[global::Android.Runtime.Register ("POWER_NOTIFICATION_FAILURE_ENABLE")]
		public const int PowerNotificationFailureEnable = (int) 1572913;

		/// <summary>
		/// The off-charging threshold (1572865) is one below its policy (1572866) and is the lowest
		/// value of the power band.
		/// </summary>
		[global::Android.Runtime.Register ("POWER_OFF_CHARGING_MODE_POLICY")]
		public const int PowerOffChargingModePolicy = (int) 1572866;

		[global::Android.Runtime.Register ("POWER_OFF_CHARGING_MODE_THRESHOLD")]
		public const int PowerOffChargingModeThreshold = (int) 1572865;

		/// <summary>
		/// The pocket mode entries are Enabled 1572887, Policy 1572888, Delay 1572889 and
		/// LockTimeout 1572890, so the value order differs from the listing order here.
		/// </summary>
		[global::Android.Runtime.Register ("POWER_POCKET_MODE_DELAY")]
		public const int PowerPocketModeDelay = (int) 1572889;

		[global::Android.Runtime.Register ("POWER_POCKET_MODE_ENABLED")]
		public const int PowerPocketModeEnabled = (int) 1572887;

		[global::Android.Runtime.Register ("POWER_POCKET_MODE_LOCK_TIMEOUT")]
		public const int PowerPocketModeLockTimeout = (int) 1572890;

		[global::Android.Runtime.Register ("POWER_POCKET_MODE_POLICY")]
		public const int PowerPocketModePolicy = (int) 1572888;

		/// <summary>
		/// Smart charge uses Enable 1572891, DischargeDelay 1572892 and WorkTimes 1572893.
		/// </summary>
		[global::Android.Runtime.Register ("POWER_SMART_CHARGE_DISCHARGE_DELAY")]
		public const int PowerSmartChargeDischargeDelay = (int) 1572892;

		[global::Android.Runtime.Register ("POWER_SMART_CHARGE_ENABLE")]
		public const int PowerSmartChargeEnable = (int) 1572891;

		[global::Android.Runtime.Register ("POWER_SMART_CHARGE_WORK_TIMES")]
		public const int PowerSmartChargeWorkTimes = (int) 1572893;

		[global::Android.Runtime.Register ("POWER_SOURCE_USB")]
		public const int PowerSourceUsb = (int) 1572867;

		[global::Android.Runtime.Register ("POWER_SUSPEND_EXTERNAL_TIMEOUT")]
		public const int PowerSuspendExternalTimeout = (int) 1572881;

		[global::Android.Runtime.Register ("POWER_SUSPEND_INTERNAL_TIMEOUT")]
		public const int PowerSuspendInternalTimeout = (int) 1572882;

		/// <summary>
		/// The wake-up sources run 1572869–1572880: PowerKey, RtcAlarm, PowerIn, Left, Right,
		/// Pistol, Front, Wifi, Wwan, Accelerometer, Touch, Autoscan. The triggers follow the Left,
		/// Right, Pistol, Front order of the suspend actions, not the order of the trigger IDs.
		/// </summary>
		[global::Android.Runtime.Register ("POWER_WAKEUP_ACCELEROMETER")]
		public const int PowerWakeupAccelerometer = (int) 1572878;

		[global::Android.Runtime.Register ("POWER_WAKEUP_AUTOSCAN_TRIGGER")]
		public const int PowerWakeupAutoscanTrigger = (int) 1572880;

		[global::Android.Runtime.Register ("POWER_WAKEUP_FRONT_TRIGGER")]
		public const int PowerWakeupFrontTrigger = (int) 1572875;

		[global::Android.Runtime.Register ("POWER_WAKEUP_LEFT_TRIGGER")]
		public const int PowerWakeupLeftTrigger = (int) 1572872;

		[global::Android.Runtime.Register ("POWER_WAKEUP_PISTOL_TRIGGER")]
		public const int PowerWakeupPistolTrigger = (int) 1572874;

		[global::Android.Runtime.Register ("POWER_WAKEUP_POWER_IN")]
		public const int PowerWakeupPowerIn = (int) 1572871;

		[global::Android.Runtime.Register ("POWER_WAKEUP_POWER_KEY")]
		public const int PowerWakeupPowerKey = (int) 1572869;

		/// <summary>
		/// PowerWakeupPttTrigger (1572886) sits outside the 1572869–1572880 wake-up run, after the
		/// battery-charging entries.
		/// </summary>
		[global::Android.Runtime.Register ("POWER_WAKEUP_PTT_TRIGGER")]
		public const int PowerWakeupPttTrigger = (int) 1572886;

		[global::Android.Runtime.Register ("POWER_WAKEUP_RIGHT_TRIGGER")]
		public const int PowerWakeupRightTrigger = (int) 1572873;

		[global::Android.Runtime.Register ("POWER_WAKEUP_RTC_ALARM")]
		public const int PowerWakeupRtcAlarm = (int) 1572870;

		[global::Android.Runtime.Register ("POWER_WAKEUP_TOUCH")]
		public const int PowerWakeupTouch = (int) 1572879;

		[global::Android.Runtime.Register ("POWER_WAKEUP_WIFI")]
		public const int PowerWakeupWifi = (int) 1572876;

		[global::Android.Runtime.Register ("POWER_WAKEUP_WWAN")]
		public const int PowerWakeupWwan = (int) 1572877;

		/// <summary>
		/// The presentation mode entries are 98 Enable, 99 AimerEnable and 100 Sensitivity.
		/// </summary>
		[global::Android.Runtime.Register ("PRESENTATION_MODE_AIMER_ENABLE")]
		public const int PresentationModeAimerEnable = (int) 99;

		[global::Android.Runtime.Register ("PRESENTATION_MODE_ENABLE")]
		public const int PresentationModeEnable = (int) 98;

		[global::Android.Runtime.Register ("PRESENTATION_MODE_SENSITIVITY")]
		public const int PresentationModeSensitivity = (int) 100;

		[global::Android.Runtime.Register ("PREVIEW_DISPLAY_MODE")]
		public const int PreviewDisplayMode = (int) 263170;

		/// <summary>
		/// Each manual landscape preview entry is its portrait counterpart plus 4: X goes 263171 to
		/// 263175, Y 263172 to 263176, Width 263173 to 263177 and Height 263174 to 263178.
		/// </summary>
		[global::Android.Runtime.Register ("PREVIEW_DISPLAY_MODE_MANUAL_LANDSCAPE_HEIGHT")]
		public const int PreviewDisplayModeManualLandscapeHeight = (int) 263178;

		[global::Android.Runtime.Register ("PREVIEW_DISPLAY_MODE_MANUAL_LANDSCAPE_WIDTH")]
		public const int PreviewDisplayModeManualLandscapeWidth = (int) 263177;

		[global::Android.Runtime.Register ("PREVIEW_DISPLAY_MODE_MANUAL_LANDSCAPE_X")]
		public const int PreviewDisplayModeManualLandscapeX = (int) 263175;

		[global::Android.Runtime.Register ("PREVIEW_DISPLAY_MODE_MANUAL_LANDSCAPE_Y")]
		public const int PreviewDisplayModeManualLandscapeY = (int) 263176;

		[global::Android.Runtime.Register ("PREVIEW_DISPLAY_MODE_MANUAL_PORTRAIT_HEIGHT")]
		public const int PreviewDisplayModeManualPortraitHeight = (int) 263174;

		[global::Android.Runtime.Register ("PREVIEW_DISPLAY_MODE_MANUAL_PORTRAIT_WIDTH")]
		public const int PreviewDisplayModeManualPortraitWidth = (int) 263173;

		[global::Android.Runtime.Register ("PREVIEW_DISPLAY_MODE_MANUAL_PORTRAIT_X")]
		public const int PreviewDisplayModeManualPortraitX = (int) 263171;

		[global::Android.Runtime.Register ("PREVIEW_DISPLAY_MODE_MANUAL_PORTRAIT_Y")]
		public const int PreviewDisplayModeManualPortraitY = (int) 263172;

		/// <summary>
		/// PreviewZoomLevel (263179) is the top of the group that starts with InputType (263169)
		/// and PreviewDisplayMode (263170).
		/// </summary>
		[global::Android.Runtime.Register ("PREVIEW_ZOOM_LEVEL")]
		public const int PreviewZoomLevel = (int) 263179;

		/// <summary>
		/// ProfilesAutoSwitchingNotificationEnable (4718594) is the only entry in this class in its
		/// band.
		/// </summary>
		[global::Android.Runtime.Register ("PROFILES_AUTO_SWITCHING_NOTIFICATION_ENABLE")]
		public const int ProfilesAutoSwitchingNotificationEnable = (int) 4718594;

		[global::Android.Runtime.Register ("QRCODE_ABSOLUTE_GRID")]
		public const int QrcodeAbsoluteGrid = (int) 2825;

		[global::Android.Runtime.Register ("QRCODE_CHARACTER_SET_MODE")]
		public const int QrcodeCharacterSetMode = (int) 2834;

		[global::Android.Runtime.Register ("QRCODE_ENABLE")]
		public const int QrcodeEnable = (int) 2832;

		[global::Android.Runtime.Register ("QRCODE_GS1_DL_ENABLE")]
		public const int QrcodeGs1DlEnable = (int) 2837;

		[global::Android.Runtime.Register ("QRCODE_GS1_ENABLE")]
		public const int QrcodeGs1Enable = (int) 2835;

		[global::Android.Runtime.Register ("QRCODE_LENGTH1")]
		public const int QrcodeLength1 = (int) 2856;

		[global::Android.Runtime.Register ("QRCODE_LENGTH2")]
		public const int QrcodeLength2 = (int) 2857;

		[global::Android.Runtime.Register ("QRCODE_LENGTH_CONTROL")]
		public const int QrcodeLengthControl = (int) 2858;

		[global::Android.Runtime.Register ("QRCODE_MIRROR")]
		public const int QrcodeMirror = (int) 2823;

		/// <summary>
		/// QrcodeS2dEnable (200258) and QrcodeWifiEnable (200257) sit beside WedgeWebEnable
		/// (200256), far from the other QR code values around 2832.
		/// </summary>
		[global::Android.Runtime.Register ("QRCODE_S2D_ENABLE")]
		public const int QrcodeS2dEnable = (int) 200258;

		[global::Android.Runtime.Register ("QRCODE_USER_ID")]
		public const int QrcodeUserId = (int) 2859;

		[global::Android.Runtime.Register ("QRCODE_WIFI_ENABLE")]
		public const int QrcodeWifiEnable = (int) 200257;

		[global::Android.Runtime.Register ("QUICKLY_OPEN_CAMERA_ENABLED")]
		public const int QuicklyOpenCameraEnabled = (int) 4980756;

		[global::Android.Runtime.Register ("QUICKSHARE_ENABLED")]
		public const int QuickshareEnabled = (int) 4980749;

		/// <summary>
		/// The quick settings entries fill 2883595–2883601: PanelTiles 2883595, EditHidden 2883597,
		/// GearHidden 2883598, then the hotspot, airplane-mode and DND tile flags at 2883599,
		/// 2883600 and 2883601.
		/// </summary>
		[global::Android.Runtime.Register ("QUICK_SETTINGS_PANEL_EDIT_HIDDEN")]
		public const int QuickSettingsPanelEditHidden = (int) 2883597;

		[global::Android.Runtime.Register ("QUICK_SETTINGS_PANEL_GEAR_HIDDEN")]
		public const int QuickSettingsPanelGearHidden = (int) 2883598;

		[global::Android.Runtime.Register ("QUICK_SETTINGS_PANEL_TILES")]
		public const int QuickSettingsPanelTiles = (int) 2883595;

		[global::Android.Runtime.Register ("QUICK_SETTINGS_TILES_AIRPLANE_MODE_HIDDEN")]
		public const int QuickSettingsTilesAirplaneModeHidden = (int) 2883600;

		[global::Android.Runtime.Register ("QUICK_SETTINGS_TILES_DND_HIDDEN")]
		public const int QuickSettingsTilesDndHidden = (int) 2883601;

		[global::Android.Runtime.Register ("QUICK_SETTINGS_TILES_HOTSPOT_HIDDEN")]
		public const int QuickSettingsTilesHotspotHidden = (int) 2883599;

		/// <summary>
		/// RecentAppsEnabled (2883602) is an Enabled entry inside the 2883xxx band, next to
		/// SplitScreenAppHidden (2883603).
		/// </summary>
		[global::Android.Runtime.Register ("RECENT_APPS_ENABLED")]
		public const int RecentAppsEnabled = (int) 2883602;

		[global::Android.Runtime.Register ("REMOVE_NON_PRINTABLE_CHARS")]
		public const int RemoveNonPrintableChars = (int) 24;

		[global::Android.Runtime.Register ("RESET_OPTIONS_SETTINGS_DIMMED")]
		public const int ResetOptionsSettingsDimmed = (int) 2883608;

		[global::Android.Runtime.Register ("ROTATION_180_ENABLED")]
		public const int Rotation180Enabled = (int) 4980747;

		/// <summary>
		/// Royal Mail has Enable 2325 and SendCheck 2326 in the postal enable run, and its user ID
		/// is 2350.
		/// </summary>
		[global::Android.Runtime.Register ("ROYAL_MAIL_CODE_USER_ID")]
		public const int RoyalMailCodeUserId = (int) 2350;

		[global::Android.Runtime.Register ("ROYAL_MAIL_ENABLE")]
		public const int RoyalMailEnable = (int) 2325;

		[global::Android.Runtime.Register ("ROYAL_MAIL_SEND_CHECK")]
		public const int RoyalMailSendCheck = (int) 2326;

		/// <summary>
		/// ScannerCameraInteroperability (127) sits inside the camera wedge range 116–129.
		/// </summary>
		[global::Android.Runtime.Register ("SCANNER_CAMERA_INTEROPERABILITY")]
		public const int ScannerCameraInteroperability = (int) 127;

		[global::Android.Runtime.Register ("SCAN_MODE")]
		public const int ScanMode = (int) 101;

		/// <summary>
		/// The screensaver entries fill 2883621–2883625: Enabled, SettingDimmed, Policy, Component,
		/// then the last one. Unlike most Enabled switches, ScreensaverEnabled is in the 2883xxx
		/// band.
		/// </summary>
		[global::Android.Runtime.Register ("SCREENSAVER_COMPONENT")]
		public const int ScreensaverComponent = (int) 2883624;

		[global::Android.Runtime.Register ("SCREENSAVER_VELRARA")]
		public const int ScreensaverVelrara = (int) 2883625;

		[global::Android.Runtime.Register ("SCREENSAVER_ENABLED")]
		public const int ScreensaverEnabled = (int) 2883621;

		[global::Android.Runtime.Register ("SCREENSAVER_POLICY")]
		public const int ScreensaverPolicy = (int) 2883623;

		[global::Android.Runtime.Register ("SCREENSAVER_SETTING_DIMMED")]
		public const int ScreensaverSettingDimmed = (int) 2883622;

		[global::Android.Runtime.Register ("SCREENSHOT_ENABLED")]
		public const int ScreenshotEnabled = (int) 4980745;

		/// <summary>
		/// ScreenBrightness (3407874) is the only entry in this class in its band.
		/// </summary>
		[global::Android.Runtime.Register ("SCREEN_BRIGHTNESS")]
		public const int ScreenBrightness = (int) 3407874;

		[global::Android.Runtime.Register ("SEND_CODE_ID")]
		public const int SendCodeId = (int) 37;

		/// <summary>
		/// The SnapOcr values fill 263936–263946: Enable, FirstSelectionMode, ResultsCombination,
		/// ResultSeparator, RoiSettings, ScanningPolicy, RegexFilter, ColorBlock, ColorText,
		/// ReferenceRoiVisibility, RoiPrefixVisibility.
		/// </summary>
		[global::Android.Runtime.Register ("SNAP_OCR_COLOR_BLOCK")]
		public const int SnapOcrColorBlock = (int) 263943;

		[global::Android.Runtime.Register ("SNAP_OCR_COLOR_TEXT")]
		public const int SnapOcrColorText = (int) 263944;

		[global::Android.Runtime.Register ("SNAP_OCR_ENABLE")]
		public const int SnapOcrEnable = (int) 263936;

		[global::Android.Runtime.Register ("SNAP_OCR_FIRST_SELECTION_MODE")]
		public const int SnapOcrFirstSelectionMode = (int) 263937;

		[global::Android.Runtime.Register ("SNAP_OCR_REFERENCE_ROI_VISIBILITY")]
		public const int SnapOcrReferenceRoiVisibility = (int) 263945;

		[global::Android.Runtime.Register ("SNAP_OCR_REGEX_FILTER")]
		public const int SnapOcrRegexFilter = (int) 263942;

		[global::Android.Runtime.Register ("SNAP_OCR_RESULTS_COMBINATION")]
		public const int SnapOcrResultsCombination = (int) 263938;

		[global::Android.Runtime.Register ("SNAP_OCR_RESULT_SEPARATOR")]
		public const int SnapOcrResultSeparator = (int) 263939;

		[global::Android.Runtime.Register ("SNAP_OCR_ROI_PREFIX_VISIBILITY")]
		public const int SnapOcrRoiPrefixVisibility = (int) 263946;

		[global::Android.Runtime.Register ("SNAP_OCR_ROI_SETTINGS")]
		public const int SnapOcrRoiSettings = (int) 263940;

		[global::Android.Runtime.Register ("SNAP_OCR_SCANNING_POLICY")]
		public const int SnapOcrScanningPolicy = (int) 263941;

		/// <summary>
		/// The SOS values fill 22020098–22020104: Enabled, Method, LongPressTimeout,
		/// MultipressCount, EmergencyNumber, EmergencyMessage, Action. SosTriggerAction is the
		/// largest constant in the class and still fits well within int.
		/// </summary>
		[global::Android.Runtime.Register ("SOS_TRIGGER_ACTION")]
		public const int SosTriggerAction = (int) 22020104;

		[global::Android.Runtime.Register ("SOS_TRIGGER_EMERGENCY_MESSAGE")]
		public const int SosTriggerEmergencyMessage = (int) 22020103;

		[global::Android.Runtime.Register ("SOS_TRIGGER_EMERGENCY_NUMBER")]
		public const int SosTriggerEmergencyNumber = (int) 22020102;

		[global::Android.Runtime.Register ("SOS_TRIGGER_ENABLED")]
		public const int SosTriggerEnabled = (int) 22020098;

		[global::Android.Runtime.Register ("SOS_TRIGGER_LONG_PRESS_TIMEOUT")]
		public const int SosTriggerLongPressTimeout = (int) 22020100;

		[global::Android.Runtime.Register ("SOS_TRIGGER_METHOD")]
		public const int SosTriggerMethod = (int) 22020099;

		[global::Android.Runtime.Register ("SOS_TRIGGER_MULTIPRESS_COUNT")]
		public const int SosTriggerMultipressCount = (int) 22020101;

		[global::Android.Runtime.Register ("SPLIT_SCREEN_APP_HIDDEN")]
		public const int SplitScreenAppHidden = (int) 2883603;

		[global::Android.Runtime.Register ("START_CHARGING_LED_ENABLED")]
		public const int StartChargingLedEnabled = (int) 4980767;

		/// <summary>
		/// StatusBarEnabled (2883588) lies between NavigationBarHidden (2883587) and
		/// StatusBarOnLockScreenEnabled (2883589), while StatusBarHidden is 2883586.
		/// </summary>
		[global::Android.Runtime.Register ("STATUS_BAR_ENABLED")]
		public const int StatusBarEnabled = (int) 2883588;

		[global::Android.Runtime.Register ("STATUS_BAR_HIDDEN")]
		public const int StatusBarHidden = (int) 2883586;

		[global::Android.Runtime.Register ("STATUS_BAR_ON_LOCK_SCREEN_ENABLED")]
		public const int StatusBarOnLockScreenEnabled = (int) 2883589;

		/// <summary>
		/// TargetMode is 9 and TargetModeEnable is 11. The target timeouts are 41 (TargetTimeout)
		/// and 42 (TargetReleaseTimeout), so the release timeout is the higher one.
		/// </summary>
		[global::Android.Runtime.Register ("TARGET_MODE")]
		public const int TargetMode = (int) 9;

		[global::Android.Runtime.Register ("TARGET_MODE_ENABLE")]
		public const int TargetModeEnable = (int) 11;

		[global::Android.Runtime.Register ("TARGET_RELEASE_TIMEOUT")]
		public const int TargetReleaseTimeout = (int) 42;

		[global::Android.Runtime.Register ("TARGET_TIMEOUT")]
		public const int TargetTimeout = (int) 41;

		/// <summary>
		/// TaskBarHidden (2883619) and TaskBarHotseatHidden (2883626) are seven apart.
		/// </summary>
		[global::Android.Runtime.Register ("TASK_BAR_HIDDEN")]
		public const int TaskBarHidden = (int) 2883619;

		[global::Android.Runtime.Register ("TASK_BAR_HOTSEAT_HIDDEN")]
		public const int TaskBarHotseatHidden = (int) 2883626;

		/// <summary>
		/// Tlc39 follows the common length layout (263681–263684) and adds LinearTransmissionEnable
		/// at 263685, after its user ID.
		/// </summary>
		[global::Android.Runtime.Register ("TLC39_ENABLE")]
		public const int Tlc39Enable = (int) 263680;

		[global::Android.Runtime.Register ("TLC39_LENGTH1")]
		public const int Tlc39Length1 = (int) 263681;

		[global::Android.Runtime.Register ("TLC39_LENGTH2")]
		public const int Tlc39Length2 = (int) 263682;

		[global::Android.Runtime.Register ("TLC39_LENGTH_CONTROL")]
		public const int Tlc39LengthControl = (int) 263683;

		[global::Android.Runtime.Register ("TLC39_LINEAR_TRANSMISSION_ENABLE")]
		public const int Tlc39LinearTransmissionEnable = (int) 263685;

		[global::Android.Runtime.Register ("TLC39_USER_ID")]
		public const int Tlc39UserId = (int) 263684;

		/// <summary>
		/// The touch entries are 2621441 (sensitivity), 2621442 (lock input) and 2621443 (mode).
		/// </summary>
		[global::Android.Runtime.Register ("TOUCH_LOCK_INPUT")]
		public const int TouchLockInput = (int) 2621442;

		[global::Android.Runtime.Register ("TOUCH_MODE")]
		public const int TouchMode = (int) 2621443;

		/// <summary>
		/// C# reports any use of this member as obsolete, with the message given. The value 2621441
		/// stays in place, and callers that still use it keep working.
		/// </summary>
		[global::Android.Runtime.Register ("TOUCH_MODE_SENSITIVITY")]
		[global::System.Obsolete ("deprecated")]
		public const int TouchModeSensitivity = (int) 2621441;

		/// <summary>
		/// Trioptic uses 264 for Enable and 293 for its user ID, both inside the Code39 numeric
		/// range.
		/// </summary>
		[global::Android.Runtime.Register ("TRIOPTIC_ENABLE")]
		public const int TriopticEnable = (int) 264;

		[global::Android.Runtime.Register ("TRIOPTIC_USER_ID")]
		public const int TriopticUserId = (int) 293;

		/// <summary>
		/// UPC-A fills 1280–1285: Enable, SendCheck 1282, SendSys 1283, ToEan13 1284 and
		/// CompositeEnable 1285. Its user ID is 1313.
		/// </summary>
		[global::Android.Runtime.Register ("UPCA_COMPOSITE_ENABLE")]
		public const int UpcaCompositeEnable = (int) 1285;

		[global::Android.Runtime.Register ("UPCA_ENABLE")]
		public const int UpcaEnable = (int) 1280;

		[global::Android.Runtime.Register ("UPCA_SEND_CHECK")]
		public const int UpcaSendCheck = (int) 1282;

		[global::Android.Runtime.Register ("UPCA_SEND_SYS")]
		public const int UpcaSendSys = (int) 1283;

		[global::Android.Runtime.Register ("UPCA_TO_EAN13")]
		public const int UpcaToEan13 = (int) 1284;

		[global::Android.Runtime.Register ("UPCA_USER_ID")]
		public const int UpcaUserId = (int) 1313;

		/// <summary>
		/// Upce1Enable (1289) is one above UpceEnable (1288). UPC-E continues with SendCheck 1290,
		/// SendSys 1291, ToUpca 1292 and CompositeEnable 1293.
		/// </summary>
		[global::Android.Runtime.Register ("UPCE1_ENABLE")]
		public const int Upce1Enable = (int) 1289;

		[global::Android.Runtime.Register ("UPCE_COMPOSITE_ENABLE")]
		public const int UpceCompositeEnable = (int) 1293;

		[global::Android.Runtime.Register ("UPCE_ENABLE")]
		public const int UpceEnable = (int) 1288;

		[global::Android.Runtime.Register ("UPCE_SEND_CHECK")]
		public const int UpceSendCheck = (int) 1290;

		[global::Android.Runtime.Register ("UPCE_SEND_SYS")]
		public const int UpceSendSys = (int) 1291;

		[global::Android.Runtime.Register ("UPCE_TO_UPCA")]
		public const int UpceToUpca = (int) 1292;

		[global::Android.Runtime.Register ("UPCE_USER_ID")]
		public const int UpceUserId = (int) 1315;

		/// <summary>
		/// UpcEanAggressiveness (1318) sits between Ean13UserId (1317) and Ean8UserId (1319), and
		/// UpcEanShortQuietZones is 1312.
		/// </summary>
		[global::Android.Runtime.Register ("UPC_EAN_AGGRESSIVENESS")]
		public const int UpcEanAggressiveness = (int) 1318;

		[global::Android.Runtime.Register ("UPC_EAN_SHORT_QUIET_ZONES")]
		public const int UpcEanShortQuietZones = (int) 1312;

		/// <summary>
		/// The USB entries fill 1835009–1835015: Data, DefaultFunction, CurrentFunction,
		/// ClientData, HostData, HostWhitelisting, PredefinedHostWhitelisting.
		/// </summary>
		[global::Android.Runtime.Register ("USB_CLIENT_DATA")]
		public const int UsbClientData = (int) 1835012;

		[global::Android.Runtime.Register ("USB_CURRENT_FUNCTION")]
		public const int UsbCurrentFunction = (int) 1835011;

		[global::Android.Runtime.Register ("USB_DATA")]
		public const int UsbData = (int) 1835009;

		/// <summary>
		/// UsbDebugEnable (3145730) is in the debug/logger band with LoggerBufferSize and
		/// WifiDebugEnable, not in the USB band at 1835009.
		/// </summary>
		[global::Android.Runtime.Register ("USB_DEBUG_ENABLE")]
		public const int UsbDebugEnable = (int) 3145730;

		[global::Android.Runtime.Register ("USB_DEFAULT_FUNCTION")]
		public const int UsbDefaultFunction = (int) 1835010;

		[global::Android.Runtime.Register ("USB_HOST_DATA")]
		public const int UsbHostData = (int) 1835013;

		[global::Android.Runtime.Register ("USB_HOST_WHITELISTING")]
		public const int UsbHostWhitelisting = (int) 1835014;

		[global::Android.Runtime.Register ("USB_PREDEFINED_HOST_WHITELISTING")]
		public const int UsbPredefinedHostWhitelisting = (int) 1835015;

		/// <summary>
		/// The US postal entries use Enable 2320 (Postnet), 2321 (Planet) and 2323 (4-state), with
		/// user IDs 2347, 2346 and 2348 respectively.
		/// </summary>
		[global::Android.Runtime.Register ("USPS_4STATE_CODE_USER_ID")]
		public const int Usps4stateCodeUserId = (int) 2348;

		[global::Android.Runtime.Register ("USPS_4STATE_ENABLE")]
		public const int Usps4stateEnable = (int) 2323;

		[global::Android.Runtime.Register ("US_PLANET_CODE_USER_ID")]
		public const int UsPlanetCodeUserId = (int) 2346;

		[global::Android.Runtime.Register ("US_PLANET_ENABLE")]
		public const int UsPlanetEnable = (int) 2321;

		[global::Android.Runtime.Register ("US_POSTNET_CODE_USER_ID")]
		public const int UsPostnetCodeUserId = (int) 2347;

		[global::Android.Runtime.Register ("US_POSTNET_ENABLE")]
		public const int UsPostnetEnable = (int) 2320;

		/// <summary>
		/// The virtual keyboard entries fill 3670044–3670048: Profile, then the three named
		/// keyboard flags and VirtualKeyboardsCustomEnabled at 3670048.
		/// </summary>
		[global::Android.Runtime.Register ("VIRTUAL_KEYBOARDS_CUSTOM_ENABLED")]
		public const int VirtualKeyboardsCustomEnabled = (int) 3670048;

		[global::Android.Runtime.Register ("VIRTUAL_KEYBOARD_ANDROID_ENABLED")]
		public const int VirtualKeyboardAndroidEnabled = (int) 3670047;

		[global::Android.Runtime.Register ("VIRTUAL_KEYBOARD_GBOARD_ENABLED")]
		public const int VirtualKeyboardGboardEnabled = (int) 3670045;

		[global::Android.Runtime.Register ("VIRTUAL_KEYBOARD_PROFILE")]
		public const int VirtualKeyboardProfile = (int) 3670044;

		[global::Android.Runtime.Register ("VIRTUAL_KEYBOARD_VOICE_TYPING_ENABLED")]
		public const int VirtualKeyboardVoiceTypingEnabled = (int) 3670046;

		/// <summary>
		/// VirtualRamSwapPolicy (5242882) is the only entry in this class in its band.
		/// </summary>
		[global::Android.Runtime.Register ("VIRTUAL_RAM_SWAP_POLICY")]
		public const int VirtualRamSwapPolicy = (int) 5242882;

		/// <summary>
		/// The visual formatting entries are 262400 Enable, 262401 Path, 262402 Timeout and 262403
		/// ActiveItem, the 256-spaced group after ExternalFormattingEnable.
		/// </summary>
		[global::Android.Runtime.Register ("VISUAL_FORMATTING_ACTIVE_ITEM")]
		public const int VisualFormattingActiveItem = (int) 262403;

		[global::Android.Runtime.Register ("VISUAL_FORMATTING_ENABLE")]
		public const int VisualFormattingEnable = (int) 262400;

		[global::Android.Runtime.Register ("VISUAL_FORMATTING_PATH")]
		public const int VisualFormattingPath = (int) 262401;

		[global::Android.Runtime.Register ("VISUAL_FORMATTING_TIMEOUT")]
		public const int VisualFormattingTimeout = (int) 262402;

		/// <summary>
		/// The wedge intent entries start at 200000 with Enable, followed by ActionName,
		/// CategoryName and DeliveryMode, then the extra-field entries up to 200010.
		/// </summary>
		[global::Android.Runtime.Register ("WEDGE_INTENT_ACTION_NAME")]
		public const int WedgeIntentActionName = (int) 200001;

		[global::Android.Runtime.Register ("WEDGE_INTENT_CATEGORY_NAME")]
		public const int WedgeIntentCategoryName = (int) 200002;

		[global::Android.Runtime.Register ("WEDGE_INTENT_DELIVERY_MODE")]
		public const int WedgeIntentDeliveryMode = (int) 200003;

		[global::Android.Runtime.Register ("WEDGE_INTENT_ENABLE")]
		public const int WedgeIntentEnable = (int) 200000;

		[global::Android.Runtime.Register ("WEDGE_INTENT_EXCLUDE_EMPTY_VALUES")]
		public const int WedgeIntentExcludeEmptyValues = (int) 200007;

		[global::Android.Runtime.Register ("WEDGE_INTENT_EXTRA_BARCODE_AIM_ID")]
		public const int WedgeIntentExtraBarcodeAimId = (int) 200009;

		[global::Android.Runtime.Register ("WEDGE_INTENT_EXTRA_BARCODE_CROP")]
		public const int WedgeIntentExtraBarcodeCrop = (int) 200010;

		/// <summary>
		/// The intent extra entries by value are BarcodeData 200004, BarcodeType 200005,
		/// BarcodeString 200006, UserId 200008, AimId 200009 and Crop 200010. ExcludeEmptyValues
		/// (200007) sits among them.
		/// </summary>
		[global::Android.Runtime.Register ("WEDGE_INTENT_EXTRA_BARCODE_DATA")]
		public const int WedgeIntentExtraBarcodeData = (int) 200004;

		[global::Android.Runtime.Register ("WEDGE_INTENT_EXTRA_BARCODE_STRING")]
		public const int WedgeIntentExtraBarcodeString = (int) 200006;

		[global::Android.Runtime.Register ("WEDGE_INTENT_EXTRA_BARCODE_TYPE")]
		public const int WedgeIntentExtraBarcodeType = (int) 200005;

		[global::Android.Runtime.Register ("WEDGE_INTENT_EXTRA_BARCODE_USER_ID")]
		public const int WedgeIntentExtraBarcodeUserId = (int) 200008;

		/// <summary>
		/// The wedge keyboard entries fill 70000–70004: Enable, OnlyOnFocus, DeliveryMode,
		/// Injection2commit, NonPrintableKeyEventDelay.
		/// </summary>
		[global::Android.Runtime.Register ("WEDGE_KEYBOARD_DELIVERY_MODE")]
		public const int WedgeKeyboardDeliveryMode = (int) 70002;

		[global::Android.Runtime.Register ("WEDGE_KEYBOARD_ENABLE")]
		public const int WedgeKeyboardEnable = (int) 70000;

		[global::Android.Runtime.Register ("WEDGE_KEYBOARD_INJECTION2COMMIT")]
		public const int WedgeKeyboardInjection2commit = (int) 70003;

		[global::Android.Runtime.Register ("WEDGE_KEYBOARD_NON_PRINTABLE_KEY_EVENT_DELAY")]
		public const int WedgeKeyboardNonPrintableKeyEventDelay = (int) 70004;

		[global::Android.Runtime.Register ("WEDGE_KEYBOARD_ONLY_ON_FOCUS")]
		public const int WedgeKeyboardOnlyOnFocus = (int) 70001;

		[global::Android.Runtime.Register ("WEDGE_WEB_ENABLE")]
		public const int WedgeWebEnable = (int) 200256;

		/// <summary>
		/// Wifi802Dot11Mode (786445), BandSelection (786446) and PowerSave (786447) sit just above
		/// the scan-interval entries 786433–786436.
		/// </summary>
		[global::Android.Runtime.Register ("WIFI_802_DOT_11_MODE")]
		public const int Wifi802Dot11Mode = (int) 786445;

		/// <summary>
		/// WifiBand (786695) and WifiBandSelection (786446) have similar names but are 249 apart.
		/// WifiBand belongs to the 786688–786696 group that starts with WifiCountryCode.
		/// </summary>
		[global::Android.Runtime.Register ("WIFI_BAND")]
		public const int WifiBand = (int) 786695;

		[global::Android.Runtime.Register ("WIFI_BAND_SELECTION")]
		public const int WifiBandSelection = (int) 786446;

		[global::Android.Runtime.Register ("WIFI_BSSID_SCAN_STABLE_TIME")]
		public const int WifiBssidScanStableTime = (int) 786696;

		/// <summary>
		/// Each WIFI_CHANNEL_n value equals 786459 + n. Channel 1 is 786460, channel 36 is 786495
		/// and channel 173 is 786459 + 173 = 786632. Because entries are listed by name as text,
		/// channel 10 and channel 100 appear before channel 2.
		/// </summary>
		[global::Android.Runtime.Register ("WIFI_CHANNEL_1")]
		public const int WifiChannel1 = (int) 786460;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_10")]
		public const int WifiChannel10 = (int) 786469;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_100")]
		public const int WifiChannel100 = (int) 786559;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_104")]
		public const int WifiChannel104 = (int) 786563;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_108")]
		public const int WifiChannel108 = (int) 786567;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_11")]
		public const int WifiChannel11 = (int) 786470;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_112")]
		public const int WifiChannel112 = (int) 786571;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_116")]
		public const int WifiChannel116 = (int) 786575;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_12")]
		public const int WifiChannel12 = (int) 786471;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_120")]
		public const int WifiChannel120 = (int) 786579;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_124")]
		public const int WifiChannel124 = (int) 786583;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_128")]
		public const int WifiChannel128 = (int) 786587;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_13")]
		public const int WifiChannel13 = (int) 786472;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_132")]
		public const int WifiChannel132 = (int) 786591;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_136")]
		public const int WifiChannel136 = (int) 786595;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_140")]
		public const int WifiChannel140 = (int) 786599;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_144")]
		public const int WifiChannel144 = (int) 786603;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_149")]
		public const int WifiChannel149 = (int) 786608;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_153")]
		public const int WifiChannel153 = (int) 786612;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_157")]
		public const int WifiChannel157 = (int) 786616;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_161")]
		public const int WifiChannel161 = (int) 786620;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_165")]
		public const int WifiChannel165 = (int) 786624;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_169")]
		public const int WifiChannel169 = (int) 786628;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_173")]
		public const int WifiChannel173 = (int) 786632;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_2")]
		public const int WifiChannel2 = (int) 786461;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_3")]
		public const int WifiChannel3 = (int) 786462;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_36")]
		public const int WifiChannel36 = (int) 786495;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_4")]
		public const int WifiChannel4 = (int) 786463;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_40")]
		public const int WifiChannel40 = (int) 786499;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_44")]
		public const int WifiChannel44 = (int) 786503;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_48")]
		public const int WifiChannel48 = (int) 786507;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_5")]
		public const int WifiChannel5 = (int) 786464;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_52")]
		public const int WifiChannel52 = (int) 786511;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_56")]
		public const int WifiChannel56 = (int) 786515;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_6")]
		public const int WifiChannel6 = (int) 786465;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_60")]
		public const int WifiChannel60 = (int) 786519;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_64")]
		public const int WifiChannel64 = (int) 786523;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_7")]
		public const int WifiChannel7 = (int) 786466;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_8")]
		public const int WifiChannel8 = (int) 786467;

		[global::Android.Runtime.Register ("WIFI_CHANNEL_9")]
		public const int WifiChannel9 = (int) 786468;

		/// <summary>
		/// Scan intervals come in pairs: WifiScanInterval 786433 with its max 786434, and
		/// WifiConnectedScanInterval 786435 with its max 786436.
		/// </summary>
		[global::Android.Runtime.Register ("WIFI_CONNECTED_SCAN_INTERVAL")]
		public const int WifiConnectedScanInterval = (int) 786435;

		[global::Android.Runtime.Register ("WIFI_CONNECTED_SCAN_INTERVAL_MAX")]
		public const int WifiConnectedScanIntervalMax = (int) 786436;

		/// <summary>
		/// WifiCountryCode (786688) opens a second Wi-Fi group up to 786696: UnlockChannels 786689,
		/// RoamingRetryTimes 786690, RecalculationInterval 786691, BeaconPeriod 786692,
		/// MacRandomization 786693, NoInternetExpected 786694, Band 786695, BssidScanStableTime
		/// 786696.
		/// </summary>
		[global::Android.Runtime.Register ("WIFI_COUNTRY_CODE")]
		public const int WifiCountryCode = (int) 786688;

		/// <summary>
		/// WifiDebugEnable (3145732) is in the debug/logger band, not in the 786xxx Wi-Fi band.
		/// </summary>
		[global::Android.Runtime.Register ("WIFI_DEBUG_ENABLE")]
		public const int WifiDebugEnable = (int) 3145732;

		[global::Android.Runtime.Register ("WIFI_MAC_RANDOMIZATION")]
		public const int WifiMacRandomization = (int) 786693;

		[global::Android.Runtime.Register ("WIFI_NETWORK_SHARE_DIMMED")]
		public const int WifiNetworkShareDimmed = (int) 2883620;

		[global::Android.Runtime.Register ("WIFI_NO_INTERNET_EXPECTED")]
		public const int WifiNoInternetExpected = (int) 786694;

		[global::Android.Runtime.Register ("WIFI_POWER_SAVE")]
		public const int WifiPowerSave = (int) 786447;

		[global::Android.Runtime.Register ("WIFI_ROAMING_BEACON_PERIOD")]
		public const int WifiRoamingBeaconPeriod = (int) 786692;

		/// <summary>
		/// WifiRoamingProfile (786458) sits just below the channel entries, which start at 786460.
		/// The RSSI roaming entries are 786451 (threshold) and 786452 (difference).
		/// </summary>
		[global::Android.Runtime.Register ("WIFI_ROAMING_PROFILE")]
		public const int WifiRoamingProfile = (int) 786458;

		[global::Android.Runtime.Register ("WIFI_ROAMING_RECALCULATION_INTERVAL")]
		public const int WifiRoamingRecalculationInterval = (int) 786691;

		[global::Android.Runtime.Register ("WIFI_ROAMING_RETRY_TIMES")]
		public const int WifiRoamingRetryTimes = (int) 786690;

		[global::Android.Runtime.Register ("WIFI_ROAMING_RSSI_DIFFERENCE")]
		public const int WifiRoamingRssiDifference = (int) 786452;

		[global::Android.Runtime.Register ("WIFI_ROAMING_RSSI_THRESHOLD")]
		public const int WifiRoamingRssiThreshold = (int) 786451;

		[global::Android.Runtime.Register ("WIFI_SCAN_INTERVAL")]
		public const int WifiScanInterval = (int) 786433;

		[global::Android.Runtime.Register ("WIFI_SCAN_INTERVAL_MAX")]
		public const int WifiScanIntervalMax = (int) 786434;

		/// <summary>
		/// WifiUnknown (786432) is the lowest Wi-Fi value, directly below WifiScanInterval
		/// (786433).
		/// </summary>
		[global::Android.Runtime.Register ("WIFI_UNKNOWN")]
		public const int WifiUnknown = (int) 786432;

		[global::Android.Runtime.Register ("WIFI_UNLOCK_CHANNELS")]
		public const int WifiUnlockChannels = (int) 786689;

		[global::Android.Runtime.Register ("WIFI_VERBOSE_WIFI_MODULE_LOG")]
		public const int WifiVerboseWifiModuleLog = (int) 786450;

		/// <summary>
		/// Returns the raw JNI handle of the Java class, taken from the peer type in _members. It
		/// yields the same handle as ThresholdClass below because both read the same peer
		/// reference, and being internal it is usable only inside this assembly.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's member table, so base-class JNI work for
		/// PropertyID uses the PropertyID class instead of java/lang/Object. The two attributes
		/// hide it from debugger views and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java.Lang.Object compares ThresholdType with an instance's runtime type to choose
		/// between virtual and non-virtual JNI dispatch. This property gives the matching Java
		/// class handle, so that choice refers to the PropertyID class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns typeof(PropertyID), passed when _members was built. For an instance of a managed
		/// subclass, the runtime type then differs from this value, which is what the base class
		/// checks.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor wraps an existing Java object reference; transfer says whether the new
		/// wrapper takes over a local or global reference or leaves ownership with the caller. It
		/// is the only constructor declared here, and it is protected, so only the runtime and
		/// subclasses call it.
		/// </summary>
		protected PropertyID (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer) {}

		/// <summary>
		/// Built once by the static initializer from the JNI class name and the managed type. Every
		/// JNI-facing member above and Name below reads from it. The class name string must match
		/// the Register attribute on the class, and typeof(PropertyID) becomes the ManagedPeerType
		/// returned by ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/velrara/device/configuration/PropertyID", typeof (PropertyID));
		/// <summary>
		/// Binds this method to the Java method Name with JNI signature (I)Ljava/lang/String;,
		/// which takes one int and returns a java.lang.String. Since it is static on the Java side,
		/// it is called through StaticMethods with no instance.
		/// </summary>
		[global::Android.Runtime.Register ("Name", "(I)Ljava/lang/String;", "")]
		public static unsafe string Name (int id)
		{
			// Reserves one argument slot on the stack, which matches the single int in the
			// signature. The buffer lives only for this call and needs no heap allocation, which
			// is why the method is marked unsafe.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Stores the ID as a JNI int argument. For example, Name(PropertyID.DecodeTimeout)
			// places 45 here, and Name(PropertyID.WifiChannel36) places 786495.
			__args [0] = new global::Java.Interop.JniArgumentValue (id);
			// The key joins the method name and its JNI signature with a dot, so StaticMethods
			// finds the static method with that exact name and signature. The result is a local
			// JNI reference to the returned Java string, and the next line has to release it.
			global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("Name.(I)Ljava/lang/String;", __args);
			// Converts the Java string into a .NET string. TransferLocalRef hands the local
			// reference to GetString to delete once the text is copied, so repeated calls do not
			// pile up local references.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

	}
}
