/*
 * Exposes the Java RSA key helper registered as org/jose4j/keys/RsaKeyUtil to managed code.
 * Callers can build RSA public and private keys from BigInteger parts or from an
 * RSAPrivateKeySpec, generate key pairs, and convert public keys to and from PEM text. Each public
 * member converts its arguments to JNI values, invokes the matching Java method through the shared
 * _members table with a name-plus-signature id, and wraps the returned reference in a managed
 * peer. The reverse path runs when Java calls one of these virtual methods on an object whose
 * managed type overrides it: the runtime asks a Get...Handler method for a cached delegate, and
 * the n_ callback finds the managed peer and calls the virtual member. Instance members pass this
 * object's Handle, so the object must come from a constructor here or be wrapped from an existing
 * Java reference before use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Keys
{
	/// <summary>
	/// Binds this managed type to the named Java class. DoNotGenerateAcw tells the build not to
	/// emit a Java wrapper class for it, because the Java class already exists and is only being
	/// mirrored here.
	/// </summary>
	[global::Android.Runtime.Register ("org/jose4j/keys/RsaKeyUtil", DoNotGenerateAcw=true)]
	public class RsaKeyUtil : global::Java.Lang.Object {

		/// <summary>
		/// A compile-time copy of the Java constant. Reading it is inlined by the C# compiler and
		/// never crosses JNI, so it stays equal to the Java value only as long as both literals
		/// match.
		/// </summary>
		[global::Android.Runtime.Register ("RSA")]
		public const string Rsa = (string) "RSA";

		/// <summary>
		/// Hides the base member with `new` and returns the JNI class reference resolved by
		/// _members for the registered class name, for code that needs the raw class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object the member table for this class, so lookups made by
			// inherited plumbing resolve against org/jose4j/keys/RsaKeyUtil rather than
			// java/lang/Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType below, tells the base class which Java class and which
			// managed type this binding stands for. The runtime compares them with the actual
			// object to decide how a call is dispatched.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance instead of creating one. The runtime uses it when
		/// GetObject needs a managed peer for a reference that came from Java. The transfer value
		/// says whether the new wrapper takes over the JNI reference or copies it.
		/// </summary>
		protected RsaKeyUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the marshalling delegate once it has been built. It is created on first request
		/// and reused, so repeated registrations do not allocate a new wrapper.
		/// </summary>
		static Delegate? cb_isAvailable;
		/// <summary>
		/// Named in the Register attribute on the IsAvailable getter. The runtime calls it when a
		/// managed subclass overrides that member, so that Java calls to isAvailable() land in
		/// n_IsAvailable. The _JniMarshal_PP_Z cast fixes the native shape: two pointers in,
		/// boolean out.
		/// </summary>
		static Delegate GetIsAvailableHandler ()
		{
			if (cb_isAvailable == null)
				cb_isAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAvailable);
			return cb_isAvailable;
		}

		/// <summary>
		/// Runs when Java invokes isAvailable() on an object with a managed override. native__this
		/// is a reference owned by the JNI caller, hence DoNotTransfer, and the `!` assumes a peer
		/// exists for it. The call goes through the virtual property, so the override's result is
		/// what Java receives.
		/// </summary>
		static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Keys.RsaKeyUtil __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.RsaKeyUtil> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAvailable;
		}

		static Delegate? cb_getKeyFactory;
		static Delegate GetGetKeyFactoryHandler ()
		{
			// Same lazy caching as the other handler fields, here for getKeyFactory. The _PP_L
			// shape returns an object reference.
			if (cb_getKeyFactory == null)
				cb_getKeyFactory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyFactory);
			return cb_getKeyFactory;
		}

		static IntPtr n_GetKeyFactory (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer as in n_IsAvailable, then reads the protected virtual
			// property so a subclass can supply its own KeyFactory.
			global::Org.Jose4j.Keys.RsaKeyUtil __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.RsaKeyUtil> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed result into a new JNI local reference that the Java caller
			// receives as the method's return value.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.KeyFactory);
		}

		static Delegate? cb_getKeyPairGenerator;
		static Delegate GetGetKeyPairGeneratorHandler ()
		{
			// Caches the callback for getKeyPairGenerator, mirroring the KeyFactory pair above.
			if (cb_getKeyPairGenerator == null)
				cb_getKeyPairGenerator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyPairGenerator);
			return cb_getKeyPairGenerator;
		}

		static IntPtr n_GetKeyPairGenerator (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Keys.RsaKeyUtil __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.RsaKeyUtil> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the possibly overridden generator to Java as a fresh local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.KeyPairGenerator);
		}

		static Delegate? cb_fromPemEncoded_Ljava_lang_String_;
		static Delegate GetFromPemEncoded_Ljava_lang_String_Handler ()
		{
			// The _PPL_L shape adds one object argument, the PEM string.
			if (cb_fromPemEncoded_Ljava_lang_String_ == null)
				cb_fromPemEncoded_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FromPemEncoded_Ljava_lang_String_);
			return cb_fromPemEncoded_Ljava_lang_String_;
		}

		static IntPtr n_FromPemEncoded_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jose4j.Keys.RsaKeyUtil __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.RsaKeyUtil> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string without taking ownership of native_p0,
			// which still belongs to the JNI caller.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual FromPemEncoded, so an override handles the text. The
			// resulting public key is handed back to Java on the next line.
			var __ret = __this.FromPemEncoded (p0);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		static Delegate? cb_generateKeyPair_I;
		static Delegate GetGenerateKeyPair_IHandler ()
		{
			// The _PPI_L shape passes the key size as a plain int, so no conversion is needed
			// before the call.
			if (cb_generateKeyPair_I == null)
				cb_generateKeyPair_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GenerateKeyPair_I);
			return cb_generateKeyPair_I;
		}

		/// <summary>
		/// bits arrives as a JNI int and is forwarded unchanged to the virtual GenerateKeyPair.
		/// </summary>
		static IntPtr n_GenerateKeyPair_I (IntPtr jnienv, IntPtr native__this, int bits)
		{
			global::Org.Jose4j.Keys.RsaKeyUtil __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.RsaKeyUtil> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.GenerateKeyPair (bits);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		static Delegate? cb_getRsaPrivateKey_Ljava_security_spec_RSAPrivateKeySpec_;
		static Delegate GetGetRsaPrivateKey_Ljava_security_spec_RSAPrivateKeySpec_Handler ()
		{
			// Caches the callback for getRsaPrivateKey(RSAPrivateKeySpec).
			if (cb_getRsaPrivateKey_Ljava_security_spec_RSAPrivateKeySpec_ == null)
				cb_getRsaPrivateKey_Ljava_security_spec_RSAPrivateKeySpec_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetRsaPrivateKey_Ljava_security_spec_RSAPrivateKeySpec_);
			return cb_getRsaPrivateKey_Ljava_security_spec_RSAPrivateKeySpec_;
		}

		static IntPtr n_GetRsaPrivateKey_Ljava_security_spec_RSAPrivateKeySpec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keySpec)
		{
			global::Org.Jose4j.Keys.RsaKeyUtil __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.RsaKeyUtil> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming spec reference in a managed peer without taking ownership. The
			// result is nullable, so an override may receive null.
			global::Java.Security.Spec.RSAPrivateKeySpec? keySpec = global::Java.Lang.Object.GetObject<global::Java.Security.Spec.RSAPrivateKeySpec> (native_keySpec, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var __ret = __this.GetRsaPrivateKey (keySpec);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		static Delegate? cb_privateKey_Ljava_math_BigInteger_Ljava_math_BigInteger_;
		static Delegate GetPrivateKey_Ljava_math_BigInteger_Ljava_math_BigInteger_Handler ()
		{
			// The _PPLL_L shape matches the two-argument privateKey overload. The eight-argument
			// overload below uses a separate cache and handler, so the two are never confused.
			if (cb_privateKey_Ljava_math_BigInteger_Ljava_math_BigInteger_ == null)
				cb_privateKey_Ljava_math_BigInteger_Ljava_math_BigInteger_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PrivateKey_Ljava_math_BigInteger_Ljava_math_BigInteger_);
			return cb_privateKey_Ljava_math_BigInteger_Ljava_math_BigInteger_;
		}

		static IntPtr n_PrivateKey_Ljava_math_BigInteger_Ljava_math_BigInteger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_modulus, IntPtr native_privateExponent)
		{
			global::Org.Jose4j.Keys.RsaKeyUtil __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.RsaKeyUtil> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Modulus and private exponent are wrapped in the same order as the Java signature.
			// Both are BigInteger, so a swap here would still compile but would build the wrong
			// key.
			global::Java.Math.BigInteger? modulus = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_modulus, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Math.BigInteger? privateExponent = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_privateExponent, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var __ret = __this.PrivateKey (modulus, privateExponent);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		static Delegate? cb_privateKey_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_;
		static Delegate GetPrivateKey_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Handler ()
		{
			// Caches the callback for the eight-argument privateKey overload with the CRT parts.
			// Its delegate shape carries eight object arguments.
			if (cb_privateKey_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_ == null)
				cb_privateKey_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLLLL_L) n_PrivateKey_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_);
			return cb_privateKey_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_;
		}

		/// <summary>
		/// Receives the eight CRT values in Java signature order: modulus, public exponent, private
		/// exponent, the two primes, the two prime exponents, then the coefficient.
		/// </summary>
		static IntPtr n_PrivateKey_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_modulus, IntPtr native_publicExponent, IntPtr native_privateExponent, IntPtr native_primeP, IntPtr native_primeQ, IntPtr native_primeExponentP, IntPtr native_primeExponentQ, IntPtr native_crtCoefficient)
		{
			global::Org.Jose4j.Keys.RsaKeyUtil __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.RsaKeyUtil> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Each BigInteger is wrapped with DoNotTransfer because the references belong to the
			// JNI caller. Any null reference becomes a null argument to the override.
			global::Java.Math.BigInteger? modulus = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_modulus, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Math.BigInteger? publicExponent = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_publicExponent, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Math.BigInteger? privateExponent = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_privateExponent, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Math.BigInteger? primeP = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_primeP, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Math.BigInteger? primeQ = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_primeQ, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Math.BigInteger? primeExponentP = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_primeExponentP, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Math.BigInteger? primeExponentQ = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_primeExponentQ, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Math.BigInteger? crtCoefficient = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_crtCoefficient, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Argument order here must match both the Java signature and the managed overload,
			// since all eight share one type.
			var __ret = __this.PrivateKey (modulus, publicExponent, privateExponent, primeP, primeQ, primeExponentP, primeExponentQ, crtCoefficient);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		static Delegate? cb_publicKey_Ljava_math_BigInteger_Ljava_math_BigInteger_;
		static Delegate GetPublicKey_Ljava_math_BigInteger_Ljava_math_BigInteger_Handler ()
		{
			// Caches the callback for publicKey(modulus, publicExponent).
			if (cb_publicKey_Ljava_math_BigInteger_Ljava_math_BigInteger_ == null)
				cb_publicKey_Ljava_math_BigInteger_Ljava_math_BigInteger_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PublicKey_Ljava_math_BigInteger_Ljava_math_BigInteger_);
			return cb_publicKey_Ljava_math_BigInteger_Ljava_math_BigInteger_;
		}

		static IntPtr n_PublicKey_Ljava_math_BigInteger_Ljava_math_BigInteger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_modulus, IntPtr native_publicExponent)
		{
			global::Org.Jose4j.Keys.RsaKeyUtil __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.RsaKeyUtil> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the two numbers in signature order, modulus first, before calling the virtual
			// PublicKey.
			global::Java.Math.BigInteger? modulus = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_modulus, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Math.BigInteger? publicExponent = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_publicExponent, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var __ret = __this.PublicKey (modulus, publicExponent);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// The single member table for this class, keyed by the JNI class name. Every __id string
		/// below is looked up through it, so that name must match the Java class exactly or method
		/// resolution fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/keys/RsaKeyUtil", typeof (RsaKeyUtil));
		// Read only property from field [Lorg/jose4j/keys/RsaKeyUtil;.Lorg/jose4j/keys/RsaKeyUtil;
		public virtual unsafe bool IsAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys']/class[@name='RsaKeyUtil']/method[@name='isAvailable' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isAvailable", "()Z", "GetIsAvailableHandler")]
			get {
				// The id format is method name, a dot, then the JNI signature. "()Z" means no
				// parameters and a boolean result.
				const string __id = "isAvailable.()Z";
				// InvokeVirtualBooleanMethod is given null for the argument buffer because the
				// method takes no parameters. The call is virtual, so a Java subclass's
				// isAvailable is the one that runs.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Read only protected property from field [Lorg/jose4j/keys/RsaKeyUtil;.Ljava/security/KeyFactory;
		protected virtual unsafe global::Java.Security.KeyFactory? KeyFactory {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys']/class[@name='RsaKeyUtil']/method[@name='getKeyFactory' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getKeyFactory", "()Ljava/security/KeyFactory;", "GetGetKeyFactoryHandler")]
			get {
				// The signature declares no parameters and a java.security.KeyFactory return
				// value.
				const string __id = "getKeyFactory.()Ljava/security/KeyFactory;";
				// TransferLocalRef makes the wrapper take over, and then release, the local
				// reference the call returned. The `!` only silences the nullable warning; the
				// declared type still allows null.
				return global::Java.Lang.Object.GetObject<global::Java.Security.KeyFactory> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Read only protected property from field [Lorg/jose4j/keys/RsaKeyUtil;.Ljava/security/KeyPairGenerator;
		protected virtual unsafe global::Java.Security.KeyPairGenerator? KeyPairGenerator {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys']/class[@name='RsaKeyUtil']/method[@name='getKeyPairGenerator' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getKeyPairGenerator", "()Ljava/security/KeyPairGenerator;", "GetGetKeyPairGeneratorHandler")]
			get {
				// Same pattern as KeyFactory, for the KeyPairGenerator held by the Java object.
				const string __id = "getKeyPairGenerator.()Ljava/security/KeyPairGenerator;";
				// Ownership of the returned local reference passes to the managed wrapper, so
				// nothing is left to delete here.
				return global::Java.Lang.Object.GetObject<global::Java.Security.KeyPairGenerator> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Binds the no-argument Java constructor. The empty connector means there is no callback
		/// for Java to reach back into.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe RsaKeyUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance was already attached before this body ran,
			// for example while the runtime activates a managed subclass from Java. Going on would
			// create a second Java object and orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() lets the peer system handle managed subclasses of this binding,
			// which map to a different Java class than the declared one.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is attached before FinishCreateInstance, so if the Java constructor calls
			// back into overridden methods, the runtime can already find this managed peer.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.keys']/class[@name='RsaKeyUtil']/constructor[@name='RsaKeyUtil' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.security.SecureRandom']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/security/SecureRandom;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006", Justification = "Naming was fixed prior to stabilization and removal of \"Obsolete\" properties.")]
		public unsafe RsaKeyUtil (string? provider, global::Java.Security.SecureRandom? secureRandom) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the default constructor when a Java instance is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a JNI local reference for the provider name. It is released in the finally
			// block whether construction succeeds or throws.
			IntPtr native_provider = JNIEnv.NewString (provider);
			const string __id = "(Ljava/lang/String;Ljava/security/SecureRandom;)V";
			try {
				// Builds a two-slot argument buffer on the stack, in the order of the Java
				// signature: provider string, then SecureRandom.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_provider);
				// A null SecureRandom is sent as a null Java reference, so the Java constructor
				// decides how to handle it.
				__args [1] = new JniArgumentValue ((secureRandom == null) ? IntPtr.Zero : ((global::Java.Lang.Object) secureRandom).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Releases the provider string's local reference. Without this, repeated
				// construction inside a long native frame would pile up local references.
				JNIEnv.DeleteLocalRef (native_provider);
				// Only the raw handle of secureRandom was passed to Java, so this keeps the
				// managed wrapper, and the reference it owns, alive until the constructor call has
				// returned.
				GC.KeepAlive (secureRandom);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys']/class[@name='RsaKeyUtil']/method[@name='fromPemEncoded' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromPemEncoded", "(Ljava/lang/String;)Ljava/security/PublicKey;", "GetFromPemEncoded_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Security.IPublicKey? FromPemEncoded (string? p0)
		{
			// Turns the PEM text into a Java string local reference, which is deleted in the
			// finally block after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "fromPemEncoded.(Ljava/lang/String;)Ljava/security/PublicKey;";
				// Invokes fromPemEncoded virtually on this object. Any Java exception it raises
				// surfaces here as a managed exception, and the finally block still runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is typed as the IPublicKey interface. TransferLocalRef gives the
				// returned reference to the wrapper, and a null reference yields null.
				return global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys']/class[@name='RsaKeyUtil']/method[@name='generateKeyPair' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("generateKeyPair", "(I)Ljava/security/KeyPair;", "GetGenerateKeyPair_IHandler")]
		public virtual unsafe global::Java.Security.KeyPair? GenerateKeyPair (int bits)
		{
			// An int argument needs no JNI reference, so unlike the other methods there is nothing
			// to release and no finally block.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (bits);
			const string __id = "generateKeyPair.(I)Ljava/security/KeyPair;";
			// Java's generateKeyPair receives bits unchanged. Which sizes are accepted is decided
			// entirely on the Java side.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned KeyPair and takes ownership of its local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Security.KeyPair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys']/class[@name='RsaKeyUtil']/method[@name='getRsaPrivateKey' and count(parameter)=1 and parameter[1][@type='java.security.spec.RSAPrivateKeySpec']]"
		[Register ("getRsaPrivateKey", "(Ljava/security/spec/RSAPrivateKeySpec;)Ljava/security/interfaces/RSAPrivateKey;", "GetGetRsaPrivateKey_Ljava_security_spec_RSAPrivateKeySpec_Handler")]
		public virtual unsafe global::Java.Security.Interfaces.IRSAPrivateKey? GetRsaPrivateKey (global::Java.Security.Spec.RSAPrivateKeySpec? keySpec)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Passes the spec's existing handle directly, or a null reference when keySpec is
				// null.
				__args [0] = new JniArgumentValue ((keySpec == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keySpec).Handle);
				const string __id = "getRsaPrivateKey.(Ljava/security/spec/RSAPrivateKeySpec;)Ljava/security/interfaces/RSAPrivateKey;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is the RSAPrivateKey interface type declared in the JNI signature.
				return global::Java.Lang.Object.GetObject<global::Java.Security.Interfaces.IRSAPrivateKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps keySpec reachable until the Java call has finished, because only its
				// handle crossed into Java.
				GC.KeepAlive (keySpec);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys']/class[@name='RsaKeyUtil']/method[@name='privateKey' and count(parameter)=2 and parameter[1][@type='java.math.BigInteger'] and parameter[2][@type='java.math.BigInteger']]"
		[Register ("privateKey", "(Ljava/math/BigInteger;Ljava/math/BigInteger;)Ljava/security/interfaces/RSAPrivateKey;", "GetPrivateKey_Ljava_math_BigInteger_Ljava_math_BigInteger_Handler")]
		public virtual unsafe global::Java.Security.Interfaces.IRSAPrivateKey? PrivateKey (global::Java.Math.BigInteger? modulus, global::Java.Math.BigInteger? privateExponent)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Arguments go in Java signature order, modulus then private exponent, with null
				// mapped to a null reference.
				__args [0] = new JniArgumentValue ((modulus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modulus).Handle);
				__args [1] = new JniArgumentValue ((privateExponent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privateExponent).Handle);
				const string __id = "privateKey.(Ljava/math/BigInteger;Ljava/math/BigInteger;)Ljava/security/interfaces/RSAPrivateKey;";
				// JNI resolves this call by its full signature, which is how it is kept apart from
				// the eight-argument privateKey overload of the same name.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Security.Interfaces.IRSAPrivateKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both BigInteger wrappers are kept alive until after the call, so neither Java
				// reference can be released while Java reads it.
				GC.KeepAlive (modulus);
				GC.KeepAlive (privateExponent);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys']/class[@name='RsaKeyUtil']/method[@name='privateKey' and count(parameter)=8 and parameter[1][@type='java.math.BigInteger'] and parameter[2][@type='java.math.BigInteger'] and parameter[3][@type='java.math.BigInteger'] and parameter[4][@type='java.math.BigInteger'] and parameter[5][@type='java.math.BigInteger'] and parameter[6][@type='java.math.BigInteger'] and parameter[7][@type='java.math.BigInteger'] and parameter[8][@type='java.math.BigInteger']]"
		[Register ("privateKey", "(Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;)Ljava/security/interfaces/RSAPrivateKey;", "GetPrivateKey_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Ljava_math_BigInteger_Handler")]
		public virtual unsafe global::Java.Security.Interfaces.IRSAPrivateKey? PrivateKey (global::Java.Math.BigInteger? modulus, global::Java.Math.BigInteger? publicExponent, global::Java.Math.BigInteger? privateExponent, global::Java.Math.BigInteger? primeP, global::Java.Math.BigInteger? primeQ, global::Java.Math.BigInteger? primeExponentP, global::Java.Math.BigInteger? primeExponentQ, global::Java.Math.BigInteger? crtCoefficient)
		{
			try {
				// Eight slots, one per CRT component, filled in the order the Java signature lists
				// them.
				var __args = stackalloc JniArgumentValue [8];
				// Indexes 0 to 7 must follow the parameter list exactly: modulus, public exponent,
				// private exponent, prime P, prime Q, the two prime exponents, then the CRT
				// coefficient.
				__args [0] = new JniArgumentValue ((modulus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modulus).Handle);
				__args [1] = new JniArgumentValue ((publicExponent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicExponent).Handle);
				__args [2] = new JniArgumentValue ((privateExponent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privateExponent).Handle);
				__args [3] = new JniArgumentValue ((primeP == null) ? IntPtr.Zero : ((global::Java.Lang.Object) primeP).Handle);
				__args [4] = new JniArgumentValue ((primeQ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) primeQ).Handle);
				__args [5] = new JniArgumentValue ((primeExponentP == null) ? IntPtr.Zero : ((global::Java.Lang.Object) primeExponentP).Handle);
				__args [6] = new JniArgumentValue ((primeExponentQ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) primeExponentQ).Handle);
				__args [7] = new JniArgumentValue ((crtCoefficient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) crtCoefficient).Handle);
				const string __id = "privateKey.(Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;Ljava/math/BigInteger;)Ljava/security/interfaces/RSAPrivateKey;";
				// Any consistency checks on the eight values run in Java. A failure comes back as
				// an exception from this call, after which the finally block still runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Security.Interfaces.IRSAPrivateKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each wrapper whose handle was placed in the buffer is kept alive until the call
				// returns.
				GC.KeepAlive (modulus);
				GC.KeepAlive (publicExponent);
				GC.KeepAlive (privateExponent);
				GC.KeepAlive (primeP);
				GC.KeepAlive (primeQ);
				GC.KeepAlive (primeExponentP);
				GC.KeepAlive (primeExponentQ);
				GC.KeepAlive (crtCoefficient);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys']/class[@name='RsaKeyUtil']/method[@name='publicKey' and count(parameter)=2 and parameter[1][@type='java.math.BigInteger'] and parameter[2][@type='java.math.BigInteger']]"
		[Register ("publicKey", "(Ljava/math/BigInteger;Ljava/math/BigInteger;)Ljava/security/interfaces/RSAPublicKey;", "GetPublicKey_Ljava_math_BigInteger_Ljava_math_BigInteger_Handler")]
		public virtual unsafe global::Java.Security.Interfaces.IRSAPublicKey? PublicKey (global::Java.Math.BigInteger? modulus, global::Java.Math.BigInteger? publicExponent)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Modulus comes first and the public exponent second, matching the Java publicKey
				// signature.
				__args [0] = new JniArgumentValue ((modulus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modulus).Handle);
				__args [1] = new JniArgumentValue ((publicExponent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicExponent).Handle);
				const string __id = "publicKey.(Ljava/math/BigInteger;Ljava/math/BigInteger;)Ljava/security/interfaces/RSAPublicKey;";
				// Invoked virtually, like the other instance methods, so a Java subclass override
				// of publicKey takes effect.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Security.Interfaces.IRSAPublicKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both BigInteger wrappers reachable through the end of the Java call.
				GC.KeepAlive (modulus);
				GC.KeepAlive (publicExponent);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys']/class[@name='RsaKeyUtil']/method[@name='pemEncode' and count(parameter)=1 and parameter[1][@type='java.security.PublicKey']]"
		[Register ("pemEncode", "(Ljava/security/PublicKey;)Ljava/lang/String;", "")]
		public static unsafe string? PemEncode (global::Java.Security.IPublicKey? publicKey)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Static method with no receiver. The key interface is cast to Java.Lang.Object to
				// read its handle, and null becomes a null reference.
				__args [0] = new JniArgumentValue (((publicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle));
				const string __id = "pemEncode.(Ljava/security/PublicKey;)Ljava/lang/String;";
				// Goes through StaticMethods, so no object or Handle is needed to PEM-encode a
				// key.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Copies the returned Java string into a managed string and releases the local
				// reference. A null result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the key wrapper alive until encoding has finished on the Java side.
				GC.KeepAlive (publicKey);
			}
		}
	}
}
