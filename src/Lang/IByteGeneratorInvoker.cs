/*
 * Lets managed code call randomBytes on a Java ByteGenerator, and lets Java reach a managed
 * IByteGenerator through a static callback. The constructor checks the handle against the
 * interface class, then holds a global reference to the object's concrete class for method lookups
 * until Dispose. RandomBytes looks up the method ID once, passes the length as a single int
 * argument and copies the returned Java array into a managed byte[]. The callback runs the other
 * way, turning the managed result into a new Java array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Lang {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jose4j.lang']/interface[@name='ByteGenerator']"
	[global::Android.Runtime.Register ("org/jose4j/lang/ByteGenerator", DoNotGenerateAcw=true)]
	internal class IByteGeneratorInvoker : global::Java.Lang.Object, global::Org.Jose4j.Lang.IByteGenerator {
		/// <summary>
		/// Invoker that wraps any Java object implementing ByteGenerator when no managed class is
		/// registered for it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/lang/ByteGenerator", typeof (IByteGeneratorInvoker));

		/// <summary>
		/// The ByteGenerator interface class itself, owned by _members. In this file only Validate
		/// uses it, for the instance check.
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

		public static global::Org.Jose4j.Lang.IByteGenerator? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Lang.IByteGenerator> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose object does not implement ByteGenerator before the base
		/// constructor takes ownership.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "org.jose4j.lang.ByteGenerator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is cleared after deletion so that a repeated Dispose does nothing more
			// before reaching base.Dispose.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IByteGeneratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference would lapse when the current native frame ends, so it is
			// copied to a global reference and then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_randomBytes_I;
#pragma warning disable 0169
		/// <summary>
		/// Built once and then reused; the static field keeps the delegate alive for as long as
		/// Java might call it.
		/// </summary>
		static Delegate GetRandomBytes_IHandler ()
		{
			if (cb_randomBytes_I == null)
				cb_randomBytes_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_RandomBytes_I);
			return cb_randomBytes_I;
		}

		/// <summary>
		/// Java-to-managed entry; the managed bytes go back as a new Java array.
		/// </summary>
		static IntPtr n_RandomBytes_I (IntPtr jnienv, IntPtr native__this, int length)
		{
			// The receiver handle remains Java's (DoNotTransfer). The length arrives as a plain
			// int with no conversion.
			global::Org.Jose4j.Lang.IByteGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Lang.IByteGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the managed bytes into a fresh Java byte array and returns it as a
			// local reference. For example, 16 managed bytes become a Java byte[16].
			return JNIEnv.NewArray (__this.RandomBytes (length));
		}
#pragma warning restore 0169

		IntPtr id_randomBytes_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.lang']/interface[@name='ByteGenerator']/method[@name='randomBytes' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe byte[]? RandomBytes (int length)
		{
			if (id_randomBytes_I == IntPtr.Zero)
				id_randomBytes_I = JNIEnv.GetMethodID (class_ref, "randomBytes", "(I)[B");
			JValue* __args = stackalloc JValue [1];
			// The length fills the JValue's int slot with no range check here, so any value,
			// negative included, reaches the Java method unchanged.
			__args [0] = new JValue (length);
			// GetArray copies the Java array into a new managed byte[] and, under
			// TransferLocalRef, frees the local reference. A Java null gives null.
			return (byte[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_randomBytes_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
}
