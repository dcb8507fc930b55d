/*
 * Lets .NET code call a Java class through JNI. A static member table, keyed by the Java class
 * name, resolves the class once for this type. Each managed member then forwards to a Java method
 * or constructor, looked up by its JNI name and signature. IsAvailable turns both strings into
 * Java local references and calls the static boolean method. It deletes those references in a
 * finally block, so they are released even if the Java call throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwa;

[global::Android.Runtime.Register ("org/jose4j/jwa/AlgorithmAvailability", DoNotGenerateAcw=true)]
public class AlgorithmAvailability : global::Java.Lang.Object {
	/// <summary>
	/// Shared by every member of this type: class_ref, JniPeerMembers and both threshold overrides
	/// read the Java class handle or the managed type from it, and each invocation looks its method
	/// up here.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwa/AlgorithmAvailability", typeof (AlgorithmAvailability));

	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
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
	/// Wraps a Java object that already exists; transfer decides whether this wrapper takes over
	/// the reference or leaves it with the caller.
	/// </summary>
	protected AlgorithmAvailability (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
	public unsafe AlgorithmAvailability ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means the Java peer is already attached, so creating a second Java
		// object is skipped.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Start, SetHandle and Finish must run in this order: the new local reference is adopted
		// by this wrapper before the Java constructor call is completed with the same "()V"
		// signature.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	[global::Android.Runtime.Register ("isAvailable", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
	public static unsafe bool IsAvailable (string? serviceName, string? algorithm)
	{
		IntPtr native_serviceName = JNIEnv.NewString (serviceName);
		IntPtr native_algorithm = JNIEnv.NewString (algorithm);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_serviceName);
			__args [1] = new JniArgumentValue (native_algorithm);
			// The lookup key is the Java method name plus its JNI descriptor: two String arguments
			// and a boolean result.
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("isAvailable.(Ljava/lang/String;Ljava/lang/String;)Z", __args);
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_serviceName);
			JNIEnv.DeleteLocalRef (native_algorithm);
		}
	}

}
