/*
 * Exposes the Java class org.jose4j.jwe.JsonWebEncryption to C#. The JWE accessors and methods
 * forward to Java methods through _members, keyed by a name.signature id. The class keeps no
 * instance fields, so JWE state lives in the Java object behind Handle. Strings and arrays become
 * temporary JNI local references that are freed in finally blocks, and array arguments are copied
 * back after the call so changes made in place show on both sides. Each cb_ field, Get...Handler
 * method and n_ method together form the reverse path, by which a Java call reaches a managed
 * override.
 */
using System;
using System.Diagnostics;

using Android.Runtime;

using Java.Interop;

using Org.Jose4j.Jwa;


namespace Org.Jose4j.Jwe;

/// <summary>
/// Ties this managed type to the Java class named in the attribute. DoNotGenerateAcw keeps the
/// build from emitting a Java callable wrapper for it, because the Java class already exists in the
/// bound library. The constant that follows mirrors the Java field and equals the number of
/// dot-separated segments in a JWE compact string: a token shaped a.b.c.d.e has four dots and five
/// parts.
/// </summary>
[global::Android.Runtime.Register ("org/jose4j/jwe/JsonWebEncryption", DoNotGenerateAcw=true)]
public class JsonWebEncryption : global::Org.Jose4j.Jwx.JsonWebStructure {
	// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/field[@name='COMPACT_SERIALIZATION_PARTS']"
	[global::Android.Runtime.Register ("COMPACT_SERIALIZATION_PARTS")]
	public const global::System.Int16 CompactSerializationParts = (short) 5;

	/// <summary>
	/// Member table for the Java class, through which every constructor and method call in this
	/// type is resolved. The id strings passed to it have the form name.signature and must match a
	/// real Java method exactly, or the lookup fails at run time rather than at build time.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/JsonWebEncryption", typeof (JsonWebEncryption));

	/// <summary>
	/// Hands the base class this type's own member table, so lookups made through it resolve
	/// against org/jose4j/jwe/JsonWebEncryption and not against the parent Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Reports the JNI class handle of the bound Java class, read from the same member table;
	/// together with ThresholdType it tells the base type which Java class this wrapper level
	/// stands for.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Managed counterpart of ThresholdClass: the CLR type given to _members, which is
	/// JsonWebEncryption itself even when the instance belongs to a subclass.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Gives other code in this assembly the Java class handle without needing an instance; it
	/// reads the same handle as ThresholdClass.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Wraps an existing Java object instead of creating one. transfer says whether this wrapper
	/// takes over the given reference or leaves it with the caller, which matters for who later
	/// frees it.
	/// </summary>
	protected JsonWebEncryption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/constructor[@name='JsonWebEncryption' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe JsonWebEncryption () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// JNI descriptor of the Java no-argument constructor: empty parentheses for no parameters
		// and V for a void return.
		const string __id = "()V";

		// A non-zero Handle means a Java object is already attached to this wrapper, so the
		// constructor stops here instead of creating a second Java object and orphaning the first.
		if (Handle != IntPtr.Zero)
			return;

		// Passing GetType() rather than typeof(JsonWebEncryption) lets a managed subclass get a
		// Java instance of its own registered class, so Java-side calls can reach that subclass's
		// overrides.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
		// TransferLocalRef gives the wrapper ownership of the new local reference, which it keeps
		// as its Handle. This must happen before FinishCreateInstance so the constructor call has
		// a target object.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		// Runs the Java constructor named by __id on the newly allocated object; the null argument
		// pointer matches the empty parameter list of the descriptor.
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	/// <summary>
	/// Cached delegate for the getAlgorithm callback. It starts null and is filled on the first
	/// request by GetGetAlgorithmHandler, then reused.
	/// </summary>
	static Delegate? cb_getAlgorithm;
#pragma warning disable 0169
	/// <summary>
	/// Named as the third argument of the Register attribute on Algorithm, so it is found by name
	/// rather than called directly. The cast fixes the delegate shape to match n_GetAlgorithm: two
	/// IntPtr inputs (environment and this) and an IntPtr result.
	/// </summary>
	static Delegate GetGetAlgorithmHandler ()
	{
		if (cb_getAlgorithm == null)
			cb_getAlgorithm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlgorithm);
		return cb_getAlgorithm;
	}

	/// <summary>
	/// Entry point when Java calls getAlgorithm on an object with a managed peer. The peer is
	/// looked up with DoNotTransfer because Java still owns native__this; reading Algorithm then
	/// dispatches to any managed override.
	/// </summary>
	static IntPtr n_GetAlgorithm (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Jose4j.Jwe.JsonWebEncryption __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns a fresh local reference to the Java object behind the managed result, so Java
		// receives a reference of its own.
		return JNIEnv.ToLocalJniHandle (__this.Algorithm);
	}
#pragma warning restore 0169

