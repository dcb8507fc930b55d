/*
 * Exposes a Java AES-GCM content-encryption class to .NET over JNI: each public member copies its
 * managed arguments into JNI local references, invokes the matching Java method through the shared
 * _members table, and converts the result back into managed objects. Managed byte arrays are
 * copied into new Java arrays before each call and copied back afterwards, so changes Java makes
 * to them reach the caller's arrays. In the other direction, static n_ callbacks named through the
 * Register attributes receive calls from Java, find the managed peer, unmarshal the arguments,
 * call the virtual managed member so an override in a managed subclass runs, and marshal the
 * result back. Three nested classes bind nested Java classes through their no-argument
 * constructors.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace Org.Jose4j.Jwe {

	/// <java-name>
	/// org/jose4j/jwe/AesGcmContentEncryptionAlgorithm
	/// </java-name>
	[global::Android.Runtime.Register ("org/jose4j/jwe/AesGcmContentEncryptionAlgorithm", DoNotGenerateAcw=true)]
	public class AesGcmContentEncryptionAlgorithm : global::Org.Jose4j.Jwa.AlgorithmInfo, global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm {

		/// <summary>
		/// Caches the JNI class lookup and method IDs for the Java class. Every outer-class member
		/// resolves its Java method here by a name-plus-signature key, such as the __id constants
		/// below, so a key must match the Java descriptor exactly or the lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/AesGcmContentEncryptionAlgorithm", typeof (AesGcmContentEncryptionAlgorithm));

		/// <summary>
		/// Hides the inherited class_ref with this class's own JNI class handle, so code asking
		/// this type for its Java class gets this class rather than the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's table makes the shared Java.Lang.Object machinery resolve
			// members against this Java class instead of the base class's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this class's Java class handle, paired with ThresholdType below, so the
			// runtime can tell this binding type apart from managed types derived from it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object rather than creating one; transfer tells the wrapper
		/// whether to take ownership of javaReference or only borrow it.
		/// </summary>
		protected AesGcmContentEncryptionAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe AesGcmContentEncryptionAlgorithm (string? alg, int keyBitLength) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given a zero handle and creates no Java object, so Handle is
			// normally still zero here. A nonzero handle means a Java peer is already attached to
			// this instance, and creating a second one would replace it.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference that is only needed for the constructor call;
			// the finally block frees it even if construction throws.
			IntPtr native_alg = JNIEnv.NewString (alg);
			try {
				const string __id = "(Ljava/lang/String;I)V";
				// Arguments are placed in the order of the Java signature (String, int);
				// keyBitLength is passed unchanged, so 256 reaches the Java constructor as 256.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_alg);
				__args [1] = new JniArgumentValue (keyBitLength);
				// The runtime type is passed rather than this class, so a managed subclass is
				// matched to its own Java type. The handle returned by StartCreateInstance is
				// bound to this wrapper by SetHandle, which takes over the local reference, before
				// FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs whether or not construction succeeded, so the string's local reference is
				// never left behind.
				JNIEnv.DeleteLocalRef (native_alg);
			}
		}

		/// <summary>
		/// Holds the delegate that Java calls for getContentEncryptionKeyDescriptor. It is built on
		/// first request and then reused.
		/// </summary>
		static Delegate? cb_getContentEncryptionKeyDescriptor;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the getter, so the runtime calls it when it binds the
		/// Java native method. The null check is not locked; two threads at once can each build an
		/// equivalent delegate, and one of them is kept.
		/// </summary>
		static Delegate GetGetContentEncryptionKeyDescriptorHandler ()
		{
			if (cb_getContentEncryptionKeyDescriptor == null)
				cb_getContentEncryptionKeyDescriptor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentEncryptionKeyDescriptor);
			return cb_getContentEncryptionKeyDescriptor;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Broken Xamarin Mono.Android callback signature")]
		static IntPtr n_GetContentEncryptionKeyDescriptor (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer for the Java object without taking ownership, because the
			// JNI caller still owns native__this; the virtual property is then read so a managed
			// override supplies the answer.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.AesGcmContentEncryptionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the descriptor's Java object as the native
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__this.ContentEncryptionKeyDescriptor);
		}
#pragma warning restore 0169

		/// <java-name>
		/// getContentEncryptionKeyDescriptor
		/// </java-name>
		public virtual unsafe global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor ContentEncryptionKeyDescriptor {
			// The Java method is invoked virtually with no arguments. TransferLocalRef lets the
			// returned wrapper take over the result's local reference, so none is left behind.
			[global::Android.Runtime.Register ("getContentEncryptionKeyDescriptor", "()Lorg/jose4j/jwe/ContentEncryptionKeyDescriptor;", "GetGetContentEncryptionKeyDescriptorHandler")]
			get {
				const string __id = "getContentEncryptionKeyDescriptor.()Lorg/jose4j/jwe/ContentEncryptionKeyDescriptor;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same lazy-delegate pattern for isAvailable; the boolean result is returned directly,
		/// with no reference to release.
		/// </summary>
		static Delegate? cb_isAvailable;
#pragma warning disable 0169
		static Delegate GetIsAvailableHandler ()
		{
			if (cb_isAvailable == null)
				cb_isAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAvailable);
			return cb_isAvailable;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Broken Xamarin Mono.Android callback signature")]
		static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer as a borrowed reference, then reads the virtual property
			// so a managed override decides availability.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.AesGcmContentEncryptionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAvailable;
		}
#pragma warning restore 0169

		/// <java-name>
		/// isAvailable
		/// </java-name>
		public override unsafe bool IsAvailable {
			// Overrides the base class's availability check by asking the Java object itself
			// rather than computing anything on the managed side.
			[global::Android.Runtime.Register ("isAvailable", "()Z", "GetIsAvailableHandler")]
			get {
				const string __id = "isAvailable.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into decrypt; the name encodes the Java parameter list so
		/// each overload gets its own delegate.
		/// </summary>
		static Delegate? cb_decrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
		static Delegate GetDecrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler ()
		{
			if (cb_decrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ == null)
				cb_decrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_Decrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_);
			return cb_decrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Broken Xamarin Mono.Android callback signature")]
		static IntPtr n_Decrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentEncParts, IntPtr native_aad, IntPtr native_contentEncryptionKey, IntPtr native_headers, IntPtr native_providerContext)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.AesGcmContentEncryptionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each Java object argument is wrapped as a borrowed reference; the caller keeps
			// ownership of all the native_ handles.
			var contentEncParts = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionParts> (native_contentEncParts, JniHandleOwnership.DoNotTransfer)!;
			// Java arrays are copied into new managed arrays. The ! operators only silence
			// nullability warnings, so a null array from Java reaches Decrypt as null.
			byte[]? aad = (byte[]?) JNIEnv.GetArray (native_aad, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? contentEncryptionKey = (byte[]?) JNIEnv.GetArray (native_contentEncryptionKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var headers = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (native_headers, JniHandleOwnership.DoNotTransfer)!;
			var providerContext = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_providerContext, JniHandleOwnership.DoNotTransfer)!;
			byte[] __ret = __this.Decrypt (contentEncParts, aad!, contentEncryptionKey!, headers, providerContext);
			// Builds the Java result array before writing back the inputs, so the returned
			// reference is ready once the copies are done.
			IntPtr __ret_jarray = JNIEnv.NewArray (__ret);
			// Writes any in-place change Decrypt made to the managed copies back into the caller's
			// Java arrays; skipped when Java passed no array.
			if (aad != null)
				JNIEnv.CopyArray (aad, native_aad);
			if (contentEncryptionKey != null)
				JNIEnv.CopyArray (contentEncryptionKey, native_contentEncryptionKey);
			return __ret_jarray;
		}
#pragma warning restore 0169

		/// <java-name>
		/// decrypt
		/// </java-name>
		[global::Android.Runtime.Register ("decrypt", "(Lorg/jose4j/jwe/ContentEncryptionParts;[B[BLorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)[B", "GetDecrypt_Lorg_jose4j_jwe_ContentEncryptionParts_arrayBarrayBLorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler")]
		public virtual unsafe byte[] Decrypt (global::Org.Jose4j.Jwe.ContentEncryptionParts? contentEncParts, byte[]? aad, byte[]? contentEncryptionKey, global::Org.Jose4j.Jwx.Headers? headers, global::Org.Jose4j.Jca.ProviderContext? providerContext)
		{
			// The key is the Java name plus its JNI descriptor: two byte arrays ([B[B) between the
			// parts and headers objects, and a byte array ([B) as the result.
			const string __id = "decrypt.(Lorg/jose4j/jwe/ContentEncryptionParts;[B[BLorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)[B";
			// Both arrays are copied into new Java arrays, so Java works on copies and any changes
			// must be copied back in the finally block.
			IntPtr native_aad = JNIEnv.NewArray (aad);
			IntPtr native_contentEncryptionKey = JNIEnv.NewArray (contentEncryptionKey);
			try {
				var __args = stackalloc JniArgumentValue [5];
				// A wrapped object passes its existing handle, and a null argument passes a zero
				// handle, which Java receives as null.
				__args [0] = new JniArgumentValue (contentEncParts == null ? IntPtr.Zero : ((global::Java.Lang.Object) contentEncParts).Handle);
				__args [1] = new JniArgumentValue (native_aad);
				__args [2] = new JniArgumentValue (native_contentEncryptionKey);
				__args [3] = new JniArgumentValue (headers == null ? IntPtr.Zero : ((global::Java.Lang.Object) headers).Handle);
				__args [4] = new JniArgumentValue (providerContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) providerContext).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the returned Java byte array into a new managed array. TransferLocalRef
				// releases the result's local reference, so the caller gets a plain managed array.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
				// Runs even when the Java call throws: each non-null array gets Java's contents
				// copied back into the caller's array, then its local reference is freed.
				if (aad != null) {
					JNIEnv.CopyArray (native_aad, aad);
					JNIEnv.DeleteLocalRef (native_aad);
				}
				if (contentEncryptionKey != null) {
					JNIEnv.CopyArray (native_contentEncryptionKey, contentEncryptionKey);
					JNIEnv.DeleteLocalRef (native_contentEncryptionKey);
				}
				// Keeps every argument reachable until the Java call has returned, so a wrapper's
				// handle cannot be finalized while Java is still using it.
				global::System.GC.KeepAlive (contentEncParts);
				global::System.GC.KeepAlive (aad);
				global::System.GC.KeepAlive (contentEncryptionKey);
				global::System.GC.KeepAlive (headers);
				global::System.GC.KeepAlive (providerContext);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into the five-argument encrypt overload taking an
		/// explicit IV and provider name.
		/// </summary>
		static Delegate? cb_encrypt_arrayBarrayBarrayBarrayBLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetEncrypt_arrayBarrayBarrayBarrayBLjava_lang_String_Handler ()
		{
			if (cb_encrypt_arrayBarrayBarrayBarrayBLjava_lang_String_ == null)
				cb_encrypt_arrayBarrayBarrayBarrayBLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_Encrypt_arrayBarrayBarrayBarrayBLjava_lang_String_);
			return cb_encrypt_arrayBarrayBarrayBarrayBLjava_lang_String_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Broken Xamarin Mono.Android callback signature")]
		static IntPtr n_Encrypt_arrayBarrayBarrayBarrayBLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_plaintext, IntPtr native_aad, IntPtr native_contentEncryptionKey, IntPtr native_iv, IntPtr native_provider)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.AesGcmContentEncryptionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? plaintext = (byte[]?) JNIEnv.GetArray (native_plaintext, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? aad = (byte[]?) JNIEnv.GetArray (native_aad, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? contentEncryptionKey = (byte[]?) JNIEnv.GetArray (native_contentEncryptionKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? iv = (byte[]?) JNIEnv.GetArray (native_iv, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The provider name becomes a managed string. It is never copied back, because a Java
			// string cannot be changed in place.
			var provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer);
			// aad and iv stay nullable to match the managed signature, while plaintext and key are
			// only asserted non-null. The result's Java object is returned to Java as a new local
			// reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Encrypt (plaintext!, aad, contentEncryptionKey!, iv, provider));
			// Copies in-place changes on the four managed arrays back into the Java arrays Java
			// passed; skipped for any array Java passed as null.
			if (plaintext != null)
				JNIEnv.CopyArray (plaintext, native_plaintext);
			if (aad != null)
				JNIEnv.CopyArray (aad, native_aad);
			if (contentEncryptionKey != null)
				JNIEnv.CopyArray (contentEncryptionKey, native_contentEncryptionKey);
			if (iv != null)
				JNIEnv.CopyArray (iv, native_iv);
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>
		/// encrypt
		/// </java-name>
		[global::Android.Runtime.Register ("encrypt", "([B[B[B[BLjava/lang/String;)Lorg/jose4j/jwe/ContentEncryptionParts;", "GetEncrypt_arrayBarrayBarrayBarrayBLjava_lang_String_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwe.ContentEncryptionParts Encrypt (byte[] plaintext, byte[]? aad, byte[] contentEncryptionKey, byte[]? iv, string? provider)
		{
			// This overload takes the IV and the provider name directly instead of the headers and
			// provider-context objects used by the other encrypt.
			const string __id = "encrypt.([B[B[B[BLjava/lang/String;)Lorg/jose4j/jwe/ContentEncryptionParts;";
			// Four separate Java array copies are made; all are freed in the finally block, after
			// their contents are copied back.
			IntPtr native_plaintext = JNIEnv.NewArray (plaintext);
			IntPtr native_aad = JNIEnv.NewArray (aad);
			IntPtr native_contentEncryptionKey = JNIEnv.NewArray (contentEncryptionKey);
			IntPtr native_iv = JNIEnv.NewArray (iv);
			// The provider name's Java string is a local reference, freed in the finally block.
			IntPtr native_provider = JNIEnv.NewString (provider);
			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_plaintext);
				__args [1] = new JniArgumentValue (native_aad);
				__args [2] = new JniArgumentValue (native_contentEncryptionKey);
				__args [3] = new JniArgumentValue (native_iv);
				__args [4] = new JniArgumentValue (native_provider);
				// Virtual invocation, so a Java subclass's encrypt runs when this wrapper is bound
				// to one.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned ContentEncryptionParts and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionParts> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Each non-null array is copied back before its reference is freed, so the
				// caller's arrays end up matching what Java left in them, even when the call
				// threw.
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
				if (iv != null) {
					JNIEnv.CopyArray (native_iv, iv);
					JNIEnv.DeleteLocalRef (native_iv);
				}
				// The string is freed without copying back, since Java cannot change a string in
				// place.
				JNIEnv.DeleteLocalRef (native_provider);
				// Keeps the managed arrays reachable until after the copies back into them have
				// finished.
				global::System.GC.KeepAlive (plaintext);
				global::System.GC.KeepAlive (aad);
				global::System.GC.KeepAlive (contentEncryptionKey);
				global::System.GC.KeepAlive (iv);
			}
		}

		/// <summary>
		/// Cached delegate for the six-argument encrypt overload, which takes headers, an optional
		/// IV override and a provider context.
		/// </summary>
		static Delegate? cb_encrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
		static Delegate GetEncrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_Handler ()
		{
			if (cb_encrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ == null)
				cb_encrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLL_L) n_Encrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_);
			return cb_encrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Broken Xamarin Mono.Android callback signature")]
		static IntPtr n_Encrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_plaintext, IntPtr native_aad, IntPtr native_contentEncryptionKey, IntPtr native_headers, IntPtr native_ivOverride, IntPtr native_providerContext)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.AesGcmContentEncryptionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? plaintext = (byte[]?) JNIEnv.GetArray (native_plaintext, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? aad = (byte[]?) JNIEnv.GetArray (native_aad, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? contentEncryptionKey = (byte[]?) JNIEnv.GetArray (native_contentEncryptionKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var headers = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (native_headers, JniHandleOwnership.DoNotTransfer)!;
			// The IV override can be absent; it stays nullable through to Encrypt, unlike the
			// three leading arrays.
			byte[]? ivOverride = (byte[]?) JNIEnv.GetArray (native_ivOverride, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var providerContext = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_providerContext, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual managed Encrypt so a managed override runs, then returns the
			// result to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Encrypt (plaintext!, aad!, contentEncryptionKey!, headers, ivOverride, providerContext));
			if (plaintext != null)
				JNIEnv.CopyArray (plaintext, native_plaintext);
			if (aad != null)
				JNIEnv.CopyArray (aad, native_aad);
			if (contentEncryptionKey != null)
				JNIEnv.CopyArray (contentEncryptionKey, native_contentEncryptionKey);
			// Copies any change made to the IV override back into Java's array, as for the other
			// arrays; skipped when Java passed none.
			if (ivOverride != null)
				JNIEnv.CopyArray (ivOverride, native_ivOverride);
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>
		/// encrypt
		/// </java-name>
		[global::Android.Runtime.Register ("encrypt", "([B[B[BLorg/jose4j/jwx/Headers;[BLorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwe/ContentEncryptionParts;", "GetEncrypt_arrayBarrayBarrayBLorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwe.ContentEncryptionParts Encrypt (byte[] plaintext, byte[] aad, byte[] contentEncryptionKey, global::Org.Jose4j.Jwx.Headers? headers, byte[]? ivOverride, global::Org.Jose4j.Jca.ProviderContext? providerContext)
		{
			// The descriptor fixes the Java argument order: three byte arrays, Headers, a byte
			// array for the IV override, then ProviderContext.
			const string __id = "encrypt.([B[B[BLorg/jose4j/jwx/Headers;[BLorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwe/ContentEncryptionParts;";
			IntPtr native_plaintext = JNIEnv.NewArray (plaintext);
			IntPtr native_aad = JNIEnv.NewArray (aad);
			IntPtr native_contentEncryptionKey = JNIEnv.NewArray (contentEncryptionKey);
			// The IV override gets its own Java array copy; it is copied back and freed in the
			// finally block like the others.
			IntPtr native_ivOverride = JNIEnv.NewArray (ivOverride);
			try {
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_plaintext);
				__args [1] = new JniArgumentValue (native_aad);
				__args [2] = new JniArgumentValue (native_contentEncryptionKey);
				// headers and providerContext pass their existing handles, or a zero handle for
				// null, so Java sees null rather than an empty object.
				__args [3] = new JniArgumentValue (headers == null ? IntPtr.Zero : ((global::Java.Lang.Object) headers).Handle);
				__args [4] = new JniArgumentValue (native_ivOverride);
				__args [5] = new JniArgumentValue (providerContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) providerContext).Handle);
				// Virtual invocation returns a local reference to a ContentEncryptionParts object,
				// which the next line wraps and takes over.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionParts> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs on success or exception: each non-null array gets Java's contents copied
				// back into the caller's array, then its local reference is released.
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
				// Keeps all six arguments reachable until the Java call and the copies back have
				// finished, so no wrapper is finalized mid-call.
				global::System.GC.KeepAlive (plaintext);
				global::System.GC.KeepAlive (aad);
				global::System.GC.KeepAlive (contentEncryptionKey);
				global::System.GC.KeepAlive (headers);
				global::System.GC.KeepAlive (ivOverride);
				global::System.GC.KeepAlive (providerContext);
			}
		}

		/// <summary>
		/// Binds the nested Java class Aes128Gcm. It has its own member table, so its constructor
		/// resolves against the nested class and not the outer one.
		/// </summary>
		[global::Android.Runtime.Register ("org/jose4j/jwe/AesGcmContentEncryptionAlgorithm$Aes128Gcm", DoNotGenerateAcw=true)]
		public class Aes128Gcm : global::Org.Jose4j.Jwe.AesGcmContentEncryptionAlgorithm {

			/// <summary>
			/// Separate table for the nested Java class; the encrypt and decrypt members inherited
			/// from the outer class still resolve through the outer table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/AesGcmContentEncryptionAlgorithm$Aes128Gcm", typeof (Aes128Gcm));

			/// <summary>
			/// Hides the outer class_ref so this type reports the nested Java class's handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points the object machinery at the nested class's member table for this type.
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
			/// Wraps an existing Java object of the nested class; transfer decides ownership of the
			/// reference.
			/// </summary>
			protected Aes128Gcm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <java-name>
			/// &lt;init&gt;
			/// </java-name>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Aes128Gcm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Chaining through the outer (IntPtr, JniHandleOwnership) constructor with a zero
				// handle creates no Java object, so Handle is normally still zero and the nested
				// Java object is created below.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// The ()V descriptor takes no arguments, so null is passed for the argument array;
				// the runtime type again lets a managed subclass be matched to its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

		}

		/// <summary>
		/// Binds the nested Java class Aes192Gcm in the same way as Aes128Gcm, with its own member
		/// table and a no-argument constructor.
		/// </summary>
		[global::Android.Runtime.Register ("org/jose4j/jwe/AesGcmContentEncryptionAlgorithm$Aes192Gcm", DoNotGenerateAcw=true)]
		public class Aes192Gcm : global::Org.Jose4j.Jwe.AesGcmContentEncryptionAlgorithm {

			/// <summary>
			/// Table for this nested Java class; the inherited encrypt and decrypt members keep
			/// using the outer table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/AesGcmContentEncryptionAlgorithm$Aes192Gcm", typeof (Aes192Gcm));

			/// <summary>
			/// Reports this nested class's own JNI class handle in place of the outer one.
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
			/// Wraps an existing Java object of this nested class without creating a new one.
			/// </summary>
			protected Aes192Gcm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <java-name>
			/// &lt;init&gt;
			/// </java-name>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Aes192Gcm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A zero handle here means no peer exists yet, because the chained outer
				// constructor created none.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// Constructs the nested Java object through its no-argument constructor and binds
				// the handle before construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

		}

		/// <summary>
		/// Binds the nested Java class Aes256Gcm, following the same pattern as the other two
		/// nested classes.
		/// </summary>
		[global::Android.Runtime.Register ("org/jose4j/jwe/AesGcmContentEncryptionAlgorithm$Aes256Gcm", DoNotGenerateAcw=true)]
		public class Aes256Gcm : global::Org.Jose4j.Jwe.AesGcmContentEncryptionAlgorithm {

			/// <summary>
			/// Table for this nested Java class, used for its constructor and its class handle.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/AesGcmContentEncryptionAlgorithm$Aes256Gcm", typeof (Aes256Gcm));

			/// <summary>
			/// Reports this nested class's own JNI class handle in place of the outer one.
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
			/// Wraps an existing Java object of this nested class; transfer decides whether the
			/// wrapper owns the reference.
			/// </summary>
			protected Aes256Gcm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <java-name>
			/// &lt;init&gt;
			/// </java-name>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Aes256Gcm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a peer is already attached, since the chained outer
				// constructor created no Java object of its own.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// Creates the nested Java object with no arguments, binding the returned local
				// reference to this wrapper before FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

		}
	}
}
