/*
 * Managed peer of a Java class that extends Property and is built from a single int index. It
 * either creates the Java object through JNI or wraps one that already exists. All lookups go
 * through one static member table, which ties the managed type to its JNI class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Configuration
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BooleanProperty']"
	[Android.Runtime.Register ("com/velrara/device/configuration/BooleanProperty", DoNotGenerateAcw=true)]
	public class BooleanProperty : global::Com.Velrara.Device.Configuration.Property {
		/// <summary>
		/// Declared new so that this class's handles and constructor calls resolve against its own
		/// Java class, not against the table Property keeps.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/BooleanProperty", typeof (BooleanProperty));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BooleanProperty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='BooleanProperty']/constructor[@name='BooleanProperty' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe BooleanProperty (int index) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this peer, so building a
			// second one is skipped.
			if (Handle != IntPtr.Zero) {
				return;
			}

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			// The local reference from StartCreateInstance is handed over here. The peer is bound
			// before FinishCreateInstance runs the (I)V constructor.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}
	}
}