	/// <summary>
	/// Overrides the base JsonWebStructure property; the value is whatever Java getAlgorithm
	/// returns, wrapped as the key management interface.
	/// </summary>
	public override unsafe global::Org.Jose4j.Jwe.IKeyManagementAlgorithm Algorithm {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/method[@name='getAlgorithm' and count(parameter)=0]"
		[Register ("getAlgorithm", "()Lorg/jose4j/jwe/KeyManagementAlgorithm;", "GetGetAlgorithmHandler")]
		get {
			const string __id = "getAlgorithm.()Lorg/jose4j/jwe/KeyManagementAlgorithm;";
			// Virtual invocation honours Java-side overrides of getAlgorithm; the null argument
			// pointer matches the empty parameter list in the descriptor.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to the wrapper, which then
			// manages its release. The trailing ! only silences the nullable warning and performs
			// no check.
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.IKeyManagementAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Same lazy cache as cb_getAlgorithm, here for the getAlgorithmNoConstraintCheck callback.
	/// </summary>
	static Delegate? cb_getAlgorithmNoConstraintCheck;
#pragma warning disable 0169
	static Delegate GetGetAlgorithmNoConstraintCheckHandler ()
	{
		if (cb_getAlgorithmNoConstraintCheck == null)
			cb_getAlgorithmNoConstraintCheck = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlgorithmNoConstraintCheck);
		return cb_getAlgorithmNoConstraintCheck;
	}

	static IntPtr n_GetAlgorithmNoConstraintCheck (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Jose4j.Jwe.JsonWebEncryption __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.AlgorithmNoConstraintCheck);
	}
#pragma warning restore 0169

	/// <summary>
	/// Marshals exactly like Algorithm, with the same return type, but is bound to the Java method
	/// getAlgorithmNoConstraintCheck; this wrapper adds no checks of its own around either method.
	/// </summary>
	public override unsafe global::Org.Jose4j.Jwe.IKeyManagementAlgorithm AlgorithmNoConstraintCheck {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/method[@name='getAlgorithmNoConstraintCheck' and count(parameter)=0]"
		[Register ("getAlgorithmNoConstraintCheck", "()Lorg/jose4j/jwe/KeyManagementAlgorithm;", "GetGetAlgorithmNoConstraintCheckHandler")]
		get {
			const string __id = "getAlgorithmNoConstraintCheck.()Lorg/jose4j/jwe/KeyManagementAlgorithm;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.IKeyManagementAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	static Delegate? cb_getCompactSerialization;
#pragma warning disable 0169
	static Delegate GetGetCompactSerializationHandler ()
	{
		if (cb_getCompactSerialization == null)
			cb_getCompactSerialization = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCompactSerialization);
		return cb_getCompactSerialization;
	}

	static IntPtr n_GetCompactSerialization (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Jose4j.Jwe.JsonWebEncryption __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// String results go back to Java through NewString, which builds a new Java string from
		// the managed text instead of passing a managed object across.
		return JNIEnv.NewString (__this.CompactSerialization);
	}
#pragma warning restore 0169

	/// <summary>
	/// Overrides the base property and reads the compact string produced by the Java object. There
	/// is no setter, so the compact form is only read through this property, never assigned.
	/// </summary>
	public override unsafe string? CompactSerialization {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/method[@name='getCompactSerialization' and count(parameter)=0]"
		[Register ("getCompactSerialization", "()Ljava/lang/String;", "GetGetCompactSerializationHandler")]
		get {
			const string __id = "getCompactSerialization.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetString converts the returned Java string to managed text and, under
			// TransferLocalRef, frees the local reference afterwards.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_getCompressionAlgorithmHeaderParameter;
#pragma warning disable 0169
	static Delegate GetGetCompressionAlgorithmHeaderParameterHandler ()
	{
		if (cb_getCompressionAlgorithmHeaderParameter == null)
			cb_getCompressionAlgorithmHeaderParameter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCompressionAlgorithmHeaderParameter);
		return cb_getCompressionAlgorithmHeaderParameter;
	}

	static IntPtr n_GetCompressionAlgorithmHeaderParameter (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Jose4j.Jwe.JsonWebEncryption __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.CompressionAlgorithmHeaderParameter);
	}
#pragma warning restore 0169

	/// <summary>
	/// Setter callbacks cache a delegate of the _JniMarshal_PPL_V shape, matching n_ methods that
	/// take environment, this and one argument pointer and return nothing.
	/// </summary>
	static Delegate? cb_setCompressionAlgorithmHeaderParameter_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetCompressionAlgorithmHeaderParameter_Ljava_lang_String_Handler ()
	{
		if (cb_setCompressionAlgorithmHeaderParameter_Ljava_lang_String_ == null)
			cb_setCompressionAlgorithmHeaderParameter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCompressionAlgorithmHeaderParameter_Ljava_lang_String_);
		return cb_setCompressionAlgorithmHeaderParameter_Ljava_lang_String_;
	}

	/// <summary>
	/// Callback for Java setCompressionAlgorithmHeaderParameter. The argument reference belongs to
	/// Java, so it is read with DoNotTransfer and not freed here before the text goes to the
	/// managed setter.
	/// </summary>
	static void n_SetCompressionAlgorithmHeaderParameter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_zip)
	{
		global::Org.Jose4j.Jwe.JsonWebEncryption __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? zip = JNIEnv.GetString (native_zip, JniHandleOwnership.DoNotTransfer);
		__this.CompressionAlgorithmHeaderParameter = zip;
	}
