/*
 * Exposes the Java issuer validator org.jose4j.jwt.consumer.IssValidator to managed code as an
 * IErrorCodeValidator. It has two constructors: one takes a requirement flag followed by any
 * number of accepted issuers, and the other takes a single issuer followed by the flag. Validate
 * forwards a JwtContext to the Java validate method through virtual dispatch and wraps the
 * returned Error object, which is null when Java returns null. A native callback lets Java reach
 * the managed Validate, so a managed subclass can override it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwt.Consumer {
	/// <summary>
	/// <para>Simple validator that asserts that the token has an expected issuer (iss) claim value. </para>
	/// </summary>
	/// <java-name>
	/// org/jose4j/jwt/consumer/IssValidator
	/// </java-name>
	[global::Android.Runtime.Register ("org/jose4j/jwt/consumer/IssValidator", DoNotGenerateAcw=true)]
	public class IssValidator : global::Java.Lang.Object, global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator {
		/// <summary>
		/// Lookup table for the constructors and validate, keyed by this class's JNI name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwt/consumer/IssValidator", typeof (IssValidator));

		/// <summary>
		/// Hides any inherited class_ref so that references through this type get the IssValidator
		/// class handle.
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
		/// Wraps an existing Java IssValidator; transfer states whether this wrapper owns the
		/// reference.
		/// </summary>
		protected IssValidator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		static Delegate? cb_validate_Lorg_jose4j_jwt_consumer_JwtContext_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the Java-to-managed validate path once, then returns the cached
		/// instance.
		/// </summary>
		static Delegate GetValidate_Lorg_jose4j_jwt_consumer_JwtContext_Handler ()
		{
			if (cb_validate_Lorg_jose4j_jwt_consumer_JwtContext_ == null)
				cb_validate_Lorg_jose4j_jwt_consumer_JwtContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Validate_Lorg_jose4j_jwt_consumer_JwtContext_);
			return cb_validate_Lorg_jose4j_jwt_consumer_JwtContext_;
		}

		static IntPtr n_Validate_Lorg_jose4j_jwt_consumer_JwtContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jwtContext)
		{
			global::Org.Jose4j.Jwt.Consumer.IssValidator __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.IssValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jose4j.Jwt.Consumer.JwtContext? jwtContext = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtContext> (native_jwtContext, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is turned into a new local Java reference; a null Error goes back
			// to Java as null.
			return JNIEnv.ToLocalJniHandle (__this.Validate (jwtContext));
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='IssValidator']/constructor[@name='IssValidator' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String...']]"
		[Register (".ctor", "(Z[Ljava/lang/String;)V", "")]
		public unsafe IssValidator (bool requireIssuer, params string?[]? expectedIssuers) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound, so construction returns
			// without making another.
			if (Handle != IntPtr.Zero) // See https://bugzilla.xamarin.com/show_bug.cgi?id=56206.
				return;

			// Copies the managed strings into a new local Java String[] that the constructor
			// receives.
			IntPtr native_expectedIssuers = JNIEnv.NewArray (expectedIssuers);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (requireIssuer);
				__args [1] = new JniArgumentValue (native_expectedIssuers);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Z[Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Z[Ljava/lang/String;)V", this, __args);
			} finally {
				if (expectedIssuers != null) {
					// After the call, the Java array's contents are copied back into the managed
					// array, and the local array reference is then released. This happens only
					// when a managed array was given.
					JNIEnv.CopyArray (native_expectedIssuers, expectedIssuers);
					JNIEnv.DeleteLocalRef (native_expectedIssuers);
				}

				// Keeps the managed array reachable until after the copy-back.
				global::System.GC.KeepAlive (expectedIssuers);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='IssValidator']/constructor[@name='IssValidator' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Z)V", "")]
		public unsafe IssValidator (string? expectedIssuer, bool requireIssuer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) // See https://bugzilla.xamarin.com/show_bug.cgi?id=56206.
				return;

			// The Java string made here is a local reference, deleted in the finally block once
			// the constructor has run.
			IntPtr native_expectedIssuer = JNIEnv.NewString (expectedIssuer);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_expectedIssuer);
				__args [1] = new JniArgumentValue (requireIssuer);
				// Signature order is string then boolean, matching the argument slots filled just
				// above.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_expectedIssuer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='IssValidator']/method[@name='validate' and count(parameter)=1 and parameter[1][@type='org.jose4j.jwt.consumer.JwtContext']]"
		[Register ("validate", "(Lorg/jose4j/jwt/consumer/JwtContext;)Lorg/jose4j/jwt/consumer/ErrorCodeValidator$Error;", "GetValidate_Lorg_jose4j_jwt_consumer_JwtContext_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator.Error? Validate (global::Org.Jose4j.Jwt.Consumer.JwtContext? jwtContext)
		{
			// The try/finally is there only so the context wrapper stays alive until the Java call
			// returns.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (jwtContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) jwtContext).Handle);
				// Virtual dispatch, so a Java subclass's validate runs if the object is one.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("validate.(Lorg/jose4j/jwt/consumer/JwtContext;)Lorg/jose4j/jwt/consumer/ErrorCodeValidator$Error;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper; a null
				// result stays null.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator.Error> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (jwtContext);
			}
		}
	}
}
