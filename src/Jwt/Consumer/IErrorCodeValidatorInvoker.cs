/*
 * Wraps a Java object that implements ErrorCodeValidator so that managed code can call its
 * validate. It also holds the static callback and its handler getter, through which Java can reach
 * a managed implementation. The constructor checks the handle against the interface class, then
 * keeps a global reference to the object's concrete class; ThresholdClass and the method-ID lookup
 * use that reference, and Dispose frees it. The callback delegate and the method ID are created on
 * first use and cached in fields. A null on either side of the call crosses as a zero handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwt.Consumer {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jose4j.jwt.consumer']/interface[@name='ErrorCodeValidator']"
	[global::Android.Runtime.Register ("org/jose4j/jwt/consumer/ErrorCodeValidator", DoNotGenerateAcw=true)]
	internal class IErrorCodeValidatorInvoker : global::Java.Lang.Object, global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator {
		/// <summary>
		/// Invoker that wraps any Java object implementing ErrorCodeValidator when no managed class
		/// is registered for it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwt/consumer/ErrorCodeValidator", typeof (IErrorCodeValidatorInvoker));

		/// <summary>
		/// This is the interface's own class, unlike class_ref, which is the wrapped object's
		/// concrete class. In this file only Validate uses it, to test instances.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor and
		/// is zero again after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hands the work to Java.Lang.Object.GetObject, which chooses between an existing peer and
		/// a new wrapper; transfer says whether the caller's reference is taken over.
		/// </summary>
		public static global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose object does not implement ErrorCodeValidator before the base
		/// constructor takes ownership.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "org.jose4j.jwt.consumer.ErrorCodeValidator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after the delete means a second Dispose finds zero and skips
			// DeleteGlobalRef, so the global reference is never freed twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IErrorCodeValidatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only for the current native
			// frame. It is promoted to a global reference for the instance's lifetime, and the
			// local one is released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_validate_Lorg_jose4j_jwt_consumer_JwtContext_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is made once and cached. The static field also keeps it reachable, so it is
		/// not collected while native code may still call it.
		/// </summary>
		static Delegate GetValidate_Lorg_jose4j_jwt_consumer_JwtContext_Handler ()
		{
			if (cb_validate_Lorg_jose4j_jwt_consumer_JwtContext_ == null)
				cb_validate_Lorg_jose4j_jwt_consumer_JwtContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Validate_Lorg_jose4j_jwt_consumer_JwtContext_);
			return cb_validate_Lorg_jose4j_jwt_consumer_JwtContext_;
		}

		/// <summary>
		/// Java-to-managed entry; the returned Error goes back as a new local reference, and a null
		/// result (the rule holds) as a null reference.
		/// </summary>
		static IntPtr n_Validate_Lorg_jose4j_jwt_consumer_JwtContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles stay owned by Java for this call, hence DoNotTransfer. p0 is null when
			// Java passes a null context.
			global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jose4j.Jwt.Consumer.JwtContext? p0 = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Validate (p0));
		}
#pragma warning restore 0169

		IntPtr id_validate_Lorg_jose4j_jwt_consumer_JwtContext_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/interface[@name='ErrorCodeValidator']/method[@name='validate' and count(parameter)=1 and parameter[1][@type='org.jose4j.jwt.consumer.JwtContext']]"
		public unsafe global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator.Error? Validate (global::Org.Jose4j.Jwt.Consumer.JwtContext? jwtContext)
		{
			// The ID is resolved against class_ref, the concrete class, and cached per wrapper, so
			// each instance pays for the lookup only on its first call.
			if (id_validate_Lorg_jose4j_jwt_consumer_JwtContext_ == IntPtr.Zero)
				id_validate_Lorg_jose4j_jwt_consumer_JwtContext_ = JNIEnv.GetMethodID (class_ref, "validate", "(Lorg/jose4j/jwt/consumer/JwtContext;)Lorg/jose4j/jwt/consumer/ErrorCodeValidator$Error;");
			JValue* __args = stackalloc JValue [1];
			// A null context goes across as a zero handle, which Java receives as null.
			__args [0] = new JValue (jwtContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) jwtContext).Handle);
			// CallObjectMethod returns a new local reference, and TransferLocalRef gives it to the
			// resulting wrapper to release. A Java null result comes back as null.
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator.Error> (JNIEnv.CallObjectMethod (Handle, id_validate_Lorg_jose4j_jwt_consumer_JwtContext_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