#pragma warning restore 0169

	/// <summary>
	/// Read-write pair over Java get/setCompressionAlgorithmHeaderParameter. Nothing is stored on
	/// the managed side, so a value set here is read back from the Java object.
	/// </summary>
	public virtual unsafe string? CompressionAlgorithmHeaderParameter {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/method[@name='getCompressionAlgorithmHeaderParameter' and count(parameter)=0]"
		[Register ("getCompressionAlgorithmHeaderParameter", "()Ljava/lang/String;", "GetGetCompressionAlgorithmHeaderParameterHandler")]
		get {
			const string __id = "getCompressionAlgorithmHeaderParameter.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/method[@name='setCompressionAlgorithmHeaderParameter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCompressionAlgorithmHeaderParameter", "(Ljava/lang/String;)V", "GetSetCompressionAlgorithmHeaderParameter_Ljava_lang_String_Handler")]
		set {
			const string __id = "setCompressionAlgorithmHeaderParameter.(Ljava/lang/String;)V";
			// Creates a Java string from value as a local reference. It must stay valid for the
			// whole call and then be freed, which the finally block does.
			IntPtr native_zip = JNIEnv.NewString (value);
			try {
				// One-slot argument array on the stack, valid only during this call; its single
				// entry matches the one String parameter in the descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_zip);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the local string reference even if the Java method throws, so repeated
				// calls do not pile up local references.
				JNIEnv.DeleteLocalRef (native_zip);
			}
		}
	}

	static Delegate? cb_getContentEncryptionAlgorithm;
#pragma warning disable 0169
	static Delegate GetGetContentEncryptionAlgorithmHandler ()
	{
		if (cb_getContentEncryptionAlgorithm == null)
			cb_getContentEncryptionAlgorithm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentEncryptionAlgorithm);
		return cb_getContentEncryptionAlgorithm;
	}

	static IntPtr n_GetContentEncryptionAlgorithm (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Jose4j.Jwe.JsonWebEncryption __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ContentEncryptionAlgorithm);
	}
#pragma warning restore 0169

	/// <summary>
	/// Read-only view of the content encryption algorithm as Java reports it. Unlike Algorithm it
	/// is declared virtual here, not as an override of the base type.
	/// </summary>
	public virtual unsafe global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm ContentEncryptionAlgorithm {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/method[@name='getContentEncryptionAlgorithm' and count(parameter)=0]"
		[Register ("getContentEncryptionAlgorithm", "()Lorg/jose4j/jwe/ContentEncryptionAlgorithm;", "GetGetContentEncryptionAlgorithmHandler")]
		get {
			const string __id = "getContentEncryptionAlgorithm.()Lorg/jose4j/jwe/ContentEncryptionAlgorithm;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	static Delegate? cb_getEncryptionMethodHeaderParameter;
#pragma warning disable 0169
	static Delegate GetGetEncryptionMethodHeaderParameterHandler ()
	{
		if (cb_getEncryptionMethodHeaderParameter == null)
			cb_getEncryptionMethodHeaderParameter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEncryptionMethodHeaderParameter);
		return cb_getEncryptionMethodHeaderParameter;
	}

	static IntPtr n_GetEncryptionMethodHeaderParameter (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Jose4j.Jwe.JsonWebEncryption __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.EncryptionMethodHeaderParameter);
	}
#pragma warning restore 0169

	static Delegate? cb_setEncryptionMethodHeaderParameter_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetEncryptionMethodHeaderParameter_Ljava_lang_String_Handler ()
	{
		if (cb_setEncryptionMethodHeaderParameter_Ljava_lang_String_ == null)
			cb_setEncryptionMethodHeaderParameter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEncryptionMethodHeaderParameter_Ljava_lang_String_);
		return cb_setEncryptionMethodHeaderParameter_Ljava_lang_String_;
	}

	/// <summary>
	/// Reads Java's enc string with DoNotTransfer and assigns it through the managed property
	/// setter, so a subclass override of that setter runs.
	/// </summary>
	static void n_SetEncryptionMethodHeaderParameter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enc)
	{
		global::Org.Jose4j.Jwe.JsonWebEncryption __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? enc = JNIEnv.GetString (native_enc, JniHandleOwnership.DoNotTransfer);
		__this.EncryptionMethodHeaderParameter = enc;
	}
#pragma warning restore 0169

	/// <summary>
	/// Same get and set marshalling as CompressionAlgorithmHeaderParameter, bound to Java
	/// get/setEncryptionMethodHeaderParameter; the setter's temporary Java string is freed in its
	/// finally block.
	/// </summary>
	public virtual unsafe string? EncryptionMethodHeaderParameter {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/method[@name='getEncryptionMethodHeaderParameter' and count(parameter)=0]"
		[Register ("getEncryptionMethodHeaderParameter", "()Ljava/lang/String;", "GetGetEncryptionMethodHeaderParameterHandler")]
		get {
			const string __id = "getEncryptionMethodHeaderParameter.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/method[@name='setEncryptionMethodHeaderParameter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setEncryptionMethodHeaderParameter", "(Ljava/lang/String;)V", "GetSetEncryptionMethodHeaderParameter_Ljava_lang_String_Handler")]
		set {
			const string __id = "setEncryptionMethodHeaderParameter.(Ljava/lang/String;)V";
			IntPtr native_enc = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_enc);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_enc);
			}
		}
	}

	static Delegate? cb_getKeyManagementModeAlgorithm;
