/*
 * Binds the Java class org/jose4j/jwe/DirectKeyManagementAlgorithm to managed code so that .NET
 * callers can use it through JNI, in both directions. Each public member packs its arguments into
 * JNI argument slots and invokes the Java method by name and signature through the shared static
 * _members table, then wraps any returned handle in a managed object. For Java-to-.NET calls, each
 * Java method has a static n_ callback and a Get…Handler factory named in its Register attribute.
 * The factory builds the callback delegate once and caches it in a static cb_ field. The callback
 * rebuilds managed arguments and calls the virtual member, so a managed subclass override runs
 * when Java invokes the method.
 */
using System;
using Android.Runtime;
using Java.Interop;





namespace Org.Jose4j.Jwe {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='DirectKeyManagementAlgorithm']"
	[global::Android.Runtime.Register ("org/jose4j/jwe/DirectKeyManagementAlgorithm", DoNotGenerateAcw=true)]
	public class DirectKeyManagementAlgorithm : global::Org.Jose4j.Jwa.AlgorithmInfo, global::Org.Jose4j.Jwe.IKeyManagementAlgorithm {

		/// <summary>
		/// Hides the base class's class_ref with this Java class's JNI handle, read from _members,
		/// so code using class_ref on this type targets DirectKeyManagementAlgorithm and not
		/// AlgorithmInfo.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own member table so that base-class invocation machinery resolves
		/// method IDs against this Java type and not the parent binding's type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class handle to the base class. It is paired with
		/// ThresholdType below, so both must describe the same type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type that _members was built for; this is the managed side of the
		/// pair with ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer decides
		/// whether this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected DirectKeyManagementAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by every instance and every member below. The JNI class name must match the
		/// Register attribute on the class, and each method lookup uses a "name.signature" key
		/// against this table.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/jose4j/jwe/DirectKeyManagementAlgorithm", typeof (DirectKeyManagementAlgorithm));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='DirectKeyManagementAlgorithm']/constructor[@name='DirectKeyManagementAlgorithm' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DirectKeyManagementAlgorithm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached after the base constructor runs, the Java peer
			// already exists and a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {


				// Creation takes three steps in a fixed order. StartCreateInstance makes the Java
				// object for the no-argument "()V" constructor, passing the runtime type so a
				// managed subclass gets its own Java type. SetHandle then binds and takes
				// ownership of the local reference. FinishCreateInstance completes construction
				// with this wrapper already attached.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the Java-to-managed callback for isAvailable; it stays null until Java first asks
		/// for the handler.
		/// </summary>
		static Delegate? cb_isAvailable;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IsAvailable and called when Java needs to reach the
		/// managed implementation; the delegate is built on first call and reused after that.
		/// </summary>
		static Delegate GetIsAvailableHandler ()
		{
			if (cb_isAvailable == null)
				cb_isAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAvailable);
			return cb_isAvailable;
		}

		/// <summary>
		/// Java calls this with its own object handle. It finds the managed wrapper without taking
		/// the reference (DoNotTransfer) and reads the virtual IsAvailable property, so a managed
		/// override supplies the answer.
		/// </summary>
		static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.DirectKeyManagementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAvailable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes Java isAvailable with signature ()Z as a virtual call, so an override on the
		/// Java side of the object decides the result.
		/// </summary>
		public override unsafe bool IsAvailable
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='DirectKeyManagementAlgorithm']/method[@name='isAvailable' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isAvailable", "()Z", "GetIsAvailableHandler")]
			get {

				// The key is method name, a dot, then the JNI signature; it must match the Java
				// method exactly or the method lookup fails.
				const string __id = "isAvailable.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback for manageForDecrypt, filled lazily by the handler method below.
		/// </summary>
		static Delegate? cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the manageForDecrypt callback once, casting it to the marshal delegate type for
		/// two JNI pointers plus five object handles returning one handle.
		/// </summary>
		static Delegate GetManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler ()
		{
			if (cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ == null)
				cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_ManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_);
			return cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
		}

		/// <summary>
		/// Java-to-managed entry for manageForDecrypt. Each handle is wrapped without taking
		/// ownership, and the Java byte array is copied into a new managed byte[]. The virtual
		/// ManageForDecrypt is then called and its key is returned to Java.
		/// </summary>
		static IntPtr n_ManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cryptoPrimitive, IntPtr native_encryptedKey, IntPtr native_cekDesc, IntPtr native_headers, IntPtr native_providerContext)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.DirectKeyManagementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var cryptoPrimitive = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.CryptoPrimitive> (native_cryptoPrimitive, JniHandleOwnership.DoNotTransfer);
			var encryptedKey = (byte[]?) JNIEnv.GetArray (native_encryptedKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var cekDesc = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor> (native_cekDesc, JniHandleOwnership.DoNotTransfer);
			var headers = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (native_headers, JniHandleOwnership.DoNotTransfer);
			var providerContext = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_providerContext, JniHandleOwnership.DoNotTransfer);
			// Turns the returned managed key into a local JNI reference for the Java caller; a
			// null key gives a zero handle, which Java sees as null.
			var __ret = JNIEnv.ToLocalJniHandle (__this.ManageForDecrypt (cryptoPrimitive, encryptedKey, cekDesc, headers, providerContext));
			// Writes the managed copy back into the Java array, so changes an override makes to
			// encryptedKey are visible to the Java caller; skipped when no array was passed.
			if (encryptedKey != null)
				JNIEnv.CopyArray (encryptedKey, native_encryptedKey);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='DirectKeyManagementAlgorithm']/method[@name='manageForDecrypt' and count(parameter)=5 and parameter[1][@type='org.jose4j.jwa.CryptoPrimitive'] and parameter[2][@type='byte[]'] and parameter[3][@type='org.jose4j.jwe.ContentEncryptionKeyDescriptor'] and parameter[4][@type='org.jose4j.jwx.Headers'] and parameter[5][@type='org.jose4j.jca.ProviderContext']]"
		[global::Android.Runtime.Register ("manageForDecrypt", "(Lorg/jose4j/jwa/CryptoPrimitive;[BLorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Ljava/security/Key;", "GetManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler")]
		public virtual unsafe global::Java.Security.IKey? ManageForDecrypt (global::Org.Jose4j.Jwa.CryptoPrimitive? cryptoPrimitive, byte[]? encryptedKey, global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor? cekDesc, global::Org.Jose4j.Jwx.Headers? headers, global::Org.Jose4j.Jca.ProviderContext? providerContext)
		{
			// The lookup key must agree with the Register attribute: five parameters and a
			// java.security.Key result.
			const string __id = "manageForDecrypt.(Lorg/jose4j/jwa/CryptoPrimitive;[BLorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Ljava/security/Key;";
			// Copies encryptedKey into a fresh Java byte array; this local reference must be
			// released in the finally block.
			IntPtr native_encryptedKey = JNIEnv.NewArray (encryptedKey);
			try {
				// Five stack slots whose order must match the JNI signature: primitive, key bytes,
				// descriptor, headers, provider context.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null managed argument is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((cryptoPrimitive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cryptoPrimitive).Handle);
				__args [1] = new JniArgumentValue (native_encryptedKey);
				__args [2] = new JniArgumentValue ((cekDesc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cekDesc).Handle);
				__args [3] = new JniArgumentValue ((headers == null) ? IntPtr.Zero : ((global::Java.Lang.Object) headers).Handle);
				__args [4] = new JniArgumentValue ((providerContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerContext).Handle);
				// A virtual invocation, so an override in a Java subclass of this object is the
				// one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes over the returned local reference (TransferLocalRef); a zero
				// handle yields null.
				return global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws. The Java array's contents are copied back
				// into the caller's encryptedKey, then its local reference is deleted. Both steps
				// are skipped for null because no Java array was made.
				if (encryptedKey != null) {
					JNIEnv.CopyArray (native_encryptedKey, encryptedKey);
					JNIEnv.DeleteLocalRef (native_encryptedKey);
				}
				// Keeps each managed argument reachable until the Java call has returned, so no
				// wrapper is collected and its handle released while Java is still using the raw
				// handle.
				GC.KeepAlive (cryptoPrimitive);
				GC.KeepAlive (encryptedKey);
				GC.KeepAlive (cekDesc);
				GC.KeepAlive (headers);
				GC.KeepAlive (providerContext);
			}
		}

		/// <summary>
		/// Cached callback for manageForEncrypt, filled lazily by the handler below.
		/// </summary>
		static Delegate? cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the manageForEncrypt callback once and reuses it on every later request from
		/// Java.
		/// </summary>
		static Delegate GetManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_Handler ()
		{
			if (cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ == null)
				cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_ManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_);
			return cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_;
		}

		/// <summary>
		/// Java-to-managed entry for manageForEncrypt. It mirrors the decrypt callback, except that
		/// the byte array parameter is cekOverride and sits fourth in the argument list.
		/// </summary>
		static IntPtr n_ManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managementKey, IntPtr native_cekDesc, IntPtr native_headers, IntPtr native_cekOverride, IntPtr native_providerContext)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.DirectKeyManagementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var managementKey = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_managementKey, JniHandleOwnership.DoNotTransfer);
			var cekDesc = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor> (native_cekDesc, JniHandleOwnership.DoNotTransfer);
			var headers = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (native_headers, JniHandleOwnership.DoNotTransfer);
			var cekOverride = (byte[]?) JNIEnv.GetArray (native_cekOverride, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var providerContext = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_providerContext, JniHandleOwnership.DoNotTransfer);
			// The managed ContentEncryptionKeys result becomes a local reference handed to Java;
			// null becomes a zero handle.
			var __ret = JNIEnv.ToLocalJniHandle (__this.ManageForEncrypt (managementKey, cekDesc, headers, cekOverride, providerContext));
			// Copies any change to the managed cekOverride back into the Java array the caller
			// passed.
			if (cekOverride != null)
				JNIEnv.CopyArray (cekOverride, native_cekOverride);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='DirectKeyManagementAlgorithm']/method[@name='manageForEncrypt' and count(parameter)=5 and parameter[1][@type='java.security.Key'] and parameter[2][@type='org.jose4j.jwe.ContentEncryptionKeyDescriptor'] and parameter[3][@type='org.jose4j.jwx.Headers'] and parameter[4][@type='byte[]'] and parameter[5][@type='org.jose4j.jca.ProviderContext']]"
		[global::Android.Runtime.Register ("manageForEncrypt", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;[BLorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwe/ContentEncryptionKeys;", "GetManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwe.ContentEncryptionKeys? ManageForEncrypt (global::Java.Security.IKey? managementKey, global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor? cekDesc, global::Org.Jose4j.Jwx.Headers? headers, byte[]? cekOverride, global::Org.Jose4j.Jca.ProviderContext? providerContext)
		{
			// Returns org/jose4j/jwe/ContentEncryptionKeys; the signature text must stay identical
			// to the Register attribute.
			const string __id = "manageForEncrypt.(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;[BLorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwe/ContentEncryptionKeys;";
			// cekOverride is copied into a new Java byte array that is released in the finally
			// block.
			IntPtr native_cekOverride = JNIEnv.NewArray (cekOverride);
			try {
				// Slot order follows the Java parameter list: key, descriptor, headers, override
				// bytes, provider context.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((managementKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) managementKey).Handle);
				__args [1] = new JniArgumentValue ((cekDesc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cekDesc).Handle);
				__args [2] = new JniArgumentValue ((headers == null) ? IntPtr.Zero : ((global::Java.Lang.Object) headers).Handle);
				__args [3] = new JniArgumentValue (native_cekOverride);
				__args [4] = new JniArgumentValue ((providerContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerContext).Handle);
				// Virtual call, so a Java-side override of manageForEncrypt is honoured.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper owns the returned local reference; a zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionKeys> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies the Java array back into cekOverride so in-place changes reach the
				// caller, then frees the local reference; skipped for null.
				if (cekOverride != null) {
					JNIEnv.CopyArray (native_cekOverride, cekOverride);
					JNIEnv.DeleteLocalRef (native_cekOverride);
				}
				// Holds every argument alive through the native call, for the same reason as in
				// ManageForDecrypt.
				GC.KeepAlive (managementKey);
				GC.KeepAlive (cekDesc);
				GC.KeepAlive (headers);
				GC.KeepAlive (cekOverride);
				GC.KeepAlive (providerContext);
			}
		}

		/// <summary>
		/// Cached callback for prepareForDecrypt.
		/// </summary>
		static Delegate? cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the prepareForDecrypt callback, typed for three object handles in and one
		/// handle out.
		/// </summary>
		static Delegate GetPrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler ()
		{
			if (cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ == null)
				cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_PrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_);
			return cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
		}

		/// <summary>
		/// Java-to-managed entry for prepareForDecrypt. It has no arrays, so nothing needs to be
		/// copied back after the managed call.
		/// </summary>
		static IntPtr n_PrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managementKey, IntPtr native_headers, IntPtr native_providerContext)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.DirectKeyManagementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var managementKey = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_managementKey, JniHandleOwnership.DoNotTransfer);
			var headers = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (native_headers, JniHandleOwnership.DoNotTransfer);
			var providerContext = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_providerContext, JniHandleOwnership.DoNotTransfer);
			// The returned CryptoPrimitive is handed to Java as a local reference, or as a zero
			// handle when null.
			var __ret = JNIEnv.ToLocalJniHandle (__this.PrepareForDecrypt (managementKey, headers, providerContext));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='DirectKeyManagementAlgorithm']/method[@name='prepareForDecrypt' and count(parameter)=3 and parameter[1][@type='java.security.Key'] and parameter[2][@type='org.jose4j.jwx.Headers'] and parameter[3][@type='org.jose4j.jca.ProviderContext']]"
		[global::Android.Runtime.Register ("prepareForDecrypt", "(Ljava/security/Key;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwa/CryptoPrimitive;", "GetPrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwa.CryptoPrimitive? PrepareForDecrypt (global::Java.Security.IKey? managementKey, global::Org.Jose4j.Jwx.Headers? headers, global::Org.Jose4j.Jca.ProviderContext? providerContext)
		{
			// Signature: key, headers and provider context in, org/jose4j/jwa/CryptoPrimitive out.
			const string __id = "prepareForDecrypt.(Ljava/security/Key;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwa/CryptoPrimitive;";
			try {
				// Three slots, in the Java parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((managementKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) managementKey).Handle);
				__args [1] = new JniArgumentValue ((headers == null) ? IntPtr.Zero : ((global::Java.Lang.Object) headers).Handle);
				__args [2] = new JniArgumentValue ((providerContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerContext).Handle);
				// Invokes prepareForDecrypt virtually; the returned handle is then wrapped.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes ownership of the returned local reference; zero yields null.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.CryptoPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the three arguments alive until the call completes.
				GC.KeepAlive (managementKey);
				GC.KeepAlive (headers);
				GC.KeepAlive (providerContext);
			}
		}

		/// <summary>
		/// Cached callback for validateDecryptionKey.
		/// </summary>
		static Delegate? cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the validateDecryptionKey callback once, as a void marshal delegate taking two
		/// object handles.
		/// </summary>
		static Delegate GetValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler ()
		{
			if (cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ == null)
				cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_);
			return cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
		}

		/// <summary>
		/// Java-to-managed entry for validateDecryptionKey. It returns nothing, so any outcome
		/// reaches Java only through the managed call itself.
		/// </summary>
		static void n_ValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managementKey, IntPtr native_contentEncryptionAlg)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.DirectKeyManagementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var managementKey = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_managementKey, JniHandleOwnership.DoNotTransfer);
			// The algorithm is wrapped as the IContentEncryptionAlgorithm interface, matching the
			// Java parameter type ContentEncryptionAlgorithm.
			var contentEncryptionAlg = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm> (native_contentEncryptionAlg, JniHandleOwnership.DoNotTransfer);
			__this.ValidateDecryptionKey (managementKey, contentEncryptionAlg);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='DirectKeyManagementAlgorithm']/method[@name='validateDecryptionKey' and count(parameter)=2 and parameter[1][@type='java.security.Key'] and parameter[2][@type='org.jose4j.jwe.ContentEncryptionAlgorithm']]"
		[global::Android.Runtime.Register ("validateDecryptionKey", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V", "GetValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler")]
		public virtual unsafe void ValidateDecryptionKey (global::Java.Security.IKey? managementKey, global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm? contentEncryptionAlg)
		{
			// Void signature taking a java.security.Key and a ContentEncryptionAlgorithm.
			const string __id = "validateDecryptionKey.(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V";
			try {
				// Two slots: key first, then the content encryption algorithm; null becomes a zero
				// handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((managementKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) managementKey).Handle);
				__args [1] = new JniArgumentValue ((contentEncryptionAlg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentEncryptionAlg).Handle);
				// Void virtual call; the Java method has no return value to wrap.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both arguments reachable until Java returns.
				GC.KeepAlive (managementKey);
				GC.KeepAlive (contentEncryptionAlg);
			}
		}

		/// <summary>
		/// Cached callback for validateEncryptionKey.
		/// </summary>
		static Delegate? cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the validateEncryptionKey callback, with the same delegate shape as the
		/// decryption check.
		/// </summary>
		static Delegate GetValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler ()
		{
			if (cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ == null)
				cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_);
			return cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
		}

		/// <summary>
		/// Java-to-managed entry for validateEncryptionKey; it wraps both handles without ownership
		/// and calls the virtual managed method.
		/// </summary>
		static void n_ValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managementKey, IntPtr native_contentEncryptionAlg)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.DirectKeyManagementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var managementKey = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_managementKey, JniHandleOwnership.DoNotTransfer);
			var contentEncryptionAlg = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm> (native_contentEncryptionAlg, JniHandleOwnership.DoNotTransfer);
			__this.ValidateEncryptionKey (managementKey, contentEncryptionAlg);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='DirectKeyManagementAlgorithm']/method[@name='validateEncryptionKey' and count(parameter)=2 and parameter[1][@type='java.security.Key'] and parameter[2][@type='org.jose4j.jwe.ContentEncryptionAlgorithm']]"
		[global::Android.Runtime.Register ("validateEncryptionKey", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V", "GetValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler")]
		public virtual unsafe void ValidateEncryptionKey (global::Java.Security.IKey? managementKey, global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm? contentEncryptionAlg)
		{
			// Same parameter shape as validateDecryptionKey, but it is looked up under the
			// validateEncryptionKey name.
			const string __id = "validateEncryptionKey.(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V";
			try {
				// Argument order must match the Java signature: key, then algorithm.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((managementKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) managementKey).Handle);
				__args [1] = new JniArgumentValue ((contentEncryptionAlg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentEncryptionAlg).Handle);
				// Void virtual call, so a Java override of validateEncryptionKey takes effect.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both arguments alive until the native call has finished.
				GC.KeepAlive (managementKey);
				GC.KeepAlive (contentEncryptionAlg);
			}
		}
	}
}
