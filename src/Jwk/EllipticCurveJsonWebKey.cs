/*
 * Lets .NET code create and read an elliptic-curve JSON Web Key that lives in the Java VM as an
 * org/jose4j/jwk/EllipticCurveJsonWebKey object. The constructors turn a managed key or dictionary
 * into JNI references, create the Java object and bind its handle to this managed peer. The
 * getters and protected overrides then forward each call through the shared _members table, keyed
 * by JNI name and signature, and convert the returned reference back. Each static n_ method, with
 * its Get...Handler, is the reverse path: a Java call on an overridable method resolves the
 * managed peer and dispatches to the virtual member. Each handler caches its delegate in a static
 * field on first request.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwk {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='EllipticCurveJsonWebKey']"
	[global::Android.Runtime.Register("org/jose4j/jwk/EllipticCurveJsonWebKey", DoNotGenerateAcw=true)]
	public class EllipticCurveJsonWebKey : global::Org.Jose4j.Jwk.PublicJsonWebKey {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='EllipticCurveJsonWebKey']/field[@name='CURVE_MEMBER_NAME']"
		[Register ("CURVE_MEMBER_NAME")]
		public const string CurveMemberName = (string) "crv";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='EllipticCurveJsonWebKey']/field[@name='PRIVATE_KEY_MEMBER_NAME']"
		[Register ("PRIVATE_KEY_MEMBER_NAME")]
		public const string PrivateKeyMemberName = (string) "d";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='EllipticCurveJsonWebKey']/field[@name='X_MEMBER_NAME']"
		[Register ("X_MEMBER_NAME")]
		public const string XMemberName = (string) "x";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='EllipticCurveJsonWebKey']/field[@name='Y_MEMBER_NAME']"
		[Register ("Y_MEMBER_NAME")]
		public const string YMemberName = (string) "y";

		/// <summary>
		/// Holds the Java class binding shared by every instance. Each call passes a
		/// "name.signature" string that must match the Java method's JNI signature exactly, or the
		/// call cannot be resolved when it runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwk/EllipticCurveJsonWebKey", typeof (EllipticCurveJsonWebKey));

		/// <summary>
		/// Reads the class handle through _members on every access, so it always reflects the same
		/// Java class as the instance members use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the same static table, so code in the base class that invokes through
		/// JniPeerMembers reaches this class's Java type rather than the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base invocation logic which Java class and
		/// managed type this binding level stands for, so calls on a managed subclass can be told
		/// apart from calls on this exact type.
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
		/// Wraps an existing Java object. transfer decides whether this peer takes over the passed
		/// reference or leaves it with the caller.
		/// </summary>
		protected EllipticCurveJsonWebKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='EllipticCurveJsonWebKey']/constructor[@name='EllipticCurveJsonWebKey' and count(parameter)=1 and parameter[1][@type='java.security.interfaces.ECPublicKey']]"
		[Register (".ctor", "(Ljava/security/interfaces/ECPublicKey;)V", "")]
		public unsafe EllipticCurveJsonWebKey (global::Java.Security.Interfaces.IECPublicKey publicKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this peer is being
			// attached to it, so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null key becomes a Java null. Any other key is cast to Java.Lang.Object, so an
				// IECPublicKey implementation that does not derive from it throws
				// InvalidCastException here.
				__args [0] = new JniArgumentValue ((publicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				// Allocates using this.GetType(), so a managed subclass gets its own Java type.
				// SetHandle runs between Start and Finish so the peer is registered before the
				// Java constructor body runs and can call back into it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/security/interfaces/ECPublicKey;)V", this.GetType (), __args);
				// TransferLocalRef hands the new local reference to this peer, which keeps its own
				// reference and releases the local one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/security/interfaces/ECPublicKey;)V", this, __args);
			} finally {
				// Keeps the managed key reachable until the JNI call has returned, so its Java
				// handle cannot be released by finalization while the call is still using it.
				global::System.GC.KeepAlive (publicKey);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='EllipticCurveJsonWebKey']/constructor[@name='EllipticCurveJsonWebKey' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register (".ctor", "(Ljava/util/Map;)V", "")]
		public unsafe EllipticCurveJsonWebKey (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The dictionary is converted to a Java Map local reference before the try block, so
			// the finally block only runs once there is a reference to delete.
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_params);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;)V", this, __args);
			} finally {
				// Releases only this call's local reference. The Java object keeps whatever
				// references it needs on its own.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
				global::System.GC.KeepAlive (@params);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='EllipticCurveJsonWebKey']/constructor[@name='EllipticCurveJsonWebKey' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/util/Map;Ljava/lang/String;)V", "")]
		public unsafe EllipticCurveJsonWebKey (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params, string jcaProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			// Both native arguments are created before the try block, and the finally block
			// deletes both of them. jcaProvider needs no KeepAlive because a .NET string has no
			// Java peer.
			IntPtr native_jcaProvider = JNIEnv.NewString (jcaProvider);
			try {
				// The slot order must follow the signature: the Map first, then the String.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_params);
				__args [1] = new JniArgumentValue (native_jcaProvider);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jcaProvider);
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Cached callback for getCurveName. It stays null until the runtime first asks
		/// GetGetCurveNameHandler for it.
		/// </summary>
		static Delegate cb_getCurveName;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate only on the first request and returns the cached one after
		/// that. The name is referenced from the Register attribute on CurveName.
		/// </summary>
		static Delegate GetGetCurveNameHandler ()
		{
			if (cb_getCurveName == null)
				cb_getCurveName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurveName);
			return cb_getCurveName;
		}

		/// <summary>
		/// Entry point for calls from Java. DoNotTransfer finds the existing peer without taking
		/// ownership of the caller's reference. The managed result is then returned to Java as a
		/// new string local reference.
		/// </summary>
		static IntPtr n_GetCurveName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwk.EllipticCurveJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.EllipticCurveJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CurveName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='EllipticCurveJsonWebKey']/method[@name='getCurveName' and count(parameter)=0]"
		public virtual unsafe string CurveName {
			// Dispatches virtually, so a Java-side override of getCurveName applies. The returned
			// local reference is converted to a .NET string and freed. The "!" only suppresses
			// nullability warnings, so a null Java result still yields null.
			[Register ("getCurveName", "()Ljava/lang/String;", "GetGetCurveNameHandler")]
			get {
				const string __id = "getCurveName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached callback for getECPublicKey, created on first request.
		/// </summary>
		static Delegate cb_getECPublicKey;
#pragma warning disable 0169
		static Delegate GetGetECPublicKeyHandler ()
		{
			if (cb_getECPublicKey == null)
				cb_getECPublicKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetECPublicKey);
			return cb_getECPublicKey;
		}

		/// <summary>
		/// Returns the managed property's key to Java as a local reference. A null key yields a
		/// null reference.
		/// </summary>
		static IntPtr n_GetECPublicKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwk.EllipticCurveJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.EllipticCurveJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ECPublicKey);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='EllipticCurveJsonWebKey']/method[@name='getECPublicKey' and count(parameter)=0]"
		public virtual unsafe global::Java.Security.Interfaces.IECPublicKey ECPublicKey {
			[Register ("getECPublicKey", "()Ljava/security/interfaces/ECPublicKey;", "GetGetECPublicKeyHandler")]
			get {
				const string __id = "getECPublicKey.()Ljava/security/interfaces/ECPublicKey;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns the existing managed wrapper for the Java key, or a new one that owns
				// the returned reference. A null Java result becomes null.
				return global::Java.Lang.Object.GetObject<global::Java.Security.Interfaces.IECPublicKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback for getEcPrivateKey, created on first request.
		/// </summary>
		static Delegate cb_getEcPrivateKey;
#pragma warning disable 0169
		static Delegate GetGetEcPrivateKeyHandler ()
		{
			if (cb_getEcPrivateKey == null)
				cb_getEcPrivateKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEcPrivateKey);
			return cb_getEcPrivateKey;
		}

		static IntPtr n_GetEcPrivateKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwk.EllipticCurveJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.EllipticCurveJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same reverse path as n_GetECPublicKey, applied to the private key.
			return JNIEnv.ToLocalJniHandle (__this.EcPrivateKey);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='EllipticCurveJsonWebKey']/method[@name='getEcPrivateKey' and count(parameter)=0]"
		public virtual unsafe global::Java.Security.Interfaces.IECPrivateKey EcPrivateKey {
			[Register ("getEcPrivateKey", "()Ljava/security/interfaces/ECPrivateKey;", "GetGetEcPrivateKeyHandler")]
			get {
				const string __id = "getEcPrivateKey.()Ljava/security/interfaces/ECPrivateKey;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converted like ECPublicKey. A null Java result comes back as null rather than
				// throwing.
				return global::Java.Lang.Object.GetObject<global::Java.Security.Interfaces.IECPrivateKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback for getKeyType, created on first request.
		/// </summary>
		static Delegate cb_getKeyType;
#pragma warning disable 0169
		static Delegate GetGetKeyTypeHandler ()
		{
			if (cb_getKeyType == null)
				cb_getKeyType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyType);
			return cb_getKeyType;
		}

		static IntPtr n_GetKeyType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwk.EllipticCurveJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.EllipticCurveJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.KeyType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='EllipticCurveJsonWebKey']/method[@name='getKeyType' and count(parameter)=0]"
		public override unsafe string KeyType {
			// Overrides the base property but still reaches Java by calling getKeyType virtually
			// on this object's class.
			[Register ("getKeyType", "()Ljava/lang/String;", "GetGetKeyTypeHandler")]
			get {
				const string __id = "getKeyType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached callback for fillPrivateTypeSpecificParams, created on first request.
		/// </summary>
		static Delegate cb_fillPrivateTypeSpecificParams_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetFillPrivateTypeSpecificParams_Ljava_util_Map_Handler ()
		{
			if (cb_fillPrivateTypeSpecificParams_Ljava_util_Map_ == null)
				cb_fillPrivateTypeSpecificParams_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FillPrivateTypeSpecificParams_Ljava_util_Map_);
			return cb_fillPrivateTypeSpecificParams_Ljava_util_Map_;
		}

		static void n_FillPrivateTypeSpecificParams_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::Org.Jose4j.Jwk.EllipticCurveJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.EllipticCurveJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller's Java Map without owning it. Writes made through the dictionary go
			// to that Map, which is how a managed override fills in the caller's parameters.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer)!;
			__this.FillPrivateTypeSpecificParams (@params);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='EllipticCurveJsonWebKey']/method[@name='fillPrivateTypeSpecificParams' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("fillPrivateTypeSpecificParams", "(Ljava/util/Map;)V", "GetFillPrivateTypeSpecificParams_Ljava_util_Map_Handler")]
		protected override unsafe void FillPrivateTypeSpecificParams (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			// Passing a JavaDictionary hands Java its underlying map. Any other dictionary is
			// copied into a new Java map, so entries the Java method adds are not seen in the
			// caller's dictionary.
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_params);
				// Dispatches virtually; the Java method writes its entries into the Map it is
				// given.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fillPrivateTypeSpecificParams.(Ljava/util/Map;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Cached callback for fillPublicTypeSpecificParams, created on first request.
		/// </summary>
		static Delegate cb_fillPublicTypeSpecificParams_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetFillPublicTypeSpecificParams_Ljava_util_Map_Handler ()
		{
			if (cb_fillPublicTypeSpecificParams_Ljava_util_Map_ == null)
				cb_fillPublicTypeSpecificParams_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FillPublicTypeSpecificParams_Ljava_util_Map_);
			return cb_fillPublicTypeSpecificParams_Ljava_util_Map_;
		}

		static void n_FillPublicTypeSpecificParams_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::Org.Jose4j.Jwk.EllipticCurveJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.EllipticCurveJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Like the private-params callback: this wraps the Java Map without taking ownership,
			// so the override writes straight into it.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer)!;
			__this.FillPublicTypeSpecificParams (@params);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='EllipticCurveJsonWebKey']/method[@name='fillPublicTypeSpecificParams' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("fillPublicTypeSpecificParams", "(Ljava/util/Map;)V", "GetFillPublicTypeSpecificParams_Ljava_util_Map_Handler")]
		protected override unsafe void FillPublicTypeSpecificParams (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			// The same copy rule applies as for FillPrivateTypeSpecificParams: only a
			// JavaDictionary argument sees the entries the Java method adds.
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_params);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fillPublicTypeSpecificParams.(Ljava/util/Map;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Cached callback for produceThumbprintHashInput, created on first request.
		/// </summary>
		static Delegate cb_produceThumbprintHashInput;
#pragma warning disable 0169
		static Delegate GetProduceThumbprintHashInputHandler ()
		{
			if (cb_produceThumbprintHashInput == null)
				cb_produceThumbprintHashInput = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ProduceThumbprintHashInput);
			return cb_produceThumbprintHashInput;
		}

		static IntPtr n_ProduceThumbprintHashInput (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwk.EllipticCurveJsonWebKey __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.EllipticCurveJsonWebKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed override's string into a Java string local reference for the
			// calling Java code.
			return JNIEnv.NewString (__this.ProduceThumbprintHashInput ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='EllipticCurveJsonWebKey']/method[@name='produceThumbprintHashInput' and count(parameter)=0]"
		[Register ("produceThumbprintHashInput", "()Ljava/lang/String;", "GetProduceThumbprintHashInputHandler")]
		protected override unsafe string ProduceThumbprintHashInput ()
		{
			const string __id = "produceThumbprintHashInput.()Ljava/lang/String;";
			// Returns the string the Java method builds. Its local reference is freed once it has
			// been converted to .NET.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