#pragma warning disable 0169
	static Delegate GetGetKeyManagementModeAlgorithmHandler ()
	{
		if (cb_getKeyManagementModeAlgorithm == null)
			cb_getKeyManagementModeAlgorithm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyManagementModeAlgorithm);
		return cb_getKeyManagementModeAlgorithm;
	}

	static IntPtr n_GetKeyManagementModeAlgorithm (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Jose4j.Jwe.JsonWebEncryption __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.KeyManagementModeAlgorithm);
	}
#pragma warning restore 0169

	/// <summary>
	/// Returns the same interface type as Algorithm but is bound to a separate Java method,
	/// getKeyManagementModeAlgorithm; the wrapper forwards each call without comparing the two
	/// results.
	/// </summary>
	public virtual unsafe global::Org.Jose4j.Jwe.IKeyManagementAlgorithm KeyManagementModeAlgorithm {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/method[@name='getKeyManagementModeAlgorithm' and count(parameter)=0]"
		[Register ("getKeyManagementModeAlgorithm", "()Lorg/jose4j/jwe/KeyManagementAlgorithm;", "GetGetKeyManagementModeAlgorithmHandler")]
		get {
			const string __id = "getKeyManagementModeAlgorithm.()Lorg/jose4j/jwe/KeyManagementAlgorithm;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.IKeyManagementAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	static Delegate? cb_getPayload;
#pragma warning disable 0169
	static Delegate GetGetPayloadHandler ()
	{
		if (cb_getPayload == null)
			cb_getPayload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPayload);
		return cb_getPayload;
	}

	static IntPtr n_GetPayload (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Jose4j.Jwe.JsonWebEncryption __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.Payload);
	}
#pragma warning restore 0169

	static Delegate? cb_setPayload_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetPayload_Ljava_lang_String_Handler ()
	{
		if (cb_setPayload_Ljava_lang_String_ == null)
			cb_setPayload_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPayload_Ljava_lang_String_);
		return cb_setPayload_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed path for setPayload: reads the Java string without owning it and assigns it
	/// through the managed Payload setter, which a subclass may override.
	/// </summary>
	static void n_SetPayload_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payload)
	{
		global::Org.Jose4j.Jwe.JsonWebEncryption __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? payload = JNIEnv.GetString (native_payload, JniHandleOwnership.DoNotTransfer);
		__this.Payload = payload;
	}
#pragma warning restore 0169

	/// <summary>
	/// Overrides the base Payload. Both accessors go through Java, with the setter sending a
	/// temporary Java string it frees afterwards, so a payload set here is what Java getPayload
	/// returns.
	/// </summary>
	public override unsafe string? Payload {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/method[@name='getPayload' and count(parameter)=0]"
		[Register ("getPayload", "()Ljava/lang/String;", "GetGetPayloadHandler")]
		get {
			const string __id = "getPayload.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/method[@name='setPayload' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPayload", "(Ljava/lang/String;)V", "GetSetPayload_Ljava_lang_String_Handler")]
		set {
			const string __id = "setPayload.(Ljava/lang/String;)V";
			IntPtr native_payload = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_payload);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_payload);
			}
		}
	}

	static Delegate? cb_getPlaintextString;
#pragma warning disable 0169
	static Delegate GetGetPlaintextStringHandler ()
	{
		if (cb_getPlaintextString == null)
			cb_getPlaintextString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlaintextString);
		return cb_getPlaintextString;
	}

	static IntPtr n_GetPlaintextString (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Jose4j.Jwe.JsonWebEncryption __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.PlaintextString);
	}
