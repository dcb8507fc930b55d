/*
 * Gives the abstract BaseNCodec binding a concrete managed type, so that a Java object of any
 * BaseNCodec subclass can be wrapped from its handle and called. Only the abstract
 * isInAlphabet(byte) needs a body here; every other member is inherited and already calls Java.
 */
using JNIEnv = Android.Runtime.JNIEnv;
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Base64url.Internal.Apache.Commons.Codec.Binary;

// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.base64url.internal.apache.commons.codec.binary']/class[@name='BaseNCodec']"
[global::Android.Runtime.Register ("org/jose4j/base64url/internal/apache/commons/codec/binary/BaseNCodec", DoNotGenerateAcw=true)]
unsafe class BaseNCodecInvoker : BaseNCodec {

	public BaseNCodecInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	/// <summary>
	/// A separate member cache keyed to BaseNCodecInvoker. Lookups through this wrapper resolve
	/// against the same Java class but report this managed type.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/base64url/internal/apache/commons/codec/binary/BaseNCodec", typeof (BaseNCodecInvoker));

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

	// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.base64url.internal.apache.commons.codec.binary']/class[@name='BaseNCodec']/method[@name='isInAlphabet' and count(parameter)=1 and parameter[1][@type='byte']]"
	[Register ("isInAlphabet", "(B)Z", "GetIsInAlphabet_BHandler")]
	protected override bool IsInAlphabet (sbyte p0)
	{
		const string __id = "isInAlphabet.(B)Z";

		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0);
		// Dispatches virtually, so the Java subclass's own implementation of isInAlphabet(byte)
		// supplies the answer.
		var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		return __rm;
	}

}
