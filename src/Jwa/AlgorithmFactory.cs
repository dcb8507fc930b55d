/*
 * Exposes a Java registry of algorithms to .NET through JNI. Each public member packs its
 * arguments into JNI values, calls the Java method of the same name through the shared _members
 * table, and turns the result back into a managed value. Each overridable member also has a static
 * n_ callback and a lazily built delegate. When Java calls that method on an object whose managed
 * subclass overrides it, the call is routed to the managed override. The Java type parameter A is
 * erased, so algorithms pass through as Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwa
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwa']/class[@name='AlgorithmFactory']"
	[global::Android.Runtime.Register ("org/jose4j/jwa/AlgorithmFactory", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[]{"A extends org.jose4j.jwa.Algorithm"})]
	public class AlgorithmFactory : global::Java.Lang.Object {
		// Holds the delegate for the Java-to-managed callback. It stays null until the runtime
		// first asks for the handler, and is reused after that.
		static Delegate? cb_getSupportedAlgorithms;
#pragma warning disable 0169
		// The Register attribute on SupportedAlgorithms names this method, so the runtime finds it
		// by that string when it binds a managed override. The null check means the wrapper
		// delegate is normally built once.
		static Delegate GetGetSupportedAlgorithmsHandler ()
		{
			if (cb_getSupportedAlgorithms == null)
				cb_getSupportedAlgorithms = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSupportedAlgorithms);
			return cb_getSupportedAlgorithms;
		}

		// Runs when Java calls getSupportedAlgorithms on an object with a managed peer. It looks
		// up the managed instance without taking over the borrowed handle and reads the virtual
		// property, so an override wins. It then returns a new local reference for Java to own.
		static IntPtr n_GetSupportedAlgorithms (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwa.AlgorithmFactory __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.SupportedAlgorithms);
		}
#pragma warning restore 0169

		// Returns a managed ICollection view over the Java Set that getSupportedAlgorithms
		// returns.
		public virtual unsafe global::System.Collections.Generic.ICollection<string> SupportedAlgorithms {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwa']/class[@name='AlgorithmFactory']/method[@name='getSupportedAlgorithms' and count(parameter)=0]"
			[Register ("getSupportedAlgorithms", "()Ljava/util/Set;", "GetGetSupportedAlgorithmsHandler")]
			get {
				const string __id = "getSupportedAlgorithms.()Ljava/util/Set;";
				// A null argument pointer is passed because the Java method takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the JavaSet wrapper, so
				// this getter deletes nothing itself.
				return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getAlgorithm_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetAlgorithm_Ljava_lang_String_Handler ()
		{
			if (cb_getAlgorithm_Ljava_lang_String_ == null)
				cb_getAlgorithm_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAlgorithm_Ljava_lang_String_);
			return cb_getAlgorithm_Ljava_lang_String_;
		}

		// Converts the borrowed Java string to a managed string, where null stays null, and calls
		// the virtual GetAlgorithm. It returns a new local reference to the result for Java to
		// own.
		static IntPtr n_GetAlgorithm_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_algorithmIdentifier)
		{
			global::Org.Jose4j.Jwa.AlgorithmFactory __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? algorithmIdentifier = JNIEnv.GetString (native_algorithmIdentifier, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? __ret = __this.GetAlgorithm (algorithmIdentifier);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwa']/class[@name='AlgorithmFactory']/method[@name='getAlgorithm' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAlgorithm", "(Ljava/lang/String;)Lorg/jose4j/jwa/Algorithm;", "GetGetAlgorithm_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object? GetAlgorithm (string? algorithmIdentifier)
		{
			const string __id = "getAlgorithm.(Ljava/lang/String;)Lorg/jose4j/jwa/Algorithm;";
			// The identifier is copied into a new Java string local reference. The finally block
			// deletes it even when the Java call throws, so repeated lookups do not fill the
			// thread's local reference table.
			IntPtr native_algorithmIdentifier = JNIEnv.NewString (algorithmIdentifier);
			try {
				// A single stack slot holds the one argument. Stack memory needs no cleanup, and
				// using it is why the method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_algorithmIdentifier);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is typed as Java.Lang.Object because A is erased, so callers must
				// convert it to the algorithm wrapper they expect. The wrapper takes over the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_algorithmIdentifier);
			}
		}

		static Delegate? cb_isAvailable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsAvailable_Ljava_lang_String_Handler ()
		{
			if (cb_isAvailable_Ljava_lang_String_ == null)
				cb_isAvailable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsAvailable_Ljava_lang_String_);
			return cb_isAvailable_Ljava_lang_String_;
		}

		// Uses the same marshaling as the lookup callback, but a bool crosses JNI directly, so no
		// reference is created for the return value.
		static bool n_IsAvailable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_algorithmIdentifier)
		{
			global::Org.Jose4j.Jwa.AlgorithmFactory __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? algorithmIdentifier = JNIEnv.GetString (native_algorithmIdentifier, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsAvailable (algorithmIdentifier);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwa']/class[@name='AlgorithmFactory']/method[@name='isAvailable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isAvailable", "(Ljava/lang/String;)Z", "GetIsAvailable_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsAvailable (string? algorithmIdentifier)
		{
			const string __id = "isAvailable.(Ljava/lang/String;)Z";
			IntPtr native_algorithmIdentifier = JNIEnv.NewString (algorithmIdentifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_algorithmIdentifier);
				// The boolean result needs no handle conversion. Only the argument string's local
				// reference has to be released afterwards.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_algorithmIdentifier);
			}
		}

		static Delegate? cb_registerAlgorithm_Lorg_jose4j_jwa_Algorithm_;
#pragma warning disable 0169
		static Delegate GetRegisterAlgorithm_Lorg_jose4j_jwa_Algorithm_Handler ()
		{
			if (cb_registerAlgorithm_Lorg_jose4j_jwa_Algorithm_ == null)
				cb_registerAlgorithm_Lorg_jose4j_jwa_Algorithm_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterAlgorithm_Lorg_jose4j_jwa_Algorithm_);
			return cb_registerAlgorithm_Lorg_jose4j_jwa_Algorithm_;
		}

		// Wraps the incoming Java algorithm without taking ownership, because Java still owns that
		// reference for the length of the call.
		static void n_RegisterAlgorithm_Lorg_jose4j_jwa_Algorithm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_algorithm)
		{
			global::Org.Jose4j.Jwa.AlgorithmFactory __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? algorithm = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_algorithm, JniHandleOwnership.DoNotTransfer);
			__this.RegisterAlgorithm (algorithm!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwa']/class[@name='AlgorithmFactory']/method[@name='registerAlgorithm' and count(parameter)=1 and parameter[1][@type='org.jose4j.jwa.Algorithm&lt;A&gt;']]"
		[Register ("registerAlgorithm", "(Lorg/jose4j/jwa/Algorithm;)V", "GetRegisterAlgorithm_Lorg_jose4j_jwa_Algorithm_Handler")]
		public virtual unsafe void RegisterAlgorithm (global::Java.Lang.Object algorithm)
		{
			const string __id = "registerAlgorithm.(Lorg/jose4j/jwa/Algorithm;)V";
			// A separate local reference is made just for this call. Deleting it in finally leaves
			// the wrapper's own handle untouched.
			IntPtr native_algorithm = JNIEnv.ToLocalJniHandle (algorithm);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_algorithm);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_algorithm);
				// Keeps the algorithm wrapper reachable until the Java call returns, so it cannot
				// be collected and release its Java object partway through the call.
				GC.KeepAlive (algorithm);
			}
		}

		static Delegate? cb_unregisterAlgorithm_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUnregisterAlgorithm_Ljava_lang_String_Handler ()
		{
			if (cb_unregisterAlgorithm_Ljava_lang_String_ == null)
				cb_unregisterAlgorithm_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnregisterAlgorithm_Ljava_lang_String_);
			return cb_unregisterAlgorithm_Ljava_lang_String_;
		}

		// Turns the borrowed Java string into a managed string and passes it to the virtual
		// UnregisterAlgorithm.
		static void n_UnregisterAlgorithm_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_algorithmIdentifier)
		{
			global::Org.Jose4j.Jwa.AlgorithmFactory __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? algorithmIdentifier = JNIEnv.GetString (native_algorithmIdentifier, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterAlgorithm (algorithmIdentifier);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwa']/class[@name='AlgorithmFactory']/method[@name='unregisterAlgorithm' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unregisterAlgorithm", "(Ljava/lang/String;)V", "GetUnregisterAlgorithm_Ljava_lang_String_Handler")]
		public virtual unsafe void UnregisterAlgorithm (string? algorithmIdentifier)
		{
			const string __id = "unregisterAlgorithm.(Ljava/lang/String;)V";
			IntPtr native_algorithmIdentifier = JNIEnv.NewString (algorithmIdentifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_algorithmIdentifier);
				// Sends the identifier with the same create-then-delete string handling as
				// GetAlgorithm and IsAvailable. Nothing comes back.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_algorithmIdentifier);
			}
		}

		// Binds the Java class name to this managed type. Every instance member above resolves its
		// method by passing its __id string through this table.
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwa/AlgorithmFactory", typeof (AlgorithmFactory));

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

		// Handle of the Java class reference held by the member table.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// The runtime calls this to wrap a Java object that already exists. The transfer argument
		// says whether the wrapper takes over the reference it is given.
		protected AlgorithmFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwa']/class[@name='AlgorithmFactory']/constructor[@name='AlgorithmFactory' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class&lt;?&gt;']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Class;)V", "")]
		public unsafe AlgorithmFactory (string? parameterName, global::Java.Lang.Class? type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already backs this instance, so a second one
			// is not created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_parameterName = JNIEnv.NewString (parameterName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_parameterName);
				// A null Class becomes a null handle.
				__args [1] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// Passing the runtime type lets a managed subclass get its own Java peer class.
				// The handle is set before FinishCreateInstance runs the Java constructor, so any
				// callback made during construction finds this object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Class;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Class;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_parameterName);
				// Keeps the Class wrapper reachable until the Java constructor has used its
				// handle.
				GC.KeepAlive (type);
			}
		}
	}
}
