/*
 * Wraps a Java class of charging-source bit flags. Each of the four int constants is a distinct
 * single bit (1, 2, 4, 8), so any mix ORs into a unique value: FlagWiredCradle | FlagUsb is 1 | 8
 * = 9, and (9 & FlagUsb) != 0 tests for one source. The constants are C# compile-time values
 * copied into the calling code, so reading them never touches JNI; only the public constructor
 * creates a Java instance, through _members.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Velrara.Device.Configuration;
using Java.Interop;
using Java.Lang;

namespace Com.Velrara.Device.Configuration
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ChargingSourcesFlags']"
	[global::Android.Runtime.Register ("com/velrara/device/configuration/ChargingSourcesFlags", DoNotGenerateAcw=true)]
	public class ChargingSourcesFlags : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether the wrapper takes over
		/// javaReference, and subclasses can chain to it.
		/// </summary>
		protected ChargingSourcesFlags (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lookup table for the Java class; the public constructor uses it to reach the Java
		/// no-argument constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/ChargingSourcesFlags", typeof (ChargingSourcesFlags));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ChargingSourcesFlags']/field[@name='FLAG_VELRARA_WIRELESS_CRADLE']"
		[Register ("FLAG_VELRARA_WIRELESS_CRADLE")]
		public const int FlagVelraraWirelessCradle = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ChargingSourcesFlags']/field[@name='FLAG_OTHER_WIRELESS_CRADLE']"
		[Register ("FLAG_OTHER_WIRELESS_CRADLE")]
		public const int FlagOtherWirelessCradle = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ChargingSourcesFlags']/field[@name='FLAG_USB']"
		[Register ("FLAG_USB")]
		public const int FlagUsb = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ChargingSourcesFlags']/field[@name='FLAG_WIRED_CRADLE']"
		[Register ("FLAG_WIRED_CRADLE")]
		public const int FlagWiredCradle = (int) 1;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='ChargingSourcesFlags']/constructor[@name='ChargingSourcesFlags' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ChargingSourcesFlags () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already set, so one wrapper never creates a second
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() rather than this class lets a managed subclass create the Java type
				// registered for that subclass.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle has to be set here, before FinishCreateInstance runs the Java ()V
				// constructor on it; TransferLocalRef lets the wrapper take over the local
				// reference.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
