/*
 * Lets .NET code use a Java constraint class and its nested enum through JNI. The three static
 * properties read Java static fields on every access and wrap the returned object. The constructor
 * turns an enum value and a string array into JNI arguments, then copies the Java array back
 * afterwards. CheckConstraint has two paths. Managed calls go out to the Java virtual method. A
 * handler getter plus a static callback carry calls from Java back to the managed virtual method,
 * so a managed override takes part. The nested enum wrapper exposes Java constants and the enum's
 * valueOf and values methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwa;

[global::Android.Runtime.Register ("org/jose4j/jwa/AlgorithmConstraints", DoNotGenerateAcw=true)]
public class AlgorithmConstraints : global::Java.Lang.Object {
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwa/AlgorithmConstraints", typeof (AlgorithmConstraints));

	[global::Android.Runtime.Register ("ALLOW_ONLY_NONE")]
	public static global::Org.Jose4j.Jwa.AlgorithmConstraints AllowOnlyNone {
		get {
			const string __id = "ALLOW_ONLY_NONE.Lorg/jose4j/jwa/AlgorithmConstraints;";
			var __o = _members.StaticFields.GetObjectValue (__id);
			// Nothing is cached: each get fetches the field again and GetObject takes ownership of
			// the fresh local reference. The trailing "!" only quiets the compiler's nullability
			// check and tests nothing at run time.
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmConstraints> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	[global::Android.Runtime.Register ("DISALLOW_NONE")]
	public static global::Org.Jose4j.Jwa.AlgorithmConstraints DisallowNone {
		get {
			const string __id = "DISALLOW_NONE.Lorg/jose4j/jwa/AlgorithmConstraints;";
			var __o = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmConstraints> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
	[global::Android.Runtime.Register ("NO_CONSTRAINTS")]
	public static global::Org.Jose4j.Jwa.AlgorithmConstraints NoConstraints {
		get {
			const string __id = "NO_CONSTRAINTS.Lorg/jose4j/jwa/AlgorithmConstraints;";
			var __o = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmConstraints> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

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
	/// Used to wrap an AlgorithmConstraints object that already exists on the Java side, instead of
	/// creating a new one.
	/// </summary>
	protected AlgorithmConstraints (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.RegisterAttribute (".ctor", "(Lorg/jose4j/jwa/AlgorithmConstraints$ConstraintType;[Ljava/lang/String;)V", "")]
	public unsafe AlgorithmConstraints (global::Org.Jose4j.Jwa.AlgorithmConstraints.ConstraintType? type, params string?[]? algorithms)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// The managed string array is copied into a new Java String array here; the copy lives
		// until the finally block.
		IntPtr native_algorithms_local = JNIEnv.NewArray (algorithms);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null type is passed as a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			__args [1] = new JniArgumentValue (native_algorithms_local);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/jose4j/jwa/AlgorithmConstraints$ConstraintType;[Ljava/lang/String;)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/jose4j/jwa/AlgorithmConstraints$ConstraintType;[Ljava/lang/String;)V", this, __args);
		} finally {
			// Only a non-null managed array has a Java copy to sync back. The Java array's
			// contents are copied into the caller's array before the local reference is deleted,
			// so changes made on the Java side show up in the caller's array.
			if (algorithms != null) {
				JNIEnv.CopyArray (native_algorithms_local, algorithms);
				JNIEnv.DeleteLocalRef (native_algorithms_local);
			}
			// Keeps both arguments reachable until the JNI call has returned, so their Java peers
			// are not collected while Java still uses them.
			GC.KeepAlive (type);
			GC.KeepAlive (algorithms);
		}
	}
	/// <summary>
	/// Caches the callback delegate. The null check creates it lazily; concurrent first calls may
	/// each build one, and the last assignment wins.
	/// </summary>
	static Delegate? cb_checkConstraint_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetCheckConstraint_Ljava_lang_String_Handler ()
	{
		if (cb_checkConstraint_Ljava_lang_String_ == null)
			cb_checkConstraint_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CheckConstraint_Ljava_lang_String_);
		return cb_checkConstraint_Ljava_lang_String_;
	}

	/// <summary>
	/// Entry point when Java calls checkConstraint on an object with a managed peer. It finds the
	/// managed wrapper without taking ownership of Java's references, converts the Java string,
	/// then calls the virtual method so a managed override runs.
	/// </summary>
	static void n_CheckConstraint_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_algorithm)
	{
		var __this = GetObject<global::Org.Jose4j.Jwa.AlgorithmConstraints> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? algorithm = JNIEnv.GetString (native_algorithm, JniHandleOwnership.DoNotTransfer);
		// The "!" only silences the compiler; a null Java string arrives here as null.
		__this.CheckConstraint (algorithm!);
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("checkConstraint", "(Ljava/lang/String;)V", "GetCheckConstraint_Ljava_lang_String_Handler")]
	public virtual unsafe void CheckConstraint (string? algorithm)
	{
		IntPtr native_algorithm = JNIEnv.NewString (algorithm);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_algorithm);
			// Dispatches virtually on the Java object, so a Java subclass's checkConstraint is the
			// one that runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("checkConstraint.(Ljava/lang/String;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_algorithm);
		}
	}

	[global::Android.Runtime.Register ("org/jose4j/jwa/AlgorithmConstraints$ConstraintType", DoNotGenerateAcw=true)]
	public sealed class ConstraintType : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwa/AlgorithmConstraints$ConstraintType", typeof (ConstraintType));

		/// <summary>
		/// Blacklist and Whitelist carry Obsolete, so using them raises a compiler warning; Block
		/// and Permit carry no such mark.
		/// </summary>
		[global::Android.Runtime.Register ("BLACKLIST")]
		[global::System.Obsolete ("deprecated")]
		public static global::Org.Jose4j.Jwa.AlgorithmConstraints.ConstraintType Blacklist {
			get {
				const string __id = "BLACKLIST.Lorg/jose4j/jwa/AlgorithmConstraints$ConstraintType;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmConstraints.ConstraintType> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		[global::Android.Runtime.Register ("BLOCK")]
		public static global::Org.Jose4j.Jwa.AlgorithmConstraints.ConstraintType Block {
			get {
				const string __id = "BLOCK.Lorg/jose4j/jwa/AlgorithmConstraints$ConstraintType;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmConstraints.ConstraintType> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		[global::Android.Runtime.Register ("PERMIT")]
		public static global::Org.Jose4j.Jwa.AlgorithmConstraints.ConstraintType Permit {
			get {
				const string __id = "PERMIT.Lorg/jose4j/jwa/AlgorithmConstraints$ConstraintType;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmConstraints.ConstraintType> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		[global::Android.Runtime.Register ("WHITELIST")]
		[global::System.Obsolete ("deprecated")]
		public static global::Org.Jose4j.Jwa.AlgorithmConstraints.ConstraintType Whitelist {
			get {
				const string __id = "WHITELIST.Lorg/jose4j/jwa/AlgorithmConstraints$ConstraintType;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmConstraints.ConstraintType> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Declared with new because the base enum wrapper already has a class_ref; this one
		/// returns the handle for the nested Java enum class.
		/// </summary>
		internal static new IntPtr class_ref {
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

		internal ConstraintType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/jose4j/jwa/AlgorithmConstraints$ConstraintType;", "")]
		public static unsafe global::Org.Jose4j.Jwa.AlgorithmConstraints.ConstraintType? ValueOf (string? name)
		{
			// The name goes to Java's enum valueOf, which throws for a name that matches no
			// constant, so an unknown name fails on the Java side.
			IntPtr native_name = JNIEnv.NewString (name);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/jose4j/jwa/AlgorithmConstraints$ConstraintType;", __args);
				// TransferLocalRef lets the wrapper take over the returned reference, so no
				// separate delete is needed here.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmConstraints.ConstraintType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lorg/jose4j/jwa/AlgorithmConstraints$ConstraintType;", "")]
		public static unsafe global::Org.Jose4j.Jwa.AlgorithmConstraints.ConstraintType?[]? Values ()
		{
			// Java returns a new array of all constants. GetArray builds a managed array of
			// wrappers from it and takes ownership of that array's local reference.
			return (global::Org.Jose4j.Jwa.AlgorithmConstraints.ConstraintType?[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lorg/jose4j/jwa/AlgorithmConstraints$ConstraintType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jose4j.Jwa.AlgorithmConstraints.ConstraintType));
		}

	}
}
