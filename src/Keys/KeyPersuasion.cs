using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Keys {

	/// <summary>
	/// The kind of key an algorithm takes (Algorithm.getKeyPersuasion). A Java enum, so it is bound
	/// as a peer class: each constant is one Java object, read from its static field.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.keys']/class[@name='KeyPersuasion']"
	[global::Android.Runtime.Register ("org/jose4j/keys/KeyPersuasion", DoNotGenerateAcw=true)]
	public sealed class KeyPersuasion : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/keys/KeyPersuasion", typeof (KeyPersuasion));

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.keys']/class[@name='KeyPersuasion']/field[@name='ASYMMETRIC']"
		[Register ("ASYMMETRIC")]
		public static global::Org.Jose4j.Keys.KeyPersuasion Asymmetric {
			get {
				var __v = _members.StaticFields.GetObjectValue ("ASYMMETRIC.Lorg/jose4j/keys/KeyPersuasion;");
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.KeyPersuasion> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.keys']/class[@name='KeyPersuasion']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Org.Jose4j.Keys.KeyPersuasion None {
			get {
				var __v = _members.StaticFields.GetObjectValue ("NONE.Lorg/jose4j/keys/KeyPersuasion;");
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.KeyPersuasion> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jose4j.keys']/class[@name='KeyPersuasion']/field[@name='SYMMETRIC']"
		[Register ("SYMMETRIC")]
		public static global::Org.Jose4j.Keys.KeyPersuasion Symmetric {
			get {
				var __v = _members.StaticFields.GetObjectValue ("SYMMETRIC.Lorg/jose4j/keys/KeyPersuasion;");
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.KeyPersuasion> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static new IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Not public: instances come only from Java, through the static getters and the
		/// algorithms' getKeyPersuasion.
		/// </summary>
		internal KeyPersuasion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
