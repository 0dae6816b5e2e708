/*
 * Forwards calls to static Java methods that take an Android Context. Two of them return Java
 * HashMaps exposed as IDictionary<string, string>, and two pass one string in and get one string
 * back. Each call packs its arguments into a stack array, invokes through _members, and frees any
 * Java string it created in a finally block. A null context reaches Java as a null reference. The
 * public constructor builds a new Java instance, while the protected one wraps an existing
 * reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Com.Velrara.Decode;

namespace Com.Velrara.Device.Configuration
{
	[Register("com/velrara/device/configuration/QuickSettingsTiles", DoNotGenerateAcw = true)]
	public class QuickSettingsTiles : Java.Lang.Object
	{
		internal static IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells whether this wrapper takes over
		/// javaReference.
		/// </summary>
		protected QuickSettingsTiles(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{ }

		[Register(".ctor", "()V", "")]
		public unsafe QuickSettingsTiles() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the managed object is being bound to a Java instance
			// that already exists, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object and SetHandle attaches its local
			// reference to this wrapper. Only then may FinishCreateInstance run the Java ()V
			// constructor, because it invokes through this.
			var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		[Register("getAvailableCustomTiles", "(Landroid/content/Context;)Ljava/util/HashMap;", "")]
		public static unsafe System.Collections.Generic.IDictionary<string, string> GetAvailableCustomTiles(Android.Content.Context context)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// The context is passed by its raw JNI handle, or as IntPtr.Zero (Java null) when
				// context is null.
				__args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod("getAvailableCustomTiles.(Landroid/content/Context;)Ljava/util/HashMap;", __args);
				// FromJniHandle takes over the local reference to the returned HashMap and exposes
				// the map through IDictionary<string, string>.
				return JavaDictionary<string, string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Keeps the managed Context reachable until the Java call has finished. Otherwise
				// it could be collected, and its Java reference released, while only its raw
				// handle is in use.
				GC.KeepAlive(context);
			}
		}

		[Register("getAvailableSystemTiles", "(Landroid/content/Context;)Ljava/util/HashMap;", "")]
		public static unsafe System.Collections.Generic.IDictionary<string, string> GetAvailableSystemTiles(Android.Content.Context context)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod("getAvailableSystemTiles.(Landroid/content/Context;)Ljava/util/HashMap;", __args);
				return JavaDictionary<string, string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				GC.KeepAlive(context);
			}
		}

		[Register("getTileIdByName", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetTileIdByName(Android.Content.Context context, string name)
		{
			// name becomes a Java string local reference, which the finally block deletes whether
			// or not the call throws.
			IntPtr __id_1 = JNIEnv.NewString(name);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
				__args[1] = new JniArgumentValue(__id_1);
				var __rm = _members.StaticMethods.InvokeObjectMethod("getTileIdByName.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", __args);
				// GetString converts the returned java.lang.String to a managed string and frees
				// its local reference.
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(__id_1);
				GC.KeepAlive(context);
			}
		}

		[Register("getTileNameById", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetTileNameById(Android.Content.Context context, string id)
		{
			IntPtr __id_1 = JNIEnv.NewString(id);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
				__args[1] = new JniArgumentValue(__id_1);
				var __rm = _members.StaticMethods.InvokeObjectMethod("getTileNameById.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// The cleanup follows the same order as in GetTileIdByName: the temporary Java
				// string is deleted first, and the context is kept alive up to this point.
				JNIEnv.DeleteLocalRef(__id_1);
				GC.KeepAlive(context);
			}
		}

		/// <summary>
		/// Binds this type to its Java class path. The method keys used above must match the Java
		/// names and JNI signatures exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/velrara/device/configuration/QuickSettingsTiles", typeof(QuickSettingsTiles));

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}
	}
}
