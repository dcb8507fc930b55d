/*
 * Exposes the Java exception class org.jose4j.jwt.consumer.InvalidJwtException to managed code.
 * Managed getters and HasErrorCode make virtual Java calls through the shared _members table,
 * keyed by "name.signature" strings. The Register attributes name handler getters that build
 * delegates for the n_* callbacks. Through these, Java calls reach the managed virtual members, so
 * an override in a managed subclass answers Java callers. Both public constructors follow the same
 * order: marshal arguments, start instance creation, bind the handle, finish creation, then free
 * local references and keep the managed arguments alive.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwt.Consumer {
	/// <summary>
	/// <para>A <c>java.lang.Exception</c> that indicates something is not right with a JWT. The code failed assertion of <c>org.jose4j.jwt.consumer.Validator</c> or assumptions made about what should be found in the JWT.   </para>
	/// </summary>
	/// <java-name>
	/// org/jose4j/jwt/consumer/InvalidJwtException
	/// </java-name>
	[global::Android.Runtime.Register ("org/jose4j/jwt/consumer/InvalidJwtException", DoNotGenerateAcw=true)]
	public class InvalidJwtException : global::Java.Lang.Exception {
		/// <summary>
		/// Single lookup table for this class; every instance call below resolves its Java method
		/// through it by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwt/consumer/InvalidJwtException", typeof (InvalidJwtException));

		internal static IntPtr class_ref {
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
		/// Wraps an existing Java exception; transfer states whether this wrapper takes over the
		/// given reference.
		/// </summary>
		protected InvalidJwtException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		static Delegate cb_getErrorDetails;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate that Java invokes for getErrorDetails.
		/// </summary>
		static Delegate GetGetErrorDetailsHandler ()
		{
			if (cb_getErrorDetails == null)
				cb_getErrorDetails = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorDetails);
			return cb_getErrorDetails;
		}

		static IntPtr n_GetErrorDetails (IntPtr jnienv, IntPtr native__this)
		{
			InvalidJwtException __this = global::Java.Lang.Object.GetObject<InvalidJwtException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual ErrorDetails property, so a managed override supplies the
			// list. The list is converted into a new local Java list handle for the Java caller.
			return global::Android.Runtime.JavaList<Org.Jose4j.Jwt.Consumer.IErrorCodeValidator.Error>.ToLocalJniHandle (__this.ErrorDetails);
		}
#pragma warning restore 0169

		static Delegate cb_hasExpired;
#pragma warning disable 0169
		static Delegate GetHasExpiredHandler ()
		{
			if (cb_hasExpired == null)
				cb_hasExpired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasExpired);
			return cb_hasExpired;
		}

		static bool n_HasExpired (IntPtr jnienv, IntPtr native__this)
		{
			InvalidJwtException __this = global::Java.Lang.Object.GetObject<InvalidJwtException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The bool crosses JNI as-is; no handle conversion is needed.
			return __this.HasExpired;
		}
#pragma warning restore 0169

		static Delegate cb_getJwtContext;
#pragma warning disable 0169
		static Delegate GetGetJwtContextHandler ()
		{
			if (cb_getJwtContext == null)
				cb_getJwtContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJwtContext);
			return cb_getJwtContext;
		}

		static IntPtr n_GetJwtContext (IntPtr jnienv, IntPtr native__this)
		{
			InvalidJwtException __this = global::Java.Lang.Object.GetObject<InvalidJwtException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a fresh local reference to the context's Java object for
			// the Java caller to own.
			return JNIEnv.ToLocalJniHandle (__this.JwtContext);
		}
#pragma warning restore 0169

		static Delegate cb_hasErrorCode_I;
#pragma warning disable 0169
		static Delegate GetHasErrorCode_IHandler ()
		{
			if (cb_hasErrorCode_I == null)
				cb_hasErrorCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_HasErrorCode_I);
			return cb_hasErrorCode_I;
		}

		static bool n_HasErrorCode_I (IntPtr jnienv, IntPtr native__this, int code)
		{
			InvalidJwtException __this = global::Java.Lang.Object.GetObject<InvalidJwtException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int code is passed through unchanged to the managed virtual method.
			return __this.HasErrorCode (code);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='InvalidJwtException']/method[@name='getErrorDetails' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<Org.Jose4j.Jwt.Consumer.IErrorCodeValidator.Error> ErrorDetails {
			[Register ("getErrorDetails", "()Ljava/util/List;", "GetGetErrorDetailsHandler")]
			get {
				// Virtual dispatch on the Java side, so an override in a Java subclass of the
				// exception is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getErrorDetails.()Ljava/util/List;", this, null);
				// Wraps the returned java.util.List as a managed IList; TransferLocalRef makes the
				// wrapper take over the local reference.
				return global::Android.Runtime.JavaList<Org.Jose4j.Jwt.Consumer.IErrorCodeValidator.Error>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='InvalidJwtException']/method[@name='hasExpired' and count(parameter)=0]"
		public virtual unsafe bool HasExpired {
			[Register ("hasExpired", "()Z", "GetHasExpiredHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasExpired.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='InvalidJwtException']/method[@name='getJwtContext' and count(parameter)=0]"
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtContext? JwtContext {
			[Register ("getJwtContext", "()Lorg/jose4j/jwt/consumer/JwtContext;", "GetGetJwtContextHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getJwtContext.()Lorg/jose4j/jwt/consumer/JwtContext;", this, null);
				// A null Java result comes back as a null managed JwtContext.
				return global::Java.Lang.Object.GetObject<Org.Jose4j.Jwt.Consumer.JwtContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='InvalidJwtException']/constructor[@name='InvalidJwtException' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;org.jose4j.jwt.consumer.ErrorCodeValidator.Error&gt;'] and parameter[3][@type='org.jose4j.jwt.consumer.JwtContext']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/List;Lorg/jose4j/jwt/consumer/JwtContext;)V", "")]
		public unsafe InvalidJwtException (string? message, global::System.Collections.Generic.IList<Org.Jose4j.Jwt.Consumer.IErrorCodeValidator.Error>? details, global::Org.Jose4j.Jwt.Consumer.JwtContext? jwtContext) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this instance, so creating
			// another one is skipped.
			if (Handle != IntPtr.Zero) // See https://bugzilla.xamarin.com/show_bug.cgi?id=56206.
				return;

			IntPtr native_message = JNIEnv.NewString (message);
			// Copies the managed list into a new local Java list reference, which the finally
			// block deletes after the call.
			IntPtr native_details = global::Android.Runtime.JavaList<Org.Jose4j.Jwt.Consumer.IErrorCodeValidator.Error>.ToLocalJniHandle (details);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_details);
				__args [2] = new JniArgumentValue (jwtContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) jwtContext).Handle);
				// Passing GetType() lets a managed subclass be created with its own Java peer
				// class instead of this exact class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;Lorg/jose4j/jwt/consumer/JwtContext;)V", GetType (), __args);
				// The handle is bound before FinishCreateInstance so that the second step acts on
				// this managed instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;Lorg/jose4j/jwt/consumer/JwtContext;)V", this, __args);
			} finally {
				// Local references are freed whether creation succeeded or threw.
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_details);
				// Keeps the managed argument wrappers reachable until the Java constructor has
				// returned, so their handles stay valid during the call.
				global::System.GC.KeepAlive (details);
				global::System.GC.KeepAlive (jwtContext);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='InvalidJwtException']/constructor[@name='InvalidJwtException' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.jose4j.jwt.consumer.ErrorCodeValidator.Error'] and parameter[3][@type='java.lang.Throwable'] and parameter[4][@type='org.jose4j.jwt.consumer.JwtContext']]"
		[Register (".ctor", "(Ljava/lang/String;Lorg/jose4j/jwt/consumer/ErrorCodeValidator$Error;Ljava/lang/Throwable;Lorg/jose4j/jwt/consumer/JwtContext;)V", "")]
		public unsafe InvalidJwtException (string? message, global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator.Error? detail, global::Java.Lang.Throwable? cause, global::Org.Jose4j.Jwt.Consumer.JwtContext? jwtContext) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) // See https://bugzilla.xamarin.com/show_bug.cgi?id=56206.
				return;

			IntPtr native_message = JNIEnv.NewString (message);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_message);
				// A null detail becomes a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) detail)?.Handle ?? IntPtr.Zero);
				__args [2] = new JniArgumentValue (cause == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) cause).Handle);
				__args [3] = new JniArgumentValue (jwtContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) jwtContext).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lorg/jose4j/jwt/consumer/ErrorCodeValidator$Error;Ljava/lang/Throwable;Lorg/jose4j/jwt/consumer/JwtContext;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lorg/jose4j/jwt/consumer/ErrorCodeValidator$Error;Ljava/lang/Throwable;Lorg/jose4j/jwt/consumer/JwtContext;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				global::System.GC.KeepAlive (detail);
				global::System.GC.KeepAlive (cause);
				global::System.GC.KeepAlive (jwtContext);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='InvalidJwtException']/method[@name='hasErrorCode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("hasErrorCode", "(I)Z", "GetHasErrorCode_IHandler")]
		public virtual unsafe bool HasErrorCode (int code)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (code);
			// The answer comes from a virtual Java call, so a Java subclass's hasErrorCode decides
			// the result.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasErrorCode.(I)Z", this, __args);
		}
	}
}
