/*
 * Exposes a Java base-N codec class to managed code over JNI, so encoding, decoding and alphabet
 * checks run in the Java object behind each instance. Managed-to-Java calls go through the public
 * and protected virtual methods. Each converts its arguments into JNI values, invokes the Java
 * method through the shared _members cache by a name-plus-signature id, converts the Java result
 * back and releases its temporary references. Java-to-managed calls go through the static n_
 * methods, which the cached cb_ delegates hand to the runtime; each finds the managed peer for the
 * Java this and calls its override. Both directions copy byte arrays back after the call, so
 * changes the callee makes to the array contents reach the caller.
 */
using JNIEnv = Android.Runtime.JNIEnv;
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Base64url.Internal.Apache.Commons.Codec.Binary;

// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.base64url.internal.apache.commons.codec.binary']/class[@name='BaseNCodec']"
[global::Android.Runtime.Register ("org/jose4j/base64url/internal/apache/commons/codec/binary/BaseNCodec", DoNotGenerateAcw=true)]
public abstract unsafe class BaseNCodec : global::Java.Lang.Object {

	/// <summary>
	/// Register ties each constant to the Java static field of the listed name. Because these are
	/// C# consts, their values are compiled into any managed code that reads them rather than
	/// fetched from Java at run time.
	/// </summary>
	[global::Android.Runtime.Register ("MASK_8BITS")]
	protected const  int Mask8bits = (int) 255;

	[global::Android.Runtime.Register ("MIME_CHUNK_SIZE")]
	public const  int MimeChunkSize = (int) 76;

	[global::Android.Runtime.Register ("PAD_DEFAULT")]
	protected const  sbyte PadDefault = (sbyte) 61;

	[global::Android.Runtime.Register ("PEM_CHUNK_SIZE")]
	public const  int PemChunkSize = (int) 64;
	/// <summary>
	/// Per-type cache of the Java class and its field and method ids, keyed by the JNI class name.
	/// Every field access and call here looks members up by an id such as "decode.([B)[B", which is
	/// the method name followed by its JNI signature (a byte array in, a byte array out).
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/base64url/internal/apache/commons/codec/binary/BaseNCodec", typeof (BaseNCodec));

