/*
 * Exposes two Java classes from the org.jose4j.jwt.consumer package to .NET through JNI peers: a
 * context that carries a JWT string, its claims and a list of JOSE objects, and a validator for
 * numeric-date claims that checks such a context. Each managed class keeps a static JniPeerMembers
 * table keyed by its Java class name. Constructors create the Java object and attach its handle,
 * while properties and methods call the Java method by name and signature string. The static n_
 * methods handle the reverse direction: Java calls them for managed subclasses that override a
 * member, they find the managed peer and call the virtual member, and the Handler methods create
 * each callback delegate once and cache it. Callers set up a NumericDateValidator through its
 * setters and then pass a JwtContext to Validate, whose checks run in Java.
 */
using Java.Interop;
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Jose4j.Jwt.Consumer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtContext']"
	[global::Android.Runtime.Register ("org/jose4j/jwt/consumer/JwtContext", DoNotGenerateAcw=true)]
	public class JwtContext : global::Java.Lang.Object {
		/// <summary>
		/// Hides the inherited class_ref so that code reading JwtContext.class_ref gets the JNI
		/// class handle for org/jose4j/jwt/consumer/JwtContext rather than the base Java object
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own member table, so the inherited helpers resolve method IDs
		/// against JwtContext and not against java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and type identify the bound Java class and its managed type, which
		/// the runtime uses when it decides how to dispatch calls for managed subclasses.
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
		/// Lets the runtime wrap a JwtContext that already exists on the Java side, for example one
		/// returned from a Java call; transfer states whether this wrapper takes over the JNI
		/// reference it is given.
		/// </summary>
		protected JwtContext(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Stays null until the runtime first asks for the getJoseObjects callback, and then holds
		/// the same delegate for every later request.
		/// </summary>
		static Delegate? cb_getJoseObjects;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the JoseObjects getter. Storing the delegate in a
		/// static field keeps it reachable by the garbage collector for as long as native code may
		/// call through it, and creating it only once avoids a new wrapper on each registration.
		/// </summary>
		static Delegate GetGetJoseObjectsHandler ()
		{
			if (cb_getJoseObjects == null)
				cb_getJoseObjects = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJoseObjects);
			return cb_getJoseObjects;
		}

		/// <summary>
		/// Runs when Java calls getJoseObjects on an object whose managed type overrides
		/// JoseObjects. DoNotTransfer is used because the this reference belongs to the JNI caller.
		/// The returned IList is copied into a new local Java list reference, which Java then
		/// receives as the return value.
		/// </summary>
		static IntPtr n_GetJoseObjects (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwt.Consumer.JwtContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<Org.Jose4j.Jwx.JsonWebStructure>.ToLocalJniHandle (__this.JoseObjects);
		}
#pragma warning restore 0169

		static Delegate? cb_getJwt;
#pragma warning disable 0169
		static Delegate GetGetJwtHandler ()
		{
			if (cb_getJwt == null)
				cb_getJwt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJwt);
			return cb_getJwt;
		}

		/// <summary>
		/// Same pattern as the list callback, except that the managed string is turned into a new
		/// Java string local reference for the caller.
		/// </summary>
		static IntPtr n_GetJwt (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwt.Consumer.JwtContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Jwt);
		}
#pragma warning restore 0169

		static Delegate? cb_getJwtClaims;
