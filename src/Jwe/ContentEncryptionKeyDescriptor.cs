/*
 * Wraps the Java ContentEncryptionKeyDescriptor so managed code can build one and read its two
 * values back. The public constructor makes the Java object by passing the int and a temporary
 * Java string to the Java constructor. The getters call the Java getters through _members, using a
 * name-and-signature key. A managed subclass that overrides a getter is reached from Java through
 * the n_ callback, whose handler is named in the getter's Register attribute; the callback reads
 * the override and converts the result for Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwe {

	/// <summary>
	/// What a content encryption algorithm asks of its key: the length in bytes and the Java key
	/// algorithm name. Key management reads it to make or unwrap a CEK of that shape, e.g. 32 and
	/// "AES" for A128CBC-HS256.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='ContentEncryptionKeyDescriptor']"
	[global::Android.Runtime.Register ("org/jose4j/jwe/ContentEncryptionKeyDescriptor", DoNotGenerateAcw=true)]
	public class ContentEncryptionKeyDescriptor : global::Java.Lang.Object {
		/// <summary>
		/// Shared by all instances. It binds this type to its Java class and finds methods by keys
		/// such as "getContentEncryptionKeyByteLength.()I".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/ContentEncryptionKeyDescriptor", typeof (ContentEncryptionKeyDescriptor));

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
		/// Used when Java hands over an existing object: it wraps the reference instead of making a
		/// new Java object.
		/// </summary>
		protected ContentEncryptionKeyDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='ContentEncryptionKeyDescriptor']/constructor[@name='ContentEncryptionKeyDescriptor' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe ContentEncryptionKeyDescriptor (int contentEncryptionKeyByteLength, string? contentEncryptionKeyAlgorithm) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(ILjava/lang/String;)V";

			// A handle that is already set means the Java object exists, so construction stops
			// here and no second object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The algorithm name must become a Java string first. That local reference is freed in
			// the finally block whether or not construction throws.
			IntPtr native_contentEncryptionKeyAlgorithm = JNIEnv.NewString (contentEncryptionKeyAlgorithm);
			try {
				// Argument slots follow the signature (ILjava/lang/String;)V. For (32, "AES"),
				// slot 0 holds 32 and slot 1 holds the Java string for "AES".
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (contentEncryptionKeyByteLength);
				__args [1] = new JniArgumentValue (native_contentEncryptionKeyAlgorithm);
				// Passing GetType() lets a managed subclass get a matching Java type. Creation is
				// split in two so SetHandle can bind the new object to this wrapper before
				// FinishCreateInstance runs.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the local reference goes; the Java object holds its own reference to the
				// string.
				JNIEnv.DeleteLocalRef (native_contentEncryptionKeyAlgorithm);
			}
		}

		static Delegate? cb_getContentEncryptionKeyAlgorithm;
#pragma warning disable 0169
		static Delegate GetGetContentEncryptionKeyAlgorithmHandler ()
		{
			// Built on first request and cached. The getter's Register attribute names this method
			// so the runtime can fetch the callback.
			if (cb_getContentEncryptionKeyAlgorithm == null)
				cb_getContentEncryptionKeyAlgorithm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentEncryptionKeyAlgorithm);
			return cb_getContentEncryptionKeyAlgorithm;
		}

		/// <summary>
		/// Called from Java on a managed subclass. It finds the peer without taking over
		/// native__this and returns its value as a new Java string.
		/// </summary>
		static IntPtr n_GetContentEncryptionKeyAlgorithm (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ContentEncryptionKeyAlgorithm);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java name of the CEK's algorithm, the one a SecretKeySpec for it is made with.
		/// </summary>
		public virtual unsafe string? ContentEncryptionKeyAlgorithm {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='ContentEncryptionKeyDescriptor']/method[@name='getContentEncryptionKeyAlgorithm' and count(parameter)=0]"
			[Register ("getContentEncryptionKeyAlgorithm", "()Ljava/lang/String;", "GetGetContentEncryptionKeyAlgorithmHandler")]
			get {
				const string __id = "getContentEncryptionKeyAlgorithm.()Ljava/lang/String;";
				// The null argument list fits the empty parameter list of ()Ljava/lang/String;.
				// The result is a local reference, which GetString takes over and frees.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getContentEncryptionKeyByteLength;
#pragma warning disable 0169
		static Delegate GetGetContentEncryptionKeyByteLengthHandler ()
		{
			if (cb_getContentEncryptionKeyByteLength == null)
				cb_getContentEncryptionKeyByteLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetContentEncryptionKeyByteLength);
			return cb_getContentEncryptionKeyByteLength;
		}

		static int n_GetContentEncryptionKeyByteLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwe.ContentEncryptionKeyDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// An int needs no conversion, so the value goes back to Java as it is.
			return __this.ContentEncryptionKeyByteLength;
		}
#pragma warning restore 0169

		/// <summary>
		/// In bytes, not bits: 32 for A128CBC-HS256 (MAC key and AES key together), 16 for A128GCM.
		/// </summary>
		public virtual unsafe int ContentEncryptionKeyByteLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='ContentEncryptionKeyDescriptor']/method[@name='getContentEncryptionKeyByteLength' and count(parameter)=0]"
			[Register ("getContentEncryptionKeyByteLength", "()I", "GetGetContentEncryptionKeyByteLengthHandler")]
			get {
				const string __id = "getContentEncryptionKeyByteLength.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
	}
}
