/*
 * Exposes a Java JSON Web Signature object to .NET over JNI, so each property, setter and method
 * here forwards to the Java method of the same name on the peer object that Handle refers to.
 * Outgoing calls go through the shared _members table, which finds and caches each Java method by
 * the name-and-signature string in __id. Each side converts arguments and results between managed
 * and Java form. Calls also come back in: when a managed subclass overrides a member, Java invokes
 * the matching static n_ method, found through the handler named in that member's Register
 * attribute, which looks up the managed peer and dispatches to the override. An instance must be
 * constructed, or wrapped from an existing handle, before any member is used, because every call
 * needs the peer's Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jws
{
	/// <summary>
	/// Ties this type to the Java class by its JNI name; DoNotGenerateAcw means no extra Java
	/// wrapper class is produced for this type, since the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("org/jose4j/jws/JsonWebSignature", DoNotGenerateAcw=true)]
	public class JsonWebSignature : global::Org.Jose4j.Jwx.JsonWebStructure {
		/// <summary>
		/// Per-class JNI lookup table shared by all instances: it resolves the Java class once,
		/// caches method IDs under their __id strings and records this managed type. That record
		/// lets calls tell a plain instance from a managed subclass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jws/JsonWebSignature", typeof (JsonWebSignature));

		/// <summary>
		/// Raw JNI class handle for the Java class; new hides the base class's member of the same
		/// name, so code asking this type gets this class and not the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes base-class code that calls through JniPeerMembers
		/// resolve methods against this Java class rather than the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, this marks for the runtime where the bound Java type ends and
		/// managed subclasses begin. Both read from _members, so they always name the same class.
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
		/// Wraps a Java object that already exists, for example one returned from a Java method.
		/// The transfer value says whether this wrapper takes over the given reference and frees
		/// it, or leaves it with the caller.
		/// </summary>
		protected JsonWebSignature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe JsonWebSignature () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the object first and is now
			// activating its managed peer. Creating a second Java instance here would give one
			// wrapper two objects.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() lets a managed subclass be created as its own Java subclass, so
			// its overrides route back to .NET. For this exact type it creates the plain Java
			// class through the no-argument constructor named by __id.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef turns the temporary local reference into one held by this object
			// and releases the local one, so the handle outlives the current JNI call.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Must come after SetHandle: it completes creation against this peer, which by then
			// holds the Java reference.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getAlgorithm; it stays null until first
		/// requested, then is reused.
		/// </summary>
		static Delegate? cb_getAlgorithm;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Algorithm. The runtime calls it by that name when a
		/// managed subclass overrides the getter and needs a native method that Java can call.
		/// </summary>
		static Delegate GetGetAlgorithmHandler ()
		{
			if (cb_getAlgorithm == null)
				cb_getAlgorithm = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlgorithm);
			return cb_getAlgorithm;
		}

		static IntPtr n_GetAlgorithm (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the JNI caller; the lookup returns the
			// existing managed peer, so an override of Algorithm runs.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference that the Java caller owns from then on; a null
			// algorithm becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.Algorithm);
		}
#pragma warning restore 0169

		public override unsafe global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm Algorithm {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='JsonWebSignature']/method[@name='getAlgorithm' and count(parameter)=0]"
			[Register ("getAlgorithm", "()Lorg/jose4j/jws/JsonWebSignatureAlgorithm;", "GetGetAlgorithmHandler")]
			get {
				const string __id = "getAlgorithm.()Lorg/jose4j/jws/JsonWebSignatureAlgorithm;";
				// The result arrives as a local reference. TransferLocalRef lets GetObject wrap it
				// or reuse its managed peer and then free it, so repeated reads don't fill the
				// local reference table.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getAlgorithmNoConstraintCheck;
#pragma warning disable 0169
		static Delegate GetGetAlgorithmNoConstraintCheckHandler ()
		{
			if (cb_getAlgorithmNoConstraintCheck == null)
				cb_getAlgorithmNoConstraintCheck = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlgorithmNoConstraintCheck);
			return cb_getAlgorithmNoConstraintCheck;
		}

		static IntPtr n_GetAlgorithmNoConstraintCheck (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AlgorithmNoConstraintCheck);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same transport as Algorithm but bound to a separate Java method. What each method checks
		/// is decided on the Java side, and overriding one getter in a subclass does not change the
		/// other.
		/// </summary>
		public override unsafe global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm AlgorithmNoConstraintCheck {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='JsonWebSignature']/method[@name='getAlgorithmNoConstraintCheck' and count(parameter)=0]"
			[Register ("getAlgorithmNoConstraintCheck", "()Lorg/jose4j/jws/JsonWebSignatureAlgorithm;", "GetGetAlgorithmNoConstraintCheckHandler")]
			get {
				const string __id = "getAlgorithmNoConstraintCheck.()Lorg/jose4j/jws/JsonWebSignatureAlgorithm;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.IJsonWebSignatureAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getCompactSerialization;
#pragma warning disable 0169
		static Delegate GetGetCompactSerializationHandler ()
		{
			if (cb_getCompactSerialization == null)
				cb_getCompactSerialization = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCompactSerialization);
			return cb_getCompactSerialization;
		}

		static IntPtr n_GetCompactSerialization (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString copies the .NET string into a new Java string and returns a local
			// reference for the caller; a null string becomes a zero handle.
			return JNIEnv.NewString (__this.CompactSerialization);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the JsonWebStructure member, so code holding the base type still reaches
		/// getCompactSerialization on this Java class.
		/// </summary>
		public override unsafe string CompactSerialization {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='JsonWebSignature']/method[@name='getCompactSerialization' and count(parameter)=0]"
			[Register ("getCompactSerialization", "()Ljava/lang/String;", "GetGetCompactSerializationHandler")]
			get {
				const string __id = "getCompactSerialization.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string and frees the local
				// reference; a zero handle yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDetachedContentCompactSerialization;
#pragma warning disable 0169
		static Delegate GetGetDetachedContentCompactSerializationHandler ()
		{
			if (cb_getDetachedContentCompactSerialization == null)
				cb_getDetachedContentCompactSerialization = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDetachedContentCompactSerialization);
			return cb_getDetachedContentCompactSerialization;
		}

		static IntPtr n_GetDetachedContentCompactSerialization (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DetachedContentCompactSerialization);
		}
#pragma warning restore 0169

		/// <summary>
		/// Declared in this class, so it is virtual rather than override. Apart from the Java
		/// method it calls, it reads a value the same way CompactSerialization does.
		/// </summary>
		public virtual unsafe string DetachedContentCompactSerialization {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='JsonWebSignature']/method[@name='getDetachedContentCompactSerialization' and count(parameter)=0]"
			[Register ("getDetachedContentCompactSerialization", "()Ljava/lang/String;", "GetGetDetachedContentCompactSerializationHandler")]
			get {
				const string __id = "getDetachedContentCompactSerialization.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getEncodedPayload;
#pragma warning disable 0169
		static Delegate GetGetEncodedPayloadHandler ()
		{
			if (cb_getEncodedPayload == null)
				cb_getEncodedPayload = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncodedPayload);
			return cb_getEncodedPayload;
		}

		static IntPtr n_GetEncodedPayload (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.EncodedPayload);
		}
#pragma warning restore 0169

		static Delegate? cb_setEncodedPayload_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetEncodedPayload_Ljava_lang_String_Handler ()
		{
			if (cb_setEncodedPayload_Ljava_lang_String_ == null)
				cb_setEncodedPayload_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEncodedPayload_Ljava_lang_String_);
			return cb_setEncodedPayload_Ljava_lang_String_;
		}

		static void n_SetEncodedPayload_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedPayload)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java keeps ownership of native_encodedPayload, so it is read with DoNotTransfer and
			// not freed here. The text is copied into a .NET string before the override runs.
			var encodedPayload = JNIEnv.GetString (native_encodedPayload, JniHandleOwnership.DoNotTransfer)!;
			__this.EncodedPayload = encodedPayload;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both directions are bound: a subclass overriding the getter or the setter receives
		/// Java's calls through the two handlers named on the accessors.
		/// </summary>
		public virtual unsafe string EncodedPayload {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='JsonWebSignature']/method[@name='getEncodedPayload' and count(parameter)=0]"
			[Register ("getEncodedPayload", "()Ljava/lang/String;", "GetGetEncodedPayloadHandler")]
			get {
				const string __id = "getEncodedPayload.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='JsonWebSignature']/method[@name='setEncodedPayload' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setEncodedPayload", "(Ljava/lang/String;)V", "GetSetEncodedPayload_Ljava_lang_String_Handler")]
			set {
				// Copies value into a new Java string. This setter must free that local reference,
				// since nothing else holds it.
				IntPtr native_encodedPayload = JNIEnv.NewString (value);
				// The one-slot buffer on the stack matches the single String parameter in the
				// signature, and it lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_encodedPayload);
				const string __id = "setEncodedPayload.(Ljava/lang/String;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even when the Java setter throws, so a failed call doesn't leak a local
					// reference; JNI gives each native frame only a limited number.
					JNIEnv.DeleteLocalRef (native_encodedPayload);
				}
			}
		}

		static Delegate? cb_getEncodedSignature;
#pragma warning disable 0169
		static Delegate GetGetEncodedSignatureHandler ()
		{
			if (cb_getEncodedSignature == null)
				cb_getEncodedSignature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncodedSignature);
			return cb_getEncodedSignature;
		}

		static IntPtr n_GetEncodedSignature (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.EncodedSignature);
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter is bound for the encoded form; raw signature bytes go through GetSignature
		/// and SetSignature further down.
		/// </summary>
		public virtual unsafe string EncodedSignature {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='JsonWebSignature']/method[@name='getEncodedSignature' and count(parameter)=0]"
			[Register ("getEncodedSignature", "()Ljava/lang/String;", "GetGetEncodedSignatureHandler")]
			get {
				const string __id = "getEncodedSignature.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isRfc7797UnencodedPayload;
#pragma warning disable 0169
		static Delegate GetIsRfc7797UnencodedPayloadHandler ()
		{
			if (cb_isRfc7797UnencodedPayload == null)
				cb_isRfc7797UnencodedPayload = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRfc7797UnencodedPayload);
			return cb_isRfc7797UnencodedPayload;
		}

		static bool n_IsRfc7797UnencodedPayload (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A bool crosses JNI by value, so unlike the string and object callbacks no reference
			// is created or freed.
			return __this.IsRfc7797UnencodedPayload;
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so only subclasses can read it. The Java primitive boolean comes back from
		/// InvokeVirtualBooleanMethod with no reference to release.
		/// </summary>
		protected virtual unsafe bool IsRfc7797UnencodedPayload {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='JsonWebSignature']/method[@name='isRfc7797UnencodedPayload' and count(parameter)=0]"
			[Register ("isRfc7797UnencodedPayload", "()Z", "GetIsRfc7797UnencodedPayloadHandler")]
			get {
				const string __id = "isRfc7797UnencodedPayload.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getKeyPersuasion;
#pragma warning disable 0169
		static Delegate GetGetKeyPersuasionHandler ()
		{
			if (cb_getKeyPersuasion == null)
				cb_getKeyPersuasion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyPersuasion);
			return cb_getKeyPersuasion;
		}

		static IntPtr n_GetKeyPersuasion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.KeyPersuasion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java KeyPersuasion wrapped as a managed peer; a subclass can override it,
		/// and Java calls then reach the override through n_GetKeyPersuasion.
		/// </summary>
		public virtual unsafe global::Org.Jose4j.Keys.KeyPersuasion KeyPersuasion {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='JsonWebSignature']/method[@name='getKeyPersuasion' and count(parameter)=0]"
			[Register ("getKeyPersuasion", "()Lorg/jose4j/keys/KeyPersuasion;", "GetGetKeyPersuasionHandler")]
			get {
				const string __id = "getKeyPersuasion.()Lorg/jose4j/keys/KeyPersuasion;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef frees the local reference after wrapping, as in Algorithm
				// above.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.KeyPersuasion> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getKeyType;
#pragma warning disable 0169
		static Delegate GetGetKeyTypeHandler ()
		{
			if (cb_getKeyType == null)
				cb_getKeyType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyType);
			return cb_getKeyType;
		}

		static IntPtr n_GetKeyType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.KeyType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only string forwarded to getKeyType; the value is whatever the Java side computes
		/// at call time and is not cached here.
		/// </summary>
		public virtual unsafe string KeyType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='JsonWebSignature']/method[@name='getKeyType' and count(parameter)=0]"
			[Register ("getKeyType", "()Ljava/lang/String;", "GetGetKeyTypeHandler")]
			get {
				const string __id = "getKeyType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPayload;
#pragma warning disable 0169
		static Delegate GetGetPayloadHandler ()
		{
			if (cb_getPayload == null)
				cb_getPayload = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPayload);
			return cb_getPayload;
		}

		static IntPtr n_GetPayload (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Payload);
		}
#pragma warning restore 0169

		static Delegate? cb_setPayload_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPayload_Ljava_lang_String_Handler ()
		{
			if (cb_setPayload_Ljava_lang_String_ == null)
				cb_setPayload_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPayload_Ljava_lang_String_);
			return cb_setPayload_Ljava_lang_String_;
		}

		static void n_SetPayload_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payload)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var payload = JNIEnv.GetString (native_payload, JniHandleOwnership.DoNotTransfer)!;
			// Setting through the property means a managed override of the Payload setter receives
			// the text Java passed in.
			__this.Payload = payload;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the JsonWebStructure member and binds both getPayload and setPayload, so code
		/// typed as the base class reaches this Java class's accessors.
		/// </summary>
		public override unsafe string Payload {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='JsonWebSignature']/method[@name='getPayload' and count(parameter)=0]"
			[Register ("getPayload", "()Ljava/lang/String;", "GetGetPayloadHandler")]
			get {
				const string __id = "getPayload.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='JsonWebSignature']/method[@name='setPayload' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPayload", "(Ljava/lang/String;)V", "GetSetPayload_Ljava_lang_String_Handler")]
			set {
				// The new Java string is freed in the finally block below, so an exception from
				// setPayload still releases it.
				IntPtr native_payload = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_payload);
				const string __id = "setPayload.(Ljava/lang/String;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_payload);
				}
			}
		}

		static Delegate? cb_getPayloadCharEncoding;
#pragma warning disable 0169
		static Delegate GetGetPayloadCharEncodingHandler ()
		{
			if (cb_getPayloadCharEncoding == null)
				cb_getPayloadCharEncoding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPayloadCharEncoding);
			return cb_getPayloadCharEncoding;
		}

		static IntPtr n_GetPayloadCharEncoding (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PayloadCharEncoding);
		}
#pragma warning restore 0169

		static Delegate? cb_setPayloadCharEncoding_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPayloadCharEncoding_Ljava_lang_String_Handler ()
		{
			if (cb_setPayloadCharEncoding_Ljava_lang_String_ == null)
				cb_setPayloadCharEncoding_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPayloadCharEncoding_Ljava_lang_String_);
			return cb_setPayloadCharEncoding_Ljava_lang_String_;
		}

		static void n_SetPayloadCharEncoding_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payloadCharEncoding)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var payloadCharEncoding = JNIEnv.GetString (native_payloadCharEncoding, JniHandleOwnership.DoNotTransfer)!;
			__this.PayloadCharEncoding = payloadCharEncoding;
		}
#pragma warning restore 0169

		/// <summary>
		/// The encoding name is passed to Java as given; which names Java accepts and when it uses
		/// them is decided on the Java side.
		/// </summary>
		public virtual unsafe string PayloadCharEncoding {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='JsonWebSignature']/method[@name='getPayloadCharEncoding' and count(parameter)=0]"
			[Register ("getPayloadCharEncoding", "()Ljava/lang/String;", "GetGetPayloadCharEncodingHandler")]
			get {
				const string __id = "getPayloadCharEncoding.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='JsonWebSignature']/method[@name='setPayloadCharEncoding' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPayloadCharEncoding", "(Ljava/lang/String;)V", "GetSetPayloadCharEncoding_Ljava_lang_String_Handler")]
			set {
				// Same pattern as the other string setters: create a local Java string, pass it as
				// the single argument, always free it afterwards.
				IntPtr native_payloadCharEncoding = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_payloadCharEncoding);
				const string __id = "setPayloadCharEncoding.(Ljava/lang/String;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_payloadCharEncoding);
				}
			}
		}

		static Delegate? cb_getUnverifiedPayload;
#pragma warning disable 0169
		static Delegate GetGetUnverifiedPayloadHandler ()
		{
			if (cb_getUnverifiedPayload == null)
				cb_getUnverifiedPayload = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnverifiedPayload);
			return cb_getUnverifiedPayload;
		}

		static IntPtr n_GetUnverifiedPayload (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.UnverifiedPayload);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to getUnverifiedPayload, a Java method separate from getPayload; this wrapper
		/// does not run any check itself.
		/// </summary>
		public virtual unsafe string UnverifiedPayload {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='JsonWebSignature']/method[@name='getUnverifiedPayload' and count(parameter)=0]"
			[Register ("getUnverifiedPayload", "()Ljava/lang/String;", "GetGetUnverifiedPayloadHandler")]
			get {
				const string __id = "getUnverifiedPayload.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPayloadBytes;
#pragma warning disable 0169
		static Delegate GetGetPayloadBytesHandler ()
		{
			if (cb_getPayloadBytes == null)
				cb_getPayloadBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPayloadBytes);
			return cb_getPayloadBytes;
		}

		static IntPtr n_GetPayloadBytes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the managed bytes into a new Java byte[] for the caller, so later
			// changes Java makes to it don't reach the array the override returned.
			return JNIEnv.NewArray (__this.GetPayloadBytes ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='JsonWebSignature']/method[@name='getPayloadBytes' and count(parameter)=0]"
		[Register ("getPayloadBytes", "()[B", "GetGetPayloadBytesHandler")]
		public virtual unsafe byte[] GetPayloadBytes ()
		{
			const string __id = "getPayloadBytes.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the Java byte[] into a new managed array and frees the local
			// reference, so editing the returned array doesn't change the Java object's data.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_getSignature;
#pragma warning disable 0169
		static Delegate GetGetSignatureHandler ()
		{
			if (cb_getSignature == null)
				cb_getSignature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSignature);
			return cb_getSignature;
		}

		static IntPtr n_GetSignature (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetSignature ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='JsonWebSignature']/method[@name='getSignature' and count(parameter)=0]"
		[Register ("getSignature", "()[B", "GetGetSignatureHandler")]
		protected virtual unsafe byte[] GetSignature ()
		{
			// Protected like its setter, so only subclasses can read the raw bytes; the copy-out
			// is the same as in GetPayloadBytes.
			const string __id = "getSignature.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_getUnverifiedPayloadBytes;
#pragma warning disable 0169
		static Delegate GetGetUnverifiedPayloadBytesHandler ()
		{
			if (cb_getUnverifiedPayloadBytes == null)
				cb_getUnverifiedPayloadBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnverifiedPayloadBytes);
			return cb_getUnverifiedPayloadBytes;
		}

		static IntPtr n_GetUnverifiedPayloadBytes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetUnverifiedPayloadBytes ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='JsonWebSignature']/method[@name='getUnverifiedPayloadBytes' and count(parameter)=0]"
		[Register ("getUnverifiedPayloadBytes", "()[B", "GetGetUnverifiedPayloadBytesHandler")]
		public virtual unsafe byte[] GetUnverifiedPayloadBytes ()
		{
			// Byte counterpart of UnverifiedPayload; the bytes are copied into a fresh managed
			// array on each call.
			const string __id = "getUnverifiedPayloadBytes.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_prepareSigningPrimitive;
#pragma warning disable 0169
		static Delegate GetPrepareSigningPrimitiveHandler ()
		{
			if (cb_prepareSigningPrimitive == null)
				cb_prepareSigningPrimitive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PrepareSigningPrimitive);
			return cb_prepareSigningPrimitive;
		}

		static IntPtr n_PrepareSigningPrimitive (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null primitive from the override becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.PrepareSigningPrimitive ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='JsonWebSignature']/method[@name='prepareSigningPrimitive' and count(parameter)=0]"
		[Register ("prepareSigningPrimitive", "()Lorg/jose4j/jwa/CryptoPrimitive;", "GetPrepareSigningPrimitiveHandler")]
		public virtual unsafe global::Org.Jose4j.Jwa.CryptoPrimitive? PrepareSigningPrimitive ()
		{
			const string __id = "prepareSigningPrimitive.()Lorg/jose4j/jwa/CryptoPrimitive;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Unlike the other object getters, the result is nullable and has no null-forgiving
			// operator, so callers must handle a null primitive.
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.CryptoPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setCompactSerializationParts_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCompactSerializationParts_arrayLjava_lang_String_Handler ()
		{
			if (cb_setCompactSerializationParts_arrayLjava_lang_String_ == null)
				cb_setCompactSerializationParts_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCompactSerializationParts_arrayLjava_lang_String_);
			return cb_setCompactSerializationParts_arrayLjava_lang_String_;
		}

		static void n_SetCompactSerializationParts_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parts)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java String[] into a managed array; DoNotTransfer leaves the Java array
			// owned by the caller.
			string[]? parts = (string[]?) JNIEnv.GetArray (native_parts, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetCompactSerializationParts (parts);
			// Writes the managed elements back so that changes the override made reach the Java
			// caller's array; a null array has nothing to copy back to.
			if (parts is not null)
				JNIEnv.CopyArray (parts, native_parts);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='JsonWebSignature']/method[@name='setCompactSerializationParts' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("setCompactSerializationParts", "([Ljava/lang/String;)V", "GetSetCompactSerializationParts_arrayLjava_lang_String_Handler")]
		protected override unsafe void SetCompactSerializationParts (string[]? parts)
		{
			// NewArray builds a Java String[] holding copies of the elements; null parts gives a
			// zero handle, which Java receives as null.
			IntPtr native_parts = JNIEnv.NewArray (parts);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_parts);
			const string __id = "setCompactSerializationParts.([Ljava/lang/String;)V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The copy-back and the release happen only when a Java array was created. For
				// example, if Java replaces element 2 of a three-element array, parts[2] holds the
				// new string after the call.
				if (parts is not null) {
					JNIEnv.CopyArray (native_parts, parts);
					JNIEnv.DeleteLocalRef (native_parts);
				}
				// Keeps parts reachable until the Java call and the copy-back have finished.
				global::System.GC.KeepAlive (parts);
			}
		}

		static Delegate? cb_setPayloadBytes_arrayB;
#pragma warning disable 0169
		static Delegate GetSetPayloadBytes_arrayBHandler ()
		{
			if (cb_setPayloadBytes_arrayB == null)
				cb_setPayloadBytes_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPayloadBytes_arrayB);
			return cb_setPayloadBytes_arrayB;
		}

		static void n_SetPayloadBytes_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_payloadBytes)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java array is copied into a managed byte[] before the override runs; the
			// copy-back below returns any edits the override makes.
			byte[]? payloadBytes = (byte[]?) JNIEnv.GetArray (native_payloadBytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetPayloadBytes (payloadBytes);
			if (payloadBytes is not null)
				JNIEnv.CopyArray (payloadBytes, native_payloadBytes);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='JsonWebSignature']/method[@name='setPayloadBytes' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setPayloadBytes", "([B)V", "GetSetPayloadBytes_arrayBHandler")]
		public virtual unsafe void SetPayloadBytes (byte[]? payloadBytes)
		{
			// The bytes are copied into a new Java byte[], so Java works on its own copy while the
			// call runs.
			IntPtr native_payloadBytes = JNIEnv.NewArray (payloadBytes);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_payloadBytes);
			const string __id = "setPayloadBytes.([B)V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (payloadBytes is not null) {
					// Writes Java's array contents back into payloadBytes; for example, if Java
					// zeroed the buffer, the caller's array is zeroed too.
					JNIEnv.CopyArray (native_payloadBytes, payloadBytes);
					JNIEnv.DeleteLocalRef (native_payloadBytes);
				}
				global::System.GC.KeepAlive (payloadBytes);
			}
		}

		static Delegate? cb_setSignature_arrayB;
#pragma warning disable 0169
		static Delegate GetSetSignature_arrayBHandler ()
		{
			if (cb_setSignature_arrayB == null)
				cb_setSignature_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSignature_arrayB);
			return cb_setSignature_arrayB;
		}

		static void n_SetSignature_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_signature)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? signature = (byte[]?) JNIEnv.GetArray (native_signature, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Runs the managed override of SetSignature with a copy of the Java bytes; the
			// copy-back below returns any edits the override makes.
			__this.SetSignature (signature);
			if (signature is not null)
				JNIEnv.CopyArray (signature, native_signature);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='JsonWebSignature']/method[@name='setSignature' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setSignature", "([B)V", "GetSetSignature_arrayBHandler")]
		protected virtual unsafe void SetSignature (byte[]? signature)
		{
			// Same in-and-back copying as SetPayloadBytes; protected, so only subclasses can set
			// the raw signature bytes.
			IntPtr native_signature = JNIEnv.NewArray (signature);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_signature);
			const string __id = "setSignature.([B)V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (signature is not null) {
					// Freed only when non-null, because a null signature never produced a local
					// reference.
					JNIEnv.CopyArray (native_signature, signature);
					JNIEnv.DeleteLocalRef (native_signature);
				}
				global::System.GC.KeepAlive (signature);
			}
		}

		static Delegate? cb_sign;
#pragma warning disable 0169
		static Delegate GetSignHandler ()
		{
			if (cb_sign == null)
				cb_sign = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Sign);
			return cb_sign;
		}

		static void n_Sign (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Sign takes and returns nothing, so no JNI values need converting in either
			// direction.
			__this.Sign ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='JsonWebSignature']/method[@name='sign' and count(parameter)=0]"
		[Register ("sign", "()V", "GetSignHandler")]
		public virtual unsafe void Sign ()
		{
			const string __id = "sign.()V";
			// With no arguments, null is passed instead of an argument buffer. A Java exception
			// thrown by sign comes back here as a managed exception.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_verifySignature;
#pragma warning disable 0169
		static Delegate GetVerifySignatureHandler ()
		{
			if (cb_verifySignature == null)
				cb_verifySignature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_VerifySignature);
			return cb_verifySignature;
		}

		static bool n_VerifySignature (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's bool goes back to Java by value.
			return __this.VerifySignature ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jws']/class[@name='JsonWebSignature']/method[@name='verifySignature' and count(parameter)=0]"
		[Register ("verifySignature", "()Z", "GetVerifySignatureHandler")]
		public virtual unsafe bool VerifySignature ()
		{
			const string __id = "verifySignature.()Z";
			// The result is Java's boolean as is. Any exception thrown during the Java call comes
			// back as a managed exception instead, so callers get either a bool or an exception.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jws']/class[@name='JsonWebSignature']/field[@name='COMPACT_SERIALIZATION_PARTS']"
		[Register ("COMPACT_SERIALIZATION_PARTS")]
		public const short CompactSerializationParts = (short)3;
	}
}