#pragma warning disable 0169
		static Delegate GetGetJwtClaimsHandler ()
		{
			if (cb_getJwtClaims == null)
				cb_getJwtClaims = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJwtClaims);
			return cb_getJwtClaims;
		}

		/// <summary>
		/// Returns a local reference to the Java object behind the managed JwtClaims, so Java
		/// receives the same claims object rather than a copy made by this code.
		/// </summary>
		static IntPtr n_GetJwtClaims (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwt.Consumer.JwtContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.JwtClaims);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtContext']/constructor[@name='JwtContext' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.jose4j.jwt.JwtClaims'] and parameter[3][@type='java.util.List&lt;org.jose4j.jwx.JsonWebStructure&gt;']]"
		[Register (".ctor", "(Ljava/lang/String;Lorg/jose4j/jwt/JwtClaims;Ljava/util/List;)V", "")]
		public unsafe JwtContext (string jwt, global::Org.Jose4j.Jwt.JwtClaims? jwtClaims, IList<global::Org.Jose4j.Jwx.JsonWebStructure>? joseObjects) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this peer is already bound to a Java object, so a
			// second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Both arguments are turned into local references that exist only for this call and
			// are freed in the finally block, whether or not construction throws.
			IntPtr native_jwt = JNIEnv.NewString (jwt);
			IntPtr native_joseObjects = JavaList<global::Org.Jose4j.Jwx.JsonWebStructure>.ToLocalJniHandle (joseObjects);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_jwt);
				// The claims object already has a Java peer, so its existing handle is passed
				// directly; a null argument becomes a zero handle, which Java sees as null.
				__args [1] = new JniArgumentValue (jwtClaims == null ? IntPtr.Zero : ((global::Java.Lang.Object) jwtClaims).Handle);
				__args [2] = new JniArgumentValue (native_joseObjects);
				// GetType() is passed so that a managed subclass gets a Java object of its own
				// Java counterpart class. Attaching the handle between the start and finish calls
				// binds the Java object to this peer before the Java constructor finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lorg/jose4j/jwt/JwtClaims;Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lorg/jose4j/jwt/JwtClaims;Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_jwt);
				JNIEnv.DeleteLocalRef (native_joseObjects);
				// Keeps the managed argument wrappers alive until the JNI call returns. Without
				// this the garbage collector could finalize them, and release their Java handles,
				// while the constructor is still reading them.
				GC.KeepAlive (jwtClaims);
				GC.KeepAlive (joseObjects);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtContext']/constructor[@name='JwtContext' and count(parameter)=2 and parameter[1][@type='org.jose4j.jwt.JwtClaims'] and parameter[2][@type='java.util.List&lt;org.jose4j.jwx.JsonWebStructure&gt;']]"
		[Register (".ctor", "(Lorg/jose4j/jwt/JwtClaims;Ljava/util/List;)V", "")]
		public unsafe JwtContext (global::Org.Jose4j.Jwt.JwtClaims? jwtClaims, IList<global::Org.Jose4j.Jwx.JsonWebStructure>? joseObjects) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the three-argument constructor. This overload sends no JWT string, so
			// only the list needs a temporary local reference.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_joseObjects = JavaList<global::Org.Jose4j.Jwx.JsonWebStructure>.ToLocalJniHandle (joseObjects);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (jwtClaims == null ? IntPtr.Zero : ((global::Java.Lang.Object) jwtClaims).Handle);
				__args [1] = new JniArgumentValue (native_joseObjects);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/jose4j/jwt/JwtClaims;Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/jose4j/jwt/JwtClaims;Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_joseObjects);
				GC.KeepAlive (jwtClaims);
				GC.KeepAlive (joseObjects);
			}
		}

		/// <summary>
		/// The static member table shared by all instances. Every __id string below is resolved
		/// against the Java class named here, so the name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwt/consumer/JwtContext", typeof (JwtContext));

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtContext']/method[@name='getJoseObjects' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Jose4j.Jwx.JsonWebStructure>? JoseObjects {
			[Register ("getJoseObjects", "()Ljava/util/List;", "GetGetJoseObjectsHandler")]
			get {
				// The id joins the Java method name and its JNI signature. A mismatch with the
				// Java method is not caught at compile time and only fails when the call is made.
				const string __id = "getJoseObjects.()Ljava/util/List;";
				try {
					// The call is dispatched virtually, so a Java subclass override of
					// getJoseObjects runs. A null argument array means the method takes no
					// parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the returned list wrapper take ownership of the local
					// reference that Java returned, so it is not freed separately here.
					return global::Android.Runtime.JavaList<global::Org.Jose4j.Jwx.JsonWebStructure>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtContext']/method[@name='getJwt' and count(parameter)=0]"
		public virtual unsafe string? Jwt {
			[Register ("getJwt", "()Ljava/lang/String;", "GetGetJwtHandler")]
			get {
				const string __id = "getJwt.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned Java string into a .NET string and frees its local
					// reference in the same step.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtContext']/method[@name='getJwtClaims' and count(parameter)=0]"
		public virtual unsafe global::Org.Jose4j.Jwt.JwtClaims? JwtClaims {
			[Register ("getJwtClaims", "()Lorg/jose4j/jwt/JwtClaims;", "GetGetJwtClaimsHandler")]
			get {
				const string __id = "getJwtClaims.()Lorg/jose4j/jwt/JwtClaims;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Maps the returned reference to a JwtClaims wrapper and takes over its local
					// reference; the property is declared nullable for a Java null result.
					return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.JwtClaims> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='NumericDateValidator']"
	[global::Android.Runtime.Register ("org/jose4j/jwt/consumer/NumericDateValidator", DoNotGenerateAcw=true)]
	public class NumericDateValidator : global::Java.Lang.Object, global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator {
		/// <summary>
		/// Hides the inherited class_ref so that NumericDateValidator.class_ref refers to the
		/// validator's own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the inherited helpers the validator's member table, so calls resolve against
		/// org/jose4j/jwt/consumer/NumericDateValidator.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the runtime the bound Java class and its managed type, which it uses when
		/// dispatching calls for managed subclasses of the validator.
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
		/// Used when the runtime wraps a validator that was created on the Java side rather than
		/// through the public constructor.
		/// </summary>
		protected NumericDateValidator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

		static Delegate? cb_setAllowedClockSkewSeconds_I;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for setAllowedClockSkewSeconds. The int argument crosses JNI as a
		/// primitive, so the callback needs no object conversion.
		/// </summary>
		static Delegate GetSetAllowedClockSkewSeconds_IHandler ()
		{
			if (cb_setAllowedClockSkewSeconds_I == null)
				cb_setAllowedClockSkewSeconds_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAllowedClockSkewSeconds_I);
			return cb_setAllowedClockSkewSeconds_I;
		}

		/// <summary>
		/// The Java int arrives unchanged and is passed straight to the virtual setter, which a
		/// managed subclass may have overridden.
		/// </summary>
		static void n_SetAllowedClockSkewSeconds_I (IntPtr jnienv, IntPtr native__this, int allowedClockSkewSeconds)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwt.Consumer.NumericDateValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAllowedClockSkewSeconds (allowedClockSkewSeconds);
		}
#pragma warning restore 0169

		static Delegate? cb_setEvaluationTime_Lorg_jose4j_jwt_NumericDate_;
#pragma warning disable 0169
		static Delegate GetSetEvaluationTime_Lorg_jose4j_jwt_NumericDate_Handler ()
		{
			if (cb_setEvaluationTime_Lorg_jose4j_jwt_NumericDate_ == null)
				cb_setEvaluationTime_Lorg_jose4j_jwt_NumericDate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEvaluationTime_Lorg_jose4j_jwt_NumericDate_);
			return cb_setEvaluationTime_Lorg_jose4j_jwt_NumericDate_;
		}

		/// <summary>
		/// The evaluation time is wrapped with DoNotTransfer because the argument reference belongs
		/// to the Java caller; a Java null reaches the setter as null.
		/// </summary>
		static void n_SetEvaluationTime_Lorg_jose4j_jwt_NumericDate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_evaluationTime)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwt.Consumer.NumericDateValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var evaluationTime = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.NumericDate> (native_evaluationTime, JniHandleOwnership.DoNotTransfer);
			__this.SetEvaluationTime (evaluationTime);
		}
#pragma warning restore 0169

		static Delegate? cb_setIatAllowedSecondsInTheFuture_I;
#pragma warning disable 0169
		static Delegate GetSetIatAllowedSecondsInTheFuture_IHandler ()
		{
			if (cb_setIatAllowedSecondsInTheFuture_I == null)
				cb_setIatAllowedSecondsInTheFuture_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetIatAllowedSecondsInTheFuture_I);
			return cb_setIatAllowedSecondsInTheFuture_I;
		}

		/// <summary>
		/// Forwards the allowed future offset for the issued-at claim to the managed override.
		/// </summary>
		static void n_SetIatAllowedSecondsInTheFuture_I (IntPtr jnienv, IntPtr native__this, int iatAllowedSecondsInTheFuture)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwt.Consumer.NumericDateValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetIatAllowedSecondsInTheFuture (iatAllowedSecondsInTheFuture);
		}
