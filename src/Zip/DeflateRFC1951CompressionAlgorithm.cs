/*
 * Exposes the Java class org/jose4j/zip/DeflateRFC1951CompressionAlgorithm to managed code and
 * lets managed subclasses override its members. Each Java member has two paths. A public property
 * or method marshals arguments into JNI and calls the Java implementation through the shared
 * _members table. A static n_ callback, reached through a lazily cached delegate, lets Java run a
 * managed override. Byte arrays cross the boundary as copies, so both paths copy the argument
 * array back after the call to carry over changes the other side made.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Zip {
	[global::Android.Runtime.Register ("org/jose4j/zip/DeflateRFC1951CompressionAlgorithm", DoNotGenerateAcw=true)]
	public class DeflateRFC1951CompressionAlgorithm : global::Java.Lang.Object, global::Org.Jose4j.Zip.ICompressionAlgorithm {

		/// <summary>
		/// Shared by every instance; it resolves the Java class and caches method lookups keyed by
		/// the "name.signature" strings used in each member below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/jose4j/zip/DeflateRFC1951CompressionAlgorithm", typeof (DeflateRFC1951CompressionAlgorithm));

		/// <summary>
		/// Handle of this declared Java class, never of a subclass's class; it hides the inherited
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer says whether this
		/// wrapper takes ownership of that reference or leaves it with the caller.
		/// </summary>
		protected DeflateRFC1951CompressionAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DeflateRFC1951CompressionAlgorithm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object was created first and this managed peer
			// is being bound to it; returning here avoids creating a second Java object for one
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;

				// Passing GetType() rather than this class lets a managed subclass get an instance
				// of its own Java counterpart, so Java calls to overridden members reach the n_
				// callbacks.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The peer takes over the new local reference, and the handle must be set before
				// FinishCreateInstance completes construction on it.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		private static Delegate cb_getAlgorithmIdentifier;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AlgorithmIdentifier names this method; the delegate is built
		/// on first request and cached in the static field, so all instances share one.
		/// </summary>
		static Delegate GetGetAlgorithmIdentifierHandler ()
		{
			if (cb_getAlgorithmIdentifier == null)
				cb_getAlgorithmIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlgorithmIdentifier);
			return cb_getAlgorithmIdentifier;
		}

		/// <summary>
		/// Finds the managed peer for Java's this without taking ownership of the reference Java
		/// passed, reads the possibly overridden property and returns a new Java string as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetAlgorithmIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Zip.DeflateRFC1951CompressionAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Zip.DeflateRFC1951CompressionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AlgorithmIdentifier);
		}
#pragma warning restore 0169

		public virtual unsafe string AlgorithmIdentifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.zip']/class[@name='DeflateRFC1951CompressionAlgorithm']/method[@name='getAlgorithmIdentifier' and count(parameter)=0]"
			[Register ("getAlgorithmIdentifier", "()Ljava/lang/String;", "GetGetAlgorithmIdentifierHandler")]
			get {
				const string __id = "getAlgorithmIdentifier.()Ljava/lang/String;";

				// When the instance's type is exactly this class the call dispatches virtually.
				// For a managed subclass the Java implementation is called nonvirtually, so an
				// override that calls base reaches Java instead of looping back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString free the returned local reference after copying
				// the text; a null Java string comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate cb_isAvailable;
#pragma warning disable 0169
		static Delegate GetIsAvailableHandler ()
		{
			if (cb_isAvailable == null)
				cb_isAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAvailable);
			return cb_isAvailable;
		}

		static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			// Same peer lookup as n_GetAlgorithmIdentifier; a boolean needs no conversion, so the
			// value is returned directly.
			global::Org.Jose4j.Zip.DeflateRFC1951CompressionAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Zip.DeflateRFC1951CompressionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			try {
				return __this.IsAvailable;
			} finally {
			}
		}
#pragma warning restore 0169

		public virtual unsafe bool IsAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.zip']/class[@name='DeflateRFC1951CompressionAlgorithm']/method[@name='isAvailable' and count(parameter)=0]"
			[Register ("isAvailable", "()Z", "GetIsAvailableHandler")]
			get {
				const string __id = "isAvailable.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		private static Delegate cb_getJavaAlgorithm;
#pragma warning disable 0169
		static Delegate GetGetJavaAlgorithmHandler ()
		{
			if (cb_getJavaAlgorithm == null)
				cb_getJavaAlgorithm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJavaAlgorithm);
			return cb_getJavaAlgorithm;
		}

		static IntPtr n_GetJavaAlgorithm (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Zip.DeflateRFC1951CompressionAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Zip.DeflateRFC1951CompressionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.JavaAlgorithm);
		}
#pragma warning restore 0169

		public virtual unsafe string JavaAlgorithm {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.zip']/class[@name='DeflateRFC1951CompressionAlgorithm']/method[@name='getJavaAlgorithm' and count(parameter)=0]"
			[Register ("getJavaAlgorithm", "()Ljava/lang/String;", "GetGetJavaAlgorithmHandler")]
			get {
				const string __id = "getJavaAlgorithm.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate cb_getKeyPersuasion;
#pragma warning disable 0169
		static Delegate GetGetKeyPersuasionHandler ()
		{
			if (cb_getKeyPersuasion == null)
				cb_getKeyPersuasion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyPersuasion);
			return cb_getKeyPersuasion;
		}

		static IntPtr n_GetKeyPersuasion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Zip.DeflateRFC1951CompressionAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Zip.DeflateRFC1951CompressionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the returned object, or zero when
			// the property is null.
			return JNIEnv.ToLocalJniHandle (__this.KeyPersuasion);
		}
#pragma warning restore 0169

		public virtual unsafe global::Org.Jose4j.Keys.KeyPersuasion KeyPersuasion {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.zip']/class[@name='DeflateRFC1951CompressionAlgorithm']/method[@name='getKeyPersuasion' and count(parameter)=0]"
			[Register ("getKeyPersuasion", "()Lorg/jose4j/keys/KeyPersuasion;", "GetGetKeyPersuasionHandler")]
			get {
				const string __id = "getKeyPersuasion.()Lorg/jose4j/keys/KeyPersuasion;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject reuses the managed peer already registered for that Java object,
				// otherwise it wraps it; TransferLocalRef releases the local reference the call
				// returned.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.KeyPersuasion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate cb_getKeyType;
#pragma warning disable 0169
		static Delegate GetGetKeyTypeHandler ()
		{
			if (cb_getKeyType == null)
				cb_getKeyType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyType);
			return cb_getKeyType;
		}

		static IntPtr n_GetKeyType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Zip.DeflateRFC1951CompressionAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Zip.DeflateRFC1951CompressionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.KeyType);
		}
#pragma warning restore 0169

		public virtual unsafe string KeyType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.zip']/class[@name='DeflateRFC1951CompressionAlgorithm']/method[@name='getKeyType' and count(parameter)=0]"
			[Register ("getKeyType", "()Ljava/lang/String;", "GetGetKeyTypeHandler")]
			get {
				const string __id = "getKeyType.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate cb_compress_arrayB;
#pragma warning disable 0169
		static Delegate GetCompress_arrayBHandler ()
		{
			if (cb_compress_arrayB == null)
				cb_compress_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Compress_arrayB);
			return cb_compress_arrayB;
		}

		/// <summary>
		/// Java calls this when compress runs on a managed subclass.
		/// </summary>
		static IntPtr n_Compress_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Org.Jose4j.Zip.DeflateRFC1951CompressionAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Zip.DeflateRFC1951CompressionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a new managed array; a null Java argument gives null
			// data, and the copy back below is skipped.
			byte[] data = (byte[])JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The possibly overridden result is copied into a new Java array whose local reference
			// is returned to Java.
			var __ret = JNIEnv.NewArray (__this.Compress (data));
			// Copies the managed array back so changes an override made to its input reach the
			// Java array the caller holds.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.zip']/class[@name='DeflateRFC1951CompressionAlgorithm']/method[@name='compress' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("compress", "([B)[B", "GetCompress_arrayBHandler")]
		public virtual unsafe byte[]? Compress (byte[] data)
		{
			const string __id = "compress.([B)[B";
			// Marshals data into a new Java array holding a copy of its bytes; its local reference
			// is released in the finally block.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// A stack-allocated argument block, valid only for this call, holding the single
				// array reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the Java result into a new managed array and frees its local reference; a
				// null result becomes null.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// There is an array to copy from and free only when data was non-null. The copy
				// runs before the delete and brings changes the Java method made to its input into
				// the caller's array.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable until the copy back finishes, even if the caller holds no
				// other reference during the Java call.
				GC.KeepAlive (data);
			}
		}

		private static Delegate cb_decompress_arrayB;
#pragma warning disable 0169
		static Delegate GetDecompress_arrayBHandler ()
		{
			if (cb_decompress_arrayB == null)
				cb_decompress_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Decompress_arrayB);
			return cb_decompress_arrayB;
		}

		static IntPtr n_Decompress_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_compressedData)
		{
			global::Org.Jose4j.Zip.DeflateRFC1951CompressionAlgorithm __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Zip.DeflateRFC1951CompressionAlgorithm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] compressedData = (byte[])JNIEnv.GetArray (native_compressedData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Same copy-in, call, copy-out and copy-back steps as n_Compress_arrayB, applied to
			// decompress.
			var __ret = JNIEnv.NewArray (__this.Decompress (compressedData));
			if (compressedData != null)
				JNIEnv.CopyArray (compressedData, native_compressedData);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.zip']/class[@name='DeflateRFC1951CompressionAlgorithm']/method[@name='decompress' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("decompress", "([B)[B", "GetDecompress_arrayBHandler")]
		public virtual unsafe byte[]? Decompress (byte[] compressedData)
		{
			const string __id = "decompress.([B)[B";
			// Same marshalling as Compress: a copy goes to Java, and the finally block copies it
			// back and frees it.
			IntPtr native_compressedData = JNIEnv.NewArray (compressedData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_compressedData);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (compressedData != null) {
					JNIEnv.CopyArray (native_compressedData, compressedData);
					JNIEnv.DeleteLocalRef (native_compressedData);
				}
				GC.KeepAlive (compressedData);
			}
		}

	}
}
