/*
 * Exposes the Java class org.jose4j.jwk.JsonWebKey, its nested Factory class and its
 * OutputControlLevel enum to managed code through JNI. A managed call finds the Java member
 * through the _members cache by a name-and-signature string, turns its arguments into JNI
 * references, invokes the member, converts the result back and deletes temporary local references
 * in finally blocks. Calls also run the other way. For a registered member that a managed subclass
 * overrides, Java calls the matching static n_ method, which wraps the Java receiver and arguments
 * and calls the managed override. The Get...Handler methods create and cache the delegates for
 * those n_ methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwk
{
	/// <summary>
	/// The Register attribute ties this managed type to the Java class named in it.
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type, because the
	/// Java class already exists and this type only refers to it.
	/// </summary>
	[global::Android.Runtime.Register("org/jose4j/jwk/JsonWebKey", DoNotGenerateAcw=true)]
	public unsafe abstract class JsonWebKey : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Lookup cache for this Java class. It resolves the class once and keeps method and field
		/// IDs keyed by the __id strings used below. Those strings have the form name.signature for
		/// methods and fields, for example "getKeyId.()Ljava/lang/String;", and are the bare
		/// signature for constructors. A misspelt __id is caught only when that member is first
		/// used at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwk/JsonWebKey", typeof (JsonWebKey));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the _members cache. The new modifier hides
		/// the member of the same name on Java.Lang.Object, so code that asks JsonWebKey for
		/// class_ref gets this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's cache, so the InstanceMethods and InstanceFields calls
		/// below resolve against org/jose4j/jwk/JsonWebKey even when the object is a managed
		/// subclass.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// ThresholdClass and ThresholdType are the Java class and managed type that the runtime
		/// compares with an instance's real type. When the two differ, as for a managed subclass,
		/// calls are made non-virtually on this Java class so that they do not loop back into the
		/// managed override.
		/// </summary>
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer argument says
		/// whether this wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		protected JsonWebKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object through the Java constructor that takes a java.security.Key.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/security/Key;)V", "")]
		protected JsonWebKey (global::Java.Security.IKey? key)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means this wrapper was already bound to a Java object before
			// the constructor body ran, as happens when the Java side creates an instance of a
			// managed subclass. In that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/security/Key;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The key goes to Java as the handle of its existing wrapper, not as a new
				// reference, so nothing has to be deleted for it afterwards. A null key is sent as
				// a JNI null. The cast expects a Java.Lang.Object, so any other IKey
				// implementation throws InvalidCastException here.
				__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				// GetType() returns the runtime type, so for a managed subclass the Java object is
				// created for that subclass's Java peer class and not for JsonWebKey itself.
				// Creation is split between StartCreateInstance and FinishCreateInstance, which
				// use the same signature and arguments, and the handle is bound to this wrapper
				// between the two calls. Keep that order when changing either constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// TransferLocalRef lets the wrapper take over the reference returned by
				// StartCreateInstance. From this point Handle is nonzero and belongs to this
				// object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the key's wrapper reachable until the Java call returns, so a finalizer
				// cannot release the handle passed as argument 0 while Java may still be reading
				// it.
				GC.KeepAlive (key);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/util/Map;)V", "")]
		protected JsonWebKey (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/util/Map;)V";
			// Converts the dictionary into a local reference to a Java map for the duration of the
			// call. A null dictionary becomes a JNI null.
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_params);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The JNI local reference table is limited. Deleting this reference on every path,
				// including when the Java constructor throws, stops repeated constructions on a
				// long-lived thread from filling that table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
				GC.KeepAlive (@params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey']/method[@name='getAlgorithm' and count(parameter)=0]"
		public virtual unsafe string Algorithm {
			// The Register attribute names the Java getter, its signature and
			// GetGetAlgorithmHandler. The runtime calls that handler for a delegate when a managed
			// subclass overrides this getter.
			[Register ("getAlgorithm", "()Ljava/lang/String;", "GetGetAlgorithmHandler")]
			get {
				const string __id = "getAlgorithm.()Ljava/lang/String;";
				// The call is virtual when this object's managed type equals the type recorded in
				// _members. Otherwise it is made non-virtually on the Java JsonWebKey method,
				// which lets a managed override call base.Algorithm without re-entering itself
				// through n_GetAlgorithm.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and, because of
				// TransferLocalRef, deletes the returned local reference. A Java null comes back
				// as null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setAlgorithm", "(Ljava/lang/String;)V", "GetSetAlgorithm_Ljava_lang_String_Handler")]
			set {
				// NewString creates a local reference to a Java string holding value, or a JNI
				// null when value is null. The finally block deletes that reference once the Java
				// setter returns.
				IntPtr native_algorithm = global::Android.Runtime.JNIEnv.NewString (value);
				const string __id = "setAlgorithm.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_algorithm);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_algorithm);
				}
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Holds the delegate that GetGetAlgorithmHandler creates on its first call and returns
		/// again on every later call.
		/// </summary>
		static Delegate? cb_getAlgorithm;
#pragma warning restore 0169

		/// <summary>
		/// The runtime calls this, through the name in the Register attribute on the getter, when
		/// it registers Java native methods for a managed subclass. The returned delegate is what
		/// the subclass's Java getAlgorithm method calls.
		/// </summary>
		static Delegate GetGetAlgorithmHandler ()
		{
			if (cb_getAlgorithm == null)
				cb_getAlgorithm = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAlgorithm));
			return cb_getAlgorithm;
		}

		/// <summary>
		/// Entry point from Java. jnienv is the calling thread's JNI environment, and native__this
		/// is the Java object whose managed subclass overrides Algorithm.
		/// </summary>
		static IntPtr n_GetAlgorithm (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller's JNI frame.
			// GetObject finds, or creates, the managed wrapper bound to that Java object.
			global::Org.Jose4j.Jwk.JsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed property, which may be the override, and returns a new local
			// reference to a Java string. JNI frees that reference when this native call returns
			// to Java.
			return JNIEnv.NewString (__this.Algorithm);
		}

#pragma warning disable 0169

		static Delegate? cb_setAlgorithm_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetSetAlgorithm_Ljava_lang_String_Handler ()
		{
			if (cb_setAlgorithm_Ljava_lang_String_ == null)
				cb_setAlgorithm_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetAlgorithm_Ljava_lang_String_));
			return cb_setAlgorithm_Ljava_lang_String_;
		}

		static void n_SetAlgorithm_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_algorithm)
		{
			global::Org.Jose4j.Jwk.JsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming string reference is only read here, not deleted, because it belongs to
			// the caller's frame. A JNI null becomes a null string.
			string? algorithm = JNIEnv.GetString (native_algorithm, JniHandleOwnership.DoNotTransfer);
			__this.Algorithm = algorithm!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey']/method[@name='getKey' and count(parameter)=0]"
		public virtual unsafe global::Java.Security.IKey? Key {
			[Register ("getKey", "()Ljava/security/Key;", "GetGetKeyHandler")]
			get {
				const string __id = "getKey.()Ljava/security/Key;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject returns the managed wrapper for the Java key and releases the returned
				// local reference. A Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169

		static Delegate? cb_getKey;
#pragma warning restore 0169

		static Delegate GetGetKeyHandler ()
		{
			if (cb_getKey == null)
				cb_getKey = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetKey));
			return cb_getKey;
		}

		static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwk.JsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the key's Java object, or a JNI null when the
			// managed property returns null.
			return JNIEnv.ToLocalJniHandle (__this.Key);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey']/method[@name='getKeyId' and count(parameter)=0]"
		public virtual unsafe string KeyId {
			[Register ("getKeyId", "()Ljava/lang/String;", "GetGetKeyIdHandler")]
			get {
				const string __id = "getKeyId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setKeyId", "(Ljava/lang/String;)V", "GetSetKeyId_Ljava_lang_String_Handler")]
			set {
				// The same pattern as the Algorithm setter: a temporary Java string is created,
				// passed to setKeyId and deleted in the finally block.
				IntPtr native_keyId = global::Android.Runtime.JNIEnv.NewString (value);
				const string __id = "setKeyId.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_keyId);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keyId);
				}
			}
		}

#pragma warning disable 0169

		static Delegate? cb_getKeyId;
#pragma warning restore 0169

		static Delegate GetGetKeyIdHandler ()
		{
			if (cb_getKeyId == null)
				cb_getKeyId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetKeyId));
			return cb_getKeyId;
		}

		static IntPtr n_GetKeyId (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwk.JsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed KeyId, which may come from an override, to Java as a new Java
			// string.
			return JNIEnv.NewString (__this.KeyId);
		}

#pragma warning disable 0169

		static Delegate? cb_setKeyId_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetSetKeyId_Ljava_lang_String_Handler ()
		{
			if (cb_setKeyId_Ljava_lang_String_ == null)
				cb_setKeyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetKeyId_Ljava_lang_String_));
			return cb_setKeyId_Ljava_lang_String_;
		}

		static void n_SetKeyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyId)
		{
			global::Org.Jose4j.Jwk.JsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? keyId = JNIEnv.GetString (native_keyId, JniHandleOwnership.DoNotTransfer);
			__this.KeyId = keyId!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey']/method[@name='getKeyOps' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> KeyOps {
			[Register ("getKeyOps", "()Ljava/util/List;", "GetGetKeyOpsHandler")]
			get {
				const string __id = "getKeyOps.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned java.util.List handle into an IList<string> and takes over
				// its local reference.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setKeyOps", "(Ljava/util/List;)V", "GetSetKeyOps_Ljava_util_List_Handler")]
			set {
				// Turns value into a local reference to a Java list for the call. A null list
				// becomes a JNI null, and the reference is deleted in the finally block.
				IntPtr native_keyOps = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				const string __id = "setKeyOps.(Ljava/util/List;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_keyOps);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keyOps);
					// Keeps the managed list reachable until setKeyOps has returned, because the
					// Java list reference was made from it.
					GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169

		static Delegate? cb_getKeyOps;
#pragma warning restore 0169

		static Delegate GetGetKeyOpsHandler ()
		{
			if (cb_getKeyOps == null)
				cb_getKeyOps = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetKeyOps));
			return cb_getKeyOps;
		}

		static IntPtr n_GetKeyOps (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwk.JsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the list returned by the managed override into a Java list reference that Java
			// receives as the return value.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.KeyOps);
		}

#pragma warning disable 0169

		static Delegate? cb_setKeyOps_Ljava_util_List_;
#pragma warning restore 0169

		static Delegate GetSetKeyOps_Ljava_util_List_Handler ()
		{
			if (cb_setKeyOps_Ljava_util_List_ == null)
				cb_setKeyOps_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetKeyOps_Ljava_util_List_));
			return cb_setKeyOps_Ljava_util_List_;
		}

		static void n_SetKeyOps_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyOps)
		{
			global::Org.Jose4j.Jwk.JsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller's Java list without taking its reference and passes it to the
			// managed setter, which may be an override.
			global::System.Collections.Generic.IList<string>? keyOps = global::Android.Runtime.JavaList<string>.FromJniHandle (native_keyOps, JniHandleOwnership.DoNotTransfer);
			__this.KeyOps = keyOps!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey']/method[@name='getKeyType' and count(parameter)=0]"
		public abstract string KeyType {
			// Abstract, so a managed subclass must implement it. Java reaches that implementation
			// through GetGetKeyTypeHandler and n_GetKeyType.
			[Register ("getKeyType", "()Ljava/lang/String;", "GetGetKeyTypeHandler")]
			get;
		}

#pragma warning disable 0169

		static Delegate? cb_getKeyType;
#pragma warning restore 0169

		static Delegate GetGetKeyTypeHandler ()
		{
			if (cb_getKeyType == null)
				cb_getKeyType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetKeyType));
			return cb_getKeyType;
		}

		static IntPtr n_GetKeyType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwk.JsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the subclass's key type string to Java as a new Java string.
			return JNIEnv.NewString (__this.KeyType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey']/method[@name='getPublicKey' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public virtual unsafe global::Java.Security.IPublicKey? PublicKey {
			// Marshalled like the Key getter but typed as IPublicKey. The Obsolete attribute makes
			// callers get a compiler warning.
			[Register ("getPublicKey", "()Ljava/security/PublicKey;", "GetGetPublicKeyHandler")]
			get {
				const string __id = "getPublicKey.()Ljava/security/PublicKey;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_getPublicKey;
#pragma warning restore 0169

		/// <summary>
		/// Marking this handler and n_GetPublicKey Obsolete lets them use the obsolete PublicKey
		/// property without warning CS0618, because C# does not report use of an obsolete member
		/// from inside another obsolete member.
		/// </summary>
		[Obsolete]
		static Delegate GetGetPublicKeyHandler ()
		{
			if (cb_getPublicKey == null)
				cb_getPublicKey = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPublicKey));
			return cb_getPublicKey;
		}

		[Obsolete]
		static IntPtr n_GetPublicKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwk.JsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PublicKey);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey']/method[@name='getUse' and count(parameter)=0]"
		public virtual unsafe string Use {
			[Register ("getUse", "()Ljava/lang/String;", "GetGetUseHandler")]
			get {
				const string __id = "getUse.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setUse", "(Ljava/lang/String;)V", "GetSetUse_Ljava_lang_String_Handler")]
			set {
				IntPtr native_use = global::Android.Runtime.JNIEnv.NewString (value);
				const string __id = "setUse.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_use);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_use);
				}
			}
		}

#pragma warning disable 0169

		static Delegate? cb_getUse;
#pragma warning restore 0169

		static Delegate GetGetUseHandler ()
		{
			if (cb_getUse == null)
				cb_getUse = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetUse));
			return cb_getUse;
		}

		static IntPtr n_GetUse (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwk.JsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Use);
		}

#pragma warning disable 0169

		static Delegate? cb_setUse_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetSetUse_Ljava_lang_String_Handler ()
		{
			if (cb_setUse_Ljava_lang_String_ == null)
				cb_setUse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetUse_Ljava_lang_String_));
			return cb_setUse_Ljava_lang_String_;
		}

		static void n_SetUse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_use)
		{
			global::Org.Jose4j.Jwk.JsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? use = JNIEnv.GetString (native_use, JniHandleOwnership.DoNotTransfer);
			__this.Use = use!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey']/method[@name='calculateBase64urlEncodedThumbprint' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("calculateBase64urlEncodedThumbprint", "(Ljava/lang/String;)Ljava/lang/String;", "GetCalculateBase64urlEncodedThumbprint_Ljava_lang_String_Handler")]
		public virtual unsafe string CalculateBase64urlEncodedThumbprint (string? hashAlgorithm)
		{
			// The hash algorithm name is passed to Java unchanged. This wrapper does no checking
			// of its own, so a name that Java rejects surfaces as an exception from the invoke
			// call below.
			IntPtr native_hashAlgorithm = JNIEnv.NewString (hashAlgorithm);
			try {
				const string __id = "calculateBase64urlEncodedThumbprint.(Ljava/lang/String;)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_hashAlgorithm);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java result string is copied into a managed string, and the returned local
				// reference is released.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_hashAlgorithm);
			}
		}

#pragma warning disable 0169

		static Delegate? cb_calculateBase64urlEncodedThumbprint_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetCalculateBase64urlEncodedThumbprint_Ljava_lang_String_Handler ()
		{
			if (cb_calculateBase64urlEncodedThumbprint_Ljava_lang_String_ == null)
				cb_calculateBase64urlEncodedThumbprint_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_CalculateBase64urlEncodedThumbprint_Ljava_lang_String_));
			return cb_calculateBase64urlEncodedThumbprint_Ljava_lang_String_;
		}

		static IntPtr n_CalculateBase64urlEncodedThumbprint_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hashAlgorithm)
		{
			global::Org.Jose4j.Jwk.JsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? hashAlgorithm = JNIEnv.GetString (native_hashAlgorithm, JniHandleOwnership.DoNotTransfer);
			// Routes a Java call to a managed override and returns its result as a new Java
			// string.
			global::System.IntPtr __ret = JNIEnv.NewString (__this.CalculateBase64urlEncodedThumbprint (hashAlgorithm));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey']/method[@name='calculateThumbprint' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("calculateThumbprint", "(Ljava/lang/String;)[B", "GetCalculateThumbprint_Ljava_lang_String_Handler")]
		public virtual unsafe byte[] CalculateThumbprint (string? hashAlgorithm)
		{
			IntPtr native_hashAlgorithm = JNIEnv.NewString (hashAlgorithm);
			try {
				const string __id = "calculateThumbprint.(Ljava/lang/String;)[B";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_hashAlgorithm);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray copies the Java byte[] into a new managed byte[] and deletes the
				// returned local reference, so the managed array has the same length and contents
				// as the Java one.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_hashAlgorithm);
			}
		}

#pragma warning disable 0169

		static Delegate? cb_calculateThumbprint_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetCalculateThumbprint_Ljava_lang_String_Handler ()
		{
			if (cb_calculateThumbprint_Ljava_lang_String_ == null)
				cb_calculateThumbprint_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_CalculateThumbprint_Ljava_lang_String_));
			return cb_calculateThumbprint_Ljava_lang_String_;
		}

		static IntPtr n_CalculateThumbprint_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hashAlgorithm)
		{
			global::Org.Jose4j.Jwk.JsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? hashAlgorithm = JNIEnv.GetString (native_hashAlgorithm, JniHandleOwnership.DoNotTransfer);
			try {
				byte[] __ret = __this.CalculateThumbprint (hashAlgorithm);
				// NewArray creates a Java byte[] that holds the managed result, and that local
				// reference is the value Java receives.
				return JNIEnv.NewArray (__ret);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey']/method[@name='fillTypeSpecificParams' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='org.jose4j.jwk.JsonWebKey.OutputControlLevel']]"
		[Register ("fillTypeSpecificParams", "(Ljava/util/Map;Lorg/jose4j/jwk/JsonWebKey$OutputControlLevel;)V", "GetFillTypeSpecificParams_Ljava_util_Map_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_Handler")]
		protected abstract void FillTypeSpecificParams (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0, global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel p1);

#pragma warning disable 0169

		static Delegate? cb_fillTypeSpecificParams_Ljava_util_Map_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_;
#pragma warning restore 0169

		/// <summary>
		/// Supplies the callback for the abstract FillTypeSpecificParams. A managed subclass must
		/// implement the method, and Java reaches that implementation only through this handler and
		/// the n_ method below it.
		/// </summary>
		static Delegate GetFillTypeSpecificParams_Ljava_util_Map_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_Handler ()
		{
			if (cb_fillTypeSpecificParams_Ljava_util_Map_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_ == null)
				cb_fillTypeSpecificParams_Ljava_util_Map_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_FillTypeSpecificParams_Ljava_util_Map_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_));
			return cb_fillTypeSpecificParams_Ljava_util_Map_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_;
		}

		static void n_FillTypeSpecificParams_Ljava_util_Map_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Jose4j.Jwk.JsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// p0 is a JavaDictionary over the Java caller's map. It is built with DoNotTransfer,
			// so the caller keeps its reference.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The output level arrives as a reference to a Java enum constant and is turned into
			// its OutputControlLevel wrapper.
			global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel? p1 = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FillTypeSpecificParams (p0, p1!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey']/method[@name='getOtherParameterValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class&lt;T&gt;']]"
		[Register ("getOtherParameterValue", "(Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;", "GetGetOtherParameterValue_Ljava_lang_String_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object? GetOtherParameterValue (string? name, global::Java.Lang.Class? type)
		{
			// The parameter name becomes a temporary Java string, which is deleted in the finally
			// block.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				const string __id = "getOtherParameterValue.(Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				// The Class argument is passed by its existing handle, so it is kept alive in the
				// finally block instead of being deleted.
				__args [1] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java type parameter T is erased, so the result is typed Java.Lang.Object. A
				// caller that expects a specific type converts the result itself, for example with
				// JavaCast.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (type);
			}
		}

#pragma warning disable 0169

		static Delegate? cb_getOtherParameterValue_Ljava_lang_String_Ljava_lang_Class_;
#pragma warning restore 0169

		static Delegate GetGetOtherParameterValue_Ljava_lang_String_Ljava_lang_Class_Handler ()
		{
			if (cb_getOtherParameterValue_Ljava_lang_String_Ljava_lang_Class_ == null)
				cb_getOtherParameterValue_Ljava_lang_String_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_GetOtherParameterValue_Ljava_lang_String_Ljava_lang_Class_));
			return cb_getOtherParameterValue_Ljava_lang_String_Ljava_lang_Class_;
		}

		static IntPtr n_GetOtherParameterValue_Ljava_lang_String_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_type)
		{
			global::Org.Jose4j.Jwk.JsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class? type = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_type, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the object produced by the managed override, or a
			// JNI null.
			return JNIEnv.ToLocalJniHandle (__this.GetOtherParameterValue (name, type!));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey']/method[@name='getString' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getString", "(Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;", "")]
		protected static string? GetString (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params, string? name)
		{
			// A static Java method, so it is called through StaticMethods with no receiver and no
			// virtual dispatch. For that reason it has no handler or n_ method, and managed
			// subclasses cannot override it.
			const string __id = "getString.(Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_params);
				__args [1] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// A JNI null result comes back as null, which the string? return type allows.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (@params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey']/method[@name='getString' and count(parameter)=3 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("getString", "(Ljava/util/Map;Ljava/lang/String;Z)Ljava/lang/String;", "")]
		protected static string? GetString (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params, string? name, bool required)
		{
			const string __id = "getString.(Ljava/util/Map;Ljava/lang/String;Z)Ljava/lang/String;";
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_params);
				__args [1] = new JniArgumentValue (native_name);
				// The boolean goes to Java as a JNI jboolean in the third argument slot, matching
				// the Z in the signature.
				__args [2] = new JniArgumentValue (required);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (@params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey']/method[@name='getStringRequired' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getStringRequired", "(Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;", "")]
		protected static string? GetStringRequired (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params, string? name)
		{
			// Marshalled the same way as the two-argument GetString, and only the Java method that
			// is called differs. Both temporary references are deleted even if Java throws.
			const string __id = "getStringRequired.(Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_params);
				__args [1] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (@params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey']/method[@name='produceThumbprintHashInput' and count(parameter)=0]"
		[Register ("produceThumbprintHashInput", "()Ljava/lang/String;", "GetProduceThumbprintHashInputHandler")]
		protected abstract string ProduceThumbprintHashInput ();

#pragma warning disable 0169

		static Delegate? cb_produceThumbprintHashInput;
#pragma warning restore 0169

		static Delegate GetProduceThumbprintHashInputHandler ()
		{
			if (cb_produceThumbprintHashInput == null)
				cb_produceThumbprintHashInput = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ProduceThumbprintHashInput));
			return cb_produceThumbprintHashInput;
		}

		/// <summary>
		/// Java calls this to get the managed subclass's implementation of the abstract
		/// ProduceThumbprintHashInput. The string it returns goes back as a new Java string.
		/// </summary>
		static IntPtr n_ProduceThumbprintHashInput (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwk.JsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ProduceThumbprintHashInput ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey']/method[@name='putIfNotNull' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("putIfNotNull", "(Ljava/lang/String;Ljava/lang/Object;Ljava/util/Map;)V", "GetPutIfNotNull_Ljava_lang_String_Ljava_lang_Object_Ljava_util_Map_Handler")]
		protected virtual unsafe void PutIfNotNull (string? name, global::Java.Lang.Object? value, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
		{
			// Only name and params get new local references, and both are deleted in the finally
			// block. value is passed by its own handle and is therefore only kept alive.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				const string __id = "putIfNotNull.(Ljava/lang/String;Ljava/lang/Object;Ljava/util/Map;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				__args [2] = new JniArgumentValue (native_params);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
				GC.KeepAlive (value);
				GC.KeepAlive (@params);
			}
		}

#pragma warning disable 0169

		static Delegate? cb_putIfNotNull_Ljava_lang_String_Ljava_lang_Object_Ljava_util_Map_;
#pragma warning restore 0169

		static Delegate GetPutIfNotNull_Ljava_lang_String_Ljava_lang_Object_Ljava_util_Map_Handler ()
		{
			if (cb_putIfNotNull_Ljava_lang_String_Ljava_lang_Object_Ljava_util_Map_ == null)
				cb_putIfNotNull_Ljava_lang_String_Ljava_lang_Object_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_PutIfNotNull_Ljava_lang_String_Ljava_lang_Object_Ljava_util_Map_));
			return cb_putIfNotNull_Ljava_lang_String_Ljava_lang_Object_Ljava_util_Map_;
		}

		static void n_PutIfNotNull_Ljava_lang_String_Ljava_lang_Object_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value, IntPtr native__params)
		{
			global::Org.Jose4j.Jwk.JsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			// Wraps the three Java arguments without taking their references and calls
			// PutIfNotNull, which may be a managed override.
			__this.PutIfNotNull (name, value!, @params!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey']/method[@name='removeFromOtherParams' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
		[Register ("removeFromOtherParams", "([Ljava/lang/String;)V", "GetRemoveFromOtherParams_arrayLjava_lang_String_Handler")]
		protected virtual unsafe void RemoveFromOtherParams (params string[]? names)
		{
			// NewArray builds a Java String[] holding the managed names for the duration of the
			// call.
			IntPtr native_names = JNIEnv.NewArray (names);
			try {
				const string __id = "removeFromOtherParams.([Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_names);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the call, CopyArray writes the Java array's elements back into names, so
				// any element Java replaced is visible to the caller. For example, if Java set
				// element 1 of {"a","b"} to null, names[1] is null afterwards.
				if (names != null) {
					JNIEnv.CopyArray (native_names, names);
					JNIEnv.DeleteLocalRef (native_names);
				}
				global::System.GC.KeepAlive (names);
			}
		}

#pragma warning disable 0169

		static Delegate? cb_removeFromOtherParams_arrayLjava_lang_String_;
#pragma warning restore 0169

		static Delegate GetRemoveFromOtherParams_arrayLjava_lang_String_Handler ()
		{
			if (cb_removeFromOtherParams_arrayLjava_lang_String_ == null)
				cb_removeFromOtherParams_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveFromOtherParams_arrayLjava_lang_String_));
			return cb_removeFromOtherParams_arrayLjava_lang_String_;
		}

		static void n_RemoveFromOtherParams_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_names)
		{
			global::Org.Jose4j.Jwk.JsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the caller's Java String[] into a managed string[] before the
			// managed override sees it.
			string[]? names = (string[]?) JNIEnv.GetArray (native_names, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.RemoveFromOtherParams (names!);
			// Copies any changes the managed override made to the array back into the caller's
			// Java array.
			if (names != null)
				JNIEnv.CopyArray (names, native_names);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey']/method[@name='setOtherParameter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setOtherParameter", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSetOtherParameter_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void SetOtherParameter (string? name, global::Java.Lang.Object? value)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				const string __id = "setOtherParameter.(Ljava/lang/String;Ljava/lang/Object;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				// value is passed by its existing handle, or as a JNI null, and the finally block
				// keeps it alive until Java returns.
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169

		static Delegate? cb_setOtherParameter_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning restore 0169

		static Delegate GetSetOtherParameter_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_setOtherParameter_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_setOtherParameter_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetOtherParameter_Ljava_lang_String_Ljava_lang_Object_));
			return cb_setOtherParameter_Ljava_lang_String_Ljava_lang_Object_;
		}

		static void n_SetOtherParameter_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
		{
			global::Org.Jose4j.Jwk.JsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			// Hands the Java name and value to SetOtherParameter, which may be a managed override.
			__this.SetOtherParameter (name, value!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public virtual unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			// The no-argument overload passes null in place of an argument array because the Java
			// method takes no parameters.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

#pragma warning disable 0169

		static Delegate? cb_toJson;
#pragma warning restore 0169

		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ToJson));
			return cb_toJson;
		}

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwk.JsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToJson ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey']/method[@name='toJson' and count(parameter)=1 and parameter[1][@type='org.jose4j.jwk.JsonWebKey.OutputControlLevel']]"
		[Register ("toJson", "(Lorg/jose4j/jwk/JsonWebKey$OutputControlLevel;)Ljava/lang/String;", "GetToJson_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_Handler")]
		public virtual unsafe string ToJson (global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel? outputLevel)
		{
			try {
				const string __id = "toJson.(Lorg/jose4j/jwk/JsonWebKey$OutputControlLevel;)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The output level is passed as the handle of its enum wrapper, or as a JNI null
				// when outputLevel is null.
				__args [0] = new JniArgumentValue ((outputLevel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) outputLevel).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (outputLevel);
			}
		}

#pragma warning disable 0169

		static Delegate? cb_toJson_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_;
#pragma warning restore 0169

		static Delegate GetToJson_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_Handler ()
		{
			if (cb_toJson_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_ == null)
				cb_toJson_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_ToJson_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_));
			return cb_toJson_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_;
		}

		static IntPtr n_ToJson_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outputLevel)
		{
			global::Org.Jose4j.Jwk.JsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel? outputLevel = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel> (native_outputLevel, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToJson (outputLevel!));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey']/method[@name='toParams' and count(parameter)=1 and parameter[1][@type='org.jose4j.jwk.JsonWebKey.OutputControlLevel']]"
		[Register ("toParams", "(Lorg/jose4j/jwk/JsonWebKey$OutputControlLevel;)Ljava/util/Map;", "GetToParams_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? ToParams (global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel? outputLevel)
		{
			try {
				const string __id = "toParams.(Lorg/jose4j/jwk/JsonWebKey$OutputControlLevel;)Ljava/util/Map;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((outputLevel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) outputLevel).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the returned java.util.Map into an IDictionary and takes over the local
				// reference. A Java null gives null.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (outputLevel);
			}
		}

#pragma warning disable 0169

		static Delegate? cb_toParams_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_;
#pragma warning restore 0169

		static Delegate GetToParams_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_Handler ()
		{
			if (cb_toParams_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_ == null)
				cb_toParams_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_ToParams_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_));
			return cb_toParams_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_;
		}

		static IntPtr n_ToParams_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outputLevel)
		{
			global::Org.Jose4j.Jwk.JsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel? outputLevel = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel> (native_outputLevel, JniHandleOwnership.DoNotTransfer);
			// Turns the managed override's dictionary into a Java map reference that Java receives
			// as the return value.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.ToParams (outputLevel!));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey']/field[@name='ALGORITHM_PARAMETER']"
		[Register ("ALGORITHM_PARAMETER")]
		public const string AlgorithmParameter = "alg";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey']/field[@name='KEY_ID_PARAMETER']"
		[Register ("KEY_ID_PARAMETER")]
		public const string KeyIdParameter = "kid";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey']/field[@name='KEY_OPERATIONS']"
		[Register ("KEY_OPERATIONS")]
		public const string KeyOperations = "key_ops";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey']/field[@name='KEY_TYPE_PARAMETER']"
		[Register ("KEY_TYPE_PARAMETER")]
		public const string KeyTypeParameter = "kty";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey']/field[@name='otherParameters']"
		[Register ("otherParameters")]
		protected global::System.Collections.IDictionary OtherParameters {
			get {
				const string __id = "otherParameters.Ljava/util/Map;";

				// The field is read again through JNI on every access, so each get returns a new
				// wrapper over whatever map the Java field holds at that moment.
				IntPtr __v = _members.InstanceFields.GetObjectValue (__id, this).Handle;
				// The non-generic JavaDictionary is used here, so keys and values are typed as
				// object.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__v, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "otherParameters.Ljava/util/Map;";
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					// The Java field holds its own reference to the stored map, so deleting the
					// temporary local reference in the finally block does not affect the field.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey']/field[@name='USE_PARAMETER']"
		[Register ("USE_PARAMETER")]
		public const string UseParameter = "use";

		/// <summary>
		/// Binds the nested Java class JsonWebKey$Factory, where $ is the JVM's separator for a
		/// nested class name. It needs its own _members cache because its methods belong to that
		/// class and not to JsonWebKey.
		/// </summary>
		[global::Android.Runtime.Register ("org/jose4j/jwk/JsonWebKey$Factory", DoNotGenerateAcw=true)]
		public unsafe class Factory : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwk/JsonWebKey$Factory", typeof (Factory));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

			protected override global::System.Type ThresholdType => _members.ManagedPeerType;

			/// <summary>
			/// Wraps an existing Java Factory object, with transfer saying who owns javaReference.
			/// </summary>
			protected Factory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey.Factory']/constructor[@name='JsonWebKey.Factory' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Factory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the JsonWebKey constructors, a handle that is already bound means the Java
				// object exists and nothing more is done.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// The argument pointer is null because the Java constructor signature ()V takes no
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey.Factory']/method[@name='newJwk' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("newJwk", "(Ljava/lang/String;)Lorg/jose4j/jwk/JsonWebKey;", "")]
			public static global::Org.Jose4j.Jwk.JsonWebKey? NewJwk (string? json)
			{
				// Builds a key from JSON text through the static Java newJwk(String). A Java
				// exception thrown there surfaces in managed code after the finally block has
				// deleted native_json.
				const string __id = "newJwk.(Ljava/lang/String;)Lorg/jose4j/jwk/JsonWebKey;";
				IntPtr native_json = global::Android.Runtime.JNIEnv.NewString (json);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_json);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// The result is typed as JsonWebKey. A Java null gives null.
					return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_json);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey.Factory']/method[@name='newJwk' and count(parameter)=1 and parameter[1][@type='java.security.Key']]"
			[Register ("newJwk", "(Ljava/security/Key;)Lorg/jose4j/jwk/JsonWebKey;", "")]
			public static global::Org.Jose4j.Jwk.JsonWebKey? NewJwk (global::Java.Security.IKey? key)
			{
				const string __id = "newJwk.(Ljava/security/Key;)Lorg/jose4j/jwk/JsonWebKey;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The key goes to Java by its existing handle, or as a JNI null, and is kept
					// alive in the finally block while Java uses it.
					__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (key);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey.Factory']/method[@name='newJwk' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
			[Register ("newJwk", "(Ljava/util/Map;)Lorg/jose4j/jwk/JsonWebKey;", "")]
			public static global::Org.Jose4j.Jwk.JsonWebKey? NewJwk (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
			{
				const string __id = "newJwk.(Ljava/util/Map;)Lorg/jose4j/jwk/JsonWebKey;";
				// The parameter map becomes a temporary Java map reference, which is deleted once
				// newJwk returns or throws.
				IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_params);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
					GC.KeepAlive (@params);
				}
			}
		}

		/// <summary>
		/// Wraps the Java enum JsonWebKey$OutputControlLevel. The class is sealed and its
		/// constructor is internal, so managed code cannot add new constants and only the runtime
		/// binds wrappers to existing ones.
		/// </summary>
		[global::Android.Runtime.Register ("org/jose4j/jwk/JsonWebKey$OutputControlLevel", DoNotGenerateAcw=true)]
		public sealed class OutputControlLevel : global::Java.Lang.Enum {
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwk/JsonWebKey$OutputControlLevel", typeof (OutputControlLevel));

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey.OutputControlLevel']/field[@name='INCLUDE_PRIVATE']"
			[Register ("INCLUDE_PRIVATE")]
			public static global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel IncludePrivate {
				get {
					const string __id = "INCLUDE_PRIVATE.Lorg/jose4j/jwk/JsonWebKey$OutputControlLevel;";

					// Every read fetches the static Java field again through JNI. Code that reads
					// a constant in a loop can keep the returned wrapper instead.
					IntPtr __v = _members.StaticFields.GetObjectValue (__id).Handle;
					return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel> (__v, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey.OutputControlLevel']/field[@name='INCLUDE_SYMMETRIC']"
			[Register ("INCLUDE_SYMMETRIC")]
			public static global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel IncludeSymmetric {
				get {
					const string __id = "INCLUDE_SYMMETRIC.Lorg/jose4j/jwk/JsonWebKey$OutputControlLevel;";

					IntPtr __v = _members.StaticFields.GetObjectValue (__id).Handle;
					return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel> (__v, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey.OutputControlLevel']/field[@name='PUBLIC_ONLY']"
			[Register ("PUBLIC_ONLY")]
			public static global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel PublicOnly {
				get {
					const string __id = "PUBLIC_ONLY.Lorg/jose4j/jwk/JsonWebKey$OutputControlLevel;";

					IntPtr __v = _members.StaticFields.GetObjectValue (__id).Handle;
					return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel> (__v, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

			protected override global::System.Type ThresholdType => _members.ManagedPeerType;

			internal OutputControlLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey.OutputControlLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lorg/jose4j/jwk/JsonWebKey$OutputControlLevel;", "")]
			public static unsafe global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel ValueOf (string? name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lorg/jose4j/jwk/JsonWebKey$OutputControlLevel;";
				// Java's valueOf matches names exactly. For example, "PUBLIC_ONLY" yields the
				// PublicOnly constant, while "PublicOnly" matches nothing and makes Java throw,
				// and that exception surfaces in managed code.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='JsonWebKey.OutputControlLevel']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lorg/jose4j/jwk/JsonWebKey$OutputControlLevel;", "")]
			public static unsafe global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel[] Values ()
			{
				const string __id = "values.()[Lorg/jose4j/jwk/JsonWebKey$OutputControlLevel;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed array of wrappers in the order that Java's values()
				// returns them, which for a Java enum is declaration order.
				return (global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel));
			}
		}
	}
}
