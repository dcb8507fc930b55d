/*
 * Exposes a Java JWT consumer class to .NET through JNI, in both directions. Each public method
 * turns its arguments into JNI values, calls the Java method by its name and signature through the
 * shared _members table, and wraps any returned Java reference as a managed object. The static n_
 * methods run the other way: Java calls them when a managed subclass overrides a method, and they
 * forward to the virtual C# method. Each Get...Handler method, named in a Register attribute,
 * builds the delegate for its callback once and caches it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwt.Consumer {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumer']"
	[global::Android.Runtime.Register ("org/jose4j/jwt/consumer/JwtConsumer", DoNotGenerateAcw=true)]
	public class JwtConsumer : global::Java.Lang.Object {
		
		/// <summary>
		/// Gives the JNI class handle held by _members, so every lookup in this type resolves
		/// against the same Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class JNI calls use this table, which binds them to this Java class rather than
			// a base one.
			get { return _members; }
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType both come from _members, so the Java class handle
			// and the managed type always stay paired.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether this wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected JwtConsumer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate? cb_process_Ljava_lang_String_;
		/// <summary>
		/// Builds the delegate on the first call and stores it in the static field, so later
		/// registrations reuse the same instance.
		/// </summary>
		static Delegate GetProcess_Ljava_lang_String_Handler ()
		{
			if (cb_process_Ljava_lang_String_ is null)
				cb_process_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Process_Ljava_lang_String_);
			return cb_process_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls process on a managed subclass. Handles are read with DoNotTransfer
		/// because the Java caller still owns them, and the result goes back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_Process_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jwt)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? jwt = global::Android.Runtime.JNIEnv.GetString (native_jwt, JniHandleOwnership.DoNotTransfer);
			global::Org.Jose4j.Jwt.Consumer.JwtContext? __result = __this.Process (jwt);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__result);
		}
		
		[global::Android.Runtime.Register ("process", "(Ljava/lang/String;)Lorg/jose4j/jwt/consumer/JwtContext;", "GetProcess_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtContext? Process (string? jwt)
		{
			// NewString creates a local reference owned by this method, and the finally block
			// frees it even if the Java call throws.
			IntPtr native_jwt = global::Android.Runtime.JNIEnv.NewString (jwt);
			try {
				// One argument fits in stack memory, which needs no heap allocation or pinning.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jwt);
				// The key is the method name and JNI signature joined by a dot, and it must match
				// the Java method exactly, or the lookup fails.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("process.(Ljava/lang/String;)Lorg/jose4j/jwt/consumer/JwtContext;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// releases it, so this method does not delete it.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jwt);
			}
		}

		static Delegate? cb_processContext_Lorg_jose4j_jwt_consumer_JwtContext_;
		static Delegate GetProcessContext_Lorg_jose4j_jwt_consumer_JwtContext_Handler ()
		{
			if (cb_processContext_Lorg_jose4j_jwt_consumer_JwtContext_ is null)
				cb_processContext_Lorg_jose4j_jwt_consumer_JwtContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ProcessContext_Lorg_jose4j_jwt_consumer_JwtContext_);
			return cb_processContext_Lorg_jose4j_jwt_consumer_JwtContext_;
		}

		/// <summary>
		/// Callback for processContext that forwards Java's context object to the managed override.
		/// </summary>
		static void n_ProcessContext_Lorg_jose4j_jwt_consumer_JwtContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jwtContext)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var jwtContext = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtContext> (native_jwtContext, JniHandleOwnership.DoNotTransfer);
			__this.ProcessContext (jwtContext!);
		}
		
		[global::Android.Runtime.Register ("processContext", "(Lorg/jose4j/jwt/consumer/JwtContext;)V", "GetProcessContext_Lorg_jose4j_jwt_consumer_JwtContext_Handler")]
		public virtual unsafe void ProcessContext (global::Org.Jose4j.Jwt.Consumer.JwtContext? jwtContext)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue (jwtContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) jwtContext).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("processContext.(Lorg/jose4j/jwt/consumer/JwtContext;)V", this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call returns, so the garbage
				// collector cannot finalize it and release its handle while Java still reads it.
				global::System.GC.KeepAlive (jwtContext);
			}
		}

		static Delegate? cb_processToClaims_Ljava_lang_String_;
		static Delegate GetProcessToClaims_Ljava_lang_String_Handler ()
		{
			if (cb_processToClaims_Ljava_lang_String_ is null)
				cb_processToClaims_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ProcessToClaims_Ljava_lang_String_);
			return cb_processToClaims_Ljava_lang_String_;
		}

		/// <summary>
		/// Same pattern as the process callback, except that it returns the claims object instead
		/// of a context.
		/// </summary>
		static IntPtr n_ProcessToClaims_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jwt)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? jwt = global::Android.Runtime.JNIEnv.GetString (native_jwt, JniHandleOwnership.DoNotTransfer);
			global::Org.Jose4j.Jwt.JwtClaims? __result = __this.ProcessToClaims (jwt);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__result);
		}
		
		[global::Android.Runtime.Register ("processToClaims", "(Ljava/lang/String;)Lorg/jose4j/jwt/JwtClaims;", "GetProcessToClaims_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.JwtClaims? ProcessToClaims (string? jwt)
		{
			// This local string reference is freed in finally, exactly as in Process.
			IntPtr native_jwt = global::Android.Runtime.JNIEnv.NewString (jwt);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jwt);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("processToClaims.(Ljava/lang/String;)Lorg/jose4j/jwt/JwtClaims;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.JwtClaims> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jwt);
			}
		}

		static Delegate? cb_setSkipVerificationKeyResolutionOnNone_Z;
		static Delegate GetSetSkipVerificationKeyResolutionOnNone_ZHandler ()
		{
			if (cb_setSkipVerificationKeyResolutionOnNone_Z is null)
				cb_setSkipVerificationKeyResolutionOnNone_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSkipVerificationKeyResolutionOnNone_Z);
			return cb_setSkipVerificationKeyResolutionOnNone_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a plain bool, so only the target object needs resolving.
		/// </summary>
		static void n_SetSkipVerificationKeyResolutionOnNone_Z (IntPtr jnienv, IntPtr native__this, bool skipVerificationKeyResolutionOnNone)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSkipVerificationKeyResolutionOnNone (skipVerificationKeyResolutionOnNone);
		}
		
		[global::Android.Runtime.Register ("setSkipVerificationKeyResolutionOnNone", "(Z)V", "GetSetSkipVerificationKeyResolutionOnNone_ZHandler")]
		public virtual unsafe void SetSkipVerificationKeyResolutionOnNone (bool skipVerificationKeyResolutionOnNone)
		{
			// A boolean argument creates no JNI reference, so this method needs no try/finally
			// cleanup.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (skipVerificationKeyResolutionOnNone);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setSkipVerificationKeyResolutionOnNone.(Z)V", this, __args);
		}
		
		/// <summary>
		/// Holds the JNI class and method lookups for the Java name
		/// "org/jose4j/jwt/consumer/JwtConsumer". This name must match the class Register
		/// attribute, and every property and call above depends on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwt/consumer/JwtConsumer", typeof (JwtConsumer));
	}
}