#pragma warning restore 0169

		static Delegate? cb_setIatAllowedSecondsInThePast_I;
#pragma warning disable 0169
		static Delegate GetSetIatAllowedSecondsInThePast_IHandler ()
		{
			if (cb_setIatAllowedSecondsInThePast_I == null)
				cb_setIatAllowedSecondsInThePast_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetIatAllowedSecondsInThePast_I);
			return cb_setIatAllowedSecondsInThePast_I;
		}

		/// <summary>
		/// Forwards the allowed past offset for the issued-at claim to the managed override.
		/// </summary>
		static void n_SetIatAllowedSecondsInThePast_I (IntPtr jnienv, IntPtr native__this, int iatAllowedSecondsInThePast)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwt.Consumer.NumericDateValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetIatAllowedSecondsInThePast (iatAllowedSecondsInThePast);
		}
#pragma warning restore 0169

		static Delegate? cb_setMaxFutureValidityInMinutes_I;
#pragma warning disable 0169
		static Delegate GetSetMaxFutureValidityInMinutes_IHandler ()
		{
			if (cb_setMaxFutureValidityInMinutes_I == null)
				cb_setMaxFutureValidityInMinutes_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMaxFutureValidityInMinutes_I);
			return cb_setMaxFutureValidityInMinutes_I;
		}

		/// <summary>
		/// The callback for the maximum future validity takes its value in minutes, unlike the
		/// settings above that take seconds.
		/// </summary>
		static void n_SetMaxFutureValidityInMinutes_I (IntPtr jnienv, IntPtr native__this, int maxFutureValidityInMinutes)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwt.Consumer.NumericDateValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMaxFutureValidityInMinutes (maxFutureValidityInMinutes);
		}
