/*
 * Wraps the Java class org.jose4j.jwe.kdf.ConcatKeyDerivationFunction so managed code can create
 * instances and call its two kdf overloads through JNI. The constructors turn a hash algorithm
 * name, and optionally a provider name, into Java strings, build the Java object and bind its
 * handle to this wrapper. Each Kdf call copies the managed byte arrays into fresh Java arrays and
 * invokes the Java method virtually. It then converts the returned array and copies the Java
 * arrays back into the caller's arrays before releasing them. The static handler and n_ methods
 * work in the opposite direction, so a Java call to kdf can reach a managed override through a
 * cached delegate.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwe.Kdf {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwe.kdf']/class[@name='ConcatKeyDerivationFunction']"
	[global::Android.Runtime.RegisterAttribute ("org/jose4j/jwe/kdf/ConcatKeyDerivationFunction", DoNotGenerateAcw=true)]
	public partial class ConcatKeyDerivationFunction : global::Java.Lang.Object {
		/// <summary>
		/// Shared JNI lookup table for this Java class. Every constructor and Kdf call below
		/// resolves its Java constructor or method through it by the signature string in __id, so
		/// each signature must match the Java declaration exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/jose4j/jwe/kdf/ConcatKeyDerivationFunction", typeof (ConcatKeyDerivationFunction));

		/// <summary>
		/// Exposes the JNI handle of the Java class; new hides the inherited member of the same
		/// name so this binding reports its own class.
		/// </summary>
		internal static new nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// ThresholdClass and ThresholdType report this binding's Java class handle and managed
			// type to the base Java.Lang.Object, both taken from the same _members table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of constructing one; transfer says
		/// whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ConcatKeyDerivationFunction (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ConcatKeyDerivationFunction (string hashAlgoritm) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this wrapper, creating another would replace
			// it, so the constructor stops here and keeps the existing peer.
			if (Handle != IntPtr.Zero)
				return;

			// The algorithm name becomes a Java string local reference; the finally block deletes
			// it once construction is done, including when construction throws.
			IntPtr native_hashAlgoritm = global::Android.Runtime.JNIEnv.NewString (hashAlgoritm);
			const string __id = "(Ljava/lang/String;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_hashAlgoritm);
				// StartCreateInstance creates the Java object for the runtime type of this
				// wrapper, so a managed subclass is also handled. SetHandle then binds that object
				// and takes over its local reference before FinishCreateInstance completes
				// construction with the same arguments. Keeping this order means the wrapper is
				// already bound while construction finishes.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_hashAlgoritm);
			}
		}

		/// <summary>
		/// Same creation sequence with a second Java string for the provider name; both local
		/// references are released in finally whether or not construction throws.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe ConcatKeyDerivationFunction (string hashAlgoritm, string provider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_hashAlgoritm = global::Android.Runtime.JNIEnv.NewString (hashAlgoritm);
			IntPtr native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
			const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_hashAlgoritm);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_provider);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_hashAlgoritm);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of the three-argument kdf.
		/// GetKdf_arrayBIarrayBHandler builds it on first request and returns the same instance
		/// afterwards.
		/// </summary>
		static Delegate? cb_kdf_arrayBIarrayB;
		/// <summary>
		/// Binds Java kdf with descriptor ([BI[B)[B, which takes a byte array, an int and a byte
		/// array and returns a byte array. keydatalen is passed by value unchanged, and its meaning
		/// is decided by the Java method.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("kdf", "([BI[B)[B", "GetKdf_arrayBIarrayBHandler")]
		public virtual unsafe byte[]? Kdf (byte[]? sharedSecret, int keydatalen, byte[]? otherInfo)
		{
			// Each managed array is copied into a new Java array local reference, so the managed
			// arrays themselves are never handed to Java.
			IntPtr native_sharedSecret = global::Android.Runtime.JNIEnv.NewArray (sharedSecret);
			IntPtr native_otherInfo = global::Android.Runtime.JNIEnv.NewArray (otherInfo);
			const string __id = "kdf.([BI[B)[B";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_sharedSecret);
				__args [1] = new global::Java.Interop.JniArgumentValue (keydatalen);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_otherInfo);
				// The call is virtual, so a Java subclass override of kdf runs. GetArray with
				// TransferLocalRef copies the returned Java array into a new managed byte[] and
				// takes over the result reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// The copy-back runs in finally, so bytes changed in place on the Java side reach
				// the caller's arrays even if the call throws. For example, if Java overwrote all
				// 32 bytes of a 32-byte sharedSecret, the caller's array holds those 32 new bytes
				// afterwards. A null argument skips both the copy and the delete.
				if (sharedSecret != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_sharedSecret, sharedSecret);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sharedSecret);
				}
				if (otherInfo != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_otherInfo, otherInfo);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_otherInfo);
				}
				// Keeps the managed arrays reachable until the Java call and the copy-back into
				// them have finished.
				global::System.GC.KeepAlive (sharedSecret);
				global::System.GC.KeepAlive (otherInfo);
			}
		}

		/// <summary>
		/// Connector named in the RegisterAttribute on Kdf. It creates the marshalling delegate
		/// once and then returns the cached one.
		/// </summary>
		static Delegate GetKdf_arrayBIarrayBHandler ()
		{
			if (cb_kdf_arrayBIarrayB == null)
				cb_kdf_arrayBIarrayB = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLIL_L (n_Kdf_arrayBIarrayB));
			return cb_kdf_arrayBIarrayB;
		}

		/// <summary>
		/// Runs when Java calls kdf on an object whose managed type overrides Kdf. The handles
		/// belong to the Java caller, so every conversion uses DoNotTransfer and none of them is
		/// deleted here.
		/// </summary>
		static IntPtr n_Kdf_arrayBIarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_sharedSecret, int keydatalen, IntPtr native_otherInfo)
		{
			// Finds or creates the managed peer for the Java object the call was made on; the !
			// asserts that it is not null.
			var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwe.Kdf.ConcatKeyDerivationFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? sharedSecret = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_sharedSecret, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? otherInfo = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_otherInfo, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Calls the virtual managed Kdf so the override runs, then copies its result into a
			// new Java array that is returned to the Java caller.
			var __ret = global::Android.Runtime.JNIEnv.NewArray (__this.Kdf (sharedSecret, keydatalen, otherInfo));
			// Copies each non-null managed array back into the Java caller's array, so in-place
			// changes made by the managed override are visible on the Java side. This mirrors the
			// finally block in Kdf.
			if (sharedSecret != null)
				global::Android.Runtime.JNIEnv.CopyArray (sharedSecret, native_sharedSecret);
			if (otherInfo != null)
				global::Android.Runtime.JNIEnv.CopyArray (otherInfo, native_otherInfo);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the seven-argument kdf, created on first request by its Get handler.
		/// </summary>
		static Delegate? cb_kdf_arrayBIarrayBarrayBarrayBarrayBarrayB;
		/// <summary>
		/// Binds kdf with descriptor ([BI[B[B[B[B[B)[B. It takes the shared secret and the key data
		/// length followed by algorithmId, partyUInfo, partyVInfo, suppPubInfo and suppPrivInfo as
		/// separate byte arrays rather than one otherInfo array.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("kdf", "([BI[B[B[B[B[B)[B", "GetKdf_arrayBIarrayBarrayBarrayBarrayBarrayBHandler")]
		public virtual unsafe byte[]? Kdf (byte[]? sharedSecret, int keydatalen, byte[]? algorithmId, byte[]? partyUInfo, byte[]? partyVInfo, byte[]? suppPubInfo, byte[]? suppPrivInfo)
		{
			// All six arrays are copied to Java before the try. In finally each one is copied back
			// and released only when its managed array is non-null.
			IntPtr native_sharedSecret = global::Android.Runtime.JNIEnv.NewArray (sharedSecret);
			IntPtr native_algorithmId = global::Android.Runtime.JNIEnv.NewArray (algorithmId);
			IntPtr native_partyUInfo = global::Android.Runtime.JNIEnv.NewArray (partyUInfo);
			IntPtr native_partyVInfo = global::Android.Runtime.JNIEnv.NewArray (partyVInfo);
			IntPtr native_suppPubInfo = global::Android.Runtime.JNIEnv.NewArray (suppPubInfo);
			IntPtr native_suppPrivInfo = global::Android.Runtime.JNIEnv.NewArray (suppPrivInfo);
			const string __id = "kdf.([BI[B[B[B[B[B)[B";
			try {
				// Slot order must follow the descriptor: index 0 is the secret, index 1 the int,
				// and indexes 2 to 6 the remaining arrays in parameter order.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [7];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_sharedSecret);
				__args [1] = new global::Java.Interop.JniArgumentValue (keydatalen);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_algorithmId);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_partyUInfo);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_partyVInfo);
				__args [5] = new global::Java.Interop.JniArgumentValue (native_suppPubInfo);
				__args [6] = new global::Java.Interop.JniArgumentValue (native_suppPrivInfo);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// The six copy-back blocks work the same way as in the three-argument Kdf, so
				// Java-side changes to any of the arrays reach the managed caller.
				if (sharedSecret != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_sharedSecret, sharedSecret);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sharedSecret);
				}
				if (algorithmId != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_algorithmId, algorithmId);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_algorithmId);
				}
				if (partyUInfo != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_partyUInfo, partyUInfo);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_partyUInfo);
				}
				if (partyVInfo != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_partyVInfo, partyVInfo);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_partyVInfo);
				}
				if (suppPubInfo != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_suppPubInfo, suppPubInfo);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_suppPubInfo);
				}
				if (suppPrivInfo != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_suppPrivInfo, suppPrivInfo);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_suppPrivInfo);
				}
				// All six managed arrays stay reachable until the copy-back has written into them.
				global::System.GC.KeepAlive (sharedSecret);
				global::System.GC.KeepAlive (algorithmId);
				global::System.GC.KeepAlive (partyUInfo);
				global::System.GC.KeepAlive (partyVInfo);
				global::System.GC.KeepAlive (suppPubInfo);
				global::System.GC.KeepAlive (suppPrivInfo);
			}
		}

		/// <summary>
		/// Builds the delegate for the seven-argument callback on first use and caches it in the
		/// static field.
		/// </summary>
		static Delegate GetKdf_arrayBIarrayBarrayBarrayBarrayBarrayBHandler ()
		{
			if (cb_kdf_arrayBIarrayBarrayBarrayBarrayBarrayB == null)
				cb_kdf_arrayBIarrayBarrayBarrayBarrayBarrayB = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLILLLLL_L (n_Kdf_arrayBIarrayBarrayBarrayBarrayBarrayB));
			return cb_kdf_arrayBIarrayBarrayBarrayBarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed entry for the seven-argument kdf. Each of the six array handles is
		/// converted to a managed copy without taking ownership.
		/// </summary>
		static IntPtr n_Kdf_arrayBIarrayBarrayBarrayBarrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_sharedSecret, int keydatalen, IntPtr native_algorithmId, IntPtr native_partyUInfo, IntPtr native_partyVInfo, IntPtr native_suppPubInfo, IntPtr native_suppPrivInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwe.Kdf.ConcatKeyDerivationFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? sharedSecret = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_sharedSecret, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? algorithmId = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_algorithmId, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? partyUInfo = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_partyUInfo, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? partyVInfo = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_partyVInfo, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? suppPubInfo = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_suppPubInfo, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? suppPrivInfo = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_suppPrivInfo, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatches to the virtual managed Kdf and returns its result as a new Java array.
			var __ret = global::Android.Runtime.JNIEnv.NewArray (__this.Kdf (sharedSecret, keydatalen, algorithmId, partyUInfo, partyVInfo, suppPubInfo, suppPrivInfo));
			// Writes every non-null managed array back into its Java array, so changes made by the
			// managed override reach the Java caller.
			if (sharedSecret != null)
				global::Android.Runtime.JNIEnv.CopyArray (sharedSecret, native_sharedSecret);
			if (algorithmId != null)
				global::Android.Runtime.JNIEnv.CopyArray (algorithmId, native_algorithmId);
			if (partyUInfo != null)
				global::Android.Runtime.JNIEnv.CopyArray (partyUInfo, native_partyUInfo);
			if (partyVInfo != null)
				global::Android.Runtime.JNIEnv.CopyArray (partyVInfo, native_partyVInfo);
			if (suppPubInfo != null)
				global::Android.Runtime.JNIEnv.CopyArray (suppPubInfo, native_suppPubInfo);
			if (suppPrivInfo != null)
				global::Android.Runtime.JNIEnv.CopyArray (suppPrivInfo, native_suppPrivInfo);
			return __ret;
		}

	}
}