#pragma warning restore 0169

	/// <summary>
	/// Read-only string form of the plaintext as the Java object reports it; the byte form is
	/// fetched separately through GetPlaintextBytes.
	/// </summary>
	public virtual unsafe string? PlaintextString {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/method[@name='getPlaintextString' and count(parameter)=0]"
		[Register ("getPlaintextString", "()Ljava/lang/String;", "GetGetPlaintextStringHandler")]
		get {
			const string __id = "getPlaintextString.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_enableDefaultCompression;
#pragma warning disable 0169
	static Delegate GetEnableDefaultCompressionHandler ()
	{
		if (cb_enableDefaultCompression == null)
			cb_enableDefaultCompression = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EnableDefaultCompression);
		return cb_enableDefaultCompression;
	}

	/// <summary>
	/// Callback for Java enableDefaultCompression; it only forwards to the managed method so that
	/// an override there runs.
	/// </summary>
	static void n_EnableDefaultCompression (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Jose4j.Jwe.JsonWebEncryption __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.EnableDefaultCompression ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/method[@name='enableDefaultCompression' and count(parameter)=0]"
	[Register ("enableDefaultCompression", "()V", "GetEnableDefaultCompressionHandler")]
	public virtual unsafe void EnableDefaultCompression ()
	{
		// Takes no arguments and returns nothing, so the descriptor is ()V and null is passed in
		// place of an argument array.
		const string __id = "enableDefaultCompression.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	static Delegate? cb_getContentEncryptionKey;
#pragma warning disable 0169
	static Delegate GetGetContentEncryptionKeyHandler ()
	{
		if (cb_getContentEncryptionKey == null)
			cb_getContentEncryptionKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentEncryptionKey);
		return cb_getContentEncryptionKey;
	}

	static IntPtr n_GetContentEncryptionKey (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Jose4j.Jwe.JsonWebEncryption __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Byte-array results cross to Java as a new Java array that NewArray creates from the
		// managed array's contents.
		return JNIEnv.NewArray (__this.GetContentEncryptionKey ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/method[@name='getContentEncryptionKey' and count(parameter)=0]"
	[Register ("getContentEncryptionKey", "()[B", "GetGetContentEncryptionKeyHandler")]
	public virtual unsafe byte[] GetContentEncryptionKey ()
	{
		// The descriptor ()[B means no parameters and a byte[] result.
		const string __id = "getContentEncryptionKey.()[B";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// GetArray copies the Java array into a new managed byte[] and, under TransferLocalRef,
		// releases the Java reference, so later writes to the returned array do not reach the Java
		// object.
		return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	static Delegate? cb_getEncryptedKey;
#pragma warning disable 0169
	static Delegate GetGetEncryptedKeyHandler ()
	{
		if (cb_getEncryptedKey == null)
			cb_getEncryptedKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEncryptedKey);
		return cb_getEncryptedKey;
	}

	static IntPtr n_GetEncryptedKey (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Jose4j.Jwe.JsonWebEncryption __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewArray (__this.GetEncryptedKey ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/method[@name='getEncryptedKey' and count(parameter)=0]"
	[Register ("getEncryptedKey", "()[B", "GetGetEncryptedKeyHandler")]
	public virtual unsafe byte[] GetEncryptedKey ()
	{
		// Reads the encrypted key bytes from Java with the same marshalling as
		// GetContentEncryptionKey, including the copy into a fresh managed array.
		const string __id = "getEncryptedKey.()[B";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	static Delegate? cb_getIv;
#pragma warning disable 0169
	static Delegate GetGetIvHandler ()
	{
		if (cb_getIv == null)
			cb_getIv = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIv);
		return cb_getIv;
	}

	static IntPtr n_GetIv (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Jose4j.Jwe.JsonWebEncryption __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewArray (__this.GetIv ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/method[@name='getIv' and count(parameter)=0]"
	[Register ("getIv", "()[B", "GetGetIvHandler")]
	public virtual unsafe byte[] GetIv ()
	{
		// Returns the IV as a copied byte[]; editing that array afterwards leaves the Java
		// object's value unchanged.
		const string __id = "getIv.()[B";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	static Delegate? cb_getPlaintextBytes;
#pragma warning disable 0169
	static Delegate GetGetPlaintextBytesHandler ()
	{
		if (cb_getPlaintextBytes == null)
			cb_getPlaintextBytes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlaintextBytes);
		return cb_getPlaintextBytes;
	}

	static IntPtr n_GetPlaintextBytes (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Jose4j.Jwe.JsonWebEncryption __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewArray (__this.GetPlaintextBytes ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/method[@name='getPlaintextBytes' and count(parameter)=0]"
	[Register ("getPlaintextBytes", "()[B", "GetGetPlaintextBytesHandler")]
	public virtual unsafe byte[] GetPlaintextBytes ()
	{
		// Plaintext as bytes, copied out of the Java array the same way as the key and IV getters.
		const string __id = "getPlaintextBytes.()[B";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	static Delegate? cb_prepareDecryptingPrimitive;
#pragma warning disable 0169
	static Delegate GetPrepareDecryptingPrimitiveHandler ()
	{
		if (cb_prepareDecryptingPrimitive == null)
			cb_prepareDecryptingPrimitive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_PrepareDecryptingPrimitive);
		return cb_prepareDecryptingPrimitive;
	}

	static IntPtr n_PrepareDecryptingPrimitive (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Jose4j.Jwe.JsonWebEncryption __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Hands Java a new local reference to the primitive returned by the managed method.
		return JNIEnv.ToLocalJniHandle (__this.PrepareDecryptingPrimitive ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/method[@name='prepareDecryptingPrimitive' and count(parameter)=0]"
	[Register ("prepareDecryptingPrimitive", "()Lorg/jose4j/jwa/CryptoPrimitive;", "GetPrepareDecryptingPrimitiveHandler")]
	public virtual unsafe global::Org.Jose4j.Jwa.CryptoPrimitive? PrepareDecryptingPrimitive ()
	{
		// The descriptor takes no arguments and returns an org.jose4j.jwa.CryptoPrimitive object.
		const string __id = "prepareDecryptingPrimitive.()Lorg/jose4j/jwa/CryptoPrimitive;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// Unlike the other object getters there is no trailing ! and the return type is nullable,
		// so callers must be ready for a null result.
		return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.CryptoPrimitive> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	static Delegate? cb_setCompactSerializationParts_arrayLjava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetCompactSerializationParts_arrayLjava_lang_String_Handler ()
	{
		if (cb_setCompactSerializationParts_arrayLjava_lang_String_ == null)
			cb_setCompactSerializationParts_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCompactSerializationParts_arrayLjava_lang_String_);
		return cb_setCompactSerializationParts_arrayLjava_lang_String_;
	}

	/// <summary>
	/// Callback for Java setCompactSerializationParts. It copies the Java String[] into a managed
	/// array, lets the managed method (possibly an override) use it, then writes the managed
	/// elements back into the Java array.
	/// </summary>
	static void n_SetCompactSerializationParts_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parts)
	{
		global::Org.Jose4j.Jwe.JsonWebEncryption __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string[]? parts = (string[]?) JNIEnv.GetArray (native_parts, JniHandleOwnership.DoNotTransfer, typeof (string));
		__this.SetCompactSerializationParts (parts);
		// The copy-back is skipped for a null array. For example, if a managed override replaces
		// parts[0] with a new string, CopyArray puts that string into slot 0 of the Java array
		// before returning.
		if (parts != null)
			JNIEnv.CopyArray (parts, native_parts);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/method[@name='setCompactSerializationParts' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
	[Register ("setCompactSerializationParts", "([Ljava/lang/String;)V", "GetSetCompactSerializationParts_arrayLjava_lang_String_Handler")]
	protected override unsafe void SetCompactSerializationParts (string[]? parts)
 	{
		// Protected override of the base method; the Java descriptor takes one String[] and
		// returns void.
		const string __id = "setCompactSerializationParts.([Ljava/lang/String;)V";
		// NewArray builds a Java String[] holding the managed strings, as a local reference that
		// the finally block must release.
		IntPtr native_parts = JNIEnv.NewArray (parts);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_parts);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Copy-back and release run only for a non-null array: strings the Java method placed
			// into its array are copied into parts, so the caller's array reflects them, and then
			// the local reference is freed.
			if (parts != null) {
				JNIEnv.CopyArray (native_parts, parts);
				JNIEnv.DeleteLocalRef (native_parts);
			}
			// Keeps parts reachable until the Java call and the copy-back have finished.
			global::System.GC.KeepAlive (parts);
		}
	}

	static Delegate? cb_setContentEncryptionAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_;
#pragma warning disable 0169
	static Delegate GetSetContentEncryptionAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_Handler ()
	{
		if (cb_setContentEncryptionAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ == null)
			cb_setContentEncryptionAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentEncryptionAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_);
		return cb_setContentEncryptionAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_;
	}

	static void n_SetContentEncryptionAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentEncryptionAlgorithmConstraints)
	{
		global::Org.Jose4j.Jwe.JsonWebEncryption __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Looks up or creates a managed wrapper for the Java constraints object without taking
		// ownership; the result is typed as nullable, so the managed method must accept null.
		global::Org.Jose4j.Jwa.AlgorithmConstraints? contentEncryptionAlgorithmConstraints = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmConstraints> (native_contentEncryptionAlgorithmConstraints, JniHandleOwnership.DoNotTransfer);
		__this.SetContentEncryptionAlgorithmConstraints (contentEncryptionAlgorithmConstraints);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/method[@name='setContentEncryptionAlgorithmConstraints' and count(parameter)=1 and parameter[1][@type='org.jose4j.jwa.AlgorithmConstraints']]"
	[Register ("setContentEncryptionAlgorithmConstraints", "(Lorg/jose4j/jwa/AlgorithmConstraints;)V", "GetSetContentEncryptionAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_Handler")]
	public virtual unsafe void SetContentEncryptionAlgorithmConstraints (global::Org.Jose4j.Jwa.AlgorithmConstraints? contentEncryptionAlgorithmConstraints)
	{
		const string __id = "setContentEncryptionAlgorithmConstraints.(Lorg/jose4j/jwa/AlgorithmConstraints;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument is sent as a zero handle, which Java receives as null; otherwise the
			// wrapper's existing Handle is passed directly, so no new local reference is created
			// or freed.
			__args [0] = new JniArgumentValue ((contentEncryptionAlgorithmConstraints == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentEncryptionAlgorithmConstraints).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the constraints wrapper from being collected, and its Java reference from
			// being released, until the Java call returns.
			global::System.GC.KeepAlive (contentEncryptionAlgorithmConstraints);
		}
	}

	static Delegate? cb_setContentEncryptionKey_arrayB;
#pragma warning disable 0169
	static Delegate GetSetContentEncryptionKey_arrayBHandler ()
	{
		if (cb_setContentEncryptionKey_arrayB == null)
			cb_setContentEncryptionKey_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContentEncryptionKey_arrayB);
		return cb_setContentEncryptionKey_arrayB;
	}

	/// <summary>
	/// Java-to-managed path for setContentEncryptionKey: the Java byte[] is copied into a managed
	/// array, passed to the managed method, and copied back so byte changes made by a managed
	/// override reach the Java array.
	/// </summary>
	static void n_SetContentEncryptionKey_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_contentEncryptionKey)
	{
		global::Org.Jose4j.Jwe.JsonWebEncryption __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		byte[]? contentEncryptionKey = (byte[]?) JNIEnv.GetArray (native_contentEncryptionKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.SetContentEncryptionKey (contentEncryptionKey);
		if (contentEncryptionKey != null)
			JNIEnv.CopyArray (contentEncryptionKey, native_contentEncryptionKey);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/method[@name='setContentEncryptionKey' and count(parameter)=1 and parameter[1][@type='byte[]']]"
	[Register ("setContentEncryptionKey", "([B)V", "GetSetContentEncryptionKey_arrayBHandler")]
	public virtual unsafe void SetContentEncryptionKey (byte[]? contentEncryptionKey)
	{
		const string __id = "setContentEncryptionKey.([B)V";
		// NewArray makes a Java byte[] holding a copy of the key bytes; Java works on that copy,
		// not on the managed array itself.
		IntPtr native_contentEncryptionKey = JNIEnv.NewArray (contentEncryptionKey);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_contentEncryptionKey);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// After the call, bytes Java wrote into its copy are copied back into
			// contentEncryptionKey before the local array is freed; for example, if Java set byte
			// 0 to 7, contentEncryptionKey[0] reads 7 on return.
			if (contentEncryptionKey != null) {
				JNIEnv.CopyArray (native_contentEncryptionKey, contentEncryptionKey);
				JNIEnv.DeleteLocalRef (native_contentEncryptionKey);
			}
			// Holds the managed array alive until the copy-back is done.
			global::System.GC.KeepAlive (contentEncryptionKey);
		}
	}

	static Delegate? cb_setEncodedContentEncryptionKey_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetEncodedContentEncryptionKey_Ljava_lang_String_Handler ()
	{
		if (cb_setEncodedContentEncryptionKey_Ljava_lang_String_ == null)
			cb_setEncodedContentEncryptionKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEncodedContentEncryptionKey_Ljava_lang_String_);
		return cb_setEncodedContentEncryptionKey_Ljava_lang_String_;
	}

	static void n_SetEncodedContentEncryptionKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedContentEncryptionKey)
	{
		global::Org.Jose4j.Jwe.JsonWebEncryption __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? encodedContentEncryptionKey = JNIEnv.GetString (native_encodedContentEncryptionKey, JniHandleOwnership.DoNotTransfer);
		__this.SetEncodedContentEncryptionKey (encodedContentEncryptionKey);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/method[@name='setEncodedContentEncryptionKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setEncodedContentEncryptionKey", "(Ljava/lang/String;)V", "GetSetEncodedContentEncryptionKey_Ljava_lang_String_Handler")]
	public virtual unsafe void SetEncodedContentEncryptionKey (string? encodedContentEncryptionKey)
	{
		const string __id = "setEncodedContentEncryptionKey.(Ljava/lang/String;)V";
		// The encoded key travels as text, so only a Java string is created and no copy-back is
		// needed; the wrapper passes it as is, without decoding it.
		IntPtr native_encodedContentEncryptionKey = JNIEnv.NewString (encodedContentEncryptionKey);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_encodedContentEncryptionKey);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Freed without a null guard, unlike the array setters, because there is no copy-back
			// step for it to sit beside.
			JNIEnv.DeleteLocalRef (native_encodedContentEncryptionKey);
		}
	}

	static Delegate? cb_setEncodedIv_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetEncodedIv_Ljava_lang_String_Handler ()
	{
		if (cb_setEncodedIv_Ljava_lang_String_ == null)
			cb_setEncodedIv_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEncodedIv_Ljava_lang_String_);
		return cb_setEncodedIv_Ljava_lang_String_;
	}

	static void n_SetEncodedIv_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedIv)
	{
		global::Org.Jose4j.Jwe.JsonWebEncryption __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? encodedIv = JNIEnv.GetString (native_encodedIv, JniHandleOwnership.DoNotTransfer);
		__this.SetEncodedIv (encodedIv);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/method[@name='setEncodedIv' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setEncodedIv", "(Ljava/lang/String;)V", "GetSetEncodedIv_Ljava_lang_String_Handler")]
	public virtual unsafe void SetEncodedIv (string? encodedIv)
	{
		const string __id = "setEncodedIv.(Ljava/lang/String;)V";
		// Text counterpart of SetIv: sends the IV as a single Java string and frees it after the
		// call, with no copy-back.
		IntPtr native_encodedIv = JNIEnv.NewString (encodedIv);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_encodedIv);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_encodedIv);
		}
	}

	static Delegate? cb_setIv_arrayB;
#pragma warning disable 0169
	static Delegate GetSetIv_arrayBHandler ()
	{
		if (cb_setIv_arrayB == null)
			cb_setIv_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIv_arrayB);
		return cb_setIv_arrayB;
	}

	/// <summary>
	/// Callback for Java setIv, using the same copy-in, call, copy-back sequence as the other
	/// byte[] callbacks.
	/// </summary>
	static void n_SetIv_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_iv)
	{
		global::Org.Jose4j.Jwe.JsonWebEncryption __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		byte[]? iv = (byte[]?) JNIEnv.GetArray (native_iv, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.SetIv (iv);
		if (iv != null)
			JNIEnv.CopyArray (iv, native_iv);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/method[@name='setIv' and count(parameter)=1 and parameter[1][@type='byte[]']]"
	[Register ("setIv", "([B)V", "GetSetIv_arrayBHandler")]
	public virtual unsafe void SetIv (byte[]? iv)
	{
		const string __id = "setIv.([B)V";
		// The Java method receives a copied byte[] of iv; with a 12-byte iv, a 12-element Java
		// array is created, and after the call all 12 bytes are copied back into iv.
		IntPtr native_iv = JNIEnv.NewArray (iv);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_iv);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			if (iv != null) {
				JNIEnv.CopyArray (native_iv, iv);
				JNIEnv.DeleteLocalRef (native_iv);
			}
			// Keeps iv reachable until the copy-back in the branch above has run.
			global::System.GC.KeepAlive (iv);
		}
	}

	static Delegate? cb_setPlainTextCharEncoding_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetPlainTextCharEncoding_Ljava_lang_String_Handler ()
	{
		if (cb_setPlainTextCharEncoding_Ljava_lang_String_ == null)
			cb_setPlainTextCharEncoding_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPlainTextCharEncoding_Ljava_lang_String_);
		return cb_setPlainTextCharEncoding_Ljava_lang_String_;
	}

	static void n_SetPlainTextCharEncoding_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_plaintextCharEncoding)
	{
		global::Org.Jose4j.Jwe.JsonWebEncryption __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? plaintextCharEncoding = JNIEnv.GetString (native_plaintextCharEncoding, JniHandleOwnership.DoNotTransfer);
		__this.SetPlainTextCharEncoding (plaintextCharEncoding);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/method[@name='setPlainTextCharEncoding' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setPlainTextCharEncoding", "(Ljava/lang/String;)V", "GetSetPlainTextCharEncoding_Ljava_lang_String_Handler")]
	public virtual unsafe void SetPlainTextCharEncoding (string? plaintextCharEncoding)
	{
		const string __id = "setPlainTextCharEncoding.(Ljava/lang/String;)V";
		// Sends the encoding name as a Java string; the wrapper passes it through without checking
		// that it names a known charset.
		IntPtr native_plaintextCharEncoding = JNIEnv.NewString (plaintextCharEncoding);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_plaintextCharEncoding);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_plaintextCharEncoding);
		}
	}

	static Delegate? cb_setPlaintext_arrayB;
