/*
 * Binds managed code to Java key-resolver objects over JNI, so each resolveKey call crosses
 * between the two runtimes. The two invoker classes wrap a Java object known only by its interface
 * and call resolveKey through a method ID looked up on that object's runtime class. The two
 * concrete resolver classes build their own Java instance from a list of keys and forward calls
 * through their peer members by a method id string. For calls coming from Java, a lazily cached
 * delegate leads to a static n_ method, which wraps the raw handles as managed objects, calls the
 * managed ResolveKey and returns its key as a new local handle. On every call in either direction,
 * the managed list argument is converted to a Java list, and the local reference for that list is
 * deleted once the call ends.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Security;
using Org.Jose4j.Jwe;
using Org.Jose4j.Jwk;
using Org.Jose4j.Jws;
using Org.Jose4j.Jwx;

namespace Org.Jose4j.Keys.Resolvers
{
	/// <summary>
	/// Wraps any Java object that implements the decryption resolver interface. The base
	/// constructor receives the handle only after Validate has checked it, so a handle of the wrong
	/// type fails at once with InvalidCastException instead of failing at a later JNI call.
	/// </summary>
	[Register("org/jose4j/keys/resolvers/DecryptionKeyResolver", DoNotGenerateAcw = true)]
	internal class IDecryptionKeyResolverInvoker : Java.Lang.Object, IDecryptionKeyResolver {

		/// <summary>
		/// This is the interface class, resolved once through _members, and only Validate uses it.
		/// It differs from class_ref, which is the concrete class of the wrapped instance.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;


		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/keys/resolvers/DecryptionKeyResolver", typeof (IDecryptionKeyResolverInvoker));

		/// <summary>
		/// Holds a global reference to the runtime class of the wrapped object. The constructor
		/// sets it, Dispose releases it, and ResolveKey looks up its method ID against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports the concrete runtime class rather than the interface, because that is the class
		/// the method IDs belong to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new IDecryptionKeyResolver? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IDecryptionKeyResolver> (handle, transfer);
		}

		/// <summary>
		/// Validate must be static because it runs inside the base constructor call, before any
		/// instance state exists. If the check fails, the thrown message names both the actual Java
		/// class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.jose4j.keys.resolvers.DecryptionKeyResolver"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once: the field is zeroed, so a repeated
		/// Dispose skips DeleteGlobalRef. The base Dispose then releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is valid only in the current JNI frame.
		/// It is promoted to a global reference so it can be kept in the field, and the local one
		/// is deleted so it does not pile up.
		/// </summary>
		public IDecryptionKeyResolverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Caches the marshalling delegate, which is built on first request. The cast to
		/// _JniMarshal_PPLL_L matches the native signature: environment, this, and two object
		/// handles, returning an object handle.
		/// </summary>
		static Delegate? cb_resolveKey_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_List_;
		static Delegate GetResolveKey_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_List_Handler ()
		{
			if (cb_resolveKey_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_List_ == null)
				cb_resolveKey_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ResolveKey_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_List_);
			return cb_resolveKey_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point when Java calls into a managed implementation. The handles belong to the
		/// Java caller, so they are wrapped with DoNotTransfer. The returned key becomes a new
		/// local reference, which Java takes over as the call result.
		/// </summary>
		static IntPtr n_ResolveKey_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Jose4j.Keys.Resolvers.IDecryptionKeyResolver __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.Resolvers.IDecryptionKeyResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jose4j.Jwe.JsonWebEncryption? p0 = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Org.Jose4j.Jwx.JsonWebStructure>? p1 = global::Android.Runtime.JavaList<global::Org.Jose4j.Jwx.JsonWebStructure>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ResolveKey (p0, p1));
		}

		/// <summary>
		/// Starts as zero and is filled on the first ResolveKey call, then reused for each later
		/// call on this instance.
		/// </summary>
		IntPtr id_resolveKey_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_List_;
		public unsafe global::Java.Security.IKey? ResolveKey (global::Org.Jose4j.Jwe.JsonWebEncryption? p0, global::System.Collections.Generic.IList<global::Org.Jose4j.Jwx.JsonWebStructure>? p1)
		{
			if (id_resolveKey_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_List_ == IntPtr.Zero)
				id_resolveKey_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "resolveKey", "(Lorg/jose4j/jwe/JsonWebEncryption;Ljava/util/List;)Ljava/security/Key;");
			// The managed list becomes a fresh Java list local reference, which the call then
			// uses. It is deleted after CallObjectMethod returns.
			IntPtr native_p1 = JavaList<global::Org.Jose4j.Jwx.JsonWebStructure>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// CallObjectMethod returns a local reference. TransferLocalRef hands it to the managed
			// wrapper, so no separate delete is needed here. A Java null result gives a null IKey.
			global::Java.Security.IKey? __ret = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (JNIEnv.CallObjectMethod (Handle, id_resolveKey_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}
	}

	/// <summary>
	/// Same pattern as the decryption invoker, but for the verification resolver interface, whose
	/// resolveKey takes a JsonWebSignature as its first argument.
	/// </summary>
	[Register ("org/jose4j/keys/resolvers/VerificationKeyResolver", DoNotGenerateAcw=true)]
	internal class IVerificationKeyResolverInvoker : Java.Lang.Object, IVerificationKeyResolver {
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/keys/resolvers/VerificationKeyResolver", typeof (IVerificationKeyResolverInvoker));

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new IVerificationKeyResolver? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IVerificationKeyResolver> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor stores the handle, and throws InvalidCastException
			// when the object does not implement the verification interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.jose4j.keys.resolvers.VerificationKeyResolver"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete keeps a second Dispose from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVerificationKeyResolverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the class reference to global, because the method ID lookup in ResolveKey
			// happens on later calls, outside this JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}


		static Delegate? cb_resolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_;
		static Delegate GetResolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_Handler ()
		{
			if (cb_resolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_ == null)
				cb_resolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ResolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_);
			return cb_resolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed path for verification: wraps the signature and the nesting list without
		/// taking ownership, then returns the key as a local handle.
		/// </summary>
		static IntPtr n_ResolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Jose4j.Keys.Resolvers.IVerificationKeyResolver __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.Resolvers.IVerificationKeyResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jose4j.Jws.JsonWebSignature? p0 = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Org.Jose4j.Jwx.JsonWebStructure>? p1 = global::Android.Runtime.JavaList<global::Org.Jose4j.Jwx.JsonWebStructure>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ResolveKey (p0, p1));
		}

		/// <summary>
		/// Cached per instance, so each invoker looks up resolveKey once on its own class_ref.
		/// </summary>
		IntPtr id_resolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_;
		public unsafe global::Java.Security.IKey? ResolveKey (global::Org.Jose4j.Jws.JsonWebSignature? p0, global::System.Collections.Generic.IList<global::Org.Jose4j.Jwx.JsonWebStructure>? p1)
		{
			if (id_resolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_ == IntPtr.Zero)
				id_resolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "resolveKey", "(Lorg/jose4j/jws/JsonWebSignature;Ljava/util/List;)Ljava/security/Key;");
			// Converts the list to a Java local reference, which is released after the call
			// completes.
			IntPtr native_p1 = JavaList<global::Org.Jose4j.Jwx.JsonWebStructure>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			global::Java.Security.IKey? __ret = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (JNIEnv.CallObjectMethod (Handle, id_resolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

	}

	/// <summary>
	/// Binding for a concrete Java resolver built from a key list. Unlike the invokers, its class
	/// reference is static, coming from _members, and it overrides no Dispose.
	/// </summary>
	[Register ("org/jose4j/keys/resolvers/JwksDecryptionKeyResolver", DoNotGenerateAcw=true)]
	public class JwksDecryptionKeyResolver : Java.Lang.Object, IDecryptionKeyResolver {
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/keys/resolvers/JwksDecryptionKeyResolver", typeof (JwksDecryptionKeyResolver));

		/// <summary>
		/// Returns the peer type's handle, which is shared by all instances.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance from its handle, without running any Java constructor.
		/// </summary>
		protected JwksDecryptionKeyResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java instance. If a handle is already attached, the constructor returns
		/// early so that no second Java object is made.
		/// </summary>
		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe JwksDecryptionKeyResolver (global::System.Collections.Generic.IList<global::Org.Jose4j.Jwk.JsonWebKey>? jsonWebKeys) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The key list is converted to a Java list local reference for the constructor call,
			// and the finally block deletes it.
			IntPtr native_jsonWebKeys = global::Android.Runtime.JavaList<global::Org.Jose4j.Jwk.JsonWebKey>.ToLocalJniHandle (jsonWebKeys);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jsonWebKeys);
				// Uses this.GetType() so that a managed subclass gets an instance of its own type.
				// SetHandle binds the new reference before FinishCreateInstance runs with the same
				// signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				// Runs whether or not creation throws. KeepAlive keeps the managed list reachable
				// until its Java copy has been handed over.
				JNIEnv.DeleteLocalRef (native_jsonWebKeys);
				global::System.GC.KeepAlive (jsonWebKeys);
			}
		}

		/// <summary>
		/// The Register attribute on ResolveKey names this getter, and the delegate it returns is
		/// created on first use.
		/// </summary>
		static Delegate? cb_resolveKey_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_List_;
		static Delegate GetResolveKey_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_List_Handler ()
		{
			if (cb_resolveKey_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_List_ == null)
				cb_resolveKey_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ResolveKey_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_List_);
			return cb_resolveKey_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_List_;
		}

		/// <summary>
		/// Forwards to the virtual ResolveKey, so a managed override handles calls that arrive from
		/// Java.
		/// </summary>
		static IntPtr n_ResolveKey_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jwe, IntPtr native_nestingContext)
		{
			global::Org.Jose4j.Keys.Resolvers.JwksDecryptionKeyResolver __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.Resolvers.JwksDecryptionKeyResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jose4j.Jwe.JsonWebEncryption? jwe = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (native_jwe, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Org.Jose4j.Jwx.JsonWebStructure>? nestingContext = global::Android.Runtime.JavaList<global::Org.Jose4j.Jwx.JsonWebStructure>.FromJniHandle (native_nestingContext, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ResolveKey (jwe, nestingContext));
		}

		/// <summary>
		/// Calls the Java method named by __id on this instance and returns the result as IKey. A
		/// Java null result gives a managed null.
		/// </summary>
		[Register ("resolveKey", "(Lorg/jose4j/jwe/JsonWebEncryption;Ljava/util/List;)Ljava/security/Key;", "GetResolveKey_Lorg_jose4j_jwe_JsonWebEncryption_Ljava_util_List_Handler")]
		public unsafe virtual global::Java.Security.IKey? ResolveKey (global::Org.Jose4j.Jwe.JsonWebEncryption? jwe, global::System.Collections.Generic.IList<global::Org.Jose4j.Jwx.JsonWebStructure>? nestingContext)
		{
			const string __id = "resolveKey.(Lorg/jose4j/jwe/JsonWebEncryption;Ljava/util/List;)Ljava/security/Key;";
			IntPtr native_nestingContext = global::Android.Runtime.JavaList<global::Org.Jose4j.Jwx.JsonWebStructure>.ToLocalJniHandle (nestingContext);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null jwe is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((jwe == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jwe).Handle);
				__args [1] = new JniArgumentValue (native_nestingContext);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the nesting list's local reference even when the Java call throws.
				// KeepAlive holds both managed arguments until the call is complete.
				JNIEnv.DeleteLocalRef (native_nestingContext);
				global::System.GC.KeepAlive (jwe);
				global::System.GC.KeepAlive (nestingContext);
			}
		}

	}

	/// <summary>
	/// Binding for the concrete verification resolver built from a key list. Besides ResolveKey, it
	/// also forwards SetDisambiguateWithVerifySignature to Java.
	/// </summary>
	[Register ("org/jose4j/keys/resolvers/JwksVerificationKeyResolver", DoNotGenerateAcw=true)]
	public class JwksVerificationKeyResolver : Java.Lang.Object, IVerificationKeyResolver {
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/keys/resolvers/JwksVerificationKeyResolver", typeof (JwksVerificationKeyResolver));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected JwksVerificationKeyResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe JwksVerificationKeyResolver (global::System.Collections.Generic.IList<global::Org.Jose4j.Jwk.JsonWebKey>? jsonWebKeys) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_jsonWebKeys = global::Android.Runtime.JavaList<global::Org.Jose4j.Jwk.JsonWebKey>.ToLocalJniHandle (jsonWebKeys);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jsonWebKeys);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_jsonWebKeys);
				global::System.GC.KeepAlive (jsonWebKeys);
			}
		}

		static Delegate? cb_resolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_;
		static Delegate GetResolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_Handler ()
		{
			if (cb_resolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_ == null)
				cb_resolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ResolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_);
			return cb_resolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed path: the handles are wrapped without taking ownership, and the key from
		/// the virtual ResolveKey goes back as a local reference.
		/// </summary>
		static IntPtr n_ResolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jws, IntPtr native_nestingContext)
		{
			global::Org.Jose4j.Keys.Resolvers.JwksVerificationKeyResolver __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.Resolvers.JwksVerificationKeyResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jose4j.Jws.JsonWebSignature? jws = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (native_jws, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Org.Jose4j.Jwx.JsonWebStructure>? nestingContext = global::Android.Runtime.JavaList<global::Org.Jose4j.Jwx.JsonWebStructure>.FromJniHandle (native_nestingContext, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ResolveKey (jws, nestingContext));
		}

		[Register ("resolveKey", "(Lorg/jose4j/jws/JsonWebSignature;Ljava/util/List;)Ljava/security/Key;", "GetResolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_Handler")]
		public unsafe virtual global::Java.Security.IKey? ResolveKey (global::Org.Jose4j.Jws.JsonWebSignature? jws, global::System.Collections.Generic.IList<global::Org.Jose4j.Jwx.JsonWebStructure>? nestingContext)
		{
			const string __id = "resolveKey.(Lorg/jose4j/jws/JsonWebSignature;Ljava/util/List;)Ljava/security/Key;";
			// The nesting list is converted to a Java local reference for this call and freed in
			// the finally block below.
			IntPtr native_nestingContext = global::Android.Runtime.JavaList<global::Org.Jose4j.Jwx.JsonWebStructure>.ToLocalJniHandle (nestingContext);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null jws becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((jws == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jws).Handle);
				__args [1] = new JniArgumentValue (native_nestingContext);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_nestingContext);
				global::System.GC.KeepAlive (jws);
				global::System.GC.KeepAlive (nestingContext);
			}
		}

		/// <summary>
		/// Caches the delegate for the setter. _JniMarshal_PPZ_V matches environment, this and one
		/// boolean, with no return value.
		/// </summary>
		static Delegate? cb_setDisambiguateWithVerifySignature_Z;
		static Delegate GetSetDisambiguateWithVerifySignature_ZHandler ()
		{
			if (cb_setDisambiguateWithVerifySignature_Z == null)
				cb_setDisambiguateWithVerifySignature_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDisambiguateWithVerifySignature_Z);
			return cb_setDisambiguateWithVerifySignature_Z;
		}

		/// <summary>
		/// Lets Java reach a managed override of the setter, passing the boolean through unchanged.
		/// </summary>
		static void n_SetDisambiguateWithVerifySignature_Z (IntPtr jnienv, IntPtr native__this, bool disambiguateWithVerifySignature)
		{
			global::Org.Jose4j.Keys.Resolvers.JwksVerificationKeyResolver __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.Resolvers.JwksVerificationKeyResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDisambiguateWithVerifySignature (disambiguateWithVerifySignature);
		}

		/// <summary>
		/// Passes the flag as its only argument to the Java setter. No references are created here,
		/// so nothing needs releasing afterward.
		/// </summary>
		[Register ("setDisambiguateWithVerifySignature", "(Z)V", "GetSetDisambiguateWithVerifySignature_ZHandler")]
		public unsafe virtual void SetDisambiguateWithVerifySignature (bool disambiguateWithVerifySignature)
		{
			const string __id = "setDisambiguateWithVerifySignature.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (disambiguateWithVerifySignature);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
