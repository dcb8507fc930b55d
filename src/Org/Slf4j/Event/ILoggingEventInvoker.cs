/*
 * Lets managed code read a Java slf4j LoggingEvent, and lets Java read one implemented by a
 * managed class. Reading from C# goes through the properties and GetArgumentArray: each looks up
 * its Java method ID once on class_ref, then calls it over JNI. Calls from Java go the other way:
 * each static Get…Handler hands Java a cached delegate to an n_ method, which finds the managed
 * object for the Java handle and turns its result into a JNI value. The constructor must set
 * class_ref before any lookup can run, and Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Slf4j.Event {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.slf4j.event']/interface[@name='LoggingEvent']"
	[global::Android.Runtime.Register ("org/slf4j/event/LoggingEvent", DoNotGenerateAcw=true)]
	internal class ILoggingEventInvoker : global::Java.Lang.Object, global::Org.Slf4j.Event.ILoggingEvent {
		/// <summary>
		/// Invoker that wraps any Java object implementing org.slf4j.event.LoggingEvent when no
		/// managed class is registered for it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/slf4j/event/LoggingEvent", typeof (ILoggingEventInvoker));

		/// <summary>
		/// The interface's own class, which Validate uses for its type check; method lookups use
		/// the object's runtime class in class_ref instead.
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
			// Each instance returns its own class_ref here, the runtime class of the wrapped
			// object rather than the interface.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference to the wrapped object's runtime class. The constructor sets it, every
		/// GetMethodID call below reads it, and Dispose frees it and sets it to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle, which may already exist. The transfer value
		/// says whether the wrapper takes over freeing the handle.
		/// </summary>
		public static global::Org.Slf4j.Event.ILoggingEvent? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Slf4j.Event.ILoggingEvent> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object is not a
		/// LoggingEvent throws InvalidCastException before the base takes ownership of it. The
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "org.slf4j.event.LoggingEvent"));
			return handle;
		}

		/// <summary>
		/// The check on zero, followed by zeroing, means a second Dispose does not delete the
		/// global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Method ids below are looked up on the object's own class, held here as a global
		/// reference because the local one is only valid for the current JNI frame.
		/// </summary>
		public ILoggingEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference from GetObjectClass lasts only for the current JNI frame. It is
			// promoted to a global reference and then deleted, so local references do not pile up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// A static cache shared by all instances. The delegate is built on the first request and
		/// reused for every later registration.
		/// </summary>
		static Delegate? cb_getLevel;
#pragma warning disable 0169
		static Delegate GetGetLevelHandler ()
		{
			if (cb_getLevel == null)
				cb_getLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLevel);
			return cb_getLevel;
		}

		/// <summary>
		/// The entry point when Java calls getLevel on a managed implementation. DoNotTransfer is
		/// used because Java still owns native__this; the Level is returned as a new local handle
		/// for Java to take.
		/// </summary>
		static IntPtr n_GetLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Slf4j.Event.ILoggingEvent __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Event.ILoggingEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Level);
		}
#pragma warning restore 0169

		/// <summary>
		/// A per-instance cache of the method ID. Zero means it has not been looked up yet, so the
		/// first read pays for GetMethodID and later reads skip it.
		/// </summary>
		IntPtr id_getLevel;
		public unsafe global::Org.Slf4j.Event.Level Level {
			get {
				if (id_getLevel == IntPtr.Zero)
					id_getLevel = JNIEnv.GetMethodID (class_ref, "getLevel", "()Lorg/slf4j/event/Level;");
				// TransferLocalRef lets the wrapper take over the local reference that the call
				// returned and free it.
				return global::Java.Lang.Object.GetObject<global::Org.Slf4j.Event.Level> (JNIEnv.CallObjectMethod (Handle, id_getLevel), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getLoggerName;
#pragma warning disable 0169
		static Delegate GetGetLoggerNameHandler ()
		{
			if (cb_getLoggerName == null)
				cb_getLoggerName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLoggerName);
			return cb_getLoggerName;
		}

		static IntPtr n_GetLoggerName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Slf4j.Event.ILoggingEvent __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Event.ILoggingEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString copies the managed string into a new Java string, which is handed back to
			// Java as the return value.
			return JNIEnv.NewString (__this.LoggerName);
		}
#pragma warning restore 0169

		IntPtr id_getLoggerName;
		public unsafe string? LoggerName {
			get {
				if (id_getLoggerName == IntPtr.Zero)
					id_getLoggerName = JNIEnv.GetMethodID (class_ref, "getLoggerName", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed string and releases the local
				// reference that the call returned.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLoggerName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getMarker;
#pragma warning disable 0169
		static Delegate GetGetMarkerHandler ()
		{
			if (cb_getMarker == null)
				cb_getMarker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMarker);
			return cb_getMarker;
		}

		static IntPtr n_GetMarker (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Slf4j.Event.ILoggingEvent __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Event.ILoggingEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same path as n_GetLevel: the marker goes back to Java as a local handle.
			return JNIEnv.ToLocalJniHandle (__this.Marker);
		}
#pragma warning restore 0169

		IntPtr id_getMarker;
		public unsafe global::Org.Slf4j.IMarker? Marker {
			get {
				if (id_getMarker == IntPtr.Zero)
					id_getMarker = JNIEnv.GetMethodID (class_ref, "getMarker", "()Lorg/slf4j/Marker;");
				// The result is nullable: a null Java reference gives back null rather than a
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Slf4j.IMarker> (JNIEnv.CallObjectMethod (Handle, id_getMarker), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getMessage;
#pragma warning disable 0169
		static Delegate GetGetMessageHandler ()
		{
			if (cb_getMessage == null)
				cb_getMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessage);
			return cb_getMessage;
		}

		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Slf4j.Event.ILoggingEvent __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Event.ILoggingEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Message);
		}
#pragma warning restore 0169

		IntPtr id_getMessage;
		public unsafe string? Message {
			get {
				if (id_getMessage == IntPtr.Zero)
					id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getThreadName;
#pragma warning disable 0169
		static Delegate GetGetThreadNameHandler ()
		{
			if (cb_getThreadName == null)
				cb_getThreadName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetThreadName);
			return cb_getThreadName;
		}

		static IntPtr n_GetThreadName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Slf4j.Event.ILoggingEvent __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Event.ILoggingEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The thread name is copied into a new Java string, as for the logger name and
			// message.
			return JNIEnv.NewString (__this.ThreadName);
		}
#pragma warning restore 0169

		IntPtr id_getThreadName;
		public unsafe string? ThreadName {
			get {
				if (id_getThreadName == IntPtr.Zero)
					id_getThreadName = JNIEnv.GetMethodID (class_ref, "getThreadName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getThreadName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getThrowable;
#pragma warning disable 0169
		static Delegate GetGetThrowableHandler ()
		{
			if (cb_getThrowable == null)
				cb_getThrowable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetThrowable);
			return cb_getThrowable;
		}

		static IntPtr n_GetThrowable (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Slf4j.Event.ILoggingEvent __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Event.ILoggingEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed Throwable goes back to Java as a local handle to its Java peer.
			return JNIEnv.ToLocalJniHandle (__this.Throwable);
		}
#pragma warning restore 0169

		IntPtr id_getThrowable;
		public unsafe global::Java.Lang.Throwable? Throwable {
			get {
				if (id_getThrowable == IntPtr.Zero)
					id_getThrowable = JNIEnv.GetMethodID (class_ref, "getThrowable", "()Ljava/lang/Throwable;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (JNIEnv.CallObjectMethod (Handle, id_getThrowable), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTimeStamp;
#pragma warning disable 0169
		static Delegate GetGetTimeStampHandler ()
		{
			if (cb_getTimeStamp == null)
				cb_getTimeStamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTimeStamp);
			return cb_getTimeStamp;
		}

		/// <summary>
		/// The timestamp is a Java long (signature J), so it goes back as is, with no handle to
		/// create or free.
		/// </summary>
		static long n_GetTimeStamp (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Slf4j.Event.ILoggingEvent __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Event.ILoggingEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TimeStamp;
		}
#pragma warning restore 0169

		IntPtr id_getTimeStamp;
		public unsafe long TimeStamp {
			get {
				if (id_getTimeStamp == IntPtr.Zero)
					id_getTimeStamp = JNIEnv.GetMethodID (class_ref, "getTimeStamp", "()J");
				// CallLongMethod returns the primitive directly, so unlike the object getters
				// there is no local reference to release.
				return JNIEnv.CallLongMethod (Handle, id_getTimeStamp);
			}
		}

		static Delegate? cb_getArgumentArray;
#pragma warning disable 0169
		static Delegate GetGetArgumentArrayHandler ()
		{
			if (cb_getArgumentArray == null)
				cb_getArgumentArray = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetArgumentArray);
			return cb_getArgumentArray;
		}

		/// <summary>
		/// NewArray builds a new Java Object[] from the managed array and returns it to Java.
		/// </summary>
		static IntPtr n_GetArgumentArray (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Slf4j.Event.ILoggingEvent __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Event.ILoggingEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetArgumentArray ());
		}
#pragma warning restore 0169

		IntPtr id_getArgumentArray;
		public unsafe global::Java.Lang.Object[]? GetArgumentArray ()
		{
			if (id_getArgumentArray == IntPtr.Zero)
				id_getArgumentArray = JNIEnv.GetMethodID (class_ref, "getArgumentArray", "()[Ljava/lang/Object;");
			// GetArray converts the returned Java Object[] into a managed Java.Lang.Object[]. It
			// takes the local reference, so no separate release is needed.
			return (global::Java.Lang.Object[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getArgumentArray), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
		}
	}
}