#pragma warning disable 0169
	static Delegate GetSetPlaintext_arrayBHandler ()
	{
		if (cb_setPlaintext_arrayB == null)
			cb_setPlaintext_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPlaintext_arrayB);
		return cb_setPlaintext_arrayB;
	}

	static void n_SetPlaintext_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_plaintext)
	{
		global::Org.Jose4j.Jwe.JsonWebEncryption __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Converts the Java byte[] argument into a managed copy before calling the byte overload
		// of SetPlaintext; the copy-back below mirrors any changes into the Java array.
		byte[]? plaintext = (byte[]?) JNIEnv.GetArray (native_plaintext, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.SetPlaintext (plaintext);
		if (plaintext != null)
			JNIEnv.CopyArray (plaintext, native_plaintext);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/method[@name='setPlaintext' and count(parameter)=1 and parameter[1][@type='byte[]']]"
	[Register ("setPlaintext", "([B)V", "GetSetPlaintext_arrayBHandler")]
	public virtual unsafe void SetPlaintext (byte[]? plaintext)
	{
		// Byte overload of SetPlaintext. It marshals like SetIv, copying the bytes to Java and
		// back afterwards, and is resolved by its ([B)V descriptor rather than by name alone.
		const string __id = "setPlaintext.([B)V";
		IntPtr native_plaintext = JNIEnv.NewArray (plaintext);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_plaintext);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Copy-back runs only for a non-null plaintext, and the local array is freed inside
			// the same branch.
			if (plaintext != null) {
				JNIEnv.CopyArray (native_plaintext, plaintext);
				JNIEnv.DeleteLocalRef (native_plaintext);
			}
			global::System.GC.KeepAlive (plaintext);
		}
	}

	static Delegate? cb_setPlaintext_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetPlaintext_Ljava_lang_String_Handler ()
	{
		if (cb_setPlaintext_Ljava_lang_String_ == null)
			cb_setPlaintext_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPlaintext_Ljava_lang_String_);
		return cb_setPlaintext_Ljava_lang_String_;
	}

	static void n_SetPlaintext_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_plaintext)
	{
		global::Org.Jose4j.Jwe.JsonWebEncryption __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.JsonWebEncryption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Same Java name setPlaintext as the byte overload; the string read here selects the
		// managed string overload, matching the String descriptor of this callback.
		string? plaintext = JNIEnv.GetString (native_plaintext, JniHandleOwnership.DoNotTransfer);
		__this.SetPlaintext (plaintext);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='JsonWebEncryption']/method[@name='setPlaintext' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setPlaintext", "(Ljava/lang/String;)V", "GetSetPlaintext_Ljava_lang_String_Handler")]
	public virtual unsafe void SetPlaintext (string? plaintext)
	{
		// The (Ljava/lang/String;)V descriptor picks the String overload of Java setPlaintext; the
		// name alone would not tell the two overloads apart.
		const string __id = "setPlaintext.(Ljava/lang/String;)V";
		IntPtr native_plaintext = JNIEnv.NewString (plaintext);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_plaintext);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Frees the temporary Java string; nothing is copied back, since Java strings cannot
			// be changed in place.
			JNIEnv.DeleteLocalRef (native_plaintext);
		}
	}

}