#pragma warning restore 0169

		static Delegate? cb_setRequireExp_Z;
#pragma warning disable 0169
		static Delegate GetSetRequireExp_ZHandler ()
		{
			if (cb_setRequireExp_Z == null)
				cb_setRequireExp_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRequireExp_Z);
			return cb_setRequireExp_Z;
		}

		/// <summary>
		/// The Java boolean is marshalled straight into a .NET bool and forwarded to the managed
		/// override.
		/// </summary>
		static void n_SetRequireExp_Z (IntPtr jnienv, IntPtr native__this, bool requireExp)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwt.Consumer.NumericDateValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRequireExp (requireExp);
		}
#pragma warning restore 0169

		static Delegate? cb_setRequireIat_Z;
#pragma warning disable 0169
		static Delegate GetSetRequireIat_ZHandler ()
		{
			if (cb_setRequireIat_Z == null)
				cb_setRequireIat_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRequireIat_Z);
			return cb_setRequireIat_Z;
		}

		static void n_SetRequireIat_Z (IntPtr jnienv, IntPtr native__this, bool requireIat)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwt.Consumer.NumericDateValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRequireIat (requireIat);
		}
#pragma warning restore 0169

		static Delegate? cb_setRequireNbf_Z;
#pragma warning disable 0169
		static Delegate GetSetRequireNbf_ZHandler ()
		{
			if (cb_setRequireNbf_Z == null)
				cb_setRequireNbf_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRequireNbf_Z);
			return cb_setRequireNbf_Z;
		}

		static void n_SetRequireNbf_Z (IntPtr jnienv, IntPtr native__this, bool requireNbf)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwt.Consumer.NumericDateValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRequireNbf (requireNbf);
		}
#pragma warning restore 0169

		static Delegate? cb_validate_Lorg_jose4j_jwt_consumer_JwtContext_;
