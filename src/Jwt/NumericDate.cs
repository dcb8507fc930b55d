/*
 * Binds the Java NumericDate class. Its accessors, its three comparisons and AddSeconds call into
 * Java by "name.signature" ids through _members, and the three static factories create Java
 * instances that are wrapped on return. Each virtual Java method also has a lazily built delegate
 * and an n_ entry point, so a Java call on an object backed by a managed subclass reaches the C#
 * override. A comparison passes its argument as a raw handle and keeps the managed argument alive
 * until Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwt {

	/// <summary>
	/// A JWT NumericDate (RFC 7519, section 2): seconds since 1970-01-01T00:00:00Z UTC, as the
	/// exp, nbf and iat claims carry it. It replaces IntDate.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwt']/class[@name='NumericDate']"
	[global::Android.Runtime.Register ("org/jose4j/jwt/NumericDate", DoNotGenerateAcw=true)]
	public class NumericDate : global::Java.Lang.Object {
		/// <summary>
		/// Member cache for org/jose4j/jwt/NumericDate; the instance and static calls below find
		/// their Java methods through it by id, and each id is resolved once and then reused.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwt/NumericDate", typeof (NumericDate));

		/// <summary>
		/// Handle of the Java NumericDate class, hiding the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's member cache, so inherited calls resolve against
		/// NumericDate.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType record which Java class and managed type this binding
		/// was generated for.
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
		/// Instances come from the static factories below, or from Java (the claims' getters).
		/// </summary>
		protected NumericDate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached Java-to-managed delegate for getValue, built by the handler below on first
		/// request.
		/// </summary>
		static Delegate? cb_getValue;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute on Value, when Java needs native methods for
		/// a managed subclass; hence the unused-member warning is off.
		/// </summary>
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// Java passes its own reference to the object; DoNotTransfer leaves that reference to the
		/// JNI frame, and reading Value lets a C# override answer.
		/// </summary>
		static long n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwt.NumericDate __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.NumericDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Seconds since the epoch, the number that goes into the claim.
		/// </summary>
		public virtual unsafe long Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt']/class[@name='NumericDate']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()J", "GetGetValueHandler")]
			get {
				// Signature ()J: no arguments, a Java long returned as a 64-bit long.
				const string __id = "getValue.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Same lazy delegate pattern as for getValue, here for getValueInMillis.
		/// </summary>
		static Delegate? cb_getValueInMillis;
#pragma warning disable 0169
		static Delegate GetGetValueInMillisHandler ()
		{
			if (cb_getValueInMillis == null)
				cb_getValueInMillis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetValueInMillis);
			return cb_getValueInMillis;
		}

		/// <summary>
		/// Forwards a Java call of getValueInMillis to the managed ValueInMillis, so an override
		/// supplies the result.
		/// </summary>
		static long n_GetValueInMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Jwt.NumericDate __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.NumericDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ValueInMillis;
		}
#pragma warning restore 0169

		/// <summary>
		/// The same instant in milliseconds since the epoch, as java.util.Date takes it.
		/// </summary>
		public virtual unsafe long ValueInMillis {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt']/class[@name='NumericDate']/method[@name='getValueInMillis' and count(parameter)=0]"
			[Register ("getValueInMillis", "()J", "GetGetValueInMillisHandler")]
			get {
				// Same call shape as Value, reaching the Java getter for milliseconds instead.
				const string __id = "getValueInMillis.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate for Java calls of addSeconds, created on first request.
		/// </summary>
		static Delegate? cb_addSeconds_J;
#pragma warning disable 0169
		static Delegate GetAddSeconds_JHandler ()
		{
			if (cb_addSeconds_J == null)
				cb_addSeconds_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_AddSeconds_J);
			return cb_addSeconds_J;
		}

		/// <summary>
		/// Forwards a Java addSeconds call with the same long count, so a C# override of AddSeconds
		/// runs.
		/// </summary>
		static void n_AddSeconds_J (IntPtr jnienv, IntPtr native__this, long seconds)
		{
			global::Org.Jose4j.Jwt.NumericDate __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.NumericDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AddSeconds (seconds);
		}
#pragma warning restore 0169

		/// <summary>
		/// Moves this date in place (it is mutable); a negative count moves it back.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt']/class[@name='NumericDate']/method[@name='addSeconds' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("addSeconds", "(J)V", "GetAddSeconds_JHandler")]
		public virtual unsafe void AddSeconds (long seconds)
		{
			// Signature (J)V: one long in, nothing back.
			const string __id = "addSeconds.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (seconds);
			// For example, an expiry one hour ahead is Now() followed by AddSeconds(3600) on the
			// object it returns.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for Java calls of isAfter, built once on request.
		/// </summary>
		static Delegate? cb_isAfter_Lorg_jose4j_jwt_NumericDate_;
#pragma warning disable 0169
		static Delegate GetIsAfter_Lorg_jose4j_jwt_NumericDate_Handler ()
		{
			if (cb_isAfter_Lorg_jose4j_jwt_NumericDate_ == null)
				cb_isAfter_Lorg_jose4j_jwt_NumericDate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsAfter_Lorg_jose4j_jwt_NumericDate_);
			return cb_isAfter_Lorg_jose4j_jwt_NumericDate_;
		}

		/// <summary>
		/// Neither this object's reference nor the argument's is taken over; both belong to the
		/// Java caller's frame.
		/// </summary>
		static bool n_IsAfter_Lorg_jose4j_jwt_NumericDate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_when)
		{
			global::Org.Jose4j.Jwt.NumericDate __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.NumericDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jose4j.Jwt.NumericDate? @when = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.NumericDate> (native_when, JniHandleOwnership.DoNotTransfer);
			return __this.IsAfter (@when);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt']/class[@name='NumericDate']/method[@name='isAfter' and count(parameter)=1 and parameter[1][@type='org.jose4j.jwt.NumericDate']]"
		[Register ("isAfter", "(Lorg/jose4j/jwt/NumericDate;)Z", "GetIsAfter_Lorg_jose4j_jwt_NumericDate_Handler")]
		public virtual unsafe bool IsAfter (global::Org.Jose4j.Jwt.NumericDate? when)
		{
			// Signature: takes a NumericDate, returns a Java boolean.
			const string __id = "isAfter.(Lorg/jose4j/jwt/NumericDate;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null when is sent as a zero, that is Java null, reference; otherwise its raw
				// handle is sent.
				__args [0] = new JniArgumentValue (when == null ? IntPtr.Zero : ((global::Java.Lang.Object) when).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Only the raw handle went to Java, so this keeps when reachable until the call
				// returns; otherwise the GC could collect it and free the Java reference mid-call.
				global::System.GC.KeepAlive (when);
			}
		}

		/// <summary>
		/// Delegate for Java calls of isBefore, built once on request.
		/// </summary>
		static Delegate? cb_isBefore_Lorg_jose4j_jwt_NumericDate_;
#pragma warning disable 0169
		static Delegate GetIsBefore_Lorg_jose4j_jwt_NumericDate_Handler ()
		{
			if (cb_isBefore_Lorg_jose4j_jwt_NumericDate_ == null)
				cb_isBefore_Lorg_jose4j_jwt_NumericDate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsBefore_Lorg_jose4j_jwt_NumericDate_);
			return cb_isBefore_Lorg_jose4j_jwt_NumericDate_;
		}

		/// <summary>
		/// Entry for Java calls of isBefore; both references stay with the Java caller.
		/// </summary>
		static bool n_IsBefore_Lorg_jose4j_jwt_NumericDate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_when)
		{
			global::Org.Jose4j.Jwt.NumericDate __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.NumericDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jose4j.Jwt.NumericDate? @when = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.NumericDate> (native_when, JniHandleOwnership.DoNotTransfer);
			return __this.IsBefore (@when);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt']/class[@name='NumericDate']/method[@name='isBefore' and count(parameter)=1 and parameter[1][@type='org.jose4j.jwt.NumericDate']]"
		[Register ("isBefore", "(Lorg/jose4j/jwt/NumericDate;)Z", "GetIsBefore_Lorg_jose4j_jwt_NumericDate_Handler")]
		public virtual unsafe bool IsBefore (global::Org.Jose4j.Jwt.NumericDate? when)
		{
			const string __id = "isBefore.(Lorg/jose4j/jwt/NumericDate;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null-to-zero handling of the argument as in IsAfter.
				__args [0] = new JniArgumentValue (when == null ? IntPtr.Zero : ((global::Java.Lang.Object) when).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Keeps the argument's Java reference alive for the length of the call, as in
				// IsAfter.
				global::System.GC.KeepAlive (when);
			}
		}

		/// <summary>
		/// Delegate for Java calls of isOnOrAfter, built once on request.
		/// </summary>
		static Delegate? cb_isOnOrAfter_Lorg_jose4j_jwt_NumericDate_;
#pragma warning disable 0169
		static Delegate GetIsOnOrAfter_Lorg_jose4j_jwt_NumericDate_Handler ()
		{
			if (cb_isOnOrAfter_Lorg_jose4j_jwt_NumericDate_ == null)
				cb_isOnOrAfter_Lorg_jose4j_jwt_NumericDate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsOnOrAfter_Lorg_jose4j_jwt_NumericDate_);
			return cb_isOnOrAfter_Lorg_jose4j_jwt_NumericDate_;
		}

		/// <summary>
		/// Entry for Java calls of isOnOrAfter, so a C# override of IsOnOrAfter answers.
		/// </summary>
		static bool n_IsOnOrAfter_Lorg_jose4j_jwt_NumericDate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_when)
		{
			global::Org.Jose4j.Jwt.NumericDate __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.NumericDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jose4j.Jwt.NumericDate? @when = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.NumericDate> (native_when, JniHandleOwnership.DoNotTransfer);
			return __this.IsOnOrAfter (@when);
		}
#pragma warning restore 0169

		/// <summary>
		/// Compares whole seconds, so an equal value counts as on.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt']/class[@name='NumericDate']/method[@name='isOnOrAfter' and count(parameter)=1 and parameter[1][@type='org.jose4j.jwt.NumericDate']]"
		[Register ("isOnOrAfter", "(Lorg/jose4j/jwt/NumericDate;)Z", "GetIsOnOrAfter_Lorg_jose4j_jwt_NumericDate_Handler")]
		public virtual unsafe bool IsOnOrAfter (global::Org.Jose4j.Jwt.NumericDate? when)
		{
			const string __id = "isOnOrAfter.(Lorg/jose4j/jwt/NumericDate;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument goes to Java as a zero reference.
				__args [0] = new JniArgumentValue (when == null ? IntPtr.Zero : ((global::Java.Lang.Object) when).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Holds the argument reachable until Java has returned.
				global::System.GC.KeepAlive (when);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt']/class[@name='NumericDate']/method[@name='fromMilliseconds' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("fromMilliseconds", "(J)Lorg/jose4j/jwt/NumericDate;", "")]
		public static unsafe global::Org.Jose4j.Jwt.NumericDate? FromMilliseconds (long millisecondsFromEpoch)
		{
			// Static factory taking milliseconds since the epoch, as its parameter states.
			const string __id = "fromMilliseconds.(J)Lorg/jose4j/jwt/NumericDate;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (millisecondsFromEpoch);
			// A static call on the NumericDate class itself, so no instance is needed.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The new Java object arrives as a local reference, which the returned wrapper takes
			// over (TransferLocalRef).
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.NumericDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt']/class[@name='NumericDate']/method[@name='fromSeconds' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("fromSeconds", "(J)Lorg/jose4j/jwt/NumericDate;", "")]
		public static unsafe global::Org.Jose4j.Jwt.NumericDate? FromSeconds (long secondsFromEpoch)
		{
			// Same static-call shape as FromMilliseconds, with the count in seconds since the
			// epoch; e.g. 3600 for one hour past it.
			const string __id = "fromSeconds.(J)Lorg/jose4j/jwt/NumericDate;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (secondsFromEpoch);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The returned wrapper owns the local reference that the static call produced.
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.NumericDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The current time, read from the Java clock and cut to whole seconds.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt']/class[@name='NumericDate']/method[@name='now' and count(parameter)=0]"
		[Register ("now", "()Lorg/jose4j/jwt/NumericDate;", "")]
		public static unsafe global::Org.Jose4j.Jwt.NumericDate? Now ()
		{
			// Factory with no arguments, so null stands in for the argument array.
			const string __id = "now.()Lorg/jose4j/jwt/NumericDate;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// As with the other factories, the wrapper takes over the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.NumericDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
