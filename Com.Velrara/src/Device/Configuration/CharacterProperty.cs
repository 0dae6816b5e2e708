/*
 * Managed counterpart of a Java Property subclass that takes one int index. It can construct a new
 * Java instance or wrap an existing reference. Handles, managed type and constructor calls all
 * come from the static member table below.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Device.Configuration
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='CharacterProperty']"
	[Android.Runtime.Register ("com/velrara/device/configuration/CharacterProperty", DoNotGenerateAcw=true)]
	public class CharacterProperty : global::Com.Velrara.Device.Configuration.Property {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/device/configuration/CharacterProperty", typeof (CharacterProperty));

		/// <summary>
		/// Raw JNI class handle; new hides the inherited member, so this type's own class is
		/// returned rather than Property's.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java reference without running any Java constructor; transfer decides
		/// whether the peer takes over that reference.
		/// </summary>
		protected CharacterProperty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.device.configuration']/class[@name='CharacterProperty']/constructor[@name='CharacterProperty' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe CharacterProperty (int index) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// GetType() is passed so that a managed subclass gets its own Java class instantiated
			// rather than this one.
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}
	}
}
