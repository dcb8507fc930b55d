/*
 * Gives managed code a concrete object for a Java instance whose declared type is the abstract
 * WrappingKeyManagementAlgorithm. It is built around an existing handle. Each member resolves its
 * Java method by descriptor through the shared table and calls it with an InvokeAbstract method,
 * so the Java object's own implementation runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwe
{
	[global::Android.Runtime.RegisterAttribute ("org/jose4j/jwe/WrappingKeyManagementAlgorithm", DoNotGenerateAcw=true)]
	internal class WrappingKeyManagementAlgorithmInvoker : global::Org.Jose4j.Jwe.WrappingKeyManagementAlgorithm {
		/// <summary>
		/// Keyed to the abstract Java class, so method lookups use its declarations while the call
		/// reaches the concrete Java class behind the handle.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/jose4j/jwe/WrappingKeyManagementAlgorithm", typeof (WrappingKeyManagementAlgorithmInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor, and it wraps a Java object that already exists; transfer decides
		/// who owns the handle.
		/// </summary>
		public WrappingKeyManagementAlgorithmInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::Android.Runtime.RegisterAttribute ("validateDecryptionKey", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V", "GetValidateDecryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler")]
		public override unsafe void ValidateDecryptionKey (global::Java.Security.IKey p0, global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm p1)
		{
			const string __id = "validateDecryptionKey.(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Each argument travels as the Handle of its Java.Lang.Object wrapper, or
				// IntPtr.Zero when null. Because of the cast, a non-null key or algorithm must
				// derive from Java.Lang.Object, otherwise an InvalidCastException is thrown before
				// Java is called.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps both wrappers reachable until the call returns, so their handles stay
				// valid while Java is using them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("validateEncryptionKey", "(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V", "GetValidateEncryptionKey_Ljava_security_Key_Lorg_jose4j_jwe_ContentEncryptionAlgorithm_Handler")]
		public override unsafe void ValidateEncryptionKey (global::Java.Security.IKey p0, global::Org.Jose4j.Jwe.IContentEncryptionAlgorithm p1)
		{
			const string __id = "validateEncryptionKey.(Ljava/security/Key;Lorg/jose4j/jwe/ContentEncryptionAlgorithm;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Same marshalling as ValidateDecryptionKey, only resolving validateEncryptionKey.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		public override unsafe bool IsAvailable {
			[global::Android.Runtime.RegisterAttribute ("isAvailable", "()Z", "GetIsAvailableHandler")]
			get {
				const string __id = "isAvailable.()Z";
				// Queries the Java object on every read; nothing is cached, and null stands for
				// the empty argument list.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

	}
}
