/*
 * Bridges org.slf4j.spi.LocationAwareLogger, which adds a six-argument log call to the Logger name
 * getter. Outgoing, Name and Log resolve their method ids on class_ref, the wrapped object's
 * runtime class kept as a global reference since construction, and cache the ids per instance. Log
 * builds local references for its two strings and its argument array, passes the marker and
 * throwable through their existing peers, and deletes the three locals in finally. Incoming, each
 * handler builds and caches a delegate for its n_ method, which converts JNI handles to managed
 * values and calls the managed implementation. Dispose frees class_ref before the base peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Slf4j.Spi {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='LocationAwareLogger']"
	[global::Android.Runtime.Register ("org/slf4j/spi/LocationAwareLogger", DoNotGenerateAcw=true)]
	internal class ILocationAwareLoggerInvoker : global::Java.Lang.Object, global::Org.Slf4j.Spi.ILocationAwareLogger {
		/// <summary>
		/// Invoker that wraps any Java object implementing org.slf4j.spi.LocationAwareLogger when no
		/// managed class is registered for it; it also answers the Logger members it extends.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/slf4j/spi/LocationAwareLogger", typeof (ILocationAwareLoggerInvoker));

		/// <summary>
		/// Handle of the LocationAwareLogger interface class, used only for the instance-of test in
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		/// <summary>
		/// Maps a JNI handle to an ILocationAwareLogger wrapper with the given ownership transfer.
		/// </summary>
		public static global::Org.Slf4j.Spi.ILocationAwareLogger? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Slf4j.Spi.ILocationAwareLogger> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated before the base constructor, so a handle that is not a LocationAwareLogger
			// throws InvalidCastException with its real class name and no peer is made.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "org.slf4j.spi.LocationAwareLogger"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing afterwards keeps a second Dispose from deleting the reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Method ids below are looked up on the object's own class, held here as a global
		/// reference because the local one is only valid for the current JNI frame.
		/// </summary>
		public ILocationAwareLoggerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local class reference is deleted as soon as the global copy exists.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getName;
#pragma warning disable 0169
		/// <summary>
		/// Created on first request and cached in cb_getName.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the incoming this reference stays owned by the JNI caller.
			global::Org.Slf4j.Spi.ILocationAwareLogger __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Spi.ILocationAwareLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		IntPtr id_getName;
		public unsafe string? Name {
			get {
				// Looked up on class_ref once per instance; getName is part of the Logger
				// interface this one extends.
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString take over the returned local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_log_Lorg_slf4j_Marker_Ljava_lang_String_ILjava_lang_String_arrayLjava_lang_Object_Ljava_lang_Throwable_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type _JniMarshal_PPLLILLL_V matches the n_Log parameter list: env and this
		/// pointers, then marker, string, int, string, array and throwable, with a void return.
		/// </summary>
		static Delegate GetLog_Lorg_slf4j_Marker_Ljava_lang_String_ILjava_lang_String_arrayLjava_lang_Object_Ljava_lang_Throwable_Handler ()
		{
			if (cb_log_Lorg_slf4j_Marker_Ljava_lang_String_ILjava_lang_String_arrayLjava_lang_Object_Ljava_lang_Throwable_ == null)
				cb_log_Lorg_slf4j_Marker_Ljava_lang_String_ILjava_lang_String_arrayLjava_lang_Object_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLILLL_V) n_Log_Lorg_slf4j_Marker_Ljava_lang_String_ILjava_lang_String_arrayLjava_lang_Object_Ljava_lang_Throwable_);
			return cb_log_Lorg_slf4j_Marker_Ljava_lang_String_ILjava_lang_String_arrayLjava_lang_Object_Ljava_lang_Throwable_;
		}

		static void n_Log_Lorg_slf4j_Marker_Ljava_lang_String_ILjava_lang_String_arrayLjava_lang_Object_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			// All incoming references belong to the JNI caller, so every conversion below uses
			// DoNotTransfer.
			global::Org.Slf4j.Spi.ILocationAwareLogger __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Spi.ILocationAwareLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Slf4j.IMarker p0 = global::Java.Lang.Object.GetObject<global::Org.Slf4j.IMarker> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			// The Java Object[] is copied into a managed array whose elements are Java.Lang.Object
			// wrappers.
			global::Java.Lang.Object[]? p4 = (global::Java.Lang.Object[]?) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			global::Java.Lang.Throwable? p5 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p5, JniHandleOwnership.DoNotTransfer);
			// p2 needs no conversion; the int crosses JNI by value.
			__this.Log (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		IntPtr id_log_Lorg_slf4j_Marker_Ljava_lang_String_ILjava_lang_String_arrayLjava_lang_Object_Ljava_lang_Throwable_;
		public unsafe void Log (global::Org.Slf4j.IMarker p0, string p1, int p2, string p3, global::Java.Lang.Object[]? p4, global::Java.Lang.Throwable? p5)
		{
			// Resolved on class_ref at first use with the full Marker, String, int, String,
			// Object[], Throwable signature, then cached for this instance.
			if (id_log_Lorg_slf4j_Marker_Ljava_lang_String_ILjava_lang_String_arrayLjava_lang_Object_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_log_Lorg_slf4j_Marker_Ljava_lang_String_ILjava_lang_String_arrayLjava_lang_Object_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "log", "(Lorg/slf4j/Marker;Ljava/lang/String;ILjava/lang/String;[Ljava/lang/Object;Ljava/lang/Throwable;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// Three local references are created here: two strings and the argument array copied
			// into a new Java Object[].
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			try {
				// Six slots in signature order; p0 and p5 are passed from their existing Java
				// peers and p2 by value, so only the three locals above need cleanup.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (p5);
				JNIEnv.CallVoidMethod (Handle, id_log_Lorg_slf4j_Marker_Ljava_lang_String_ILjava_lang_String_arrayLjava_lang_Object_Ljava_lang_Throwable_, __args);
			} finally {
				// Runs even when the Java log call throws, so none of the three local references
				// outlives the call.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}
	}
}
