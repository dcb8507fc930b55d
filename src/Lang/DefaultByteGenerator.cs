/*
 * Wraps the Java class org/jose4j/lang/DefaultByteGenerator as an IByteGenerator whose RandomBytes
 * can be overridden in .NET. Calls from .NET go to Java through _members, while calls from Java
 * into an overriding subclass come back through n_RandomBytes_I, which is found via the handler
 * name in the Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Lang {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.lang']/class[@name='DefaultByteGenerator']"
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("org/jose4j/lang/DefaultByteGenerator", DoNotGenerateAcw=true)]
	public class DefaultByteGenerator : global::Java.Lang.Object, global::Org.Jose4j.Lang.IByteGenerator {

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

		protected DefaultByteGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/jose4j/lang/DefaultByteGenerator", typeof (DefaultByteGenerator));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.lang']/class[@name='DefaultByteGenerator']/constructor[@name='DefaultByteGenerator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DefaultByteGenerator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the peer exists, so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached callback for Java-to-.NET calls of randomBytes, created once on first request and
		/// reused after that.
		/// </summary>
		static Delegate? cb_randomBytes_I;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetRandomBytes_IHandler ()
		{
			if (cb_randomBytes_I == null)
				cb_randomBytes_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_RandomBytes_I);
			return cb_randomBytes_I;
		}

		[global::System.Obsolete]
		static IntPtr n_RandomBytes_I (IntPtr jnienv, IntPtr native__this, int length)
		{
			// Finds the managed object for the Java this without taking ownership of the reference
			// that Java passed in.
			global::Org.Jose4j.Lang.DefaultByteGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Lang.DefaultByteGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method so a managed override runs, then copies its byte[] into a
			// new Java array that is returned to Java as a local reference.
			return JNIEnv.NewArray (__this.RandomBytes (length));
		}
#pragma warning restore 0169

		[global::System.Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.lang']/class[@name='DefaultByteGenerator']/method[@name='randomBytes' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("randomBytes", "(I)[B", "GetRandomBytes_IHandler")]
		public virtual unsafe byte[] RandomBytes (int length)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (length);
			// InvokeVirtualObjectMethod gets this, so _members can pick virtual or non-virtual
			// dispatch from the instance's type before the Java byte[] result is copied into a
			// managed array.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("randomBytes.(I)[B", this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
}
