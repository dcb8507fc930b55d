/*
 * Gives .NET access to the Java class org/jose4j/mac/MacUtil, whose static methods produce or
 * initialise javax.crypto.Mac objects for an algorithm name, an optional provider name and a key.
 * Each call turns its .NET strings into Java strings, passes object arguments by their existing
 * JNI handles, invokes the Java method named by its descriptor in _members, and wraps any returned
 * Mac in a managed peer. The finally blocks release the Java strings this code created and keep
 * the passed-in objects alive until the call returns. The three constants are standard Java HMAC
 * algorithm names for the algorithm arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Mac {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.mac']/class[@name='MacUtil']"
	[global::Android.Runtime.Register ("org/jose4j/mac/MacUtil", DoNotGenerateAcw=true)]
	public class MacUtil : global::Java.Lang.Object {

		/// <summary>
		/// Register maps each constant to its Java field name; the value is the algorithm string
		/// itself, for example "HmacSHA256" for GetMac.
		/// </summary>
		[Register ("HMAC_SHA256")]
		public const string HmacSha256 = "HmacSHA256";

		[Register ("HMAC_SHA384")]
		public const string HmacSha384 = "HmacSHA384";

		[Register ("HMAC_SHA512")]
		public const string HmacSha512 = "HmacSHA512";

		/// <summary>
		/// JNI handle of the Java class, taken from _members.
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
		/// Wraps an existing Java reference, with transfer deciding who owns it.
		/// </summary>
		protected MacUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every static method below resolves its Java member through this table by name and
		/// descriptor.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/jose4j/mac/MacUtil", typeof (MacUtil));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.mac']/class[@name='MacUtil']/constructor[@name='MacUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MacUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the peer exists, so Java construction is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The runtime type lets a subclass get a matching Java peer, and the Java constructor
			// runs only after the handle is attached.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.mac']/class[@name='MacUtil']/method[@name='getInitializedMac' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.security.Key']]"
		[Register ("getInitializedMac", "(Ljava/lang/String;Ljava/security/Key;)Ljavax/crypto/Mac;", "")]
		public static unsafe global::Javax.Crypto.Mac GetInitializedMac (string algorithm, global::Java.Security.IKey key)
		{
			// A new Java string local reference, released in the finally block even if the Java
			// call throws.
			IntPtr native_algorithm = JNIEnv.NewString (algorithm);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_algorithm);
				// key is typed as the IKey interface but must be a Java.Lang.Object to give a
				// handle, otherwise the cast throws InvalidCastException; a null key is sent to
				// Java as a null reference.
				__args [1] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInitializedMac.(Ljava/lang/String;Ljava/security/Key;)Ljavax/crypto/Mac;", __args);
				// Wraps the returned Java Mac in a managed peer that takes ownership of the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Mac> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_algorithm);
				// Keeps the key's wrapper alive until Java has finished using its handle.
				GC.KeepAlive (key);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.mac']/class[@name='MacUtil']/method[@name='getInitializedMac' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.security.Key'] and parameter[3][@type='java.lang.String']]"
		[Register ("getInitializedMac", "(Ljava/lang/String;Ljava/security/Key;Ljava/lang/String;)Ljavax/crypto/Mac;", "")]
		public static unsafe global::Javax.Crypto.Mac GetInitializedMac (string algorithm, global::Java.Security.IKey key, string provider)
		{
			IntPtr native_algorithm = JNIEnv.NewString (algorithm);
			// The provider name becomes a second Java string with its own local reference,
			// released beside the algorithm string.
			IntPtr native_provider = JNIEnv.NewString (provider);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_algorithm);
				__args [1] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				__args [2] = new JniArgumentValue (native_provider);
				// The descriptor lists String, Key, String in the same order as the three slots
				// filled above.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInitializedMac.(Ljava/lang/String;Ljava/security/Key;Ljava/lang/String;)Ljavax/crypto/Mac;", __args);
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Mac> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_algorithm);
				JNIEnv.DeleteLocalRef (native_provider);
				GC.KeepAlive (key);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.mac']/class[@name='MacUtil']/method[@name='getMac' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMac", "(Ljava/lang/String;)Ljavax/crypto/Mac;", "")]
		public static unsafe global::Javax.Crypto.Mac GetMac (string algorithm)
		{
			IntPtr native_algorithm = JNIEnv.NewString (algorithm);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_algorithm);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getMac.(Ljava/lang/String;)Ljavax/crypto/Mac;", __args);
				// Only a string is sent here, so the finally block has just that one reference to
				// release.
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Mac> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_algorithm);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.mac']/class[@name='MacUtil']/method[@name='getMac' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getMac", "(Ljava/lang/String;Ljava/lang/String;)Ljavax/crypto/Mac;", "")]
		public static unsafe global::Javax.Crypto.Mac GetMac (string algorithm, string provider)
		{
			IntPtr native_algorithm = JNIEnv.NewString (algorithm);
			IntPtr native_provider = JNIEnv.NewString (provider);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_algorithm);
				__args [1] = new JniArgumentValue (native_provider);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getMac.(Ljava/lang/String;Ljava/lang/String;)Ljavax/crypto/Mac;", __args);
				// Same wrapping as the other Mac-returning methods; the provider string is passed
				// as given.
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Mac> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_algorithm);
				JNIEnv.DeleteLocalRef (native_provider);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.mac']/class[@name='MacUtil']/method[@name='initMacWithKey' and count(parameter)=2 and parameter[1][@type='javax.crypto.Mac'] and parameter[2][@type='java.security.Key']]"
		[Register ("initMacWithKey", "(Ljavax/crypto/Mac;Ljava/security/Key;)V", "")]
		public static unsafe void InitMacWithKey (global::Javax.Crypto.Mac mac, global::Java.Security.IKey key)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both arguments go by their existing handles with nothing new created, so the
				// finally block only keeps them alive; the call has no return value, so whatever
				// it does happens on the Java side of mac.
				__args [0] = new JniArgumentValue ((mac == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mac).Handle);
				__args [1] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				_members.StaticMethods.InvokeVoidMethod ("initMacWithKey.(Ljavax/crypto/Mac;Ljava/security/Key;)V", __args);
			} finally {
				GC.KeepAlive (mac);
				GC.KeepAlive (key);
			}
		}

	}
}
