/*
 * Wraps a Java JSONAware object so managed code can call toJSONString, and provides the connector
 * that lets Java call toJSONString on a managed implementation. The constructor checks the
 * handle's type with Validate and pins the object's concrete class as a global reference.
 * ToJSONString looks up its method id against that class on first use and caches it on the
 * instance. The class reference is held until Dispose deletes it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Json.Internal.Json_simple {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jose4j.json.internal.json_simple']/interface[@name='JSONAware']"
	[global::Android.Runtime.Register ("org/jose4j/json/internal/json_simple/JSONAware", DoNotGenerateAcw=true)]
	internal class IJSONAwareInvoker : global::Java.Lang.Object, global::Org.Jose4j.Json.Internal.Json_simple.IJSONAware {
		/// <summary>
		/// Invoker that wraps any Java object implementing JSONAware when no managed class is
		/// registered for it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/json/internal/json_simple/JSONAware", typeof (IJSONAwareInvoker));

		/// <summary>
		/// The JSONAware interface class from _members, used only to check in Validate that the
		/// handle implements the interface.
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

		public static global::Org.Jose4j.Json.Internal.Json_simple.IJSONAware? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Json.Internal.Json_simple.IJSONAware> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle of any other Java type throws InvalidCastException naming its real class,
			// before the base constructor keeps the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "org.jose4j.json.internal.json_simple.JSONAware"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after deletion, so disposing twice does not delete the global
			// reference a second time.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Method ids below are looked up on the object's own class, held here as a global
		/// reference because the local one is only valid for the current JNI frame.
		/// </summary>
		public IJSONAwareInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local class reference is freed once the global copy exists, leaving the caller's
			// JNI frame as it was.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_toJSONString;
#pragma warning disable 0169
		static Delegate GetToJSONStringHandler ()
		{
			// Built on first request and kept in the static field for every later one; the cast to
			// PP_L matches a method with no arguments that returns a reference.
			if (cb_toJSONString == null)
				cb_toJSONString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJSONString);
			return cb_toJSONString;
		}

		static IntPtr n_ToJSONString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Json.Internal.Json_simple.IJSONAware __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Json.Internal.Json_simple.IJSONAware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed JSON text is copied into a new Java string returned to the caller as a
			// local reference.
			return JNIEnv.NewString (__this.ToJSONString ());
		}
#pragma warning restore 0169

		IntPtr id_toJSONString;
		public unsafe string? ToJSONString ()
		{
			// Resolved once per instance; the signature "()Ljava/lang/String;" must match the Java
			// method or the lookup fails.
			if (id_toJSONString == IntPtr.Zero)
				id_toJSONString = JNIEnv.GetMethodID (class_ref, "toJSONString", "()Ljava/lang/String;");
			// With TransferLocalRef, GetString frees the returned reference after reading it, so
			// each call leaves no reference behind.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toJSONString), JniHandleOwnership.TransferLocalRef);
		}
	}
}
