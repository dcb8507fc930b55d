/*
 * Binds the Java class org/jose4j/keys/EcKeyUtil so managed code can build EC keys, key pairs and
 * PEM text through it, and can also subclass it. Managed calls go through _members to the Java
 * methods, using virtual dispatch for instance members so a Java override is reached. For each
 * overridable member, the Register attribute names a static handler getter that supplies a cached
 * delegate to an n_ method. When Java calls such a member on a managed subclass, that n_ method
 * finds the managed peer and converts the arguments. It then runs the managed member and returns
 * its result as a new local reference.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Keys {
	[global::Android.Runtime.Register ("org/jose4j/keys/EcKeyUtil", DoNotGenerateAcw=true)]
	public class EcKeyUtil : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI class handle held by _members; JniPeerMembers, ThresholdClass and
		/// ThresholdType all read the same table.
		/// </summary>
		internal new static nint class_ref {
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
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an EcKeyUtil object that already exists in Java; transfer
		/// says whether this peer takes over the reference.
		/// </summary>
		protected EcKeyUtil (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared lookup table for the Java class, its constructors and its methods, used by every
		/// call in this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/keys/EcKeyUtil", typeof (EcKeyUtil));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.keys']/class[@name='EcKeyUtil']/constructor[@name='EcKeyUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EcKeyUtil ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound to a Java object, so the Java
			// constructor is not run a second time.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.keys']/class[@name='EcKeyUtil']/constructor[@name='EcKeyUtil' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.security.SecureRandom']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/security/SecureRandom;)V", "")]
		public unsafe EcKeyUtil (string? provider, global::Java.Security.SecureRandom? secureRandom)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the no-argument constructor: an already bound peer skips creating a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// provider becomes a Java string local reference, deleted in the finally block once
			// the constructor has run or failed.
			IntPtr native_provider = JNIEnv.NewString (provider);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_provider);
				// secureRandom is passed by its existing handle, or as Java null when it is null;
				// GC.KeepAlive in the finally block keeps it reachable through the call.
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) secureRandom) == null ? IntPtr.Zero : ((global::Java.Lang.Object) secureRandom).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/security/SecureRandom;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// SetHandle has already bound this peer to the object from StartCreateInstance;
				// FinishCreateInstance then runs the Java constructor with both arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/security/SecureRandom;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_provider);
				GC.KeepAlive (secureRandom);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.keys']/class[@name='EcKeyUtil']/field[@name='EC']"
		[global::Android.Runtime.Register ("EC")]
		public const string Ec = (string) "EC";

		/// <summary>
		/// Cached delegate for Java calls to isAvailable, created on first use by
		/// GetIsAvailableHandler and reused afterwards.
		/// </summary>
		static Delegate? cb_isAvailable;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys']/class[@name='EcKeyUtil']/method[@name='isAvailable' and count(parameter)=0]"
		public virtual unsafe bool IsAvailable {
			[global::Android.Runtime.Register ("isAvailable", "()Z", "GetIsAvailableHandler")]
			get {
				// Uses virtual dispatch, so a Java-side override of isAvailable is the one that
				// answers.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAvailable.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getKeyFactory on a managed subclass, created by
		/// GetGetKeyFactoryHandler.
		/// </summary>
		static Delegate? cb_getKeyFactory;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys']/class[@name='EcKeyUtil']/method[@name='getKeyFactory' and count(parameter)=0]"
		protected virtual unsafe global::Java.Security.KeyFactory KeyFactory {
			[global::Android.Runtime.Register ("getKeyFactory", "()Ljava/security/KeyFactory;", "GetGetKeyFactoryHandler")]
			get {
				// The returned local reference is wrapped as a KeyFactory peer and released by the
				// wrapper; the property is protected, so only subclasses and n_GetKeyFactory read
				// it.
				return global::Java.Lang.Object.GetObject<global::Java.Security.KeyFactory> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getKeyFactory.()Ljava/security/KeyFactory;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getKeyPairGenerator, filled lazily by
		/// GetGetKeyPairGeneratorHandler.
		/// </summary>
		static Delegate? cb_getKeyPairGenerator;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys']/class[@name='EcKeyUtil']/method[@name='getKeyPairGenerator' and count(parameter)=0]"
		protected virtual unsafe global::Java.Security.KeyPairGenerator KeyPairGenerator {
			[global::Android.Runtime.Register ("getKeyPairGenerator", "()Ljava/security/KeyPairGenerator;", "GetGetKeyPairGeneratorHandler")]
			get {
				// Same pattern as KeyFactory: virtual Java call, wrapped result, local reference
				// released through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Security.KeyPairGenerator> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getKeyPairGenerator.()Ljava/security/KeyPairGenerator;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys']/class[@name='EcKeyUtil']/method[@name='pemEncode' and count(parameter)=1 and parameter[1][@type='java.security.PublicKey']]"
		[global::Android.Runtime.Register ("pemEncode", "(Ljava/security/PublicKey;)Ljava/lang/String;", "")]
		public static unsafe string? PemEncode (global::Java.Security.IPublicKey? publicKey)
		{
			// Static, so no handler is registered and no subclass can override it; the call goes
			// through StaticMethods rather than InstanceMethods.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// publicKey is cast to Java.Lang.Object to reach its handle, or sent as Java null
				// when it is null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) publicKey) == null ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("pemEncode.(Ljava/security/PublicKey;)Ljava/lang/String;", __args);
				// Converts the returned Java string to a managed string and releases its local
				// reference; a zero handle gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (publicKey);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to fromPemEncoded, built by its handler getter on first
		/// use.
		/// </summary>
		static Delegate? cb_fromPemEncoded_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys']/class[@name='EcKeyUtil']/method[@name='fromPemEncoded' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromPemEncoded", "(Ljava/lang/String;)Ljava/security/PublicKey;", "GetFromPemEncoded_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Security.IPublicKey? FromPemEncoded (string? p0)
		{
			// p0 becomes a Java string local reference deleted in the finally block; no KeepAlive
			// is needed because no managed peer is passed.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("fromPemEncoded.(Ljava/lang/String;)Ljava/security/PublicKey;", this, __args);
				// The returned reference is wrapped as an IPublicKey peer and released; a zero
				// handle yields null.
				return global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to generateKeyPair, created lazily by its handler getter.
		/// </summary>
		static Delegate? cb_generateKeyPair_Ljava_security_spec_ECParameterSpec_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys']/class[@name='EcKeyUtil']/method[@name='generateKeyPair' and count(parameter)=1 and parameter[1][@type='java.security.spec.ECParameterSpec']]"
		[global::Android.Runtime.Register ("generateKeyPair", "(Ljava/security/spec/ECParameterSpec;)Ljava/security/KeyPair;", "GetGenerateKeyPair_Ljava_security_spec_ECParameterSpec_Handler")]
		public virtual unsafe global::Java.Security.KeyPair? GenerateKeyPair (global::Java.Security.Spec.ECParameterSpec? spec)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) spec) == null ? IntPtr.Zero : ((global::Java.Lang.Object) spec).Handle);
				// Virtual Java call with spec's handle, or null; the KeyPair result is wrapped and
				// its local reference released.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("generateKeyPair.(Ljava/security/spec/ECParameterSpec;)Ljava/security/KeyPair;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Security.KeyPair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (spec);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to privateKey on a managed subclass.
		/// </summary>
		static Delegate? cb_privateKey_Ljava_math_BigInteger_Ljava_security_spec_ECParameterSpec_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys']/class[@name='EcKeyUtil']/method[@name='privateKey' and count(parameter)=2 and parameter[1][@type='java.math.BigInteger'] and parameter[2][@type='java.security.spec.ECParameterSpec']]"
		[global::Android.Runtime.Register ("privateKey", "(Ljava/math/BigInteger;Ljava/security/spec/ECParameterSpec;)Ljava/security/interfaces/ECPrivateKey;", "GetPrivateKey_Ljava_math_BigInteger_Ljava_security_spec_ECParameterSpec_Handler")]
		public virtual unsafe global::Java.Security.Interfaces.IECPrivateKey? PrivateKey (global::Java.Math.BigInteger? d, global::Java.Security.Spec.ECParameterSpec? spec)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) d) == null ? IntPtr.Zero : ((global::Java.Lang.Object) d).Handle);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) spec) == null ? IntPtr.Zero : ((global::Java.Lang.Object) spec).Handle);
				// Both arguments are passed in the order given by the signature key: the
				// BigInteger d first, then spec.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("privateKey.(Ljava/math/BigInteger;Ljava/security/spec/ECParameterSpec;)Ljava/security/interfaces/ECPrivateKey;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Security.Interfaces.IECPrivateKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// d and spec stay reachable until Java returns, so neither handle can be released
				// mid-call.
				GC.KeepAlive (d);
				GC.KeepAlive (spec);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to publicKey, created on first use by its handler getter.
		/// </summary>
		static Delegate? cb_publicKey_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_security_spec_ECParameterSpec_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys']/class[@name='EcKeyUtil']/method[@name='publicKey' and count(parameter)=3 and parameter[1][@type='java.math.BigInteger'] and parameter[2][@type='java.math.BigInteger'] and parameter[3][@type='java.security.spec.ECParameterSpec']]"
		[global::Android.Runtime.Register ("publicKey", "(Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/security/spec/ECParameterSpec;)Ljava/security/interfaces/ECPublicKey;", "GetPublicKey_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_security_spec_ECParameterSpec_Handler")]
		public virtual unsafe global::Java.Security.Interfaces.IECPublicKey? PublicKey (global::Java.Math.BigInteger? x, global::Java.Math.BigInteger? y, global::Java.Security.Spec.ECParameterSpec? spec)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) x) == null ? IntPtr.Zero : ((global::Java.Lang.Object) x).Handle);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) y) == null ? IntPtr.Zero : ((global::Java.Lang.Object) y).Handle);
				__args [2] = new JniArgumentValue (((global::Java.Lang.Object?) spec) == null ? IntPtr.Zero : ((global::Java.Lang.Object) spec).Handle);
				// x, y and spec fill the three argument slots in signature order; swapping x and y
				// here would hand Java the coordinates reversed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("publicKey.(Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/security/spec/ECParameterSpec;)Ljava/security/interfaces/ECPublicKey;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Security.Interfaces.IECPublicKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each peer argument stays reachable until Java returns, so none of x, y or spec
				// is collected while its handle is in use.
				GC.KeepAlive (x);
				GC.KeepAlive (y);
				GC.KeepAlive (spec);
			}
		}

		/// <summary>
		/// Creates the delegate for n_IsAvailable once and caches it;
		/// JNINativeWrapper.CreateDelegate wraps it so a managed exception is passed to Java rather
		/// than escaping the native boundary.
		/// </summary>
		private static Delegate GetIsAvailableHandler ()
		{
			if (cb_isAvailable == null)
				cb_isAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAvailable);
			return cb_isAvailable;
		}

		/// <summary>
		/// Entry point for Java calls to isAvailable: finds the managed peer for native__this
		/// without taking over the reference, which Java still owns, and returns the managed
		/// property value.
		/// </summary>
		static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Keys.EcKeyUtil __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.EcKeyUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAvailable;
		}

		/// <summary>
		/// Creates the delegate for n_GetKeyFactory on first request and returns the cached one
		/// afterwards.
		/// </summary>
		private static Delegate GetGetKeyFactoryHandler ()
		{
			if (cb_getKeyFactory == null)
				cb_getKeyFactory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyFactory);
			return cb_getKeyFactory;
		}

		/// <summary>
		/// ToLocalJniHandle hands Java a new local reference to the managed result; a null
		/// KeyFactory becomes a zero handle.
		/// </summary>
		static IntPtr n_GetKeyFactory (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Keys.EcKeyUtil __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.EcKeyUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.KeyFactory);
		}

		/// <summary>
		/// Same lazy caching for the delegate behind getKeyPairGenerator callbacks.
		/// </summary>
		private static Delegate GetGetKeyPairGeneratorHandler ()
		{
			if (cb_getKeyPairGenerator == null)
				cb_getKeyPairGenerator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyPairGenerator);
			return cb_getKeyPairGenerator;
		}

		/// <summary>
		/// Reads the possibly overridden managed property and returns it to Java as a fresh local
		/// reference.
		/// </summary>
		static IntPtr n_GetKeyPairGenerator (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Keys.EcKeyUtil __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.EcKeyUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.KeyPairGenerator);
		}

		/// <summary>
		/// Lazily builds and caches the delegate that Java uses for fromPemEncoded callbacks.
		/// </summary>
		private static Delegate GetFromPemEncoded_Ljava_lang_String_Handler ()
		{
			if (cb_fromPemEncoded_Ljava_lang_String_ == null)
				cb_fromPemEncoded_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FromPemEncoded_Ljava_lang_String_);
			return cb_fromPemEncoded_Ljava_lang_String_;
		}

		/// <summary>
		/// Java still owns native_p0, so the string is read with DoNotTransfer before the possibly
		/// overridden FromPemEncoded runs.
		/// </summary>
		static IntPtr n_FromPemEncoded_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jose4j.Keys.EcKeyUtil __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.EcKeyUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FromPemEncoded (p0));
		}

		/// <summary>
		/// Lazily builds and caches the delegate for generateKeyPair callbacks.
		/// </summary>
		private static Delegate GetGenerateKeyPair_Ljava_security_spec_ECParameterSpec_Handler ()
		{
			if (cb_generateKeyPair_Ljava_security_spec_ECParameterSpec_ == null)
				cb_generateKeyPair_Ljava_security_spec_ECParameterSpec_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GenerateKeyPair_Ljava_security_spec_ECParameterSpec_);
			return cb_generateKeyPair_Ljava_security_spec_ECParameterSpec_;
		}

		/// <summary>
		/// Wraps native_spec without taking ownership, runs the managed GenerateKeyPair and returns
		/// its KeyPair as a new local reference.
		/// </summary>
		static IntPtr n_GenerateKeyPair_Ljava_security_spec_ECParameterSpec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_spec)
		{
			global::Org.Jose4j.Keys.EcKeyUtil __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.EcKeyUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Security.Spec.ECParameterSpec? spec = global::Java.Lang.Object.GetObject<global::Java.Security.Spec.ECParameterSpec> (native_spec, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GenerateKeyPair (spec));
		}

		/// <summary>
		/// Lazily builds and caches the delegate for privateKey callbacks.
		/// </summary>
		private static Delegate GetPrivateKey_Ljava_math_BigInteger_Ljava_security_spec_ECParameterSpec_Handler ()
		{
			if (cb_privateKey_Ljava_math_BigInteger_Ljava_security_spec_ECParameterSpec_ == null)
				cb_privateKey_Ljava_math_BigInteger_Ljava_security_spec_ECParameterSpec_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PrivateKey_Ljava_math_BigInteger_Ljava_security_spec_ECParameterSpec_);
			return cb_privateKey_Ljava_math_BigInteger_Ljava_security_spec_ECParameterSpec_;
		}

		/// <summary>
		/// Wraps native_d and native_spec without taking ownership, so Java's references stay valid
		/// after the managed PrivateKey returns.
		/// </summary>
		static IntPtr n_PrivateKey_Ljava_math_BigInteger_Ljava_security_spec_ECParameterSpec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_d, IntPtr native_spec)
		{
			global::Org.Jose4j.Keys.EcKeyUtil __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.EcKeyUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Math.BigInteger? d = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_d, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.Spec.ECParameterSpec? spec = global::Java.Lang.Object.GetObject<global::Java.Security.Spec.ECParameterSpec> (native_spec, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PrivateKey (d, spec));
		}

		/// <summary>
		/// Lazily builds and caches the delegate for publicKey callbacks.
		/// </summary>
		private static Delegate GetPublicKey_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_security_spec_ECParameterSpec_Handler ()
		{
			if (cb_publicKey_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_security_spec_ECParameterSpec_ == null)
				cb_publicKey_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_security_spec_ECParameterSpec_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_PublicKey_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_security_spec_ECParameterSpec_);
			return cb_publicKey_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_security_spec_ECParameterSpec_;
		}

		/// <summary>
		/// A Java call to publicKey(x, y, spec) on a managed subclass arrives here as jnienv, the
		/// object handle and three argument handles; each is wrapped without transfer, the managed
		/// override runs, and its result goes back as a new local reference.
		/// </summary>
		static IntPtr n_PublicKey_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_security_spec_ECParameterSpec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_x, IntPtr native_y, IntPtr native_spec)
		{
			global::Org.Jose4j.Keys.EcKeyUtil __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.EcKeyUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Math.BigInteger? x = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_x, JniHandleOwnership.DoNotTransfer);
			global::Java.Math.BigInteger? y = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_y, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.Spec.ECParameterSpec? spec = global::Java.Lang.Object.GetObject<global::Java.Security.Spec.ECParameterSpec> (native_spec, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PublicKey (x, y, spec));
		}

	}
}
