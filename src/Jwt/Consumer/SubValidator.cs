/*
 * Exposes the Java class org.jose4j.jwt.consumer.SubValidator to .NET code through JNI, so managed
 * callers can create it and run its validate method against a JwtContext. Each public constructor
 * creates the Java object and attaches its handle to this managed wrapper. The static _members
 * table holds the Java class and method lookups that every member uses. Outgoing calls go through
 * Validate, which invokes the Java method virtually. Calls arriving from Java enter through
 * n_Validate_..., which finds the managed wrapper and calls the virtual Validate, so a managed
 * override is the one that runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwt.Consumer;

[Register("org/jose4j/jwt/consumer/SubValidator", DoNotGenerateAcw = true)]
public class SubValidator : Java.Lang.Object, IErrorCodeValidator
{
	/// <summary>
	/// Cached delegate for Java-to-managed calls of validate, null until the handler getter first
	/// runs.
	/// </summary>
	static Delegate? cb_validate_Lorg_jose4j_jwt_consumer_JwtContext_;
#pragma warning disable 0169
	/// <summary>
	/// The Register attribute on Validate names this getter. It wraps n_Validate_... in a
	/// native-callable delegate on first use and returns the cached instance after that.
	/// </summary>
	static Delegate GetValidate_Lorg_jose4j_jwt_consumer_JwtContext_Handler()
	{
		if (cb_validate_Lorg_jose4j_jwt_consumer_JwtContext_ == null)
			cb_validate_Lorg_jose4j_jwt_consumer_JwtContext_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_Validate_Lorg_jose4j_jwt_consumer_JwtContext_);
		return cb_validate_Lorg_jose4j_jwt_consumer_JwtContext_;
	}

	/// <summary>
	/// Turns the receiver and argument handles into managed objects, calls Validate and returns its
	/// result to Java as a local JNI reference.
	/// </summary>
	static IntPtr n_Validate_Lorg_jose4j_jwt_consumer_JwtContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jwtContext)
	{
		// DoNotTransfer is used because the incoming handles belong to the caller's JNI frame, so
		// these wrappers must not delete them.
		var __this = Java.Lang.Object.GetObject<Org.Jose4j.Jwt.Consumer.SubValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var jwtContext = Java.Lang.Object.GetObject<Org.Jose4j.Jwt.Consumer.JwtContext> (native_jwtContext, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Validate (jwtContext));
	}
#pragma warning restore 0169

	/// <summary>
	/// JNI class handle for SubValidator, read from the shared _members table.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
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

	/// <summary>
	/// Wraps an existing Java object. The transfer argument says whether this wrapper takes over
	/// the given reference.
	/// </summary>
	protected SubValidator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='SubValidator']/constructor[@name='SubValidator' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register (".ctor", "(Z)V", "")]
	public unsafe SubValidator (bool requireSubject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a Java object is already attached, construction stops here so that a second Java
		// object is not created.
		if (Handle != IntPtr.Zero)
			return;

		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (requireSubject);
		// Creates the Java object through its boolean constructor and hands the returned local
		// reference to SetHandle, then finishes construction. These three steps must stay in this
		// order.
		var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='SubValidator']/constructor[@name='SubValidator' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register (".ctor", "(Ljava/lang/String;)V", "")]
	public unsafe SubValidator (string? expectedSubject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		// The string is converted to a Java string held as a local reference.
		IntPtr native_expectedSubject = JNIEnv.NewString (expectedSubject);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_expectedSubject);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
		} finally {
			// Runs in finally, so the local string reference is freed even when construction
			// throws.
			JNIEnv.DeleteLocalRef (native_expectedSubject);
		}
	}
	/// <summary>
	/// Shared by every member of the class. It binds the JNI class name to this managed type.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwt/consumer/SubValidator", typeof (SubValidator));

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='SubValidator']/method[@name='validate' and count(parameter)=1 and parameter[1][@type='org.jose4j.jwt.consumer.JwtContext']]"
	[Register ("validate", "(Lorg/jose4j/jwt/consumer/JwtContext;)Lorg/jose4j/jwt/consumer/ErrorCodeValidator$Error;", "GetValidate_Lorg_jose4j_jwt_consumer_JwtContext_Handler")]
	public virtual unsafe global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator.Error? Validate (global::Org.Jose4j.Jwt.Consumer.JwtContext? jwtContext)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null jwtContext is passed to Java as a null reference.
			__args [0] = new JniArgumentValue ((jwtContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jwtContext).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("validate.(Lorg/jose4j/jwt/consumer/JwtContext;)Lorg/jose4j/jwt/consumer/ErrorCodeValidator$Error;", this, __args);
			// Wraps the returned Error and takes ownership of its local reference.
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator.Error> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps jwtContext reachable until the Java call has returned, so its handle cannot be
			// released by collection in the middle of the call.
			GC.KeepAlive (jwtContext);
		}
	}

}
