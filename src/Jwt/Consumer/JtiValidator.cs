/*
 * Exposes the Java jti validator org.jose4j.jwt.consumer.JtiValidator to managed code as an
 * IErrorCodeValidator. The single constructor passes a requirement flag to Java. Validate forwards
 * a JwtContext to Java's validate and wraps whatever Error object comes back, or returns null. A
 * cached native callback delegate lets Java calls reach the managed Validate, so a managed
 * subclass can override it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwt.Consumer {
	/// <summary>
	/// <para>Simple validator that checks the token's unique identifier (jti) claim, optionally requiring it to be present. </para>
	/// </summary>
	/// <java-name>
	/// org/jose4j/jwt/consumer/JtiValidator
	/// </java-name>
	[global::Android.Runtime.Register ("org/jose4j/jwt/consumer/JtiValidator", DoNotGenerateAcw=true)]
	public class JtiValidator : global::Java.Lang.Object, global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator {
		/// <summary>
		/// Lookup table through which the constructor and validate are resolved by JNI name and
		/// signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwt/consumer/JtiValidator", typeof (JtiValidator));

		/// <summary>
		/// Hides any inherited class_ref so that references through this type get the JtiValidator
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
		/// Wraps an existing Java JtiValidator; transfer states whether this wrapper owns the
		/// reference.
		/// </summary>
		protected JtiValidator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		static Delegate cb_validate_Lorg_jose4j_jwt_consumer_JwtContext_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the Java-facing validate delegate on first request and reuses it afterwards; the
		/// null check takes no lock.
		/// </summary>
		static Delegate GetValidate_Lorg_jose4j_jwt_consumer_JwtContext_Handler ()
		{
			if (cb_validate_Lorg_jose4j_jwt_consumer_JwtContext_ == null)
				cb_validate_Lorg_jose4j_jwt_consumer_JwtContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Validate_Lorg_jose4j_jwt_consumer_JwtContext_);
			return cb_validate_Lorg_jose4j_jwt_consumer_JwtContext_;
		}

		static IntPtr n_Validate_Lorg_jose4j_jwt_consumer_JwtContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jwtContext)
		{
			// Resolves the managed peer without taking ownership of the handles Java passed in.
			global::Org.Jose4j.Jwt.Consumer.JtiValidator __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JtiValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jose4j.Jwt.Consumer.JwtContext? jwtContext = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtContext> (native_jwtContext, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual Validate, so a managed override decides the result, then returns
			// it to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Validate (jwtContext));
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JtiValidator']/constructor[@name='JtiValidator' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public unsafe JtiValidator (bool requireJti) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this instance, so no second
			// one is created.
			if (Handle != IntPtr.Zero) // See https://bugzilla.xamarin.com/show_bug.cgi?id=56206.
				return;

			// Only a bool is passed, so there are no local references to free and no wrappers to
			// keep alive, and there is no try/finally.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (requireJti);
			// GetType() lets a managed subclass get its own Java peer class; the handle is bound
			// before FinishCreateInstance acts on this instance.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JtiValidator']/method[@name='validate' and count(parameter)=1 and parameter[1][@type='org.jose4j.jwt.consumer.JwtContext']]"
		[Register ("validate", "(Lorg/jose4j/jwt/consumer/JwtContext;)Lorg/jose4j/jwt/consumer/ErrorCodeValidator$Error;", "GetValidate_Lorg_jose4j_jwt_consumer_JwtContext_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator.Error? Validate (global::Org.Jose4j.Jwt.Consumer.JwtContext? jwtContext)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (jwtContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) jwtContext).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("validate.(Lorg/jose4j/jwt/consumer/JwtContext;)Lorg/jose4j/jwt/consumer/ErrorCodeValidator$Error;", this, __args);
				// The returned local reference is handed to the Error wrapper; a null Java result
				// yields null.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator.Error> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper reachable until the Java call has returned, so its
				// handle stays valid.
				global::System.GC.KeepAlive (jwtContext);
			}
		}
	}
}
