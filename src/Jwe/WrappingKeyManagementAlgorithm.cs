/*
 * Lets .NET code use and subclass a Java key-wrapping algorithm type for JWE (JSON Web Encryption)
 * through JNI (the Java Native Interface). Each Java method has a public or protected member that
 * packs its arguments into a JniArgumentValue array and invokes the Java method on the peer
 * object. Each also has a static n_ callback that Java calls when a managed subclass overrides
 * that method; the callback wraps the raw handles and forwards to the override. The abstract
 * validate methods exist only as callbacks into managed code. All members share _members, the
 * cached JNI description of the Java class.
 */
using System;

using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Security;
using Org.Jose4j.Jca;
using Org.Jose4j.Jwa;
using Org.Jose4j.Jwx;
using Org.Slf4j;
using Java.Security.Spec;

namespace Org.Jose4j.Jwe {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='WrappingKeyManagementAlgorithm']"
	[Register ("org/jose4j/jwe/WrappingKeyManagementAlgorithm", DoNotGenerateAcw=true)]
	public abstract class WrappingKeyManagementAlgorithm : global::Org.Jose4j.Jwa.AlgorithmInfo, global::Org.Jose4j.Jwe.IKeyManagementAlgorithm {
		/// <summary>
		/// Holds the JNI class, field and method lookups for the Java class. Every field access,
		/// constructor call and method invocation below goes through it, so it is built once per
		/// type and shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/WrappingKeyManagementAlgorithm", typeof (WrappingKeyManagementAlgorithm));

		/// <summary>
		/// Hides the inherited class_ref and returns the JNI handle of this Java class rather than
		/// of the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Has no managed body that calls into Java. A concrete subclass must supply it, and Java
		/// reaches that override through n_ValidateDecryptionKey via the handler named in the
		/// attribute.
		/// </summary>
		[Register ("validateDecryptionKey", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V", "GetValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler")]
		public abstract void ValidateDecryptionKey (global::Java.Security.IKey p0, global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm p1);
		/// <summary>
		/// Reached from Java through n_ValidateEncryptionKey in the same way, so the subclass
		/// override is what runs when the Java side validates an encryption key.
		/// </summary>
		[Register ("validateEncryptionKey", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V", "GetValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler")]
		public abstract void ValidateEncryptionKey (global::Java.Security.IKey p0, global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm p1);

		/// <summary>
		/// Reads and writes the Java instance field directly on every access, with no managed copy,
		/// so a value set from Java is seen at once.
		/// </summary>
		[Register ("log")]
		protected global::Org.Slf4j.ILogger Log {
			// GetObjectValue yields a new local reference. TransferLocalRef gives the wrapper
			// ownership of it, so it is released with the wrapper rather than left in the JNI
			// local table.
			get { return global::Java.Lang.Object.GetObject<global::Org.Slf4j.ILogger> (_members.InstanceFields.GetObjectValue ("log.Lorg/slf4j/Logger;", this).Handle, JniHandleOwnership.TransferLocalRef)!; }
			set {
				// The Java field keeps its own reference to the stored logger, so the temporary
				// local handle made here can be deleted in the finally block. The delete runs even
				// when SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("log.Lorg/slf4j/Logger;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps the Java boolean field, whose JNI type code is Z. Reads and writes go straight to
		/// the Java object each time.
		/// </summary>
		[Register ("useSuppliedKeyProviderContext")]
		protected bool UseSuppliedKeyProviderContext {
			get { return _members.InstanceFields.GetBooleanValue ("useSuppliedKeyProviderContext.Z", this); }
			set { _members.InstanceFields.SetValue ("useSuppliedKeyProviderContext.Z", this, value); }
		}

		/// <summary>
		/// Hidden from the debugger and IntelliSense because it is plumbing for the
		/// Java.Lang.Object base class, not part of the algorithm's API.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, tells the base class which Java class and managed
		/// type this binding level belongs to.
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
		/// Used when a managed wrapper is created for a Java object that already exists. The handle
		/// and its ownership mode go straight to the base class, and no Java constructor runs.
		/// </summary>
		protected WrappingKeyManagementAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java instance by running the Java two-string constructor. The base
		/// constructor is given a zero handle, so nothing is bound until SetHandle below.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe WrappingKeyManagementAlgorithm (string javaAlg, string alg) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";

			// A Java peer can already be bound by this point, for example when the Java side
			// started the construction. Returning here stops a second Java object from being
			// allocated.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Each string is copied into a new Java string held as a local reference. Both are
			// released in the finally block whether or not construction succeeds.
			IntPtr native_javaAlg = JNIEnv.NewString (javaAlg);
			IntPtr native_alg = JNIEnv.NewString (alg);
			try {
				// The arguments live on the stack only for this call. Two slots match the two
				// String parameters in __id, in the same order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_javaAlg);
				__args [1] = new JniArgumentValue (native_alg);
				// Allocates the Java object for the runtime type of this, which may be a managed
				// subclass, before its Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The peer handle must be bound before FinishCreateInstance runs the Java
				// constructor. Any Java code that calls back into managed code during construction
				// can then find this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Deletes only the local references created above. The new Java object is now
				// owned through SetHandle.
				JNIEnv.DeleteLocalRef (native_javaAlg);
				JNIEnv.DeleteLocalRef (native_alg);
			}
		}

		/// <summary>
		/// Caches the delegate for the manageForDecrypt callback, so it is built at most once no
		/// matter how often the handler is requested.
		/// </summary>
		static Delegate? cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ManageForDecrypt. It is looked up when a managed
		/// subclass overrides that method, so Java calls can reach the managed override.
		/// </summary>
		static Delegate GetManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler ()
		{
			// Creates the delegate lazily. The marshal signature's five L slots after PP match the
			// five object arguments, and the trailing L is the object return value.
			if (cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ == null)
				cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_ManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_);
			return cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
		}

		/// <summary>
		/// Runs when Java calls manageForDecrypt on an object with a managed override. Every handle
		/// is borrowed from the Java caller, hence DoNotTransfer, and the returned key is handed
		/// back as a new local reference.
		/// </summary>
		static IntPtr n_ManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cryptoPrimitive, IntPtr native_encryptedKey, IntPtr native_cekDesc, IntPtr native_headers, IntPtr native_providerContext)
		{
			WrappingKeyManagementAlgorithm __this = global::Java.Lang.Object.GetObject<WrappingKeyManagementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			CryptoPrimitive? cryptoPrimitive = global::Java.Lang.Object.GetObject<CryptoPrimitive> (native_cryptoPrimitive, JniHandleOwnership.DoNotTransfer);
			// The Java byte array is copied into a new managed array. Changes the override makes
			// affect only this copy until the write-back below.
			byte[]? encryptedKey = (byte[]?) JNIEnv.GetArray (native_encryptedKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			ContentEncryptionKeyDescriptor? cekDesc = global::Java.Lang.Object.GetObject<ContentEncryptionKeyDescriptor> (native_cekDesc, JniHandleOwnership.DoNotTransfer);
			Headers? headers = global::Java.Lang.Object.GetObject<Headers> (native_headers, JniHandleOwnership.DoNotTransfer);
			ProviderContext? providerContext = global::Java.Lang.Object.GetObject<ProviderContext> (native_providerContext, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operators only silence nullable warnings. A Java null argument
			// still reaches the override as null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ManageForDecrypt (cryptoPrimitive!, encryptedKey!, cekDesc!, headers!, providerContext!));
			// Copies any changes the override made to the encrypted key bytes back into the
			// caller's Java array. For example, a byte the override zeroed is then also zero on
			// the Java side. A null array is skipped.
			if (encryptedKey != null)
				JNIEnv.CopyArray (encryptedKey, native_encryptedKey);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java method on this object. A managed null for any object argument becomes a
		/// Java null, because its slot holds a zero handle.
		/// </summary>
		[Register ("manageForDecrypt", "(Lorg/jose4j/jwa/CryptoPrimitive;[BLorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Ljava/security/Key;", "GetManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler")]
		public virtual unsafe global::Java.Security.IKey ManageForDecrypt (global::Org.Jose4j.Jwa.CryptoPrimitive cryptoPrimitive, byte[] encryptedKey, global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor cekDesc, global::Org.Jose4j.Jwx.Headers headers, global::Org.Jose4j.Jca.ProviderContext providerContext)
		{
			// Copies the managed bytes into a new Java array for the call. The Java method works
			// on that copy, not on the managed array.
			IntPtr native_encryptedKey = JNIEnv.NewArray (encryptedKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A managed null becomes a zero handle. Any other value is passed by its existing
				// Java handle, with no copying.
				__args [0] = new JniArgumentValue ((cryptoPrimitive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cryptoPrimitive).Handle);
				__args [1] = new JniArgumentValue (native_encryptedKey);
				__args [2] = new JniArgumentValue ((cekDesc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cekDesc).Handle);
				__args [3] = new JniArgumentValue ((headers == null) ? IntPtr.Zero : ((global::Java.Lang.Object) headers).Handle);
				__args [4] = new JniArgumentValue ((providerContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerContext).Handle);
				// The call is virtual on the Java side, so an override in a Java subclass of this
				// object's class is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("manageForDecrypt.(Lorg/jose4j/jwa/CryptoPrimitive;[BLorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Ljava/security/Key;", this, __args);
				// The returned local reference is owned by the key wrapper, so it is not deleted
				// here.
				return global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Copies the Java array back into encryptedKey, so any changes the Java method
				// made are visible to the caller, and then frees the local reference. This also
				// runs when the Java call throws.
				if (encryptedKey != null) {
					JNIEnv.CopyArray (native_encryptedKey, encryptedKey);
					JNIEnv.DeleteLocalRef (native_encryptedKey);
				}
				// Keeps the managed wrappers from being collected, and their handles released,
				// while the Java call may still use them.
				GC.KeepAlive (cryptoPrimitive);
				GC.KeepAlive (encryptedKey);
				GC.KeepAlive (cekDesc);
				GC.KeepAlive (headers);
				GC.KeepAlive (providerContext);
			}
		}

		/// <summary>
		/// Caches the delegate for the manageForEnc callback, created on first request.
		/// </summary>
		static Delegate? cb_manageForEnc_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_arrayBLorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ManageForEnc and used only when a managed subclass
		/// overrides that protected method.
		/// </summary>
		static Delegate GetManageForEnc_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_arrayBLorg_jose4j_jca_ProviderContext_Handler ()
		{
			if (cb_manageForEnc_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_arrayBLorg_jose4j_jca_ProviderContext_ == null)
				cb_manageForEnc_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_arrayBLorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_ManageForEnc_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_arrayBLorg_jose4j_jca_ProviderContext_);
			return cb_manageForEnc_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_arrayBLorg_jose4j_jca_ProviderContext_;
		}

		/// <summary>
		/// Borrows all four Java handles. The content-encryption-key bytes arrive as a managed
		/// copy, and the returned ContentEncryptionKeys object goes back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_ManageForEnc_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_arrayBLorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managementKey, IntPtr native_cekDesc, IntPtr native_contentEncryptionKey, IntPtr native_providerContext)
		{
			WrappingKeyManagementAlgorithm __this = global::Java.Lang.Object.GetObject<WrappingKeyManagementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IKey? managementKey = global::Java.Lang.Object.GetObject<IKey> (native_managementKey, JniHandleOwnership.DoNotTransfer);
			ContentEncryptionKeyDescriptor? cekDesc = global::Java.Lang.Object.GetObject<ContentEncryptionKeyDescriptor> (native_cekDesc, JniHandleOwnership.DoNotTransfer);
			// The copy lets the override read or change the key bytes without touching the Java
			// array directly.
			byte[]? contentEncryptionKey = (byte[]?) JNIEnv.GetArray (native_contentEncryptionKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			ProviderContext? providerContext = global::Java.Lang.Object.GetObject<ProviderContext> (native_providerContext, JniHandleOwnership.DoNotTransfer);
			// Calls the override with the wrapped arguments. A null from the override is passed
			// back to Java as a null reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ManageForEnc (managementKey!, cekDesc!, contentEncryptionKey!, providerContext!));
			// Writes the override's changes to the key bytes back into the Java caller's array.
			// This step is skipped when Java passed null.
			if (contentEncryptionKey != null)
				JNIEnv.CopyArray (contentEncryptionKey, native_contentEncryptionKey);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so only subclasses call it. It invokes the Java method with the same array
		/// round trip as ManageForDecrypt.
		/// </summary>
		[Register ("manageForEnc", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionKeyDescriptor;[BLorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwe/ContentEncryptionKeys;", "GetManageForEnc_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_arrayBLorg_jose4j_jca_ProviderContext_Handler")]
		protected virtual unsafe global::Org.Jose4j.Jwe.ContentEncryptionKeys ManageForEnc (global::Java.Security.IKey managementKey, global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor cekDesc, byte[] contentEncryptionKey, global::Org.Jose4j.Jca.ProviderContext providerContext)
		{
			// The Java method receives a copy of contentEncryptionKey. The copy is written back to
			// the managed array in the finally block.
			IntPtr native_contentEncryptionKey = JNIEnv.NewArray (contentEncryptionKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((managementKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) managementKey).Handle);
				__args [1] = new JniArgumentValue ((cekDesc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cekDesc).Handle);
				__args [2] = new JniArgumentValue (native_contentEncryptionKey);
				__args [3] = new JniArgumentValue ((providerContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerContext).Handle);
				// Invoked virtually, so the Java object's most specific manageForEnc runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("manageForEnc.(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionKeyDescriptor;[BLorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwe/ContentEncryptionKeys;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionKeys> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs even when the Java call throws. The caller's array then reflects whatever
				// the Java side wrote before it failed.
				if (contentEncryptionKey != null) {
					JNIEnv.CopyArray (native_contentEncryptionKey, contentEncryptionKey);
					JNIEnv.DeleteLocalRef (native_contentEncryptionKey);
				}
				GC.KeepAlive (managementKey);
				GC.KeepAlive (cekDesc);
				GC.KeepAlive (contentEncryptionKey);
				GC.KeepAlive (providerContext);
			}
		}

		/// <summary>
		/// Caches the delegate for the manageForEncrypt callback, built on first request.
		/// </summary>
		static Delegate? cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
		static Delegate GetManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_Handler ()
		{
			if (cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ == null)
				cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_ManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_);
			return cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_;
		}

		/// <summary>
		/// Runs when Java calls manageForEncrypt on an object with a managed override. The five
		/// handles map, in order, to the management key, descriptor, headers, override bytes and
		/// provider context.
		/// </summary>
		static IntPtr n_ManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managementKey, IntPtr native_cekDesc, IntPtr native_headers, IntPtr native_cekOverride, IntPtr native_providerContext)
		{
			WrappingKeyManagementAlgorithm __this = global::Java.Lang.Object.GetObject<WrappingKeyManagementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IKey? managementKey = global::Java.Lang.Object.GetObject<IKey> (native_managementKey, JniHandleOwnership.DoNotTransfer);
			ContentEncryptionKeyDescriptor? cekDesc = global::Java.Lang.Object.GetObject<ContentEncryptionKeyDescriptor> (native_cekDesc, JniHandleOwnership.DoNotTransfer);
			Headers? headers = global::Java.Lang.Object.GetObject<Headers> (native_headers, JniHandleOwnership.DoNotTransfer);
			// cekOverride may legitimately be null from Java. The cast then yields null, and the
			// override receives null.
			byte[]? cekOverride = (byte[]?) JNIEnv.GetArray (native_cekOverride, JniHandleOwnership.DoNotTransfer, typeof (byte));
			ProviderContext? providerContext = global::Java.Lang.Object.GetObject<ProviderContext> (native_providerContext, JniHandleOwnership.DoNotTransfer);
			// The return value becomes a fresh local reference that the JNI caller takes over.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ManageForEncrypt (managementKey!, cekDesc!, headers!, cekOverride!, providerContext!));
			if (cekOverride != null)
				JNIEnv.CopyArray (cekOverride, native_cekOverride);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Public entry point for the encryption-side key step. Arguments are passed in the order
		/// of the Java signature, with headers before the override bytes.
		/// </summary>
		[Register ("manageForEncrypt", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;[BLorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwe/ContentEncryptionKeys;", "GetManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwe.ContentEncryptionKeys ManageForEncrypt (global::Java.Security.IKey managementKey, global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor cekDesc, global::Org.Jose4j.Jwx.Headers headers, byte[] cekOverride, global::Org.Jose4j.Jca.ProviderContext providerContext)
		{
			// Copies cekOverride into a new Java array. The copy-back and deletion below happen
			// only for a non-null array.
			IntPtr native_cekOverride = JNIEnv.NewArray (cekOverride);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((managementKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) managementKey).Handle);
				__args [1] = new JniArgumentValue ((cekDesc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cekDesc).Handle);
				__args [2] = new JniArgumentValue ((headers == null) ? IntPtr.Zero : ((global::Java.Lang.Object) headers).Handle);
				__args [3] = new JniArgumentValue (native_cekOverride);
				__args [4] = new JniArgumentValue ((providerContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerContext).Handle);
				// Runs the Java method virtually and wraps the result, taking ownership of its
				// local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("manageForEncrypt.(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;[BLorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwe/ContentEncryptionKeys;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionKeys> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Mirrors any changes the Java side made to the override bytes back into the
				// managed array before the local reference is freed.
				if (cekOverride != null) {
					JNIEnv.CopyArray (native_cekOverride, cekOverride);
					JNIEnv.DeleteLocalRef (native_cekOverride);
				}
				GC.KeepAlive (managementKey);
				GC.KeepAlive (cekDesc);
				GC.KeepAlive (headers);
				GC.KeepAlive (cekOverride);
				GC.KeepAlive (providerContext);
			}
		}

		/// <summary>
		/// Caches the delegate for the prepareForDecrypt callback.
		/// </summary>
		static Delegate? cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
		static Delegate GetPrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler ()
		{
			if (cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ == null)
				cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_PrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_);
			return cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
		}

		/// <summary>
		/// Has no array arguments, so there is nothing to copy back. It wraps the three borrowed
		/// handles and returns the override's result as a new local reference.
		/// </summary>
		static IntPtr n_PrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managementKey, IntPtr native_headers, IntPtr native_providerContext)
		{
			WrappingKeyManagementAlgorithm __this = global::Java.Lang.Object.GetObject<WrappingKeyManagementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IKey? managementKey = global::Java.Lang.Object.GetObject<IKey> (native_managementKey, JniHandleOwnership.DoNotTransfer);
			Headers? headers = global::Java.Lang.Object.GetObject<Headers> (native_headers, JniHandleOwnership.DoNotTransfer);
			ProviderContext? providerContext = global::Java.Lang.Object.GetObject<ProviderContext> (native_providerContext, JniHandleOwnership.DoNotTransfer);
			// A null CryptoPrimitive from the override becomes a null reference for the Java
			// caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PrepareForDecrypt (managementKey!, headers!, providerContext!));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java method to get a CryptoPrimitive for the given management key and headers.
		/// The result can then be passed to ManageForDecrypt as its first argument.
		/// </summary>
		[Register ("prepareForDecrypt", "(Ljava/security/Key;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwa/CryptoPrimitive;", "GetPrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwa.CryptoPrimitive PrepareForDecrypt (global::Java.Security.IKey managementKey, global::Org.Jose4j.Jwx.Headers headers, global::Org.Jose4j.Jca.ProviderContext providerContext)
		{
			// There are no local references to free, so the finally block only keeps the argument
			// wrappers alive until the Java call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((managementKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) managementKey).Handle);
				__args [1] = new JniArgumentValue ((headers == null) ? IntPtr.Zero : ((global::Java.Lang.Object) headers).Handle);
				__args [2] = new JniArgumentValue ((providerContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerContext).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("prepareForDecrypt.(Ljava/security/Key;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwa/CryptoPrimitive;", this, __args);
				// Wraps the returned local reference. The CryptoPrimitive wrapper becomes its
				// owner.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.CryptoPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (managementKey);
				GC.KeepAlive (headers);
				GC.KeepAlive (providerContext);
			}
		}

		/// <summary>
		/// Caches the delegate for the setAlgorithmParameterSpec callback.
		/// </summary>
		static Delegate? cb_setAlgorithmParameterSpec_Ljava_security_spec_AlgorithmParameterSpec_;
#pragma warning disable 0169
		static Delegate GetSetAlgorithmParameterSpec_Ljava_security_spec_AlgorithmParameterSpec_Handler ()
		{
			if (cb_setAlgorithmParameterSpec_Ljava_security_spec_AlgorithmParameterSpec_ == null)
				cb_setAlgorithmParameterSpec_Ljava_security_spec_AlgorithmParameterSpec_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAlgorithmParameterSpec_Ljava_security_spec_AlgorithmParameterSpec_);
			return cb_setAlgorithmParameterSpec_Ljava_security_spec_AlgorithmParameterSpec_;
		}

		/// <summary>
		/// Forwards a Java call to the managed override. The spec handle is borrowed, so the
		/// wrapper does not release it.
		/// </summary>
		static void n_SetAlgorithmParameterSpec_Ljava_security_spec_AlgorithmParameterSpec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_algorithmParameterSpec)
		{
			WrappingKeyManagementAlgorithm __this = global::Java.Lang.Object.GetObject<WrappingKeyManagementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IAlgorithmParameterSpec? algorithmParameterSpec = global::Java.Lang.Object.GetObject<IAlgorithmParameterSpec> (native_algorithmParameterSpec, JniHandleOwnership.DoNotTransfer);
			// The override may receive null when Java passes a null spec.
			__this.SetAlgorithmParameterSpec (algorithmParameterSpec!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the parameter spec to the Java object. A null spec is sent as a Java null.
		/// </summary>
		[Register ("setAlgorithmParameterSpec", "(Ljava/security/spec/AlgorithmParameterSpec;)V", "GetSetAlgorithmParameterSpec_Ljava_security_spec_AlgorithmParameterSpec_Handler")]
		public virtual unsafe void SetAlgorithmParameterSpec (global::Java.Security.Spec.IAlgorithmParameterSpec algorithmParameterSpec)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((algorithmParameterSpec == null) ? IntPtr.Zero : ((global::Java.Lang.Object) algorithmParameterSpec).Handle);
				// Void call. Any Java exception the method raises propagates out of this
				// invocation.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAlgorithmParameterSpec.(Ljava/security/spec/AlgorithmParameterSpec;)V", this, __args);
			} finally {
				GC.KeepAlive (algorithmParameterSpec);
			}
		}

		/// <summary>
		/// Caches the delegate that lets Java reach the abstract ValidateDecryptionKey
		/// implementation.
		/// </summary>
		static Delegate? cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
#pragma warning disable 0169
		static Delegate GetValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler ()
		{
			if (cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ == null)
				cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_);
			return cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
		}

		/// <summary>
		/// Wraps the key and the content-encryption algorithm as borrowed references and calls the
		/// subclass implementation. Nothing is returned to Java.
		/// </summary>
		static void n_ValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			WrappingKeyManagementAlgorithm __this = global::Java.Lang.Object.GetObject<WrappingKeyManagementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IKey? p0 = global::Java.Lang.Object.GetObject<IKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			IContentEncryptionAlgorithm? p1 = global::Java.Lang.Object.GetObject<IContentEncryptionAlgorithm> (native_p1, JniHandleOwnership.DoNotTransfer);
			// An exception thrown by the implementation here is reported back to the Java caller.
			__this.ValidateDecryptionKey (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the validateEncryptionKey callback.
		/// </summary>
		static Delegate? cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
#pragma warning disable 0169
		static Delegate GetValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler ()
		{
			if (cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ == null)
				cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_);
			return cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
		}

		/// <summary>
		/// Same shape as the decryption callback. It is the only path by which the Java side
		/// reaches the subclass's ValidateEncryptionKey.
		/// </summary>
		static void n_ValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			WrappingKeyManagementAlgorithm __this = global::Java.Lang.Object.GetObject<WrappingKeyManagementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IKey? p0 = global::Java.Lang.Object.GetObject<IKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			IContentEncryptionAlgorithm? p1 = global::Java.Lang.Object.GetObject<IContentEncryptionAlgorithm> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operators do not check anything. A Java null key or algorithm
			// reaches the implementation as null.
			__this.ValidateEncryptionKey (p0!, p1!);
		}
#pragma warning restore 0169
	}
}
