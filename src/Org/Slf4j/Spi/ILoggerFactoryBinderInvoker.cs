/*
 * Bridges org.slf4j.spi.LoggerFactoryBinder, which exposes a logger factory and a string naming
 * its class. Outgoing, each property resolves its method id on class_ref once per instance and
 * converts the returned reference with TransferLocalRef. Incoming, each handler caches a delegate
 * for its n_ method, which reads the managed property and hands the value back to Java as a new
 * local reference. Construction validates the handle against the interface and keeps the object's
 * runtime class as a global reference; Dispose frees it before the base disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Slf4j.Spi {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='LoggerFactoryBinder']"
	[global::Android.Runtime.Register ("org/slf4j/spi/LoggerFactoryBinder", DoNotGenerateAcw=true)]
	internal class ILoggerFactoryBinderInvoker : global::Java.Lang.Object, global::Org.Slf4j.Spi.ILoggerFactoryBinder {
		/// <summary>
		/// Invoker that wraps any Java object implementing org.slf4j.spi.LoggerFactoryBinder when no
		/// managed class is registered for it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/slf4j/spi/LoggerFactoryBinder", typeof (ILoggerFactoryBinderInvoker));

		/// <summary>
		/// Handle of the LoggerFactoryBinder interface class, used by Validate for the instance-of
		/// check.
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
		/// Converts a JNI handle into an ILoggerFactoryBinder wrapper; transfer states who owns the
		/// reference afterward.
		/// </summary>
		public static global::Org.Slf4j.Spi.ILoggerFactoryBinder? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Slf4j.Spi.ILoggerFactoryBinder> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base-constructor argument, so a handle of the wrong kind throws
			// InvalidCastException naming its real class before a peer is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "org.slf4j.spi.LoggerFactoryBinder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed afterwards so a repeated Dispose does not release it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Method ids below are looked up on the object's own class, held here as a global
		/// reference because the local one is only valid for the current JNI frame.
		/// </summary>
		public ILoggerFactoryBinderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local class reference is dropped once the global copy exists.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getLoggerFactory;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on the first request and cached in cb_getLoggerFactory.
		/// </summary>
		static Delegate GetGetLoggerFactoryHandler ()
		{
			if (cb_getLoggerFactory == null)
				cb_getLoggerFactory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLoggerFactory);
			return cb_getLoggerFactory;
		}

		static IntPtr n_GetLoggerFactory (IntPtr jnienv, IntPtr native__this)
		{
			// The incoming this reference stays with the JNI caller, hence DoNotTransfer.
			global::Org.Slf4j.Spi.ILoggerFactoryBinder __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Spi.ILoggerFactoryBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed factory goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.LoggerFactory);
		}
#pragma warning restore 0169

		IntPtr id_getLoggerFactory;
		public unsafe global::Org.Slf4j.ILoggerFactory LoggerFactory {
			get {
				// Resolved on class_ref at first use, then reused by this instance.
				if (id_getLoggerFactory == IntPtr.Zero)
					id_getLoggerFactory = JNIEnv.GetMethodID (class_ref, "getLoggerFactory", "()Lorg/slf4j/ILoggerFactory;");
				// The factory is wrapped as ILoggerFactory; TransferLocalRef gives that wrapper
				// the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Slf4j.ILoggerFactory> (JNIEnv.CallObjectMethod (Handle, id_getLoggerFactory), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getLoggerFactoryClassStr;
#pragma warning disable 0169
		/// <summary>
		/// Built once and cached in cb_getLoggerFactoryClassStr for every later request.
		/// </summary>
		static Delegate GetGetLoggerFactoryClassStrHandler ()
		{
			if (cb_getLoggerFactoryClassStr == null)
				cb_getLoggerFactoryClassStr = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLoggerFactoryClassStr);
			return cb_getLoggerFactoryClassStr;
		}

		static IntPtr n_GetLoggerFactoryClassStr (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Slf4j.Spi.ILoggerFactoryBinder __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Spi.ILoggerFactoryBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string reaches Java as a new local reference.
			return JNIEnv.NewString (__this.LoggerFactoryClassStr);
		}
#pragma warning restore 0169

		IntPtr id_getLoggerFactoryClassStr;
		public unsafe string LoggerFactoryClassStr {
			get {
				// Looked up on class_ref once per instance.
				if (id_getLoggerFactoryClassStr == IntPtr.Zero)
					id_getLoggerFactoryClassStr = JNIEnv.GetMethodID (class_ref, "getLoggerFactoryClassStr", "()Ljava/lang/String;");
				// GetString takes over the returned local reference and yields the managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLoggerFactoryClassStr), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
