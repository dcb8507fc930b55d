/*
 * Bridges org.slf4j.spi.MDCAdapter, a string-keyed context map with get, put, remove, clear and
 * whole-map read and write. Outgoing calls resolve their method ids on class_ref, the wrapped
 * object's runtime class kept as a global reference since construction, and cache each id per
 * instance. String and map arguments become local references that each method deletes in finally,
 * even when the Java call throws. Incoming, each handler builds and caches a delegate for its n_
 * method, which converts JNI handles with DoNotTransfer and calls the managed implementation. Map
 * values cross through JavaDictionary in both directions. Dispose frees class_ref before the base
 * peer.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Slf4j.Spi {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MDCAdapter']"
	[global::Android.Runtime.Register ("org/slf4j/spi/MDCAdapter", DoNotGenerateAcw=true)]
	internal class IMDCAdapterInvoker : global::Java.Lang.Object, global::Org.Slf4j.Spi.IMDCAdapter {
		/// <summary>
		/// Invoker that wraps any Java object implementing org.slf4j.spi.MDCAdapter when no managed
		/// class is registered for it. Maps cross as java.util.Map, copied on the way out.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/slf4j/spi/MDCAdapter", typeof (IMDCAdapterInvoker));

		/// <summary>
		/// Handle of the MDCAdapter interface class, used only by Validate for the instance-of
		/// test.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		/// <summary>
		/// Turns a JNI handle into an IMDCAdapter wrapper; transfer decides who owns the reference
		/// afterward.
		/// </summary>
		public static global::Org.Slf4j.Spi.IMDCAdapter? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Slf4j.Spi.IMDCAdapter> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated before the base constructor, so a handle that is not an MDCAdapter throws
			// InvalidCastException naming its real Java class and no peer is created.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "org.slf4j.spi.MDCAdapter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing afterwards keeps a second Dispose from deleting the global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Method ids below are looked up on the object's own class, held here as a global
		/// reference because the local one is only valid for the current JNI frame.
		/// </summary>
		public IMDCAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local class reference is deleted as soon as the global copy is made.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getCopyOfContextMap;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on the first request and cached in cb_getCopyOfContextMap.
		/// </summary>
		static Delegate GetGetCopyOfContextMapHandler ()
		{
			if (cb_getCopyOfContextMap == null)
				cb_getCopyOfContextMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCopyOfContextMap);
			return cb_getCopyOfContextMap;
		}

		static IntPtr n_GetCopyOfContextMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Slf4j.Spi.IMDCAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Spi.IMDCAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaDictionary converts the managed dictionary into a local JNI handle to a Java
			// map, which the Java caller receives.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.CopyOfContextMap);
		}
#pragma warning restore 0169

		IntPtr id_getCopyOfContextMap;
		public unsafe IDictionary<string, string>? CopyOfContextMap {
			get {
				// Resolved on class_ref with the ()Ljava/util/Map; signature the first time, then
				// cached.
				if (id_getCopyOfContextMap == IntPtr.Zero)
					id_getCopyOfContextMap = JNIEnv.GetMethodID (class_ref, "getCopyOfContextMap", "()Ljava/util/Map;");
				// FromJniHandle wraps the returned Java map as IDictionary<string, string> and
				// takes over its local reference through TransferLocalRef.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getCopyOfContextMap), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_clear;
#pragma warning disable 0169
		/// <summary>
		/// Cached in cb_clear after the first request; _JniMarshal_PP_V matches n_Clear, with only
		/// env and this and no result.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Slf4j.Spi.IMDCAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Spi.IMDCAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// No arguments to convert; the call goes straight to the managed implementation.
			__this.Clear ();
		}
#pragma warning restore 0169

		IntPtr id_clear;
		public unsafe void Clear ()
		{
			// Looked up on class_ref once per instance.
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			// No argument array is needed, since clear takes no parameters.
			JNIEnv.CallVoidMethod (Handle, id_clear);
		}

		static Delegate? cb_get_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built once and cached in cb_get_Ljava_lang_String_.
		/// </summary>
		static Delegate GetGet_Ljava_lang_String_Handler ()
		{
			if (cb_get_Ljava_lang_String_ == null)
				cb_get_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Ljava_lang_String_);
			return cb_get_Ljava_lang_String_;
		}

		static IntPtr n_Get_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Slf4j.Spi.IMDCAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Spi.IMDCAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The key arrives as a Java string owned by the caller, so it is read with
			// DoNotTransfer.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The looked-up value is returned to Java as a new local string reference.
			return JNIEnv.NewString (__this.Get (p0));
		}
#pragma warning restore 0169

		IntPtr id_get_Ljava_lang_String_;
		public unsafe string? Get (string p0)
		{
			// The get(String) id is resolved on class_ref at first use and reused afterward.
			if (id_get_Ljava_lang_String_ == IntPtr.Zero)
				id_get_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;)Ljava/lang/String;");
			// The local reference for the key is deleted in finally, even when get throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// TransferLocalRef lets GetString take over the result reference and produce the
				// managed value.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_get_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_put_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type _JniMarshal_PPLL_V matches n_Put: env and this, two string references,
		/// void return; it is built once and cached.
		/// </summary>
		static Delegate GetPut_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_put_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_put_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Put_Ljava_lang_String_Ljava_lang_String_);
			return cb_put_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_Put_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Slf4j.Spi.IMDCAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Spi.IMDCAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Key and value are both read with DoNotTransfer because the JNI caller still owns
			// their references.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Put (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_put_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void Put (string p0, string p1)
		{
			// Resolved on class_ref with the two-string put signature, once per instance.
			if (id_put_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_put_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Two local references are created here, key then value, and both are deleted in the
			// finally below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Slot 0 holds the key and slot 1 the value, in the order of the Java signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_put_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate? cb_remove_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built once and cached in cb_remove_Ljava_lang_String_.
		/// </summary>
		static Delegate GetRemove_Ljava_lang_String_Handler ()
		{
			if (cb_remove_Ljava_lang_String_ == null)
				cb_remove_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Remove_Ljava_lang_String_);
			return cb_remove_Ljava_lang_String_;
		}

		static void n_Remove_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Slf4j.Spi.IMDCAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Spi.IMDCAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The key reference stays owned by the JNI caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Remove (p0);
		}
#pragma warning restore 0169

		IntPtr id_remove_Ljava_lang_String_;
		public unsafe void Remove (string p0)
		{
			// The remove(String) id is looked up once per instance on class_ref.
			if (id_remove_Ljava_lang_String_ == IntPtr.Zero)
				id_remove_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "remove", "(Ljava/lang/String;)V");
			// The key's local reference is deleted in finally whether or not remove throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_remove_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_setContextMap_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type _JniMarshal_PPL_V matches n_SetContextMap: env, this, one map
		/// reference, void return; it is cached after the first build.
		/// </summary>
		static Delegate GetSetContextMap_Ljava_util_Map_Handler ()
		{
			if (cb_setContextMap_Ljava_util_Map_ == null)
				cb_setContextMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContextMap_Ljava_util_Map_);
			return cb_setContextMap_Ljava_util_Map_;
		}

		static void n_SetContextMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Slf4j.Spi.IMDCAdapter __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Spi.IMDCAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Java map is wrapped as IDictionary<string, string> without taking over
			// the caller's reference.
			IDictionary<string, string>? p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetContextMap (p0);
		}
#pragma warning restore 0169

		IntPtr id_setContextMap_Ljava_util_Map_;
		public unsafe void SetContextMap (IDictionary<string, string>? p0)
		{
			// Resolved on class_ref with the (Ljava/util/Map;)V signature on first use.
			if (id_setContextMap_Ljava_util_Map_ == IntPtr.Zero)
				id_setContextMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setContextMap", "(Ljava/util/Map;)V");
			// JavaDictionary turns the managed dictionary into a local JNI reference to a Java
			// map; the finally below deletes that local reference after setContextMap returns or
			// throws.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_setContextMap_Ljava_util_Map_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
