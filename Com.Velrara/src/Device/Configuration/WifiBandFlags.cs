using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Configuration {
	/// <summary>
	/// <para>These flags can be used to specify which band type should be excluded or included in an operation. Allowed band identifiers are: 2.4 GHz, 5 GHz and 6 GHz</para>
	/// </summary>
	/// <java-name>
	/// com/velrara/device/configuration/WifiBandFlags
	/// </java-name>
	[global::Android.Runtime.Register ("com/velrara/device/configuration/WifiBandFlags", DoNotGenerateAcw=true)]
	public class WifiBandFlags : global::Java.Lang.Object {

		/// <summary>
		/// <para>Bit flag representing the 2.4 GHz band.</para>
		/// </summary>
		[global::Android.Runtime.Register ("FLAG_24_GHZ")]
		public const int Flag24Ghz = (int) 1;

		/// <summary>
		/// <para>Bit flag representing the 5 GHz band.</para>
		/// </summary>
		[global::Android.Runtime.Register ("FLAG_5_GHZ")]
		public const int Flag5Ghz = (int) 2;

		/// <summary>
		/// <para>Bit flag representing the 6 GHz band.</para>
		/// </summary>
		[global::Android.Runtime.Register ("FLAG_6_GHZ")]
		public const int Flag6Ghz = (int) 4;

		/// <summary>
		/// The flags above are single bits and combine with |. For example, 2.4 GHz plus 5 GHz is 1
		/// | 2 = 3, and all three bands give 7. Being const, the values are copied into calling
		/// assemblies when they compile, so callers see a changed value only after rebuilding.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected WifiBandFlags (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/velrara/device/configuration/WifiBandFlags", typeof (WifiBandFlags));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe WifiBandFlags () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A derived peer may already have attached a Java instance, and then no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets a managed subclass get its own Java type. The handle is attached
				// before FinishCreateInstance so the peer is bound to the Java object when
				// construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
