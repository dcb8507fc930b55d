/*
 * Lets C# code on Android use a Java object from the jose4j library: read and set its header
 * values, key, payload, serialization and integrity bytes, and let managed subclasses override
 * those members. A managed call builds JNI arguments and invokes the Java method through the
 * shared _members table, keyed by a name-and-signature string. It then turns the returned local
 * reference into a managed value. In the other direction, each static Get…Handler lazily builds a
 * delegate around an n_ method, which Java calls when a managed subclass overrides the member.
 * Local references made for arguments are deleted in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwx;

// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']"
[global::Android.Runtime.Register("org/jose4j/jwx/JsonWebStructure", DoNotGenerateAcw=true)]
public abstract class JsonWebStructure : global::Java.Lang.Object {
	/// <summary>
	/// One table of JNI lookups for the whole class, shared by every member below. It resolves the
	/// Java class once and caches field and method IDs keyed by the __id strings. Each __id is the
	/// Java name, a dot, and the JNI signature. For example,
	/// "getKeyIdHeaderValue.()Ljava/lang/String;" means no parameters and a String result. A
	/// mismatched __id is only detected the first time that member is used.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwx/JsonWebStructure", typeof (JsonWebStructure));

	/// <summary>
	/// Raw JNI handle of the Java class, read from the same cached peer type that ThresholdClass
	/// uses. The new modifier hides the base class member of the same name.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the shared table to base-class code in Java.Lang.Object, so that code uses this
	/// class's cached lookups for its own work.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass, ThresholdType and JniPeerMembers tell Java.Interop which class these
	/// bindings belong to. When an instance's runtime type is a managed subclass, Java.Interop uses
	/// them to choose between a virtual Java call and a non-virtual call against this class. That
	/// choice lets a C# override that calls base reach the Java implementation instead of looping
	/// back into itself.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Managed counterpart of ThresholdClass. It is compared with an instance's runtime type to
	/// detect a managed subclass.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/field[@name='base64url']"
	[Register ("base64url")]
	protected global::Org.Jose4j.Base64url.Base64Url Base64url {
		// Reads the protected Java field directly; no Java getter method runs. The local reference
		// from the field read goes to GetObject with TransferLocalRef, which takes ownership of
		// it. A null field yields null.
		get {
			const string __id = "base64url.Lorg/jose4j/base64url/Base64Url;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Base64url.Base64Url> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// A local reference is made for the value only for the length of the field write. It is
		// deleted in finally even if SetValue throws. A null value becomes a zero handle, which
		// stores Java null in the field.
		set {
			const string __id = "base64url.Lorg/jose4j/base64url/Base64Url;";
			IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				var __val = new JniObjectReference (native_value);
				_members.InstanceFields.SetValue (__id, this, __val);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/field[@name='rawCompactSerialization']"
	[Register ("rawCompactSerialization")]
	protected string? RawCompactSerialization {
		// Same direct field access as Base64url. GetString copies the Java string into a managed
		// string and releases the local reference, so a null field gives null.
		get {
			const string __id = "rawCompactSerialization.Ljava/lang/String;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// NewString makes a new Java string from the managed value, or a zero handle for null. The
		// field keeps its own reference once SetValue returns, so deleting the local one
		// afterwards leaves the stored string intact.
		set {
			const string __id = "rawCompactSerialization.Ljava/lang/String;";
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				var __val = new JniObjectReference (native_value);
				_members.InstanceFields.SetValue (__id, this, __val);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Used when the runtime wraps an existing Java object. It receives the handle and an ownership
	/// flag and creates no new Java instance.
	/// </summary>
	protected JsonWebStructure (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/constructor[@name='JsonWebStructure' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe JsonWebStructure () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Signature of the Java no-argument constructor. StartCreateInstance and
		// FinishCreateInstance both receive it.
		const string __id = "()V";

		// A handle is already present when Java created this object first and the runtime then
		// activated its managed peer. In that case the Java object exists, and making a second one
		// would leave the peer bound to the wrong instance, so construction stops here.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// The runtime type is passed rather than JsonWebStructure, so an instance of a managed
		// subclass is created for that subclass's registered Java class. SetHandle then takes
		// ownership of the new local reference and binds it to this peer. FinishCreateInstance
		// completes construction with the signature in __id.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	/// <summary>
	/// Cached delegate for the Java-to-managed path of getAlgorithm. It stays null until
	/// GetGetAlgorithmHandler first runs, which happens when a managed subclass is registered with
	/// Java.
	/// </summary>
	static Delegate? cb_getAlgorithm;
	static Delegate GetGetAlgorithmHandler ()
	{
		// The Register attribute on Algorithm names this method, and the runtime calls it to get
		// the native entry point. The delegate is built on first use and reused afterwards. The
		// _JniMarshal_PP_L type spells the shape: two pointers (JNI environment and this), no
		// arguments, an L reference result.
		if (cb_getAlgorithm == null)
			cb_getAlgorithm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlgorithm);
		return cb_getAlgorithm;
	}

	/// <summary>
	/// Entry point Java calls on an instance of a managed subclass. DoNotTransfer leaves the
	/// incoming reference owned by the caller's JNI frame. The ! only silences the nullable
	/// warning; at run time it checks nothing.
	/// </summary>
	static IntPtr n_GetAlgorithm (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// ToLocalJniHandle returns a new local reference for Java to use, or zero when the
		// override returns null.
		return JNIEnv.ToLocalJniHandle (__this.Algorithm);
	}

	/// <summary>
	/// Has no managed body. A managed subclass must supply the algorithm, and Java reaches that
	/// override through the handler named in Register.
	/// </summary>
	public abstract global::Org.Jose4j.Jwa.IAlgorithm Algorithm { [Register ("getAlgorithm", "()Lorg/jose4j/jwa/Algorithm;", "GetGetAlgorithmHandler")] get; }

	/// <summary>
	/// Callback cache for getAlgorithmConstraints, filled on first request like cb_getAlgorithm.
	/// </summary>
	static Delegate? cb_getAlgorithmConstraints;
	static Delegate GetGetAlgorithmConstraintsHandler ()
	{
		if (cb_getAlgorithmConstraints == null)
			cb_getAlgorithmConstraints = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlgorithmConstraints);
		return cb_getAlgorithmConstraints;
	}

	/// <summary>
	/// Marshals the subclass's constraints object back to Java the same way n_GetAlgorithm marshals
	/// its algorithm.
	/// </summary>
	static IntPtr n_GetAlgorithmConstraints (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.AlgorithmConstraints);
	}

	/// <summary>
	/// Read-only here. Constraints are written through the public SetAlgorithmConstraints method
	/// further down, which calls a separate Java method.
	/// </summary>
	protected virtual unsafe global::Org.Jose4j.Jwa.AlgorithmConstraints AlgorithmConstraints {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='getAlgorithmConstraints' and count(parameter)=0]"
		[Register ("getAlgorithmConstraints", "()Lorg/jose4j/jwa/AlgorithmConstraints;", "GetGetAlgorithmConstraintsHandler")]
		get {
			const string __id = "getAlgorithmConstraints.()Lorg/jose4j/jwa/AlgorithmConstraints;";
			// Goes through InvokeVirtualObjectMethod, so an override on the wrapped Java object's
			// class is honored. The ! after GetObject does not stop a null Java result from coming
			// back as null.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmConstraints> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Delegate cache for the getter half of the algorithm header value. The setter has its own
	/// cache just below.
	/// </summary>
	static Delegate? cb_getAlgorithmHeaderValue;
	static Delegate GetGetAlgorithmHeaderValueHandler ()
	{
		if (cb_getAlgorithmHeaderValue == null)
			cb_getAlgorithmHeaderValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlgorithmHeaderValue);
		return cb_getAlgorithmHeaderValue;
	}

	/// <summary>
	/// NewString makes a Java string for the return value. A null property value becomes a zero
	/// handle, which Java sees as null.
	/// </summary>
	static IntPtr n_GetAlgorithmHeaderValue (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.AlgorithmHeaderValue);
	}

	/// <summary>
	/// Setter callbacks use _JniMarshal_PPL_V: environment, this, one reference argument, void
	/// result.
	/// </summary>
	static Delegate? cb_setAlgorithmHeaderValue_Ljava_lang_String_;
	static Delegate GetSetAlgorithmHeaderValue_Ljava_lang_String_Handler ()
	{
		if (cb_setAlgorithmHeaderValue_Ljava_lang_String_ == null)
			cb_setAlgorithmHeaderValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAlgorithmHeaderValue_Ljava_lang_String_);
		return cb_setAlgorithmHeaderValue_Ljava_lang_String_;
	}

	static void n_SetAlgorithmHeaderValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_alg)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// GetString with DoNotTransfer copies the argument without deleting the caller's
		// reference. Despite the !, a null Java argument arrives as null.
		var alg = JNIEnv.GetString (native_alg, JniHandleOwnership.DoNotTransfer)!;
		__this.AlgorithmHeaderValue = alg;
	}

	public virtual unsafe string? AlgorithmHeaderValue {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='getAlgorithmHeaderValue' and count(parameter)=0]"
		[Register ("getAlgorithmHeaderValue", "()Ljava/lang/String;", "GetGetAlgorithmHeaderValueHandler")]
		get {
			const string __id = "getAlgorithmHeaderValue.()Ljava/lang/String;";
			// GetString turns the returned reference into a managed copy and releases the local
			// reference, so nothing here has to be deleted by hand.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='setAlgorithmHeaderValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAlgorithmHeaderValue", "(Ljava/lang/String;)V", "GetSetAlgorithmHeaderValue_Ljava_lang_String_Handler")]
		set {
			const string __id = "setAlgorithmHeaderValue.(Ljava/lang/String;)V";
			// The Java string exists only for this call. It is created here and deleted in finally
			// after the Java method returns, including when that method throws.
			IntPtr native_alg = JNIEnv.NewString (value);
			try {
				// stackalloc puts the one-slot argument buffer on the stack, which is why the
				// accessor is unsafe. The buffer needs no freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_alg);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_alg);
			}
		}
	}

	/// <summary>
	/// Cache for the second algorithm accessor, kept apart from cb_getAlgorithm because each Java
	/// method registers its own native entry.
	/// </summary>
	static Delegate? cb_getAlgorithmNoConstraintCheck;
	static Delegate GetGetAlgorithmNoConstraintCheckHandler ()
	{
		if (cb_getAlgorithmNoConstraintCheck == null)
			cb_getAlgorithmNoConstraintCheck = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlgorithmNoConstraintCheck);
		return cb_getAlgorithmNoConstraintCheck;
	}

	/// <summary>
	/// Same return marshaling as n_GetAlgorithm, applied to AlgorithmNoConstraintCheck.
	/// </summary>
	static IntPtr n_GetAlgorithmNoConstraintCheck (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.AlgorithmNoConstraintCheck);
	}

	/// <summary>
	/// Abstract like Algorithm, with the same callback wiring and a separate cached delegate. Both
	/// bodies live in managed subclasses.
	/// </summary>
	public abstract global::Org.Jose4j.Jwa.IAlgorithm AlgorithmNoConstraintCheck { [Register ("getAlgorithmNoConstraintCheck", "()Lorg/jose4j/jwa/Algorithm;", "GetGetAlgorithmNoConstraintCheckHandler")] get; }

	/// <summary>
	/// Callback cache for the certificate chain getter. There is no matching setter cache because
	/// the chain is written through SetCertificateChainHeaderValue with an array.
	/// </summary>
	static Delegate? cb_getCertificateChainHeaderValue;
	static Delegate GetGetCertificateChainHeaderValueHandler ()
	{
		if (cb_getCertificateChainHeaderValue == null)
			cb_getCertificateChainHeaderValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCertificateChainHeaderValue);
		return cb_getCertificateChainHeaderValue;
	}

	static IntPtr n_GetCertificateChainHeaderValue (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// JavaList<X509Certificate>.ToLocalJniHandle turns the override's managed list into a Java
		// List handle. A null list gives zero.
		return global::Android.Runtime.JavaList<global::Java.Security.Cert.X509Certificate>.ToLocalJniHandle (__this.CertificateChainHeaderValue);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='getCertificateChainHeaderValue' and count(parameter)=0]"
	public virtual unsafe global::System.Collections.Generic.IList<global::Java.Security.Cert.X509Certificate?>? CertificateChainHeaderValue {
		// Register sits on the getter here because the property has no setter and so no shared
		// method-reference comment block.
		[Register ("getCertificateChainHeaderValue", "()Ljava/util/List;", "GetGetCertificateChainHeaderValueHandler")]
		get {
			const string __id = "getCertificateChainHeaderValue.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// FromJniHandle exposes the returned java.util.List as a managed IList and takes
			// ownership of the local reference. A null result gives null.
			return global::Android.Runtime.JavaList<global::Java.Security.Cert.X509Certificate>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cache for the getter of the abstract CompactSerialization property.
	/// </summary>
	static Delegate? cb_getCompactSerialization;
	static Delegate GetGetCompactSerializationHandler ()
	{
		if (cb_getCompactSerialization == null)
			cb_getCompactSerialization = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCompactSerialization);
		return cb_getCompactSerialization;
	}

	static IntPtr n_GetCompactSerialization (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The override's string is returned to Java as a new Java string, or a zero handle for
		// null.
		return JNIEnv.NewString (__this.CompactSerialization);
	}

	/// <summary>
	/// Getter only and abstract. Writing goes through the virtual SetCompactSerialization method
	/// instead, so reading and writing the serialization use different members.
	/// </summary>
	public abstract string? CompactSerialization { [Register ("getCompactSerialization", "()Ljava/lang/String;", "GetGetCompactSerializationHandler")] get; }

	/// <summary>
	/// Content type header getter cache. Its setter counterpart follows the same lazy pattern.
	/// </summary>
	static Delegate? cb_getContentTypeHeaderValue;
	static Delegate GetGetContentTypeHeaderValueHandler ()
	{
		if (cb_getContentTypeHeaderValue == null)
			cb_getContentTypeHeaderValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentTypeHeaderValue);
		return cb_getContentTypeHeaderValue;
	}

	static IntPtr n_GetContentTypeHeaderValue (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.ContentTypeHeaderValue);
	}

	static Delegate? cb_setContentTypeHeaderValue_Ljava_lang_String_;
	static Delegate GetSetContentTypeHeaderValue_Ljava_lang_String_Handler ()
	{
		if (cb_setContentTypeHeaderValue_Ljava_lang_String_ == null)
			cb_setContentTypeHeaderValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentTypeHeaderValue_Ljava_lang_String_);
		return cb_setContentTypeHeaderValue_Ljava_lang_String_;
	}

	static void n_SetContentTypeHeaderValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cty)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The Java parameter is named cty. As with the other string callbacks, a null argument
		// arrives as null despite the !.
		var cty = JNIEnv.GetString (native_cty, JniHandleOwnership.DoNotTransfer)!;
		__this.ContentTypeHeaderValue = cty;
	}

	public virtual unsafe string? ContentTypeHeaderValue {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='getContentTypeHeaderValue' and count(parameter)=0]"
		[Register ("getContentTypeHeaderValue", "()Ljava/lang/String;", "GetGetContentTypeHeaderValueHandler")]
		get {
			const string __id = "getContentTypeHeaderValue.()Ljava/lang/String;";
			// Virtual dispatch lets a Java subclass of the wrapped object supply the value. The
			// result string is copied and its reference released.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='setContentTypeHeaderValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setContentTypeHeaderValue", "(Ljava/lang/String;)V", "GetSetContentTypeHeaderValue_Ljava_lang_String_Handler")]
		set {
			const string __id = "setContentTypeHeaderValue.(Ljava/lang/String;)V";
			// A null value becomes a zero handle, so the Java setter receives null rather than an
			// empty string.
			IntPtr native_cty = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cty);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_cty);
			}
		}
	}

	/// <summary>
	/// Boolean getter callbacks use _JniMarshal_PP_Z, where Z is the JNI code for boolean.
	/// </summary>
	static Delegate? cb_isDoKeyValidation;
	static Delegate GetIsDoKeyValidationHandler ()
	{
		if (cb_isDoKeyValidation == null)
			cb_isDoKeyValidation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDoKeyValidation);
		return cb_isDoKeyValidation;
	}

	/// <summary>
	/// Booleans cross JNI by value, so unlike the reference-typed callbacks nothing is converted or
	/// released.
	/// </summary>
	static bool n_IsDoKeyValidation (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.DoKeyValidation;
	}

	/// <summary>
	/// Callback for the boolean setter. The Z in the name is the JNI parameter type.
	/// </summary>
	static Delegate? cb_setDoKeyValidation_Z;
	static Delegate GetSetDoKeyValidation_ZHandler ()
	{
		if (cb_setDoKeyValidation_Z == null)
			cb_setDoKeyValidation_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDoKeyValidation_Z);
		return cb_setDoKeyValidation_Z;
	}

	static void n_SetDoKeyValidation_Z (IntPtr jnienv, IntPtr native__this, bool doKeyValidation)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The flag arrives already converted to a C# bool and is handed straight to the property,
		// which may be a managed override.
		__this.DoKeyValidation = doKeyValidation;
	}

	public virtual unsafe bool DoKeyValidation {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='isDoKeyValidation' and count(parameter)=0]"
		[Register ("isDoKeyValidation", "()Z", "GetIsDoKeyValidationHandler")]
		get {
			const string __id = "isDoKeyValidation.()Z";
			// Returns the Java boolean directly. No handle is involved, so there is nothing to
			// release.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='setDoKeyValidation' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDoKeyValidation", "(Z)V", "GetSetDoKeyValidation_ZHandler")]
		set {
			// No local reference is made for a bool argument, so this setter needs no try/finally
			// cleanup, unlike the string setters.
			const string __id = "setDoKeyValidation.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cache for the protected encoded-header getter. Only managed subclasses can see the property,
	/// but Java can still call their overrides through this entry.
	/// </summary>
	static Delegate? cb_getEncodedHeader;
	static Delegate GetGetEncodedHeaderHandler ()
	{
		if (cb_getEncodedHeader == null)
			cb_getEncodedHeader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEncodedHeader);
		return cb_getEncodedHeader;
	}

	static IntPtr n_GetEncodedHeader (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Converts the override's string to a Java string for the return value; null becomes a
		// zero handle.
		return JNIEnv.NewString (__this.EncodedHeader);
	}

	static Delegate? cb_setEncodedHeader_Ljava_lang_String_;
	static Delegate GetSetEncodedHeader_Ljava_lang_String_Handler ()
	{
		if (cb_setEncodedHeader_Ljava_lang_String_ == null)
			cb_setEncodedHeader_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEncodedHeader_Ljava_lang_String_);
		return cb_setEncodedHeader_Ljava_lang_String_;
	}

	/// <summary>
	/// Java passes the new encoded header as a string reference owned by its own frame, so it is
	/// copied with DoNotTransfer.
	/// </summary>
	static void n_SetEncodedHeader_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedHeader)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var encodedHeader = JNIEnv.GetString (native_encodedHeader, JniHandleOwnership.DoNotTransfer)!;
		__this.EncodedHeader = encodedHeader;
	}

	/// <summary>
	/// Protected in C#. Reading and writing go to separate Java methods, getEncodedHeader and
	/// setEncodedHeader, with the usual string conversions.
	/// </summary>
	protected virtual unsafe string? EncodedHeader {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='getEncodedHeader' and count(parameter)=0]"
		[Register ("getEncodedHeader", "()Ljava/lang/String;", "GetGetEncodedHeaderHandler")]
		get {
			const string __id = "getEncodedHeader.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='setEncodedHeader' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setEncodedHeader", "(Ljava/lang/String;)V", "GetSetEncodedHeader_Ljava_lang_String_Handler")]
		set {
			const string __id = "setEncodedHeader.(Ljava/lang/String;)V";
			// The Java string copy is deleted in finally once setEncodedHeader returns.
			IntPtr native_encodedHeader = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_encodedHeader);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_encodedHeader);
			}
		}
	}

	/// <summary>
	/// Delegate cache for the deprecated parameterless getHeader.
	/// </summary>
	static Delegate? cb_getHeader;
	/// <summary>
	/// The Obsolete marks on this handler and callback keep their own uses of the obsolete Header
	/// property from raising warnings.
	/// </summary>
	[global::System.Obsolete]
	static Delegate GetGetHeaderHandler ()
	{
		if (cb_getHeader == null)
			cb_getHeader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHeader);
		return cb_getHeader;
	}

	[global::System.Obsolete]
	static IntPtr n_GetHeader (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Hands Java the header string the override produced, converted to a new Java string.
		return JNIEnv.NewString (__this.Header);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='getHeader' and count(parameter)=0]"
	[global::System.Obsolete ("deprecated")]
	public virtual unsafe string? Header {
		[Register ("getHeader", "()Ljava/lang/String;", "GetGetHeaderHandler")]
		get {
			const string __id = "getHeader.()Ljava/lang/String;";
			// No arguments are passed, so null is given for the argument pointer.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cache for the Headers getter callback.
	/// </summary>
	static Delegate? cb_getHeaders;
	static Delegate GetGetHeadersHandler ()
	{
		if (cb_getHeaders == null)
			cb_getHeaders = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHeaders);
		return cb_getHeaders;
	}

	static IntPtr n_GetHeaders (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns the override's Headers object to Java as a new local reference, or zero for
		// null.
		return JNIEnv.ToLocalJniHandle (__this.Headers);
	}

	public virtual unsafe global::Org.Jose4j.Jwx.Headers? Headers {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='getHeaders' and count(parameter)=0]"
		[Register ("getHeaders", "()Lorg/jose4j/jwx/Headers;", "GetGetHeadersHandler")]
		get {
			const string __id = "getHeaders.()Lorg/jose4j/jwx/Headers;";
			// The returned Headers object is wrapped, not copied, so later changes made through it
			// act on the Java object the structure returned.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.Headers> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Getter callback cache for the JWK header. The setter cache that follows is separate because
	/// its signature differs.
	/// </summary>
	static Delegate? cb_getJwkHeader;
	static Delegate GetGetJwkHeaderHandler ()
	{
		if (cb_getJwkHeader == null)
			cb_getJwkHeader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJwkHeader);
		return cb_getJwkHeader;
	}

	static IntPtr n_GetJwkHeader (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.JwkHeader);
	}

	/// <summary>
	/// Setter callbacks with an object argument also use _JniMarshal_PPL_V; the L is the
	/// PublicJsonWebKey reference.
	/// </summary>
	static Delegate? cb_setJwkHeader_Lorg_jose4j_jwk_PublicJsonWebKey_;
	static Delegate GetSetJwkHeader_Lorg_jose4j_jwk_PublicJsonWebKey_Handler ()
	{
		if (cb_setJwkHeader_Lorg_jose4j_jwk_PublicJsonWebKey_ == null)
			cb_setJwkHeader_Lorg_jose4j_jwk_PublicJsonWebKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetJwkHeader_Lorg_jose4j_jwk_PublicJsonWebKey_);
		return cb_setJwkHeader_Lorg_jose4j_jwk_PublicJsonWebKey_;
	}

	static void n_SetJwkHeader_Lorg_jose4j_jwk_PublicJsonWebKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jwk)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the incoming key with DoNotTransfer, so the wrapper shares the caller's reference
		// rather than taking ownership of it.
		var jwk = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.PublicJsonWebKey> (native_jwk, JniHandleOwnership.DoNotTransfer)!;
		__this.JwkHeader = jwk;
	}

	public virtual unsafe global::Org.Jose4j.Jwk.PublicJsonWebKey? JwkHeader {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='getJwkHeader' and count(parameter)=0]"
		[Register ("getJwkHeader", "()Lorg/jose4j/jwk/PublicJsonWebKey;", "GetGetJwkHeaderHandler")]
		get {
			const string __id = "getJwkHeader.()Lorg/jose4j/jwk/PublicJsonWebKey;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetObject resolves a managed wrapper for whatever PublicJsonWebKey subclass the Java
			// method returns, and releases the local reference.
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.PublicJsonWebKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='setJwkHeader' and count(parameter)=1 and parameter[1][@type='org.jose4j.jwk.PublicJsonWebKey']]"
		[Register ("setJwkHeader", "(Lorg/jose4j/jwk/PublicJsonWebKey;)V", "GetSetJwkHeader_Lorg_jose4j_jwk_PublicJsonWebKey_Handler")]
		set {
			const string __id = "setJwkHeader.(Lorg/jose4j/jwk/PublicJsonWebKey;)V";
			// No local reference is made here; the wrapper's existing handle is passed directly,
			// and null becomes a zero handle. The finally block still runs GC.KeepAlive so the
			// wrapper, and with it the handle, survives until the Java call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Callback cache for the key getter. The Java type here is java.security.Key, exposed as the
	/// IKey interface.
	/// </summary>
	static Delegate? cb_getKey;
	static Delegate GetGetKeyHandler ()
	{
		if (cb_getKey == null)
			cb_getKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKey);
		return cb_getKey;
	}

	static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// ToLocalJniHandle accepts the interface value and returns a local reference to its Java
		// object, or zero for null.
		return JNIEnv.ToLocalJniHandle (__this.Key);
	}

	static Delegate? cb_setKey_Ljava_security_Key_;
	static Delegate GetSetKey_Ljava_security_Key_Handler ()
	{
		if (cb_setKey_Ljava_security_Key_ == null)
			cb_setKey_Ljava_security_Key_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetKey_Ljava_security_Key_);
		return cb_setKey_Ljava_security_Key_;
	}

	static void n_SetKey_Ljava_security_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// IKey is an interface, so GetObject returns a managed object implementing it for
		// whichever Java key class arrives.
		var key = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_key, JniHandleOwnership.DoNotTransfer)!;
		__this.Key = key;
	}

	public virtual unsafe global::Java.Security.IKey? Key {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='getKey' and count(parameter)=0]"
		[Register ("getKey", "()Ljava/security/Key;", "GetGetKeyHandler")]
		get {
			const string __id = "getKey.()Ljava/security/Key;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The result is typed as the interface. Callers cast to a concrete key type only if
			// the Java object really is one.
			return global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='setKey' and count(parameter)=1 and parameter[1][@type='java.security.Key']]"
		[Register ("setKey", "(Ljava/security/Key;)V", "GetSetKey_Ljava_security_Key_Handler")]
		set {
			const string __id = "setKey.(Ljava/security/Key;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object is how Handle is reached on an interface value. A
				// managed IKey that is not a Java.Lang.Object throws InvalidCastException here,
				// before any JNI call is made.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the key wrapper alive through the call, since its handle was passed
				// without a separate reference.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Key ID header getter cache, filled on first request.
	/// </summary>
	static Delegate? cb_getKeyIdHeaderValue;
	static Delegate GetGetKeyIdHeaderValueHandler ()
	{
		if (cb_getKeyIdHeaderValue == null)
			cb_getKeyIdHeaderValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyIdHeaderValue);
		return cb_getKeyIdHeaderValue;
	}

	static IntPtr n_GetKeyIdHeaderValue (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns the override's key ID as a new Java string, or zero for null.
		return JNIEnv.NewString (__this.KeyIdHeaderValue);
	}

	static Delegate? cb_setKeyIdHeaderValue_Ljava_lang_String_;
	static Delegate GetSetKeyIdHeaderValue_Ljava_lang_String_Handler ()
	{
		if (cb_setKeyIdHeaderValue_Ljava_lang_String_ == null)
			cb_setKeyIdHeaderValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetKeyIdHeaderValue_Ljava_lang_String_);
		return cb_setKeyIdHeaderValue_Ljava_lang_String_;
	}

	static void n_SetKeyIdHeaderValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_kid)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The Java parameter is named kid. It is copied into a managed string before the property
		// setter runs.
		var kid = JNIEnv.GetString (native_kid, JniHandleOwnership.DoNotTransfer)!;
		__this.KeyIdHeaderValue = kid;
	}

	public virtual unsafe string? KeyIdHeaderValue {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='getKeyIdHeaderValue' and count(parameter)=0]"
		[Register ("getKeyIdHeaderValue", "()Ljava/lang/String;", "GetGetKeyIdHeaderValueHandler")]
		get {
			const string __id = "getKeyIdHeaderValue.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='setKeyIdHeaderValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setKeyIdHeaderValue", "(Ljava/lang/String;)V", "GetSetKeyIdHeaderValue_Ljava_lang_String_Handler")]
		set {
			const string __id = "setKeyIdHeaderValue.(Ljava/lang/String;)V";
			// The Java string copy of the key ID lives only until setKeyIdHeaderValue returns.
			IntPtr native_kid = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_kid);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_kid);
			}
		}
	}

	/// <summary>
	/// Cache for the read-only leaf certificate getter. There is no setter callback because the
	/// class declares no Java setter for it.
	/// </summary>
	static Delegate? cb_getLeafCertificateHeaderValue;
	static Delegate GetGetLeafCertificateHeaderValueHandler ()
	{
		if (cb_getLeafCertificateHeaderValue == null)
			cb_getLeafCertificateHeaderValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLeafCertificateHeaderValue);
		return cb_getLeafCertificateHeaderValue;
	}

	static IntPtr n_GetLeafCertificateHeaderValue (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Passes the override's certificate back to Java as a local reference, or zero for null.
		return JNIEnv.ToLocalJniHandle (__this.LeafCertificateHeaderValue);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='getLeafCertificateHeaderValue' and count(parameter)=0]"
	public virtual unsafe global::Java.Security.Cert.X509Certificate? LeafCertificateHeaderValue {
		[Register ("getLeafCertificateHeaderValue", "()Ljava/security/cert/X509Certificate;", "GetGetLeafCertificateHeaderValueHandler")]
		get {
			const string __id = "getLeafCertificateHeaderValue.()Ljava/security/cert/X509Certificate;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The X509Certificate wrapper comes from Java.Security.Cert. A null Java result yields
			// null.
			return global::Java.Lang.Object.GetObject<global::Java.Security.Cert.X509Certificate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Getter cache for the abstract Payload property.
	/// </summary>
	static Delegate? cb_getPayload;
	static Delegate GetGetPayloadHandler ()
	{
		if (cb_getPayload == null)
			cb_getPayload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPayload);
		return cb_getPayload;
	}

	static IntPtr n_GetPayload (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Both Payload accessors are abstract, so Java's getPayload on a managed subclass always
		// lands in that subclass through this callback.
		return JNIEnv.NewString (__this.Payload);
	}

	static Delegate? cb_setPayload_Ljava_lang_String_;
	static Delegate GetSetPayload_Ljava_lang_String_Handler ()
	{
		if (cb_setPayload_Ljava_lang_String_ == null)
			cb_setPayload_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPayload_Ljava_lang_String_);
		return cb_setPayload_Ljava_lang_String_;
	}

	/// <summary>
	/// The Java parameter is named p0 in the binding metadata; it is the new payload string.
	/// </summary>
	static void n_SetPayload_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.Payload = p0;
	}

	/// <summary>
	/// Both accessors are abstract, so a managed subclass must implement get and set. Java calls
	/// them through the two handlers named in Register.
	/// </summary>
	public abstract string? Payload { [Register ("getPayload", "()Ljava/lang/String;", "GetGetPayloadHandler")] get; [Register ("setPayload", "(Ljava/lang/String;)V", "GetSetPayload_Ljava_lang_String_Handler")] set; }

	/// <summary>
	/// Cache for the protected provider-context getter.
	/// </summary>
	static Delegate? cb_getProviderCtx;
	static Delegate GetGetProviderCtxHandler ()
	{
		if (cb_getProviderCtx == null)
			cb_getProviderCtx = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProviderCtx);
		return cb_getProviderCtx;
	}

	static IntPtr n_GetProviderCtx (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns the override's ProviderContext to Java as a local reference.
		return JNIEnv.ToLocalJniHandle (__this.ProviderCtx);
	}

	/// <summary>
	/// Read-only protected property. It is written through the public SetProviderContext method at
	/// the end of the class, which calls a separate Java method.
	/// </summary>
	protected virtual unsafe global::Org.Jose4j.Jca.ProviderContext ProviderCtx {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='getProviderCtx' and count(parameter)=0]"
		[Register ("getProviderCtx", "()Lorg/jose4j/jca/ProviderContext;", "GetGetProviderCtxHandler")]
		get {
			const string __id = "getProviderCtx.()Lorg/jose4j/jca/ProviderContext;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Getter cache for the SHA-1 thumbprint header string. The certificate-based setter overload
	/// near the end has its own cache.
	/// </summary>
	static Delegate? cb_getX509CertSha1ThumbprintHeaderValue;
	static Delegate GetGetX509CertSha1ThumbprintHeaderValueHandler ()
	{
		if (cb_getX509CertSha1ThumbprintHeaderValue == null)
			cb_getX509CertSha1ThumbprintHeaderValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetX509CertSha1ThumbprintHeaderValue);
		return cb_getX509CertSha1ThumbprintHeaderValue;
	}

	static IntPtr n_GetX509CertSha1ThumbprintHeaderValue (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns the override's thumbprint string as a new Java string, or zero for null.
		return JNIEnv.NewString (__this.X509CertSha1ThumbprintHeaderValue);
	}

	static Delegate? cb_setX509CertSha1ThumbprintHeaderValue_Ljava_lang_String_;
	static Delegate GetSetX509CertSha1ThumbprintHeaderValue_Ljava_lang_String_Handler ()
	{
		if (cb_setX509CertSha1ThumbprintHeaderValue_Ljava_lang_String_ == null)
			cb_setX509CertSha1ThumbprintHeaderValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetX509CertSha1ThumbprintHeaderValue_Ljava_lang_String_);
		return cb_setX509CertSha1ThumbprintHeaderValue_Ljava_lang_String_;
	}

	/// <summary>
	/// The Java parameter is named x5t; this entry handles only the string form of the setter.
	/// </summary>
	static void n_SetX509CertSha1ThumbprintHeaderValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_x5t)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var x5t = JNIEnv.GetString (native_x5t, JniHandleOwnership.DoNotTransfer)!;
		__this.X509CertSha1ThumbprintHeaderValue = x5t;
	}

	public virtual unsafe string? X509CertSha1ThumbprintHeaderValue {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='getX509CertSha1ThumbprintHeaderValue' and count(parameter)=0]"
		[Register ("getX509CertSha1ThumbprintHeaderValue", "()Ljava/lang/String;", "GetGetX509CertSha1ThumbprintHeaderValueHandler")]
		get {
			const string __id = "getX509CertSha1ThumbprintHeaderValue.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='setX509CertSha1ThumbprintHeaderValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setX509CertSha1ThumbprintHeaderValue", "(Ljava/lang/String;)V", "GetSetX509CertSha1ThumbprintHeaderValue_Ljava_lang_String_Handler")]
		set {
			const string __id = "setX509CertSha1ThumbprintHeaderValue.(Ljava/lang/String;)V";
			// This string setter and SetX509CertSha1ThumbprintHeaderValue(X509Certificate) call
			// different Java overloads, told apart by their signatures in __id.
			IntPtr native_x5t = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_x5t);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_x5t);
			}
		}
	}

	/// <summary>
	/// Getter cache for the SHA-256 thumbprint string, parallel to the SHA-1 one above.
	/// </summary>
	static Delegate? cb_getX509CertSha256ThumbprintHeaderValue;
	static Delegate GetGetX509CertSha256ThumbprintHeaderValueHandler ()
	{
		if (cb_getX509CertSha256ThumbprintHeaderValue == null)
			cb_getX509CertSha256ThumbprintHeaderValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetX509CertSha256ThumbprintHeaderValue);
		return cb_getX509CertSha256ThumbprintHeaderValue;
	}

	static IntPtr n_GetX509CertSha256ThumbprintHeaderValue (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Same return path as the SHA-1 getter callback.
		return JNIEnv.NewString (__this.X509CertSha256ThumbprintHeaderValue);
	}

	static Delegate? cb_setX509CertSha256ThumbprintHeaderValue_Ljava_lang_String_;
	static Delegate GetSetX509CertSha256ThumbprintHeaderValue_Ljava_lang_String_Handler ()
	{
		if (cb_setX509CertSha256ThumbprintHeaderValue_Ljava_lang_String_ == null)
			cb_setX509CertSha256ThumbprintHeaderValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetX509CertSha256ThumbprintHeaderValue_Ljava_lang_String_);
		return cb_setX509CertSha256ThumbprintHeaderValue_Ljava_lang_String_;
	}

	/// <summary>
	/// The Java parameter is named x5tS256; it is copied to a managed string with DoNotTransfer.
	/// </summary>
	static void n_SetX509CertSha256ThumbprintHeaderValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_x5tS256)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var x5tS256 = JNIEnv.GetString (native_x5tS256, JniHandleOwnership.DoNotTransfer)!;
		__this.X509CertSha256ThumbprintHeaderValue = x5tS256;
	}

	public virtual unsafe string? X509CertSha256ThumbprintHeaderValue {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='getX509CertSha256ThumbprintHeaderValue' and count(parameter)=0]"
		[Register ("getX509CertSha256ThumbprintHeaderValue", "()Ljava/lang/String;", "GetGetX509CertSha256ThumbprintHeaderValueHandler")]
		get {
			const string __id = "getX509CertSha256ThumbprintHeaderValue.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='setX509CertSha256ThumbprintHeaderValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setX509CertSha256ThumbprintHeaderValue", "(Ljava/lang/String;)V", "GetSetX509CertSha256ThumbprintHeaderValue_Ljava_lang_String_Handler")]
		set {
			const string __id = "setX509CertSha256ThumbprintHeaderValue.(Ljava/lang/String;)V";
			// Converts the thumbprint to a Java string, deleted after
			// setX509CertSha256ThumbprintHeaderValue returns.
			IntPtr native_x5tS256 = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_x5tS256);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_x5tS256);
			}
		}
	}

	/// <summary>
	/// Callback cache for checkCrit, which takes no arguments and returns nothing; its delegate
	/// type is _JniMarshal_PP_V.
	/// </summary>
	static Delegate? cb_checkCrit;
	static Delegate GetCheckCritHandler ()
	{
		if (cb_checkCrit == null)
			cb_checkCrit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckCrit);
		return cb_checkCrit;
	}

	static void n_CheckCrit (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Java reaches a managed override of CheckCrit through this entry. Any exception the
		// override throws goes back through the marshaling wrapper built by CreateDelegate.
		__this.CheckCrit ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='checkCrit' and count(parameter)=0]"
	[Register ("checkCrit", "()V", "GetCheckCritHandler")]
	protected virtual unsafe void CheckCrit ()
	{
		const string __id = "checkCrit.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Cache for a callback with two string arguments. _JniMarshal_PPLL_V reads as environment,
	/// this, two references, void.
	/// </summary>
	static Delegate? cb_checkNotEmptyPart_Ljava_lang_String_Ljava_lang_String_;
	static Delegate GetCheckNotEmptyPart_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_checkNotEmptyPart_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_checkNotEmptyPart_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CheckNotEmptyPart_Ljava_lang_String_Ljava_lang_String_);
		return cb_checkNotEmptyPart_Ljava_lang_String_Ljava_lang_String_;
	}

	static void n_CheckNotEmptyPart_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedPart, IntPtr native_partName)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Both strings are copied with DoNotTransfer before the managed method runs, so the caller
		// keeps ownership of its references.
		var encodedPart = JNIEnv.GetString (native_encodedPart, JniHandleOwnership.DoNotTransfer)!;
		var partName = JNIEnv.GetString (native_partName, JniHandleOwnership.DoNotTransfer)!;
		__this.CheckNotEmptyPart (encodedPart, partName);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='checkNotEmptyPart' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[Register ("checkNotEmptyPart", "(Ljava/lang/String;Ljava/lang/String;)V", "GetCheckNotEmptyPart_Ljava_lang_String_Ljava_lang_String_Handler")]
	protected virtual unsafe void CheckNotEmptyPart (string? encodedPart, string? partName)
	{
		const string __id = "checkNotEmptyPart.(Ljava/lang/String;Ljava/lang/String;)V";
		IntPtr native_encodedPart = JNIEnv.NewString (encodedPart);
		IntPtr native_partName = JNIEnv.NewString (partName);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_encodedPart);
			__args [1] = new JniArgumentValue (native_partName);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_encodedPart);
			JNIEnv.DeleteLocalRef (native_partName);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='fromCompactSerialization' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("fromCompactSerialization", "(Ljava/lang/String;)Lorg/jose4j/jwx/JsonWebStructure;", "")]
	public static unsafe global::Org.Jose4j.Jwx.JsonWebStructure? FromCompactSerialization (string? cs)
	{
		const string __id = "fromCompactSerialization.(Ljava/lang/String;)Lorg/jose4j/jwx/JsonWebStructure;";
		IntPtr native_cs = JNIEnv.NewString (cs);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_cs);
			// InvokeObjectMethod calls the static Java method on this class's cached reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// GetObject wraps the returned object under a concrete managed type resolved by the
			// runtime, since JsonWebStructure is abstract. A null result handle gives null.
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_cs);
		}
	}

	/// <summary>
	/// Cache for the one-argument getHeader overload. It is kept separate from cb_getHeader because
	/// the JNI signatures differ.
	/// </summary>
	static Delegate? cb_getHeader_Ljava_lang_String_;
	static Delegate GetGetHeader_Ljava_lang_String_Handler ()
	{
		if (cb_getHeader_Ljava_lang_String_ == null)
			cb_getHeader_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetHeader_Ljava_lang_String_);
		return cb_getHeader_Ljava_lang_String_;
	}

	static IntPtr n_GetHeader_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
		// Looks up the header by name through the managed override and returns the result as a new
		// Java string, or zero when the override returns null.
		return JNIEnv.NewString (__this.GetHeader (name));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='getHeader' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("getHeader", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetHeader_Ljava_lang_String_Handler")]
	public virtual unsafe string? GetHeader (string? name)
	{
		const string __id = "getHeader.(Ljava/lang/String;)Ljava/lang/String;";
		IntPtr native_name = JNIEnv.NewString (name);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	/// <summary>
	/// Callback cache for the integrity getter, which returns a byte array ([B in JNI).
	/// </summary>
	static Delegate? cb_getIntegrity;
	static Delegate GetGetIntegrityHandler ()
	{
		if (cb_getIntegrity == null)
			cb_getIntegrity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIntegrity);
		return cb_getIntegrity;
	}

	static IntPtr n_GetIntegrity (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// NewArray copies the managed bytes into a new Java byte[] for Java to receive. A null
		// array returns a zero handle.
		return JNIEnv.NewArray (__this.GetIntegrity ());
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='getIntegrity' and count(parameter)=0]"
	[Register ("getIntegrity", "()[B", "GetGetIntegrityHandler")]
	protected virtual unsafe byte[]? GetIntegrity ()
	{
		const string __id = "getIntegrity.()[B";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// GetArray builds a managed byte array from the Java one and releases the local reference.
		// Edits to the returned array are not written back to the Java object.
		return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	/// <summary>
	/// Cache for getObjectHeader, which differs from getHeader by returning java.lang.Object
	/// instead of a string.
	/// </summary>
	static Delegate? cb_getObjectHeader_Ljava_lang_String_;
	static Delegate GetGetObjectHeader_Ljava_lang_String_Handler ()
	{
		if (cb_getObjectHeader_Ljava_lang_String_ == null)
			cb_getObjectHeader_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetObjectHeader_Ljava_lang_String_);
		return cb_getObjectHeader_Ljava_lang_String_;
	}

	static IntPtr n_GetObjectHeader_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
		// Returns whatever object the override gives as a Java local reference. Non-string header
		// values can cross this way.
		return JNIEnv.ToLocalJniHandle (__this.GetObjectHeader (name));
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='getObjectHeader' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("getObjectHeader", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetObjectHeader_Ljava_lang_String_Handler")]
	public virtual unsafe global::Java.Lang.Object? GetObjectHeader (string? name)
	{
		const string __id = "getObjectHeader.(Ljava/lang/String;)Ljava/lang/Object;";
		IntPtr native_name = JNIEnv.NewString (name);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the Java result as a plain Java.Lang.Object. Callers must convert it
			// themselves, for example with JavaCast, to reach a more specific type.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	/// <summary>
	/// Cache for a boolean callback that takes one string, _JniMarshal_PPL_Z.
	/// </summary>
	static Delegate? cb_isSupportedCriticalHeader_Ljava_lang_String_;
	static Delegate GetIsSupportedCriticalHeader_Ljava_lang_String_Handler ()
	{
		if (cb_isSupportedCriticalHeader_Ljava_lang_String_ == null)
			cb_isSupportedCriticalHeader_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsSupportedCriticalHeader_Ljava_lang_String_);
		return cb_isSupportedCriticalHeader_Ljava_lang_String_;
	}

	static bool n_IsSupportedCriticalHeader_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_headerName)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var headerName = JNIEnv.GetString (native_headerName, JniHandleOwnership.DoNotTransfer)!;
		// Returns the override's answer directly as a JNI boolean.
		return __this.IsSupportedCriticalHeader (headerName);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='isSupportedCriticalHeader' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("isSupportedCriticalHeader", "(Ljava/lang/String;)Z", "GetIsSupportedCriticalHeader_Ljava_lang_String_Handler")]
	protected virtual unsafe bool IsSupportedCriticalHeader (string? headerName)
	{
		const string __id = "isSupportedCriticalHeader.(Ljava/lang/String;)Z";
		IntPtr native_headerName = JNIEnv.NewString (headerName);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_headerName);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			// The boolean needs no conversion; only the name string has to be released in finally.
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_headerName);
		}
	}

	/// <summary>
	/// Callback cache for onNewKey, which takes no arguments and returns nothing.
	/// </summary>
	static Delegate? cb_onNewKey;
	static Delegate GetOnNewKeyHandler ()
	{
		if (cb_onNewKey == null)
			cb_onNewKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnNewKey);
		return cb_onNewKey;
	}

	static void n_OnNewKey (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Lets the Java side run a managed subclass's OnNewKey.
		__this.OnNewKey ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='onNewKey' and count(parameter)=0]"
	[Register ("onNewKey", "()V", "GetOnNewKeyHandler")]
	protected virtual unsafe void OnNewKey ()
	{
		const string __id = "onNewKey.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Callback cache for the constraints setter. The getter side is AlgorithmConstraints near the
	/// top.
	/// </summary>
	static Delegate? cb_setAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_;
	static Delegate GetSetAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_Handler ()
	{
		if (cb_setAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ == null)
			cb_setAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_);
		return cb_setAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_;
	}

	static void n_SetAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ (IntPtr jnienv, IntPtr native__this, IntPtr native_algorithmConstraints)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the constraints argument without taking ownership of the caller's reference.
		var algorithmConstraints = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmConstraints> (native_algorithmConstraints, JniHandleOwnership.DoNotTransfer)!;
		__this.SetAlgorithmConstraints (algorithmConstraints);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='setAlgorithmConstraints' and count(parameter)=1 and parameter[1][@type='org.jose4j.jwa.AlgorithmConstraints']]"
	[Register ("setAlgorithmConstraints", "(Lorg/jose4j/jwa/AlgorithmConstraints;)V", "GetSetAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_Handler")]
	public virtual unsafe void SetAlgorithmConstraints (global::Org.Jose4j.Jwa.AlgorithmConstraints? algorithmConstraints)
	{
		const string __id = "setAlgorithmConstraints.(Lorg/jose4j/jwa/AlgorithmConstraints;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the wrapper's own handle, or zero for null, without making a new reference.
			// GC.KeepAlive in finally keeps that handle valid through the call.
			__args [0] = new JniArgumentValue ((algorithmConstraints == null) ? IntPtr.Zero : algorithmConstraints.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (algorithmConstraints);
		}
	}

	/// <summary>
	/// Callback cache for the array-taking chain setter. Its JNI type is
	/// [Ljava/security/cert/X509Certificate;.
	/// </summary>
	static Delegate? cb_setCertificateChainHeaderValue_arrayLjava_security_cert_X509Certificate_;
	static Delegate GetSetCertificateChainHeaderValue_arrayLjava_security_cert_X509Certificate_Handler ()
	{
		if (cb_setCertificateChainHeaderValue_arrayLjava_security_cert_X509Certificate_ == null)
			cb_setCertificateChainHeaderValue_arrayLjava_security_cert_X509Certificate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCertificateChainHeaderValue_arrayLjava_security_cert_X509Certificate_);
		return cb_setCertificateChainHeaderValue_arrayLjava_security_cert_X509Certificate_;
	}

	static void n_SetCertificateChainHeaderValue_arrayLjava_security_cert_X509Certificate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chain)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// GetArray copies the Java array's elements into a managed array, so the override works on
		// a managed array rather than the Java one.
		var chain = (global::Java.Security.Cert.X509Certificate[]?) JNIEnv.GetArray (native_chain, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Security.Cert.X509Certificate));
		__this.SetCertificateChainHeaderValue (chain);
		// The possibly changed managed array is written back into the caller's Java array. If an
		// override replaces chain[1] in a two-element chain, Java sees the new element at index 1.
		// A null Java array skips both steps.
		if (chain != null)
			global::Android.Runtime.JNIEnv.CopyArray (chain, native_chain);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='setCertificateChainHeaderValue' and count(parameter)=1 and parameter[1][@type='java.security.cert.X509Certificate[]']]"
	[Register ("setCertificateChainHeaderValue", "([Ljava/security/cert/X509Certificate;)V", "GetSetCertificateChainHeaderValue_arrayLjava_security_cert_X509Certificate_Handler")]
	public virtual unsafe void SetCertificateChainHeaderValue (params global::Java.Security.Cert.X509Certificate?[]? chain)
	{
		const string __id = "setCertificateChainHeaderValue.([Ljava/security/cert/X509Certificate;)V";
		// NewArray copies the certificates into a new Java array, or gives zero for null.
		IntPtr native_chain = JNIEnv.NewArray (chain);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_chain);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Any element changes the Java method made are copied back into the caller's array.
			// The local array reference is deleted only when one was created, since a null chain
			// produced none.
			if (chain != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_chain, chain);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_chain);
			}
			// Keeps the certificate wrappers in chain reachable until the copy-back is done.
			global::System.GC.KeepAlive (chain);
		}
	}

	/// <summary>
	/// Callback cache for the compact-serialization setter that pairs with the abstract
	/// CompactSerialization getter.
	/// </summary>
	static Delegate? cb_setCompactSerialization_Ljava_lang_String_;
	static Delegate GetSetCompactSerialization_Ljava_lang_String_Handler ()
	{
		if (cb_setCompactSerialization_Ljava_lang_String_ == null)
			cb_setCompactSerialization_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCompactSerialization_Ljava_lang_String_);
		return cb_setCompactSerialization_Ljava_lang_String_;
	}

	static void n_SetCompactSerialization_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_compactSerialization)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var compactSerialization = JNIEnv.GetString (native_compactSerialization, JniHandleOwnership.DoNotTransfer)!;
		// Copies the serialization string and hands it to the managed override, which can replace
		// the Java behavior for objects of managed subclasses.
		__this.SetCompactSerialization (compactSerialization);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='setCompactSerialization' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setCompactSerialization", "(Ljava/lang/String;)V", "GetSetCompactSerialization_Ljava_lang_String_Handler")]
	public virtual unsafe void SetCompactSerialization (string? compactSerialization)
	{
		const string __id = "setCompactSerialization.(Ljava/lang/String;)V";
		IntPtr native_compactSerialization = JNIEnv.NewString (compactSerialization);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_compactSerialization);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_compactSerialization);
		}
	}

	/// <summary>
	/// Callback cache for the abstract parts setter. A managed subclass must implement it, so Java
	/// always lands in managed code here.
	/// </summary>
	static Delegate? cb_setCompactSerializationParts_arrayLjava_lang_String_;
	static Delegate GetSetCompactSerializationParts_arrayLjava_lang_String_Handler ()
	{
		if (cb_setCompactSerializationParts_arrayLjava_lang_String_ == null)
			cb_setCompactSerializationParts_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCompactSerializationParts_arrayLjava_lang_String_);
		return cb_setCompactSerializationParts_arrayLjava_lang_String_;
	}

	static void n_SetCompactSerializationParts_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies the Java string array into a managed array of the same length; a null Java array
		// gives null.
		var p0 = (string?[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
		__this.SetCompactSerializationParts (p0);
		// Writes back any entries the override replaced, so Java sees them in its own array after
		// the call.
		if (p0 != null)
			global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='setCompactSerializationParts' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
	[Register ("setCompactSerializationParts", "([Ljava/lang/String;)V", "GetSetCompactSerializationParts_arrayLjava_lang_String_Handler")]
	protected abstract void SetCompactSerializationParts (string?[]? p0);

	/// <summary>
	/// Callback cache for the critical header names setter.
	/// </summary>
	static Delegate? cb_setCriticalHeaderNames_arrayLjava_lang_String_;
	static Delegate GetSetCriticalHeaderNames_arrayLjava_lang_String_Handler ()
	{
		if (cb_setCriticalHeaderNames_arrayLjava_lang_String_ == null)
			cb_setCriticalHeaderNames_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCriticalHeaderNames_arrayLjava_lang_String_);
		return cb_setCriticalHeaderNames_arrayLjava_lang_String_;
	}

	static void n_SetCriticalHeaderNames_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_headerNames)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Java strings in the array become managed strings, and null entries stay null.
		var headerNames = (string?[]?) JNIEnv.GetArray (native_headerNames, JniHandleOwnership.DoNotTransfer, typeof (string));
		__this.SetCriticalHeaderNames (headerNames);
		// Same write-back as the other array callbacks: changes the override makes to headerNames
		// reach the Java array.
		if (headerNames != null)
			global::Android.Runtime.JNIEnv.CopyArray (headerNames, native_headerNames);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='setCriticalHeaderNames' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
	[Register ("setCriticalHeaderNames", "([Ljava/lang/String;)V", "GetSetCriticalHeaderNames_arrayLjava_lang_String_Handler")]
	public virtual unsafe void SetCriticalHeaderNames (params string?[]? headerNames)
	{
		const string __id = "setCriticalHeaderNames.([Ljava/lang/String;)V";
		IntPtr native_headerNames = JNIEnv.NewArray (headerNames);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_headerNames);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Copies any changes Java made back into headerNames, then frees the local array
			// reference; both happen only when an array was passed.
			if (headerNames != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_headerNames, headerNames);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_headerNames);
			}
			global::System.GC.KeepAlive (headerNames);
		}
	}

	/// <summary>
	/// Cache for the setHeader overload whose value is a java.lang.Object.
	/// </summary>
	static Delegate? cb_setHeader_Ljava_lang_String_Ljava_lang_Object_;
	static Delegate GetSetHeader_Ljava_lang_String_Ljava_lang_Object_Handler ()
	{
		if (cb_setHeader_Ljava_lang_String_Ljava_lang_Object_ == null)
			cb_setHeader_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetHeader_Ljava_lang_String_Ljava_lang_Object_);
		return cb_setHeader_Ljava_lang_String_Ljava_lang_Object_;
	}

	static void n_SetHeader_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the Java value as Java.Lang.Object without taking ownership; the caller's frame
		// still owns the reference.
		var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer)!;
		__this.SetHeader (name, value);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='setHeader' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
	[Register ("setHeader", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSetHeader_Ljava_lang_String_Ljava_lang_Object_Handler")]
	public virtual unsafe void SetHeader (string? name, global::Java.Lang.Object? value)
	{
		const string __id = "setHeader.(Ljava/lang/String;Ljava/lang/Object;)V";
		// Only the name needs a new Java string; the value goes by its existing handle.
		IntPtr native_name = JNIEnv.NewString (name);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_name);
			__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_name);
			// Deletes the name string and keeps the value wrapper alive until after the Java call,
			// since its handle was passed without a separate reference.
			global::System.GC.KeepAlive (value);
		}
	}

	/// <summary>
	/// Cache for the setHeader overload whose value is a java.lang.String, kept apart from the
	/// Object overload's cache.
	/// </summary>
	static Delegate? cb_setHeader_Ljava_lang_String_Ljava_lang_String_;
	static Delegate GetSetHeader_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_setHeader_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_setHeader_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetHeader_Ljava_lang_String_Ljava_lang_String_);
		return cb_setHeader_Ljava_lang_String_Ljava_lang_String_;
	}

	static void n_SetHeader_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
		var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
		// Routes to the managed string overload, so a subclass can override the two setHeader
		// forms independently.
		__this.SetHeader (name, value);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='setHeader' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[Register ("setHeader", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetHeader_Ljava_lang_String_Ljava_lang_String_Handler")]
	public virtual unsafe void SetHeader (string? name, string? value)
	{
		const string __id = "setHeader.(Ljava/lang/String;Ljava/lang/String;)V";
		IntPtr native_name = JNIEnv.NewString (name);
		// Both strings are converted separately and both are deleted in finally after the call.
		IntPtr native_value = JNIEnv.NewString (value);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_name);
			__args [1] = new JniArgumentValue (native_value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_name);
			JNIEnv.DeleteLocalRef (native_value);
		}
	}

	/// <summary>
	/// Callback cache for the protected integrity setter, which takes a byte array.
	/// </summary>
	static Delegate? cb_setIntegrity_arrayB;
	static Delegate GetSetIntegrity_arrayBHandler ()
	{
		if (cb_setIntegrity_arrayB == null)
			cb_setIntegrity_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIntegrity_arrayB);
		return cb_setIntegrity_arrayB;
	}

	static void n_SetIntegrity_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_integrity)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies the Java bytes into a managed array for the override; a null Java array gives
		// null.
		var integrity = (byte[]?) JNIEnv.GetArray (native_integrity, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.SetIntegrity (integrity);
		// Writes back bytes the override changed in place, so the Java caller's array reflects
		// them.
		if (integrity != null)
			global::Android.Runtime.JNIEnv.CopyArray (integrity, native_integrity);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='setIntegrity' and count(parameter)=1 and parameter[1][@type='byte[]']]"
	[Register ("setIntegrity", "([B)V", "GetSetIntegrity_arrayBHandler")]
	protected virtual unsafe void SetIntegrity (byte[]? integrity)
	{
		const string __id = "setIntegrity.([B)V";
		// NewArray copies the managed bytes into a new Java byte[]. With 32 bytes in, Java
		// receives a 32-byte array.
		IntPtr native_integrity = JNIEnv.NewArray (integrity);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_integrity);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Changes Java made inside the array are copied back into integrity before the local
			// reference is freed.
			if (integrity != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_integrity, integrity);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_integrity);
			}
			global::System.GC.KeepAlive (integrity);
		}
	}

	/// <summary>
	/// Callback cache for the known critical headers setter.
	/// </summary>
	static Delegate? cb_setKnownCriticalHeaders_arrayLjava_lang_String_;
	static Delegate GetSetKnownCriticalHeaders_arrayLjava_lang_String_Handler ()
	{
		if (cb_setKnownCriticalHeaders_arrayLjava_lang_String_ == null)
			cb_setKnownCriticalHeaders_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetKnownCriticalHeaders_arrayLjava_lang_String_);
		return cb_setKnownCriticalHeaders_arrayLjava_lang_String_;
	}

	static void n_SetKnownCriticalHeaders_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_knownCriticalHeaders)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies the Java string array before handing it to the managed override.
		var knownCriticalHeaders = (string?[]?) JNIEnv.GetArray (native_knownCriticalHeaders, JniHandleOwnership.DoNotTransfer, typeof (string));
		__this.SetKnownCriticalHeaders (knownCriticalHeaders);
		// Changes the override made to the managed array are copied back into Java's array.
		if (knownCriticalHeaders != null)
			global::Android.Runtime.JNIEnv.CopyArray (knownCriticalHeaders, native_knownCriticalHeaders);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='setKnownCriticalHeaders' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
	[Register ("setKnownCriticalHeaders", "([Ljava/lang/String;)V", "GetSetKnownCriticalHeaders_arrayLjava_lang_String_Handler")]
	public virtual unsafe void SetKnownCriticalHeaders (params string?[]? knownCriticalHeaders)
	{
		const string __id = "setKnownCriticalHeaders.([Ljava/lang/String;)V";
		IntPtr native_knownCriticalHeaders = JNIEnv.NewArray (knownCriticalHeaders);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_knownCriticalHeaders);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// A copy-back and delete happen only when a non-null array was passed.
			if (knownCriticalHeaders != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_knownCriticalHeaders, knownCriticalHeaders);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_knownCriticalHeaders);
			}
			global::System.GC.KeepAlive (knownCriticalHeaders);
		}
	}

	/// <summary>
	/// Callback cache for SetProviderContext.
	/// </summary>
	static Delegate? cb_setProviderContext_Lorg_jose4j_jca_ProviderContext_;
	static Delegate GetSetProviderContext_Lorg_jose4j_jca_ProviderContext_Handler ()
	{
		if (cb_setProviderContext_Lorg_jose4j_jca_ProviderContext_ == null)
			cb_setProviderContext_Lorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProviderContext_Lorg_jose4j_jca_ProviderContext_);
		return cb_setProviderContext_Lorg_jose4j_jca_ProviderContext_;
	}

	static void n_SetProviderContext_Lorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerCtx)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the provider context argument without taking ownership of the caller's reference.
		var providerCtx = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_providerCtx, JniHandleOwnership.DoNotTransfer)!;
		__this.SetProviderContext (providerCtx);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='setProviderContext' and count(parameter)=1 and parameter[1][@type='org.jose4j.jca.ProviderContext']]"
	[Register ("setProviderContext", "(Lorg/jose4j/jca/ProviderContext;)V", "GetSetProviderContext_Lorg_jose4j_jca_ProviderContext_Handler")]
	public virtual unsafe void SetProviderContext (global::Org.Jose4j.Jca.ProviderContext? providerCtx)
	{
		const string __id = "setProviderContext.(Lorg/jose4j/jca/ProviderContext;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the context's existing handle or zero for null. KeepAlive in finally keeps
			// the handle valid through the call.
			__args [0] = new JniArgumentValue ((providerCtx == null) ? IntPtr.Zero : providerCtx.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (providerCtx);
		}
	}

	/// <summary>
	/// Cache for the certificate-taking SHA-1 thumbprint setter, separate from the string
	/// property's setter cache.
	/// </summary>
	static Delegate? cb_setX509CertSha1ThumbprintHeaderValue_Ljava_security_cert_X509Certificate_;
	static Delegate GetSetX509CertSha1ThumbprintHeaderValue_Ljava_security_cert_X509Certificate_Handler ()
	{
		if (cb_setX509CertSha1ThumbprintHeaderValue_Ljava_security_cert_X509Certificate_ == null)
			cb_setX509CertSha1ThumbprintHeaderValue_Ljava_security_cert_X509Certificate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetX509CertSha1ThumbprintHeaderValue_Ljava_security_cert_X509Certificate_);
		return cb_setX509CertSha1ThumbprintHeaderValue_Ljava_security_cert_X509Certificate_;
	}

	static void n_SetX509CertSha1ThumbprintHeaderValue_Ljava_security_cert_X509Certificate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_certificate)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the certificate argument and passes it to the managed overload, not to the string
		// property.
		var certificate = global::Java.Lang.Object.GetObject<global::Java.Security.Cert.X509Certificate> (native_certificate, JniHandleOwnership.DoNotTransfer)!;
		__this.SetX509CertSha1ThumbprintHeaderValue (certificate);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='setX509CertSha1ThumbprintHeaderValue' and count(parameter)=1 and parameter[1][@type='java.security.cert.X509Certificate']]"
	[Register ("setX509CertSha1ThumbprintHeaderValue", "(Ljava/security/cert/X509Certificate;)V", "GetSetX509CertSha1ThumbprintHeaderValue_Ljava_security_cert_X509Certificate_Handler")]
	public virtual unsafe void SetX509CertSha1ThumbprintHeaderValue (global::Java.Security.Cert.X509Certificate? certificate)
	{
		const string __id = "setX509CertSha1ThumbprintHeaderValue.(Ljava/security/cert/X509Certificate;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The certificate's own handle is passed, or zero for null; GC.KeepAlive holds the
			// wrapper until the call returns.
			__args [0] = new JniArgumentValue ((certificate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) certificate).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (certificate);
		}
	}

	/// <summary>
	/// Cache for the certificate-taking SHA-256 thumbprint setter.
	/// </summary>
	static Delegate? cb_setX509CertSha256ThumbprintHeaderValue_Ljava_security_cert_X509Certificate_;
	static Delegate GetSetX509CertSha256ThumbprintHeaderValue_Ljava_security_cert_X509Certificate_Handler ()
	{
		if (cb_setX509CertSha256ThumbprintHeaderValue_Ljava_security_cert_X509Certificate_ == null)
			cb_setX509CertSha256ThumbprintHeaderValue_Ljava_security_cert_X509Certificate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetX509CertSha256ThumbprintHeaderValue_Ljava_security_cert_X509Certificate_);
		return cb_setX509CertSha256ThumbprintHeaderValue_Ljava_security_cert_X509Certificate_;
	}

	static void n_SetX509CertSha256ThumbprintHeaderValue_Ljava_security_cert_X509Certificate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_certificate)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwx.JsonWebStructure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Same argument wrapping as the SHA-1 certificate callback, but it dispatches to the
		// SHA-256 overload.
		var certificate = global::Java.Lang.Object.GetObject<global::Java.Security.Cert.X509Certificate> (native_certificate, JniHandleOwnership.DoNotTransfer)!;
		__this.SetX509CertSha256ThumbprintHeaderValue (certificate);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwx']/class[@name='JsonWebStructure']/method[@name='setX509CertSha256ThumbprintHeaderValue' and count(parameter)=1 and parameter[1][@type='java.security.cert.X509Certificate']]"
	[Register ("setX509CertSha256ThumbprintHeaderValue", "(Ljava/security/cert/X509Certificate;)V", "GetSetX509CertSha256ThumbprintHeaderValue_Ljava_security_cert_X509Certificate_Handler")]
	public virtual unsafe void SetX509CertSha256ThumbprintHeaderValue (global::Java.Security.Cert.X509Certificate? certificate)
	{
		const string __id = "setX509CertSha256ThumbprintHeaderValue.(Ljava/security/cert/X509Certificate;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the certificate handle without a new reference; a null certificate becomes a
			// zero handle.
			__args [0] = new JniArgumentValue ((certificate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) certificate).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (certificate);
		}
	}
}
