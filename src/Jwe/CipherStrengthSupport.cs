/*
 * Exposes the static Java `isAvailable(String, int)` check of the bound class to managed callers,
 * along with a constructor. The check turns the algorithm name into a JNI string, passes it with
 * the key length, and returns the Java boolean. It frees the string reference afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwe
{
	[global::Android.Runtime.RegisterAttribute("org/jose4j/jwe/CipherStrengthSupport", DoNotGenerateAcw=true)]
	public class CipherStrengthSupport : global::Java.Lang.Object {
		/// <summary>
		/// Member table for this Java class. Both the constructor and the static method resolve
		/// their method IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwe/CipherStrengthSupport", typeof (CipherStrengthSupport));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected CipherStrengthSupport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe CipherStrengthSupport () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that is already bound, non-zero `Handle`, means no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type, and takes over its local reference
			// before finishing construction on `this`.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwe']/class[@name='CipherStrengthSupport']/method[@name='isAvailable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("isAvailable", "(Ljava/lang/String;I)Z", "")]
		public static unsafe bool IsAvailable (string? algorithm, int keyByteLength)
		{
			const string __id = "isAvailable.(Ljava/lang/String;I)Z";
			// This local string reference is deleted in the `finally` block, including when the
			// Java call throws.
			IntPtr native_algorithm = JNIEnv.NewString (algorithm);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_algorithm);
				__args [1] = new JniArgumentValue (keyByteLength);
				// Goes through `StaticMethods`, so the method is resolved on the class itself with
				// no receiver object.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_algorithm);
			}
		}
	}
}
