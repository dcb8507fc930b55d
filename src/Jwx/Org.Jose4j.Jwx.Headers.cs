/*
 * Exposes the Java class org/jose4j/jwx/Headers to managed code through JNI, so its header getters
 * and setters can be used from C#. Each Java method appears as a virtual C# member that turns its
 * arguments into JNI references, calls the Java method by its "name.signature" key through the
 * shared _members table, and turns the result back into a managed value. Each virtual member also
 * has a static n_ callback and a Get…Handler that builds and caches a delegate for it, so a Java
 * call on a managed subclass reaches the C# override. Argument local references are deleted in
 * finally blocks, and returned references are taken with TransferLocalRef so the conversion frees
 * them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwx {

	/// <summary>
	/// The JNI class name here is the same one _members uses for every lookup; DoNotGenerateAcw
	/// marks this as an existing Java type, so no Android callable wrapper is produced for this
	/// class itself.
	/// </summary>
	[global::Android.Runtime.Register ("org/jose4j/jwx/Headers", DoNotGenerateAcw=true)]
	public class Headers : global::Java.Lang.Object {

		/// <summary>
		/// Cached marshalling delegate for getEncodedHeader; it stays null until the handler below
		/// is first asked for it, and that first call creates it.
		/// </summary>
		static Delegate? cb_getEncodedHeader;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third Register argument on
		/// EncodedHeader's getter, and calls it when a managed subclass overrides the property.
		/// </summary>
		static Delegate GetGetEncodedHeaderHandler ()
		{
			if (cb_getEncodedHeader == null)
				cb_getEncodedHeader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEncodedHeader);
			return cb_getEncodedHeader;
		}

		/// <summary>
		/// Runs when Java calls getEncodedHeader on an object backed by a managed subclass; the
		/// incoming handle is still owned by JNI, hence DoNotTransfer, and reading the virtual
		/// property lets an override supply the value, which goes back to Java as a new string
		/// reference.
		/// </summary>
		static IntPtr n_GetEncodedHeader (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwx.Headers __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.EncodedHeader);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only on the managed side; subclasses may override it, and Java callers then reach
		/// the override through n_GetEncodedHeader.
		/// </summary>
		public virtual unsafe string? EncodedHeader {
			[global::Android.Runtime.Register ("getEncodedHeader", "()Ljava/lang/String;", "GetGetEncodedHeaderHandler")]
			get {
				// InvokeVirtualObjectMethod calls Java non-virtually when this is a managed
				// subclass, so an override that calls base reaches the Java code instead of
				// looping back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getEncodedHeader.()Ljava/lang/String;", this, null);
				// TransferLocalRef lets GetString copy the Java string into a managed string and
				// then delete the local reference returned by the call.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getFullHeaderAsJsonString;
#pragma warning disable 0169
		static Delegate GetGetFullHeaderAsJsonStringHandler ()
		{
			if (cb_getFullHeaderAsJsonString == null)
				cb_getFullHeaderAsJsonString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFullHeaderAsJsonString);
			return cb_getFullHeaderAsJsonString;
		}

		/// <summary>
		/// Java-to-managed path for the getter; it mirrors n_GetEncodedHeader but reads
		/// FullHeaderAsJsonString.
		/// </summary>
		static IntPtr n_GetFullHeaderAsJsonString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwx.Headers __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.FullHeaderAsJsonString);
		}
#pragma warning restore 0169

		static Delegate? cb_setFullHeaderAsJsonString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFullHeaderAsJsonString_Ljava_lang_String_Handler ()
		{
			if (cb_setFullHeaderAsJsonString_Ljava_lang_String_ == null)
				cb_setFullHeaderAsJsonString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFullHeaderAsJsonString_Ljava_lang_String_);
			return cb_setFullHeaderAsJsonString_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for the setter; the header argument is copied into a managed string
		/// without taking ownership, because the caller's frame still owns that reference.
		/// </summary>
		static void n_SetFullHeaderAsJsonString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_header)
		{
			global::Org.Jose4j.Jwx.Headers __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? header = JNIEnv.GetString (native_header, JniHandleOwnership.DoNotTransfer);
			__this.FullHeaderAsJsonString = header;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each accessor carries its own Register attribute, so the getter and setter map to
		/// separate Java methods and can be overridden separately.
		/// </summary>
		public virtual unsafe string? FullHeaderAsJsonString {
			[global::Android.Runtime.Register ("getFullHeaderAsJsonString", "()Ljava/lang/String;", "GetGetFullHeaderAsJsonStringHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFullHeaderAsJsonString.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFullHeaderAsJsonString", "(Ljava/lang/String;)V", "GetSetFullHeaderAsJsonString_Ljava_lang_String_Handler")]
			set {
				// NewString creates a local reference that this method owns, so it must be freed
				// on every path, including when the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One JniArgumentValue per Java parameter, in the order of the signature
					// "(Ljava/lang/String;)V"; stack allocation avoids a heap array for a single
					// call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setFullHeaderAsJsonString.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Deleting in finally keeps local references from piling up in the JNI local
					// reference table across repeated calls.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reads and writes the protected Java field directly through its "name.signature" id, so
		/// there is no callback pair and no override path, unlike the methods.
		/// </summary>
		[global::Android.Runtime.Register ("base64url")]
		protected global::Org.Jose4j.Base64url.Base64Url? Base64url {
			get {
				const string __id = "base64url.Lorg/jose4j/base64url/Base64Url;";
				// GetObjectValue returns a new local reference to the field's current object.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject reuses an existing managed peer for that Java object or creates a
				// wrapper, and TransferLocalRef releases the local reference afterwards.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Base64url.Base64Url> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "base64url.Lorg/jose4j/base64url/Base64Url;";
				// A local reference to the value is made only for the duration of SetValue, and
				// the finally block deletes it.
				IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer tells the base class
		/// whether to take over javaReference or leave it with the caller.
		/// </summary>
		protected Headers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Exposes the JNI class handle held by _members so other code in the assembly can refer to
		/// the Java class.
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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One static table shared by every member of the class; it resolves and caches JNI method
		/// and field IDs by the "name.signature" strings passed to it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/jose4j/jwx/Headers", typeof (Headers));
		/// <summary>
		/// Passing IntPtr.Zero to the base leaves the Java object to be created below.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Headers () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when Java itself created the object and the runtime is
			// building its managed peer, and creating a second Java object then would detach the
			// two.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that a managed subclass gets an instance of its own Java
			// wrapper class rather than a plain Headers.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// SetHandle has to run before FinishCreateInstance, because the constructor call made
			// there is issued on this object's handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor "()V" on the object allocated by
			// StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_getJwkHeaderValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetJwkHeaderValue_Ljava_lang_String_Handler ()
		{
			if (cb_getJwkHeaderValue_Ljava_lang_String_ == null)
				cb_getJwkHeaderValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetJwkHeaderValue_Ljava_lang_String_);
			return cb_getJwkHeaderValue_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for getJwkHeaderValue; the override's result goes back as a fresh
		/// local reference that the Java caller receives.
		/// </summary>
		static IntPtr n_GetJwkHeaderValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Org.Jose4j.Jwx.Headers __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetJwkHeaderValue (name));
		}
#pragma warning restore 0169

		/// <summary>
		/// Looks up the header named by name and returns it as a JsonWebKey wrapper; GetObject
		/// returns an existing peer for that Java object if one is known.
		/// </summary>
		[global::Android.Runtime.Register ("getJwkHeaderValue", "(Ljava/lang/String;)Lorg/jose4j/jwk/JsonWebKey;", "GetGetJwkHeaderValue_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwk.JsonWebKey? GetJwkHeaderValue (string? name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getJwkHeaderValue.(Ljava/lang/String;)Lorg/jose4j/jwk/JsonWebKey;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static Delegate? cb_getLongHeaderValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetLongHeaderValue_Ljava_lang_String_Handler ()
		{
			if (cb_getLongHeaderValue_Ljava_lang_String_ == null)
				cb_getLongHeaderValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetLongHeaderValue_Ljava_lang_String_);
			return cb_getLongHeaderValue_Ljava_lang_String_;
		}

		static IntPtr n_GetLongHeaderValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_headerName)
		{
			global::Org.Jose4j.Jwx.Headers __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? headerName = JNIEnv.GetString (native_headerName, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetLongHeaderValue (headerName));
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a java.lang.Long wrapper rather than a C# long, so callers read its value
		/// through the wrapper and must allow for a null result.
		/// </summary>
		[global::Android.Runtime.Register ("getLongHeaderValue", "(Ljava/lang/String;)Ljava/lang/Long;", "GetGetLongHeaderValue_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Long? GetLongHeaderValue (string? headerName)
		{
			IntPtr native_headerName = JNIEnv.NewString (headerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_headerName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLongHeaderValue.(Ljava/lang/String;)Ljava/lang/Long;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_headerName);
			}
		}

		static Delegate? cb_getObjectHeaderValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetObjectHeaderValue_Ljava_lang_String_Handler ()
		{
			if (cb_getObjectHeaderValue_Ljava_lang_String_ == null)
				cb_getObjectHeaderValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetObjectHeaderValue_Ljava_lang_String_);
			return cb_getObjectHeaderValue_Ljava_lang_String_;
		}

		static IntPtr n_GetObjectHeaderValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Org.Jose4j.Jwx.Headers __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetObjectHeaderValue (name));
		}
#pragma warning restore 0169

		/// <summary>
		/// The result is typed only as Java.Lang.Object, so callers must convert it to the Java
		/// type they expect before using its members.
		/// </summary>
		[global::Android.Runtime.Register ("getObjectHeaderValue", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetObjectHeaderValue_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object? GetObjectHeaderValue (string? name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getObjectHeaderValue.(Ljava/lang/String;)Ljava/lang/Object;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static Delegate? cb_getPublicJwkHeaderValue_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPublicJwkHeaderValue_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getPublicJwkHeaderValue_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getPublicJwkHeaderValue_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetPublicJwkHeaderValue_Ljava_lang_String_Ljava_lang_String_);
			return cb_getPublicJwkHeaderValue_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_GetPublicJwkHeaderValue_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_jcaProvider)
		{
			global::Org.Jose4j.Jwx.Headers __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			string? jcaProvider = JNIEnv.GetString (native_jcaProvider, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetPublicJwkHeaderValue (name, jcaProvider));
		}
#pragma warning restore 0169

		/// <summary>
		/// Both string arguments get their own local reference, and both are deleted in finally
		/// after the call returns or throws.
		/// </summary>
		[global::Android.Runtime.Register ("getPublicJwkHeaderValue", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jose4j/jwk/PublicJsonWebKey;", "GetGetPublicJwkHeaderValue_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwk.PublicJsonWebKey? GetPublicJwkHeaderValue (string? name, string? jcaProvider)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_jcaProvider = JNIEnv.NewString (jcaProvider);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_jcaProvider);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPublicJwkHeaderValue.(Ljava/lang/String;Ljava/lang/String;)Lorg/jose4j/jwk/PublicJsonWebKey;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.PublicJsonWebKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_jcaProvider);
			}
		}

		static Delegate? cb_getStringHeaderValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetStringHeaderValue_Ljava_lang_String_Handler ()
		{
			if (cb_getStringHeaderValue_Ljava_lang_String_ == null)
				cb_getStringHeaderValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetStringHeaderValue_Ljava_lang_String_);
			return cb_getStringHeaderValue_Ljava_lang_String_;
		}

		static IntPtr n_GetStringHeaderValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_headerName)
		{
			global::Org.Jose4j.Jwx.Headers __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? headerName = JNIEnv.GetString (native_headerName, JniHandleOwnership.DoNotTransfer);
			// Unlike the object-returning callbacks, the result here is a managed string, so
			// NewString builds the Java string to return.
			return JNIEnv.NewString (__this.GetStringHeaderValue (headerName));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getStringHeaderValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetStringHeaderValue_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetStringHeaderValue (string? headerName)
		{
			IntPtr native_headerName = JNIEnv.NewString (headerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_headerName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getStringHeaderValue.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_headerName);
			}
		}

		static Delegate? cb_setJwkHeaderValue_Ljava_lang_String_Lorg_jose4j_jwk_JsonWebKey_;
#pragma warning disable 0169
		static Delegate GetSetJwkHeaderValue_Ljava_lang_String_Lorg_jose4j_jwk_JsonWebKey_Handler ()
		{
			if (cb_setJwkHeaderValue_Ljava_lang_String_Lorg_jose4j_jwk_JsonWebKey_ == null)
				cb_setJwkHeaderValue_Ljava_lang_String_Lorg_jose4j_jwk_JsonWebKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetJwkHeaderValue_Ljava_lang_String_Lorg_jose4j_jwk_JsonWebKey_);
			return cb_setJwkHeaderValue_Ljava_lang_String_Lorg_jose4j_jwk_JsonWebKey_;
		}

		/// <summary>
		/// The jwk handle is wrapped without taking ownership, because the Java caller keeps its
		/// reference for the length of the call.
		/// </summary>
		static void n_SetJwkHeaderValue_Ljava_lang_String_Lorg_jose4j_jwk_JsonWebKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_jwk)
		{
			global::Org.Jose4j.Jwx.Headers __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			global::Org.Jose4j.Jwk.JsonWebKey? jwk = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (native_jwk, JniHandleOwnership.DoNotTransfer);
			__this.SetJwkHeaderValue (name, jwk);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setJwkHeaderValue", "(Ljava/lang/String;Lorg/jose4j/jwk/JsonWebKey;)V", "GetSetJwkHeaderValue_Ljava_lang_String_Lorg_jose4j_jwk_JsonWebKey_Handler")]
		public virtual unsafe void SetJwkHeaderValue (string? name, global::Org.Jose4j.Jwk.JsonWebKey? jwk)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				// The peer's existing handle is passed as is, so no extra local reference is made
				// for jwk and none needs deleting.
				__args [1] = new JniArgumentValue (jwk == null ? IntPtr.Zero : ((global::Java.Lang.Object) jwk).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setJwkHeaderValue.(Ljava/lang/String;Lorg/jose4j/jwk/JsonWebKey;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				// Keeps jwk reachable until the Java call has returned; after its last use above,
				// the wrapper could otherwise be collected and its handle released while Java is
				// still using it.
				GC.KeepAlive (jwk);
			}
		}

		static Delegate? cb_setObjectHeaderValue_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetObjectHeaderValue_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_setObjectHeaderValue_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_setObjectHeaderValue_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetObjectHeaderValue_Ljava_lang_String_Ljava_lang_Object_);
			return cb_setObjectHeaderValue_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Same pattern as the JWK setter callback, but the value is wrapped as a plain
		/// Java.Lang.Object.
		/// </summary>
		static void n_SetObjectHeaderValue_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
		{
			global::Org.Jose4j.Jwx.Headers __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetObjectHeaderValue (name, value);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setObjectHeaderValue", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSetObjectHeaderValue_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void SetObjectHeaderValue (string? name, global::Java.Lang.Object? value)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				// A null value is sent to Java as a zero handle, which JNI receives as a Java
				// null.
				__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setObjectHeaderValue.(Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				// Same reason as in SetJwkHeaderValue: value must outlive the JNI call that reads
				// its handle.
				GC.KeepAlive (value);
			}
		}

		static Delegate? cb_setStringHeaderValue_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetStringHeaderValue_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setStringHeaderValue_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setStringHeaderValue_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetStringHeaderValue_Ljava_lang_String_Ljava_lang_String_);
			return cb_setStringHeaderValue_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_SetStringHeaderValue_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
		{
			global::Org.Jose4j.Jwx.Headers __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetStringHeaderValue (name, value);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setStringHeaderValue", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetStringHeaderValue_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetStringHeaderValue (string? name, string? value)
		{
			// Both strings become local references owned here, and the finally block deletes both
			// once the Java call returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setStringHeaderValue.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

	}
}
