/*
 * Binds the Java ErrorCodeValidator interface and its nested Error class, so C# can call validate
 * and read an Error's code and message, and Java can call back into C# overrides. Each Java member
 * appears twice. A public wrapper calls into Java by a "name.signature" id through the shared
 * _members cache. A static n_ method is what Java reaches, through a delegate built by the
 * Get...Handler method named in the member's Register attribute. An Error either wraps a Java
 * object that already exists or creates a new one through its two-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwt.Consumer {
	/// <summary>
	/// Checks one claim rule on a parsed token and, when it fails, says why with an Error that
	/// carries a numeric code as well as the message. A null result means the rule holds.
	/// </summary>
	[global::Android.Runtime.Register ("org/jose4j/jwt/consumer/ErrorCodeValidator", "", "Org.Jose4j.Jwt.Consumer.IErrorCodeValidatorInvoker")]
	public interface IErrorCodeValidator : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/interface[@name='ErrorCodeValidator']/method[@name='validate' and count(parameter)=1 and parameter[1][@type='org.jose4j.jwt.consumer.JwtContext']]"
		[Register ("validate", "(Lorg/jose4j/jwt/consumer/JwtContext;)Lorg/jose4j/jwt/consumer/ErrorCodeValidator$Error;", "GetValidate_Lorg_jose4j_jwt_consumer_JwtContext_Handler:Org.Jose4j.Jwt.Consumer.IErrorCodeValidatorInvoker, JOSE4j")]
		unsafe global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator.Error? Validate (global::Org.Jose4j.Jwt.Consumer.JwtContext? jwtContext);

		/// <summary>
		/// Binding for the nested Java class ErrorCodeValidator$Error: one failed rule, as
		/// InvalidJwtException.ErrorDetails lists them; HasErrorCode there looks at ErrorCode.
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='ErrorCodeValidator.Error']"
		[global::Android.Runtime.Register ("org/jose4j/jwt/consumer/ErrorCodeValidator$Error", DoNotGenerateAcw=true)]
		public class Error : global::Java.Lang.Object {
			/// <summary>
			/// Member cache for the Java class ErrorCodeValidator$Error. Every id passed to it
			/// below is the Java method name plus its JNI signature, e.g. "getErrorCode.()I" for a
			/// method that takes nothing and returns int.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwt/consumer/ErrorCodeValidator$Error", typeof (Error));

			/// <summary>
			/// Handle of the Java class, resolved through the member cache; new hides the inherited
			/// member of the same name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base class this type's member cache, so inherited calls resolve against
			/// ErrorCodeValidator$Error.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType record the Java class and managed type this binding
			/// was generated for.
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
			/// Used by the runtime to wrap a Java object that already exists; transfer says whether
			/// this wrapper takes over the given reference or leaves it to the caller.
			/// </summary>
			protected Error (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='ErrorCodeValidator.Error']/constructor[@name='ErrorCodeValidator.Error' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
			[Register (".ctor", "(ILjava/lang/String;)V", "")]
			public unsafe Error (int errorCode, string? errorMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(ILjava/lang/String;)V";

				// A handle that is already set means a Java object exists for this peer, as when
				// Java itself created it, so a second one must not be made.
				if (Handle != IntPtr.Zero)
					return;

				// The message becomes a Java string local reference, which the finally block frees
				// whether or not construction succeeds.
				IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
				try {
					// Arguments go in signature order: the int code first, then the string
					// reference.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (errorCode);
					__args [1] = new JniArgumentValue (native_errorMessage);
					// Passing GetType() rather than a fixed type lets creation follow the actual
					// managed type, which can be a subclass.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// The peer takes over the new local reference (TransferLocalRef) before
					// FinishCreateInstance completes construction against this object.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_errorMessage);
				}
			}

			/// <summary>
			/// Delegate for Java-to-managed calls of getErrorCode, built on the first request and
			/// reused afterwards.
			/// </summary>
			static Delegate? cb_getErrorCode;
#pragma warning disable 0169
			/// <summary>
			/// Reached only by name, from the Register attribute on ErrorCode, when Java needs
			/// native methods for a managed subclass; that is why the unused-member warning is
			/// turned off around it.
			/// </summary>
			static Delegate GetGetErrorCodeHandler ()
			{
				if (cb_getErrorCode == null)
					cb_getErrorCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetErrorCode);
				return cb_getErrorCode;
			}

			/// <summary>
			/// Java calls this with its own reference; DoNotTransfer leaves that reference to the
			/// JNI frame, and the ! asserts that a peer is found. Reading ErrorCode lets a C#
			/// override supply the answer.
			/// </summary>
			static int n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator.Error __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator.Error> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.ErrorCode;
			}
#pragma warning restore 0169

			public virtual unsafe int ErrorCode {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='ErrorCodeValidator.Error']/method[@name='getErrorCode' and count(parameter)=0]"
				[Register ("getErrorCode", "()I", "GetGetErrorCodeHandler")]
				get {
					const string __id = "getErrorCode.()I";
					// Reads the code from the Java object through the cached method id.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				}
			}

			static Delegate? cb_getErrorMessage;
#pragma warning disable 0169
			static Delegate GetGetErrorMessageHandler ()
			{
				if (cb_getErrorMessage == null)
					cb_getErrorMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorMessage);
				return cb_getErrorMessage;
			}

			/// <summary>
			/// Entry for Java calls of getErrorMessage on a managed-subclass object.
			/// </summary>
			static IntPtr n_GetErrorMessage (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator.Error __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator.Error> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The managed string goes back to Java as a new local reference, which becomes the
				// Java caller's return value.
				return JNIEnv.NewString (__this.ErrorMessage);
			}
#pragma warning restore 0169

			public virtual unsafe string? ErrorMessage {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='ErrorCodeValidator.Error']/method[@name='getErrorMessage' and count(parameter)=0]"
				[Register ("getErrorMessage", "()Ljava/lang/String;", "GetGetErrorMessageHandler")]
				get {
					const string __id = "getErrorMessage.()Ljava/lang/String;";
					// The call yields a local reference. GetString turns it into a .NET string
					// and, with TransferLocalRef, releases that reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
