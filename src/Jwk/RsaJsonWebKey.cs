/*
 * Exposes the Java class org.jose4j.jwk.RsaJsonWebKey to managed code by forwarding the public
 * constructors, property getters and protected methods to the Java object through JNI. Every Java
 * member is looked up through the shared _members table by its name and JNI signature.
 * Constructors create the Java peer and attach its handle to this wrapper. Getters call the Java
 * virtual method and turn the returned local reference into a managed string or wrapper. Each
 * overridable member also has a static n_ callback and a lazily cached delegate, named in its
 * Register attribute, so that Java calls reach a managed subclass override.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwk {
	/// <java-name>
	/// org/jose4j/jwk/RsaJsonWebKey
	/// </java-name>
	[global::Android.Runtime.Register ("org/jose4j/jwk/RsaJsonWebKey", DoNotGenerateAcw=true)]
	public class RsaJsonWebKey : global::Org.Jose4j.Jwk.PublicJsonWebKey {

		/// <summary>
		/// JNI class handle taken from the shared member table; new hides the base class's
		/// class_ref so code here resolves RsaJsonWebKey and not PublicJsonWebKey.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the inherited invocation helpers at this class's member table, so method IDs are
		/// resolved against RsaJsonWebKey.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Class handle and managed type that mark this class as the bound type, as opposed to a
		/// managed subclass, for the base object machinery.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object; transfer says
		/// whether this wrapper takes over that reference and must release it.
		/// </summary>
		protected RsaJsonWebKey (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJsonWebKey']/constructor[@name='RsaJsonWebKey' and count(parameter)=1 and parameter[1][@type='java.security.interfaces.RSAPublicKey']]"
		[Register (".ctor", "(Ljava/security/interfaces/RSAPublicKey;)V", "")]
		public unsafe RsaJsonWebKey (global::Java.Security.Interfaces.IRSAPublicKey publicKey) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, as when the object is activated from the Java
			// side, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null key is sent as a Java null reference; otherwise the cast to
				// Java.Lang.Object reads the JNI handle of the key's wrapper.
				__args [0] = new global::Java.Interop.JniArgumentValue ((publicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				// Allocates the Java object for the runtime type of this, so a managed subclass
				// gets a matching Java counterpart.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/security/interfaces/RSAPublicKey;)V", this.GetType (), __args);
				// Takes ownership of the new local reference before the Java constructor runs.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments used to allocate
				// the instance.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/security/interfaces/RSAPublicKey;)V", this, __args);
			} finally {
				// Keeps the managed key wrapper reachable until the Java call is done with its
				// handle.
				global::System.GC.KeepAlive (publicKey);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJsonWebKey']/constructor[@name='RsaJsonWebKey' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register (".ctor", "(Ljava/util/Map;)V", "")]
		public unsafe RsaJsonWebKey (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Turns the dictionary into a Java Map local reference that this constructor owns and
			// must delete in finally.
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);            try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_params);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;)V", this, __args);
			} finally {
					// Deleting the local reference releases only this frame's reference; it does
					// not free a Map the Java key still holds.
					JNIEnv.DeleteLocalRef (native_params);
				global::System.GC.KeepAlive (@params);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJsonWebKey']/constructor[@name='RsaJsonWebKey' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/util/Map;Ljava/lang/String;)V", "")]
		public unsafe RsaJsonWebKey (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params, string? jcaProvider) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both arguments become new local references; NewString copies the managed provider
			// name into a Java string.
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);            IntPtr native_jcaProvider = JNIEnv.NewString (jcaProvider);            try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_params);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_jcaProvider);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;Ljava/lang/String;)V", this, __args);
			} finally {
					JNIEnv.DeleteLocalRef (native_params);
					// Each local reference is deleted separately; the provider string needs no
					// KeepAlive because Java has its own copy.
					JNIEnv.DeleteLocalRef (native_jcaProvider);
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getKeyType, created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_getKeyType;
#pragma warning disable 0169
		/// <summary>
		/// Returns the callback named in the Register attribute of KeyType, used when a managed
		/// subclass overrides the property and Java must call into it.
		/// </summary>
		static Delegate GetGetKeyTypeHandler ()
		{
			cb_getKeyType ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyType);
			return cb_getKeyType;
		}

		/// <summary>
		/// Java entry point: finds the managed wrapper for the Java this without taking over its
		/// reference, reads KeyType through virtual dispatch so a subclass override runs, and
		/// returns the value as a new Java string.
		/// </summary>
		static IntPtr n_GetKeyType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.RsaJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.KeyType);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJsonWebKey']/method[@name='getKeyType' and count(parameter)=0]"
		public override unsafe string? KeyType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJsonWebKey']/method[@name='getKeyType' and count(parameter)=0]"
			[Register ("getKeyType", "()Ljava/lang/String;", "GetGetKeyTypeHandler")]
			get {
				// Method name plus JNI signature; _members uses this id to find the Java method.
				const string __id = "getKeyType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java string to a managed string and, with TransferLocalRef, deletes
				// the returned local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for the obsolete getRSAPublicKey getter, which is a separate Java method
		/// from getRsaPublicKey.
		/// </summary>
		static Delegate? cb_getRSAPublicKey;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetGetRSAPublicKeyHandler ()
		{
			cb_getRSAPublicKey ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRSAPublicKey);
			return cb_getRSAPublicKey;
		}

		[global::System.Obsolete]
		static IntPtr n_GetRSAPublicKey (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.RsaJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the key's Java object as the return value.
			return JNIEnv.ToLocalJniHandle (__this.RSAPublicKey);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJsonWebKey']/method[@name='getRSAPublicKey' and count(parameter)=0]"
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe global::Java.Security.Interfaces.IRSAPublicKey RSAPublicKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJsonWebKey']/method[@name='getRSAPublicKey' and count(parameter)=0]"
			[Register ("getRSAPublicKey", "()Ljava/security/interfaces/RSAPublicKey;", "GetGetRSAPublicKeyHandler")]
			get {
				const string __id = "getRSAPublicKey.()Ljava/security/interfaces/RSAPublicKey;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned reference as IRSAPublicKey and releases the local reference;
				// the null-forgiving operator only silences warnings, so a null Java result still
				// comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Security.Interfaces.IRSAPublicKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Callback cache for getRsaPrivateKey, filled on first request.
		/// </summary>
		static Delegate? cb_getRsaPrivateKey;
#pragma warning disable 0169
		static Delegate GetGetRsaPrivateKeyHandler ()
		{
			cb_getRsaPrivateKey ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRsaPrivateKey);
			return cb_getRsaPrivateKey;
		}

		static IntPtr n_GetRsaPrivateKey (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.RsaJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a local reference to the private key's Java object for Java to receive.
			return JNIEnv.ToLocalJniHandle (__this.RsaPrivateKey);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJsonWebKey']/method[@name='getRsaPrivateKey' and count(parameter)=0]"
		public virtual unsafe global::Java.Security.Interfaces.IRSAPrivateKey RsaPrivateKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJsonWebKey']/method[@name='getRsaPrivateKey' and count(parameter)=0]"
			[Register ("getRsaPrivateKey", "()Ljava/security/interfaces/RSAPrivateKey;", "GetGetRsaPrivateKeyHandler")]
			get {
				const string __id = "getRsaPrivateKey.()Ljava/security/interfaces/RSAPrivateKey;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same wrapping as the public key getters; a null Java result yields null despite
				// the non-null return type.
				return global::Java.Lang.Object.GetObject<global::Java.Security.Interfaces.IRSAPrivateKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Callback cache for getRsaPublicKey, distinct from the obsolete RSAPublicKey handler.
		/// </summary>
		static Delegate? cb_getRsaPublicKey;
#pragma warning disable 0169
		static Delegate GetGetRsaPublicKeyHandler ()
		{
			cb_getRsaPublicKey ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRsaPublicKey);
			return cb_getRsaPublicKey;
		}

		static IntPtr n_GetRsaPublicKey (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.RsaJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RsaPublicKey);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJsonWebKey']/method[@name='getRsaPublicKey' and count(parameter)=0]"
		public virtual unsafe global::Java.Security.Interfaces.IRSAPublicKey RsaPublicKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJsonWebKey']/method[@name='getRsaPublicKey' and count(parameter)=0]"
			[Register ("getRsaPublicKey", "()Ljava/security/interfaces/RSAPublicKey;", "GetGetRsaPublicKeyHandler")]
			get {
				const string __id = "getRsaPublicKey.()Ljava/security/interfaces/RSAPublicKey;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference and wraps it as IRSAPublicKey.
				return global::Java.Lang.Object.GetObject<global::Java.Security.Interfaces.IRSAPublicKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Callback cache for fillPrivateTypeSpecificParams, which has a Map argument and no return
		/// value.
		/// </summary>
		static Delegate? cb_fillPrivateTypeSpecificParams_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetFillPrivateTypeSpecificParams_Ljava_util_Map_Handler ()
		{
			cb_fillPrivateTypeSpecificParams_Ljava_util_Map_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FillPrivateTypeSpecificParams_Ljava_util_Map_);
			return cb_fillPrivateTypeSpecificParams_Ljava_util_Map_;
		}

		/// <summary>
		/// Java passes its own Map; FromJniHandle wraps it without taking over the reference, so a
		/// managed override writes into that Java Map and not into a copy.
		/// </summary>
		static void n_FillPrivateTypeSpecificParams_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.RsaJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			__this.FillPrivateTypeSpecificParams (@params);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJsonWebKey']/method[@name='fillPrivateTypeSpecificParams' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("fillPrivateTypeSpecificParams", "(Ljava/util/Map;)V", "GetFillPrivateTypeSpecificParams_Ljava_util_Map_Handler")]
		protected override unsafe void FillPrivateTypeSpecificParams (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params)
		{
			const string __id = "fillPrivateTypeSpecificParams.(Ljava/util/Map;)V";
			// Gives the Java method a Map local reference that stands for @params; this method
			// deletes it in finally.
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_params);
				// For an instance of a managed subclass, _members calls the RsaJsonWebKey
				// implementation non-virtually, so an override that calls base does not loop back
				// into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
					JNIEnv.DeleteLocalRef (native_params);
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Callback cache for fillPublicTypeSpecificParams, which mirrors the private variant.
		/// </summary>
		static Delegate? cb_fillPublicTypeSpecificParams_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetFillPublicTypeSpecificParams_Ljava_util_Map_Handler ()
		{
			cb_fillPublicTypeSpecificParams_Ljava_util_Map_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FillPublicTypeSpecificParams_Ljava_util_Map_);
			return cb_fillPublicTypeSpecificParams_Ljava_util_Map_;
		}

		/// <summary>
		/// Same routing as the private fill callback: Java's Map is wrapped in place and passed to
		/// the possibly overridden managed method.
		/// </summary>
		static void n_FillPublicTypeSpecificParams_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.RsaJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			__this.FillPublicTypeSpecificParams (@params);
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJsonWebKey']/method[@name='fillPublicTypeSpecificParams' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("fillPublicTypeSpecificParams", "(Ljava/util/Map;)V", "GetFillPublicTypeSpecificParams_Ljava_util_Map_Handler")]
		protected override unsafe void FillPublicTypeSpecificParams (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params)
		{
			const string __id = "fillPublicTypeSpecificParams.(Ljava/util/Map;)V";
			// Map local reference for the call, deleted in finally even if the Java method throws.
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);            try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_params);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
					JNIEnv.DeleteLocalRef (native_params);
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Callback cache for produceThumbprintHashInput, which takes no arguments and returns a
		/// string.
		/// </summary>
		static Delegate? cb_produceThumbprintHashInput;
#pragma warning disable 0169
		static Delegate GetProduceThumbprintHashInputHandler ()
		{
			cb_produceThumbprintHashInput ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ProduceThumbprintHashInput);
			return cb_produceThumbprintHashInput;
		}

		/// <summary>
		/// Java entry point; the managed result becomes a new Java string that Java receives as the
		/// return value.
		/// </summary>
		static IntPtr n_ProduceThumbprintHashInput (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.RsaJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ProduceThumbprintHashInput ());
		}
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJsonWebKey']/method[@name='produceThumbprintHashInput' and count(parameter)=0]"
		[Register ("produceThumbprintHashInput", "()Ljava/lang/String;", "GetProduceThumbprintHashInputHandler")]
		protected override unsafe string? ProduceThumbprintHashInput ()
		{
			const string __id = "produceThumbprintHashInput.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the Java result to a managed string and releases its local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJsonWebKey']/field[@name='EXPONENT_MEMBER_NAME']"
		[Register ("EXPONENT_MEMBER_NAME")]
		public const string ExponentMemberName = "e";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJsonWebKey']/field[@name='FACTOR_CRT_COEFFICIENT']"
		[Register ("FACTOR_CRT_COEFFICIENT")]
		public const string FactorCrtCoefficient = "t";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJsonWebKey']/field[@name='FACTOR_CRT_EXPONENT_OTHER_MEMBER_NAME']"
		[Register ("FACTOR_CRT_EXPONENT_OTHER_MEMBER_NAME")]
		public const string FactorCrtExponentOtherMemberName = "d";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJsonWebKey']/field[@name='FIRST_CRT_COEFFICIENT_MEMBER_NAME']"
		[Register ("FIRST_CRT_COEFFICIENT_MEMBER_NAME")]
		public const string FirstCrtCoefficientMemberName = "qi";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJsonWebKey']/field[@name='FIRST_FACTOR_CRT_EXPONENT_MEMBER_NAME']"
		[Register ("FIRST_FACTOR_CRT_EXPONENT_MEMBER_NAME")]
		public const string FirstFactorCrtExponentMemberName = "dp";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJsonWebKey']/field[@name='FIRST_PRIME_FACTOR_MEMBER_NAME']"
		[Register ("FIRST_PRIME_FACTOR_MEMBER_NAME")]
		public const string FirstPrimeFactorMemberName = "p";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJsonWebKey']/field[@name='MODULUS_MEMBER_NAME']"
		[Register ("MODULUS_MEMBER_NAME")]
		public const string ModulusMemberName = "n";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJsonWebKey']/field[@name='OTHER_PRIMES_INFO_MEMBER_NAME']"
		[Register ("OTHER_PRIMES_INFO_MEMBER_NAME")]
		public const string OtherPrimesInfoMemberName = "oth";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJsonWebKey']/field[@name='PRIME_FACTOR_OTHER_MEMBER_NAME']"
		[Register ("PRIME_FACTOR_OTHER_MEMBER_NAME")]
		public const string PrimeFactorOtherMemberName = "r";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJsonWebKey']/field[@name='PRIVATE_EXPONENT_MEMBER_NAME']"
		[Register ("PRIVATE_EXPONENT_MEMBER_NAME")]
		public const string PrivateExponentMemberName = "d";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJsonWebKey']/field[@name='SECOND_FACTOR_CRT_EXPONENT_MEMBER_NAME']"
		[Register ("SECOND_FACTOR_CRT_EXPONENT_MEMBER_NAME")]
		public const string SecondFactorCrtExponentMemberName = "dq";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='RsaJsonWebKey']/field[@name='SECOND_PRIME_FACTOR_MEMBER_NAME']"
		[Register ("SECOND_PRIME_FACTOR_MEMBER_NAME")]
		public const string SecondPrimeFactorMemberName = "q";

		/// <summary>
		/// Shared member table that every constructor, property and method of this class above uses
		/// to look up its Java counterpart by name and signature.
		/// </summary>
		private static  readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwk/RsaJsonWebKey", typeof (RsaJsonWebKey));
	}
}
#pragma warning restore 1591
