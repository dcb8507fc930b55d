/*
 * Lets .NET code use a Java public-key JSON Web Key class and its nested factory through JNI, in
 * both directions. Calls from .NET marshal their arguments into JNI values, invoke the Java member
 * named by its name-and-signature string through the static _members table, then wrap the returned
 * reference. Calls from Java into members that a managed subclass overrides go the other way: each
 * Register attribute names a Get…Handler method, which lazily builds and caches a delegate to a
 * static n_ callback, and that callback finds the managed peer and calls the managed member.
 * Constructors create the Java object only when this peer has no handle yet, and local JNI
 * references are released in finally blocks.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Security;
using Java.Security.Cert;
using Java.Util;
using System;
using System.Collections.Generic;
namespace Org.Jose4j.Jwk {
	/// <summary>
	/// <para>JSON Web Key representation of a public key.</para>
	/// </summary>
	/// <java-name>
	/// org/jose4j/jwk/PublicJsonWebKey
	/// </java-name>
	[global::Android.Runtime.Register ("org/jose4j/jwk/PublicJsonWebKey", DoNotGenerateAcw=true)]
	public abstract class PublicJsonWebKey : global::Org.Jose4j.Jwk.JsonWebKey {
		/// <java-name>
		/// X509_CERTIFICATE_CHAIN_PARAMETER
		/// </java-name>
		[global::Android.Runtime.Register ("X509_CERTIFICATE_CHAIN_PARAMETER")]
		public const string X509CertificateChainParameter = (string) "x5c";
		/// <java-name>
		/// X509_SHA256_THUMBPRINT_PARAMETER
		/// </java-name>
		[global::Android.Runtime.Register ("X509_SHA256_THUMBPRINT_PARAMETER")]
		public const string X509Sha256ThumbprintParameter = (string) "x5t#S256";
		/// <java-name>
		/// X509_THUMBPRINT_PARAMETER
		/// </java-name>
		[global::Android.Runtime.Register ("X509_THUMBPRINT_PARAMETER")]
		public const string X509ThumbprintParameter = (string) "x5t";
		/// <java-name>
		/// X509_URL_PARAMETER
		/// </java-name>
		[global::Android.Runtime.Register ("X509_URL_PARAMETER")]
		public const string X509UrlParameter = (string) "x5u";

		/// <java-name>
		/// fillPrivateTypeSpecificParams
		/// </java-name>
		[global::Android.Runtime.Register ("fillPrivateTypeSpecificParams", "(Ljava/util/Map;)V", "GetFillPrivateTypeSpecificParams_Ljava_util_Map_Handler")]
		protected abstract void FillPrivateTypeSpecificParams (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0);

		/// <java-name>
		/// fillPublicTypeSpecificParams
		/// </java-name>
		[global::Android.Runtime.Register ("fillPublicTypeSpecificParams", "(Ljava/util/Map;)V", "GetFillPublicTypeSpecificParams_Ljava_util_Map_Handler")]
		protected abstract void FillPublicTypeSpecificParams (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0);

		/// <summary>
		/// Reads and writes the Java instance field directly by its name and JNI type, so no Java
		/// getter or setter runs; a subclass override of such methods would be bypassed here.
		/// </summary>
		[global::Android.Runtime.Register ("jcaProvider")]
		protected string? JcaProvider {
			get {
				// The field read yields a local reference; TransferLocalRef lets GetString release
				// it after copying the characters into a .NET string.
				global::Java.Interop.JniObjectReference _ret = _members.InstanceFields.GetObjectValue ("jcaProvider.Ljava/lang/String;", this);
				return JNIEnv.GetString (_ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString makes a separate Java string holding a copy of the characters, so the
				// local reference it returns must be deleted once SetValue has stored it in the
				// field.
				IntPtr string_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("jcaProvider.Ljava/lang/String;", this, new JniObjectReference (string_value));
				} finally {
					// Runs even if SetValue throws, so an assignment never leaks a local
					// reference; the field keeps its own reference to the string, so deleting this
					// one does not clear it.
					JNIEnv.DeleteLocalRef (string_value);
				}
			}
		}

		/// <summary>
		/// Same direct field access as JcaProvider, but for a Java boolean ("Z"): no references are
		/// created, so nothing needs releasing.
		/// </summary>
		[global::Android.Runtime.Register ("writeOutPrivateKeyToJson")]
		protected bool WriteOutPrivateKeyToJson {
			get {
				return _members.InstanceFields.GetBooleanValue ("writeOutPrivateKeyToJson.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("writeOutPrivateKeyToJson.Z", this, value);
			}
		}

		/// <summary>
		/// Hides the base type's class_ref so that code in this class gets the JNI class handle of
		/// this Java class from its own _members table.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base type's member lookups at this class's table, so inherited helpers
		/// resolve methods against this Java class and not against an ancestor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the invoke helpers where this wrapper sits in the
		/// hierarchy; when the runtime type of this object is a managed subclass, those helpers
		/// call the Java method non-virtually, which keeps a base call from coming back into the
		/// managed override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass; it is compared against GetType() to choose
		/// between virtual and non-virtual Java calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; the ownership argument says whether this wrapper takes
		/// over the passed reference or only borrows it.
		/// </summary>
		protected PublicJsonWebKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(Ljava/security/PublicKey;)V", "")]
		protected unsafe PublicJsonWebKey (global::Java.Security.IPublicKey? publicKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object already exists for this peer, for example when
			// Java itself created it, so creating a second one here would leave one of them
			// unlinked.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot for the single constructor argument; the pointer is valid only
				// while this method runs, which covers both create calls below.
				JniArgumentValue* __start = stackalloc JniArgumentValue [1];
				// A null key becomes a null JNI reference. The cast assumes the key object is a
				// Java.Lang.Object; any other implementation of the interface throws
				// InvalidCastException here.
				__start [0] = new JniArgumentValue ((publicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				// GetType() is passed so that a managed subclass gets its own Java class
				// allocated, not this abstract one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/security/PublicKey;)V", GetType (), __start);
				// The handle has to be stored before FinishCreateInstance, which receives this
				// object and runs the Java constructor on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/security/PublicKey;)V", this, __start);
			} finally {
				// Only the raw handle went into the argument slot, so the managed wrapper is kept
				// reachable until the Java call has returned; otherwise it could be collected and
				// its reference released mid-call.
				GC.KeepAlive (publicKey);
			}
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(Ljava/util/Map;)V", "")]
		protected unsafe PublicJsonWebKey (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Builds a local Java Map reference for the dictionary, which has to be deleted once
			// the constructor call is done.
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __start = stackalloc JniArgumentValue [1];
				__start [0] = new JniArgumentValue (native_params);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;)V", GetType (), __start);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;)V", this, __start);
			} finally {
				// Deletes the local Map reference even when construction throws; the wrapper is
				// then kept alive the same way as the key in the key constructor.
				JNIEnv.DeleteLocalRef (native_params);
				GC.KeepAlive (@params);
			}
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(Ljava/util/Map;Ljava/lang/String;)V", "")]
		protected unsafe PublicJsonWebKey (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params, string? jcaProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Two local references are created before the try block, and both are deleted in the
			// finally block whatever happens during construction.
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			IntPtr native_jcaProvider = JNIEnv.NewString (jcaProvider);
			try {
				JniArgumentValue* __start = stackalloc JniArgumentValue [2];
				__start [0] = new JniArgumentValue (native_params);
				// Argument order must match the signature string: the map first, then the provider
				// string.
				__start [1] = new JniArgumentValue (native_jcaProvider);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;Ljava/lang/String;)V", GetType (), __start);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;Ljava/lang/String;)V", this, __start);
			} finally {
				JNIEnv.DeleteLocalRef (native_params);
				// The provider string needs no KeepAlive, because the Java string is an
				// independent copy of its characters.
				JNIEnv.DeleteLocalRef (native_jcaProvider);
				GC.KeepAlive (@params);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Holds the callback delegate once it is built; it is read only through the handler method
		/// named in the Register attribute, hence the unused-field warning is silenced.
		/// </summary>
		static Delegate? cb_getCertificateChain;
#pragma warning restore 0169
		/// <summary>
		/// Builds the delegate on first request and reuses it on later requests, so registering the
		/// native method does not allocate a new wrapper each time.
		/// </summary>
		static Delegate GetGetCertificateChainHandler ()
		{
			if (cb_getCertificateChain == null)
				cb_getCertificateChain = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCertificateChain);
			return cb_getCertificateChain;
		}

		/// <summary>
		/// Entered from Java when getCertificateChain runs on an object whose managed type
		/// overrides CertificateChain. The caller's reference is borrowed (DoNotTransfer), and the
		/// result goes back as a new local reference that the Java side then owns.
		/// </summary>
		static IntPtr n_GetCertificateChain (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwk.PublicJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.PublicJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Java.Security.Cert.X509Certificate>.ToLocalJniHandle (__this.CertificateChain);
		}

#pragma warning disable 0169
		static Delegate? cb_setCertificateChain_Ljava_util_List_;
#pragma warning restore 0169
		static Delegate GetSetCertificateChain_Ljava_util_List_Handler ()
		{
			if (cb_setCertificateChain_Ljava_util_List_ == null)
				cb_setCertificateChain_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCertificateChain_Ljava_util_List_);
			return cb_setCertificateChain_Ljava_util_List_;
		}

		/// <summary>
		/// The incoming list reference belongs to the Java caller, so it is wrapped without taking
		/// ownership before being passed to the managed setter.
		/// </summary>
		static void n_SetCertificateChain_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_certificateChain)
		{
			global::Org.Jose4j.Jwk.PublicJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.PublicJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Java.Security.Cert.X509Certificate>? certificateChain = global::Android.Runtime.JavaList<global::Java.Security.Cert.X509Certificate>.FromJniHandle (native_certificateChain, JniHandleOwnership.DoNotTransfer)!;
			__this.CertificateChain = certificateChain;
		}

		/// <summary>
		/// Virtual so a managed subclass can replace it; the callbacks above route Java calls of
		/// getCertificateChain and setCertificateChain to such an override.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Security.Cert.X509Certificate>? CertificateChain {
			/// <java-name>
			/// getCertificateChain
			/// </java-name>
			[Register ("getCertificateChain", "()Ljava/util/List;", "GetGetCertificateChainHandler")]
			get {
				const string __id = "getCertificateChain.()Ljava/util/List;";
				// No arguments, so null is passed for the argument pointer; the returned list
				// reference is taken over by the wrapper built on the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Java.Security.Cert.X509Certificate>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCertificateChain", "(Ljava/util/List;)V", "GetSetCertificateChain_Ljava_util_List_Handler")]
			set {
				// Copies the managed list into a fresh local Java List for the call; that
				// reference is deleted afterwards and the managed list is kept alive until the
				// call ends.
				IntPtr native_certificateChain = global::Android.Runtime.JavaList<global::Java.Security.Cert.X509Certificate>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_certificateChain);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCertificateChain.(Ljava/util/List;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_certificateChain);
					GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The leaf certificate is read-only, so it has only a getter callback and no setter pair.
		/// </summary>
		static Delegate? cb_getLeafCertificate;
#pragma warning restore 0169
		static Delegate GetGetLeafCertificateHandler ()
		{
			if (cb_getLeafCertificate == null)
				cb_getLeafCertificate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLeafCertificate);
			return cb_getLeafCertificate;
		}

		static IntPtr n_GetLeafCertificate (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwk.PublicJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.PublicJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference for the Java caller; a null certificate gives a null
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.LeafCertificate);
		}

		/// <summary>
		/// Like the chain, this asks the Java object, through virtual dispatch, for its value each
		/// time instead of caching anything on the managed side.
		/// </summary>
		public virtual unsafe global::Java.Security.Cert.X509Certificate? LeafCertificate {
			/// <java-name>
			/// getLeafCertificate
			/// </java-name>
			[Register ("getLeafCertificate", "()Ljava/security/cert/X509Certificate;", "GetGetLeafCertificateHandler")]
			get {
				const string __id = "getLeafCertificate.()Ljava/security/cert/X509Certificate;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef: the wrapper returned here takes over the local reference from
				// the call.
				return global::Java.Lang.Object.GetObject<global::Java.Security.Cert.X509Certificate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_getPrivateKey;
#pragma warning restore 0169
		static Delegate GetGetPrivateKeyHandler ()
		{
			if (cb_getPrivateKey == null)
				cb_getPrivateKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrivateKey);
			return cb_getPrivateKey;
		}

		static IntPtr n_GetPrivateKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwk.PublicJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.PublicJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed override's key back into a local reference that Java receives
			// as the method result.
			return JNIEnv.ToLocalJniHandle (__this.PrivateKey);
		}

#pragma warning disable 0169
		static Delegate? cb_setPrivateKey_Ljava_security_PrivateKey_;
#pragma warning restore 0169
		static Delegate GetSetPrivateKey_Ljava_security_PrivateKey_Handler ()
		{
			if (cb_setPrivateKey_Ljava_security_PrivateKey_ == null)
				cb_setPrivateKey_Ljava_security_PrivateKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPrivateKey_Ljava_security_PrivateKey_);
			return cb_setPrivateKey_Ljava_security_PrivateKey_;
		}

		static void n_SetPrivateKey_Ljava_security_PrivateKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_privateKey)
		{
			global::Org.Jose4j.Jwk.PublicJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.PublicJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java key without owning the caller's reference, then hands it to the
			// managed setter.
			global::Java.Security.IPrivateKey? privateKey = global::Java.Lang.Object.GetObject<global::Java.Security.IPrivateKey> (native_privateKey, JniHandleOwnership.DoNotTransfer)!;
			__this.PrivateKey = privateKey;
		}

		/// <summary>
		/// Virtual property backed by the Java getPrivateKey and setPrivateKey methods; both
		/// directions use the same two registered callbacks when a managed subclass overrides it.
		/// </summary>
		public virtual unsafe global::Java.Security.IPrivateKey? PrivateKey {
			/// <java-name>
			/// getPrivateKey
			/// </java-name>
			[Register ("getPrivateKey", "()Ljava/security/PrivateKey;", "GetGetPrivateKeyHandler")]
			get {
				const string __id = "getPrivateKey.()Ljava/security/PrivateKey;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Security.IPrivateKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPrivateKey", "(Ljava/security/PrivateKey;)V", "GetSetPrivateKey_Ljava_security_PrivateKey_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same cast as the key constructor: a non-null value must be a
					// Java.Lang.Object, and null is passed as a null JNI reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPrivateKey.(Ljava/security/PrivateKey;)V", this, __args);
				} finally {
					// Keeps the key wrapper reachable until Java has taken the reference it needs.
					GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		static Delegate? cb_getX509CertificateSha1Thumbprint;
#pragma warning restore 0169
		static Delegate GetGetX509CertificateSha1ThumbprintHandler ()
		{
			if (cb_getX509CertificateSha1Thumbprint == null)
				cb_getX509CertificateSha1Thumbprint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetX509CertificateSha1Thumbprint);
			return cb_getX509CertificateSha1Thumbprint;
		}

		static IntPtr n_GetX509CertificateSha1Thumbprint (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwk.PublicJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.PublicJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString copies the managed result into a new Java string, whose local reference
			// becomes the callback's return value.
			return JNIEnv.NewString (__this.X509CertificateSha1Thumbprint);
		}

#pragma warning disable 0169
		static Delegate? cb_setX509CertificateSha1Thumbprint_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate GetSetX509CertificateSha1Thumbprint_Ljava_lang_String_Handler ()
		{
			if (cb_setX509CertificateSha1Thumbprint_Ljava_lang_String_ == null)
				cb_setX509CertificateSha1Thumbprint_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetX509CertificateSha1Thumbprint_Ljava_lang_String_);
			return cb_setX509CertificateSha1Thumbprint_Ljava_lang_String_;
		}

		static void n_SetX509CertificateSha1Thumbprint_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_x5t)
		{
			global::Org.Jose4j.Jwk.PublicJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.PublicJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Java string is only read here; DoNotTransfer leaves its reference with
			// the Java caller.
			string? x5t = JNIEnv.GetString (native_x5t, JniHandleOwnership.DoNotTransfer)!;
			__this.X509CertificateSha1Thumbprint = x5t;
		}

		/// <summary>
		/// Parameterless thumbprint accessor; the overload taking a flag further down is a separate
		/// Java method with its own signature and callback.
		/// </summary>
		public virtual unsafe string? X509CertificateSha1Thumbprint {
			[Register ("getX509CertificateSha1Thumbprint", "()Ljava/lang/String;", "GetGetX509CertificateSha1ThumbprintHandler")]
			get {
				const string __id = "getX509CertificateSha1Thumbprint.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setX509CertificateSha1Thumbprint", "(Ljava/lang/String;)V", "GetSetX509CertificateSha1Thumbprint_Ljava_lang_String_Handler")]
			set {
				// The string is copied into a new Java string before the call, so the managed
				// value needs no KeepAlive; only the local reference is released in the finally
				// block.
				IntPtr native_x5t = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_x5t);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setX509CertificateSha1Thumbprint.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_x5t);
				}
			}
		}

#pragma warning disable 0169
		static Delegate? cb_getX509CertificateSha256Thumbprint;
#pragma warning restore 0169
		static Delegate GetGetX509CertificateSha256ThumbprintHandler ()
		{
			if (cb_getX509CertificateSha256Thumbprint == null)
				cb_getX509CertificateSha256Thumbprint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetX509CertificateSha256Thumbprint);
			return cb_getX509CertificateSha256Thumbprint;
		}

		static IntPtr n_GetX509CertificateSha256Thumbprint (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwk.PublicJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.PublicJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same pattern as the SHA-1 callback: the managed override's string is copied into a
			// new Java string and its local reference returned.
			return JNIEnv.NewString (__this.X509CertificateSha256Thumbprint);
		}

#pragma warning disable 0169
		static Delegate? cb_setX509CertificateSha256Thumbprint_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate GetSetX509CertificateSha256Thumbprint_Ljava_lang_String_Handler ()
		{
			if (cb_setX509CertificateSha256Thumbprint_Ljava_lang_String_ == null)
				cb_setX509CertificateSha256Thumbprint_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetX509CertificateSha256Thumbprint_Ljava_lang_String_);
			return cb_setX509CertificateSha256Thumbprint_Ljava_lang_String_;
		}

		static void n_SetX509CertificateSha256Thumbprint_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_x5tS2)
		{
			global::Org.Jose4j.Jwk.PublicJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.PublicJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java argument into a .NET string without taking the caller's reference,
			// then assigns it through the virtual setter.
			string? x5tS2 = JNIEnv.GetString (native_x5tS2, JniHandleOwnership.DoNotTransfer)!;
			__this.X509CertificateSha256Thumbprint = x5tS2;
		}

		/// <summary>
		/// The SHA-256 thumbprint property mirrors the SHA-1 one; only the Java method names
		/// differ, and they must match the Java class exactly or the method lookup fails at call
		/// time.
		/// </summary>
		public virtual unsafe string? X509CertificateSha256Thumbprint {
			[Register ("getX509CertificateSha256Thumbprint", "()Ljava/lang/String;", "GetGetX509CertificateSha256ThumbprintHandler")]
			get {
				const string __id = "getX509CertificateSha256Thumbprint.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setX509CertificateSha256Thumbprint", "(Ljava/lang/String;)V", "GetSetX509CertificateSha256Thumbprint_Ljava_lang_String_Handler")]
			set {
				// A null value turns into a null reference argument; deleting that reference in
				// the finally block is still done on the same path.
				IntPtr native_x5tS2 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_x5tS2);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setX509CertificateSha256Thumbprint.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_x5tS2);
				}
			}
		}

#pragma warning disable 0169
		static Delegate? cb_getX509Url;
#pragma warning restore 0169
		static Delegate GetGetX509UrlHandler ()
		{
			if (cb_getX509Url == null)
				cb_getX509Url = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetX509Url);
			return cb_getX509Url;
		}

		static IntPtr n_GetX509Url (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwk.PublicJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.PublicJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed override's URL as a new Java string reference for the caller.
			return JNIEnv.NewString (__this.X509Url);
		}

#pragma warning disable 0169
		static Delegate? cb_setX509Url_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate GetSetX509Url_Ljava_lang_String_Handler ()
		{
			if (cb_setX509Url_Ljava_lang_String_ == null)
				cb_setX509Url_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetX509Url_Ljava_lang_String_);
			return cb_setX509Url_Ljava_lang_String_;
		}

		static void n_SetX509Url_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_x5u)
		{
			global::Org.Jose4j.Jwk.PublicJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.PublicJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The JNI reference passed in by Java is borrowed, so it is read with DoNotTransfer
			// and not deleted here.
			string? x5u = JNIEnv.GetString (native_x5u, JniHandleOwnership.DoNotTransfer)!;
			__this.X509Url = x5u;
		}

		/// <summary>
		/// Each get or set crosses into Java; the value is not cached on the managed side, so two
		/// reads can see different values if Java code changes it in between.
		/// </summary>
		public virtual unsafe string? X509Url {
			[Register ("getX509Url", "()Ljava/lang/String;", "GetGetX509UrlHandler")]
			get {
				const string __id = "getX509Url.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setX509Url", "(Ljava/lang/String;)V", "GetSetX509Url_Ljava_lang_String_Handler")]
			set {
				// Creates the Java argument string, which lives only until the finally block
				// removes its local reference.
				IntPtr native_x5u = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_x5u);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setX509Url.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_x5u);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Holds the callback for the abstract FillPrivateTypeSpecificParams; Java reaches a
		/// managed subclass's implementation only through this delegate.
		/// </summary>
		static Delegate? cb_fillPrivateTypeSpecificParams_Ljava_util_Map_;
#pragma warning restore 0169
		static Delegate GetFillPrivateTypeSpecificParams_Ljava_util_Map_Handler ()
		{
			if (cb_fillPrivateTypeSpecificParams_Ljava_util_Map_ == null)
				cb_fillPrivateTypeSpecificParams_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FillPrivateTypeSpecificParams_Ljava_util_Map_);
			return cb_fillPrivateTypeSpecificParams_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the Java map argument without owning it and passes it to the subclass's
		/// implementation; there is no .NET-to-Java path for this member because it is abstract
		/// here.
		/// </summary>
		static void n_FillPrivateTypeSpecificParams_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jose4j.Jwk.PublicJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.PublicJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.FillPrivateTypeSpecificParams (p0);
		}

#pragma warning disable 0169
		static Delegate? cb_fillPublicTypeSpecificParams_Ljava_util_Map_;
#pragma warning restore 0169
		static Delegate GetFillPublicTypeSpecificParams_Ljava_util_Map_Handler ()
		{
			if (cb_fillPublicTypeSpecificParams_Ljava_util_Map_ == null)
				cb_fillPublicTypeSpecificParams_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FillPublicTypeSpecificParams_Ljava_util_Map_);
			return cb_fillPublicTypeSpecificParams_Ljava_util_Map_;
		}

		/// <summary>
		/// Same routing for the public-parameters variant: Java call, peer lookup, map wrapped as
		/// borrowed, then the abstract managed method.
		/// </summary>
		static void n_FillPublicTypeSpecificParams_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jose4j.Jwk.PublicJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.PublicJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.FillPublicTypeSpecificParams (p0);
		}

#pragma warning disable 0169
		static Delegate? cb_fillTypeSpecificParams_Ljava_util_Map_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_;
#pragma warning restore 0169
		static Delegate GetFillTypeSpecificParams_Ljava_util_Map_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_Handler ()
		{
			if (cb_fillTypeSpecificParams_Ljava_util_Map_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_ == null)
				cb_fillTypeSpecificParams_Ljava_util_Map_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FillTypeSpecificParams_Ljava_util_Map_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_);
			return cb_fillTypeSpecificParams_Ljava_util_Map_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_;
		}

		/// <summary>
		/// Receives two borrowed references, the map and the output level, and turns each into its
		/// managed wrapper before calling the virtual override.
		/// </summary>
		static void n_FillTypeSpecificParams_Ljava_util_Map_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_outputLevel)
		{
			global::Org.Jose4j.Jwk.PublicJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.PublicJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer)!;
			// The output level is looked up as a managed peer of the Java object that was passed,
			// without taking ownership of the reference.
			global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel? outputLevel = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel> (native_outputLevel, JniHandleOwnership.DoNotTransfer)!;
			__this.FillTypeSpecificParams (@params, outputLevel);
		}

		/// <java-name>
		/// fillTypeSpecificParams
		/// </java-name>
		[Register ("fillTypeSpecificParams", "(Ljava/util/Map;Lorg/jose4j/jwk/JsonWebKey$OutputControlLevel;)V", "GetFillTypeSpecificParams_Ljava_util_Map_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_Handler")]
		protected override unsafe void FillTypeSpecificParams (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params, global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel? outputLevel)
		{
			// Calls the Java implementation of fillTypeSpecificParams. When a managed subclass
			// overrides this and calls the base, the threshold check makes this a non-virtual
			// call, so it does not loop back into the override through the callback.
			const string __id = "fillTypeSpecificParams.(Ljava/util/Map;Lorg/jose4j/jwk/JsonWebKey$OutputControlLevel;)V";
			IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				// Two slots, in signature order: the map first, then the output level.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native__params);
				// A null output level is sent as a null reference; otherwise it must be a
				// Java.Lang.Object, as the cast requires.
				__args [1] = new JniArgumentValue ((outputLevel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) outputLevel).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the local Map reference made for the call, and keeps both managed
				// arguments reachable until Java has returned.
				JNIEnv.DeleteLocalRef (native__params);
				GC.KeepAlive (@params);
				GC.KeepAlive (outputLevel);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_getX509CertificateSha1Thumbprint_Z;
#pragma warning restore 0169
		static Delegate GetGetX509CertificateSha1Thumbprint_ZHandler ()
		{
			if (cb_getX509CertificateSha1Thumbprint_Z == null)
				cb_getX509CertificateSha1Thumbprint_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_GetX509CertificateSha1Thumbprint_Z);
			return cb_getX509CertificateSha1Thumbprint_Z;
		}

		/// <summary>
		/// The bool arrives as a JNI boolean value, so no references need managing; the string
		/// result goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetX509CertificateSha1Thumbprint_Z (IntPtr jnienv, IntPtr native__this, bool allowFallbackDeriveFromX5c)
		{
			global::Org.Jose4j.Jwk.PublicJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.PublicJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetX509CertificateSha1Thumbprint (allowFallbackDeriveFromX5c));
		}

		/// <java-name>
		/// getX509CertificateSha1Thumbprint
		/// </java-name>
		[Register ("getX509CertificateSha1Thumbprint", "(Z)Ljava/lang/String;", "GetGetX509CertificateSha1Thumbprint_ZHandler")]
		public virtual unsafe string? GetX509CertificateSha1Thumbprint (bool allowFallbackDeriveFromX5c)
		{
			// The flag is passed to Java unchanged; whatever the Java method does with it is
			// decided there, and this wrapper only marshals it and the string result.
			const string __id = "getX509CertificateSha1Thumbprint.(Z)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A bool fits directly in the argument slot, so nothing has to be deleted or kept
			// alive after the call.
			__args [0] = new JniArgumentValue (allowFallbackDeriveFromX5c);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate? cb_getX509CertificateSha256Thumbprint_Z;
#pragma warning restore 0169
		static Delegate GetGetX509CertificateSha256Thumbprint_ZHandler ()
		{
			if (cb_getX509CertificateSha256Thumbprint_Z == null)
				cb_getX509CertificateSha256Thumbprint_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_GetX509CertificateSha256Thumbprint_Z);
			return cb_getX509CertificateSha256Thumbprint_Z;
		}

		/// <summary>
		/// Same shape as the SHA-1 flag callback, calling the SHA-256 overload on the managed peer.
		/// </summary>
		static IntPtr n_GetX509CertificateSha256Thumbprint_Z (IntPtr jnienv, IntPtr native__this, bool allowFallbackDeriveFromX5c)
		{
			global::Org.Jose4j.Jwk.PublicJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.PublicJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetX509CertificateSha256Thumbprint (allowFallbackDeriveFromX5c));
		}

		/// <java-name>
		/// getX509CertificateSha256Thumbprint
		/// </java-name>
		[Register ("getX509CertificateSha256Thumbprint", "(Z)Ljava/lang/String;", "GetGetX509CertificateSha256Thumbprint_ZHandler")]
		public virtual unsafe string? GetX509CertificateSha256Thumbprint (bool allowFallbackDeriveFromX5c)
		{
			// Name plus "(Z)" signature selects the overload with a boolean parameter, distinct
			// from the parameterless getter behind the property.
			const string __id = "getX509CertificateSha256Thumbprint.(Z)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (allowFallbackDeriveFromX5c);
			// The returned string reference is taken over and released by GetString after
			// conversion.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate? cb_setCertificateChain_arrayLjava_security_cert_X509Certificate_;
#pragma warning restore 0169
		static Delegate GetSetCertificateChain_arrayLjava_security_cert_X509Certificate_Handler ()
		{
			if (cb_setCertificateChain_arrayLjava_security_cert_X509Certificate_ == null)
				cb_setCertificateChain_arrayLjava_security_cert_X509Certificate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCertificateChain_arrayLjava_security_cert_X509Certificate_);
			return cb_setCertificateChain_arrayLjava_security_cert_X509Certificate_;
		}

		/// <summary>
		/// Java passes an array; GetArray copies its elements into a new managed array, which the
		/// managed override then receives.
		/// </summary>
		static void n_SetCertificateChain_arrayLjava_security_cert_X509Certificate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_certificates)
		{
			global::Org.Jose4j.Jwk.PublicJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.PublicJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Security.Cert.X509Certificate[]? certificates = (global::Java.Security.Cert.X509Certificate[]?)JNIEnv.GetArray (native_certificates, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Security.Cert.X509Certificate));
			__this.SetCertificateChain (certificates!);
			// After the override returns, its array contents are copied back into the Java array,
			// so in-place changes made on the managed side show up for the Java caller. A null
			// array skips this step.
			if (certificates != null)
				JNIEnv.CopyArray (certificates, native_certificates);
		}

		/// <java-name>
		/// setCertificateChain
		/// </java-name>
		[Register ("setCertificateChain", "([Ljava/security/cert/X509Certificate;)V", "GetSetCertificateChain_arrayLjava_security_cert_X509Certificate_Handler")]
		public virtual unsafe void SetCertificateChain (params global::Java.Security.Cert.X509Certificate[]? certificates)
		{
			// Because of params, SetCertificateChain(a, b) arrives as a two-element array and a
			// call with no arguments as an empty one, while an explicit null stays null.
			const string __id = "setCertificateChain.([Ljava/security/cert/X509Certificate;)V";
			// NewArray makes a Java array holding the managed elements; the call works on this
			// copy, not on the managed array itself.
			IntPtr native_certificates = JNIEnv.NewArray (certificates);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_certificates);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (certificates != null) {
					// Copies the Java array back into the managed array, so element changes made
					// during the Java call become visible to the caller; only a non-null array has
					// a local reference to delete.
					JNIEnv.CopyArray (native_certificates, certificates);
					JNIEnv.DeleteLocalRef (native_certificates);
				}
				GC.KeepAlive (certificates);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_setWriteOutPrivateKeyToJson_Z;
#pragma warning restore 0169

		/// <summary>
		/// Marked obsolete like the method it wraps; inside an obsolete member, using another
		/// obsolete member raises no warning.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetSetWriteOutPrivateKeyToJson_ZHandler ()
		{
			if (cb_setWriteOutPrivateKeyToJson_Z == null)
				cb_setWriteOutPrivateKeyToJson_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetWriteOutPrivateKeyToJson_Z);
			return cb_setWriteOutPrivateKeyToJson_Z;
		}

		/// <summary>
		/// Routes Java calls of setWriteOutPrivateKeyToJson to a managed override of the deprecated
		/// method, passing the boolean through.
		/// </summary>
		[global::System.Obsolete]
		static void n_SetWriteOutPrivateKeyToJson_Z (IntPtr jnienv, IntPtr native__this, bool writeOutPrivateKeyToJson)
		{
			global::Org.Jose4j.Jwk.PublicJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.PublicJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetWriteOutPrivateKeyToJson (writeOutPrivateKeyToJson);
		}

		/// <summary>
		/// Deprecated. It calls the Java setter method, unlike the protected
		/// WriteOutPrivateKeyToJson property, which writes the field directly and skips that
		/// method.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("setWriteOutPrivateKeyToJson", "(Z)V", "GetSetWriteOutPrivateKeyToJson_ZHandler")]
		public virtual unsafe void SetWriteOutPrivateKeyToJson (bool writeOutPrivateKeyToJson)
		{
			const string __id = "setWriteOutPrivateKeyToJson.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (writeOutPrivateKeyToJson);
			// Virtual dispatch, so a Java or managed override of the setter runs instead of the
			// base implementation.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The single member table for this class, shared by every wrapper member and callback
		/// above; it resolves Java members by their name-and-signature strings, so those strings
		/// must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwk/PublicJsonWebKey", typeof (PublicJsonWebKey));

		/// <java-name>
		/// org/jose4j/jwk/PublicJsonWebKey$Factory
		/// </java-name>
		[global::Android.Runtime.Register ("org/jose4j/jwk/PublicJsonWebKey$Factory", DoNotGenerateAcw=true)]
		public class Factory : global::Java.Lang.Object {

			/// <summary>
			/// The nested factory keeps its own class handle and member table, separate from those
			/// of the outer class.
			/// </summary>
			internal new static IntPtr class_ref {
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
			/// Used when an existing Java factory object has to be wrapped instead of created.
			/// </summary>
			protected Factory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Factory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached to this peer, as with the
				// outer class's constructors.
				if (Handle != IntPtr.Zero)
					return;


				// No arguments, so null is passed for the argument pointer to both create calls.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Static call: no instance is involved, the JSON text is copied into a Java string,
			/// and the returned key is wrapped with ownership of its local reference.
			/// </summary>
			[global::Android.Runtime.Register ("newPublicJwk", "(Ljava/lang/String;)Lorg/jose4j/jwk/PublicJsonWebKey;", "")]
			public static unsafe global::Org.Jose4j.Jwk.PublicJsonWebKey? NewPublicJwk (string? json)
			{
				// This local reference is deleted in the finally block, whether the Java call
				// returns or throws.
				IntPtr native_json = JNIEnv.NewString (json);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_json);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("newPublicJwk.(Ljava/lang/String;)Lorg/jose4j/jwk/PublicJsonWebKey;", __args);
					return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.PublicJsonWebKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_json);
				}
			}

			/// <summary>
			/// Same as the one-argument overload plus a provider name, passed as a second Java
			/// string in signature order.
			/// </summary>
			[global::Android.Runtime.Register ("newPublicJwk", "(Ljava/lang/String;Ljava/lang/String;)Lorg/jose4j/jwk/PublicJsonWebKey;", "")]
			public static unsafe global::Org.Jose4j.Jwk.PublicJsonWebKey? NewPublicJwk (string? json, string? jcaProvider)
			{
				IntPtr native_json = JNIEnv.NewString (json);
				IntPtr native_jcaProvider = JNIEnv.NewString (jcaProvider);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_json);
					__args [1] = new JniArgumentValue (native_jcaProvider);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("newPublicJwk.(Ljava/lang/String;Ljava/lang/String;)Lorg/jose4j/jwk/PublicJsonWebKey;", __args);
					return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.PublicJsonWebKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_json);
					// Both temporary strings are deleted; neither needs KeepAlive, since Java
					// holds its own copies.
					JNIEnv.DeleteLocalRef (native_jcaProvider);
				}
			}

			/// <summary>
			/// Takes the general key interface, not the public-key one, and passes its handle after
			/// the same Java.Lang.Object cast as the constructors.
			/// </summary>
			[global::Android.Runtime.Register ("newPublicJwk", "(Ljava/security/Key;)Lorg/jose4j/jwk/PublicJsonWebKey;", "")]
			public static unsafe global::Org.Jose4j.Jwk.PublicJsonWebKey? NewPublicJwk (global::Java.Security.IKey? publicKey)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((publicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("newPublicJwk.(Ljava/security/Key;)Lorg/jose4j/jwk/PublicJsonWebKey;", __args);
					return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.PublicJsonWebKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (publicKey);
				}
			}

			[global::Android.Runtime.Register ("newPublicJwk", "(Ljava/util/Map;)Lorg/jose4j/jwk/PublicJsonWebKey;", "")]
			public static unsafe global::Org.Jose4j.Jwk.PublicJsonWebKey? NewPublicJwk (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params)
			{
				// The dictionary is turned into a local Java Map for the call and released
				// afterwards, with the managed dictionary kept alive until Java returns.
				IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_params);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("newPublicJwk.(Ljava/util/Map;)Lorg/jose4j/jwk/PublicJsonWebKey;", __args);
					return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.PublicJsonWebKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_params);
					GC.KeepAlive (@params);
				}
			}

			[global::Android.Runtime.Register ("newPublicJwk", "(Ljava/util/Map;Ljava/lang/String;)Lorg/jose4j/jwk/PublicJsonWebKey;", "")]
			public static unsafe global::Org.Jose4j.Jwk.PublicJsonWebKey? NewPublicJwk (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params, string? jcaProvider)
			{
				// Combines the map conversion and the provider string, so there are two local
				// references to release afterwards.
				IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
				IntPtr native_jcaProvider = JNIEnv.NewString (jcaProvider);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_params);
					__args [1] = new JniArgumentValue (native_jcaProvider);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("newPublicJwk.(Ljava/util/Map;Ljava/lang/String;)Lorg/jose4j/jwk/PublicJsonWebKey;", __args);
					// The result's static type is the abstract key class; the wrapper that comes
					// back is a managed peer found or created for the returned Java object.
					return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.PublicJsonWebKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_params);
					JNIEnv.DeleteLocalRef (native_jcaProvider);
					GC.KeepAlive (@params);
				}
			}

			/// <summary>
			/// The factory's own member table, used only by the factory's constructor and its
			/// static methods.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwk/PublicJsonWebKey$Factory", typeof (PublicJsonWebKey.Factory));
		}
	}
}
