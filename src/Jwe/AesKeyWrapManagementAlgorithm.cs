/*
 * Wraps a Java class of the same package path so managed code can create it, query it and call its
 * key checks through JNI, and so Java can call back into managed overrides. Outgoing calls pack
 * arguments into a stack array and invoke the Java method through the shared `_members` table.
 * Incoming calls arrive through lazily built delegates that look up the managed peer and dispatch
 * to the virtual member. The nested `Aes128`, `Aes192` and `Aes256` classes each bind their own
 * Java class through their own `_members`, and only add a parameterless constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwe
{
	/// <summary>
	/// Binds this managed type to the named Java class. `DoNotGenerateAcw=true` means the Java
	/// class already exists, so none is produced for this type.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("org/jose4j/jwe/AesKeyWrapManagementAlgorithm", DoNotGenerateAcw=true)]
	public class AesKeyWrapManagementAlgorithm : global::Org.Jose4j.Jwe.WrappingKeyManagementAlgorithm {

		/// <summary>
		/// Cached delegate for the `isAvailable` callback. It stays null until the first handler
		/// request, and that same delegate is reused afterwards.
		/// </summary>
		static Delegate? cb_isAvailable;
#pragma warning disable 0169
		/// <summary>
		/// Named by the `Register` attribute on `IsAvailable`. It is used when a managed subclass
		/// overrides the property, so that Java calls to `isAvailable` reach managed code.
		/// </summary>
		static Delegate GetIsAvailableHandler ()
		{
			if (cb_isAvailable == null)
				cb_isAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAvailable);
			return cb_isAvailable;
		}

		/// <summary>
		/// Receives a Java call to `isAvailable`, finds the managed object for `native__this` and
		/// returns its `IsAvailable`. A subclass override therefore answers the call.
		/// </summary>
		static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` leaves the JNI reference with the caller, so no reference is
			// released here. The `!` assumes a managed peer exists for this handle.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.AesKeyWrapManagementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAvailable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for `validateDecryptionKey`, built once when the handler is
		/// first requested.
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
		/// Java-to-managed entry for `validateDecryptionKey`. It turns all three handles into
		/// managed objects and calls the virtual `ValidateDecryptionKey`, so overrides run. Any
		/// exception thrown there goes back across the delegate wrapper.
		/// </summary>
		static void n_ValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managementKey, IntPtr native_contentEncryptionAlg)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.AesKeyWrapManagementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The key and algorithm are looked up through their interfaces. Neither JNI reference
			// is taken over, so each stays owned by the Java caller.
			var managementKey = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_managementKey, JniHandleOwnership.DoNotTransfer)!;
			var contentEncryptionAlg = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm> (native_contentEncryptionAlg, JniHandleOwnership.DoNotTransfer)!;
			__this.ValidateDecryptionKey (managementKey, contentEncryptionAlg);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for `validateEncryptionKey`. It mirrors the decryption one and
		/// is built on first use.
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
		/// Java-to-managed entry for `validateEncryptionKey`. It converts the handles the same way
		/// as the decryption entry and dispatches to the virtual `ValidateEncryptionKey`.
		/// </summary>
		static void n_ValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_managementKey, IntPtr native_contentEncryptionAlg)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.AesKeyWrapManagementAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var managementKey = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_managementKey, JniHandleOwnership.DoNotTransfer)!;
			var contentEncryptionAlg = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm> (native_contentEncryptionAlg, JniHandleOwnership.DoNotTransfer)!;
			__this.ValidateEncryptionKey (managementKey, contentEncryptionAlg);
		}
#pragma warning restore 0169

		/// <summary>
		/// Member table for this Java class. Every constructor call, method call and callback in
		/// this class, apart from the nested ones, resolves method IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/AesKeyWrapManagementAlgorithm", typeof (AesKeyWrapManagementAlgorithm));
		/// <summary>
		/// Hides the base `class_ref` so that lookups made through this type give this Java class's
		/// reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the Java class this type stands for. The runtime compares it with the
			// instance's own class when it binds calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type tied to `_members`. Subclasses report their own through their own
			// tables.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object from its handle instead of creating a new one. `transfer`
		/// says whether this wrapper takes ownership of the reference.
		/// </summary>
		protected AesKeyWrapManagementAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a Java object through its `(String, int)` constructor, passing `alg` and
		/// `keyByteLength` unchanged.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe AesKeyWrapManagementAlgorithm (string? alg, int keyByteLength) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound to this instance. Returning
			// here stops a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// `NewString` makes a JNI local reference, which the `finally` block below always
			// deletes, even when construction throws.
			IntPtr native_alg = JNIEnv.NewString (alg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_alg);
				__args [1] = new JniArgumentValue (keyByteLength);
				// Passing `GetType()` makes the Java object match the runtime type. A managed
				// subclass therefore gets its own Java counterpart instead of this base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", GetType (), __args);
				// The handle has to be set before `FinishCreateInstance`, which works on `this`.
				// `TransferLocalRef` hands the local reference over to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __args);
			} finally {
				// Frees the local string reference. The Java object has already received it during
				// construction.
				JNIEnv.DeleteLocalRef (native_alg);
			}
		}

		/// <summary>
		/// Reads the Java `isAvailable()` result. The attribute on the getter ties it to
		/// `GetIsAvailableHandler`, so Java can reach overrides.
		/// </summary>
		public override unsafe bool IsAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='AesKeyWrapManagementAlgorithm']/method[@name='isAvailable' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isAvailable", "()Z", "GetIsAvailableHandler")]
			get {
				const string __id = "isAvailable.()Z";
				
				// There are no arguments, so `null` is passed in place of an argument array. The
				// call is dispatched on the Java object.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Calls Java `validateDecryptionKey` with the given key and algorithm. Whatever the Java
		/// side throws reaches the caller.
		/// </summary>
		[global::Android.Runtime.Register ("validateDecryptionKey", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V", "GetValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler")]
		public override unsafe void ValidateDecryptionKey (global::Java.Security.IKey? managementKey, global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm? contentEncryptionAlg)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes a Java null (`IntPtr.Zero`). A non-null argument must be
				// a `Java.Lang.Object`, or the cast throws `InvalidCastException` before any Java
				// call.
				__args [0] = new JniArgumentValue ((managementKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) managementKey).Handle);
				__args [1] = new JniArgumentValue ((contentEncryptionAlg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentEncryptionAlg).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("validateDecryptionKey.(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V", this, __args);
			} finally {
				// Keeps both wrappers alive until after the JNI call. Otherwise their handles
				// could be released while Java is still using them.
				GC.KeepAlive (managementKey);
				GC.KeepAlive (contentEncryptionAlg);
			}
		}

		/// <summary>
		/// Calls Java `validateEncryptionKey` with the same argument handling, null mapping and
		/// keep-alive rules as `ValidateDecryptionKey`.
		/// </summary>
		[global::Android.Runtime.Register ("validateEncryptionKey", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V", "GetValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler")]
		public override unsafe void ValidateEncryptionKey (global::Java.Security.IKey? managementKey, global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm? contentEncryptionAlg)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((managementKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) managementKey).Handle);
				__args [1] = new JniArgumentValue ((contentEncryptionAlg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentEncryptionAlg).Handle);
				// The signature string has to match the Java method exactly, or the method lookup
				// fails at call time.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("validateEncryptionKey.(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V", this, __args);
			} finally {
				GC.KeepAlive (managementKey);
				GC.KeepAlive (contentEncryptionAlg);
			}
		}

		/// <summary>
		/// Nested binding for the Java inner class `$Aes128`. It inherits every call above, but
		/// resolves against its own member table.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("org/jose4j/jwe/AesKeyWrapManagementAlgorithm$Aes128", DoNotGenerateAcw=true)]
		public class Aes128 : global::Org.Jose4j.Jwe.AesKeyWrapManagementAlgorithm {
			/// <summary>
			/// Its own table, so construction and `class_ref` refer to the inner class instead of
			/// the outer one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/AesKeyWrapManagementAlgorithm$Aes128", typeof (Aes128));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Aes128 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Calls the inner class's no-argument Java constructor. Any algorithm name or key
			/// length is set on the Java side, because none is passed from here.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe Aes128 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// `null` arguments match the `()V` signature. The handle is set before the finish
				// step, as in the outer constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		/// <summary>
		/// Binding for the inner class `$Aes192`. It has the same structure as `Aes128`, with its
		/// own member table and no-argument constructor.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("org/jose4j/jwe/AesKeyWrapManagementAlgorithm$Aes192", DoNotGenerateAcw=true)]
		public class Aes192 : global::Org.Jose4j.Jwe.AesKeyWrapManagementAlgorithm {
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/AesKeyWrapManagementAlgorithm$Aes192", typeof (Aes192));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Aes192 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe Aes192 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		/// <summary>
		/// Binding for the inner class `$Aes256`. It follows the `Aes128` pattern, with its own
		/// member table and no-argument constructor.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("org/jose4j/jwe/AesKeyWrapManagementAlgorithm$Aes256", DoNotGenerateAcw=true)]
		public class Aes256 : global::Org.Jose4j.Jwe.AesKeyWrapManagementAlgorithm {
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/AesKeyWrapManagementAlgorithm$Aes256", typeof (Aes256));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Aes256 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe Aes256 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}
	}
}
