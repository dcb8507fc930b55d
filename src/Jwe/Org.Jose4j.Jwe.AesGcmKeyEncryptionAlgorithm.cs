/*
 * Exposes a Java key-management algorithm class to .NET so managed code can build it and call its
 * six operations, and so Java can call back into managed overrides of them. Each operation has two
 * routes. The public virtual method packs its arguments into a stack buffer and invokes the Java
 * method through the per-class _members table, which resolves the Java class and caches method
 * IDs. A static n_ method, handed to the runtime through a lazily cached delegate, unpacks JNI
 * handles into wrappers and calls the managed method. Byte arrays are copied across before each
 * call and copied back after it, so edits on either side reach the caller. Three nested subclasses
 * add only a no-argument constructor for their own Java classes.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwe {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='AesGcmKeyEncryptionAlgorithm']"
	[global::Android.Runtime.Register ("org/jose4j/jwe/AesGcmKeyEncryptionAlgorithm", DoNotGenerateAcw=true)]
	public class AesGcmKeyEncryptionAlgorithm : global::Org.Jose4j.Jwa.AlgorithmInfo, global::Org.Jose4j.Jwe.IKeyManagementAlgorithm {
		/// <summary>
		/// Member table for this Java class, keyed by its JNI class name. Every id string below is
		/// looked up here, and the resolved constructor or method ID is cached. Each nested class
		/// keeps its own table, so its calls resolve against its own Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/AesGcmKeyEncryptionAlgorithm", typeof (AesGcmKeyEncryptionAlgorithm));

		/// <summary>
		/// Hides the inherited class_ref with this class's own Java class handle, read from
		/// _members.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base peer machinery this class's member table, so inherited members also
		/// resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:Use JniPeerMembers instead", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base peer machinery which Java class and which
		/// managed type this binding stands for.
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
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes over
		/// the given JNI reference. The runtime needs this when it must produce a managed wrapper
		/// for an existing Java instance, as the n_ methods below do for their this argument.
		/// </summary>
		protected AesGcmKeyEncryptionAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object from an algorithm identifier and a key length in bytes. The
		/// chained base call leaves the handle empty so this body can fill it in.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe AesGcmKeyEncryptionAlgorithm (string? alg, int keyByteLength) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer may already be attached by the time this runs; returning here keeps a second
			// Java object from being created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a local Java string reference, and the finally block
			// deletes it whether construction succeeded or threw.
			IntPtr native_alg = JNIEnv.NewString (alg);
			try {
				// A constructor id is only the JNI signature: a String and an int, returning void.
				const string __id = "(Ljava/lang/String;I)V";
				// Two slots in signature order: the string handle first, then the int.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_alg);
				__args [1] = new JniArgumentValue (keyByteLength);
				// GetType() is passed so that a managed subclass is created as its own Java type
				// rather than as this class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// This wrapper takes over the new object's local reference before
				// FinishCreateInstance completes construction with the same signature and
				// arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_alg);
			}
		}

		/// <summary>
		/// Cached callback delegate for isAvailable. It is built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_isAvailable;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IsAvailable names this connector; the runtime calls it to get
		/// the native callback when a managed subclass overrides that member.
		/// </summary>
		static Delegate GetIsAvailableHandler ()
		{
			if (cb_isAvailable == null)
				cb_isAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAvailable);
			return cb_isAvailable;
		}

		/// <summary>
		/// Entry point when Java calls isAvailable on an object whose managed type overrides it.
		/// </summary>
		static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java this with DoNotTransfer, because the
			// reference belongs to the Java caller.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.AesGcmKeyEncryptionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the virtual property dispatches to the managed override.
			return __this.IsAvailable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java isAvailable result through a virtual call, so a Java subclass's own
		/// version is the one that runs.
		/// </summary>
		public override unsafe bool IsAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='AesGcmKeyEncryptionAlgorithm']/method[@name='isAvailable' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isAvailable", "()Z", "GetIsAvailableHandler")]
			get {
				// Method ids are the Java name, a dot, then the JNI signature; _members caches the
				// resolved method ID under this key.
				const string __id = "isAvailable.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback delegate for manageForDecrypt, built once by the handler below.
		/// </summary>
		static Delegate? cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on ManageForDecrypt. The delegate takes seven
		/// IntPtr parameters (JNI environment, Java this, five arguments) and returns an IntPtr for
		/// the Java Key.
		/// </summary>
		static Delegate GetManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler ()
		{
			if (cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ == null)
				cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_);
			return cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
		}

		/// <summary>
		/// Runs when Java calls manageForDecrypt on an object whose managed type overrides it.
		/// </summary>
		static IntPtr n_ManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cryptoPrimitive, IntPtr native_encryptedKey, IntPtr native_cekDesc, IntPtr native_headers, IntPtr native_providerContext)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.AesGcmKeyEncryptionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Every incoming reference is wrapped with DoNotTransfer, because the references
			// belong to the Java caller and must not be freed by these wrappers.
			var cryptoPrimitive = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.CryptoPrimitive> (native_cryptoPrimitive, JniHandleOwnership.DoNotTransfer)!;
			// The Java byte array is copied into a managed array, which may be null; the check
			// after the call allows for that.
			byte[]? encryptedKey = (byte[]?) JNIEnv.GetArray (native_encryptedKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var cekDesc = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor> (native_cekDesc, JniHandleOwnership.DoNotTransfer)!;
			var headers = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (native_headers, JniHandleOwnership.DoNotTransfer)!;
			var providerContext = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_providerContext, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual managed method, so a managed override receives the unpacked
			// arguments.
			global::Java.Security.IKey? __ret = __this.ManageForDecrypt (cryptoPrimitive, encryptedKey!, cekDesc, headers, providerContext);
			// Writes the managed bytes back into the caller's Java array, so any change the
			// override made to the encrypted key reaches Java.
			if (encryptedKey != null)
				JNIEnv.CopyArray (encryptedKey, native_encryptedKey);
			// The result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='AesGcmKeyEncryptionAlgorithm']/method[@name='manageForDecrypt' and count(parameter)=5 and parameter[1][@type='org.jose4j.jwa.CryptoPrimitive'] and parameter[2][@type='byte[]'] and parameter[3][@type='org.jose4j.jwe.ContentEncryptionKeyDescriptor'] and parameter[4][@type='org.jose4j.jwx.Headers'] and parameter[5][@type='org.jose4j.jca.ProviderContext']]"
		[global::Android.Runtime.Register ("manageForDecrypt", "(Lorg/jose4j/jwa/CryptoPrimitive;[BLorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Ljava/security/Key;", "GetManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler")]
		public virtual unsafe global::Java.Security.IKey? ManageForDecrypt (global::Org.Jose4j.Jwa.CryptoPrimitive? cryptoPrimitive, byte[]? encryptedKey, global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor? cekDesc, global::Org.Jose4j.Jwx.Headers? headers, global::Org.Jose4j.Jca.ProviderContext? providerContext)
		{
			// The encrypted key is copied into a fresh Java byte array for the call. When
			// encryptedKey is not null, the finally block copies it back and deletes that local
			// reference.
			IntPtr native_encryptedKey = JNIEnv.NewArray (encryptedKey);
			try {
				// The id pairs the Java name with the full signature, which returns a
				// java.security.Key.
				const string __id = "manageForDecrypt.(Lorg/jose4j/jwa/CryptoPrimitive;[BLorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Ljava/security/Key;";
				// Five slots in Java signature order: primitive, key bytes, descriptor, headers,
				// provider context.
				var __args = stackalloc JniArgumentValue [5];
				// A null wrapper is passed as a zero handle, which Java receives as null; the
				// other object slots follow the same rule.
				__args [0] = new JniArgumentValue (cryptoPrimitive == null ? IntPtr.Zero : cryptoPrimitive.Handle);
				__args [1] = new JniArgumentValue (native_encryptedKey);
				__args [2] = new JniArgumentValue (cekDesc == null ? IntPtr.Zero : cekDesc.Handle);
				__args [3] = new JniArgumentValue (headers == null ? IntPtr.Zero : headers.Handle);
				__args [4] = new JniArgumentValue (providerContext == null ? IntPtr.Zero : providerContext.Handle);
				// Virtual call, so the Java class of this object picks the implementation.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes ownership of the returned local reference and wraps it as an IKey.
				return global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (encryptedKey != null) {
					// Copy-back sits in finally, so it also runs when Java threw; whatever Java
					// wrote into the array before failing is then visible in encryptedKey.
					JNIEnv.CopyArray (native_encryptedKey, encryptedKey);
					// The local array reference is deleted only after the copy-back has read it.
					JNIEnv.DeleteLocalRef (native_encryptedKey);
				}
				// Keeps every argument wrapper reachable until the call has returned. Otherwise a
				// wrapper could be collected and release its Java reference while Java still uses
				// the handle taken from it.
				global::System.GC.KeepAlive (cryptoPrimitive);
				global::System.GC.KeepAlive (encryptedKey);
				global::System.GC.KeepAlive (cekDesc);
				global::System.GC.KeepAlive (headers);
				global::System.GC.KeepAlive (providerContext);
			}
		}

		/// <summary>
		/// Cached callback delegate for manageForEncrypt.
		/// </summary>
		static Delegate? cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ManageForEncrypt. It has the same seven-IntPtr shape as the decrypt
		/// handler, but the byte array is fourth instead of second.
		/// </summary>
		static Delegate GetManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_Handler ()
		{
			if (cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ == null)
				cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_);
			return cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_;
		}

		/// <summary>
		/// Java-to-managed entry for manageForEncrypt. It wraps the key, descriptor, headers and
		/// provider context without taking ownership, copies cekOverride into a managed array, and
		/// calls the virtual managed method.
		/// </summary>
		static IntPtr n_ManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managementKey, IntPtr native_cekDesc, IntPtr native_headers, IntPtr native_cekOverride, IntPtr native_providerContext)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.AesGcmKeyEncryptionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var managementKey = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_managementKey, JniHandleOwnership.DoNotTransfer)!;
			var cekDesc = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor> (native_cekDesc, JniHandleOwnership.DoNotTransfer)!;
			var headers = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (native_headers, JniHandleOwnership.DoNotTransfer)!;
			byte[]? cekOverride = (byte[]?) JNIEnv.GetArray (native_cekOverride, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var providerContext = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_providerContext, JniHandleOwnership.DoNotTransfer)!;
			// The result is a ContentEncryptionKeys object or null, passed on to Java unchanged
			// apart from the handle conversion.
			global::Org.Jose4j.Jwe.ContentEncryptionKeys? __ret = __this.ManageForEncrypt (managementKey, cekDesc, headers, cekOverride, providerContext);
			// Any change an override made to the override bytes is written back into the caller's
			// Java array.
			if (cekOverride != null)
				JNIEnv.CopyArray (cekOverride, native_cekOverride);
			// Converts the result to a new local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='AesGcmKeyEncryptionAlgorithm']/method[@name='manageForEncrypt' and count(parameter)=5 and parameter[1][@type='java.security.Key'] and parameter[2][@type='org.jose4j.jwe.ContentEncryptionKeyDescriptor'] and parameter[3][@type='org.jose4j.jwx.Headers'] and parameter[4][@type='byte[]'] and parameter[5][@type='org.jose4j.jca.ProviderContext']]"
		[global::Android.Runtime.Register ("manageForEncrypt", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;[BLorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwe/ContentEncryptionKeys;", "GetManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwe.ContentEncryptionKeys? ManageForEncrypt (global::Java.Security.IKey? managementKey, global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor? cekDesc, global::Org.Jose4j.Jwx.Headers? headers, byte[]? cekOverride, global::Org.Jose4j.Jca.ProviderContext? providerContext)
		{
			// cekOverride may be null; only a non-null array is copied back and has its local
			// reference deleted in finally.
			IntPtr native_cekOverride = JNIEnv.NewArray (cekOverride);
			try {
				// The signature takes Key, descriptor, headers, byte array and provider context,
				// and returns ContentEncryptionKeys.
				const string __id = "manageForEncrypt.(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;[BLorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwe/ContentEncryptionKeys;";
				var __args = stackalloc JniArgumentValue [5];
				// managementKey is an interface, so it is cast to Java.Lang.Object to reach its
				// Handle. It must therefore be a Java-backed object; any other IKey implementation
				// throws InvalidCastException here.
				__args [0] = new JniArgumentValue (managementKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) managementKey).Handle);
				__args [1] = new JniArgumentValue (cekDesc == null ? IntPtr.Zero : cekDesc.Handle);
				__args [2] = new JniArgumentValue (headers == null ? IntPtr.Zero : headers.Handle);
				// The override bytes go in the fourth slot, as the Java signature orders them.
				__args [3] = new JniArgumentValue (native_cekOverride);
				__args [4] = new JniArgumentValue (providerContext == null ? IntPtr.Zero : providerContext.Handle);
				// Dispatches virtually into Java and receives a local reference to the result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned reference and takes ownership of it; the nullable return type
				// covers a null result from Java.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionKeys> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (cekOverride != null) {
					// The bytes are copied back before the local array reference is deleted,
					// because the copy needs the reference still valid.
					JNIEnv.CopyArray (native_cekOverride, cekOverride);
					JNIEnv.DeleteLocalRef (native_cekOverride);
				}
				// Holds the wrappers and the managed array alive until the JNI call has finished
				// with their handles.
				global::System.GC.KeepAlive (managementKey);
				global::System.GC.KeepAlive (cekDesc);
				global::System.GC.KeepAlive (headers);
				global::System.GC.KeepAlive (cekOverride);
				global::System.GC.KeepAlive (providerContext);
			}
		}

		/// <summary>
		/// Cached callback delegate for prepareForDecrypt.
		/// </summary>
		static Delegate? cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for PrepareForDecrypt. Its delegate takes the JNI environment, the Java this
		/// and three object handles, and returns a handle.
		/// </summary>
		static Delegate GetPrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler ()
		{
			if (cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ == null)
				cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_);
			return cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
		}

		/// <summary>
		/// Java-to-managed entry for prepareForDecrypt. It wraps the key, headers and provider
		/// context without owning them, calls the virtual PrepareForDecrypt, and hands back its
		/// CryptoPrimitive as a new local reference.
		/// </summary>
		static IntPtr n_PrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managementKey, IntPtr native_headers, IntPtr native_providerContext)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.AesGcmKeyEncryptionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var managementKey = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_managementKey, JniHandleOwnership.DoNotTransfer)!;
			var headers = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (native_headers, JniHandleOwnership.DoNotTransfer)!;
			var providerContext = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_providerContext, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jose4j.Jwa.CryptoPrimitive? __ret = __this.PrepareForDecrypt (managementKey, headers, providerContext);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='AesGcmKeyEncryptionAlgorithm']/method[@name='prepareForDecrypt' and count(parameter)=3 and parameter[1][@type='java.security.Key'] and parameter[2][@type='org.jose4j.jwx.Headers'] and parameter[3][@type='org.jose4j.jca.ProviderContext']]"
		[global::Android.Runtime.Register ("prepareForDecrypt", "(Ljava/security/Key;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwa/CryptoPrimitive;", "GetPrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwa.CryptoPrimitive? PrepareForDecrypt (global::Java.Security.IKey? managementKey, global::Org.Jose4j.Jwx.Headers? headers, global::Org.Jose4j.Jca.ProviderContext? providerContext)
		{
			// There are no array arguments here, so the finally block only has to keep the three
			// wrappers alive.
			try {
				const string __id = "prepareForDecrypt.(Ljava/security/Key;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwa/CryptoPrimitive;";
				var __args = stackalloc JniArgumentValue [3];
				// Same cast rule as in ManageForEncrypt: the key must be a Java-backed object.
				__args [0] = new JniArgumentValue (managementKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) managementKey).Handle);
				__args [1] = new JniArgumentValue (headers == null ? IntPtr.Zero : headers.Handle);
				__args [2] = new JniArgumentValue (providerContext == null ? IntPtr.Zero : providerContext.Handle);
				// Virtual Java call returning a local reference to a CryptoPrimitive.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result has the CryptoPrimitive type that ManageForDecrypt takes as its first
				// argument.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.CryptoPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (managementKey);
				global::System.GC.KeepAlive (headers);
				global::System.GC.KeepAlive (providerContext);
			}
		}

		/// <summary>
		/// Cached callback delegate for validateDecryptionKey.
		/// </summary>
		static Delegate? cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ValidateDecryptionKey. The delegate is an Action because the Java method
		/// returns void.
		/// </summary>
		static Delegate GetValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler ()
		{
			if (cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ == null)
				cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_);
			return cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
		}

		/// <summary>
		/// Java-to-managed entry for validateDecryptionKey. It wraps both arguments without taking
		/// ownership and calls the virtual managed method; nothing is returned to Java.
		/// </summary>
		static void n_ValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managementKey, IntPtr native_contentEncryptionAlg)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.AesGcmKeyEncryptionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var managementKey = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_managementKey, JniHandleOwnership.DoNotTransfer)!;
			// The content encryption algorithm arrives as a Java object and is wrapped through the
			// IContentEncryptionAlgorithm interface.
			var contentEncryptionAlg = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm> (native_contentEncryptionAlg, JniHandleOwnership.DoNotTransfer)!;
			__this.ValidateDecryptionKey (managementKey, contentEncryptionAlg);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='AesGcmKeyEncryptionAlgorithm']/method[@name='validateDecryptionKey' and count(parameter)=2 and parameter[1][@type='java.security.Key'] and parameter[2][@type='org.jose4j.jwe.ContentEncryptionAlgorithm']]"
		[global::Android.Runtime.Register ("validateDecryptionKey", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V", "GetValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler")]
		public virtual unsafe void ValidateDecryptionKey (global::Java.Security.IKey? managementKey, global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm? contentEncryptionAlg)
		{
			// There is no return value, so the caller learns the outcome only from normal
			// completion or from an exception raised on the Java side.
			try {
				const string __id = "validateDecryptionKey.(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V";
				var __args = stackalloc JniArgumentValue [2];
				// Both arguments are interface-typed and each is cast to Java.Lang.Object to reach
				// its handle, so both must be Java-backed objects.
				__args [0] = new JniArgumentValue (managementKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) managementKey).Handle);
				__args [1] = new JniArgumentValue (contentEncryptionAlg == null ? IntPtr.Zero : ((global::Java.Lang.Object) contentEncryptionAlg).Handle);
				// Virtual void call into Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both wrappers alive until Java has returned.
				global::System.GC.KeepAlive (managementKey);
				global::System.GC.KeepAlive (contentEncryptionAlg);
			}
		}

		/// <summary>
		/// Cached callback delegate for validateEncryptionKey.
		/// </summary>
		static Delegate? cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ValidateEncryptionKey, with the same void Action shape as the
		/// decryption-key handler.
		/// </summary>
		static Delegate GetValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler ()
		{
			if (cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ == null)
				cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_);
			return cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
		}

		/// <summary>
		/// Java-to-managed entry for validateEncryptionKey. It mirrors the decryption-key entry and
		/// calls the virtual ValidateEncryptionKey with wrappers that do not own their references.
		/// </summary>
		static void n_ValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managementKey, IntPtr native_contentEncryptionAlg)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.AesGcmKeyEncryptionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var managementKey = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_managementKey, JniHandleOwnership.DoNotTransfer)!;
			var contentEncryptionAlg = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm> (native_contentEncryptionAlg, JniHandleOwnership.DoNotTransfer)!;
			__this.ValidateEncryptionKey (managementKey, contentEncryptionAlg);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='AesGcmKeyEncryptionAlgorithm']/method[@name='validateEncryptionKey' and count(parameter)=2 and parameter[1][@type='java.security.Key'] and parameter[2][@type='org.jose4j.jwe.ContentEncryptionAlgorithm']]"
		[global::Android.Runtime.Register ("validateEncryptionKey", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V", "GetValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler")]
		public virtual unsafe void ValidateEncryptionKey (global::Java.Security.IKey? managementKey, global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm? contentEncryptionAlg)
		{
			try {
				// The signature matches validateDecryptionKey; only the method name differs, so
				// each id resolves to its own method.
				const string __id = "validateEncryptionKey.(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V";
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (managementKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) managementKey).Handle);
				// Same interface cast as the key argument: a null is sent as a zero handle, and
				// any other object must be Java-backed.
				__args [1] = new JniArgumentValue (contentEncryptionAlg == null ? IntPtr.Zero : ((global::Java.Lang.Object) contentEncryptionAlg).Handle);
				// Virtual void call; the two validate methods differ only in the Java method they
				// reach.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both wrappers alive until Java has returned.
				global::System.GC.KeepAlive (managementKey);
				global::System.GC.KeepAlive (contentEncryptionAlg);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='AesGcmKeyEncryptionAlgorithm.Aes128Gcm']"
		[global::Android.Runtime.Register ("org/jose4j/jwe/AesGcmKeyEncryptionAlgorithm$Aes128Gcm", DoNotGenerateAcw=true)]
		public class Aes128Gcm : global::Org.Jose4j.Jwe.AesGcmKeyEncryptionAlgorithm {
			/// <summary>
			/// This subclass's own member table, so its constructor and its JniPeerMembers resolve
			/// against the nested Java class rather than the outer one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/AesGcmKeyEncryptionAlgorithm$Aes128Gcm", typeof (Aes128Gcm));

			/// <summary>
			/// Hides the outer class_ref with the nested Java class handle.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:Use JniPeerMembers instead", Justification = "<Pending>")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// The nested class reports its own Java class and managed type to the peer
				// machinery.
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
			protected Aes128Gcm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='AesGcmKeyEncryptionAlgorithm.Aes128Gcm']/constructor[@name='AesGcmKeyEncryptionAlgorithm.Aes128Gcm' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Aes128Gcm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a peer is already attached, so only one Java object is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				// The Java class has a no-argument constructor, so the id is only its signature.
				const string __id = "()V";
				// There are no arguments, so a null buffer is passed to both creation calls.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='AesGcmKeyEncryptionAlgorithm.Aes192Gcm']"
		[global::Android.Runtime.Register ("org/jose4j/jwe/AesGcmKeyEncryptionAlgorithm$Aes192Gcm", DoNotGenerateAcw=true)]
		public class Aes192Gcm : global::Org.Jose4j.Jwe.AesGcmKeyEncryptionAlgorithm {
			/// <summary>
			/// Member table for the second nested Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/AesGcmKeyEncryptionAlgorithm$Aes192Gcm", typeof (Aes192Gcm));

			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:Use JniPeerMembers instead", Justification = "<Pending>")]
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
			protected Aes192Gcm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='AesGcmKeyEncryptionAlgorithm.Aes192Gcm']/constructor[@name='AesGcmKeyEncryptionAlgorithm.Aes192Gcm' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Aes192Gcm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a peer is already attached, so only one Java object is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// Starts creating the nested Java object, passing GetType() for managed
				// subclasses; FinishCreateInstance then completes it after the handle is set.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='AesGcmKeyEncryptionAlgorithm.Aes256Gcm']"
		[global::Android.Runtime.Register ("org/jose4j/jwe/AesGcmKeyEncryptionAlgorithm$Aes256Gcm", DoNotGenerateAcw=true)]
		public class Aes256Gcm : global::Org.Jose4j.Jwe.AesGcmKeyEncryptionAlgorithm {
			/// <summary>
			/// Member table for the third nested Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/AesGcmKeyEncryptionAlgorithm$Aes256Gcm", typeof (Aes256Gcm));

			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:Use JniPeerMembers instead", Justification = "<Pending>")]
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
			protected Aes256Gcm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='AesGcmKeyEncryptionAlgorithm.Aes256Gcm']/constructor[@name='AesGcmKeyEncryptionAlgorithm.Aes256Gcm' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Aes256Gcm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a peer is already attached, so only one Java object is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// The same three-step creation as the other nested classes: start, take over the
				// reference, finish.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

		}
	}
}
