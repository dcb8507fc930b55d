/*
 * Lets managed code call get(String) on a Java object seen only as SimpleGet, and supplies the
 * connector through which Java calls get on a managed implementation. The constructor first checks
 * the handle with Validate, then pins the object's concrete class as a global reference. Get
 * resolves its method id against that class on first use and caches it. The class reference lives
 * until Dispose deletes it, so Get belongs between construction and disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Http {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jose4j.http']/interface[@name='SimpleGet']"
	[global::Android.Runtime.Register ("org/jose4j/http/SimpleGet", DoNotGenerateAcw=true)]
	internal class ISimpleGetInvoker : global::Java.Lang.Object, global::Org.Jose4j.Http.ISimpleGet {
		/// <summary>
		/// Invoker that wraps any Java object implementing SimpleGet (the HTTP GET that HttpsJwks
		/// uses) when no managed class is registered for it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/http/SimpleGet", typeof (ISimpleGetInvoker));

		/// <summary>
		/// The SimpleGet interface class, shared through _members and used only by Validate's
		/// instance check; class_ref below is instead the concrete class of the one wrapped object.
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

		public static global::Org.Jose4j.Http.ISimpleGet? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// The transfer value says whether the caller's reference to handle is handed over or
			// only borrowed; the lookup and wrapping are left to Java.Lang.Object.GetObject.
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Http.ISimpleGet> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor call, before the handle is stored, so a handle of
			// the wrong Java type throws InvalidCastException naming its real class instead of
			// producing a wrapper whose calls would fail later.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "org.jose4j.http.SimpleGet"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset after deletion let Dispose run more than once without
			// deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Method ids below are looked up on the object's own class, held here as a global
		/// reference because the local one is only valid for the current JNI frame.
		/// </summary>
		public ISimpleGetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Once the global copy exists the local class reference is released, so construction
			// leaves no extra local reference in the caller's JNI frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_get_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_String_Handler ()
		{
			// Created on first request and kept in the static field for every later one; the cast
			// fixes the native shape as JNIEnv, this, one reference argument and a reference
			// result.
			if (cb_get_Ljava_lang_String_ == null)
				cb_get_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Ljava_lang_String_);
			return cb_get_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry, e.g. for a C# SimpleGet that HttpsJwks calls; the response goes
		/// back as a new local reference.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both incoming references belong to the JNI caller, so DoNotTransfer borrows them and
			// the managed side never deletes them.
			global::Org.Jose4j.Http.ISimpleGet __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Http.ISimpleGet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (p0));
		}
#pragma warning restore 0169

		IntPtr id_get_Ljava_lang_String_;
		public unsafe global::Org.Jose4j.Http.ISimpleResponse? Get (string? p0)
		{
			// The id is looked up once per instance and reused; the signature string must match
			// the Java method exactly or the lookup fails.
			if (id_get_Ljava_lang_String_ == IntPtr.Zero)
				id_get_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;)Lorg/jose4j/http/SimpleResponse;");
			// This local Java string is created for the call and deleted in finally even if the
			// call throws, so repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// TransferLocalRef gives the returned local reference to the new wrapper, which
				// then owns it and releases it.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Http.ISimpleResponse> (JNIEnv.CallObjectMethod (Handle, id_get_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
