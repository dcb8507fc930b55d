/*
 * Lets managed code call a Java object that implements org.jose4j.jwa.Algorithm, and lets Java
 * call back into a managed implementation. The constructor checks the handle against the interface
 * class. It then pins the object's own class as a global reference. Each property getter looks up
 * its Java method id on that class once, keeps the id in a per-instance field, and calls the
 * method on Handle. The static n_ methods go the other way: they find the managed peer behind a
 * Java reference, read its property and return a new local reference to Java. Dispose releases the
 * pinned class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwa {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jose4j.jwa']/interface[@name='Algorithm']"
	[global::Android.Runtime.Register ("org/jose4j/jwa/Algorithm", DoNotGenerateAcw=true)]
	internal class IAlgorithmInvoker : global::Java.Lang.Object, global::Org.Jose4j.Jwa.IAlgorithm {
		/// <summary>
		/// Invoker that wraps any Java object implementing Algorithm when no managed class is
		/// registered for it; the algorithm interfaces that extend Algorithm have invokers of their own.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwa/Algorithm", typeof (IAlgorithmInvoker));

		/// <summary>
		/// Class of the Algorithm interface itself, resolved through _members. Validate uses it for
		/// the instance-of check, unlike class_ref, which is the object's concrete class.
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
			// Returns the object's concrete class pinned in the constructor, not the interface
			// class from _members. It is zero once Dispose has run.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the object's concrete class, owned by this instance. It is set once
		/// in the constructor and deleted and zeroed in Dispose. Every method-id lookup below uses
		/// it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle, typed as the interface. transfer says
		/// whether the caller's reference is taken over.
		/// </summary>
		public static global::Org.Jose4j.Jwa.IAlgorithm? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.IAlgorithm> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object does not implement
		/// org.jose4j.jwa.Algorithm throws InvalidCastException before the wrapper holds it. The
		/// message names the object's Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "org.jose4j.jwa.Algorithm"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check keeps a second Dispose from deleting the same global reference twice.
			// Zeroing it afterwards is what marks it as released.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Method ids below are looked up on the object's own class, held here as a global
		/// reference because the local one is only valid for the current JNI frame.
		/// </summary>
		public IAlgorithmInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted and then freed at once,
			// so only class_ref keeps the class.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate Java uses for getAlgorithmIdentifier. It is made on first request by the
		/// handler below and shared by all instances after that.
		/// </summary>
		static Delegate? cb_getAlgorithmIdentifier;
#pragma warning disable 0169
		static Delegate GetGetAlgorithmIdentifierHandler ()
		{
			if (cb_getAlgorithmIdentifier == null)
				cb_getAlgorithmIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlgorithmIdentifier);
			return cb_getAlgorithmIdentifier;
		}

		/// <summary>
		/// Java-to-managed path: finds the managed peer without taking over native__this, reads
		/// AlgorithmIdentifier and returns it to Java as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetAlgorithmIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwa.IAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.IAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AlgorithmIdentifier);
		}
#pragma warning restore 0169

		IntPtr id_getAlgorithmIdentifier;
		public unsafe string? AlgorithmIdentifier {
			get {
				// A zero id means not yet looked up. After the first call the same id is reused,
				// which holds because it was found on this object's own class.
				if (id_getAlgorithmIdentifier == IntPtr.Zero)
					id_getAlgorithmIdentifier = JNIEnv.GetMethodID (class_ref, "getAlgorithmIdentifier", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString free the local reference the Java call returned
				// once the managed string is made.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAlgorithmIdentifier), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isAvailable;
#pragma warning disable 0169
		static Delegate GetIsAvailableHandler ()
		{
			if (cb_isAvailable == null)
				cb_isAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAvailable);
			return cb_isAvailable;
		}

		static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwa.IAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.IAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAvailable;
		}
#pragma warning restore 0169

		IntPtr id_isAvailable;
		public unsafe bool IsAvailable {
			get {
				if (id_isAvailable == IntPtr.Zero)
					id_isAvailable = JNIEnv.GetMethodID (class_ref, "isAvailable", "()Z");
				// A boolean comes back by value, so unlike the string getters there is no
				// reference to free.
				return JNIEnv.CallBooleanMethod (Handle, id_isAvailable);
			}
		}

		static Delegate? cb_getJavaAlgorithm;
#pragma warning disable 0169
		static Delegate GetGetJavaAlgorithmHandler ()
		{
			if (cb_getJavaAlgorithm == null)
				cb_getJavaAlgorithm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJavaAlgorithm);
			return cb_getJavaAlgorithm;
		}

		static IntPtr n_GetJavaAlgorithm (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwa.IAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.IAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.JavaAlgorithm);
		}
#pragma warning restore 0169

		IntPtr id_getJavaAlgorithm;
		public unsafe string? JavaAlgorithm {
			get {
				if (id_getJavaAlgorithm == IntPtr.Zero)
					id_getJavaAlgorithm = JNIEnv.GetMethodID (class_ref, "getJavaAlgorithm", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getJavaAlgorithm), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getKeyPersuasion;
#pragma warning disable 0169
		static Delegate GetGetKeyPersuasionHandler ()
		{
			if (cb_getKeyPersuasion == null)
				cb_getKeyPersuasion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyPersuasion);
			return cb_getKeyPersuasion;
		}

		static IntPtr n_GetKeyPersuasion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwa.IAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.IAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result here is an existing Java object rather than a new string, so only a new
			// local reference to it goes back to Java.
			return JNIEnv.ToLocalJniHandle (__this.KeyPersuasion);
		}
#pragma warning restore 0169

		IntPtr id_getKeyPersuasion;
		public unsafe global::Org.Jose4j.Keys.KeyPersuasion? KeyPersuasion {
			get {
				if (id_getKeyPersuasion == IntPtr.Zero)
					id_getKeyPersuasion = JNIEnv.GetMethodID (class_ref, "getKeyPersuasion", "()Lorg/jose4j/keys/KeyPersuasion;");
				// GetObject maps the returned reference to its managed KeyPersuasion wrapper and
				// takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.KeyPersuasion> (JNIEnv.CallObjectMethod (Handle, id_getKeyPersuasion), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getKeyType;
#pragma warning disable 0169
		static Delegate GetGetKeyTypeHandler ()
		{
			if (cb_getKeyType == null)
				cb_getKeyType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyType);
			return cb_getKeyType;
		}

		static IntPtr n_GetKeyType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwa.IAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.IAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.KeyType);
		}
#pragma warning restore 0169

		IntPtr id_getKeyType;
		public unsafe string? KeyType {
			get {
				if (id_getKeyType == IntPtr.Zero)
					id_getKeyType = JNIEnv.GetMethodID (class_ref, "getKeyType", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getKeyType), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
