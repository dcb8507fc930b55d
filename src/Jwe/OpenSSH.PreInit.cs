/*
 * Exposes the Java class registered as org/jose4j/jwe/EcdhKeyAgreementWithAesKeyWrapAlgorithm to
 * managed code, along with three nested Java subclasses, and forwards each method call through JNI
 * to the Java object bound to the wrapper's handle. Each class keeps one static JniPeerMembers
 * table that resolves its Java class and caches method IDs under the name-plus-signature keys in
 * the __id strings. A constructor must run first: it creates the Java object and binds its
 * reference, and every forwarding member then uses that handle. For calls that come from Java,
 * each virtual member has a static n_ callback and a lazily cached delegate, so Java can reach a
 * managed override. Those callbacks wrap raw references into managed objects and hand the result
 * back as a local reference.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

using Android.Runtime;

using Java.Interop;

namespace Org.Jose4j.Jwe {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='EcdhKeyAgreementWithAesKeyWrapAlgorithm']"
	[global::Android.Runtime.Register ("org/jose4j/jwe/EcdhKeyAgreementWithAesKeyWrapAlgorithm", DoNotGenerateAcw=true)]
	public class EcdhKeyAgreementWithAesKeyWrapAlgorithm : global::Org.Jose4j.Jwa.AlgorithmInfo, global::Org.Jose4j.Jwe.IKeyManagementAlgorithm {

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='EcdhKeyAgreementWithAesKeyWrapAlgorithm.EcdhKeyAgreementWithAes128KeyWrapAlgorithm']"
		[global::Android.Runtime.Register ("org/jose4j/jwe/EcdhKeyAgreementWithAesKeyWrapAlgorithm$EcdhKeyAgreementWithAes128KeyWrapAlgorithm", DoNotGenerateAcw=true)]
		public class EcdhKeyAgreementWithAes128KeyWrapAlgorithm : global::Org.Jose4j.Jwe.EcdhKeyAgreementWithAesKeyWrapAlgorithm, global::Org.Jose4j.Jwe.IKeyManagementAlgorithm {

			/// <summary>
			/// Binds this nested class to its Java class by JNI name, where $ separates the outer
			/// and nested class. The table is static, so every instance shares it, and it hides the
			/// outer class's _members so lookups made here resolve against the nested Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/EcdhKeyAgreementWithAesKeyWrapAlgorithm$EcdhKeyAgreementWithAes128KeyWrapAlgorithm", typeof (EcdhKeyAgreementWithAesKeyWrapAlgorithm.EcdhKeyAgreementWithAes128KeyWrapAlgorithm));

			/// <summary>
			/// Reports the nested table to the Java.Lang.Object base, so inherited machinery that
			/// asks for peer members sees this class instead of the outer one.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Raw JNI class reference for this nested class, hiding the outer class_ref of the
			/// same name. The handle is owned by the cached peer type inside _members, so callers
			/// must not delete it.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType both come from the same _members, so the base
			/// always receives a matching class handle and managed type for its own dispatch
			/// decisions.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object instead of creating one. transfer tells the wrapper
			/// whether it takes over the passed reference, for example when the runtime builds a
			/// wrapper for an object Java handed over.
			/// </summary>
			protected EcdhKeyAgreementWithAes128KeyWrapAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='EcdhKeyAgreementWithAesKeyWrapAlgorithm.EcdhKeyAgreementWithAes128KeyWrapAlgorithm']/constructor[@name='EcdhKeyAgreementWithAesKeyWrapAlgorithm.EcdhKeyAgreementWithAes128KeyWrapAlgorithm' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe EcdhKeyAgreementWithAes128KeyWrapAlgorithm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call passes a zero handle, so a nonzero Handle here means the instance
				// is already bound to a Java object. Returning early avoids creating a second Java
				// object for one wrapper.
				if (Handle != IntPtr.Zero)
					return;

				// ()V is the JNI signature of a constructor with no parameters, and it selects
				// which Java constructor runs.
				const string __id = "()V";
				// Passing the runtime type lets a managed subclass be created as its own
				// registered Java class rather than this nested one. The constructor takes no
				// arguments, so null is passed.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The handle is bound before FinishCreateInstance, so Java callbacks made while
				// the constructor runs can already find this managed object. TransferLocalRef
				// consumes the local reference, so it must not be deleted again.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction under the same signature key. When the start step only
				// allocated the Java object, the Java constructor runs here.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='EcdhKeyAgreementWithAesKeyWrapAlgorithm.EcdhKeyAgreementWithAes192KeyWrapAlgorithm']"
		[global::Android.Runtime.Register ("org/jose4j/jwe/EcdhKeyAgreementWithAesKeyWrapAlgorithm$EcdhKeyAgreementWithAes192KeyWrapAlgorithm", DoNotGenerateAcw=true)]
		public class EcdhKeyAgreementWithAes192KeyWrapAlgorithm : global::Org.Jose4j.Jwe.EcdhKeyAgreementWithAesKeyWrapAlgorithm, global::Org.Jose4j.Jwe.IKeyManagementAlgorithm {

			/// <summary>
			/// Same pattern as the 128 variant, but tied to the
			/// $EcdhKeyAgreementWithAes192KeyWrapAlgorithm Java class. Each nested class needs its
			/// own table, because a shared table would look up method IDs on the wrong class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/EcdhKeyAgreementWithAesKeyWrapAlgorithm$EcdhKeyAgreementWithAes192KeyWrapAlgorithm", typeof (EcdhKeyAgreementWithAesKeyWrapAlgorithm.EcdhKeyAgreementWithAes192KeyWrapAlgorithm));

			/// <summary>
			/// Points the base machinery at the 192 table instead of the outer one.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Hides the outer class_ref and returns this nested class's JNI handle, which is owned
			/// by _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType both come from this class's table, so they describe
			/// the same Java class.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference, with ownership decided by transfer, and creates no
			/// new Java object.
			/// </summary>
			protected EcdhKeyAgreementWithAes192KeyWrapAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='EcdhKeyAgreementWithAesKeyWrapAlgorithm.EcdhKeyAgreementWithAes192KeyWrapAlgorithm']/constructor[@name='EcdhKeyAgreementWithAesKeyWrapAlgorithm.EcdhKeyAgreementWithAes192KeyWrapAlgorithm' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe EcdhKeyAgreementWithAes192KeyWrapAlgorithm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means the peer is already bound, so no Java object
				// is created.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// Uses the runtime type so that a managed subclass gets its own Java class, and
				// passes null because ()V takes no arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Binds the handle before the Java constructor finishes and consumes the local
				// reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='EcdhKeyAgreementWithAesKeyWrapAlgorithm.EcdhKeyAgreementWithAes256KeyWrapAlgorithm']"
		[global::Android.Runtime.Register ("org/jose4j/jwe/EcdhKeyAgreementWithAesKeyWrapAlgorithm$EcdhKeyAgreementWithAes256KeyWrapAlgorithm", DoNotGenerateAcw=true)]
		public class EcdhKeyAgreementWithAes256KeyWrapAlgorithm : global::Org.Jose4j.Jwe.EcdhKeyAgreementWithAesKeyWrapAlgorithm, global::Org.Jose4j.Jwe.IKeyManagementAlgorithm {

			/// <summary>
			/// Table for the $EcdhKeyAgreementWithAes256KeyWrapAlgorithm Java class. It hides the
			/// outer _members so that lookups resolve against this nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/EcdhKeyAgreementWithAesKeyWrapAlgorithm$EcdhKeyAgreementWithAes256KeyWrapAlgorithm", typeof (EcdhKeyAgreementWithAesKeyWrapAlgorithm.EcdhKeyAgreementWithAes256KeyWrapAlgorithm));

			/// <summary>
			/// Reports the 256 table to the base in place of the outer class's table.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// JNI class handle owned by this class's _members. Callers must not delete it.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Derived from the same table as ThresholdType, so the class handle and managed type
			/// stay paired.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Builds a wrapper around a Java object that already exists instead of constructing
			/// one.
			/// </summary>
			protected EcdhKeyAgreementWithAes256KeyWrapAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='EcdhKeyAgreementWithAesKeyWrapAlgorithm.EcdhKeyAgreementWithAes256KeyWrapAlgorithm']/constructor[@name='EcdhKeyAgreementWithAesKeyWrapAlgorithm.EcdhKeyAgreementWithAes256KeyWrapAlgorithm' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe EcdhKeyAgreementWithAes256KeyWrapAlgorithm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An existing handle means the object is already bound, so constructing again
				// would create an extra Java object.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// Starts creation of the no-argument constructor for the runtime type.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Binding before the finish step lets construction-time callbacks resolve this
				// wrapper. The local reference is consumed here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

		}

		/// <summary>
		/// Table for the outer Java class. The nested classes declare their own, so this one serves
		/// the outer wrapper and the forwarding methods below, which all call through it directly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/EcdhKeyAgreementWithAesKeyWrapAlgorithm", typeof (EcdhKeyAgreementWithAesKeyWrapAlgorithm));

		/// <summary>
		/// Returns the outer class table. The nested classes override this property to report their
		/// own tables.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// JNI class handle for the outer Java class, owned by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both read the outer table, so the base sees one
		/// consistent class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapper constructor for an existing Java reference. Whether the reference is taken over
		/// depends on transfer.
		/// </summary>
		protected EcdhKeyAgreementWithAesKeyWrapAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='EcdhKeyAgreementWithAesKeyWrapAlgorithm']/constructor[@name='EcdhKeyAgreementWithAesKeyWrapAlgorithm' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.jose4j.jwe.AesKeyWrapManagementAlgorithm']]"
		[Register (".ctor", "(Ljava/lang/String;Lorg/jose4j/jwe/AesKeyWrapManagementAlgorithm;)V", "")]
		public unsafe EcdhKeyAgreementWithAesKeyWrapAlgorithm (string? alg, global::Org.Jose4j.Jwe.AesKeyWrapManagementAlgorithm? keyWrapAlgorithm) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a handle is already bound, which keeps one Java object
			// per wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a Java string local reference before the try block, so the finally block can
			// delete it however the call ends.
			var native_alg = JNIEnv.NewString (alg);
			// Selects the Java constructor that takes a String followed by an
			// AesKeyWrapManagementAlgorithm.
			const string __id = "(Ljava/lang/String;Lorg/jose4j/jwe/AesKeyWrapManagementAlgorithm;)V";
			try {
				// Two argument slots on the stack, in Java parameter order. A null
				// keyWrapAlgorithm is sent as a zero handle, which JNI treats as a Java null.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_alg);
				__args [1] = new JniArgumentValue ((keyWrapAlgorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyWrapAlgorithm).Handle);
				// Starts creation for the runtime type with both arguments, so a managed subclass
				// gets its own Java class built with the same constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the handle before the Java constructor completes and consumes the local
				// reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Frees the temporary string reference. The Java object keeps its own reference if
				// it stored the value.
				JNIEnv.DeleteLocalRef (native_alg);
				// Keeps the keyWrapAlgorithm wrapper reachable until the Java constructor returns.
				// Otherwise the wrapper could be collected and its reference released while Java
				// still reads the raw handle in __args.
				GC.KeepAlive (keyWrapAlgorithm);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the isAvailable callback. Keeping it in a static field holds the
		/// delegate alive while Java holds a pointer to it.
		/// </summary>
		static Delegate? cb_isAvailable;
#pragma warning restore 0169

		/// <summary>
		/// Named in the Register attribute on IsAvailable. The runtime calls it when registering
		/// the Java native method for a managed type that overrides the member.
		/// </summary>
		static Delegate GetIsAvailableHandler ()
		{
			// Created once on first request and reused afterwards. CreateDelegate wraps
			// n_IsAvailable so a managed exception is handled at the JNI boundary instead of
			// unwinding through Java frames.
			if (cb_isAvailable is null)
				cb_isAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAvailable);
			return cb_isAvailable;
		}

		/// <summary>
		/// Entry point when Java calls isAvailable on an object backed by a managed subclass. It
		/// finds the wrapper for native__this without taking Java's reference, then reads the
		/// property, which dispatches to the managed override.
		/// </summary>
		static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.EcdhKeyAgreementWithAesKeyWrapAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsAvailable;
		}

		/// <summary>
		/// Overrides the AlgorithmInfo member, and the getter asks the Java object. The Register
		/// attribute ties the Java name and the ()Z signature to the handler above.
		/// </summary>
		public override unsafe bool IsAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='EcdhKeyAgreementWithAesKeyWrapAlgorithm']/method[@name='isAvailable' and count(parameter)=0]"
			[Register ("isAvailable", "()Z", "GetIsAvailableHandler")]
			get {
				// Combines the method name with a JNI signature meaning no parameters and a
				// boolean result; the method ID is cached under this key.
				const string __id = "isAvailable.()Z";
				// For this exact type the Java method is called virtually. When a managed subclass
				// calls base, the Java implementation is called non-virtually, so the call does
				// not loop back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the manageForDecrypt callback, held statically so the pointer given
		/// to Java stays valid.
		/// </summary>
		static Delegate? cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
#pragma warning restore 0169

		/// <summary>
		/// Handler named in the Register attribute on ManageForDecrypt. It builds the delegate on
		/// first use and then returns the cached one.
		/// </summary>
		static Delegate GetManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler ()
		{
			if (cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ is null)
				cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_ManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_);
			return cb_manageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
		}

		/// <summary>
		/// Java-to-managed path for manageForDecrypt. The signature takes the JNI environment, the
		/// target object and five object references, and it returns an object reference.
		/// </summary>
		static IntPtr n_ManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cryptoPrimitive, IntPtr native_encryptedKey, IntPtr native_cekDesc, IntPtr native_headers, IntPtr native_providerContext)
		{
			// Each incoming reference is wrapped with DoNotTransfer, because those references
			// belong to the JNI call frame and not to the wrappers.
			global::Org.Jose4j.Jwe.EcdhKeyAgreementWithAesKeyWrapAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.EcdhKeyAgreementWithAesKeyWrapAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jose4j.Jwa.CryptoPrimitive? cryptoPrimitive = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.CryptoPrimitive> (native_cryptoPrimitive, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte[] into a new managed array, so the override works on a copy and
			// not on Java memory.
			byte[]? encryptedKey = (byte[]?) JNIEnv.GetArray (native_encryptedKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor? cekDesc = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor> (native_cekDesc, JniHandleOwnership.DoNotTransfer);
			global::Org.Jose4j.Jwx.Headers? headers = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (native_headers, JniHandleOwnership.DoNotTransfer);
			global::Org.Jose4j.Jca.ProviderContext? providerContext = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_providerContext, JniHandleOwnership.DoNotTransfer);
			// The ! operators only silence nullable warnings, so a null from Java reaches the
			// override as null. The returned key becomes a new local reference that Java owns.
			var __ret = JNIEnv.ToLocalJniHandle (__this.ManageForDecrypt (cryptoPrimitive!, encryptedKey!, cekDesc!, headers!, providerContext!));
			// Copies the managed array back into the Java array, so changes the override made to
			// encryptedKey are visible to the Java caller. This is skipped when Java passed null.
			if (encryptedKey != null)
				JNIEnv.CopyArray (encryptedKey, native_encryptedKey);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='EcdhKeyAgreementWithAesKeyWrapAlgorithm']/method[@name='manageForDecrypt' and count(parameter)=5 and parameter[1][@type='org.jose4j.jwa.CryptoPrimitive'] and parameter[2][@type='byte[]'] and parameter[3][@type='org.jose4j.jwe.ContentEncryptionKeyDescriptor'] and parameter[4][@type='org.jose4j.jwx.Headers'] and parameter[5][@type='org.jose4j.jca.ProviderContext']]"
		[Register ("manageForDecrypt", "(Lorg/jose4j/jwa/CryptoPrimitive;[BLorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Ljava/security/Key;", "GetManageForDecrypt_Lorg_jose4j_jwa_CryptoPrimitive_arrayBLorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler")]
		public virtual unsafe global::Java.Security.IKey? ManageForDecrypt (global::Org.Jose4j.Jwa.CryptoPrimitive? cryptoPrimitive, byte[]? encryptedKey, global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor? cekDesc, global::Org.Jose4j.Jwx.Headers? headers, global::Org.Jose4j.Jca.ProviderContext? providerContext)
		{
			// Java cannot read a managed array, so encryptedKey is copied into a new Java byte[]
			// local reference before the call.
			var native_encryptedKey = JNIEnv.NewArray (encryptedKey);
			// Signature key: five parameters in the order CryptoPrimitive, byte[], descriptor,
			// Headers and ProviderContext, with a java.security.Key result.
			const string __id = "manageForDecrypt.(Lorg/jose4j/jwa/CryptoPrimitive;[BLorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Ljava/security/Key;";
			try {
				// Five slots in Java parameter order. Each null wrapper becomes a zero handle,
				// which Java sees as null.
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((cryptoPrimitive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cryptoPrimitive).Handle);
				__args [1] = new JniArgumentValue (native_encryptedKey);
				__args [2] = new JniArgumentValue ((cekDesc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cekDesc).Handle);
				__args [3] = new JniArgumentValue ((headers == null) ? IntPtr.Zero : ((global::Java.Lang.Object) headers).Handle);
				__args [4] = new JniArgumentValue ((providerContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerContext).Handle);
			// Same virtual or non-virtual choice as IsAvailable, made through the outer table.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes ownership of the returned local reference and wraps it as IKey to match
				// the java.security.Key return type.
				return global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws. It copies the Java array back so in-place
				// writes show up in the caller's encryptedKey, then frees the reference. For
				// example, 40 bytes go out and the same 40 slots, possibly rewritten, come back.
				if (encryptedKey != null) {
					JNIEnv.CopyArray (native_encryptedKey, encryptedKey);
					JNIEnv.DeleteLocalRef (native_encryptedKey);
				}
				// Keeps every argument wrapper reachable until the Java call has returned, so no
				// reference is released while Java still uses its handle.
				GC.KeepAlive (cryptoPrimitive);
				GC.KeepAlive (encryptedKey);
				GC.KeepAlive (cekDesc);
				GC.KeepAlive (headers);
				GC.KeepAlive (providerContext);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the manageForEncrypt callback, kept static so it outlives the
		/// registration.
		/// </summary>
		static Delegate? cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_;
#pragma warning restore 0169

		/// <summary>
		/// Named by the Register attribute on ManageForEncrypt. It creates the delegate once and
		/// then returns the cached one.
		/// </summary>
		static Delegate GetManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_Handler ()
		{
			if (cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ is null)
				cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_ManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_);
			return cb_manageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_;
		}

		/// <summary>
		/// Java-to-managed path for manageForEncrypt. The byte[] parameter here is the fourth one,
		/// cekOverride, and not the second.
		/// </summary>
		static IntPtr n_ManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managementKey, IntPtr native_cekDesc, IntPtr native_headers, IntPtr native_cekOverride, IntPtr native_providerContext)
		{
			// Looks up the managed wrapper for the Java object without taking its reference.
			global::Org.Jose4j.Jwe.EcdhKeyAgreementWithAesKeyWrapAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.EcdhKeyAgreementWithAesKeyWrapAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Security.IKey? managementKey = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_managementKey, JniHandleOwnership.DoNotTransfer);
			global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor? cekDesc = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor> (native_cekDesc, JniHandleOwnership.DoNotTransfer);
			global::Org.Jose4j.Jwx.Headers? headers = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (native_headers, JniHandleOwnership.DoNotTransfer);
			// Copies the Java cekOverride array into a managed array for the override to use.
			byte[]? cekOverride = (byte[]?) JNIEnv.GetArray (native_cekOverride, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Org.Jose4j.Jca.ProviderContext? providerContext = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_providerContext, JniHandleOwnership.DoNotTransfer);
			// Passes possibly-null values through unchanged. The returned ContentEncryptionKeys
			// object becomes a local reference for Java.
			var __ret = JNIEnv.ToLocalJniHandle (__this.ManageForEncrypt (managementKey!, cekDesc!, headers!, cekOverride!, providerContext!));
			// Writes any changes to cekOverride back to the Java array. This is skipped when Java
			// passed null.
			if (cekOverride != null)
				JNIEnv.CopyArray (cekOverride, native_cekOverride);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='EcdhKeyAgreementWithAesKeyWrapAlgorithm']/method[@name='manageForEncrypt' and count(parameter)=5 and parameter[1][@type='java.security.Key'] and parameter[2][@type='org.jose4j.jwe.ContentEncryptionKeyDescriptor'] and parameter[3][@type='org.jose4j.jwx.Headers'] and parameter[4][@type='byte[]'] and parameter[5][@type='org.jose4j.jca.ProviderContext']]"
		[Register ("manageForEncrypt", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;[BLorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwe/ContentEncryptionKeys;", "GetManageForEncrypt_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionKeyDescriptor_Lorg_jose4j_jwx_Headers_arrayBLorg_jose4j_jca_ProviderContext_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwe.ContentEncryptionKeys? ManageForEncrypt (global::Java.Security.IKey? managementKey, global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor? cekDesc, global::Org.Jose4j.Jwx.Headers? headers, byte[]? cekOverride, global::Org.Jose4j.Jca.ProviderContext? providerContext)
		{
			// Copies cekOverride into a Java byte[] before the call, because the Java method needs
			// a Java array.
			var native_cekOverride = JNIEnv.NewArray (cekOverride);
			const string __id = "manageForEncrypt.(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionKeyDescriptor;Lorg/jose4j/jwx/Headers;[BLorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwe/ContentEncryptionKeys;";
			try {
				// Five slots in Java parameter order, with the array in the fourth slot to match
				// [B in the signature. A null wrapper becomes a zero handle.
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((managementKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) managementKey).Handle);
				__args [1] = new JniArgumentValue ((cekDesc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cekDesc).Handle);
				__args [2] = new JniArgumentValue ((headers == null) ? IntPtr.Zero : ((global::Java.Lang.Object) headers).Handle);
				__args [3] = new JniArgumentValue (native_cekOverride);
				__args [4] = new JniArgumentValue ((providerContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerContext).Handle);
			// Invokes through the outer table, so a managed subclass calling base reaches the Java
			// implementation directly.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes ownership of the returned local reference as a ContentEncryptionKeys
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionKeys> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies the Java array back into cekOverride and frees it, even after an
				// exception, so Java-side writes are reflected in the caller's array.
				if (cekOverride != null) {
					JNIEnv.CopyArray (native_cekOverride, cekOverride);
					JNIEnv.DeleteLocalRef (native_cekOverride);
				}
				// Holds every argument wrapper alive until the Java call is complete.
				GC.KeepAlive (managementKey);
				GC.KeepAlive (cekDesc);
				GC.KeepAlive (headers);
				GC.KeepAlive (cekOverride);
				GC.KeepAlive (providerContext);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the prepareForDecrypt callback, kept static so Java's pointer stays
		/// valid.
		/// </summary>
		static Delegate? cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
#pragma warning restore 0169

		/// <summary>
		/// Handler named in the Register attribute on PrepareForDecrypt. It creates the delegate
		/// lazily and returns it.
		/// </summary>
		static Delegate GetPrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler ()
		{
			if (cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ is null)
				cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_PrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_);
			return cb_prepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_;
		}

		/// <summary>
		/// Java-to-managed path for prepareForDecrypt. It receives three object references and
		/// returns one.
		/// </summary>
		static IntPtr n_PrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managementKey, IntPtr native_headers, IntPtr native_providerContext)
		{
			// Finds the managed wrapper behind native__this without taking ownership of Java's
			// reference.
			global::Org.Jose4j.Jwe.EcdhKeyAgreementWithAesKeyWrapAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.EcdhKeyAgreementWithAesKeyWrapAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Security.IKey? managementKey = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_managementKey, JniHandleOwnership.DoNotTransfer);
			global::Org.Jose4j.Jwx.Headers? headers = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (native_headers, JniHandleOwnership.DoNotTransfer);
			global::Org.Jose4j.Jca.ProviderContext? providerContext = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_providerContext, JniHandleOwnership.DoNotTransfer);
			// No arrays are involved, so nothing is copied back. The returned CryptoPrimitive
			// becomes a new local reference for Java.
			var __ret = JNIEnv.ToLocalJniHandle (__this.PrepareForDecrypt (managementKey!, headers!, providerContext!));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='EcdhKeyAgreementWithAesKeyWrapAlgorithm']/method[@name='prepareForDecrypt' and count(parameter)=3 and parameter[1][@type='java.security.Key'] and parameter[2][@type='org.jose4j.jwx.Headers'] and parameter[3][@type='org.jose4j.jca.ProviderContext']]"
		[Register ("prepareForDecrypt", "(Ljava/security/Key;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwa/CryptoPrimitive;", "GetPrepareForDecrypt_Ljava_security_Key_Lorg_jose4j_jwx_Headers_Lorg_jose4j_jca_ProviderContext_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwa.CryptoPrimitive? PrepareForDecrypt (global::Java.Security.IKey? managementKey, global::Org.Jose4j.Jwx.Headers? headers, global::Org.Jose4j.Jca.ProviderContext? providerContext)
		{
			// Signature key for a Key, Headers and ProviderContext that return a CryptoPrimitive.
			const string __id = "prepareForDecrypt.(Ljava/security/Key;Lorg/jose4j/jwx/Headers;Lorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwa/CryptoPrimitive;";
			try {
				// Three slots in Java parameter order, with null wrappers sent as zero handles.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((managementKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) managementKey).Handle);
				__args [1] = new JniArgumentValue ((headers == null) ? IntPtr.Zero : ((global::Java.Lang.Object) headers).Handle);
				__args [2] = new JniArgumentValue ((providerContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) providerContext).Handle);
			// Virtual dispatch for this exact type, and non-virtual for a managed subclass calling
			// base.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes ownership of the returned local reference as a CryptoPrimitive wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.CryptoPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the wrappers alive until Java has finished with their handles.
				GC.KeepAlive (managementKey);
				GC.KeepAlive (headers);
				GC.KeepAlive (providerContext);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the validateDecryptionKey callback, kept static for the life of the
		/// registration.
		/// </summary>
		static Delegate? cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
#pragma warning restore 0169

		/// <summary>
		/// Handler named in the Register attribute on ValidateDecryptionKey. It is built once and
		/// then returned from the cache.
		/// </summary>
		static Delegate GetValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler ()
		{
			if (cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ is null)
				cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_);
			return cb_validateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
		}

		/// <summary>
		/// Java-to-managed path with a void result, so the callback only forwards the call and
		/// returns nothing to Java.
		/// </summary>
		static void n_ValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managementKey, IntPtr native_contentEncryptionAlg)
		{
			global::Org.Jose4j.Jwe.EcdhKeyAgreementWithAesKeyWrapAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.EcdhKeyAgreementWithAesKeyWrapAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Security.IKey? managementKey = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_managementKey, JniHandleOwnership.DoNotTransfer);
			// The Java ContentEncryptionAlgorithm argument is wrapped as the managed
			// IContentEncryptionAlgorithm interface.
			global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm? contentEncryptionAlg = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm> (native_contentEncryptionAlg, JniHandleOwnership.DoNotTransfer);
			// An exception from the override is not caught here. The wrapper delegate created by
			// JNINativeWrapper handles it at the JNI boundary.
			__this.ValidateDecryptionKey (managementKey!, contentEncryptionAlg!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='EcdhKeyAgreementWithAesKeyWrapAlgorithm']/method[@name='validateDecryptionKey' and count(parameter)=2 and parameter[1][@type='java.security.Key'] and parameter[2][@type='org.jose4j.jwe.ContentEncryptionAlgorithm']]"
		[Register ("validateDecryptionKey", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V", "GetValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler")]
		public virtual unsafe void ValidateDecryptionKey (global::Java.Security.IKey? managementKey, global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm? contentEncryptionAlg)
		{
			// Signature key for a Key and a ContentEncryptionAlgorithm with no return value.
			const string __id = "validateDecryptionKey.(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V";
			try {
				// Two slots in Java parameter order, with nulls passed as zero handles.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((managementKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) managementKey).Handle);
				__args [1] = new JniArgumentValue ((contentEncryptionAlg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentEncryptionAlg).Handle);
				// Void invocation, so any outcome is reported only through an exception from the
				// Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both wrappers reachable until the Java method has returned.
				GC.KeepAlive (managementKey);
				GC.KeepAlive (contentEncryptionAlg);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the validateEncryptionKey callback, kept alive through the static
		/// field.
		/// </summary>
		static Delegate? cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
#pragma warning restore 0169

		/// <summary>
		/// Handler named in the Register attribute on ValidateEncryptionKey, which supplies the
		/// delegate the runtime registers.
		/// </summary>
		static Delegate GetValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler ()
		{
			// The delegate is created on first use and reused for later registrations.
			if (cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ is null)
				cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_);
			return cb_validateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_;
		}

		/// <summary>
		/// Java-to-managed path that mirrors the decryption-key check with the same parameter
		/// types.
		/// </summary>
		static void n_ValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managementKey, IntPtr native_contentEncryptionAlg)
		{
			// Resolves the managed wrapper for native__this without taking Java's reference.
			global::Org.Jose4j.Jwe.EcdhKeyAgreementWithAesKeyWrapAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.EcdhKeyAgreementWithAesKeyWrapAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Security.IKey? managementKey = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_managementKey, JniHandleOwnership.DoNotTransfer);
			global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm? contentEncryptionAlg = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm> (native_contentEncryptionAlg, JniHandleOwnership.DoNotTransfer);
			// Passes the wrapped key and algorithm to the managed override. Nulls arrive unchanged
			// despite the ! operators.
			__this.ValidateEncryptionKey (managementKey!, contentEncryptionAlg!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='EcdhKeyAgreementWithAesKeyWrapAlgorithm']/method[@name='validateEncryptionKey' and count(parameter)=2 and parameter[1][@type='java.security.Key'] and parameter[2][@type='org.jose4j.jwe.ContentEncryptionAlgorithm']]"
		[Register ("validateEncryptionKey", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V", "GetValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler")]
		public virtual unsafe void ValidateEncryptionKey (global::Java.Security.IKey? managementKey, global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm? contentEncryptionAlg)
		{
			// Same JNI signature as validateDecryptionKey. Only the method name in the key
			// differs, so the two cache entries stay distinct.
			const string __id = "validateEncryptionKey.(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V";
			try {
				// Two slots in Java parameter order, and a null wrapper becomes a Java null.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((managementKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) managementKey).Handle);
				__args [1] = new JniArgumentValue ((contentEncryptionAlg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentEncryptionAlg).Handle);
				// Dispatches virtually for this exact type and non-virtually for a managed
				// subclass calling base.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the key and algorithm wrappers alive until the Java call is done.
				GC.KeepAlive (managementKey);
				GC.KeepAlive (contentEncryptionAlg);
			}
		}
	}
}
