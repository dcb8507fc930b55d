/*
 * Wraps a Java object that hands out four AlgorithmFactory registries: for JWS, JWE key
 * management, JWE content encryption and compression. The static Instance property fetches that
 * object from Java. Each instance getter calls its Java counterpart and wraps the returned local
 * reference, taking ownership of it. Each getter also has an n_ callback and a lazily created
 * delegate, so Java calls reach managed overrides. No public constructor is shown, so instances
 * come from Instance or from the runtime wrapping an existing Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwa
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwa']/class[@name='AlgorithmFactoryFactory']"
	[global::Android.Runtime.Register ("org/jose4j/jwa/AlgorithmFactoryFactory", DoNotGenerateAcw=true)]
	public class AlgorithmFactoryFactory : global::Java.Lang.Object {
		/// <summary>
		/// Cached callback delegate. It is built on first request from the runtime and then reused.
		/// </summary>
		static Delegate? cb_getCompressionAlgorithmFactory;
#pragma warning disable 0169
		static Delegate GetGetCompressionAlgorithmFactoryHandler ()
		{
			if (cb_getCompressionAlgorithmFactory == null)
				cb_getCompressionAlgorithmFactory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCompressionAlgorithmFactory);
			return cb_getCompressionAlgorithmFactory;
		}

		/// <summary>
		/// Called from Java when getCompressionAlgorithmFactory is invoked on a managed peer. It
		/// reads the virtual property, so an override's factory is returned, and hands Java a new
		/// local reference to it.
		/// </summary>
		static IntPtr n_GetCompressionAlgorithmFactory (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwa.AlgorithmFactoryFactory __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmFactoryFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CompressionAlgorithmFactory);
		}
#pragma warning restore 0169

		/// <summary>
		/// A null result from Java becomes a null managed value. TransferLocalRef gives the
		/// returned reference to the wrapper, so it is not deleted here.
		/// </summary>
		public virtual unsafe global::Org.Jose4j.Jwa.AlgorithmFactory? CompressionAlgorithmFactory {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwa']/class[@name='AlgorithmFactoryFactory']/method[@name='getCompressionAlgorithmFactory' and count(parameter)=0]"
			[Register ("getCompressionAlgorithmFactory", "()Lorg/jose4j/jwa/AlgorithmFactory;", "GetGetCompressionAlgorithmFactoryHandler")]
			get {
				const string __id = "getCompressionAlgorithmFactory.()Lorg/jose4j/jwa/AlgorithmFactory;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static, so its Register attribute names no handler and Java cannot route this call to a
		/// managed override.
		/// </summary>
		public static unsafe global::Org.Jose4j.Jwa.AlgorithmFactoryFactory? Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwa']/class[@name='AlgorithmFactoryFactory']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lorg/jose4j/jwa/AlgorithmFactoryFactory;", "")]
			get {
				const string __id = "getInstance.()Lorg/jose4j/jwa/AlgorithmFactoryFactory;";
				// A static call needs no receiver, and the null argument pointer matches the empty
				// parameter list.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmFactoryFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for the JWE content encryption getter. It is created once, on first
		/// request.
		/// </summary>
		static Delegate? cb_getJweContentEncryptionAlgorithmFactory;
#pragma warning disable 0169
		static Delegate GetGetJweContentEncryptionAlgorithmFactoryHandler ()
		{
			if (cb_getJweContentEncryptionAlgorithmFactory == null)
				cb_getJweContentEncryptionAlgorithmFactory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJweContentEncryptionAlgorithmFactory);
			return cb_getJweContentEncryptionAlgorithmFactory;
		}

		/// <summary>
		/// Reads the possibly overridden managed property and returns a fresh local reference to
		/// the factory for Java to own.
		/// </summary>
		static IntPtr n_GetJweContentEncryptionAlgorithmFactory (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwa.AlgorithmFactoryFactory __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmFactoryFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.JweContentEncryptionAlgorithmFactory);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the JWE content encryption factory returned by Java and takes over its local
		/// reference. It is null when Java returns null.
		/// </summary>
		public virtual unsafe global::Org.Jose4j.Jwa.AlgorithmFactory? JweContentEncryptionAlgorithmFactory {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwa']/class[@name='AlgorithmFactoryFactory']/method[@name='getJweContentEncryptionAlgorithmFactory' and count(parameter)=0]"
			[Register ("getJweContentEncryptionAlgorithmFactory", "()Lorg/jose4j/jwa/AlgorithmFactory;", "GetGetJweContentEncryptionAlgorithmFactoryHandler")]
			get {
				const string __id = "getJweContentEncryptionAlgorithmFactory.()Lorg/jose4j/jwa/AlgorithmFactory;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for the JWE key management getter. It is created lazily like the
		/// others.
		/// </summary>
		static Delegate? cb_getJweKeyManagementAlgorithmFactory;
#pragma warning disable 0169
		static Delegate GetGetJweKeyManagementAlgorithmFactoryHandler ()
		{
			if (cb_getJweKeyManagementAlgorithmFactory == null)
				cb_getJweKeyManagementAlgorithmFactory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJweKeyManagementAlgorithmFactory);
			return cb_getJweKeyManagementAlgorithmFactory;
		}

		/// <summary>
		/// Routes a Java call to the virtual managed property and returns a new local reference to
		/// the factory.
		/// </summary>
		static IntPtr n_GetJweKeyManagementAlgorithmFactory (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwa.AlgorithmFactoryFactory __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmFactoryFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.JweKeyManagementAlgorithmFactory);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern as the other getters, applied to the JWE key management registry.
		/// </summary>
		public virtual unsafe global::Org.Jose4j.Jwa.AlgorithmFactory? JweKeyManagementAlgorithmFactory {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwa']/class[@name='AlgorithmFactoryFactory']/method[@name='getJweKeyManagementAlgorithmFactory' and count(parameter)=0]"
			[Register ("getJweKeyManagementAlgorithmFactory", "()Lorg/jose4j/jwa/AlgorithmFactory;", "GetGetJweKeyManagementAlgorithmFactoryHandler")]
			get {
				const string __id = "getJweKeyManagementAlgorithmFactory.()Lorg/jose4j/jwa/AlgorithmFactory;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for the JWS getter. It is cached after its first creation.
		/// </summary>
		static Delegate? cb_getJwsAlgorithmFactory;
#pragma warning disable 0169
		static Delegate GetGetJwsAlgorithmFactoryHandler ()
		{
			if (cb_getJwsAlgorithmFactory == null)
				cb_getJwsAlgorithmFactory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJwsAlgorithmFactory);
			return cb_getJwsAlgorithmFactory;
		}

		/// <summary>
		/// Returns the overridable managed property's factory to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetJwsAlgorithmFactory (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwa.AlgorithmFactoryFactory __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmFactoryFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.JwsAlgorithmFactory);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the JWS algorithm registry returned by Java. The wrapper takes over the local
		/// reference, and null stays null.
		/// </summary>
		public virtual unsafe global::Org.Jose4j.Jwa.AlgorithmFactory? JwsAlgorithmFactory {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwa']/class[@name='AlgorithmFactoryFactory']/method[@name='getJwsAlgorithmFactory' and count(parameter)=0]"
			[Register ("getJwsAlgorithmFactory", "()Lorg/jose4j/jwa/AlgorithmFactory;", "GetGetJwsAlgorithmFactoryHandler")]
			get {
				const string __id = "getJwsAlgorithmFactory.()Lorg/jose4j/jwa/AlgorithmFactory;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binds the Java class name to this type. It resolves the methods named by the __id
		/// strings for both the instance calls and the static Instance call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwa/AlgorithmFactoryFactory", typeof (AlgorithmFactoryFactory));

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
		/// Handle of the Java class reference held by the member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. The transfer argument decides
		/// whether the wrapper owns the given reference.
		/// </summary>
		protected AlgorithmFactoryFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
