/*
 * Wraps the Java class org/jose4j/jwk/HttpsJwks, which is built from a location string. It exposes
 * a list of JSON Web Keys, a refresh call, three long-valued settings and a setter for the object
 * that performs HTTP GETs. Every public member forwards to the Java method of the matching JNI
 * name and signature through the shared _members table, and keeps no per-instance state beyond its
 * handle. The static n_ methods and their cached handler delegates carry calls from Java back into
 * managed overrides.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwk {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='HttpsJwks']"
	[global::Android.Runtime.Register("org/jose4j/jwk/HttpsJwks", DoNotGenerateAcw=true)]
	public class HttpsJwks : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class binding shared by all instances. The "name.signature" strings below
		/// must match the Java methods exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwk/HttpsJwks", typeof (HttpsJwks));

		/// <summary>
		/// Reads the same class handle that _members uses, on every access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's table, so base-class invocation targets HttpsJwks rather than
		/// Java.Lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, identifies this binding level, so calls on a managed subclass can be
		/// told apart from calls on this type.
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
		/// Wraps an existing Java object. transfer says whether this peer takes over the passed
		/// reference.
		/// </summary>
		protected HttpsJwks (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='HttpsJwks']/constructor[@name='HttpsJwks' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe HttpsJwks (string location) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, so a second instance is never
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is created before the try block, so the finally block can always
			// delete it.
			IntPtr native_location = JNIEnv.NewString (location);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_location);
				// Allocates the Java object for this.GetType(). SetHandle registers the peer
				// before FinishCreateInstance runs the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the location local reference. The Java object keeps its own reference if
				// it needs one.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_location);
			}
		}

		/// <summary>
		/// Cached callback for getJsonWebKeys, created on first request.
		/// </summary>
		static Delegate cb_getJsonWebKeys;
#pragma warning disable 0169
		static Delegate GetGetJsonWebKeysHandler ()
		{
			if (cb_getJsonWebKeys == null)
				cb_getJsonWebKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetJsonWebKeys);
			return cb_getJsonWebKeys;
		}

		static IntPtr n_GetJsonWebKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwk.HttpsJwks __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.HttpsJwks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list returned by an override into a Java List local reference
			// for the caller.
			return global::Android.Runtime.JavaList<global::Org.Jose4j.Jwk.JsonWebKey>.ToLocalJniHandle (__this.JsonWebKeys);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='HttpsJwks']/method[@name='getJsonWebKeys' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Jose4j.Jwk.JsonWebKey> JsonWebKeys {
			[Register ("getJsonWebKeys", "()Ljava/util/List;", "GetGetJsonWebKeysHandler")]
			get {
				const string __id = "getJsonWebKeys.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java List and takes over its local reference. Reads through
				// the list go to the Java side.
				return global::Android.Runtime.JavaList<global::Org.Jose4j.Jwk.JsonWebKey>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback for getLocation, created on first request.
		/// </summary>
		static Delegate cb_getLocation;
#pragma warning disable 0169
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocation);
			return cb_getLocation;
		}

		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwk.HttpsJwks __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.HttpsJwks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gives Java the managed Location as a new string local reference.
			return JNIEnv.NewString (__this.Location);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='HttpsJwks']/method[@name='getLocation' and count(parameter)=0]"
		public virtual unsafe string Location {
			[Register ("getLocation", "()Ljava/lang/String;", "GetGetLocationHandler")]
			get {
				const string __id = "getLocation.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java string and frees its local reference. A null result stays null
				// despite the "!".
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached callback for refresh, created on first request.
		/// </summary>
		static Delegate cb_refresh;
#pragma warning disable 0169
		static Delegate GetRefreshHandler ()
		{
			if (cb_refresh == null)
				cb_refresh = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Refresh);
			return cb_refresh;
		}

		static void n_Refresh (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwk.HttpsJwks __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.HttpsJwks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Refresh ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='HttpsJwks']/method[@name='refresh' and count(parameter)=0]"
		[Register ("refresh", "()V", "GetRefreshHandler")]
		public virtual unsafe void Refresh ()
		{
			const string __id = "refresh.()V";
			// Passes null arguments because the Java method takes none; the call is dispatched
			// virtually.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback for setDefaultCacheDuration, created on first request.
		/// </summary>
		static Delegate cb_setDefaultCacheDuration_J;
#pragma warning disable 0169
		static Delegate GetSetDefaultCacheDuration_JHandler ()
		{
			if (cb_setDefaultCacheDuration_J == null)
				cb_setDefaultCacheDuration_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetDefaultCacheDuration_J);
			return cb_setDefaultCacheDuration_J;
		}

		static void n_SetDefaultCacheDuration_J (IntPtr jnienv, IntPtr native__this, long defaultCacheDuration)
		{
			global::Org.Jose4j.Jwk.HttpsJwks __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.HttpsJwks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDefaultCacheDuration (defaultCacheDuration);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='HttpsJwks']/method[@name='setDefaultCacheDuration' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setDefaultCacheDuration", "(J)V", "GetSetDefaultCacheDuration_JHandler")]
		public virtual unsafe void SetDefaultCacheDuration (long defaultCacheDuration)
		{
			const string __id = "setDefaultCacheDuration.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A long goes across as a JNI primitive, so no local reference is created and no
			// try/finally cleanup is needed.
			__args [0] = new JniArgumentValue (defaultCacheDuration);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback for setRefreshReprieveThreshold, created on first request.
		/// </summary>
		static Delegate cb_setRefreshReprieveThreshold_J;
#pragma warning disable 0169
		static Delegate GetSetRefreshReprieveThreshold_JHandler ()
		{
			if (cb_setRefreshReprieveThreshold_J == null)
				cb_setRefreshReprieveThreshold_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetRefreshReprieveThreshold_J);
			return cb_setRefreshReprieveThreshold_J;
		}

		static void n_SetRefreshReprieveThreshold_J (IntPtr jnienv, IntPtr native__this, long refreshReprieveThreshold)
		{
			global::Org.Jose4j.Jwk.HttpsJwks __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.HttpsJwks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRefreshReprieveThreshold (refreshReprieveThreshold);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='HttpsJwks']/method[@name='setRefreshReprieveThreshold' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setRefreshReprieveThreshold", "(J)V", "GetSetRefreshReprieveThreshold_JHandler")]
		public virtual unsafe void SetRefreshReprieveThreshold (long refreshReprieveThreshold)
		{
			const string __id = "setRefreshReprieveThreshold.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passed by value as a JNI long, as with the cache-duration setter.
			__args [0] = new JniArgumentValue (refreshReprieveThreshold);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback for setRetainCacheOnErrorDuration, created on first request.
		/// </summary>
		static Delegate cb_setRetainCacheOnErrorDuration_J;
#pragma warning disable 0169
		static Delegate GetSetRetainCacheOnErrorDuration_JHandler ()
		{
			if (cb_setRetainCacheOnErrorDuration_J == null)
				cb_setRetainCacheOnErrorDuration_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetRetainCacheOnErrorDuration_J);
			return cb_setRetainCacheOnErrorDuration_J;
		}

		static void n_SetRetainCacheOnErrorDuration_J (IntPtr jnienv, IntPtr native__this, long retainCacheOnErrorDuration)
		{
			global::Org.Jose4j.Jwk.HttpsJwks __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.HttpsJwks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRetainCacheOnErrorDuration (retainCacheOnErrorDuration);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='HttpsJwks']/method[@name='setRetainCacheOnErrorDuration' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setRetainCacheOnErrorDuration", "(J)V", "GetSetRetainCacheOnErrorDuration_JHandler")]
		public virtual unsafe void SetRetainCacheOnErrorDuration (long retainCacheOnErrorDuration)
		{
			const string __id = "setRetainCacheOnErrorDuration.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passed by value as a JNI long, so there is no reference to release.
			__args [0] = new JniArgumentValue (retainCacheOnErrorDuration);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback for setSimpleHttpGet, created on first request.
		/// </summary>
		static Delegate cb_setSimpleHttpGet_Lorg_jose4j_http_SimpleGet_;
#pragma warning disable 0169
		static Delegate GetSetSimpleHttpGet_Lorg_jose4j_http_SimpleGet_Handler ()
		{
			if (cb_setSimpleHttpGet_Lorg_jose4j_http_SimpleGet_ == null)
				cb_setSimpleHttpGet_Lorg_jose4j_http_SimpleGet_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSimpleHttpGet_Lorg_jose4j_http_SimpleGet_);
			return cb_setSimpleHttpGet_Lorg_jose4j_http_SimpleGet_;
		}

		static void n_SetSimpleHttpGet_Lorg_jose4j_http_SimpleGet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_simpleHttpGet)
		{
			global::Org.Jose4j.Jwk.HttpsJwks __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwk.HttpsJwks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the Java SimpleGet argument to its managed wrapper without owning the
			// caller's reference.
			global::Org.Jose4j.Http.ISimpleGet simpleHttpGet = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Http.ISimpleGet> (native_simpleHttpGet, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSimpleHttpGet (simpleHttpGet);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='HttpsJwks']/method[@name='setSimpleHttpGet' and count(parameter)=1 and parameter[1][@type='org.jose4j.http.SimpleGet']]"
		[Register ("setSimpleHttpGet", "(Lorg/jose4j/http/SimpleGet;)V", "GetSetSimpleHttpGet_Lorg_jose4j_http_SimpleGet_Handler")]
		public virtual unsafe void SetSimpleHttpGet (global::Org.Jose4j.Http.ISimpleGet simpleHttpGet)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null getter is sent as a Java null. Any other value is cast to
				// Java.Lang.Object, so an ISimpleGet that does not derive from it throws
				// InvalidCastException.
				__args [0] = new JniArgumentValue ((simpleHttpGet == null) ? IntPtr.Zero : ((global::Java.Lang.Object) simpleHttpGet).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSimpleHttpGet.(Lorg/jose4j/http/SimpleGet;)V", this, __args);
			} finally {
				// Keeps the getter's managed wrapper alive until the Java call returns, so its
				// handle stays valid during the call.
				global::System.GC.KeepAlive (simpleHttpGet);
			}
		}

	}
}
