/*
 * Exposes a Java HMAC signing class to managed code through JNI. Each public member packs its
 * arguments into a stack-allocated JniArgumentValue array and calls the Java method by its JNI
 * signature through the shared _members table. Each static n_ method runs the other way: Java
 * calls it when a managed subclass overrides the member, and it unwraps the raw handles and calls
 * the virtual C# member. The Get...Handler methods create those delegates once and cache them; the
 * Register attributes name them. Byte arrays are copied into Java before a call and copied back
 * afterwards, so changes made on either side are seen by the caller. The three nested subclasses
 * add only a parameterless constructor and their own peer table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jws {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jws']/class[@name='HmacUsingShaAlgorithm']"
	[global::Android.Runtime.Register ("org/jose4j/jws/HmacUsingShaAlgorithm", DoNotGenerateAcw=true)]
	public class HmacUsingShaAlgorithm : global::Org.Jose4j.Jwa.AlgorithmInfo, global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='HmacUsingShaAlgorithm']/constructor[@name='HmacUsingShaAlgorithm' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;I)V", "")]
		public unsafe HmacUsingShaAlgorithm (string? id, string? javaAlgo, int minimumKeyLength)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the wrapper was built around an existing Java object,
			// so the constructor returns early rather than create a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references that stay valid only during this call, and
			// the finally block releases them.
			var native_id = JNIEnv.NewString (id);
			var native_javaAlgo = JNIEnv.NewString (javaAlgo);
			// The JNI constructor signature takes two strings and an int and returns void; it must
			// match the Register attribute above and the argument order below.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;I)V";
			try {
				// The argument array lives on the stack, so it is valid only during this call and
				// costs no heap allocation.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_javaAlgo);
				__args [2] = new JniArgumentValue (minimumKeyLength);
				// GetType() is passed so that a managed subclass gets its own Java peer class
				// instead of this one; the object is allocated here, but its Java constructor has
				// not run yet.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The wrapper takes ownership of the new local reference before
				// FinishCreateInstance runs, so the object already has a handle when the Java
				// constructor executes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same three arguments on the object allocated
				// by StartCreateInstance; calling it before SetHandle would leave the wrapper
				// without a handle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// These releases run even if the Java constructor throws, so the string local
				// references are not leaked.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_javaAlgo);
			}
		}

		/// <summary>
		/// Static cache for the isAvailable callback delegate, shared by every instance and filled
		/// on first request.
		/// </summary>
		static Delegate? cb_isAvailable;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IsAvailable names this method; the runtime calls it when it
		/// binds a managed override to the Java method.
		/// </summary>
		static Delegate GetIsAvailableHandler ()
		{
			if (cb_isAvailable == null)
				cb_isAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAvailable);
			return cb_isAvailable;
		}

		/// <summary>
		/// Java calls this when it invokes isAvailable on an object that has a managed subclass.
		/// The receiver is wrapped without taking ownership of its handle (DoNotTransfer), and the
		/// virtual property is read so that the override runs.
		/// </summary>
		static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.HmacUsingShaAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAvailable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the AlgorithmInfo member; the getter forwards to Java with no arguments, so
		/// null is passed as the argument array.
		/// </summary>
		public override unsafe bool IsAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='HmacUsingShaAlgorithm']/method[@name='isAvailable' and count(parameter)=0]"
			[Register ("isAvailable", "()Z", "GetIsAvailableHandler")]
			get {
				const string __id = "isAvailable.()Z";

				// The call goes through Java virtual dispatch, so a Java subclass's override of
				// isAvailable decides the result.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Static cache for the prepareForSign callback delegate, created lazily by the handler
		/// below.
		/// </summary>
		static Delegate? cb_prepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
		static Delegate GetPrepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_Handler ()
		{
			if (cb_prepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_ == null)
				cb_prepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PrepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_);
			return cb_prepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_;
		}

		/// <summary>
		/// Reverse entry point for prepareForSign. The key is treated as non-null, but
		/// providerContext may arrive as null and is passed on as it is.
		/// </summary>
		static IntPtr n_PrepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_providerContext)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.HmacUsingShaAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_key, JniHandleOwnership.DoNotTransfer)!;
			var providerContext = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_providerContext, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.PrepareForSign (key, providerContext);
			// The managed result is turned into a new local reference, which is returned to the
			// Java caller.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='HmacUsingShaAlgorithm']/method[@name='prepareForSign' and count(parameter)=2 and parameter[1][@type='java.security.Key'] and parameter[2][@type='org.jose4j.jca.ProviderContext']]"
		[Register ("prepareForSign", "(Ljava/security/Key;Lorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwa/CryptoPrimitive;", "GetPrepareForSign_Ljava_security_Key_Lorg_jose4j_jca_ProviderContext_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwa.CryptoPrimitive PrepareForSign (global::Java.Security.IKey? key, global::Org.Jose4j.Jca.ProviderContext? providerContext)
		{
			// The method ID is looked up by name and signature, and the return type must be
			// CryptoPrimitive to match the Register attribute.
			const string __id = "prepareForSign.(Ljava/security/Key;Lorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwa/CryptoPrimitive;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null key is sent as IntPtr.Zero, which Java sees as null. Otherwise the key is
				// cast to Java.Lang.Object to reach its handle, so an IKey implementation not
				// derived from Java.Lang.Object throws InvalidCastException here.
				__args [0] = new JniArgumentValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				__args [1] = new JniArgumentValue (providerContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) providerContext).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns and releases it. The null-forgiving operator means callers receive the
				// value as non-null.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.CryptoPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps both wrappers reachable until the Java call returns, so neither can be
				// finalized and its handle released while Java is still using it.
				GC.KeepAlive (key);
				GC.KeepAlive (providerContext);
			}
		}

		/// <summary>
		/// Static cache for the sign callback delegate.
		/// </summary>
		static Delegate? cb_sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB;
#pragma warning disable 0169
		static Delegate GetSign_Lorg_jose4j_jwa_CryptoPrimitive_arrayBHandler ()
		{
			if (cb_sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB == null)
				cb_sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB);
			return cb_sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB;
		}

		/// <summary>
		/// Reverse entry point for sign. The Java input array is copied into a fresh managed array
		/// before the override runs, and a new Java array is built from the managed result.
		/// </summary>
		static IntPtr n_Sign_Lorg_jose4j_jwa_CryptoPrimitive_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_cryptoPrimitive, IntPtr native_securedInputBytes)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.HmacUsingShaAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var cryptoPrimitive = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.CryptoPrimitive> (native_cryptoPrimitive, JniHandleOwnership.DoNotTransfer)!;
			var securedInputBytes = (byte[]?) JNIEnv.GetArray (native_securedInputBytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.Sign (cryptoPrimitive, securedInputBytes);
			var __dest = JNIEnv.NewArray (__ret);
			// The managed copy is written back into the caller's Java array, so any change the
			// override made to the input is seen on the Java side as well.
			if (securedInputBytes != null)
				JNIEnv.CopyArray (securedInputBytes, native_securedInputBytes);
			return __dest;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='HmacUsingShaAlgorithm']/method[@name='sign' and count(parameter)=2 and parameter[1][@type='org.jose4j.jwa.CryptoPrimitive'] and parameter[2][@type='byte[]']]"
		[Register ("sign", "(Lorg/jose4j/jwa/CryptoPrimitive;[B)[B", "GetSign_Lorg_jose4j_jwa_CryptoPrimitive_arrayBHandler")]
		public virtual unsafe byte [] Sign (global::Org.Jose4j.Jwa.CryptoPrimitive? cryptoPrimitive, byte[]? securedInputBytes)
		{
			const string __id = "sign.(Lorg/jose4j/jwa/CryptoPrimitive;[B)[B";
			// Copies the managed input into a new Java byte array (a local reference) before the
			// call.
			var native_securedInputBytes = JNIEnv.NewArray (securedInputBytes);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (cryptoPrimitive == null ? IntPtr.Zero : ((global::Java.Lang.Object) cryptoPrimitive).Handle);
				__args [1] = new JniArgumentValue (native_securedInputBytes);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java result is copied into a new managed byte[], and TransferLocalRef
				// releases the Java reference once the copy is done.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Only when an input array was given: Java's changes to it are copied back into
				// the caller's array, and then the temporary Java array is released.
				if (securedInputBytes != null) {
					JNIEnv.CopyArray (native_securedInputBytes, securedInputBytes);
					JNIEnv.DeleteLocalRef (native_securedInputBytes);
				}
				GC.KeepAlive (cryptoPrimitive);
				GC.KeepAlive (securedInputBytes);
			}
		}

		/// <summary>
		/// Static cache for the validateSigningKey callback delegate.
		/// </summary>
		static Delegate? cb_validateSigningKey_Ljava_security_Key_;
#pragma warning disable 0169
		static Delegate GetValidateSigningKey_Ljava_security_Key_Handler ()
		{
			if (cb_validateSigningKey_Ljava_security_Key_ == null)
				cb_validateSigningKey_Ljava_security_Key_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ValidateSigningKey_Ljava_security_Key_);
			return cb_validateSigningKey_Ljava_security_Key_;
		}

		/// <summary>
		/// Reverse entry point: it wraps the receiver and the key without taking ownership and
		/// calls the virtual method; the method returns nothing to Java.
		/// </summary>
		static void n_ValidateSigningKey_Ljava_security_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.HmacUsingShaAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_key, JniHandleOwnership.DoNotTransfer)!;
			__this.ValidateSigningKey (key);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='HmacUsingShaAlgorithm']/method[@name='validateSigningKey' and count(parameter)=1 and parameter[1][@type='java.security.Key']]"
		[Register ("validateSigningKey", "(Ljava/security/Key;)V", "GetValidateSigningKey_Ljava_security_Key_Handler")]
		public virtual unsafe void ValidateSigningKey (global::Java.Security.IKey? key)
		{
			// The void signature takes a single java.security.Key.
			const string __id = "validateSigningKey.(Ljava/security/Key;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Same null mapping and cast as in PrepareForSign: null is sent as IntPtr.Zero,
				// and any other key must derive from Java.Lang.Object.
				__args [0] = new JniArgumentValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the key wrapper alive until the Java call has finished.
				GC.KeepAlive (key);
			}
		}

		/// <summary>
		/// Static cache for the validateVerificationKey callback delegate.
		/// </summary>
		static Delegate? cb_validateVerificationKey_Ljava_security_Key_;
#pragma warning disable 0169
		static Delegate GetValidateVerificationKey_Ljava_security_Key_Handler ()
		{
			if (cb_validateVerificationKey_Ljava_security_Key_ == null)
				cb_validateVerificationKey_Ljava_security_Key_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ValidateVerificationKey_Ljava_security_Key_);
			return cb_validateVerificationKey_Ljava_security_Key_;
		}

		/// <summary>
		/// Reverse entry point for validateVerificationKey; it has the same shape as the
		/// signing-key one.
		/// </summary>
		static void n_ValidateVerificationKey_Ljava_security_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.HmacUsingShaAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_key, JniHandleOwnership.DoNotTransfer)!;
			__this.ValidateVerificationKey (key);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='HmacUsingShaAlgorithm']/method[@name='validateVerificationKey' and count(parameter)=1 and parameter[1][@type='java.security.Key']]"
		[Register ("validateVerificationKey", "(Ljava/security/Key;)V", "GetValidateVerificationKey_Ljava_security_Key_Handler")]
		public virtual unsafe void ValidateVerificationKey (global::Java.Security.IKey? key)
		{
			// Same signature shape as validateSigningKey, but bound to the separate Java method
			// for the verification side.
			const string __id = "validateVerificationKey.(Ljava/security/Key;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (key);
			}
		}

		/// <summary>
		/// Static cache for the verifySignature callback delegate.
		/// </summary>
		static Delegate? cb_verifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
		static Delegate GetVerifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_Handler ()
		{
			if (cb_verifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_ == null)
				cb_verifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_Z) n_VerifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_);
			return cb_verifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_;
		}

		/// <summary>
		/// Reverse entry point for verifySignature. Both Java byte arrays are copied into managed
		/// arrays, and both are written back after the override runs; the key and providerContext
		/// are treated as non-null here.
		/// </summary>
		static bool n_VerifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_signatureBytes, IntPtr native_key, IntPtr native_securedInputBytes, IntPtr native_providerContext)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.HmacUsingShaAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var signatureBytes = (byte[]?) JNIEnv.GetArray (native_signatureBytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var key = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_key, JniHandleOwnership.DoNotTransfer)!;
			var securedInputBytes = (byte[]?) JNIEnv.GetArray (native_securedInputBytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var providerContext = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_providerContext, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.VerifySignature (signatureBytes, key, securedInputBytes, providerContext);
			if (signatureBytes != null)
				JNIEnv.CopyArray (signatureBytes, native_signatureBytes);
			if (securedInputBytes != null)
				JNIEnv.CopyArray (securedInputBytes, native_securedInputBytes);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='HmacUsingShaAlgorithm']/method[@name='verifySignature' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='java.security.Key'] and parameter[3][@type='byte[]'] and parameter[4][@type='org.jose4j.jca.ProviderContext']]"
		[Register ("verifySignature", "([BLjava/security/Key;[BLorg/jose4j/jca/ProviderContext;)Z", "GetVerifySignature_arrayBLjava_security_Key_arrayBLorg_jose4j_jca_ProviderContext_Handler")]
		public virtual unsafe bool VerifySignature (byte[]? signatureBytes, global::Java.Security.IKey? key, byte[]? securedInputBytes, global::Org.Jose4j.Jca.ProviderContext? providerContext)
		{
			const string __id = "verifySignature.([BLjava/security/Key;[BLorg/jose4j/jca/ProviderContext;)Z";
			// The signature bytes and the secured input each get their own temporary Java array,
			// created before the try block so that the finally block can release them.
			var native_signatureBytes = JNIEnv.NewArray (signatureBytes);
			var native_securedInputBytes = JNIEnv.NewArray (securedInputBytes);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_signatureBytes);
				__args [1] = new JniArgumentValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				__args [2] = new JniArgumentValue (native_securedInputBytes);
				// Argument order follows the JNI signature: signature bytes, key, secured input,
				// provider context.
				__args [3] = new JniArgumentValue (providerContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) providerContext).Handle);
				// The Java boolean result is returned directly; the finally block still runs
				// first.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Each non-null array is refreshed from its Java copy, and then that Java array's
				// local reference is deleted.
				if (signatureBytes != null) {
					JNIEnv.CopyArray (native_signatureBytes, signatureBytes);
					JNIEnv.DeleteLocalRef (native_signatureBytes);
				}
				if (securedInputBytes != null) {
					JNIEnv.CopyArray (native_securedInputBytes, securedInputBytes);
					JNIEnv.DeleteLocalRef (native_securedInputBytes);
				}
				// All four arguments are kept reachable until this point, after the Java call and
				// the array copy-back have finished.
				GC.KeepAlive (signatureBytes);
				GC.KeepAlive (key);
				GC.KeepAlive (securedInputBytes);
				GC.KeepAlive (providerContext);
			}
		}

		/// <summary>
		/// Per-class peer table bound to the Java class name. It resolves and caches the method and
		/// constructor IDs named by the __id strings used above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jws/HmacUsingShaAlgorithm", typeof (HmacUsingShaAlgorithm));

		/// <summary>
		/// Returns this class's own table, so base-class code resolves members against this Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this identifies this binding class to the runtime, which
		/// compares them with the object's actual type when it chooses how to dispatch a call.
		/// </summary>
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
		/// Used when the runtime wraps an existing Java object, and also by the public
		/// constructors, which pass IntPtr.Zero here before they create the Java object themselves.
		/// </summary>
		protected HmacUsingShaAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Raw JNI class handle for this Java class; new hides the member of the same name in the
		/// base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jws']/class[@name='HmacUsingShaAlgorithm']/class[@name='HmacSha256']"
		[global::Android.Runtime.Register ("org/jose4j/jws/HmacUsingShaAlgorithm$HmacSha256", DoNotGenerateAcw=true)]
		public class HmacSha256 : global::Org.Jose4j.Jws.HmacUsingShaAlgorithm {

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='HmacUsingShaAlgorithm']/class[@name='HmacSha256']/constructor[@name='HmacUsingShaAlgorithm.HmacSha256' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe HmacSha256 ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The constructor chains to the base with a zero handle, so this check is false
				// for a fresh object and true only if a handle was already set.
				if (Handle != IntPtr.Zero)
					return;

				// The Java no-argument constructor, so null is passed as the argument array.
				const string __id = "()V";
				// Uses this nested class's own table, so the object is allocated as the nested
				// Java class rather than the outer one.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor after the handle is set, in the same order as the
				// outer constructor.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// The nested Java class name uses a $ separator, and this table is separate from the
			/// outer class's, so the inherited members still resolve through the outer table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jws/HmacUsingShaAlgorithm$HmacSha256", typeof (HmacUsingShaAlgorithm.HmacSha256));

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
			/// Wraps an existing Java instance of this nested class.
			/// </summary>
			protected HmacSha256 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Raw JNI class handle for the nested Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jws']/class[@name='HmacUsingShaAlgorithm']/class[@name='HmacSha384']"
		[global::Android.Runtime.Register ("org/jose4j/jws/HmacUsingShaAlgorithm$HmacSha384", DoNotGenerateAcw=true)]
		public class HmacSha384 : global::Org.Jose4j.Jws.HmacUsingShaAlgorithm {

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='HmacUsingShaAlgorithm']/class[@name='HmacSha384']/constructor[@name='HmacUsingShaAlgorithm.HmacSha384' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe HmacSha384 ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the other constructors when a handle is already set.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// Allocates the Java object through this nested class's table, passing null
				// because the constructor has no arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Separate peer table for the 384 nested Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jws/HmacUsingShaAlgorithm$HmacSha384", typeof (HmacUsingShaAlgorithm.HmacSha384));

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
			/// Wraps an existing Java instance of this nested class.
			/// </summary>
			protected HmacSha384 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jws']/class[@name='HmacUsingShaAlgorithm']/class[@name='HmacSha512']"
		[global::Android.Runtime.Register ("org/jose4j/jws/HmacUsingShaAlgorithm$HmacSha512", DoNotGenerateAcw=true)]
		public class HmacSha512 : global::Org.Jose4j.Jws.HmacUsingShaAlgorithm {

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='HmacUsingShaAlgorithm']/class[@name='HmacSha512']/constructor[@name='HmacUsingShaAlgorithm.HmacSha512' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe HmacSha512 ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the other constructors when a handle is already set.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// Allocates through the 512 nested class's table; FinishCreateInstance then runs
				// its Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Separate peer table for the 512 nested Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jws/HmacUsingShaAlgorithm$HmacSha512", typeof (HmacUsingShaAlgorithm.HmacSha512));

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
			/// Wraps an existing Java instance of this nested class.
			/// </summary>
			protected HmacSha512 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Raw JNI class handle for the 512 nested Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
		}
	}
}
