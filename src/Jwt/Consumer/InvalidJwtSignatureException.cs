/*
 * Exposes the Java class org.jose4j.jwt.consumer.InvalidJwtSignatureException, a subclass of
 * InvalidJwtException, to managed code. It has its own peer-members table, so its constructor
 * resolves against this class. The inherited members such as ErrorDetails and HasExpired still
 * come from the base wrapper. Creation follows the same start, bind, finish order as the base
 * class constructors.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwt.Consumer {
	/// <summary>
	/// <para>Indicates that the signature validation failed for the JWT. </para>
	/// </summary>
	/// <java-name>
	/// org/jose4j/jwt/consumer/InvalidJwtSignatureException
	/// </java-name>
	[global::Android.Runtime.Register ("org/jose4j/jwt/consumer/InvalidJwtSignatureException", DoNotGenerateAcw=true)]
	public class InvalidJwtSignatureException : global::Org.Jose4j.Jwt.Consumer.InvalidJwtException {
		/// <summary>
		/// Separate lookup table so the constructor signature is resolved on the
		/// signature-exception class, not on its base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwt/consumer/InvalidJwtSignatureException", typeof (InvalidJwtSignatureException));

		/// <summary>
		/// Hides the base class's class_ref so that code referring to this type gets this class's
		/// handle.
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
		/// Wraps an existing Java object; the reference and ownership flag pass straight to the
		/// base wrapper.
		/// </summary>
		protected InvalidJwtSignatureException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='InvalidJwtSignatureException']/constructor[@name='InvalidJwtSignatureException' and count(parameter)=2 and parameter[1][@type='org.jose4j.jws.JsonWebSignature'] and parameter[2][@type='org.jose4j.jwt.consumer.JwtContext']]"
		[Register (".ctor", "(Lorg/jose4j/jws/JsonWebSignature;Lorg/jose4j/jwt/consumer/JwtContext;)V", "")]
		public unsafe InvalidJwtSignatureException (global::Org.Jose4j.Jws.JsonWebSignature? jws, global::Org.Jose4j.Jwt.Consumer.JwtContext? jwtContext) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) // See https://bugzilla.xamarin.com/show_bug.cgi?id=56206.
				return;

			// No local references are created here, so the finally block only keeps the two
			// managed arguments alive.
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Null arguments become zero handles, which Java receives as null.
				__args [0] = new JniArgumentValue (jws == null ? IntPtr.Zero : ((global::Java.Lang.Object) jws).Handle);
				__args [1] = new JniArgumentValue (jwtContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) jwtContext).Handle);
				// GetType() lets a managed subclass get its own Java peer class; SetHandle then
				// binds the new object before FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/jose4j/jws/JsonWebSignature;Lorg/jose4j/jwt/consumer/JwtContext;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/jose4j/jws/JsonWebSignature;Lorg/jose4j/jwt/consumer/JwtContext;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (jws);
				global::System.GC.KeepAlive (jwtContext);
			}
		}
	}
}
