/*
 * Lets managed code call the abstract Java methods of a `PublicJsonWebKey` object through JNI.
 * Each override packs its arguments, dispatches by the JNI "name.signature" string through the
 * shared `_members` table, and converts any returned Java string to a managed one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwk {
	[global::Android.Runtime.Register ("org/jose4j/jwk/PublicJsonWebKey", DoNotGenerateAcw=true)]
	internal class PublicJsonWebKeyInvoker : global::Org.Jose4j.Jwk.PublicJsonWebKey {

		/// <summary>
		/// The base class wraps the existing Java object handle, and `transfer` tells it whether to
		/// take over, copy or leave that reference.
		/// </summary>
		public PublicJsonWebKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// One static table serves every instance and resolves each method ID from the string key
		/// passed to the Invoke calls below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwk/PublicJsonWebKey", typeof (PublicJsonWebKeyInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type registered for this Java class in `_members`.
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("fillPrivateTypeSpecificParams", "(Ljava/util/Map;)V", "GetFillPrivateTypeSpecificParams_Ljava_util_Map_Handler")]
		protected override unsafe void FillPrivateTypeSpecificParams (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object? >? p0)
		{
			// Converts the dictionary into a local JNI reference to a `java.util.Map`, which the
			// Java method then fills in place.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				// A single argument slot, matching the one `Map` parameter in the
				// `(Ljava/util/Map;)V` signature.
				JniArgumentValue* __dispatch_args = stackalloc JniArgumentValue [1];
				__dispatch_args [0] = new JniArgumentValue (native_p0);
				// Abstract dispatch calls the override of the Java object's actual runtime class.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("fillPrivateTypeSpecificParams.(Ljava/util/Map;)V", this, __dispatch_args);
			} finally {
				// Runs even if the Java call throws, so the local reference is always released.
				// `KeepAlive` keeps `p0` reachable until the call has finished.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("fillPublicTypeSpecificParams", "(Ljava/util/Map;)V", "GetFillPublicTypeSpecificParams_Ljava_util_Map_Handler")]
		protected override unsafe void FillPublicTypeSpecificParams (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object? >? p0)
		{
			// Same marshalling as the private variant, but it targets the public parameters.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __dispatch_args = stackalloc JniArgumentValue [1];
				__dispatch_args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("fillPublicTypeSpecificParams.(Ljava/util/Map;)V", this, __dispatch_args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		public override unsafe global::System.String? KeyType {
			[global::Android.Runtime.Register ("getKeyType", "()Ljava/lang/String;", "GetGetKeyTypeHandler")]
			get {
				// `TransferLocalRef` lets `GetString` copy the text and free the returned local
				// reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getKeyType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("produceThumbprintHashInput", "()Ljava/lang/String;", "GetProduceThumbprintHashInputHandler")]
		protected override unsafe global::System.String? ProduceThumbprintHashInput ()
		{
			// A null Java result becomes a null managed string.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("produceThumbprintHashInput.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
