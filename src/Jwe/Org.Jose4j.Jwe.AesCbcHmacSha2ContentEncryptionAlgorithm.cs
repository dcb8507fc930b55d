/*
 * Exposes the Java class org.jose4j.jwe.AesCbcHmacSha2ContentEncryptionAlgorithm and its three
 * nested Java subclasses to .NET through JNI calls. Managed callers use the public constructor,
 * the properties, Decrypt and Encrypt; each converts its arguments to JNI values, invokes the Java
 * member named by a signature string through the static _members table, and converts the result
 * back. The static n_ methods run the other way: Java calls them, they find the managed peer, and
 * they forward to the virtual members, so managed overrides are reached from Java too. Byte arrays
 * are copied into fresh arrays on the far side before each call and copied back afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwe {

	/// <java-name>
	/// org/jose4j/jwe/AesCbcHmacSha2ContentEncryptionAlgorithm
	/// </java-name>
	[global::Android.Runtime.Register ("org/jose4j/jwe/AesCbcHmacSha2ContentEncryptionAlgorithm", DoNotGenerateAcw=true)]
	public class AesCbcHmacSha2ContentEncryptionAlgorithm : global::Org.Jose4j.Jwa.AlgorithmInfo, global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm {
		/// <java-name>
		/// IV_BYTE_LENGTH
		/// </java-name>
		[Register ("IV_BYTE_LENGTH")]
		public const int IvByteLength = 16;

		/// <summary>
		/// Hides the inherited class_ref so this type reports the JNI class handle of its own Java
		/// class, read from _members, and not that of AlgorithmInfo.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Delegate that Java reaches for getContentEncryptionKeyDescriptor when the call must
		/// enter managed code; it is created on first request and then reused.
		/// </summary>
		static Delegate? cb_getContentEncryptionKeyDescriptor;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the ContentEncryptionKeyDescriptor getter names this method,
		/// which is how the runtime finds it; it wraps n_GetContentEncryptionKeyDescriptor with
		/// JNINativeWrapper.CreateDelegate.
		/// </summary>
		static Delegate GetGetContentEncryptionKeyDescriptorHandler ()
		{
			// Only the first call builds the delegate; every later call returns the stored one.
			if (cb_getContentEncryptionKeyDescriptor == null)
				cb_getContentEncryptionKeyDescriptor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentEncryptionKeyDescriptor);
			return cb_getContentEncryptionKeyDescriptor;
		}
		/// <summary>
		/// Entry point from Java: native__this is resolved to its managed peer so that the virtual
		/// property, including any managed override, supplies the value.
		/// </summary>
		static IntPtr n_GetContentEncryptionKeyDescriptor (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming JNI reference owned by the caller, so nothing here
			// may free it.
			var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwe.AesCbcHmacSha2ContentEncryptionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed descriptor is handed back to Java as a local JNI reference, which
			// becomes the Java method's return value.
			return JNIEnv.ToLocalJniHandle (__this.ContentEncryptionKeyDescriptor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getHmacJavaAlgorithm callback, built lazily the same way as
		/// cb_getContentEncryptionKeyDescriptor.
		/// </summary>
		static Delegate? cb_getHmacJavaAlgorithm;
#pragma warning disable 0169
		static Delegate GetGetHmacJavaAlgorithmHandler ()
		{
			if (cb_getHmacJavaAlgorithm == null)
				cb_getHmacJavaAlgorithm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHmacJavaAlgorithm);
			return cb_getHmacJavaAlgorithm;
		}
		/// <summary>
		/// Forwards to HmacJavaAlgorithm and converts the managed string into a new Java string for
		/// the return value.
		/// </summary>
		static IntPtr n_GetHmacJavaAlgorithm (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwe.AesCbcHmacSha2ContentEncryptionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.HmacJavaAlgorithm);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for isAvailable; the Z in _JniMarshal_PP_Z matches the JNI boolean
		/// return code in the signature ()Z.
		/// </summary>
		static Delegate? cb_isAvailable;
#pragma warning disable 0169
		static Delegate GetIsAvailableHandler ()
		{
			if (cb_isAvailable == null)
				cb_isAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAvailable);
			return cb_isAvailable;
		}
		/// <summary>
		/// A primitive bool needs no handle conversion, so the property value is returned directly
		/// to Java.
		/// </summary>
		static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwe.AesCbcHmacSha2ContentEncryptionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAvailable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getTagTruncationLength; _JniMarshal_PP_I matches the int return code
		/// in ()I.
		/// </summary>
		static Delegate? cb_getTagTruncationLength;
#pragma warning disable 0169
		static Delegate GetGetTagTruncationLengthHandler ()
		{
			if (cb_getTagTruncationLength == null)
				cb_getTagTruncationLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTagTruncationLength);
			return cb_getTagTruncationLength;
		}
		/// <summary>
		/// Forwards to the virtual TagTruncationLength so a managed override answers Java callers.
		/// </summary>
		static int n_GetTagTruncationLength (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwe.AesCbcHmacSha2ContentEncryptionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TagTruncationLength;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for decrypt; the five L in _JniMarshal_PPLLLLL_L are the five reference
		/// arguments after the env and this pointers.
		/// </summary>
		static Delegate? cb_decrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
		static Delegate GetDecrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler ()
		{
			if (cb_decrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ == null)
				cb_decrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_Decrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_);
			return cb_decrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
		}

		/// <summary>
		/// Unwraps the five arguments in the order of the Java signature (parts, aad, key, headers,
		/// provider context), calls the virtual Decrypt, and returns its result as a new Java byte
		/// array.
		/// </summary>
		static IntPtr n_Decrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentEncryptionParts, IntPtr native_aad, IntPtr native_contentEncryptionKey, IntPtr native_headers, IntPtr native_providerContext)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwe.AesCbcHmacSha2ContentEncryptionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var contentEncryptionParts = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwe.ContentEncryptionParts> (native_contentEncryptionParts, JniHandleOwnership.DoNotTransfer)!;
			// The nullable type and the null checks below allow for a null Java array reaching
			// this method.
			byte[]? aad = (byte[]?) JNIEnv.GetArray (native_aad, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? contentEncryptionKey = (byte[]?) JNIEnv.GetArray (native_contentEncryptionKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var headers = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (native_headers, JniHandleOwnership.DoNotTransfer)!;
			var providerContext = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_providerContext, JniHandleOwnership.DoNotTransfer)!;
			// The null-forgiving operators only silence nullability warnings; a null array still
			// reaches Decrypt as null.
			IntPtr __ret = JNIEnv.NewArray (__this.Decrypt (contentEncryptionParts, aad!, contentEncryptionKey!, headers, providerContext));
			// Writes any change Decrypt made to the managed copies back into the Java arrays; null
			// arrays are skipped because there is nothing to write into.
			if (aad != null)
				JNIEnv.CopyArray (aad, native_aad);
			if (contentEncryptionKey != null)
				JNIEnv.CopyArray (contentEncryptionKey, native_contentEncryptionKey);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for encrypt; the six L in its marshal type are the six reference
		/// arguments of the Java signature.
		/// </summary>
		static Delegate? cb_encrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
		static Delegate GetEncrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_Handler ()
		{
			if (cb_encrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ == null)
				cb_encrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLL_L) n_Encrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_);
			return cb_encrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_;
		}

		/// <summary>
		/// Unwraps plaintext, aad, key, headers, ivOverride and provider context in signature
		/// order, calls the virtual Encrypt, and returns the ContentEncryptionParts as a local JNI
		/// reference.
		/// </summary>
		static IntPtr n_Encrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_plaintext, IntPtr native_aad, IntPtr native_contentEncryptionKey, IntPtr native_headers, IntPtr native_ivOverride, IntPtr native_providerContext)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwe.AesCbcHmacSha2ContentEncryptionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? plaintext = (byte[]?) JNIEnv.GetArray (native_plaintext, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? aad = (byte[]?) JNIEnv.GetArray (native_aad, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? contentEncryptionKey = (byte[]?) JNIEnv.GetArray (native_contentEncryptionKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var headers = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (native_headers, JniHandleOwnership.DoNotTransfer)!;
			byte[]? ivOverride = (byte[]?) JNIEnv.GetArray (native_ivOverride, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var providerContext = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_providerContext, JniHandleOwnership.DoNotTransfer)!;
			// The call runs before any copy-back, so each Java array receives whatever Encrypt
			// left in its managed copy.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Encrypt (plaintext!, aad!, contentEncryptionKey!, headers, ivOverride!, providerContext));
			// Each of the four arrays is copied back separately, and only when it was not null.
			if (plaintext != null)
				JNIEnv.CopyArray (plaintext, native_plaintext);
			if (aad != null)
				JNIEnv.CopyArray (aad, native_aad);
			if (contentEncryptionKey != null)
				JNIEnv.CopyArray (contentEncryptionKey, native_contentEncryptionKey);
			if (ivOverride != null)
				JNIEnv.CopyArray (ivOverride, native_ivOverride);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Member table keyed by the JNI class name; the constructor and every property and method
		/// on this class look up their Java members through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/AesCbcHmacSha2ContentEncryptionAlgorithm", typeof (AesCbcHmacSha2ContentEncryptionAlgorithm));
		/// <summary>
		/// Gives the runtime this type's member table; hidden from the debugger and editor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the managed type tied to _members so the runtime can compare it with the
		/// instance's actual type when it dispatches calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// JNI class handle that pairs with ThresholdType.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists: the handle and its ownership go
		/// straight to the base, and no Java constructor runs.
		/// </summary>
		protected AesCbcHmacSha2ContentEncryptionAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Builds a new Java instance from four arguments. For example, new
		/// AesCbcHmacSha2ContentEncryptionAlgorithm(alg, 32, hmacAlg, 16) packs native_alg, 32,
		/// native_javaHmacAlg and 16 in that order to match the JNI signature (String, int, String,
		/// int).
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;I)V", "")]
		public unsafe AesCbcHmacSha2ContentEncryptionAlgorithm (string? alg, int cekByteLen, string? javaHmacAlg, int tagTruncationLength) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature used both to find the Java constructor and to finish creating the
			// instance.
			const string __id = "(Ljava/lang/String;ILjava/lang/String;I)V";

			// A non-zero Handle means this object is already bound to a Java instance, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// The two strings become Java strings first, because JNI arguments must be references
			// and not managed strings.
			IntPtr native_alg = JNIEnv.NewString (alg);
			IntPtr native_javaHmacAlg = JNIEnv.NewString (javaHmacAlg);
			try {
				// One JniArgumentValue per signature parameter; the stack buffer lives only for
				// this call.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_alg);
				__args [1] = new JniArgumentValue (cekByteLen);
				__args [2] = new JniArgumentValue (native_javaHmacAlg);
				__args [3] = new JniArgumentValue (tagTruncationLength);
				// Creation is split so that SetHandle binds this managed object to the new Java
				// object before FinishCreateInstance runs the Java constructor.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even if construction throws; deleting the local references releases only
				// this method's handles to the two strings.
				JNIEnv.DeleteLocalRef (native_alg);
				JNIEnv.DeleteLocalRef (native_javaHmacAlg);
			}
		}

		/// <java-name>
		/// getContentEncryptionKeyDescriptor
		/// </java-name>
		public virtual unsafe global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor? ContentEncryptionKeyDescriptor {
			// Pairs the getter with GetGetContentEncryptionKeyDescriptorHandler so that Java calls
			// to the Java getter can be routed back here.
			[Register ("getContentEncryptionKeyDescriptor", "()Lorg/jose4j/jwe/ContentEncryptionKeyDescriptor;", "GetGetContentEncryptionKeyDescriptorHandler")]
			get {
				const string __id = "getContentEncryptionKeyDescriptor.()Lorg/jose4j/jwe/ContentEncryptionKeyDescriptor;";
				try {
					// Takes no arguments, so null is passed in place of an argument buffer.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to the wrapper, which
					// takes over freeing it.
					return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <java-name>
		/// getHmacJavaAlgorithm
		/// </java-name>
		public virtual unsafe string? HmacJavaAlgorithm {
			// Pairs the getter with GetGetHmacJavaAlgorithmHandler for calls coming from Java.
			[Register ("getHmacJavaAlgorithm", "()Ljava/lang/String;", "GetGetHmacJavaAlgorithmHandler")]
			get {
				const string __id = "getHmacJavaAlgorithm.()Ljava/lang/String;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Reads the Java string into a managed string and releases the local
					// reference, as TransferLocalRef requests.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <java-name>
		/// isAvailable
		/// </java-name>
		public override unsafe bool IsAvailable {
			// Overrides AlgorithmInfo.IsAvailable so the answer comes from the Java isAvailable
			// method.
			[Register ("isAvailable", "()Z", "GetIsAvailableHandler")]
			get {
				const string __id = "isAvailable.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <java-name>
		/// getTagTruncationLength
		/// </java-name>
		public virtual unsafe int TagTruncationLength {
			// Pairs the getter with GetGetTagTruncationLengthHandler; the int result needs no
			// conversion.
			[Register ("getTagTruncationLength", "()I", "GetGetTagTruncationLengthHandler")]
			get {
				const string __id = "getTagTruncationLength.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <java-name>
		/// decrypt
		/// </java-name>
		[Register ("decrypt", "(Lorg/jose4j/jwe/ContentEncryptionParts;[B[BLorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)[B", "GetDecrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler")]
		public virtual unsafe byte[] Decrypt (global::Org.Jose4j.Jwe.ContentEncryptionParts? contentEncryptionParts, byte[] aad, byte[] contentEncryptionKey, global::Org.Jose4j.Jwx.Headers? headers, global::Org.Jose4j.Jca.ProviderContext? providerContext) {
			// Method name and JNI signature joined by a dot, the lookup key for _members.
			const string __id = "decrypt.(Lorg/jose4j/jwe/ContentEncryptionParts;[B[BLorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)[B";
			// Each managed array is copied into a new Java array, since JNI cannot pass managed
			// memory directly.
			IntPtr native_aad = JNIEnv.NewArray (aad);
			IntPtr native_contentEncryptionKey = JNIEnv.NewArray (contentEncryptionKey);
			try {
				var __args = stackalloc JniArgumentValue [5];
				// Null wrapper objects are passed as IntPtr.Zero, which Java sees as null.
				__args [0] = new JniArgumentValue ((contentEncryptionParts == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentEncryptionParts).Handle);
				__args [1] = new JniArgumentValue (native_aad);
				__args [2] = new JniArgumentValue (native_contentEncryptionKey);
				__args [3] = new JniArgumentValue ((headers == null) ? IntPtr.Zero : ((global::Java.Lang.Object) headers).Handle);
				__args [4] = new JniArgumentValue ((providerContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerContext).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Java byte array is copied into a managed byte[] and its local
				// reference is released.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copies the Java arrays back into the caller's arrays so any change the Java
				// method made is visible to the caller, then frees the local references; null
				// arrays are skipped.
				if (aad != null) {
					JNIEnv.CopyArray (native_aad, aad);
					JNIEnv.DeleteLocalRef (native_aad);
				}
				if (contentEncryptionKey != null) {
					JNIEnv.CopyArray (native_contentEncryptionKey, contentEncryptionKey);
					JNIEnv.DeleteLocalRef (native_contentEncryptionKey);
				}
				// Keeps every argument reachable until the Java call and copy-back finish, so no
				// wrapper is finalized while its handle is still in use.
				GC.KeepAlive (contentEncryptionParts);
				GC.KeepAlive (aad);
				GC.KeepAlive (contentEncryptionKey);
				GC.KeepAlive (headers);
				GC.KeepAlive (providerContext);
			}
		}

		/// <java-name>
		/// encrypt
		/// </java-name>
		[Register ("encrypt", "([B[B[BLorg/jose4j/jwx/Headers;[BLorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwe/ContentEncryptionParts;", "GetEncrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwe.ContentEncryptionParts Encrypt (byte[] plaintext, byte[] aad, byte[] contentEncryptionKey, global::Org.Jose4j.Jwx.Headers? headers, byte[] ivOverride, global::Org.Jose4j.Jca.ProviderContext? providerContext) {
			// Key for the Java encrypt method with six parameters, matched by the argument buffer
			// below.
			const string __id = "encrypt.([B[B[BLorg/jose4j/jwx/Headers;[BLorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwe/ContentEncryptionParts;";
			// All four arrays, including ivOverride, are copied into new Java arrays before the
			// call.
			IntPtr native_plaintext = JNIEnv.NewArray (plaintext);
			IntPtr native_aad = JNIEnv.NewArray (aad);
			IntPtr native_contentEncryptionKey = JNIEnv.NewArray (contentEncryptionKey);
			IntPtr native_ivOverride = JNIEnv.NewArray (ivOverride);
			try {
				// The slots follow the signature order: three arrays, headers, ivOverride, then
				// provider context.
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_plaintext);
				__args [1] = new JniArgumentValue (native_aad);
				__args [2] = new JniArgumentValue (native_contentEncryptionKey);
				__args [3] = new JniArgumentValue ((headers == null) ? IntPtr.Zero : ((global::Java.Lang.Object) headers).Handle);
				__args [4] = new JniArgumentValue (native_ivOverride);
				__args [5] = new JniArgumentValue ((providerContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerContext).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as ContentEncryptionParts and the wrapper takes ownership
				// of the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionParts> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Each array gets its own copy-back and delete, guarded by its own null check.
				if (plaintext != null) {
					JNIEnv.CopyArray (native_plaintext, plaintext);
					JNIEnv.DeleteLocalRef (native_plaintext);
				}
				if (aad != null) {
					JNIEnv.CopyArray (native_aad, aad);
					JNIEnv.DeleteLocalRef (native_aad);
				}
				if (contentEncryptionKey != null) {
					JNIEnv.CopyArray (native_contentEncryptionKey, contentEncryptionKey);
					JNIEnv.DeleteLocalRef (native_contentEncryptionKey);
				}
				if (ivOverride != null) {
					JNIEnv.CopyArray (native_ivOverride, ivOverride);
					JNIEnv.DeleteLocalRef (native_ivOverride);
				}
				// Keeps all six arguments alive until the call and every copy-back are done.
				GC.KeepAlive (plaintext);
				GC.KeepAlive (aad);
				GC.KeepAlive (contentEncryptionKey);
				GC.KeepAlive (headers);
				GC.KeepAlive (ivOverride);
				GC.KeepAlive (providerContext);
			}
		}

		/// <java-name>
		/// org/jose4j/jwe/AesCbcHmacSha2ContentEncryptionAlgorithm$Aes128CbcHmacSha256
		/// </java-name>
		[global::Android.Runtime.Register ("org/jose4j/jwe/AesCbcHmacSha2ContentEncryptionAlgorithm$Aes128CbcHmacSha256", DoNotGenerateAcw=true)]
		public class Aes128CbcHmacSha256 : global::Org.Jose4j.Jwe.AesCbcHmacSha2ContentEncryptionAlgorithm {

			/// <summary>
			/// Hides the outer class_ref so this nested class reports the handle of its own Java
			/// class; the $ in the JNI name marks a nested Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Separate member table for this nested Java class, so its no-argument constructor is
			/// looked up there and not in the outer class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/AesCbcHmacSha2ContentEncryptionAlgorithm$Aes128CbcHmacSha256", typeof (Aes128CbcHmacSha256));
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Wraps an existing Java object of this nested class without running a Java
			/// constructor.
			/// </summary>
			protected Aes128CbcHmacSha256 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Calls the protected outer constructor with IntPtr.Zero, so the outer four-argument
			/// Java constructor is not run; only this class's no-argument Java constructor runs.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Aes128CbcHmacSha256 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java creation when the object is already bound to a Java instance.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// With no parameters, null stands for the argument buffer; binding happens
					// before the Java constructor finishes, as in the outer constructor.
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
			
		}

		/// <java-name>
		/// org/jose4j/jwe/AesCbcHmacSha2ContentEncryptionAlgorithm$Aes192CbcHmacSha384
		/// </java-name>
		[global::Android.Runtime.Register ("org/jose4j/jwe/AesCbcHmacSha2ContentEncryptionAlgorithm$Aes192CbcHmacSha384", DoNotGenerateAcw=true)]
		public class Aes192CbcHmacSha384 : global::Org.Jose4j.Jwe.AesCbcHmacSha2ContentEncryptionAlgorithm {

			/// <summary>
			/// Reports the JNI class handle of this nested Java class and not that of the outer
			/// class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member table for this nested class, keyed by its JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/AesCbcHmacSha2ContentEncryptionAlgorithm$Aes192CbcHmacSha384", typeof (Aes192CbcHmacSha384));
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected Aes192CbcHmacSha384 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// No-argument constructor; it also bypasses the outer four-argument Java constructor.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Aes192CbcHmacSha384 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means a Java instance is already bound.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
			
		}

		/// <java-name>
		/// org/jose4j/jwe/AesCbcHmacSha2ContentEncryptionAlgorithm$Aes256CbcHmacSha512
		/// </java-name>
		[global::Android.Runtime.Register ("org/jose4j/jwe/AesCbcHmacSha2ContentEncryptionAlgorithm$Aes256CbcHmacSha512", DoNotGenerateAcw=true)]
		public class Aes256CbcHmacSha512 : global::Org.Jose4j.Jwe.AesCbcHmacSha2ContentEncryptionAlgorithm {

			/// <summary>
			/// Reports the handle of this nested Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member table for this nested class, keyed by its JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/AesCbcHmacSha2ContentEncryptionAlgorithm$Aes256CbcHmacSha512", typeof (Aes256CbcHmacSha512));
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected Aes256CbcHmacSha512 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// No-argument constructor that creates the Java object of this nested class.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Aes256CbcHmacSha512 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Binds the handle between starting and finishing creation, the same order the
					// other constructors keep.
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
			
		}
	}
}
