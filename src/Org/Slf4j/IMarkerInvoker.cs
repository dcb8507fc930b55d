/*
 * Wraps a Java org.slf4j.Marker so managed code can read its name, and exposes Name of a managed
 * implementation to Java. The constructor checks the handle against the Marker interface and keeps
 * the object's concrete class globally in class_ref. The Name getter looks up getName on that
 * class once per instance, calls it and converts the Java string. Dispose frees class_ref and then
 * the base peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Slf4j {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.slf4j']/interface[@name='Marker']"
	[global::Android.Runtime.Register ("org/slf4j/Marker", DoNotGenerateAcw=true)]
	internal class IMarkerInvoker : global::Java.Lang.Object, global::Org.Slf4j.IMarker {
		/// <summary>
		/// Invoker that wraps any Java object implementing org.slf4j.Marker when no managed class is
		/// registered for it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/slf4j/Marker", typeof (IMarkerInvoker));

		/// <summary>
		/// Interface class handle used by Validate for the instance-of test.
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

		public static global::Org.Slf4j.IMarker? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Slf4j.IMarker> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a non-Marker handle throws InvalidCastException
			// naming its real class and no wrapper exists afterward.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "org.slf4j.Marker"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zeroing below makes a repeated Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Method ids below are looked up on the object's own class, held here as a global
		/// reference because the local one is only valid for the current JNI frame.
		/// </summary>
		public IMarkerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Only the global copy is kept; the local reference is deleted right away.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getName;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IMarker.Name names this method; the delegate is created once
		/// and cached in cb_getName.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming this reference with the JNI caller.
			global::Org.Slf4j.IMarker __this = global::Java.Lang.Object.GetObject<global::Org.Slf4j.IMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java caller receives the managed name as a new local string reference.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		IntPtr id_getName;
		public unsafe string? Name {
			get {
				// Resolved on class_ref at first use, then cached for this instance.
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString take over the local reference returned by
				// getName.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
