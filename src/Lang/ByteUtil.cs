/*
 * Lets .NET code call the static byte and array helpers of the Java class
 * org/jose4j/lang/ByteUtil, with every call routed through the shared _members table by a
 * name-plus-JNI-descriptor string. Methods that take byte or int arrays copy the managed array
 * into a fresh Java array, call Java, then copy the Java array's contents back into the caller's
 * array and release the local reference. The copy-back step means any change Java makes to an
 * argument array shows up in the caller's array afterwards. Array and string results are copied
 * into new managed objects, and the Java local reference is released as part of that copy.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Lang {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.lang']/class[@name='ByteUtil']"
	[global::Android.Runtime.Register ("org/jose4j/lang/ByteUtil", DoNotGenerateAcw=true)]
	public class ByteUtil : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, taken from _members rather than looked up again.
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

		/// <summary>
		/// Java class handle and managed type that _members uses to tell this class apart from a
		/// managed subclass when choosing how to dispatch.
		/// </summary>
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
		/// Wraps an existing Java reference; transfer decides ownership of that reference.
		/// </summary>
		protected ByteUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every method below resolves its Java member through this table, keyed by strings such as
		/// "bitLength.([B)I".
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/jose4j/lang/ByteUtil", typeof (ByteUtil));
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.lang']/class[@name='ByteUtil']/field[@name='EMPTY_BYTES']"
		[Register ("EMPTY_BYTES")]
		public static global::System.Collections.Generic.IList<byte> EmptyBytes {
			get {
				// Each read fetches the static field again and wraps it in a new JavaArray<byte>
				// that owns the returned local reference, so the list is a view over the Java
				// array rather than a managed copy.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("EMPTY_BYTES.[B").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.lang']/class[@name='ByteUtil']/constructor[@name='ByteUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ByteUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a peer handle is already set.
			if (Handle != IntPtr.Zero)
				return;

			// The runtime type lets a subclass get a matching Java peer; SetHandle takes ownership
			// of the new local reference before the Java constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.lang']/class[@name='ByteUtil']/method[@name='bitLength' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("bitLength", "([B)I", "")]
		public static unsafe int BitLength (byte[] bytes)
		{
			// Copies the managed bytes into a new Java byte[] so the Java method can read them.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				// Argument buffer on the stack, sized to the one parameter, so the call allocates
				// nothing on the managed heap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				// "([B)I" means one byte[] argument and an int result.
				return _members.StaticMethods.InvokeInt32Method ("bitLength.([B)I", __args);
			} finally {
				// Copy-back and release happen only for a non-null input.
				if (bytes != null) {
					// Writes the Java array's contents back into the caller's array, so any change
					// Java made is visible afterwards.
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				// Keeps the managed array reachable until the Java call and the copy-back have
				// finished.
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.lang']/class[@name='ByteUtil']/method[@name='bitLength' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bitLength", "(I)I", "")]
		public static unsafe int BitLength (int byteLength)
		{
			// This overload passes a plain int, so there is no array to create, copy back or
			// release.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (byteLength);
			return _members.StaticMethods.InvokeInt32Method ("bitLength.(I)I", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.lang']/class[@name='ByteUtil']/method[@name='byteLength' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("byteLength", "(I)I", "")]
		public static unsafe int ByteLength (int numberOfBits)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (numberOfBits);
			// "(I)I" takes and returns a Java int, and the value is passed through unchanged.
			return _members.StaticMethods.InvokeInt32Method ("byteLength.(I)I", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.lang']/class[@name='ByteUtil']/method[@name='concat' and count(parameter)=1 and parameter[1][@type='byte[][]']]"
		[Register ("concat", "([[B)[B", "")]
		public static unsafe byte[] Concat (params byte[][] byteArrays)
		{
			// Builds a Java array of byte arrays, one Java byte[] per element of byteArrays; with
			// params, Concat(a, b) arrives here as a two-element array.
			IntPtr native_byteArrays = JNIEnv.NewArray<byte[]> (byteArrays);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_byteArrays);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("concat.([[B)[B", __args);
				// Copies the returned Java byte[] into a new managed byte[] and releases the local
				// reference it owned.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (byteArrays != null) {
					// Writes every inner Java array back into the matching managed element.
					JNIEnv.CopyArray<byte[]> (native_byteArrays, byteArrays);
					JNIEnv.DeleteLocalRef (native_byteArrays);
				}
				GC.KeepAlive (byteArrays);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.lang']/class[@name='ByteUtil']/method[@name='convertSignedTwosCompToUnsigned' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("convertSignedTwosCompToUnsigned", "([B)[I", "")]
		public static unsafe int[] ConvertSignedTwosCompToUnsigned (byte[] bytes)
		{
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("convertSignedTwosCompToUnsigned.([B)[I", __args);
				// The Java result is an int[] ("[I"), so the element type given here is int.
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.lang']/class[@name='ByteUtil']/method[@name='convertUnsignedToSignedTwosComp' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("convertUnsignedToSignedTwosComp", "([I)[B", "")]
		public static unsafe byte[] ConvertUnsignedToSignedTwosComp (int[] ints)
		{
			// Same copy-in and copy-back pattern as the byte overloads, but for a Java int[].
			IntPtr native_ints = JNIEnv.NewArray (ints);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ints);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("convertUnsignedToSignedTwosComp.([I)[B", __args);
				// The result is a Java byte[], copied into a new managed byte[].
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (ints != null) {
					JNIEnv.CopyArray (native_ints, ints);
					JNIEnv.DeleteLocalRef (native_ints);
				}
				GC.KeepAlive (ints);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.lang']/class[@name='ByteUtil']/method[@name='getByte' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getByte", "(I)B", "")]
		public static unsafe sbyte GetByte (int intValue)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (intValue);
			// Java bytes are signed, so the result is an sbyte in the range -128 to 127 rather
			// than a byte.
			return _members.StaticMethods.InvokeSByteMethod ("getByte.(I)B", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.lang']/class[@name='ByteUtil']/method[@name='getBytes' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getBytes", "(I)[B", "")]
		public static unsafe byte[] GetBytes (int intValue)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (intValue);
			// The Java array is created, copied into a managed byte[] and released in one
			// expression, so there is no try/finally here.
			return (byte[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("getBytes.(I)[B", __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.lang']/class[@name='ByteUtil']/method[@name='getBytes' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getBytes", "(J)[B", "")]
		public static unsafe byte[] GetBytes (long longValue)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (longValue);
			// "(J)[B" marks the long overload; J is the JNI code for a Java long.
			return (byte[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("getBytes.(J)[B", __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.lang']/class[@name='ByteUtil']/method[@name='getInt' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("getInt", "(B)I", "")]
		public static unsafe int GetInt (sbyte b)
		{
			// The parameter is an sbyte because the descriptor "(B)I" takes a signed Java byte.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (b);
			return _members.StaticMethods.InvokeInt32Method ("getInt.(B)I", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.lang']/class[@name='ByteUtil']/method[@name='leftHalf' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("leftHalf", "([B)[B", "")]
		public static unsafe byte[] LeftHalf (byte[] inputBytes)
		{
			// leftHalf and rightHalf share the copy-in, call and copy-back steps and differ only
			// in the Java method they name.
			IntPtr native_inputBytes = JNIEnv.NewArray (inputBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputBytes);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("leftHalf.([B)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (inputBytes != null) {
					JNIEnv.CopyArray (native_inputBytes, inputBytes);
					JNIEnv.DeleteLocalRef (native_inputBytes);
				}
				GC.KeepAlive (inputBytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.lang']/class[@name='ByteUtil']/method[@name='randomBytes' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("randomBytes", "(I)[B", "")]
		public static unsafe byte[] RandomBytes (int length)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (length);
			// Only an int length is sent, so the only reference to handle is the returned array.
			return (byte[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("randomBytes.(I)[B", __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.lang']/class[@name='ByteUtil']/method[@name='randomBytes' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.security.SecureRandom']]"
		[Register ("randomBytes", "(ILjava/security/SecureRandom;)[B", "")]
		public static unsafe byte[] RandomBytes (int length, global::Java.Security.SecureRandom secureRandom)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (length);
				// A null secureRandom goes to Java as a null reference (IntPtr.Zero); otherwise
				// the wrapper's existing handle is passed, so no new reference is made.
				__args [1] = new JniArgumentValue ((secureRandom == null) ? IntPtr.Zero : ((global::Java.Lang.Object) secureRandom).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("randomBytes.(ILjava/security/SecureRandom;)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Only secureRandom needs keeping alive; there is no array argument to copy back.
				GC.KeepAlive (secureRandom);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.lang']/class[@name='ByteUtil']/method[@name='rightHalf' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("rightHalf", "([B)[B", "")]
		public static unsafe byte[] RightHalf (byte[] inputBytes)
		{
			IntPtr native_inputBytes = JNIEnv.NewArray (inputBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputBytes);
				// "([B)[B" takes and returns a byte[]; the result is a separate Java array that is
				// copied into a new managed array.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("rightHalf.([B)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (inputBytes != null) {
					JNIEnv.CopyArray (native_inputBytes, inputBytes);
					JNIEnv.DeleteLocalRef (native_inputBytes);
				}
				GC.KeepAlive (inputBytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.lang']/class[@name='ByteUtil']/method[@name='secureEquals' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("secureEquals", "([B[B)Z", "")]
		public static unsafe bool SecureEquals (byte[] bytes1, byte[] bytes2)
		{
			// Each input becomes its own Java array, so bytes1 and bytes2 may even be the same
			// managed array.
			IntPtr native_bytes1 = JNIEnv.NewArray (bytes1);
			IntPtr native_bytes2 = JNIEnv.NewArray (bytes2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_bytes1);
				__args [1] = new JniArgumentValue (native_bytes2);
				return _members.StaticMethods.InvokeBooleanMethod ("secureEquals.([B[B)Z", __args);
			} finally {
				// The two inputs are handled separately, so a null in one does not stop the other
				// from being copied back and released.
				if (bytes1 != null) {
					JNIEnv.CopyArray (native_bytes1, bytes1);
					JNIEnv.DeleteLocalRef (native_bytes1);
				}
				if (bytes2 != null) {
					JNIEnv.CopyArray (native_bytes2, bytes2);
					JNIEnv.DeleteLocalRef (native_bytes2);
				}
				GC.KeepAlive (bytes1);
				GC.KeepAlive (bytes2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.lang']/class[@name='ByteUtil']/method[@name='subArray' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("subArray", "([BII)[B", "")]
		public static unsafe byte[] SubArray (byte[] inputBytes, int startPos, int length)
		{
			IntPtr native_inputBytes = JNIEnv.NewArray (inputBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_inputBytes);
				// startPos and length go to Java unchanged; for example SubArray(data, 2, 4) asks
				// Java for four bytes starting at index 2.
				__args [1] = new JniArgumentValue (startPos);
				__args [2] = new JniArgumentValue (length);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("subArray.([BII)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (inputBytes != null) {
					JNIEnv.CopyArray (native_inputBytes, inputBytes);
					JNIEnv.DeleteLocalRef (native_inputBytes);
				}
				GC.KeepAlive (inputBytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.lang']/class[@name='ByteUtil']/method[@name='toDebugString' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("toDebugString", "([B)Ljava/lang/String;", "")]
		public static unsafe string ToDebugString (byte[] bytes)
		{
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toDebugString.([B)Ljava/lang/String;", __args);
				// Converts the returned Java string into a .NET string and releases its local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

	}
}
