/*
 * Nested in SnapOcrRoiSettings, InternalRoi wraps the Java class SnapOcrRoiSettings$InternalRoi,
 * which takes four int values (PercentageX, PercentageY, PercentageWidth, PercentageHeight) and a
 * regexFilter string. The constructor passes all five to the Java constructor in a single call,
 * and each property then reads or writes one of them through a Java getter or setter, so this
 * wrapper keeps no copy of its own. For each accessor, a static n_ method and a lazily cached
 * delegate let Java reach an override in a managed subclass. No range or null checks are made
 * here; values go to Java as given.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Decode.Configuration
{
	public partial class SnapOcrRoiSettings {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='SnapOcrRoiSettings.InternalRoi']"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2093:Base type derived from base type uses different annotation (DynamicallyAccessedMembers)", Justification = "Can't change interface")]
		[global::Android.Runtime.Register ("com/velrara/decode/configuration/SnapOcrRoiSettings$InternalRoi", DoNotGenerateAcw=true)]
		public class InternalRoi : global::Java.Lang.Object {
			/// <summary>
			/// Handle of the Java InternalRoi class resolved by this type's own _members, hiding
			/// the outer class's class_ref of the same name.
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
				// Both threshold members come from this nested type's _members, so the runtime
				// compares against InternalRoi and not against the outer SnapOcrRoiSettings.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Trimming doesn't currently support Android.")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when a Java InternalRoi, for example one taken from the list returned by
			/// InternalRois, needs a managed wrapper and none is registered yet.
			/// </summary>
			protected InternalRoi (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
			[global::Android.Runtime.Register (".ctor", "(IIIILjava/lang/String;)V", "")]
			public unsafe InternalRoi (int percentageX, int percentageY, int percentageWidth, int percentageHeight, string? regexFilter)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Already non-zero when Java created the object first and this constructor only
				// attaches the managed peer; no new Java object is made in that case.
				if (Handle != IntPtr.Zero)
					return;

				// The only argument that needs a JNI reference is the string; it is created before
				// the argument block and deleted in the finally block.
				var native_regexFilter = JNIEnv.NewString (regexFilter);
				try {
					// Arguments go in signature order (IIIILjava/lang/String;): for new
					// InternalRoi(10, 20, 50, 30, "x") the slots hold 10, 20, 50, 30 and the
					// string reference, in the order X, Y, width, height, filter, matching the
					// Java constructor's parameters.
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (percentageX);
					__args [1] = new JniArgumentValue (percentageY);
					__args [2] = new JniArgumentValue (percentageWidth);
					__args [3] = new JniArgumentValue (percentageHeight);
					__args [4] = new JniArgumentValue (native_regexFilter);
					// StartCreateInstance allocates the Java object, and SetHandle registers this
					// wrapper for it before FinishCreateInstance runs the Java constructor, so
					// callbacks made during construction find this peer.
					var __r = _members.InstanceMethods.StartCreateInstance ("(IIIILjava/lang/String;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(IIIILjava/lang/String;)V", this, __args);
				} finally {
					// Frees the temporary Java string even if construction throws; the Java object
					// keeps its own reference to the string if it stores it.
					JNIEnv.DeleteLocalRef (native_regexFilter);
				}
			}

			/// <summary>
			/// Cached delegate for the getPercentageHeight callback, kept in a static field so it
			/// is not collected while registered with Java.
			/// </summary>
			static Delegate? cb_getPercentageHeight;
#pragma warning disable 0169
			static Delegate GetGetPercentageHeightHandler ()
			{
				// Created on the first request and reused after that.
				if (cb_getPercentageHeight == null)
					cb_getPercentageHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPercentageHeight);
				return cb_getPercentageHeight;
			}

			/// <summary>
			/// Entry point from Java when a managed subclass overrides PercentageHeight; an int
			/// result needs no reference handling.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
			static int n_GetPercentageHeight (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed peer for the Java object without taking its reference, which
				// belongs to the JNI caller.
				global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.PercentageHeight;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the setPercentageHeight callback.
			/// </summary>
			static Delegate? cb_setPercentageHeight_I;
#pragma warning disable 0169
			static Delegate GetSetPercentageHeight_IHandler ()
			{
				if (cb_setPercentageHeight_I == null)
					cb_setPercentageHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPercentageHeight_I);
				return cb_setPercentageHeight_I;
			}

			/// <summary>
			/// Entry point for Java setPercentageHeight on an overriding subclass; the int arrives
			/// by value and goes to the managed setter.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
			static void n_SetPercentageHeight_I (IntPtr jnienv, IntPtr native__this, int percentageHeight)
			{
				global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.PercentageHeight = percentageHeight;
			}
#pragma warning restore 0169

			/// <summary>
			/// Reads and writes go straight to Java getPercentageHeight and setPercentageHeight
			/// with no local copy, so a value set by Java code is visible here on the next read.
			/// </summary>
			public virtual unsafe int PercentageHeight {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='SnapOcrRoiSettings.InternalRoi']/method[@name='getPercentageHeight' and count(parameter)=0]"
				[Register ("getPercentageHeight", "()I", "GetGetPercentageHeightHandler")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
				get {
					// Returns the int from Java unchanged; no bounds are applied on this side.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getPercentageHeight.()I", this, null);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='SnapOcrRoiSettings.InternalRoi']/method[@name='setPercentageHeight' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setPercentageHeight", "(I)V", "GetSetPercentageHeight_IHandler")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
				set {
					// A single-slot argument block on the stack; an int needs no JNI reference, so
					// unlike the string setter there is nothing to free afterwards.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPercentageHeight.(I)V", this, __args);
				}
			}

			/// <summary>
			/// Cached delegate for the getPercentageWidth callback, built on first use.
			/// </summary>
			static Delegate? cb_getPercentageWidth;
#pragma warning disable 0169
			static Delegate GetGetPercentageWidthHandler ()
			{
				if (cb_getPercentageWidth == null)
					cb_getPercentageWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPercentageWidth);
				return cb_getPercentageWidth;
			}

			/// <summary>
			/// Java calls this for getPercentageWidth when the managed type overrides
			/// PercentageWidth, and it returns that override's value.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
			static int n_GetPercentageWidth (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.PercentageWidth;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the setPercentageWidth callback.
			/// </summary>
			static Delegate? cb_setPercentageWidth_I;
#pragma warning disable 0169
			static Delegate GetSetPercentageWidth_IHandler ()
			{
				if (cb_setPercentageWidth_I == null)
					cb_setPercentageWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPercentageWidth_I);
				return cb_setPercentageWidth_I;
			}

			/// <summary>
			/// Forwards Java's setPercentageWidth argument to the managed override.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
			static void n_SetPercentageWidth_I (IntPtr jnienv, IntPtr native__this, int percentageWidth)
			{
				global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.PercentageWidth = percentageWidth;
			}
#pragma warning restore 0169

			/// <summary>
			/// Width value, read and written through Java getPercentageWidth and
			/// setPercentageWidth.
			/// </summary>
			public virtual unsafe int PercentageWidth {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='SnapOcrRoiSettings.InternalRoi']/method[@name='getPercentageWidth' and count(parameter)=0]"
				[Register ("getPercentageWidth", "()I", "GetGetPercentageWidthHandler")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
				get {
					// Non-virtual for managed subclasses, so base.PercentageWidth in an override
					// reaches the Java getter instead of calling itself again through the
					// callback.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getPercentageWidth.()I", this, null);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='SnapOcrRoiSettings.InternalRoi']/method[@name='setPercentageWidth' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setPercentageWidth", "(I)V", "GetSetPercentageWidth_IHandler")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
				set {
					// Passes value as the single int argument of setPercentageWidth.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPercentageWidth.(I)V", this, __args);
				}
			}

			/// <summary>
			/// Cached delegate for the getPercentageX callback.
			/// </summary>
			static Delegate? cb_getPercentageX;
#pragma warning disable 0169
			static Delegate GetGetPercentageXHandler ()
			{
				if (cb_getPercentageX == null)
					cb_getPercentageX = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPercentageX);
				return cb_getPercentageX;
			}

			/// <summary>
			/// Returns the managed override's PercentageX to a Java caller.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
			static int n_GetPercentageX (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.PercentageX;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the setPercentageX callback.
			/// </summary>
			static Delegate? cb_setPercentageX_I;
#pragma warning disable 0169
			static Delegate GetSetPercentageX_IHandler ()
			{
				if (cb_setPercentageX_I == null)
					cb_setPercentageX_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPercentageX_I);
				return cb_setPercentageX_I;
			}

			/// <summary>
			/// Hands Java's argument to the managed PercentageX setter.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
			static void n_SetPercentageX_I (IntPtr jnienv, IntPtr native__this, int percentageX)
			{
				global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.PercentageX = percentageX;
			}
#pragma warning restore 0169

			/// <summary>
			/// X value, first argument of the constructor and exposed through getPercentageX and
			/// setPercentageX.
			/// </summary>
			public virtual unsafe int PercentageX {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='SnapOcrRoiSettings.InternalRoi']/method[@name='getPercentageX' and count(parameter)=0]"
				[Register ("getPercentageX", "()I", "GetGetPercentageXHandler")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
				get {
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getPercentageX.()I", this, null);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='SnapOcrRoiSettings.InternalRoi']/method[@name='setPercentageX' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setPercentageX", "(I)V", "GetSetPercentageX_IHandler")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
				set {
					// Same int argument pattern as the other setters; no try block because nothing
					// is allocated that needs releasing.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPercentageX.(I)V", this, __args);
				}
			}

			/// <summary>
			/// Cached delegate for the getPercentageY callback.
			/// </summary>
			static Delegate? cb_getPercentageY;
#pragma warning disable 0169
			static Delegate GetGetPercentageYHandler ()
			{
				if (cb_getPercentageY == null)
					cb_getPercentageY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPercentageY);
				return cb_getPercentageY;
			}

			/// <summary>
			/// Returns the managed override's PercentageY to a Java caller.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
			static int n_GetPercentageY (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.PercentageY;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the setPercentageY callback.
			/// </summary>
			static Delegate? cb_setPercentageY_I;
#pragma warning disable 0169
			static Delegate GetSetPercentageY_IHandler ()
			{
				if (cb_setPercentageY_I == null)
					cb_setPercentageY_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPercentageY_I);
				return cb_setPercentageY_I;
			}

			/// <summary>
			/// Hands Java's argument to the managed PercentageY setter.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
			static void n_SetPercentageY_I (IntPtr jnienv, IntPtr native__this, int percentageY)
			{
				global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.PercentageY = percentageY;
			}
#pragma warning restore 0169

			/// <summary>
			/// Y value, second constructor argument, exposed through getPercentageY and
			/// setPercentageY.
			/// </summary>
			public virtual unsafe int PercentageY {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='SnapOcrRoiSettings.InternalRoi']/method[@name='getPercentageY' and count(parameter)=0]"
				[Register ("getPercentageY", "()I", "GetGetPercentageYHandler")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
				get {
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getPercentageY.()I", this, null);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='SnapOcrRoiSettings.InternalRoi']/method[@name='setPercentageY' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setPercentageY", "(I)V", "GetSetPercentageY_IHandler")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
				set {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPercentageY.(I)V", this, __args);
				}
			}

			/// <summary>
			/// Cached delegate for the getRegexFilter callback; its native signature returns a
			/// reference, so it uses the L-returning marshal type.
			/// </summary>
			static Delegate? cb_getRegexFilter;
#pragma warning disable 0169
			static Delegate GetGetRegexFilterHandler ()
			{
				if (cb_getRegexFilter == null)
					cb_getRegexFilter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegexFilter);
				return cb_getRegexFilter;
			}

			/// <summary>
			/// Java calls this for getRegexFilter when a managed subclass overrides RegexFilter.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
			static IntPtr n_GetRegexFilter (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the managed string into a new Java string and returns it as a local
				// reference owned by the JNI caller.
				return JNIEnv.NewString (__this.RegexFilter);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the setRegexFilter callback.
			/// </summary>
			static Delegate? cb_setRegexFilter_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetRegexFilter_Ljava_lang_String_Handler ()
			{
				if (cb_setRegexFilter_Ljava_lang_String_ == null)
					cb_setRegexFilter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRegexFilter_Ljava_lang_String_);
				return cb_setRegexFilter_Ljava_lang_String_;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
			static void n_SetRegexFilter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_regexFilter)
			{
				global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Decode.Configuration.SnapOcrRoiSettings.InternalRoi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java string into a managed string without deleting the caller's
				// reference.
				string? value = JNIEnv.GetString (native_regexFilter, JniHandleOwnership.DoNotTransfer);
				__this.RegexFilter = value;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='SnapOcrRoiSettings.InternalRoi']/method[@name='getRegexFilter' and count(parameter)=0]"
			public virtual unsafe string? RegexFilter {
				// The Java string returned by getRegexFilter is copied into a managed string, and
				// TransferLocalRef releases the local reference once it has been read.
				[Register ("getRegexFilter", "()Ljava/lang/String;", "GetGetRegexFilterHandler")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
				get {
					const string __id = "getRegexFilter.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.decode.configuration']/class[@name='SnapOcrRoiSettings.InternalRoi']/method[@name='setRegexFilter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setRegexFilter", "(Ljava/lang/String;)V", "GetSetRegexFilter_Ljava_lang_String_Handler")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interfaces/overrides. This warning is temporarily unenforced for Android.", Justification = "Managed types are not trimmable on Android.")]
				set {
					// Creates a Java string for the argument; it is a local reference owned by
					// this setter.
					var native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod ("setRegexFilter.(Ljava/lang/String;)V", this, __args);
					} finally {
						// Deletes the temporary Java string after the call, including when
						// setRegexFilter throws.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Per-type member table for SnapOcrRoiSettings$InternalRoi; its "name.signature"
			/// lookups are separate from the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/decode/configuration/SnapOcrRoiSettings$InternalRoi", typeof (InternalRoi));
		}
	}
}
