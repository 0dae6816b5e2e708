/*
 * Exposes six int flag constants tied to the Java class
 * com/velrara/device/configuration/TouchModeFlags, along with the constructors and handle members
 * that a managed peer of that class needs. The values are distinct powers of two, so flags combine
 * with bitwise OR and are tested with AND. For example, FlagFingers | FlagThinGloves is 5, and
 * (value & FlagRain) != 0 checks one flag.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Configuration {
	[global::Android.Runtime.Register ("com/velrara/device/configuration/TouchModeFlags", DoNotGenerateAcw=true)]
	public class TouchModeFlags : global::Java.Lang.Object {
		[Android.Runtime.Register ("FLAG_FINGERS")]
		public const int FlagFingers = (int) 1;
		[Android.Runtime.Register ("FLAG_GLOVES")]
		public const int FlagGloves = (int) 8;
		[Android.Runtime.Register ("FLAG_RAIN")]
		public const int FlagRain = (int) 32;
		[Android.Runtime.Register ("FLAG_STYLUS")]
		public const int FlagStylus = (int) 2;
		[Android.Runtime.Register ("FLAG_THICK_GLOVES")]
		public const int FlagThickGloves = (int) 16;
		[Android.Runtime.Register ("FLAG_THIN_GLOVES")]
		public const int FlagThinGloves = (int) 4;
		/// <summary>
		/// JNI class handle taken from _members; it hides the base member so this type reports its
		/// own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Accessor for instance state.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1801:ReviewUnusedParameters", Justification = "Required to satisfy API Analyzer. Parameters used by some consumers.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over javaReference.
		/// </summary>
		protected TouchModeFlags (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/TouchModeFlags", typeof (TouchModeFlags));
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TouchModeFlags () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when this peer is being attached to a Java object that
			// exists, and creating another object here would leave two Java objects for one peer.
			if (Handle != IntPtr.Zero)
				return;

			// First the Java object for the runtime type is allocated, then its local reference is
			// adopted as the handle, and only then does the Java ()V constructor run; this order
			// is required.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
