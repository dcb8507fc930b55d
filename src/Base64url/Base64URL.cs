/*
 * Exposes a Java base64url class to .NET by forwarding each call through JNI. Each instance method
 * turns its managed arguments into Java local references and invokes the Java method virtually
 * through the shared _members table. It then converts the result back and frees the references in
 * a finally block. Static methods follow the same path through the static-method table. Each
 * virtual method also has a cached delegate and an n_ callback, so Java can reach a managed
 * override with conversions in the opposite direction. Byte-array arguments are copied both ways,
 * so changes the other side makes to the array contents are written back after the call.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Jose4j.Base64url
{

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.base64url']/class[@name='Base64Url']"
	[global::Android.Runtime.Register("org/jose4j/base64url/Base64Url", DoNotGenerateAcw = true)]
	public class Base64Url : global::Java.Lang.Object
	{
		/// <summary>
		/// Lookup table for the Java class "org/jose4j/base64url/Base64Url", shared by every
		/// constructor and method below to resolve the Java class, constructor and method IDs. The
		/// class name here must match the one in the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/base64url/Base64Url", typeof (Base64Url));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared member table on each access
		/// rather than stored in a field of its own.
		/// </summary>
		internal static new IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			// Returning the static table means every instance looks up Java members on this class
			// unless a subclass overrides this property.
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, marks this binding type for the Java.Lang.Object base. The
		/// runtime compares an instance's managed type against it to decide between a virtual Java
		/// call and a non-virtual call to this class's own Java implementation. That way a managed
		/// override calling base does not loop back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; the transfer value says whether this wrapper
		/// takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected Base64Url(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.base64url']/class[@name='Base64Url']/constructor[@name='Base64Url' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Base64Url () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists and this managed peer is
			// being attached to it, so no second Java instance may be created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature "()V" selects the Java constructor with no parameters and no return
			// value.
			const string __id = "()V";
			// Passing GetType() rather than this class lets a managed subclass be created as its
			// own Java counterpart type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef gives the new local reference to this wrapper, so it is not left
			// behind in the current JNI frame.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs after SetHandle, so the Java object is already linked to this managed instance
			// when construction completes.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate that Java invokes for base64UrlDecode when a managed subclass overrides
		/// Base64UrlDecode. It is created on first request by the handler named in the Register
		/// attribute below.
		/// </summary>
		static Delegate? cb_base64UrlDecode_Ljava_lang_String_;

		/// <summary>
		/// Builds the delegate only when the field is still null and returns the same object
		/// afterwards. Holding it in a static field keeps it reachable while the type is loaded.
		/// </summary>
		static Delegate GetBase64UrlDecode_Ljava_lang_String_Handler()
		{
			if (cb_base64UrlDecode_Ljava_lang_String_ == null)
				cb_base64UrlDecode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Base64UrlDecode_Ljava_lang_String_);
			return cb_base64UrlDecode_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java: finds the managed object behind native__this, and reads the Java
		/// string without taking over the caller's reference. It then calls the possibly overridden
		/// managed method and hands back the result as a new Java byte array.
		/// </summary>
		static IntPtr n_Base64UrlDecode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedValue)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Base64url.Base64Url> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var encodedValue = JNIEnv.GetString (native_encodedValue, JniHandleOwnership.DoNotTransfer)!;
			var __ret = JNIEnv.NewArray (__this.Base64UrlDecode (encodedValue));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.base64url']/class[@name='Base64Url']/method[@name='base64UrlDecode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("base64UrlDecode", "(Ljava/lang/String;)[B", "GetBase64UrlDecode_Ljava_lang_String_Handler")]
		public virtual unsafe byte[] Base64UrlDecode (string encodedValue)
		{
			// Creates a Java string local reference; the finally block deletes it even when the
			// Java method throws.
			var native_encodedValue = JNIEnv.NewString (encodedValue);
			try {
				// One stack slot per Java parameter, so nothing needs freeing; the slot count has
				// to equal the number of parameters in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_encodedValue);
				// The id is the Java method name and its JNI signature joined by a dot:
				// "(Ljava/lang/String;)[B" reads as one String parameter returning byte[]. The
				// call is virtual, so a Java subclass's override runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("base64UrlDecode.(Ljava/lang/String;)[B", this, __args);
				// Copies the returned Java byte array into a new managed array; TransferLocalRef
				// releases the returned local reference after the copy.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_encodedValue);
			}
		}

		/// <summary>
		/// Cached delegate for the two-string base64UrlDecodeToString callback, filled on first
		/// request by the handler below.
		/// </summary>
		static Delegate? cb_base64UrlDecodeToString_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetBase64UrlDecodeToString_Ljava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_base64UrlDecodeToString_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_base64UrlDecodeToString_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Base64UrlDecodeToString_Ljava_lang_String_Ljava_lang_String_);
			return cb_base64UrlDecodeToString_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are read without taking their references; the charset name reaches the
		/// managed method unchanged.
		/// </summary>
		static IntPtr n_Base64UrlDecodeToString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedValue, IntPtr native_charsetName)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Base64url.Base64Url> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var encodedValue = JNIEnv.GetString (native_encodedValue, JniHandleOwnership.DoNotTransfer)!;
			var charsetName = JNIEnv.GetString (native_charsetName, JniHandleOwnership.DoNotTransfer)!;
			var __ret = JNIEnv.NewString (__this.Base64UrlDecodeToString (encodedValue, charsetName));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.base64url']/class[@name='Base64Url']/method[@name='base64UrlDecodeToString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("base64UrlDecodeToString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetBase64UrlDecodeToString_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string Base64UrlDecodeToString (string encodedValue, string charsetName)
		{
			// Two local references are created before the try, and the finally block deletes both.
			var native_encodedValue = JNIEnv.NewString (encodedValue);
			var native_charsetName = JNIEnv.NewString (charsetName);
			try {
				// Two slots, filled in the order the Java signature lists its parameters: the
				// encoded value first, then the charset name.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_encodedValue);
				__args [1] = new JniArgumentValue (native_charsetName);
				// "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;" reads as two String
				// parameters returning a String.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("base64UrlDecodeToString.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// Reads the Java result into a managed string and releases the returned local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_encodedValue);
				JNIEnv.DeleteLocalRef (native_charsetName);
			}
		}

		/// <summary>
		/// Cached delegate for the one-argument base64UrlDecodeToUtf8String callback.
		/// </summary>
		static Delegate? cb_base64UrlDecodeToUtf8String_Ljava_lang_String_;

		static Delegate GetBase64UrlDecodeToUtf8String_Ljava_lang_String_Handler()
		{
			if (cb_base64UrlDecodeToUtf8String_Ljava_lang_String_ == null)
				cb_base64UrlDecodeToUtf8String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Base64UrlDecodeToUtf8String_Ljava_lang_String_);
			return cb_base64UrlDecodeToUtf8String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same flow as the other string callbacks, with one argument; the managed result goes back
		/// to Java as a new string local reference.
		/// </summary>
		static IntPtr n_Base64UrlDecodeToUtf8String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedValue)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Base64url.Base64Url> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var encodedValue = JNIEnv.GetString (native_encodedValue, JniHandleOwnership.DoNotTransfer)!;
			var __ret = JNIEnv.NewString (__this.Base64UrlDecodeToUtf8String (encodedValue));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.base64url']/class[@name='Base64Url']/method[@name='base64UrlDecodeToUtf8String' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("base64UrlDecodeToUtf8String", "(Ljava/lang/String;)Ljava/lang/String;", "GetBase64UrlDecodeToUtf8String_Ljava_lang_String_Handler")]
		public virtual unsafe string Base64UrlDecodeToUtf8String (string encodedValue)
		{
			var native_encodedValue = JNIEnv.NewString (encodedValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_encodedValue);
				// Signature "(Ljava/lang/String;)Ljava/lang/String;": one String in, one String
				// out, with no charset argument passed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("base64UrlDecodeToUtf8String.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_encodedValue);
			}
		}

		/// <summary>
		/// Cached delegate for the byte-array encode callback. It is kept apart from the two-string
		/// overload's delegate because the JNI signatures differ.
		/// </summary>
		static Delegate? cb_base64UrlEncode_arrayB;

		static Delegate GetBase64UrlEncode_arrayBHandler()
		{
			if (cb_base64UrlEncode_arrayB == null)
				cb_base64UrlEncode_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Base64UrlEncode_arrayB);
			return cb_base64UrlEncode_arrayB;
		}

		/// <summary>
		/// Entry point from Java for base64UrlEncode(byte[]). The Java array is copied into a
		/// managed array, the managed method runs, and the managed contents are then copied back
		/// into the Java array.
		/// </summary>
		static IntPtr n_Base64UrlEncode_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_bytes)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Base64url.Base64Url> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the array reference with the Java caller; only the contents are
			// copied into managed memory here.
			var bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewString (__this.Base64UrlEncode (bytes));
			// The copy-back makes any change an override made to the array visible to the Java
			// caller, and is skipped when no managed array was produced.
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.base64url']/class[@name='Base64Url']/method[@name='base64UrlEncode' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("base64UrlEncode", "([B)Ljava/lang/String;", "GetBase64UrlEncode_arrayBHandler")]
		public virtual unsafe string Base64UrlEncode (byte[] bytes)
		{
			// Copies the managed bytes into a new Java array; Java then works on that copy rather
			// than on the caller's array.
			var native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("base64UrlEncode.([B)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// For a non-null array, the Java array's contents are copied back into the
				// caller's array, so a change made on the Java side shows up there. The local
				// reference is deleted only after that copy.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				// Keeps the managed array reachable until the copy-back above has finished.
				GC.KeepAlive (bytes);
			}
		}

		/// <summary>
		/// Cached delegate for the string-plus-charset encode overload.
		/// </summary>
		static Delegate? cb_base64UrlEncode_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetBase64UrlEncode_Ljava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_base64UrlEncode_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_base64UrlEncode_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Base64UrlEncode_Ljava_lang_String_Ljava_lang_String_);
			return cb_base64UrlEncode_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are read without taking their references before the managed overload
		/// runs.
		/// </summary>
		static IntPtr n_Base64UrlEncode_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value, IntPtr native_charsetName)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Base64url.Base64Url> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			var charsetName = JNIEnv.GetString (native_charsetName, JniHandleOwnership.DoNotTransfer)!;
			var __ret = JNIEnv.NewString (__this.Base64UrlEncode (value, charsetName));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.base64url']/class[@name='Base64Url']/method[@name='base64UrlEncode' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("base64UrlEncode", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetBase64UrlEncode_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string Base64UrlEncode (string value, string charsetName)
		{
			// The charset name is only forwarded to Java; this wrapper does not check it.
			var native_value = JNIEnv.NewString (value);
			var native_charsetName = JNIEnv.NewString (charsetName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_value);
				__args [1] = new JniArgumentValue (native_charsetName);
				// This id differs from the byte[] overload's id only in its parameter list, which
				// is how JNI tells the two overloads apart.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("base64UrlEncode.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
				JNIEnv.DeleteLocalRef (native_charsetName);
			}
		}

		/// <summary>
		/// Cached delegate for the base64UrlEncodeUtf8ByteRepresentation callback.
		/// </summary>
		static Delegate? cb_base64UrlEncodeUtf8ByteRepresentation_Ljava_lang_String_;

		static Delegate GetBase64UrlEncodeUtf8ByteRepresentation_Ljava_lang_String_Handler()
		{
			if (cb_base64UrlEncodeUtf8ByteRepresentation_Ljava_lang_String_ == null)
				cb_base64UrlEncodeUtf8ByteRepresentation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Base64UrlEncodeUtf8ByteRepresentation_Ljava_lang_String_);
			return cb_base64UrlEncodeUtf8ByteRepresentation_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java string, calls the managed method and returns its result as a new Java
		/// string.
		/// </summary>
		static IntPtr n_Base64UrlEncodeUtf8ByteRepresentation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Base64url.Base64Url> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			var __ret = JNIEnv.NewString (__this.Base64UrlEncodeUtf8ByteRepresentation (value));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.base64url']/class[@name='Base64Url']/method[@name='base64UrlEncodeUtf8ByteRepresentation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("base64UrlEncodeUtf8ByteRepresentation", "(Ljava/lang/String;)Ljava/lang/String;", "GetBase64UrlEncodeUtf8ByteRepresentation_Ljava_lang_String_Handler")]
		public virtual unsafe string Base64UrlEncodeUtf8ByteRepresentation (string value)
		{
			// The local reference is deleted in finally even if the Java call throws.
			var native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("base64UrlEncodeUtf8ByteRepresentation.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.base64url']/class[@name='Base64Url']/method[@name='decode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("decode", "(Ljava/lang/String;)[B", "")]
		public unsafe static byte[] Decode (string encodedValue)
		{
			// Static methods name no handler in their Register attribute because they cannot be
			// overridden, so they have no callback delegate.
			var native_encodedValue = JNIEnv.NewString (encodedValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_encodedValue);
				// Uses the static-method table, so no instance is needed and no virtual dispatch
				// happens.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("decode.(Ljava/lang/String;)[B", __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_encodedValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.base64url']/class[@name='Base64Url']/method[@name='decodeToString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("decodeToString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string DecodeToString (string encodedValue, string charsetName)
		{
			// Both local references are deleted in finally, on success and on failure alike.
			var native_encodedValue = JNIEnv.NewString (encodedValue);
			var native_charsetName = JNIEnv.NewString (charsetName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_encodedValue);
				__args [1] = new JniArgumentValue (native_charsetName);
				// Same signature as the instance Base64UrlDecodeToString, but called as a static
				// Java method.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("decodeToString.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_encodedValue);
				JNIEnv.DeleteLocalRef (native_charsetName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.base64url']/class[@name='Base64Url']/method[@name='decodeToUtf8String' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("decodeToUtf8String", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string DecodeToUtf8String (string encodedValue)
		{
			var native_encodedValue = JNIEnv.NewString (encodedValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_encodedValue);
				// Returns a String directly, so no charset parameter is sent.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("decodeToUtf8String.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_encodedValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.base64url']/class[@name='Base64Url']/method[@name='encode' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("encode", "([B)Ljava/lang/String;", "")]
		public unsafe static string Encode (byte[] bytes)
		{
			// As with the instance overload, the caller's array is copied to a new Java array here
			// and copied back afterwards.
			var native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encode.([B)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The copy-back and the reference deletion happen only when bytes is non-null.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				// Keeps the managed array reachable until after the copy-back.
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.base64url']/class[@name='Base64Url']/method[@name='encode' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("encode", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string Encode (string value, string charsetName)
		{
			// Two local references, deleted together in finally.
			var native_value = JNIEnv.NewString (value);
			var native_charsetName = JNIEnv.NewString (charsetName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_value);
				__args [1] = new JniArgumentValue (native_charsetName);
				// Resolved by its two-String signature, separate from the byte[] Encode overload
				// above.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encode.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
				JNIEnv.DeleteLocalRef (native_charsetName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.base64url']/class[@name='Base64Url']/method[@name='encodeUtf8ByteRepresentation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("encodeUtf8ByteRepresentation", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string EncodeUtf8ByteRepresentation (string value)
		{
			// The local reference is released in finally.
			var native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encodeUtf8ByteRepresentation.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

	}
}
