/*
 * Exposes the Java class org/jose4j/lang/BouncyCastleProviderHelp to .NET, with every member
 * forwarding over JNI through the static _members table, which pairs the Java class name with this
 * managed type. An instance is either wrapped around an existing Java reference or made by running
 * the Java no-argument constructor. The one static method needs no instance and hands back the
 * Java boolean result unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Lang {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.lang']/class[@name='BouncyCastleProviderHelp']"
	[global::Android.Runtime.Register ("org/jose4j/lang/BouncyCastleProviderHelp", DoNotGenerateAcw=true)]
	public class BouncyCastleProviderHelp : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members, so code in this assembly can name
		/// the class without holding an instance.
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
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
		/// reference or leaves it with the caller.
		/// </summary>
		protected BouncyCastleProviderHelp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/jose4j/lang/BouncyCastleProviderHelp", typeof (BouncyCastleProviderHelp));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.lang']/class[@name='BouncyCastleProviderHelp']/constructor[@name='BouncyCastleProviderHelp' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BouncyCastleProviderHelp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The runtime type is passed rather than this class so that a managed subclass gets a
			// Java peer of its own type; the handle is attached first so the wrapper owns the
			// local reference before FinishCreateInstance runs the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.lang']/class[@name='BouncyCastleProviderHelp']/method[@name='enableBouncyCastleProvider' and count(parameter)=0]"
		[Register ("enableBouncyCastleProvider", "()Z", "")]
		public static unsafe bool EnableBouncyCastleProvider ()
		{
			// The descriptor "()Z" names a static method with no arguments that returns a Java
			// boolean, which maps directly to bool.
			return _members.StaticMethods.InvokeBooleanMethod ("enableBouncyCastleProvider.()Z", null);
		}

	}
}