	/// <summary>
	/// Raw JNI handle of the bound Java class, read from the same _members cache that every call in
	/// this class uses; new hides the base member of the same name.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the base Java.Lang.Object the member cache for this Java class, so inherited interop
	/// helpers resolve ids against it.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType report this binding's Java class handle and managed type to
	/// the base Object.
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
	/// Wraps an existing Java object instead of creating one; transfer decides whether the wrapper
	/// takes ownership of javaReference or leaves the caller's reference as it is.
	/// </summary>
	protected BaseNCodec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.base64url.internal.apache.commons.codec.binary']/class[@name='BaseNCodec']/field[@name='PAD']"
	[Register ("PAD")]
	protected sbyte Pad {
		// Every get or set reads or writes the Java instance field PAD through JNI, with no
		// managed-side cache, so a value written from Java is seen at the next read. In the id
		// "PAD.B", B is the JNI code for a signed byte, which is why the property is sbyte.
		get {
			const string __id = "PAD.B";
			return _members.InstanceFields.GetSByteValue (__id, this);
		}
		set {
			const string __id = "PAD.B";
			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.base64url.internal.apache.commons.codec.binary']/class[@name='BaseNCodec']/field[@name='lineLength']"
	[Register ("lineLength")]
	protected int LineLength {
		get {
			const string __id = "lineLength.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
		}
		set {
			const string __id = "lineLength.I";
			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	/// <summary>
	/// The JNI signature "(IIII)V" takes four ints and returns void, so the arguments must keep
	/// this order: unencodedBlockSize, encodedBlockSize, lineLength, chunkSeparatorLength.
	/// </summary>
	[Register (".ctor", "(IIII)V", "")]
	protected BaseNCodec (int unencodedBlockSize, int encodedBlockSize, int lineLength, int chunkSeparatorLength) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero Handle means a Java object is already bound to this instance, and creating
		// another would give it two Java peers, so the constructor stops here.
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "(IIII)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [4];
		__args [0] = new JniArgumentValue (unencodedBlockSize);
		__args [1] = new JniArgumentValue (encodedBlockSize);
		__args [2] = new JniArgumentValue (lineLength);
		__args [3] = new JniArgumentValue (chunkSeparatorLength);
		// GetType() rather than typeof(BaseNCodec) is passed so that a managed subclass gets a
		// Java object of its own registered type, which lets Java calls reach its overrides.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
		// TransferLocalRef makes this wrapper responsible for the local reference returned by
		// StartCreateInstance; the handle must be bound before the next step.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		// Completes construction of the Java object with the same four arguments; it must follow
		// SetHandle so that the finished object is the one this wrapper holds.
		_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
	}

	/// <summary>
	/// Delegate cached for the runtime. The Register attribute on DefaultBufferSize names
	/// GetGetDefaultBufferSizeHandler, which supplies this delegate when Java calls
	/// getDefaultBufferSize on an object with a managed override.
	/// </summary>
	static Delegate? cb_getDefaultBufferSize;
#pragma warning disable 0169
	static Delegate GetGetDefaultBufferSizeHandler ()
	{
		// Built on first request and reused afterwards; CreateDelegate wraps
		// n_GetDefaultBufferSize so that it can serve as the native body of the Java method.
		if (cb_getDefaultBufferSize == null)
			cb_getDefaultBufferSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDefaultBufferSize);
		return cb_getDefaultBufferSize;
	}

	/// <summary>
	/// Entry point from Java: finds the managed object bound to native__this without taking over
	/// that reference, then reads the virtual property so that a subclass override supplies the
	/// value.
	/// </summary>
	static int n_GetDefaultBufferSize (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<BaseNCodec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.DefaultBufferSize;
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls the Java method virtually, so a Java subclass override runs. A managed subclass may
	/// override this property instead, and Java then reaches that override through
	/// n_GetDefaultBufferSize.
	/// </summary>
	protected virtual int DefaultBufferSize {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.base64url.internal.apache.commons.codec.binary']/class[@name='BaseNCodec']/method[@name='getDefaultBufferSize' and count(parameter)=0]"
		[Register ("getDefaultBufferSize", "()I", "GetGetDefaultBufferSizeHandler")]
		get {
			const string __id = "getDefaultBufferSize.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}

	static Delegate? cb_containsAlphabetOrPad_arrayB;
#pragma warning disable 0169
	static Delegate GetContainsAlphabetOrPad_arrayBHandler ()
	{
		if (cb_containsAlphabetOrPad_arrayB == null)
			cb_containsAlphabetOrPad_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ContainsAlphabetOrPad_arrayB);
		return cb_containsAlphabetOrPad_arrayB;
	}

	/// <summary>
	/// Java-to-managed bridge for containsAlphabetOrPad. It copies the Java array into a new
	/// managed array, runs the override, then copies the managed array back so that any bytes the
	/// override changed show up in the Java caller's array. A null Java array stays null, and
	/// nothing is copied back.
	/// </summary>
	static bool n_ContainsAlphabetOrPad_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_arrayOctet)
	{
		var __this = global::Java.Lang.Object.GetObject<BaseNCodec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var arrayOctet = (byte[]?) JNIEnv.GetArray (native_arrayOctet, JniHandleOwnership.DoNotTransfer, typeof (byte));
		bool __ret = __this.ContainsAlphabetOrPad (arrayOctet);
		if (arrayOctet != null)
			JNIEnv.CopyArray (arrayOctet, native_arrayOctet);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Passes a Java copy of arrayOctet to the Java method and returns its boolean answer.
	/// </summary>
	[Register ("containsAlphabetOrPad", "([B)Z", "GetContainsAlphabetOrPad_arrayBHandler")]
	protected virtual bool ContainsAlphabetOrPad (byte[] arrayOctet)
	{
		// NewArray builds a separate Java array, so the Java method works on a copy and not on
		// arrayOctet itself.
		IntPtr native_arrayOctet = JNIEnv.NewArray (arrayOctet);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_arrayOctet);
			const string __id = "containsAlphabetOrPad.([B)Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			// The copy-back sits in finally so that arrayOctet reflects the Java copy even when
			// the call throws. The local reference is released under the same null check.
			if (arrayOctet != null) {
				JNIEnv.CopyArray (native_arrayOctet, arrayOctet);
				JNIEnv.DeleteLocalRef (native_arrayOctet);
			}
			// Keeps arrayOctet reachable until the Java call and the copy-back have both finished.
			global::System.GC.KeepAlive (arrayOctet);
		}
	}

	static Delegate? cb_decode_arrayB;
#pragma warning disable 0169
	static Delegate GetDecode_arrayBHandler ()
	{
		if (cb_decode_arrayB == null)
			cb_decode_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Decode_arrayB);
		return cb_decode_arrayB;
	}

	/// <summary>
	/// Bridge for decode(byte[]). The decoded managed result becomes a new Java array, which is
	/// returned as a local reference, and the input is copied back as in
	/// n_ContainsAlphabetOrPad_arrayB.
	/// </summary>
	static IntPtr n_Decode_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_pArray)
	{
		var __this = global::Java.Lang.Object.GetObject<BaseNCodec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var pArray = (byte[]?) JNIEnv.GetArray (native_pArray, JniHandleOwnership.DoNotTransfer, typeof (byte));
		var __ret = JNIEnv.NewArray (__this.Decode (pArray));
		if (pArray != null)
			JNIEnv.CopyArray (pArray, native_pArray);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.base64url.internal.apache.commons.codec.binary']/class[@name='BaseNCodec']/method[@name='decode' and count(parameter)=1 and parameter[1][@type='byte[]']]"
	[Register ("decode", "([B)[B", "GetDecode_arrayBHandler")]
	public virtual byte[] Decode (byte[] pArray)
	{
		IntPtr native_pArray = JNIEnv.NewArray (pArray);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_pArray);
			const string __id = "decode.([B)[B";
			var native_decode_arrayB = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef lets GetArray release the Java result after copying it into a new
			// managed byte[], so each call leaves no extra reference behind.
			return (byte[]?) JNIEnv.GetArray (native_decode_arrayB.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
			if (pArray != null) {
				JNIEnv.CopyArray (native_pArray, pArray);
				JNIEnv.DeleteLocalRef (native_pArray);
			}
			global::System.GC.KeepAlive (pArray);
		}
	}

