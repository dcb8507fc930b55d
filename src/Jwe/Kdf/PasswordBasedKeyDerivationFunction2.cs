/*
 * Lets .NET code use a Java key derivation class through JNI. The constructor creates the Java
 * object from an HMAC algorithm name. Both Derive overloads send a password and salt as byte
 * arrays, an iteration count and a derived key length, plus an optional provider name, and get
 * back a byte array. For each overload, a handler getter and a static callback carry calls from
 * Java into the managed virtual method, so a managed subclass can override derivation. In both
 * directions the byte arrays are copied across and then copied back after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwe.Kdf;

[global::Android.Runtime.Register ("org/jose4j/jwe/kdf/PasswordBasedKeyDerivationFunction2", DoNotGenerateAcw=true)]
public class PasswordBasedKeyDerivationFunction2 : global::Java.Lang.Object {
	/// <summary>
	/// Shared by every member: the class handle, the managed peer type and each method lookup come
	/// from this table.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/kdf/PasswordBasedKeyDerivationFunction2", typeof (PasswordBasedKeyDerivationFunction2));

	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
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

	protected PasswordBasedKeyDerivationFunction2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
	public unsafe PasswordBasedKeyDerivationFunction2 (string? hmacAlgorithm)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// The algorithm name becomes a Java local reference that is released in finally, even when
		// construction throws.
		IntPtr native_hmacAlgorithm_local = JNIEnv.NewString (hmacAlgorithm);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_hmacAlgorithm_local);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_hmacAlgorithm_local);
		}
	}

	/// <summary>
	/// Caches the delegate for the four-argument derive callback; it is built lazily on first
	/// request.
	/// </summary>
	static Delegate? cb_derive_arrayBarrayBII;
#pragma warning disable 0169
	static Delegate GetDerive_arrayBarrayBIIHandler ()
	{
		if (cb_derive_arrayBarrayBII == null)
			cb_derive_arrayBarrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_L) n_Derive_arrayBarrayBII);
		return cb_derive_arrayBarrayBII;
	}

	/// <summary>
	/// Runs when Java calls derive on an object with a managed peer. The Java byte arrays are
	/// copied into new managed arrays, the virtual Derive runs, and its result becomes a new Java
	/// array returned as a local reference.
	/// </summary>
	static IntPtr n_Derive_arrayBarrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_password, IntPtr native_salt, int iterationCount, int dkLen)
	{
		var __this = GetObject<global::Org.Jose4j.Jwe.Kdf.PasswordBasedKeyDerivationFunction2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var password = (byte[]?) JNIEnv.GetArray (native_password, JniHandleOwnership.DoNotTransfer, typeof (byte));
		var salt = (byte[]?) JNIEnv.GetArray (native_salt, JniHandleOwnership.DoNotTransfer, typeof (byte));
		var __ret = JNIEnv.NewArray (__this.Derive (password!, salt!, iterationCount, dkLen));
		// The result is converted first, then both managed arrays are copied back into the Java
		// arrays, so edits a managed override made to password or salt reach the Java caller.
		if (password != null)
			JNIEnv.CopyArray (password, native_password);
		if (salt != null)
			JNIEnv.CopyArray (salt, native_salt);
		return __ret;
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("derive", "([B[BII)[B", "GetDerive_arrayBarrayBIIHandler")]
	public virtual unsafe byte[] Derive (byte[]? password, byte[]? salt, int iterationCount, int dkLen)
	{
		// Both arrays are copied into new Java arrays; Java works on these copies, not on the
		// managed buffers.
		IntPtr native_password = JNIEnv.NewArray (password);
		IntPtr native_salt = JNIEnv.NewArray (salt);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_password);
			__args [1] = new JniArgumentValue (native_salt);
			// The two ints go by value; iterationCount and dkLen are passed on as given, with no
			// range check here.
			__args [2] = new JniArgumentValue (iterationCount);
			__args [3] = new JniArgumentValue (dkLen);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("derive.([B[BII)[B", this, __args);
			// The Java result becomes a new managed byte array, and TransferLocalRef releases the
			// Java reference. The "!" asserts non-null only to the compiler.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
		} finally {
			// Java-side changes are copied back into the caller's arrays before each local
			// reference is deleted. A null argument had no Java copy, so it is skipped.
			if (password != null) {
				JNIEnv.CopyArray (native_password, password);
				JNIEnv.DeleteLocalRef (native_password);
			}
			if (salt != null) {
				JNIEnv.CopyArray (native_salt, salt);
				JNIEnv.DeleteLocalRef (native_salt);
			}
			// Keeps both managed arrays alive until the JNI round trip and the copy-back have
			// finished.
			GC.KeepAlive (password);
			GC.KeepAlive (salt);
		}
	}

	/// <summary>
	/// Caches the delegate for the overload that also takes a provider name.
	/// </summary>
	static Delegate? cb_derive_arrayBarrayBIILjava_lang_String_;
#pragma warning disable 0169
	static Delegate GetDerive_arrayBarrayBIILjava_lang_String_Handler ()
	{
		if (cb_derive_arrayBarrayBIILjava_lang_String_ == null)
			cb_derive_arrayBarrayBIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIIL_L) n_Derive_arrayBarrayBIILjava_lang_String_);
		return cb_derive_arrayBarrayBIILjava_lang_String_;
	}

	static IntPtr n_Derive_arrayBarrayBIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_password, IntPtr native_salt, int iterationCount, int dkLen, IntPtr native_provider)
	{
		var __this = GetObject<global::Org.Jose4j.Jwe.Kdf.PasswordBasedKeyDerivationFunction2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var password = (byte[]?) JNIEnv.GetArray (native_password, JniHandleOwnership.DoNotTransfer, typeof (byte));
		var salt = (byte[]?) JNIEnv.GetArray (native_salt, JniHandleOwnership.DoNotTransfer, typeof (byte));
		// The provider arrives as a Java string and is converted to a managed string; a null
		// reference yields null.
		string? provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer);
		// Same order as the four-argument callback: run Derive, convert the result, then sync
		// password and salt back into the Java arrays.
		var __ret = JNIEnv.NewArray (__this.Derive (password!, salt!, iterationCount, dkLen, provider!));
		if (password != null)
			JNIEnv.CopyArray (password, native_password);
		if (salt != null)
			JNIEnv.CopyArray (salt, native_salt);
		return __ret;
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("derive", "([B[BIILjava/lang/String;)[B", "GetDerive_arrayBarrayBIILjava_lang_String_Handler")]
	public virtual unsafe byte[] Derive (byte[]? password, byte[]? salt, int iterationCount, int dkLen, string? provider)
	{
		IntPtr native_password = JNIEnv.NewArray (password);
		IntPtr native_salt = JNIEnv.NewArray (salt);
		// The provider becomes a third Java local reference beside the two array copies.
		IntPtr native_provider = JNIEnv.NewString (provider);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (native_password);
			__args [1] = new JniArgumentValue (native_salt);
			__args [2] = new JniArgumentValue (iterationCount);
			__args [3] = new JniArgumentValue (dkLen);
			__args [4] = new JniArgumentValue (native_provider);
			// The descriptor adds a String parameter before the byte-array result, which selects
			// the provider overload on the Java side.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("derive.([B[BIILjava/lang/String;)[B", this, __args);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
		} finally {
			if (password != null) {
				JNIEnv.CopyArray (native_password, password);
				JNIEnv.DeleteLocalRef (native_password);
			}
			if (salt != null) {
				JNIEnv.CopyArray (native_salt, salt);
				JNIEnv.DeleteLocalRef (native_salt);
			}
			// Unlike the arrays, the provider reference is deleted without a null check, because
			// no contents need copying back.
			JNIEnv.DeleteLocalRef (native_provider);
			GC.KeepAlive (password);
			GC.KeepAlive (salt);
		}
	}

}