#pragma warning disable 0169
		static Delegate GetValidate_Lorg_jose4j_jwt_consumer_JwtContext_Handler ()
		{
			if (cb_validate_Lorg_jose4j_jwt_consumer_JwtContext_ == null)
				cb_validate_Lorg_jose4j_jwt_consumer_JwtContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Validate_Lorg_jose4j_jwt_consumer_JwtContext_);
			return cb_validate_Lorg_jose4j_jwt_consumer_JwtContext_;
		}

		/// <summary>
		/// Both the validator and the context are looked up without taking ownership. The Error
		/// returned by the managed Validate is then turned into a local reference for Java to
		/// receive.
		/// </summary>
		static IntPtr n_Validate_Lorg_jose4j_jwt_consumer_JwtContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jwtContext)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwt.Consumer.NumericDateValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var jwtContext = global::Java.Lang.Object.GetObject<Org.Jose4j.Jwt.Consumer.JwtContext> (native_jwtContext, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Validate (jwtContext));
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='NumericDateValidator']/constructor[@name='NumericDateValidator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NumericDateValidator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The parameterless Java constructor takes no arguments, so null is passed in place of
			// an argument array and there are no references to free afterwards.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// The member table for the validator. It is read by every setter and by Validate to
		/// resolve their method IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwt/consumer/NumericDateValidator", typeof (NumericDateValidator));

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='NumericDateValidator']/method[@name='setAllowedClockSkewSeconds' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setAllowedClockSkewSeconds", "(I)V", "GetSetAllowedClockSkewSeconds_IHandler")]
		public virtual unsafe void SetAllowedClockSkewSeconds (int allowedClockSkewSeconds)
		{
			// The clock skew is passed as a plain Java int; this method neither checks nor limits
			// its range.
			const string __id = "setAllowedClockSkewSeconds.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (allowedClockSkewSeconds);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='NumericDateValidator']/method[@name='setEvaluationTime' and count(parameter)=1 and parameter[1][@type='org.jose4j.jwt.NumericDate']]"
		[Register ("setEvaluationTime", "(Lorg/jose4j/jwt/NumericDate;)V", "GetSetEvaluationTime_Lorg_jose4j_jwt_NumericDate_Handler")]
		public virtual unsafe void SetEvaluationTime (global::Org.Jose4j.Jwt.NumericDate? evaluationTime)
		{
			const string __id = "setEvaluationTime.(Lorg/jose4j/jwt/NumericDate;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null evaluation time is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (evaluationTime == null ? IntPtr.Zero : ((global::Java.Lang.Object) evaluationTime).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the NumericDate wrapper alive until the Java setter returns, so its handle
				// stays valid during the call.
				GC.KeepAlive (evaluationTime);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='NumericDateValidator']/method[@name='setIatAllowedSecondsInTheFuture' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setIatAllowedSecondsInTheFuture", "(I)V", "GetSetIatAllowedSecondsInTheFuture_IHandler")]
		public virtual unsafe void SetIatAllowedSecondsInTheFuture (int iatAllowedSecondsInTheFuture)
		{
			const string __id = "setIatAllowedSecondsInTheFuture.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (iatAllowedSecondsInTheFuture);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='NumericDateValidator']/method[@name='setIatAllowedSecondsInThePast' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setIatAllowedSecondsInThePast", "(I)V", "GetSetIatAllowedSecondsInThePast_IHandler")]
		public virtual unsafe void SetIatAllowedSecondsInThePast (int iatAllowedSecondsInThePast)
		{
			const string __id = "setIatAllowedSecondsInThePast.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (iatAllowedSecondsInThePast);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='NumericDateValidator']/method[@name='setMaxFutureValidityInMinutes' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaxFutureValidityInMinutes", "(I)V", "GetSetMaxFutureValidityInMinutes_IHandler")]
		public virtual unsafe void SetMaxFutureValidityInMinutes (int maxFutureValidityInMinutes)
		{
			// This setting is measured in minutes, while the clock-skew and issued-at settings are
			// measured in seconds.
			const string __id = "setMaxFutureValidityInMinutes.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (maxFutureValidityInMinutes);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='NumericDateValidator']/method[@name='setRequireExp' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setRequireExp", "(Z)V", "GetSetRequireExp_ZHandler")]
		public virtual unsafe void SetRequireExp (bool requireExp)
		{
			// The bool is sent as a Java boolean. Like the other setters, this one only changes
			// the Java validator's state, which a later Validate call reads.
			const string __id = "setRequireExp.(Z)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (requireExp);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='NumericDateValidator']/method[@name='setRequireIat' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setRequireIat", "(Z)V", "GetSetRequireIat_ZHandler")]
		public virtual unsafe void SetRequireIat (bool requireIat)
		{
			const string __id = "setRequireIat.(Z)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (requireIat);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='NumericDateValidator']/method[@name='setRequireNbf' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setRequireNbf", "(Z)V", "GetSetRequireNbf_ZHandler")]
		public virtual unsafe void SetRequireNbf (bool requireNbf)
		{
			const string __id = "setRequireNbf.(Z)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (requireNbf);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='NumericDateValidator']/method[@name='validate' and count(parameter)=1 and parameter[1][@type='org.jose4j.jwt.consumer.JwtContext']]"
		[Register ("validate", "(Lorg/jose4j/jwt/consumer/JwtContext;)Lorg/jose4j/jwt/consumer/ErrorCodeValidator$Error;", "GetValidate_Lorg_jose4j_jwt_consumer_JwtContext_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator.Error? Validate (global::Org.Jose4j.Jwt.Consumer.JwtContext? jwtContext)
		{
			// The signature returns the nested Java type ErrorCodeValidator$Error, which maps to
			// the managed IErrorCodeValidator.Error.
			const string __id = "validate.(Lorg/jose4j/jwt/consumer/JwtContext;)Lorg/jose4j/jwt/consumer/ErrorCodeValidator$Error;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (jwtContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) jwtContext).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Error and takes over its local reference. The method is
				// declared nullable, so a null result is possible when Java returns no Error.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator.Error> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper alive until the Java validate call returns, so its
				// handle cannot be released mid-call.
				GC.KeepAlive (jwtContext);
			}
		}

	}
}