	static Delegate? cb_decode_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetDecode_Ljava_lang_String_Handler ()
	{
		if (cb_decode_Ljava_lang_String_ == null)
			cb_decode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Decode_Ljava_lang_String_);
		return cb_decode_Ljava_lang_String_;
	}

	/// <summary>
	/// Bridge for decode(String). The Java string is read into a managed string without taking over
	/// the reference; there is no copy-back because strings cannot be changed.
	/// </summary>
	static IntPtr n_Decode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pArray)
	{
		var __this = global::Java.Lang.Object.GetObject<BaseNCodec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var pArray = JNIEnv.GetString (native_pArray, JniHandleOwnership.DoNotTransfer);
		var __ret = JNIEnv.NewArray (__this.Decode (pArray));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.base64url.internal.apache.commons.codec.binary']/class[@name='BaseNCodec']/method[@name='decode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("decode", "(Ljava/lang/String;)[B", "GetDecode_Ljava_lang_String_Handler")]
	public virtual byte [] Decode (string pArray)
	{
		// Unlike the array overloads, nothing is copied back here; the temporary Java string's
		// reference is deleted unconditionally in finally.
		IntPtr native_pArray = JNIEnv.NewString (pArray);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_pArray);
			const string __id = "decode.(Ljava/lang/String;)[B";
			var native_decode_Ljava_lang_String_ = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]?) JNIEnv.GetArray (native_decode_Ljava_lang_String_.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
			JNIEnv.DeleteLocalRef (native_pArray);
		}
	}

	static Delegate? cb_encode_arrayB;
