/*
 * Wraps a Java object that implements org/jose4j/zip/CompressionAlgorithm so managed code can call
 * it through ICompressionAlgorithm when no managed class represents that object. The constructor
 * checks the object's type, then holds a global reference to its actual runtime class. Each member
 * lazily looks up its method ID on that class, caches the ID in an instance field and calls it
 * with ordinary virtual JNI dispatch. The static n_ callbacks run the other way, letting Java call
 * a managed ICompressionAlgorithm implementation. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Zip {
	[global::Android.Runtime.Register ("org/jose4j/zip/CompressionAlgorithm", DoNotGenerateAcw=true)]
	internal class ICompressionAlgorithmInvoker : global::Java.Lang.Object, global::Org.Jose4j.Zip.ICompressionAlgorithm {

		/// <summary>
		/// Resolves the interface type itself, which Validate uses for its instance check; member
		/// calls go through class_ref instead.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/jose4j/zip/CompressionAlgorithm", typeof (ICompressionAlgorithmInvoker));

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
			// Reports the wrapped object's runtime class held in class_ref rather than the
			// interface; it reads zero after Dispose.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// deleted in Dispose; every method ID below is looked up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer already registered for the handle when there is one, otherwise
		/// a wrapper typed as the interface; transfer decides who owns the handle afterwards.
		/// </summary>
		public static global::Org.Jose4j.Zip.ICompressionAlgorithm? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Zip.ICompressionAlgorithm> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a Java object that does not
		/// implement the interface is rejected with InvalidCastException before any wrapper is
		/// bound to it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.jose4j.zip.CompressionAlgorithm"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete makes a second Dispose skip it instead of freeing
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICompressionAlgorithmInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only during the current native call.
			// A global reference keeps the class usable in later calls on any thread, so the local
			// one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_compress_arrayB;
#pragma warning disable 0169
		static Delegate GetCompress_arrayBHandler ()
		{
			if (cb_compress_arrayB is null)
				cb_compress_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Compress_arrayB);
			return cb_compress_arrayB;
		}

		/// <summary>
		/// Java calls this when compress runs on a managed implementation. The argument is copied
		/// into a managed array and the result into a new Java array, and copying p0 back carries
		/// the implementation's changes to its input into the caller's Java array. The trailing !
		/// only silences the nullable warning.
		/// </summary>
		static IntPtr n_Compress_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jose4j.Zip.ICompressionAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Zip.ICompressionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.Compress (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_compress_arrayB;
		public unsafe byte[]? Compress (byte[] p0)
		{
			// The ID is resolved once per wrapper on the object's runtime class and then reused;
			// zero means it has not been looked up yet.
			if (id_compress_arrayB == IntPtr.Zero)
				id_compress_arrayB = JNIEnv.GetMethodID (class_ref, "compress", "([B)[B");
			// The argument is copied into a new Java array; its contents are copied back into p0
			// after the call, and its local reference is then freed, only when p0 was non-null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_compress_arrayB, __args);
			// TransferLocalRef frees the returned local reference after its bytes are copied; a
			// null Java result yields null.
			byte[]? __retval = (byte[]?) JNIEnv.GetArray (__rm, JniHandleOwnership.TransferLocalRef, typeof (byte));
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __retval;
		}

		static Delegate? cb_decompress_arrayB;
#pragma warning disable 0169
		static Delegate GetDecompress_arrayBHandler ()
		{
			if (cb_decompress_arrayB is null)
				cb_decompress_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Decompress_arrayB);
			return cb_decompress_arrayB;
		}

		static IntPtr n_Decompress_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jose4j.Zip.ICompressionAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Zip.ICompressionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same copy-in, call and copy-back steps as n_Compress_arrayB, applied to decompress.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.Decompress (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_decompress_arrayB;
		public unsafe byte[]? Decompress (byte[] p0)
		{
			// Same lazy ID lookup and array marshalling as Compress, for the decompress method.
			if (id_decompress_arrayB == IntPtr.Zero)
				id_decompress_arrayB = JNIEnv.GetMethodID (class_ref, "decompress", "([B)[B");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_decompress_arrayB, __args);
			byte[]? __retval = (byte[]?) JNIEnv.GetArray (__rm, JniHandleOwnership.TransferLocalRef, typeof (byte));
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __retval;
		}

		static Delegate? cb_getAlgorithmIdentifier;
#pragma warning disable 0169
		static Delegate GetGetAlgorithmIdentifierHandler ()
		{
			if (cb_getAlgorithmIdentifier is null)
				cb_getAlgorithmIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlgorithmIdentifier);
			return cb_getAlgorithmIdentifier;
		}

		static IntPtr n_GetAlgorithmIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Zip.ICompressionAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Zip.ICompressionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Casting to IAlgorithm reads the member through that interface, so an implementation
			// that provides it as an explicit interface member is still reached.
			return JNIEnv.NewString (((global::Org.Jose4j.Jwa.IAlgorithm) __this).AlgorithmIdentifier);
		}
#pragma warning restore 0169

		IntPtr id_getAlgorithmIdentifier;
		public unsafe string AlgorithmIdentifier {
			get {
				if (id_getAlgorithmIdentifier == IntPtr.Zero)
					id_getAlgorithmIdentifier = JNIEnv.GetMethodID (class_ref, "getAlgorithmIdentifier", "()Ljava/lang/String;");
				// The ! only silences the nullable warning; a null Java string still comes back as
				// null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAlgorithmIdentifier), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_isAvailable;
#pragma warning disable 0169
		static Delegate GetIsAvailableHandler ()
		{
			if (cb_isAvailable is null)
				cb_isAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAvailable);
			return cb_isAvailable;
		}

		static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Zip.ICompressionAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Zip.ICompressionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same IAlgorithm cast as the other callbacks; the boolean needs no conversion.
			return ((global::Org.Jose4j.Jwa.IAlgorithm) __this).IsAvailable;
		}
#pragma warning restore 0169

		IntPtr id_isAvailable;
		public unsafe bool IsAvailable {
			get {
				if (id_isAvailable == IntPtr.Zero)
					id_isAvailable = JNIEnv.GetMethodID (class_ref, "isAvailable", "()Z");
				// A boolean result carries no reference, so nothing needs freeing.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isAvailable);
			}
		}

		static Delegate? cb_getJavaAlgorithm;
#pragma warning disable 0169
		static Delegate GetGetJavaAlgorithmHandler ()
		{
			if (cb_getJavaAlgorithm is null)
				cb_getJavaAlgorithm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJavaAlgorithm);
			return cb_getJavaAlgorithm;
		}

		static IntPtr n_GetJavaAlgorithm (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Zip.ICompressionAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Zip.ICompressionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (((global::Org.Jose4j.Jwa.IAlgorithm) __this).JavaAlgorithm);
		}
#pragma warning restore 0169

		IntPtr id_getJavaAlgorithm;
		public unsafe string JavaAlgorithm {
			get {
				if (id_getJavaAlgorithm == IntPtr.Zero)
					id_getJavaAlgorithm = JNIEnv.GetMethodID (class_ref, "getJavaAlgorithm", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getJavaAlgorithm), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getKeyPersuasion;
#pragma warning disable 0169
		static Delegate GetGetKeyPersuasionHandler ()
		{
			if (cb_getKeyPersuasion is null)
				cb_getKeyPersuasion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyPersuasion);
			return cb_getKeyPersuasion;
		}

		static IntPtr n_GetKeyPersuasion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Zip.ICompressionAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Zip.ICompressionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a local reference for Java to take over, or zero when the
			// property is null.
			return JNIEnv.ToLocalJniHandle (((global::Org.Jose4j.Jwa.IAlgorithm) __this).KeyPersuasion);
		}
#pragma warning restore 0169

		IntPtr id_getKeyPersuasion;
		public unsafe global::Org.Jose4j.Keys.KeyPersuasion KeyPersuasion {
			get {
				if (id_getKeyPersuasion == IntPtr.Zero)
					id_getKeyPersuasion = JNIEnv.GetMethodID (class_ref, "getKeyPersuasion", "()Lorg/jose4j/keys/KeyPersuasion;");
				// Reuses the managed peer already registered for the returned object, otherwise it
				// wraps it; TransferLocalRef frees the call's local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.KeyPersuasion> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getKeyPersuasion), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getKeyType;
#pragma warning disable 0169
		static Delegate GetGetKeyTypeHandler ()
		{
			if (cb_getKeyType is null)
				cb_getKeyType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyType);
			return cb_getKeyType;
		}

		static IntPtr n_GetKeyType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Zip.ICompressionAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Zip.ICompressionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (((global::Org.Jose4j.Jwa.IAlgorithm) __this).KeyType);
		}
#pragma warning restore 0169

		IntPtr id_getKeyType;
		public unsafe string KeyType {
			get {
				if (id_getKeyType == IntPtr.Zero)
					id_getKeyType = JNIEnv.GetMethodID (class_ref, "getKeyType", "()Ljava/lang/String;");
				// Same lazy ID lookup and string conversion as AlgorithmIdentifier.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getKeyType), JniHandleOwnership.TransferLocalRef)!;
			}
		}

	}
}
