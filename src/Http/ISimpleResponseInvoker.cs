/*
 * Gives managed code the status code, status message, body, header names and values of one header
 * from a Java SimpleResponse, and lets Java read the same values from a managed implementation.
 * Managed reads look up each Java method id on first use against the class pinned in the
 * constructor and cache it per instance. Java reads arrive through static n_ methods whose
 * delegates are built once and shared. Reference results are handed over with TransferLocalRef, so
 * no getter leaves a local reference behind.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Http {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jose4j.http']/interface[@name='SimpleResponse']"
	[global::Android.Runtime.Register ("org/jose4j/http/SimpleResponse", DoNotGenerateAcw=true)]
	internal class ISimpleResponseInvoker : global::Java.Lang.Object, global::Org.Jose4j.Http.ISimpleResponse {
		/// <summary>
		/// Invoker that wraps any Java object implementing SimpleResponse when no managed class is
		/// registered for it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/http/SimpleResponse", typeof (ISimpleResponseInvoker));

		/// <summary>
		/// The SimpleResponse interface class held by _members; it serves only the instance check
		/// in Validate, while method ids come from class_ref.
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

		public static global::Org.Jose4j.Http.ISimpleResponse? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Http.ISimpleResponse> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement SimpleResponse, with an
			// InvalidCastException that names its actual class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "org.jose4j.http.SimpleResponse"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing the field after deletion makes a second Dispose skip the delete instead of
			// freeing the same global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Method ids below are looked up on the object's own class, held here as a global
		/// reference because the local one is only valid for the current JNI frame.
		/// </summary>
		public ISimpleResponseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Only the global class reference outlives the constructor; the local one is freed at
			// once.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getBody;
#pragma warning disable 0169
		static Delegate GetGetBodyHandler ()
		{
			// The delegate is built once per process and reused; the PP_L shape means no arguments
			// beyond JNIEnv and this, and a reference result.
			if (cb_getBody == null)
				cb_getBody = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBody);
			return cb_getBody;
		}

		static IntPtr n_GetBody (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Http.ISimpleResponse __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Http.ISimpleResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed Body is copied into a new Java string whose local reference is returned
			// to the JNI caller.
			return JNIEnv.NewString (__this.Body);
		}
#pragma warning restore 0169

		IntPtr id_getBody;
		public unsafe string? Body {
			get {
				if (id_getBody == IntPtr.Zero)
					id_getBody = JNIEnv.GetMethodID (class_ref, "getBody", "()Ljava/lang/String;");
				// GetString reads the Java string and, with TransferLocalRef, takes over the
				// returned local reference, so the getter frees it.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getBody), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getHeaderNames;
#pragma warning disable 0169
		static Delegate GetGetHeaderNamesHandler ()
		{
			if (cb_getHeaderNames == null)
				cb_getHeaderNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHeaderNames);
			return cb_getHeaderNames;
		}

		static IntPtr n_GetHeaderNames (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Http.ISimpleResponse __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Http.ISimpleResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed collection is turned into a Java collection handle returned as a local
			// reference, which is what the "()Ljava/util/Collection;" signature expects.
			return global::Android.Runtime.JavaCollection<string?>.ToLocalJniHandle (__this.HeaderNames);
		}
#pragma warning restore 0169

		IntPtr id_getHeaderNames;
		public unsafe global::System.Collections.Generic.ICollection<string?>? HeaderNames {
			get {
				if (id_getHeaderNames == IntPtr.Zero)
					id_getHeaderNames = JNIEnv.GetMethodID (class_ref, "getHeaderNames", "()Ljava/util/Collection;");
				// The returned java.util.Collection is wrapped as a managed ICollection that takes
				// over the local reference.
				return global::Android.Runtime.JavaCollection<string?>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getHeaderNames), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getStatusCode;
#pragma warning disable 0169
		static Delegate GetGetStatusCodeHandler ()
		{
			if (cb_getStatusCode == null)
				cb_getStatusCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStatusCode);
			return cb_getStatusCode;
		}

		static int n_GetStatusCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Http.ISimpleResponse __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Http.ISimpleResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// An int crosses JNI by value, so unlike the string and collection members nothing is
			// created or freed here, and the delegate shape is PP_I.
			return __this.StatusCode;
		}
#pragma warning restore 0169

		IntPtr id_getStatusCode;
		public unsafe int StatusCode {
			get {
				if (id_getStatusCode == IntPtr.Zero)
					id_getStatusCode = JNIEnv.GetMethodID (class_ref, "getStatusCode", "()I");
				// The "()I" signature makes CallIntMethod the matching call; it returns the Java
				// int unchanged.
				return JNIEnv.CallIntMethod (Handle, id_getStatusCode);
			}
		}

		static Delegate? cb_getStatusMessage;
#pragma warning disable 0169
		static Delegate GetGetStatusMessageHandler ()
		{
			if (cb_getStatusMessage == null)
				cb_getStatusMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatusMessage);
			return cb_getStatusMessage;
		}

		static IntPtr n_GetStatusMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Http.ISimpleResponse __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Http.ISimpleResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Follows the same path as the body: a new Java string returned as a local reference.
			return JNIEnv.NewString (__this.StatusMessage);
		}
#pragma warning restore 0169

		IntPtr id_getStatusMessage;
		public unsafe string? StatusMessage {
			get {
				if (id_getStatusMessage == IntPtr.Zero)
					id_getStatusMessage = JNIEnv.GetMethodID (class_ref, "getStatusMessage", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getStatusMessage), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getHeaderValues_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetHeaderValues_Ljava_lang_String_Handler ()
		{
			if (cb_getHeaderValues_Ljava_lang_String_ == null)
				cb_getHeaderValues_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetHeaderValues_Ljava_lang_String_);
			return cb_getHeaderValues_Ljava_lang_String_;
		}

		static IntPtr n_GetHeaderValues_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jose4j.Http.ISimpleResponse __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Http.ISimpleResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The header name is borrowed from the caller (DoNotTransfer), and the managed list of
			// values is returned as a Java list handle.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (__this.GetHeaderValues (p0));
		}
#pragma warning restore 0169

		IntPtr id_getHeaderValues_Ljava_lang_String_;
		public unsafe global::System.Collections.Generic.IList<string?>? GetHeaderValues (string? p0)
		{
			if (id_getHeaderValues_Ljava_lang_String_ == IntPtr.Zero)
				id_getHeaderValues_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getHeaderValues", "(Ljava/lang/String;)Ljava/util/List;");
			// Same order as in Get: the name becomes a local Java string, is passed in a one-slot
			// argument array on the stack and is deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The "(Ljava/lang/String;)Ljava/util/List;" signature returns a java.util.List,
				// wrapped as a managed IList that owns the returned reference.
				return global::Android.Runtime.JavaList<string?>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getHeaderValues_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