#pragma warning disable 0169
	static Delegate GetEncode_arrayBHandler ()
	{
		if (cb_encode_arrayB == null)
			cb_encode_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Encode_arrayB);
		return cb_encode_arrayB;
	}

	/// <summary>
	/// Bridge for encode(byte[]); same flow as n_Decode_arrayB, with Encode in place of Decode.
	/// </summary>
	static IntPtr n_Encode_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_pArray)
	{
		var __this = global::Java.Lang.Object.GetObject<BaseNCodec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var pArray = (byte[]?) JNIEnv.GetArray (native_pArray, JniHandleOwnership.DoNotTransfer, typeof (byte));
		var __ret = JNIEnv.NewArray (__this.Encode (pArray));
		if (pArray != null)
			JNIEnv.CopyArray (pArray, native_pArray);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.base64url.internal.apache.commons.codec.binary']/class[@name='BaseNCodec']/method[@name='encode' and count(parameter)=1 and parameter[1][@type='byte[]']]"
	[Register ("encode", "([B)[B", "GetEncode_arrayBHandler")]
	public virtual byte[] Encode (byte[] pArray)
	{
		IntPtr native_pArray = JNIEnv.NewArray (pArray);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_pArray);
			const string __id = "encode.([B)[B";
			var native_encode_arrayB = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (byte[]?) JNIEnv.GetArray (native_encode_arrayB.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
			if (pArray != null) {
				JNIEnv.CopyArray (native_pArray, pArray);
				JNIEnv.DeleteLocalRef (native_pArray);
			}
			global::System.GC.KeepAlive (pArray);
		}
	}

	static Delegate? cb_encodeAsString_arrayB;
#pragma warning disable 0169
	static Delegate GetEncodeAsString_arrayBHandler ()
	{
		if (cb_encodeAsString_arrayB == null)
			cb_encodeAsString_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_EncodeAsString_arrayB);
		return cb_encodeAsString_arrayB;
	}

	static IntPtr n_EncodeAsString_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_pArray)
	{
		var __this = global::Java.Lang.Object.GetObject<BaseNCodec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var pArray = (byte[]?) JNIEnv.GetArray (native_pArray, JniHandleOwnership.DoNotTransfer, typeof (byte));
		var __ret = JNIEnv.NewString (__this.EncodeAsString (pArray));
		if (pArray != null)
			JNIEnv.CopyArray (pArray, native_pArray);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.base64url.internal.apache.commons.codec.binary']/class[@name='BaseNCodec']/method[@name='encodeAsString' and count(parameter)=1 and parameter[1][@type='byte[]']]"
	[Register ("encodeAsString", "([B)Ljava/lang/String;", "GetEncodeAsString_arrayBHandler")]
	public virtual string EncodeAsString (byte[] pArray)
	{
		// The Java result is a string. GetString with TransferLocalRef converts it and releases
		// the returned reference, and the input array goes through the same copy-back as the other
		// byte[] methods.
		IntPtr native_pArray = JNIEnv.NewArray (pArray);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_pArray);
			const string __id = "encodeAsString.([B)Ljava/lang/String;";
			var native_encodeAsString_arrayB = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (native_encodeAsString_arrayB.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			if (pArray != null) {
				JNIEnv.CopyArray (native_pArray, pArray);
				JNIEnv.DeleteLocalRef (native_pArray);
			}
			global::System.GC.KeepAlive (pArray);
		}
	}

	static Delegate? cb_encodeToString_arrayB;
