/*
 * Binds a Java class and three nested Java classes, Charge, CriticalFailure and Failure, each of
 * which holds a set of named integer codes. The outer class and each nested class keep their own
 * _members table for their own JNI class name, the nested ones using the outer name joined by a
 * dollar sign. Each can be built from managed code through a parameterless constructor that
 * creates the Java object, or wrapped around an existing reference. The codes are C# constants, so
 * reading them never crosses JNI, and their values are compiled into any code that uses them.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Configuration {
	[global::Android.Runtime.Register ("com/velrara/device/configuration/PowerState", DoNotGenerateAcw=true)]
	public class PowerState : global::Java.Lang.Object {
		/// <summary>
		/// Shared by all instances of the outer class; the nested classes declare their own
		/// _members, which hides this one inside their bodies.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/PowerState", typeof (PowerState));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Unlike the enum wrappers, this class is not sealed, so these thresholds let the base
			// compare against a managed subclass's runtime type when deciding how to dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Protected so that managed subclasses can wrap an existing Java reference; transfer says
		/// whether this peer now owns it.
		/// </summary>
		protected PowerState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe PowerState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, for example by
			// a subclass or by activation from Java, so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// The runtime type is passed so that, for a managed subclass, the Java object is
				// created for that subclass's Java type instead of this class.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Binding the new Java object to this peer before FinishCreateInstance means any
				// call back into managed code during Java construction finds this instance.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("com/velrara/device/configuration/PowerState$Charge", DoNotGenerateAcw=true)]
		public sealed class Charge : global::Java.Lang.Object {
			/// <summary>
			/// Bound to the nested Java class through its dollar-sign JNI name, so its lookups are
			/// separate from the outer class's table.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/PowerState$Charge", typeof (global::Com.Velrara.Device.Configuration.PowerState.Charge));

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Internal, so only code in this assembly can wrap an existing Java Charge reference;
			/// managed callers otherwise use the public constructor.
			/// </summary>
			internal Charge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe Charge () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the outer constructor: an already-bound handle means the Java
				// object exists and no new one is created.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				try {
					var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Charge codes run from 0 to 6 with each value used once; as C# constants they are
			/// copied into callers at compile time, so changing a value here requires rebuilding
			/// those callers.
			/// </summary>
			[Register ("CHARGE_PAUSE")]
			public const int ChargePause = (int) 2;

			[Register ("DISCHARGE")]
			public const int Discharge = (int) 3;

			[Register ("END_OF_CHARGE")]
			public const int EndOfCharge = (int) 1;

			[Register ("MANUAL_CHARGE")]
			public const int ManualCharge = (int) 5;

			/// <summary>
			/// None is 0 in each of the three nested classes, so a zero code reads as None
			/// whichever set it is checked against.
			/// </summary>
			[Register ("NONE")]
			public const int None = (int) 0;

			[Register ("ONE_TIME_FULL_CHARGE")]
			public const int OneTimeFullCharge = (int) 6;

			[Register ("SMART_WLC")]
			public const int SmartWlc = (int) 4;
		}

		[global::Android.Runtime.Register ("com/velrara/device/configuration/PowerState$CriticalFailure", DoNotGenerateAcw=true)]
		public sealed class CriticalFailure : global::Java.Lang.Object {
			/// <summary>
			/// Has its own JNI class and member table, independent of Charge and Failure, although
			/// the three share the same construction pattern.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/PowerState$CriticalFailure", typeof (global::Com.Velrara.Device.Configuration.PowerState.CriticalFailure));

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			internal CriticalFailure (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe CriticalFailure () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				try {
					var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// CriticalFailure defines 0, 1, 2 and 4 and no constant with the value 3, so a code of
			/// 3 matches none of these names.
			/// </summary>
			[Register ("AUTHENTICATION_FAILURE")]
			public const int AuthenticationFailure = (int) 2;

			[Register ("EEPROM_CORRUPTED")]
			public const int EepromCorrupted = (int) 4;

			[Register ("GAUGE_FAILURE")]
			public const int GaugeFailure = (int) 1;

			[Register ("NONE")]
			public const int None = (int) 0;
		}

		[global::Android.Runtime.Register ("com/velrara/device/configuration/PowerState$Failure", DoNotGenerateAcw=true)]
		public sealed class Failure : global::Java.Lang.Object {
			/// <summary>
			/// Resolves against the nested Failure Java class, whose constants below are plain C#
			/// integers and are not read from Java.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/PowerState$Failure", typeof (global::Com.Velrara.Device.Configuration.PowerState.Failure));

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			internal Failure (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe Failure () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				try {
					var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Failure codes are 0, 1 and 2; they share values with the other nested classes, so a
			/// bare integer cannot tell which set it came from.
			/// </summary>
			[Register ("COLD")]
			public const int Cold = (int) 2;

			[Register ("HOT")]
			public const int Hot = (int) 1;

			[Register ("NONE")]
			public const int None = (int) 0;
		}
	}
}
