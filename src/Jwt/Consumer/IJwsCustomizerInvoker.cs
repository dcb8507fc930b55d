/*
 * Lets C# call customize(JsonWebSignature, List) on any Java object implementing JwsCustomizer,
 * and routes Java calls of customize to a C# implementation. The constructor first checks the
 * object against the interface, then holds its concrete class as a global reference. Customize
 * resolves and caches its method id on that class, and Dispose releases the class reference. Each
 * call creates a Java list reference for the managed list and deletes it afterwards.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwt.Consumer {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jose4j.jwt.consumer']/interface[@name='JwsCustomizer']"
	[global::Android.Runtime.Register ("org/jose4j/jwt/consumer/JwsCustomizer", DoNotGenerateAcw=true)]
	internal class IJwsCustomizerInvoker : global::Java.Lang.Object, global::Org.Jose4j.Jwt.Consumer.IJwsCustomizer {
		/// <summary>
		/// Invoker that wraps any Java object implementing JwsCustomizer when no managed class is
		/// registered for it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwt/consumer/JwsCustomizer", typeof (IJwsCustomizerInvoker));

		/// <summary>
		/// Class handle of the JwsCustomizer interface, needed only for the instance-of check in
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The concrete class of the wrapped object, so bindings act on the real
			// implementation; zero once disposed.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global class reference owned by this invoker from construction until Dispose; the cached
		/// method id depends on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Maps a raw handle to its managed IJwsCustomizer peer under the given ownership rule.
		/// </summary>
		public static global::Org.Jose4j.Jwt.Consumer.IJwsCustomizer? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.IJwsCustomizer> (handle, transfer);
		}

		/// <summary>
		/// Checked inside the base constructor call, before the handle is stored; an object of
		/// another type causes an InvalidCastException that names its Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "org.jose4j.jwt.consumer.JwsCustomizer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting only a nonzero reference, then zeroing it, makes repeated disposal harmless
			// before the base disposal runs.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Method ids below are looked up on the object's own class, held here as a global
		/// reference because the local one is only valid for the current JNI frame.
		/// </summary>
		public IJwsCustomizerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class's local reference is valid only in the current frame, so a global copy is
			// kept and the local one freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed customize calls, created lazily by the handler
		/// below.
		/// </summary>
		static Delegate? cb_customize_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from the interface's Register data when a managed implementation needs
		/// native methods.
		/// </summary>
		static Delegate GetCustomize_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_Handler ()
		{
			if (cb_customize_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_ == null)
				cb_customize_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Customize_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_);
			return cb_customize_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed entry, e.g. for a C# customizer that sets the JWS's algorithm
		/// constraints before the consumer verifies it.
		/// </summary>
		static void n_Customize_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Jose4j.Jwt.Consumer.IJwsCustomizer __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.IJwsCustomizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jose4j.Jws.JsonWebSignature? p0 = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java list is wrapped as an IList without taking ownership, since the reference
			// still belongs to the Java caller.
			global::System.Collections.Generic.IList<global::Org.Jose4j.Jwx.JsonWebStructure?>? p1 = global::Android.Runtime.JavaList<global::Org.Jose4j.Jwx.JsonWebStructure?>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Customize (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until Customize first resolves it against class_ref; reused afterwards.
		/// </summary>
		IntPtr id_customize_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_;
		public unsafe void Customize (global::Org.Jose4j.Jws.JsonWebSignature? p0, global::System.Collections.Generic.IList<global::Org.Jose4j.Jwx.JsonWebStructure?>? p1)
		{
			if (id_customize_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_ == IntPtr.Zero)
				id_customize_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "customize", "(Lorg/jose4j/jws/JsonWebSignature;Ljava/util/List;)V");
			// Converts the managed list into a Java list local reference, freed in finally whether
			// or not the call throws.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Org.Jose4j.Jwx.JsonWebStructure?>.ToLocalJniHandle (p1);
			try {
				// Two argument slots on the stack: the JsonWebSignature, then the list, in
				// signature order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_customize_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