#pragma warning disable 0169
	static Delegate GetEncodeToString_arrayBHandler ()
	{
		if (cb_encodeToString_arrayB == null)
			cb_encodeToString_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_EncodeToString_arrayB);
		return cb_encodeToString_arrayB;
	}

	static IntPtr n_EncodeToString_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_pArray)
	{
		var __this = global::Java.Lang.Object.GetObject<BaseNCodec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var pArray = (byte[]?) JNIEnv.GetArray (native_pArray, JniHandleOwnership.DoNotTransfer, typeof (byte));
		var __ret = JNIEnv.NewString (__this.EncodeToString (pArray));
		if (pArray != null)
			JNIEnv.CopyArray (pArray, native_pArray);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.base64url.internal.apache.commons.codec.binary']/class[@name='BaseNCodec']/method[@name='encodeToString' and count(parameter)=1 and parameter[1][@type='byte[]']]"
	[Register ("encodeToString", "([B)Ljava/lang/String;", "GetEncodeToString_arrayBHandler")]
	public virtual string EncodeToString (byte[] pArray)
	{
		// Invokes Java encodeToString, which is a separate method from encodeAsString despite the
		// identical ([B)Ljava/lang/String; signature. Neither managed method calls the other, so
		// overriding one leaves the other unchanged.
		IntPtr native_pArray = JNIEnv.NewArray (pArray);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_pArray);
			const string __id = "encodeToString.([B)Ljava/lang/String;";
			var native_encodeToString_arrayB = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (native_encodeToString_arrayB.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			if (pArray != null) {
				JNIEnv.CopyArray (native_pArray, pArray);
				JNIEnv.DeleteLocalRef (native_pArray);
			}
			global::System.GC.KeepAlive (pArray);
		}
	}

	static Delegate? cb_getEncodedLength_arrayB;
#pragma warning disable 0169
	static Delegate GetGetEncodedLength_arrayBHandler ()
	{
		if (cb_getEncodedLength_arrayB == null)
			cb_getEncodedLength_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetEncodedLength_arrayB);
		return cb_getEncodedLength_arrayB;
	}

	static long n_GetEncodedLength_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_pArray)
	{
		var __this = global::Java.Lang.Object.GetObject<BaseNCodec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var pArray = (byte[]?) JNIEnv.GetArray (native_pArray, JniHandleOwnership.DoNotTransfer, typeof (byte));
		long __ret = __this.GetEncodedLength (pArray);
		if (pArray != null)
			JNIEnv.CopyArray (pArray, native_pArray);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.base64url.internal.apache.commons.codec.binary']/class[@name='BaseNCodec']/method[@name='getEncodedLength' and count(parameter)=1 and parameter[1][@type='byte[]']]"
	[Register ("getEncodedLength", "([B)J", "GetGetEncodedLength_arrayBHandler")]
	public virtual long GetEncodedLength (byte[] pArray)
	{
		// The J in "getEncodedLength.([B)J" is a Java long, which is why the result is a long and
		// not an int.
		IntPtr native_pArray = JNIEnv.NewArray (pArray);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_pArray);
			const string __id = "getEncodedLength.([B)J";
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			return __rm;
		} finally {
			if (pArray != null) {
				JNIEnv.CopyArray (native_pArray, pArray);
				JNIEnv.DeleteLocalRef (native_pArray);
			}
			global::System.GC.KeepAlive (pArray);
		}
	}

	static Delegate? cb_isInAlphabet_B;
