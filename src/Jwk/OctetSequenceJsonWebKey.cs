/*
 * Wraps a Java symmetric JSON Web Key class so .NET code can build one from a Java Key or from a
 * string-to-object map, read its key type and raw octets, and override its behaviour. Calls from
 * .NET go out through JNI, using method-id strings resolved against the shared peer-members table.
 * Calls from Java into an overridden method come back through static n_ callbacks. Each callback
 * is reached through a lazily cached delegate named in its Register attribute; it looks up the
 * managed wrapper and calls the C# member. String and byte[] results are converted between Java
 * and managed form in both directions.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwk {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='OctetSequenceJsonWebKey']"
	[global::Android.Runtime.Register ("org/jose4j/jwk/OctetSequenceJsonWebKey", DoNotGenerateAcw=true)]
	public class OctetSequenceJsonWebKey : global::Org.Jose4j.Jwk.JsonWebKey {
		/// <summary>
		/// Per-type JNI table that ties this wrapper to its Java class; every id string below is
		/// resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwk/OctetSequenceJsonWebKey", typeof (OctetSequenceJsonWebKey));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='OctetSequenceJsonWebKey']/field[@name='KEY_VALUE_MEMBER_NAME']"
		[Register ("KEY_VALUE_MEMBER_NAME")]
		public const string KeyValueMemberName = (string) "k";

		/// <summary>
		/// Wraps an existing Java object; the transfer value decides whether this wrapper owns the
		/// reference.
		/// </summary>
		protected OctetSequenceJsonWebKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification="jni.Activate (which is AOT-safe) is not yet recognized by the trimming analysis.")]
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='OctetSequenceJsonWebKey']/constructor[@name='OctetSequenceJsonWebKey' and count(parameter)=1 and parameter[1][@type='java.security.Key']]"
		[Register (".ctor", "(Ljava/security/Key;)V", "")]
		public unsafe OctetSequenceJsonWebKey (global::Java.Security.IKey key) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance already backs this object, so a second Java key
			// is not built.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null key is passed as a Java null reference.
				__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				// Allocates the Java object for the runtime type, adopts its local reference, then
				// runs the Java constructor with the same argument array.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/security/Key;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/security/Key;)V", this, __args);
			} finally {
				// Keeps the key's wrapper reachable until the constructor has used its raw handle.
				global::System.GC.KeepAlive (key);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification="jni.Activate (which is AOT-safe) is not yet recognized by the trimming analysis.")]
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='OctetSequenceJsonWebKey']/constructor[@name='OctetSequenceJsonWebKey' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register (".ctor", "(Ljava/util/Map;)V", "")]
		public unsafe OctetSequenceJsonWebKey (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The dictionary becomes a Java Map local reference before the call. The finally block
			// deletes that reference, so it does not leak even if construction throws.
			IntPtr native_params = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_params);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_params);
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-.NET calls to getKeyType; it is built on the first request
		/// and then reused.
		/// </summary>
		static Delegate? cb_getKeyType;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the KeyType Register attribute and is reached through that
		/// name, which is why the unused-member warning is switched off around it.
		/// </summary>
		static Delegate GetGetKeyTypeHandler ()
		{
			if (cb_getKeyType == null)
				cb_getKeyType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyType);
			return cb_getKeyType;
		}

		/// <summary>
		/// Entry point when Java calls getKeyType on an object backed by a .NET subclass. It finds
		/// the wrapper without taking over the reference, reads the C# property, and returns a new
		/// Java string.
		/// </summary>
		static IntPtr n_GetKeyType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwk.OctetSequenceJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.OctetSequenceJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.KeyType);
		}
#pragma warning restore 0169

		public override unsafe string? KeyType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='OctetSequenceJsonWebKey']/method[@name='getKeyType' and count(parameter)=0]"
			[Register ("getKeyType", "()Ljava/lang/String;", "GetGetKeyTypeHandler")]
			get {
				const string __id = "getKeyType.()Ljava/lang/String;";
				// The virtual invoke goes through the peer-members helper, which picks a virtual
				// or a direct Java call from the object's runtime type.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result reference is consumed here; a Java null gives a null string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into fillTypeSpecificParams, created lazily like the
		/// others.
		/// </summary>
		static Delegate? cb_fillTypeSpecificParams_Ljava_util_Map_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_;
#pragma warning disable 0169
		static Delegate GetFillTypeSpecificParams_Ljava_util_Map_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_Handler ()
		{
			if (cb_fillTypeSpecificParams_Ljava_util_Map_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_ == null)
				cb_fillTypeSpecificParams_Ljava_util_Map_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FillTypeSpecificParams_Ljava_util_Map_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_);
			return cb_fillTypeSpecificParams_Ljava_util_Map_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_;
		}

		/// <summary>
		/// Wraps the Java Map and the output level without taking ownership, because both
		/// references belong to the calling Java frame, then dispatches to the C# override.
		/// </summary>
		static void n_FillTypeSpecificParams_Ljava_util_Map_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params, IntPtr native_outputLevel)
		{
			global::Org.Jose4j.Jwk.OctetSequenceJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.OctetSequenceJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel? outputLevel = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel> (native_outputLevel, JniHandleOwnership.DoNotTransfer)!;
			__this.FillTypeSpecificParams (@params, outputLevel);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification="jni.Activate (which is AOT-safe) is not yet recognized by the trimming analysis.")]
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='OctetSequenceJsonWebKey']/method[@name='fillTypeSpecificParams' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='org.jose4j.jwk.JsonWebKey.OutputControlLevel']]"
		[Register ("fillTypeSpecificParams", "(Ljava/util/Map;Lorg/jose4j/jwk/JsonWebKey$OutputControlLevel;)V", "GetFillTypeSpecificParams_Ljava_util_Map_Lorg_jose4j_jwk_JsonWebKey_OutputControlLevel_Handler")]
		protected override unsafe void FillTypeSpecificParams (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params, global::Org.Jose4j.Jwk.JsonWebKey.OutputControlLevel? outputLevel)
		{
			const string __id = "fillTypeSpecificParams.(Ljava/util/Map;Lorg/jose4j/jwk/JsonWebKey$OutputControlLevel;)V";
			// Converts the managed dictionary to a Java Map local reference for the call; the
			// finally block releases it whether or not the call throws.
			IntPtr native_params = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_params);
				// A null output level becomes a Java null reference.
				__args [1] = new JniArgumentValue ((outputLevel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) outputLevel).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_params);
				global::System.GC.KeepAlive (@params);
				global::System.GC.KeepAlive (outputLevel);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getOctetSequence.
		/// </summary>
		static Delegate? cb_getOctetSequence;
#pragma warning disable 0169
		static Delegate GetGetOctetSequenceHandler ()
		{
			if (cb_getOctetSequence == null)
				cb_getOctetSequence = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOctetSequence);
			return cb_getOctetSequence;
		}

		/// <summary>
		/// Calls the C# GetOctetSequence and turns the managed byte array into a new Java byte[]
		/// reference for the caller.
		/// </summary>
		static IntPtr n_GetOctetSequence (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwk.OctetSequenceJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.OctetSequenceJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetOctetSequence ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='OctetSequenceJsonWebKey']/method[@name='getOctetSequence' and count(parameter)=0]"
		[Register ("getOctetSequence", "()[B", "GetGetOctetSequenceHandler")]
		public virtual unsafe byte[]? GetOctetSequence ()
		{
			const string __id = "getOctetSequence.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Turns the Java byte[] reference into a managed byte array and takes ownership of the
			// local reference; a Java null yields null.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached delegate for Java calls to produceThumbprintHashInput.
		/// </summary>
		static Delegate? cb_produceThumbprintHashInput;
#pragma warning disable 0169
		static Delegate GetProduceThumbprintHashInputHandler ()
		{
			if (cb_produceThumbprintHashInput == null)
				cb_produceThumbprintHashInput = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ProduceThumbprintHashInput);
			return cb_produceThumbprintHashInput;
		}

		/// <summary>
		/// Java-side entry for the thumbprint input: runs the C# override and hands its string back
		/// as a new Java string.
		/// </summary>
		static IntPtr n_ProduceThumbprintHashInput (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwk.OctetSequenceJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.OctetSequenceJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ProduceThumbprintHashInput ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='OctetSequenceJsonWebKey']/method[@name='produceThumbprintHashInput' and count(parameter)=0]"
		[Register ("produceThumbprintHashInput", "()Ljava/lang/String;", "GetProduceThumbprintHashInputHandler")]
		protected override unsafe string? ProduceThumbprintHashInput ()
		{
			const string __id = "produceThumbprintHashInput.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Consumes the returned local reference and yields the string, or null for a Java
			// null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
