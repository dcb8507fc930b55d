/*
 * Exposes the Java class org/jose4j/jwa/AlgorithmInfo to .NET: its string and KeyPersuasion
 * properties, its Log field and its abstract IsAvailable check. Every property accessor sends its
 * call through the shared _members table, which looks up the Java method or field by a
 * "name.signature" key. Each accessor also moves strings and object handles across JNI and
 * releases any local references it creates. The static n_* methods run the other way: when Java
 * calls a registered method on a managed subclass, they find the managed peer and call its
 * property, so overrides take effect. AlgorithmInfoInvoker gives the runtime a concrete type for
 * wrapping Java instances, because AlgorithmInfo itself is abstract.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Security;
using Java.Lang;
using Javax.Crypto;
using Org.Slf4j;
using Org.Jose4j.Keys;

namespace Org.Jose4j.Jwa;

/// <java-name>
/// org/jose4j/jwa/AlgorithmInfo
/// </java-name>
[Register("org/jose4j/jwa/AlgorithmInfo", DoNotGenerateAcw=true)]
public unsafe abstract class AlgorithmInfo : Java.Lang.Object, IAlgorithm {
	/// <summary>
	/// Binds the JNI class name to this managed type; every accessor below resolves its Java method
	/// or field through this table.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwa/AlgorithmInfo", typeof (AlgorithmInfo));

	/// <summary>
	/// Static, so the delegate made on first request stays rooted for as long as Java may hold a
	/// native pointer to it.
	/// </summary>
	static Delegate? cb_getAlgorithmIdentifier;

	static Delegate? cb_setAlgorithmIdentifier_Ljava_lang_String_;
	/// <java-name>
	/// getAlgorithmIdentifier
	/// </java-name>
	public virtual unsafe string? AlgorithmIdentifier {
		[Register ("getAlgorithmIdentifier", "()Ljava/lang/String;", "GetGetAlgorithmIdentifierHandler")]
		get {
			// The call is dispatched virtually on the Java side; TransferLocalRef lets GetString
			// copy the characters and then free the local reference, and a null Java string comes
			// back as null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAlgorithmIdentifier.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setAlgorithmIdentifier", "(Ljava/lang/String;)V", "GetSetAlgorithmIdentifier_Ljava_lang_String_Handler")]
		set {
			// NewString creates a local reference that Java does not own; the finally block
			// deletes it even when the Java call throws, so repeated sets do not fill the local
			// reference table.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// A one-slot argument buffer on the stack, valid only for the duration of this
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAlgorithmIdentifier.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Named in the getter's Register attribute; the runtime calls it when it registers native
	/// methods for a managed subclass, and the delegate is built once and reused.
	/// </summary>
	static Delegate GetGetAlgorithmIdentifierHandler ()
	{
		if (cb_getAlgorithmIdentifier == null)
			cb_getAlgorithmIdentifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlgorithmIdentifier);
		return cb_getAlgorithmIdentifier;
	}

	static IntPtr n_GetAlgorithmIdentifier (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer because the this-reference belongs to the calling Java frame; going
		// through the virtual property lets a managed override supply the value.
		var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwa.AlgorithmInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The returned local reference is handed to Java as the method's result.
		return JNIEnv.NewString (__this.AlgorithmIdentifier);
	}

	static void SetAlgorithmIdentifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_algorithmIdentifier)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwa.AlgorithmInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies the Java argument into a .NET string without freeing it, since the caller still
		// owns that reference.
		var algorithmIdentifier = JNIEnv.GetString (native_algorithmIdentifier, JniHandleOwnership.DoNotTransfer);
		__this.AlgorithmIdentifier = algorithmIdentifier;
	}

	static Delegate GetSetAlgorithmIdentifier_Ljava_lang_String_Handler ()
	{
		if (cb_setAlgorithmIdentifier_Ljava_lang_String_ == null)
			cb_setAlgorithmIdentifier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) SetAlgorithmIdentifier_Ljava_lang_String_);
		return cb_setAlgorithmIdentifier_Ljava_lang_String_;
	}

	/// <summary>
	/// Reads and writes the Java instance field "log" directly by field id, so no getter or setter
	/// runs and there is no virtual dispatch.
	/// </summary>
	[Register ("log")]
	protected global::Org.Slf4j.ILogger Log {
		get {
			const string __id = "log.Lorg/slf4j/Logger;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			// TransferLocalRef hands the field value's local reference to the returned wrapper.
			return global::Java.Lang.Object.GetObject<global::Org.Slf4j.ILogger> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			const string __id = "log.Lorg/slf4j/Logger;";
			// The field keeps its own reference once set, so this temporary local handle is
			// released in the finally block.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	static Delegate? cb_getJavaAlgorithm;

	static Delegate? cb_setJavaAlgorithm_Ljava_lang_String_;
	/// <java-name>
	/// getJavaAlgorithm
	/// </java-name>
	public virtual unsafe string? JavaAlgorithm {
		[Register ("getJavaAlgorithm", "()Ljava/lang/String;", "GetGetJavaAlgorithmHandler")]
		get {
			// Same round trip as AlgorithmIdentifier: a virtual Java call, with the local string
			// reference freed once it has been copied.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getJavaAlgorithm.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setJavaAlgorithm", "(Ljava/lang/String;)V", "GetSetJavaAlgorithm_Ljava_lang_String_Handler")]
		set {
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setJavaAlgorithm.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	static Delegate GetGetJavaAlgorithmHandler ()
	{
		if (cb_getJavaAlgorithm == null)
			cb_getJavaAlgorithm = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetJavaAlgorithm);
		return cb_getJavaAlgorithm;
	}

	static IntPtr n_GetJavaAlgorithm (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwa.AlgorithmInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.JavaAlgorithm);
	}

	static void SetJavaAlgorithm_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_javaAlgorithm)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwa.AlgorithmInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var javaAlgorithm = JNIEnv.GetString (native_javaAlgorithm, JniHandleOwnership.DoNotTransfer);
		__this.JavaAlgorithm = javaAlgorithm;
	}

	static Delegate GetSetJavaAlgorithm_Ljava_lang_String_Handler ()
	{
		if (cb_setJavaAlgorithm_Ljava_lang_String_ == null)
			cb_setJavaAlgorithm_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) SetJavaAlgorithm_Ljava_lang_String_);
		return cb_setJavaAlgorithm_Ljava_lang_String_;
	}

	static Delegate? cb_getKeyPersuasion;

	static Delegate? cb_setKeyPersuasion_Lorg_jose4j_keys_KeyPersuasion_;
	/// <java-name>
	/// getKeyPersuasion
	/// </java-name>
	public virtual unsafe global::Org.Jose4j.Keys.KeyPersuasion? KeyPersuasion {
		[Register ("getKeyPersuasion", "()Lorg/jose4j/keys/KeyPersuasion;", "GetGetKeyPersuasionHandler")]
		get {
			// GetObject gives back a managed wrapper for the returned Java object and takes over
			// its local reference.
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.KeyPersuasion> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getKeyPersuasion.()Lorg/jose4j/keys/KeyPersuasion;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setKeyPersuasion", "(Lorg/jose4j/keys/KeyPersuasion;)V", "GetSetKeyPersuasion_Lorg_jose4j_keys_KeyPersuasion_Handler")]
		set {
			// The wrapper's existing handle is passed as is, so there is no local reference to
			// delete; null is sent as a zero handle, and KeepAlive stops the wrapper from being
			// collected before Java has finished using that handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setKeyPersuasion.(Lorg/jose4j/keys/KeyPersuasion;)V", this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}
	}

	static Delegate GetGetKeyPersuasionHandler ()
	{
		if (cb_getKeyPersuasion == null)
			cb_getKeyPersuasion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyPersuasion);
		return cb_getKeyPersuasion;
	}

	static IntPtr n_GetKeyPersuasion (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwa.AlgorithmInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Gives Java a fresh local reference to the managed property's current value.
		return JNIEnv.ToLocalJniHandle (__this.KeyPersuasion);
	}

	static void SetKeyPersuasion_Lorg_jose4j_keys_KeyPersuasion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyPersuasion)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwa.AlgorithmInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the incoming Java object without taking ownership of the caller's reference.
		var keyPersuasion = global::Java.Lang.Object.GetObject<Org.Jose4j.Keys.KeyPersuasion> (native_keyPersuasion, JniHandleOwnership.DoNotTransfer)!;
		__this.KeyPersuasion = keyPersuasion;
	}

	static Delegate GetSetKeyPersuasion_Lorg_jose4j_keys_KeyPersuasion_Handler ()
	{
		if (cb_setKeyPersuasion_Lorg_jose4j_keys_KeyPersuasion_ == null)
			cb_setKeyPersuasion_Lorg_jose4j_keys_KeyPersuasion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) SetKeyPersuasion_Lorg_jose4j_keys_KeyPersuasion_);
		return cb_setKeyPersuasion_Lorg_jose4j_keys_KeyPersuasion_;
	}

	static Delegate? cb_getKeyType;

	static Delegate? cb_setKeyType_Ljava_lang_String_;
	/// <java-name>
	/// getKeyType
	/// </java-name>
	public virtual unsafe string? KeyType {
		[Register ("getKeyType", "()Ljava/lang/String;", "GetGetKeyTypeHandler")]
		get {
			// The same string round trip as the other two string properties; the setter below
			// frees its temporary Java string in finally.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getKeyType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setKeyType", "(Ljava/lang/String;)V", "GetSetKeyType_Ljava_lang_String_Handler")]
		set {
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setKeyType.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	static Delegate GetGetKeyTypeHandler ()
	{
		if (cb_getKeyType == null)
			cb_getKeyType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyType);
		return cb_getKeyType;
	}

	static IntPtr n_GetKeyType (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwa.AlgorithmInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.KeyType);
	}

	static void SetKeyType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyType)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwa.AlgorithmInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var keyType = JNIEnv.GetString (native_keyType, JniHandleOwnership.DoNotTransfer);
		__this.KeyType = keyType;
	}

	static Delegate GetSetKeyType_Ljava_lang_String_Handler ()
	{
		if (cb_setKeyType_Ljava_lang_String_ == null)
			cb_setKeyType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) SetKeyType_Ljava_lang_String_);
		return cb_setKeyType_Ljava_lang_String_;
	}

	static Delegate? cb_isAvailable;
#pragma warning disable 0169
	/// <summary>
	/// Handler for the abstract isAvailable; n_IsAvailable sends Java calls on a managed subclass
	/// to that subclass's IsAvailable override.
	/// </summary>
	static Delegate GetIsAvailableHandler ()
	{
		if (cb_isAvailable == null)
			cb_isAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAvailable);
		return cb_isAvailable;
	}

	static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwa.AlgorithmInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsAvailable;
	}
#pragma warning restore 0169

	/// <summary>
	/// Abstract, so every managed subclass must implement it; Java instances wrapped without a
	/// managed subclass answer through AlgorithmInfoInvoker.
	/// </summary>
	public abstract bool IsAvailable { [Register ("isAvailable", "()Z", "GetIsAvailableHandler")] get; }

	/// <summary>
	/// The JNI class reference held by _members for org/jose4j/jwa/AlgorithmInfo.
	/// </summary>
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

	[Register (".ctor", "()V", "")]
	public unsafe AlgorithmInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle already attached at this point means the Java object exists, so creating
		// another one is skipped.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniObjectReference reference;
			// AlgorithmInfo is abstract, so GetType() is always a concrete subclass, and the Java
			// object is created for that runtime type rather than for the abstract class.
			reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The new Java object is attached to this wrapper before FinishCreateInstance runs the
			// Java "()V" constructor.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	/// <summary>
	/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
	/// reference.
	/// </summary>
	protected AlgorithmInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
}

/// <summary>
/// A concrete subclass that the runtime can instantiate when a Java object typed as AlgorithmInfo
/// needs a managed wrapper.
/// </summary>
[global::Android.Runtime.Register ("org/jose4j/jwa/AlgorithmInfo", DoNotGenerateAcw=true)]
internal class AlgorithmInfoInvoker : AlgorithmInfo {
	/// <summary>
	/// Keyed to the invoker type, so ThresholdType equals the instance's own type and calls go
	/// straight to the Java implementation.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwa/AlgorithmInfo", typeof (AlgorithmInfoInvoker));

	public AlgorithmInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	public override unsafe bool IsAvailable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwa']/class[@name='AlgorithmInfo']/method[@name='isAvailable' and count(parameter)=0]"
		[Register ("isAvailable", "()Z", "GetIsAvailableHandler")]
		get {
			// Calls the Java object's own isAvailable and returns its boolean result.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isAvailable.()Z", this, null);
		}
	}

}