#pragma warning disable 0169
	static Delegate GetIsInAlphabet_BHandler ()
	{
		if (cb_isInAlphabet_B == null)
			cb_isInAlphabet_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_Z) n_IsInAlphabet_B);
		return cb_isInAlphabet_B;
	}

	/// <summary>
	/// Bridge for the abstract isInAlphabet(byte). The Java byte arrives as an sbyte and goes
	/// straight to the managed implementation; no array is involved, so there is nothing to copy
	/// back.
	/// </summary>
	static bool n_IsInAlphabet_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
	{
		var __this = global::Java.Lang.Object.GetObject<BaseNCodec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.IsInAlphabet (p0);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Abstract because the Java method is abstract, so each concrete managed subclass must
	/// implement it; BaseNCodecInvoker forwards it to the Java implementation.
	/// </summary>
	[Register ("isInAlphabet", "(B)Z", "GetIsInAlphabet_BHandler")]
	protected abstract bool IsInAlphabet (sbyte p0);

	static Delegate? cb_isInAlphabet_arrayBZ;
#pragma warning disable 0169
	static Delegate GetIsInAlphabet_arrayBZHandler ()
	{
		if (cb_isInAlphabet_arrayBZ == null)
			cb_isInAlphabet_arrayBZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_Z) n_IsInAlphabet_arrayBZ);
		return cb_isInAlphabet_arrayBZ;
	}

	/// <summary>
	/// Bridge for isInAlphabet(byte[], boolean). allowWSPad passes through as a plain bool, and the
	/// array is copied back after the call as in the other array bridges.
	/// </summary>
	static bool n_IsInAlphabet_arrayBZ (IntPtr jnienv, IntPtr native__this, IntPtr native_arrayOctet, bool allowWSPad)
	{
		var __this = global::Java.Lang.Object.GetObject<BaseNCodec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var arrayOctet = (byte[]?) JNIEnv.GetArray (native_arrayOctet, JniHandleOwnership.DoNotTransfer, typeof (byte));
		bool __ret = __this.IsInAlphabet (arrayOctet, allowWSPad);
		if (arrayOctet != null)
			JNIEnv.CopyArray (arrayOctet, native_arrayOctet);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.base64url.internal.apache.commons.codec.binary']/class[@name='BaseNCodec']/method[@name='isInAlphabet' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='boolean']]"
	[Register ("isInAlphabet", "([BZ)Z", "GetIsInAlphabet_arrayBZHandler")]
	public virtual bool IsInAlphabet (byte[] arrayOctet, bool allowWSPad)
	{
		IntPtr native_arrayOctet = JNIEnv.NewArray (arrayOctet);
		try {
			// Two JNI arguments in signature order: first the Java copy of arrayOctet, then
			// allowWSPad (Z, a Java boolean).
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_arrayOctet);
			__args [1] = new JniArgumentValue (allowWSPad);
			const string __id = "isInAlphabet.([BZ)Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			if (arrayOctet != null) {
				JNIEnv.CopyArray (native_arrayOctet, arrayOctet);
				JNIEnv.DeleteLocalRef (native_arrayOctet);
			}
			global::System.GC.KeepAlive (arrayOctet);
		}
	}

	static Delegate? cb_isInAlphabet_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetIsInAlphabet_Ljava_lang_String_Handler ()
	{
		if (cb_isInAlphabet_Ljava_lang_String_ == null)
			cb_isInAlphabet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsInAlphabet_Ljava_lang_String_);
		return cb_isInAlphabet_Ljava_lang_String_;
	}

	static bool n_IsInAlphabet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_basen)
	{
		var __this = global::Java.Lang.Object.GetObject<BaseNCodec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var basen = JNIEnv.GetString (native_basen, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.IsInAlphabet (basen);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.base64url.internal.apache.commons.codec.binary']/class[@name='BaseNCodec']/method[@name='isInAlphabet' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("isInAlphabet", "(Ljava/lang/String;)Z", "GetIsInAlphabet_Ljava_lang_String_Handler")]
	public virtual bool IsInAlphabet (string basen)
	{
		// The string overload has no copy-back; only the temporary Java string is released.
		IntPtr native_basen = JNIEnv.NewString (basen);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_basen);
			const string __id = "isInAlphabet.(Ljava/lang/String;)Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_basen);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.base64url.internal.apache.commons.codec.binary']/class[@name='BaseNCodec']/method[@name='isWhiteSpace' and count(parameter)=1 and parameter[1][@type='byte']]"
	[Register ("isWhiteSpace", "(B)Z", "")]
	protected static bool IsWhiteSpace (sbyte byteToCheck)
	{
		// A static Java call, so no instance or peer lookup is needed. The Register attribute
		// names no handler, which means managed code cannot override it and there is no n_ bridge.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (byteToCheck);
		const string __id = "isWhiteSpace.(B)Z";
		var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		return __rm;
	}

}
