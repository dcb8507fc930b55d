/*
 * Binds the Java class that checks a JWT's JOSE "typ" header to managed code through JNI, so calls
 * on this object run in the Java runtime. The two-argument constructor builds the Java peer from
 * the require flag and the expected type string, and Validate forwards a JwtContext to the Java
 * validate method and wraps whatever error object it returns. When Java calls validate on a peer,
 * the registered handler routes the call through a cached delegate back into the managed Validate.
 * All members reach the Java class and its methods through one shared static peer-members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwt.Consumer
{
	/// <summary>
	/// <para>An implementation of ErrorCodeValidator that can be configured to allow for 
	/// JOSE "typ" header validation.</para>
	/// </summary>
	/// <remarks><para>An implementation of ErrorCodeValidator that can be configured to allow for 
	/// JOSE "typ" header validation.</para>
	/// <para><a href="http://tools.ietf.org/html/rfc7515#section-4.1.9">http://tools.ietf.org/html/rfc7515#section-4.1.9</a></para>
	/// </remarks>
	[global::Android.Runtime.Register("org/jose4j/jwt/consumer/TypeValidator", DoNotGenerateAcw=true)]
	public class TypeValidator : global::Java.Lang.Object, global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator {
		/// <summary>
		/// Resolved once per type and shared by every instance, keyed by the Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwt/consumer/TypeValidator", typeof (TypeValidator));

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

		protected TypeValidator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='TypeValidator']/constructor[@name='TypeValidator' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ZLjava/lang/String;)V", "")]
		public unsafe TypeValidator (bool requireType, string? expectedType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer already exists for this object, so a
			// second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference owned here, so the finally block frees it
			// whether creation succeeds or throws.
			IntPtr native_expectedType = JNIEnv.NewString (expectedType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (requireType);
				__args [1] = new JniArgumentValue (native_expectedType);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ZLjava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZLjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_expectedType);
			}
		}

		/// <summary>
		/// Built lazily on the first request and then reused for every later callback.
		/// </summary>
		static Delegate? cb_validate_Lorg_jose4j_jwt_consumer_JwtContext_;
#pragma warning disable 0169
		static Delegate GetValidate_Lorg_jose4j_jwt_consumer_JwtContext_Handler ()
		{
			if (cb_validate_Lorg_jose4j_jwt_consumer_JwtContext_ is null)
				cb_validate_Lorg_jose4j_jwt_consumer_JwtContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Validate_Lorg_jose4j_jwt_consumer_JwtContext_);
			return cb_validate_Lorg_jose4j_jwt_consumer_JwtContext_;
		}

		/// <summary>
		/// Entry point for calls coming from Java: both handles are borrowed, so neither wrapper
		/// takes ownership of them.
		/// </summary>
		static IntPtr n_Validate_Lorg_jose4j_jwt_consumer_JwtContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jwtContext)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.TypeValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var jwtContext = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtContext> (native_jwtContext, JniHandleOwnership.DoNotTransfer);
			// The managed result is handed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Validate (jwtContext));
		}
#pragma warning restore 0169

		[Register ("validate", "(Lorg/jose4j/jwt/consumer/JwtContext;)Lorg/jose4j/jwt/consumer/ErrorCodeValidator$Error;", "GetValidate_Lorg_jose4j_jwt_consumer_JwtContext_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator.Error? Validate (global::Org.Jose4j.Jwt.Consumer.JwtContext? jwtContext)
		{
			const string __id = "validate.(Lorg/jose4j/jwt/consumer/JwtContext;)Lorg/jose4j/jwt/consumer/ErrorCodeValidator$Error;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a zero handle.
				__args [0] = new JniArgumentValue (jwtContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) jwtContext).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes ownership of the returned local reference; a zero handle yields null,
				// meaning no error.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator.Error> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed context alive until the Java call has finished using its
				// handle.
				GC.KeepAlive (jwtContext);
			}
		}
	}
}
