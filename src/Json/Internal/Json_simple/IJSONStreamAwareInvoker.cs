/*
 * Wraps a Java JSONStreamAware object so managed code can have it write its JSON text to a
 * java.io.Writer, and provides the connector for Java to do the same with a managed
 * implementation. The constructor validates the handle's type and pins the object's concrete class
 * as a global reference. WriteJSONString resolves its method id against that class on first use
 * and caches it per instance. The call has no result; all output goes to the Writer passed in.
 * Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Json.Internal.Json_simple {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jose4j.json.internal.json_simple']/interface[@name='JSONStreamAware']"
	[global::Android.Runtime.Register ("org/jose4j/json/internal/json_simple/JSONStreamAware", DoNotGenerateAcw=true)]
	internal class IJSONStreamAwareInvoker : global::Java.Lang.Object, global::Org.Jose4j.Json.Internal.Json_simple.IJSONStreamAware {
		/// <summary>
		/// Invoker that wraps any Java object implementing JSONStreamAware when no managed class is
		/// registered for it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/json/internal/json_simple/JSONStreamAware", typeof (IJSONStreamAwareInvoker));

		/// <summary>
		/// The JSONStreamAware interface class, shared through _members and used only in Validate's
		/// instance check.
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Org.Jose4j.Json.Internal.Json_simple.IJSONStreamAware? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Json.Internal.Json_simple.IJSONStreamAware> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Stops construction with InvalidCastException if the object does not implement
			// JSONStreamAware, so the wrapper never holds a handle of the wrong type.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "org.jose4j.json.internal.json_simple.JSONStreamAware"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset keep a repeated Dispose from deleting the global class
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Method ids below are looked up on the object's own class, held here as a global
		/// reference because the local one is only valid for the current JNI frame.
		/// </summary>
		public IJSONStreamAwareInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Only the global class reference is kept; the local one from GetObjectClass is freed
			// straight away.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_writeJSONString_Ljava_io_Writer_;
#pragma warning disable 0169
		static Delegate GetWriteJSONString_Ljava_io_Writer_Handler ()
		{
			// Created once and reused; the PPL_V shape means one reference argument and a void
			// result.
			if (cb_writeJSONString_Ljava_io_Writer_ == null)
				cb_writeJSONString_Ljava_io_Writer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteJSONString_Ljava_io_Writer_);
			return cb_writeJSONString_Ljava_io_Writer_;
		}

		static void n_WriteJSONString_Ljava_io_Writer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jose4j.Json.Internal.Json_simple.IJSONStreamAware __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Json.Internal.Json_simple.IJSONStreamAware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Writer is borrowed from the JNI caller (DoNotTransfer) and wrapped so the
			// managed implementation writes through it; the caller still owns the reference.
			global::Java.IO.Writer? p0 = global::Java.Lang.Object.GetObject<global::Java.IO.Writer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteJSONString (p0);
		}
#pragma warning restore 0169

		IntPtr id_writeJSONString_Ljava_io_Writer_;
		public unsafe void WriteJSONString (global::Java.IO.Writer? p0)
		{
			// The id is looked up on first call and cached in the instance field;
			// "(Ljava/io/Writer;)V" must match the Java method.
			if (id_writeJSONString_Ljava_io_Writer_ == IntPtr.Zero)
				id_writeJSONString_Ljava_io_Writer_ = JNIEnv.GetMethodID (class_ref, "writeJSONString", "(Ljava/io/Writer;)V");
			JValue* __args = stackalloc JValue [1];
			// The Writer wrapper is passed as its existing handle, so unlike the string-argument
			// methods no local reference is created here and nothing needs freeing afterward.
			__args [0] = new JValue (p0);
			// CallVoidMethod matches the V return in the signature; the written text goes only to
			// the Writer.
			JNIEnv.CallVoidMethod (Handle, id_writeJSONString_Ljava_io_Writer_, __args);
		}
	}
}
