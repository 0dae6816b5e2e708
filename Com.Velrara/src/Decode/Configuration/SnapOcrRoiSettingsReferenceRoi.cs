/*
 * Nested in SnapOcrRoiSettings, ReferenceRoi wraps the Java class SnapOcrRoiSettings$ReferenceRoi,
 * built from two ints, width and height, which it exposes as Width and Height. It is the type that
 * the outer class's constructor and SetReferenceRoi pass to Java and that GetReferenceRoi wraps on
 * the way back. Every read and write is a JNI call into the Java object, which holds the values;
 * the managed side stores nothing. Each accessor also has an n_ callback and a cached delegate so
 * a managed subclass can override it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Decode.Configuration
{
	public partial class SnapOcrRoiSettings {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='SnapOcrRoiSettings.ReferenceRoi']"
		[global::Android.Runtime.Register ("com/velrara/decode/configuration/SnapOcrRoiSettings$ReferenceRoi", DoNotGenerateAcw=true)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMembersAttribute' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "Can't change interface")]
		public class ReferenceRoi : global::Java.Lang.Object {
			/// <summary>
			/// Handle of the Java ReferenceRoi class from this type's _members; it hides the outer
			/// class's class_ref.
			/// </summary>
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
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Trimming doesn't currently support Android.")]
			protected override IntPtr ThresholdClass {
				// Threshold members resolve against this nested type, letting the runtime tell a
				// plain ReferenceRoi from a managed subclass.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Trimming doesn't currently support Android.")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wrapping constructor; GetReferenceRoi reaches it through GetObject when the returned
			/// Java object has no managed peer yet.
			/// </summary>
			protected ReferenceRoi (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='SnapOcrRoiSettings.ReferenceRoi']/constructor[@name='SnapOcrRoiSettings.ReferenceRoi' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register (".ctor", "(II)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
			public unsafe ReferenceRoi (int width, int height)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when Java already made one and is only attaching
				// this managed peer.
				if (Handle != IntPtr.Zero)
					return;
				// Two int arguments in signature order (II)V: new ReferenceRoi(1920, 1080) sends
				// 1920 as width and 1080 as height. Ints need no JNI references, so there is no
				// try/finally here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				// The Java object is allocated first, this wrapper is registered by SetHandle, and
				// only then does FinishCreateInstance run the Java constructor, so any callback
				// during construction finds this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
			}

			/// <summary>
			/// Cached delegate for the getHeight callback, kept in a static field so it is not
			/// collected while Java still points at it.
			/// </summary>
			static Delegate? cb_getHeight;
#pragma warning disable 0169
			static Delegate GetGetHeightHandler ()
			{
				// Created on the first request and reused afterwards.
				if (cb_getHeight == null)
					cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeight);
				return cb_getHeight;
			}

			/// <summary>
			/// Called from Java's getHeight when a managed subclass overrides Height; it returns
			/// the override's value as a plain int.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
			static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed peer for the calling Java object without taking over its
				// reference.
				global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.ReferenceRoi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.ReferenceRoi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Height;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the setHeight callback.
			/// </summary>
			static Delegate? cb_setHeight_I;
#pragma warning disable 0169
			static Delegate GetSetHeight_IHandler ()
			{
				if (cb_setHeight_I == null)
					cb_setHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetHeight_I);
				return cb_setHeight_I;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
			static void n_SetHeight_I (IntPtr jnienv, IntPtr native__this, int height)
			{
				// Looks up the peer and passes Java's int argument to the managed Height setter.
				global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.ReferenceRoi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.ReferenceRoi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Height = height;
			}
#pragma warning restore 0169

			/// <summary>
			/// Height as held by the Java object; each get and set is a separate JNI call.
			/// </summary>
			public virtual unsafe int Height {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='SnapOcrRoiSettings.ReferenceRoi']/method[@name='getHeight' and count(parameter)=0]"
				[Register ("getHeight", "()I", "GetGetHeightHandler")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
				get {
					// Non-virtual for managed subclasses, so base.Height inside an override
					// reaches Java getHeight and does not loop back through n_GetHeight.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getHeight.()I", this, null);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='SnapOcrRoiSettings.ReferenceRoi']/method[@name='setHeight' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setHeight", "(I)V", "GetSetHeight_IHandler")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
				set {
					// One stack slot holding the int for setHeight; nothing to release afterwards.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setHeight.(I)V", this, __args);
				}
			}

			/// <summary>
			/// Cached delegate for the getWidth callback.
			/// </summary>
			static Delegate? cb_getWidth;
#pragma warning disable 0169
			static Delegate GetGetWidthHandler ()
			{
				if (cb_getWidth == null)
					cb_getWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWidth);
				return cb_getWidth;
			}

			/// <summary>
			/// Returns the managed override's Width to a Java caller.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
			static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.ReferenceRoi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.ReferenceRoi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Width;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the setWidth callback.
			/// </summary>
			static Delegate? cb_setWidth_I;
#pragma warning disable 0169
			static Delegate GetSetWidth_IHandler ()
			{
				if (cb_setWidth_I == null)
					cb_setWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetWidth_I);
				return cb_setWidth_I;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
			static void n_SetWidth_I (IntPtr jnienv, IntPtr native__this, int width)
			{
				// Passes Java's int argument to the managed Width setter.
				global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.ReferenceRoi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.ReferenceRoi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Width = width;
			}
#pragma warning restore 0169

			/// <summary>
			/// Width, the first constructor argument, read and written through Java getWidth and
			/// setWidth.
			/// </summary>
			public virtual unsafe int Width {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='SnapOcrRoiSettings.ReferenceRoi']/method[@name='getWidth' and count(parameter)=0]"
				[Register ("getWidth", "()I", "GetGetWidthHandler")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
				get {
					// Returns the Java value unchanged; no range is checked on this side.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getWidth.()I", this, null);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='SnapOcrRoiSettings.ReferenceRoi']/method[@name='setWidth' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setWidth", "(I)V", "GetSetWidth_IHandler")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
				set {
					// Sends value as the single int argument of setWidth.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setWidth.(I)V", this, __args);
				}
			}

			/// <summary>
			/// Per-type member table for SnapOcrRoiSettings$ReferenceRoi; the method strings above
			/// are resolved against this class only.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/decode/configuration/SnapOcrRoiSettings$ReferenceRoi", typeof (ReferenceRoi));
		}
	}
}
