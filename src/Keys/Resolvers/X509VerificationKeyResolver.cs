/*
 * Wraps a Java key resolver built from X.509 certificates and implements IVerificationKeyResolver
 * on top of it. Certificates are passed once, as an array or as a list, and are handed to Java at
 * construction. ResolveKey and SetTryAllOnNoThumbHeader then forward to the Java object through
 * virtual JNI calls. Each of these two virtual methods also has a static handler, named in its
 * Register attribute, through which Java can call into a C# override. The handler wraps the native
 * pointers, calls the managed method and marshals any result back. No state is kept on the C# side
 * beyond the Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Keys.Resolvers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.keys.resolvers']/class[@name='X509VerificationKeyResolver']"
	[global::Android.Runtime.Register("org/jose4j/keys/resolvers/X509VerificationKeyResolver", DoNotGenerateAcw=true)]
	public class X509VerificationKeyResolver : global::Java.Lang.Object, global::Org.Jose4j.Keys.Resolvers.IVerificationKeyResolver
	{
		/// <summary>
		/// Lookup table for the Java class; every constructor and method call below resolves
		/// through it by JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/keys/resolvers/X509VerificationKeyResolver", typeof (X509VerificationKeyResolver));

		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java resolver; transfer says whether this
		/// wrapper takes over javaReference.
		/// </summary>
		protected X509VerificationKeyResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.keys.resolvers']/class[@name='X509VerificationKeyResolver']/constructor[@name='X509VerificationKeyResolver' and count(parameter)=1 and parameter[1][@type='java.security.cert.X509Certificate[]']]"
		[global::Android.Runtime.Register(".ctor", "([Ljava/security/cert/X509Certificate;)V", "")]
		public unsafe X509VerificationKeyResolver (params global::Java.Security.Cert.X509Certificate?[]? certificates) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means Java already built this object, so the certificate constructor
			// must not run again.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Copies the certificate references into a new Java array; passing three certificates
			// gives a three-element X509Certificate array.
			global::System.IntPtr native_certificates = global::Android.Runtime.JNIEnv.NewArray (certificates);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_certificates);
				// The signature selects the array-taking Java constructor; GetType() lets a C#
				// subclass be created as its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("([Ljava/security/cert/X509Certificate;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Uses the same argument buffer as the start call, so the Java constructor
				// receives the array created above.
				_members.InstanceMethods.FinishCreateInstance ("([Ljava/security/cert/X509Certificate;)V", this, __args);
			} finally {
				if (certificates != null) {
					// Copies the Java array back into certificates, so the caller's array matches
					// what Java holds after construction.
					global::Android.Runtime.JNIEnv.CopyArray (native_certificates, certificates);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_certificates);
				}
				// Keeps the caller's array, and through it the certificates, reachable until the
				// Java constructor has returned.
				global::System.GC.KeepAlive (certificates);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.keys.resolvers']/class[@name='X509VerificationKeyResolver']/constructor[@name='X509VerificationKeyResolver' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register(".ctor", "(Ljava/util/List;)V", "")]
		public unsafe X509VerificationKeyResolver (global::System.Collections.Generic.IList<global::Java.Security.Cert.X509Certificate?>? certificates) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Builds a Java List local reference from the C# list so the List-taking constructor
			// can be used.
			global::System.IntPtr native_certificates = global::Android.Runtime.JavaList<global::Java.Security.Cert.X509Certificate>.ToLocalJniHandle (certificates);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_certificates);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				// Frees only this method's local reference to the list, even when construction
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_certificates);
				global::System.GC.KeepAlive (certificates);
			}
		}

		/// <summary>
		/// Cached delegate for the ResolveKey callback, created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_resolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on ResolveKey. Renaming this method without changing
		/// that string breaks the Java-to-C# callback.
		/// </summary>
		static Delegate GetResolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_Handler ()
		{
			if (cb_resolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_ == null)
				cb_resolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L)n_ResolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_);
			return cb_resolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point when Java calls resolveKey on an object backed by a C# subclass. It wraps
		/// this, jws and the list without taking ownership, since Java still owns those references.
		/// It then calls the managed ResolveKey, which an override may replace, and returns a new
		/// local reference to the key.
		/// </summary>
		static IntPtr n_ResolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jws, IntPtr native_nestingContext)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.Resolvers.X509VerificationKeyResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var jws = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jws.JsonWebSignature> (native_jws, JniHandleOwnership.DoNotTransfer)!;
			var nestingContext = global::Android.Runtime.JavaList<global::Org.Jose4j.Jwx.JsonWebStructure>.FromJniHandle (native_nestingContext, JniHandleOwnership.DoNotTransfer)!;
			// The key is converted to a local reference, which Java receives as the method's
			// result.
			return JNIEnv.ToLocalJniHandle (__this.ResolveKey (jws, nestingContext));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys.resolvers']/class[@name='X509VerificationKeyResolver']/method[@name='resolveKey' and count(parameter)=2 and parameter[1][@type='org.jose4j.jws.JsonWebSignature'] and parameter[2][@type='java.util.List&lt;org.jose4j.jwx.JsonWebStructure&gt;']]"
		[Register ("resolveKey", "(Lorg/jose4j/jws/JsonWebSignature;Ljava/util/List;)Ljava/security/Key;", "GetResolveKey_Lorg_jose4j_jws_JsonWebSignature_Ljava_util_List_Handler")]
		public virtual unsafe global::Java.Security.IKey? ResolveKey (global::Org.Jose4j.Jws.JsonWebSignature? jws, global::System.Collections.Generic.IList<global::Org.Jose4j.Jwx.JsonWebStructure>? nestingContext)
		{
			// Java List form of nestingContext, released in finally after the call.
			global::System.IntPtr native_nestingContext = global::Android.Runtime.JavaList<global::Org.Jose4j.Jwx.JsonWebStructure>.ToLocalJniHandle (nestingContext);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null jws is passed to Java as a null reference, IntPtr.Zero.
				__args [0] = new JniArgumentValue ((jws == null) ? IntPtr.Zero : jws.Handle);
				__args [1] = new JniArgumentValue (native_nestingContext);
				// Calls Java resolveKey on this object with the two arguments the signature
				// describes, expecting a Key back.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("resolveKey.(Lorg/jose4j/jws/JsonWebSignature;Ljava/util/List;)Ljava/security/Key;", this, __args);
				// Wraps the returned Java Key as IKey and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_nestingContext);
				// Keeps both arguments reachable until the Java call has finished with their
				// references.
				global::System.GC.KeepAlive (jws);
				global::System.GC.KeepAlive (nestingContext);
			}
		}

		/// <summary>
		/// Cached delegate for the setter callback, created once on demand like the ResolveKey one.
		/// </summary>
		static Delegate? cb_setTryAllOnNoThumbHeader_Z;
#pragma warning disable 0169
		static Delegate GetSetTryAllOnNoThumbHeader_ZHandler ()
		{
			if (cb_setTryAllOnNoThumbHeader_Z == null)
				cb_setTryAllOnNoThumbHeader_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V)n_SetTryAllOnNoThumbHeader_Z);
			return cb_setTryAllOnNoThumbHeader_Z;
		}

		/// <summary>
		/// Java-to-C# path for setTryAllOnNoThumbHeader: wraps the Java object without taking
		/// ownership and forwards the flag to the managed method, which an override may replace.
		/// </summary>
		static void n_SetTryAllOnNoThumbHeader_Z (IntPtr jnienv, IntPtr native__this, bool tryAllOnNoThumbHeader)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.Resolvers.X509VerificationKeyResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTryAllOnNoThumbHeader (tryAllOnNoThumbHeader);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.keys.resolvers']/class[@name='X509VerificationKeyResolver']/method[@name='setTryAllOnNoThumbHeader' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setTryAllOnNoThumbHeader", "(Z)V", "GetSetTryAllOnNoThumbHeader_ZHandler")]
		public virtual unsafe void SetTryAllOnNoThumbHeader (bool tryAllOnNoThumbHeader)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool travels as a JNI boolean, matching the Z in the signature.
			__args [0] = new JniArgumentValue (tryAllOnNoThumbHeader);
			// Virtual void call. Nothing is stored on the C# side; the value goes only to the Java
			// object.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setTryAllOnNoThumbHeader.(Z)V", this, __args);
		}

	}
}
