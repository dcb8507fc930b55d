/*
 * Wraps a Java object that implements org.slf4j.spi.MarkerFactoryBinder so that managed code can
 * call its two getters over JNI. It also holds static handler factories and callbacks that turn a
 * call arriving from Java into the matching managed getter of the peer object. The constructor
 * first checks that the handle is an instance of the Java interface, then keeps the object's
 * runtime class as a global reference. Each property getter looks up its method id against that
 * class on first use and caches it per instance. Dispose releases the class reference before the
 * base class disposes the object handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Slf4j.Spi {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.slf4j.spi']/interface[@name='MarkerFactoryBinder']"
	[global::Android.Runtime.Register ("org/slf4j/spi/MarkerFactoryBinder", DoNotGenerateAcw=true)]
	internal class IMarkerFactoryBinderInvoker : global::Java.Lang.Object, global::Org.Slf4j.Spi.IMarkerFactoryBinder {
		/// <summary>
		/// Invoker that wraps any Java object implementing org.slf4j.spi.MarkerFactoryBinder when no
		/// managed class is registered for it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/slf4j/spi/MarkerFactoryBinder", typeof (IMarkerFactoryBinderInvoker));

		/// <summary>
		/// The interface class shared through _members, used only by Validate; unlike class_ref it
		/// is not released by this type.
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
			// Returns the per-instance runtime class taken in the constructor, so it reads
			// IntPtr.Zero after Dispose.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance: created in the constructor, deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Org.Slf4j.Spi.IMarkerFactoryBinder? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Slf4j.Spi.IMarkerFactoryBinder> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle of the wrong Java type throws
		/// before the base class takes it; the message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "org.slf4j.spi.MarkerFactoryBinder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset make a second Dispose skip DeleteGlobalRef instead of
			// deleting the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Method ids below are looked up on the object's own class, held here as a global
		/// reference because the local one is only valid for the current JNI frame.
		/// </summary>
		public IMarkerFactoryBinderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame,
			// so it is promoted to a global one and the local one deleted, leaving one global
			// reference per instance.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getMarkerFactory;
#pragma warning disable 0169
		static Delegate GetGetMarkerFactoryHandler ()
		{
			// Built on the first request and reused for every later one.
			if (cb_getMarkerFactory == null)
				cb_getMarkerFactory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMarkerFactory);
			return cb_getMarkerFactory;
		}

		static IntPtr n_GetMarkerFactory (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling JNI frame; the
			// null-forgiving operator assumes a managed peer exists for it.
			global::Org.Slf4j.Spi.IMarkerFactoryBinder __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Spi.IMarkerFactoryBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The new local reference becomes the Java method's return value.
			return JNIEnv.ToLocalJniHandle (__this.MarkerFactory);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance because the id is resolved on class_ref, this object's own class,
		/// not on the interface.
		/// </summary>
		IntPtr id_getMarkerFactory;
		public unsafe global::Org.Slf4j.IMarkerFactory MarkerFactory {
			get {
				if (id_getMarkerFactory == IntPtr.Zero)
					id_getMarkerFactory = JNIEnv.GetMethodID (class_ref, "getMarkerFactory", "()Lorg/slf4j/IMarkerFactory;");
				// TransferLocalRef hands the local reference from CallObjectMethod to the returned
				// wrapper, so it needs no separate delete here.
				return global::Java.Lang.Object.GetObject<global::Org.Slf4j.IMarkerFactory> (JNIEnv.CallObjectMethod (Handle, id_getMarkerFactory), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getMarkerFactoryClassStr;
#pragma warning disable 0169
		static Delegate GetGetMarkerFactoryClassStrHandler ()
		{
			if (cb_getMarkerFactoryClassStr == null)
				cb_getMarkerFactoryClassStr = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMarkerFactoryClassStr);
			return cb_getMarkerFactoryClassStr;
		}

		static IntPtr n_GetMarkerFactoryClassStr (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Slf4j.Spi.IMarkerFactoryBinder __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.Spi.IMarkerFactoryBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a new Java string whose local reference is returned to the Java caller.
			return JNIEnv.NewString (__this.MarkerFactoryClassStr);
		}
#pragma warning restore 0169

		IntPtr id_getMarkerFactoryClassStr;
		public unsafe string MarkerFactoryClassStr {
			get {
				if (id_getMarkerFactoryClassStr == IntPtr.Zero)
					id_getMarkerFactoryClassStr = JNIEnv.GetMethodID (class_ref, "getMarkerFactoryClassStr", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the string's local reference after
				// reading it.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMarkerFactoryClassStr), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
