/*
 * Wraps the Java org.jose4j.jwt.consumer.JwtConsumerBuilder class for managed code. Each setter
 * and Build turns its arguments into JNI values, calls the Java method named in its __id string
 * through the shared _members table, and wraps the returned Java reference as a managed object.
 * Setters return a JwtConsumerBuilder wrapper around whatever Java returned, so calls can be
 * chained, and Build ends the chain with a JwtConsumer wrapper. For calls coming from Java, each
 * method also has a static n_ callback and a lazily cached delegate; the callback finds the
 * managed instance, converts the JNI arguments, calls the virtual method and hands back a new
 * local reference. String and array arguments cross as temporary Java copies whose local
 * references are freed in finally blocks, and wrapped object arguments are kept alive until the
 * Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwt.Consumer {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']"
	[global::Android.Runtime.Register ("org/jose4j/jwt/consumer/JwtConsumerBuilder", DoNotGenerateAcw=true)]
	public class JwtConsumerBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Single table that holds the Java class reference for
		/// org/jose4j/jwt/consumer/JwtConsumerBuilder and resolves method ids from the __id strings
		/// used below. The constructor, Build and every setter go through it, so the JNI class name
		/// here must match the Java class exactly; otherwise no method id can be resolved.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwt/consumer/JwtConsumerBuilder", typeof (JwtConsumerBuilder));

		/// <summary>
		/// Raw JNI class handle, read from the shared member table on each access instead of being
		/// stored, so it always matches the class reference used for method lookups.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the same member table, so base-class calls resolve
		/// against this Java class. The attributes hide it from the debugger and the editor because
		/// callers of the builder never use it directly.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the bound Java class handle to the base class. Like class_ref, it comes from
		/// _members, so the two cannot disagree.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed peer type registered in _members, the counterpart of ThresholdClass
		/// on the managed side.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The runtime uses it when a Java
		/// reference becomes a managed JwtConsumerBuilder, for example the result of each setter
		/// below; transfer states whether the new wrapper takes over javaReference or leaves it
		/// with the caller.
		/// </summary>
		protected JwtConsumerBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/constructor[@name='JwtConsumerBuilder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe JwtConsumerBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the parameterless Java constructor; StartCreateInstance and
			// FinishCreateInstance both look up that constructor with it.
			const string __id = "()V";

			// A non-zero handle means a Java object is already attached to this instance, for
			// example when Java created the object and the runtime is now building its managed
			// side, so a second Java object must not be created.
			if (((global::Java.Lang.Object) (this)).Handle != global::System.IntPtr.Zero)
				return;

			// Creates the Java object for the actual runtime type, which can be a managed subclass
			// rather than JwtConsumerBuilder itself. The null argument list matches the empty ()V
			// signature.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The wrapper takes over the local reference Java returned. The handle has to be set
			// before FinishCreateInstance, because that step works on this instance through its
			// handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction through the member table now that the handle is in place,
			// again with no constructor arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of build; it stays null until
		/// GetBuildHandler first runs.
		/// </summary>
		static Delegate? cb_build;
		/// <summary>
		/// Named as the connector in the Register attribute on Build. The runtime asks for it when
		/// it binds native methods for a managed subclass. The first call creates the delegate and
		/// later calls return the cached one, so repeated registration does not allocate new
		/// wrappers.
		/// </summary>
		static Delegate GetBuildHandler ()
		{
			// JNINativeWrapper wraps n_Build with the runtime's handling for managed exceptions,
			// so an exception thrown by a managed override is not left to unwind into the Java
			// frames that made the call.
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
			return cb_build;
		}

		/// <summary>
		/// Runs when Java calls build on an object backed by a managed subclass. It maps
		/// native__this to its managed instance, calls the virtual Build (which may be overridden),
		/// and returns a JNI reference to the result for the Java caller.
		/// </summary>
		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the Java caller; the lookup only borrows
			// it to find or create the managed peer.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the JwtConsumer's Java object.
			// The managed wrapper keeps its own reference, so both sides stay valid after return.
			return JNIEnv.ToLocalJniHandle (__this.Build ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Lorg/jose4j/jwt/consumer/JwtConsumer;", "GetBuildHandler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumer Build ()
		{
			// Java method name followed by its JNI signature. The return type in the signature
			// must be JwtConsumer exactly as the Java method declares it, or the method id lookup
			// fails.
			const string __id = "build.()Lorg/jose4j/jwt/consumer/JwtConsumer;";
			// The finally block is empty because build takes no arguments; in the methods that do
			// take arguments, the finally releases the temporary Java copies or keeps the passed
			// wrappers alive.
			try {
				// No arguments, so null is passed where other methods pass an argument buffer. The
				// call goes through the virtual-invoke path, so a Java override of build runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef: the new wrapper takes over the local reference Java returned
				// and releases it itself, so no DeleteLocalRef is needed here. A null Java result
				// gives a null wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the ErrorCodeValidator overload of registerValidator. It is separate
		/// from the Validator overload's cache because the two Java methods have different
		/// signatures and each needs its own callback.
		/// </summary>
		static Delegate? cb_registerValidator_Lorg_jose4j_jwt_consumer_ErrorCodeValidator_;
		/// <summary>
		/// Creates the callback delegate once and then reuses it. The _JniMarshal_PPL_L shape is
		/// environment pointer, this, one object reference in and one object reference out.
		/// </summary>
		static Delegate GetRegisterValidator_Lorg_jose4j_jwt_consumer_ErrorCodeValidator_Handler ()
		{
			if (cb_registerValidator_Lorg_jose4j_jwt_consumer_ErrorCodeValidator_ == null)
				cb_registerValidator_Lorg_jose4j_jwt_consumer_ErrorCodeValidator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RegisterValidator_Lorg_jose4j_jwt_consumer_ErrorCodeValidator_);
			return cb_registerValidator_Lorg_jose4j_jwt_consumer_ErrorCodeValidator_;
		}

		/// <summary>
		/// Called from Java into a managed override of the ErrorCodeValidator overload. Both
		/// incoming references stay owned by the Java caller, because they are only looked up and
		/// never taken over.
		/// </summary>
		static IntPtr n_RegisterValidator_Lorg_jose4j_jwt_consumer_ErrorCodeValidator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_validator)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_validator gives a null validator, and the managed override receives
			// that null unchanged.
			var validator = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator> (native_validator, JniHandleOwnership.DoNotTransfer);
			// The override's builder result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.RegisterValidator (validator));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='registerValidator' and count(parameter)=1 and parameter[1][@type='org.jose4j.jwt.consumer.ErrorCodeValidator']]"
		[Register ("registerValidator", "(Lorg/jose4j/jwt/consumer/ErrorCodeValidator;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetRegisterValidator_Lorg_jose4j_jwt_consumer_ErrorCodeValidator_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder RegisterValidator (global::Org.Jose4j.Jwt.Consumer.IErrorCodeValidator? validator)
		{
			// The parameter type ErrorCodeValidator in this signature is the only thing that
			// separates it from the Validator overload, since both Java methods are named
			// registerValidator.
			const string __id = "registerValidator.(Lorg/jose4j/jwt/consumer/ErrorCodeValidator;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// One JNI argument slot on the stack. stackalloc memory is reclaimed when the
				// method returns, so the finally block does not release it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null validator is sent to Java as a null reference. Otherwise the interface is
				// cast to Java.Lang.Object to reach its handle, so the implementation must derive
				// from Java.Lang.Object or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((validator == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) validator).Handle);
				// Runs registerValidator on the Java builder with the validator handle in slot 0;
				// the result is a reference to a builder.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is taken over by the wrapper, as in every setter in
				// this class.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the validator wrapper reachable until after the Java call. Without it, the
				// GC could finalize the wrapper and release the handle copied into __args while
				// Java is still reading it.
				global::System.GC.KeepAlive (validator);
			}
		}

		/// <summary>
		/// Delegate cache for the Validator overload; it is filled by its own handler and never
		/// shared with the ErrorCodeValidator cache.
		/// </summary>
		static Delegate? cb_registerValidator_Lorg_jose4j_jwt_consumer_Validator_;
		/// <summary>
		/// Same lazy pattern as the other handlers, bound to
		/// n_RegisterValidator_Lorg_jose4j_jwt_consumer_Validator_ through the Register attribute
		/// on the Validator overload.
		/// </summary>
		static Delegate GetRegisterValidator_Lorg_jose4j_jwt_consumer_Validator_Handler ()
		{
			if (cb_registerValidator_Lorg_jose4j_jwt_consumer_Validator_ == null)
				cb_registerValidator_Lorg_jose4j_jwt_consumer_Validator_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RegisterValidator_Lorg_jose4j_jwt_consumer_Validator_);
			return cb_registerValidator_Lorg_jose4j_jwt_consumer_Validator_;
		}

		/// <summary>
		/// Incoming path for the Validator overload. The incoming reference is wrapped as
		/// IValidator, so C# overload resolution on the managed call picks the Validator method,
		/// not the ErrorCodeValidator one.
		/// </summary>
		static IntPtr n_RegisterValidator_Lorg_jose4j_jwt_consumer_Validator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_validator)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The lookup borrows native_validator without owning it; a zero reference becomes
			// null.
			var validator = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.IValidator> (native_validator, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a local reference that the Java caller owns.
			return JNIEnv.ToLocalJniHandle (__this.RegisterValidator (validator));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='registerValidator' and count(parameter)=1 and parameter[1][@type='org.jose4j.jwt.consumer.Validator']]"
		[Register ("registerValidator", "(Lorg/jose4j/jwt/consumer/Validator;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetRegisterValidator_Lorg_jose4j_jwt_consumer_Validator_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder RegisterValidator (global::Org.Jose4j.Jwt.Consumer.IValidator? validator)
		{
			// The signature names org/jose4j/jwt/consumer/Validator, which binds this overload to
			// the Java method that takes that type.
			const string __id = "registerValidator.(Lorg/jose4j/jwt/consumer/Validator;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// Single stack slot for the validator reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null maps to a zero JNI reference; any other value must be a Java.Lang.Object so
				// that its handle can be read.
				__args [0] = new JniArgumentValue ((validator == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) validator).Handle);
				// Dispatches to the Java registerValidator(Validator) method through the member
				// table.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned builder reference is wrapped and owned by the new managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Prevents the validator wrapper, and with it the handle in __args, from being
				// collected before Java finishes the call.
				global::System.GC.KeepAlive (validator);
			}
		}

		/// <summary>
		/// Delegate cache for setAllowedClockSkewInSeconds, which takes a single int.
		/// </summary>
		static Delegate? cb_setAllowedClockSkewInSeconds_I;
		/// <summary>
		/// _JniMarshal_PPI_L marks a callback whose one argument is a primitive int, so no
		/// reference conversion is needed on the way in.
		/// </summary>
		static Delegate GetSetAllowedClockSkewInSeconds_IHandler ()
		{
			if (cb_setAllowedClockSkewInSeconds_I == null)
				cb_setAllowedClockSkewInSeconds_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetAllowedClockSkewInSeconds_I);
			return cb_setAllowedClockSkewInSeconds_I;
		}

		/// <summary>
		/// The int arrives already as a C# int, so the callback only has to look up the managed
		/// instance before forwarding the value.
		/// </summary>
		static IntPtr n_SetAllowedClockSkewInSeconds_I (IntPtr jnienv, IntPtr native__this, int secondsOfAllowedClockSkew)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The value is forwarded unchanged to the virtual method, and the resulting builder
			// goes back to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetAllowedClockSkewInSeconds (secondsOfAllowedClockSkew));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setAllowedClockSkewInSeconds' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setAllowedClockSkewInSeconds", "(I)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetAllowedClockSkewInSeconds_IHandler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetAllowedClockSkewInSeconds (int secondsOfAllowedClockSkew)
		{
			// Signature (I) declares one Java int, which matches the 32-bit C# int with no
			// conversion.
			const string __id = "setAllowedClockSkewInSeconds.(I)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			// The finally block stays empty because a primitive argument holds no reference that
			// could be collected or leaked.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value goes to Java exactly as given, zero and negative numbers included; any
				// range rule is up to the Java method.
				__args [0] = new JniArgumentValue (secondsOfAllowedClockSkew);
				// Invokes setAllowedClockSkewInSeconds on the Java builder with that single int.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setDecryptionKey, whose parameter is a java.security.Key.
		/// </summary>
		static Delegate? cb_setDecryptionKey_Ljava_security_Key_;
		/// <summary>
		/// Creates the decryption key callback delegate on first request and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetSetDecryptionKey_Ljava_security_Key_Handler ()
		{
			if (cb_setDecryptionKey_Ljava_security_Key_ == null)
				cb_setDecryptionKey_Ljava_security_Key_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDecryptionKey_Ljava_security_Key_);
			return cb_setDecryptionKey_Ljava_security_Key_;
		}

		/// <summary>
		/// Incoming path: the Java Key reference is wrapped as IKey without ownership, so the Java
		/// caller's reference stays valid after the managed override returns.
		/// </summary>
		static IntPtr n_SetDecryptionKey_Ljava_security_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_decryptionKey)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero key reference gives null, which is passed to the override as is.
			var decryptionKey = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_decryptionKey, JniHandleOwnership.DoNotTransfer);
			// The builder returned by the override is converted back to a Java local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetDecryptionKey (decryptionKey));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setDecryptionKey' and count(parameter)=1 and parameter[1][@type='java.security.Key']]"
		[Register ("setDecryptionKey", "(Ljava/security/Key;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetDecryptionKey_Ljava_security_Key_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetDecryptionKey (global::Java.Security.IKey? decryptionKey)
		{
			// The signature takes java/security/Key, so any Java object implementing Key can be
			// passed here.
			const string __id = "setDecryptionKey.(Ljava/security/Key;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// One slot for the key reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null key goes to Java as a null reference; a non-null IKey must be a
				// Java.Lang.Object so that its handle can be read.
				__args [0] = new JniArgumentValue ((decryptionKey == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) decryptionKey).Handle);
				// Calls the Java setDecryptionKey with the key handle.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the key wrapper, and so its JNI handle, alive across the Java call.
				global::System.GC.KeepAlive (decryptionKey);
			}
		}

		/// <summary>
		/// Delegate cache for setDecryptionKeyResolver.
		/// </summary>
		static Delegate? cb_setDecryptionKeyResolver_Lorg_jose4j_keys_resolvers_DecryptionKeyResolver_;
		/// <summary>
		/// Lazily creates the resolver callback delegate with the one-reference-in, reference-out
		/// shape.
		/// </summary>
		static Delegate GetSetDecryptionKeyResolver_Lorg_jose4j_keys_resolvers_DecryptionKeyResolver_Handler ()
		{
			if (cb_setDecryptionKeyResolver_Lorg_jose4j_keys_resolvers_DecryptionKeyResolver_ == null)
				cb_setDecryptionKeyResolver_Lorg_jose4j_keys_resolvers_DecryptionKeyResolver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDecryptionKeyResolver_Lorg_jose4j_keys_resolvers_DecryptionKeyResolver_);
			return cb_setDecryptionKeyResolver_Lorg_jose4j_keys_resolvers_DecryptionKeyResolver_;
		}

		/// <summary>
		/// Incoming path: the resolver reference is wrapped as IDecryptionKeyResolver, borrowed
		/// rather than owned.
		/// </summary>
		static IntPtr n_SetDecryptionKeyResolver_Lorg_jose4j_keys_resolvers_DecryptionKeyResolver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_decryptionKeyResolver)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Zero becomes null; the managed override gets whatever the Java caller passed.
			var decryptionKeyResolver = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.Resolvers.IDecryptionKeyResolver> (native_decryptionKeyResolver, JniHandleOwnership.DoNotTransfer);
			// The override's result goes back to Java through a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetDecryptionKeyResolver (decryptionKeyResolver));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setDecryptionKeyResolver' and count(parameter)=1 and parameter[1][@type='org.jose4j.keys.resolvers.DecryptionKeyResolver']]"
		[Register ("setDecryptionKeyResolver", "(Lorg/jose4j/keys/resolvers/DecryptionKeyResolver;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetDecryptionKeyResolver_Lorg_jose4j_keys_resolvers_DecryptionKeyResolver_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetDecryptionKeyResolver (global::Org.Jose4j.Keys.Resolvers.IDecryptionKeyResolver? decryptionKeyResolver)
		{
			// The parameter type sits in org/jose4j/keys/resolvers, not in the consumer package,
			// and the signature must say so for the lookup to succeed.
			const string __id = "setDecryptionKeyResolver.(Lorg/jose4j/keys/resolvers/DecryptionKeyResolver;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// Single stack slot for the resolver reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null maps to a zero reference; a non-null resolver must derive from
				// Java.Lang.Object for its handle to be read.
				__args [0] = new JniArgumentValue ((decryptionKeyResolver == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) decryptionKeyResolver).Handle);
				// Forwards the resolver handle to the Java setDecryptionKeyResolver.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The resolver wrapper stays reachable until the Java method has returned, so its
				// handle cannot be released mid-call.
				global::System.GC.KeepAlive (decryptionKeyResolver);
			}
		}

		/// <summary>
		/// Delegate cache for the parameterless setDisableRequireSignature.
		/// </summary>
		static Delegate? cb_setDisableRequireSignature;
		/// <summary>
		/// _JniMarshal_PP_L takes only the environment and this, the shape shared by every
		/// parameterless setter in this class.
		/// </summary>
		static Delegate GetSetDisableRequireSignatureHandler ()
		{
			if (cb_setDisableRequireSignature == null)
				cb_setDisableRequireSignature = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetDisableRequireSignature);
			return cb_setDisableRequireSignature;
		}

		/// <summary>
		/// Incoming path for a parameterless setter: it only resolves the managed instance and
		/// calls the override.
		/// </summary>
		static IntPtr n_SetDisableRequireSignature (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The builder result is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetDisableRequireSignature ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setDisableRequireSignature' and count(parameter)=0]"
		[Register ("setDisableRequireSignature", "()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetDisableRequireSignatureHandler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetDisableRequireSignature ()
		{
			// Signature () means Java receives no arguments; only the target object selects the
			// state that changes.
			const string __id = "setDisableRequireSignature.()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			// No arguments were passed, so the empty finally has nothing to release or keep alive.
			try {
				// Null argument pointer, matching the empty parameter list.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the builder reference Java returned, taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setEnableLiberalContentTypeHandling.
		/// </summary>
		static Delegate? cb_setEnableLiberalContentTypeHandling;
		/// <summary>
		/// Returns the cached delegate, creating it on the first call.
		/// </summary>
		static Delegate GetSetEnableLiberalContentTypeHandlingHandler ()
		{
			if (cb_setEnableLiberalContentTypeHandling == null)
				cb_setEnableLiberalContentTypeHandling = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetEnableLiberalContentTypeHandling);
			return cb_setEnableLiberalContentTypeHandling;
		}

		/// <summary>
		/// Resolves the managed peer of native__this and forwards to the possibly overridden
		/// method.
		/// </summary>
		static IntPtr n_SetEnableLiberalContentTypeHandling (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed result to a Java local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetEnableLiberalContentTypeHandling ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setEnableLiberalContentTypeHandling' and count(parameter)=0]"
		[Register ("setEnableLiberalContentTypeHandling", "()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetEnableLiberalContentTypeHandlingHandler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetEnableLiberalContentTypeHandling ()
		{
			// Parameterless signature; the Java method name must match exactly, including case.
			const string __id = "setEnableLiberalContentTypeHandling.()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// No argument buffer is needed for a parameterless Java call.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper owns the returned local reference from here on.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setEnableRequireEncryption.
		/// </summary>
		static Delegate? cb_setEnableRequireEncryption;
		/// <summary>
		/// Lazy creation keeps delegate setup off the path until the runtime first asks for this
		/// callback.
		/// </summary>
		static Delegate GetSetEnableRequireEncryptionHandler ()
		{
			if (cb_setEnableRequireEncryption == null)
				cb_setEnableRequireEncryption = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetEnableRequireEncryption);
			return cb_setEnableRequireEncryption;
		}

		/// <summary>
		/// Incoming path: look up the instance, call the override, return a local reference.
		/// </summary>
		static IntPtr n_SetEnableRequireEncryption (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A fresh local reference is handed to Java even if the override returns this
			// instance.
			return JNIEnv.ToLocalJniHandle (__this.SetEnableRequireEncryption ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setEnableRequireEncryption' and count(parameter)=0]"
		[Register ("setEnableRequireEncryption", "()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetEnableRequireEncryptionHandler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetEnableRequireEncryption ()
		{
			// Method name and empty-parameter signature for setEnableRequireEncryption.
			const string __id = "setEnableRequireEncryption.()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// Invoked with no arguments through the member table.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned reference as a managed builder.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setEnableRequireIntegrity.
		/// </summary>
		static Delegate? cb_setEnableRequireIntegrity;
		/// <summary>
		/// Creates and caches the delegate on first request.
		/// </summary>
		static Delegate GetSetEnableRequireIntegrityHandler ()
		{
			if (cb_setEnableRequireIntegrity == null)
				cb_setEnableRequireIntegrity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetEnableRequireIntegrity);
			return cb_setEnableRequireIntegrity;
		}

		/// <summary>
		/// Forwards a Java call to the managed override for this parameterless setter.
		/// </summary>
		static IntPtr n_SetEnableRequireIntegrity (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the result to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetEnableRequireIntegrity ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setEnableRequireIntegrity' and count(parameter)=0]"
		[Register ("setEnableRequireIntegrity", "()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetEnableRequireIntegrityHandler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetEnableRequireIntegrity ()
		{
			// Identifies the Java method setEnableRequireIntegrity with no parameters.
			const string __id = "setEnableRequireIntegrity.()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// No arguments, so the argument pointer is null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the result; a null Java result becomes null.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setEvaluationTime, whose one parameter is a NumericDate.
		/// </summary>
		static Delegate? cb_setEvaluationTime_Lorg_jose4j_jwt_NumericDate_;
		/// <summary>
		/// Lazily builds the delegate for the NumericDate callback.
		/// </summary>
		static Delegate GetSetEvaluationTime_Lorg_jose4j_jwt_NumericDate_Handler ()
		{
			if (cb_setEvaluationTime_Lorg_jose4j_jwt_NumericDate_ == null)
				cb_setEvaluationTime_Lorg_jose4j_jwt_NumericDate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetEvaluationTime_Lorg_jose4j_jwt_NumericDate_);
			return cb_setEvaluationTime_Lorg_jose4j_jwt_NumericDate_;
		}

		/// <summary>
		/// Incoming path: the NumericDate reference is wrapped without ownership before the
		/// override is called.
		/// </summary>
		static IntPtr n_SetEvaluationTime_Lorg_jose4j_jwt_NumericDate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_evaluationTime)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NumericDate is a bound class rather than an interface, but the lookup is the same;
			// zero becomes null.
			var evaluationTime = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.NumericDate> (native_evaluationTime, JniHandleOwnership.DoNotTransfer);
			// The result returns to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetEvaluationTime (evaluationTime));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setEvaluationTime' and count(parameter)=1 and parameter[1][@type='org.jose4j.jwt.NumericDate']]"
		[Register ("setEvaluationTime", "(Lorg/jose4j/jwt/NumericDate;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetEvaluationTime_Lorg_jose4j_jwt_NumericDate_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetEvaluationTime (global::Org.Jose4j.Jwt.NumericDate? evaluationTime)
		{
			// The signature names org/jose4j/jwt/NumericDate, one package above the consumer
			// package.
			const string __id = "setEvaluationTime.(Lorg/jose4j/jwt/NumericDate;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// One argument slot for the date reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null sends a zero reference; otherwise the date's own handle is passed without
				// copying the Java object.
				__args [0] = new JniArgumentValue ((evaluationTime == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)evaluationTime).Handle);
				// Calls the Java setEvaluationTime with that handle.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the NumericDate wrapper alive for the duration of the Java call.
				global::System.GC.KeepAlive (evaluationTime);
			}
		}

		/// <summary>
		/// Delegate cache for the overload of setExpectedAudience that takes a boolean and a String
		/// varargs array.
		/// </summary>
		static Delegate? cb_setExpectedAudience_ZarrayLjava_lang_String_;
		/// <summary>
		/// _JniMarshal_PPZL_L marks a callback with a JNI boolean followed by one object reference.
		/// </summary>
		static Delegate GetSetExpectedAudience_ZarrayLjava_lang_String_Handler ()
		{
			if (cb_setExpectedAudience_ZarrayLjava_lang_String_ == null)
				cb_setExpectedAudience_ZarrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_L) n_SetExpectedAudience_ZarrayLjava_lang_String_);
			return cb_setExpectedAudience_ZarrayLjava_lang_String_;
		}

		/// <summary>
		/// Incoming path with two arguments: the boolean arrives already converted to bool, and the
		/// Java String array is copied into a managed string array before the override runs.
		/// </summary>
		static IntPtr n_SetExpectedAudience_ZarrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool requireAudienceClaim, IntPtr native_audience)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the elements into a new managed array; DoNotTransfer leaves the Java
			// array with the caller, and a zero reference gives null.
			var audience = (string[]?) JNIEnv.GetArray (native_audience, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The result is kept in __ret because the copy-back below must run before returning.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetExpectedAudience (requireAudienceClaim, audience));
			// Writes the managed array back into the Java array, so element changes made by the
			// override are visible to the Java caller; skipped when the array was null, since
			// there is nothing to write into.
			if (audience != null)
				JNIEnv.CopyArray (audience, native_audience);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setExpectedAudience' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String...']]"
		[Register ("setExpectedAudience", "(Z[Ljava/lang/String;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetExpectedAudience_ZarrayLjava_lang_String_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetExpectedAudience (bool requireAudienceClaim, params string[]? audience)
		{
			// Signature (Z[Ljava/lang/String;): a boolean, then a String array, which is how Java
			// varargs appear at the JNI level.
			const string __id = "setExpectedAudience.(Z[Ljava/lang/String;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			// NewArray makes a Java String array holding copies of the managed strings. It runs
			// before the try, so if it throws there is no local reference to free. Example:
			// SetExpectedAudience(true, "a", "b") packs the two strings into string[2] through
			// params and builds a Java String[2] from them.
			var native_audience = global::Android.Runtime.JNIEnv.NewArray (audience);
			try {
				// Two stack slots: the boolean first, then the array, in the order of the Java
				// parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// JniArgumentValue(bool) carries the flag as a JNI boolean.
				__args [0] = new JniArgumentValue (requireAudienceClaim);
				// The array slot holds the local reference made by NewArray, or zero for a null
				// audience.
				__args [1] = new JniArgumentValue (native_audience);
				// Runs setExpectedAudience(boolean, String...) on the Java builder.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup runs only for a non-null audience. SetExpectedAudience(false) with no
				// strings still gets an empty array from params, so a zero-length Java array is
				// created and then freed here.
				if (audience != null) {
					// CopyArray brings the Java array's contents back into the caller's managed
					// array before the reference is dropped, so the order here matters.
					global::Android.Runtime.JNIEnv.CopyArray (native_audience, audience);
					// Deletes the temporary local reference, so repeated calls do not accumulate
					// local references in the current JNI frame.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_audience);
				}
				// Keeps the managed array reachable until the copy-back and cleanup are finished.
				global::System.GC.KeepAlive (audience);
			}
		}

		/// <summary>
		/// Delegate cache for the one-argument setExpectedAudience that takes only the String
		/// array.
		/// </summary>
		static Delegate? cb_setExpectedAudience_arrayLjava_lang_String_;
		/// <summary>
		/// _JniMarshal_PPL_L: the array arrives as a single object reference.
		/// </summary>
		static Delegate GetSetExpectedAudience_arrayLjava_lang_String_Handler ()
		{
			if (cb_setExpectedAudience_arrayLjava_lang_String_ == null)
				cb_setExpectedAudience_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetExpectedAudience_arrayLjava_lang_String_);
			return cb_setExpectedAudience_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Incoming path for the array-only overload: copy in, call the override, copy back,
		/// return.
		/// </summary>
		static IntPtr n_SetExpectedAudience_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_audience)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java array into managed strings; null when Java passed null.
			var audience = (string[]?) JNIEnv.GetArray (native_audience, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The C# call resolves to the array-only overload because only the array is passed.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetExpectedAudience (audience));
			// Propagates element changes made by the managed override back into the Java array,
			// unless the array was null.
			if (audience != null)
				JNIEnv.CopyArray (audience, native_audience);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setExpectedAudience' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
		[Register ("setExpectedAudience", "([Ljava/lang/String;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetExpectedAudience_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetExpectedAudience (params string[]? audience)
		{
			// Signature ([Ljava/lang/String;) takes the String varargs array as its only
			// parameter. C# SetExpectedAudience(null) binds here and sends a null array, while
			// SetExpectedAudience() sends an empty one.
			const string __id = "setExpectedAudience.([Ljava/lang/String;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			// Creates the Java String array copy before the try, so a failure here leaves nothing
			// to free.
			var native_audience = global::Android.Runtime.JNIEnv.NewArray (audience);
			try {
				// One stack slot, holding the array reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Zero when audience is null, otherwise the local reference to the copy.
				__args [0] = new JniArgumentValue (native_audience);
				// Calls setExpectedAudience(String...) on the Java builder.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// For a non-null array, copy the Java contents back into the managed array first,
				// then delete the local reference.
				if (audience != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_audience, audience);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_audience);
				}
				// Holds the managed array until cleanup has finished with it.
				global::System.GC.KeepAlive (audience);
			}
		}

		/// <summary>
		/// Delegate cache for the setExpectedIssuer overload that takes a boolean and a String.
		/// </summary>
		static Delegate? cb_setExpectedIssuer_ZLjava_lang_String_;
		/// <summary>
		/// Lazily creates the boolean-plus-reference callback delegate.
		/// </summary>
		static Delegate GetSetExpectedIssuer_ZLjava_lang_String_Handler ()
		{
			if (cb_setExpectedIssuer_ZLjava_lang_String_ == null)
				cb_setExpectedIssuer_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_L) n_SetExpectedIssuer_ZLjava_lang_String_);
			return cb_setExpectedIssuer_ZLjava_lang_String_;
		}

		/// <summary>
		/// Incoming path: the Java String reference is turned into a managed string before the
		/// override is called.
		/// </summary>
		static IntPtr n_SetExpectedIssuer_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool requireIssuer, IntPtr native_expectedIssuer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the characters into a managed string without taking over the Java
			// reference; a zero reference gives null.
			var expectedIssuer = JNIEnv.GetString (native_expectedIssuer, JniHandleOwnership.DoNotTransfer);
			// Passes the flag and the copied string to the override and returns its result as a
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetExpectedIssuer (requireIssuer, expectedIssuer));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setExpectedIssuer' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String']]"
		[Register ("setExpectedIssuer", "(ZLjava/lang/String;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetExpectedIssuer_ZLjava_lang_String_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetExpectedIssuer (bool requireIssuer, string? expectedIssuer)
		{
			// Signature (ZLjava/lang/String;): a boolean followed by a single String, not an
			// array.
			const string __id = "setExpectedIssuer.(ZLjava/lang/String;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			// NewString makes a Java String with the same characters. It is created before the
			// try, so the finally only runs once the reference exists.
			var native_expectedIssuer = global::Android.Runtime.JNIEnv.NewString (expectedIssuer);
			try {
				// Two slots, filled in Java parameter order: the boolean first, then the string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The issuer-required flag, passed as a JNI boolean.
				__args [0] = new JniArgumentValue (requireIssuer);
				// The issuer string reference, which is zero when the C# string is null.
				__args [1] = new JniArgumentValue (native_expectedIssuer);
				// Calls setExpectedIssuer(boolean, String) on the Java builder.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java String whether the call returns or throws. No copy-back
				// is needed because Java strings are immutable.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_expectedIssuer);
			}
		}

		/// <summary>
		/// Delegate cache for the single-String setExpectedIssuer overload.
		/// </summary>
		static Delegate? cb_setExpectedIssuer_Ljava_lang_String_;
		/// <summary>
		/// Returns the cached delegate, building it on first use.
		/// </summary>
		static Delegate GetSetExpectedIssuer_Ljava_lang_String_Handler ()
		{
			if (cb_setExpectedIssuer_Ljava_lang_String_ == null)
				cb_setExpectedIssuer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetExpectedIssuer_Ljava_lang_String_);
			return cb_setExpectedIssuer_Ljava_lang_String_;
		}

		/// <summary>
		/// Incoming path for the one-argument overload: copy the string, call the override, return
		/// a local reference.
		/// </summary>
		static IntPtr n_SetExpectedIssuer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_expectedIssuer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java String into a managed string; zero becomes null.
			var expectedIssuer = JNIEnv.GetString (native_expectedIssuer, JniHandleOwnership.DoNotTransfer);
			// Forwards only the issuer, so the C# call binds to the one-parameter overload.
			return JNIEnv.ToLocalJniHandle (__this.SetExpectedIssuer (expectedIssuer));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setExpectedIssuer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setExpectedIssuer", "(Ljava/lang/String;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetExpectedIssuer_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetExpectedIssuer (string? expectedIssuer)
		{
			// Signature with a single String parameter, which tells it apart from the boolean
			// overload of the same name.
			const string __id = "setExpectedIssuer.(Ljava/lang/String;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			// Makes the temporary Java String before entering the try.
			var native_expectedIssuer = global::Android.Runtime.JNIEnv.NewString (expectedIssuer);
			try {
				// One stack slot for the string reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The local reference from NewString, or zero for a null issuer.
				__args [0] = new JniArgumentValue (native_expectedIssuer);
				// Calls setExpectedIssuer(String) on the Java builder.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary string reference after the call, even when the call
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_expectedIssuer);
			}
		}

		/// <summary>
		/// Delegate cache for setExpectedIssuers, which takes a boolean and a String varargs array.
		/// </summary>
		static Delegate? cb_setExpectedIssuers_ZarrayLjava_lang_String_;
		/// <summary>
		/// Lazily creates the delegate for the boolean-plus-array callback.
		/// </summary>
		static Delegate GetSetExpectedIssuers_ZarrayLjava_lang_String_Handler ()
		{
			if (cb_setExpectedIssuers_ZarrayLjava_lang_String_ == null)
				cb_setExpectedIssuers_ZarrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_L) n_SetExpectedIssuers_ZarrayLjava_lang_String_);
			return cb_setExpectedIssuers_ZarrayLjava_lang_String_;
		}

		/// <summary>
		/// Incoming path: convert the array, call the override, then write the elements back into
		/// the Java array.
		/// </summary>
		static IntPtr n_SetExpectedIssuers_ZarrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool requireIssuer, IntPtr native_expectedIssuers)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Element-by-element copy into a managed string array, or null if Java passed null.
			var expectedIssuers = (string[]?) JNIEnv.GetArray (native_expectedIssuers, JniHandleOwnership.DoNotTransfer, typeof (string));
			// __ret is held so that the copy-back can run before the method returns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetExpectedIssuers (requireIssuer, expectedIssuers));
			// Writes the managed elements back into the Java array, skipped for a null array.
			if (expectedIssuers != null)
				JNIEnv.CopyArray (expectedIssuers, native_expectedIssuers);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setExpectedIssuers' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String...']]"
		[Register ("setExpectedIssuers", "(Z[Ljava/lang/String;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetExpectedIssuers_ZarrayLjava_lang_String_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetExpectedIssuers (bool requireIssuer, params string[]? expectedIssuers)
		{
			// Plural method name with signature (Z[Ljava/lang/String;), the same parameter shape
			// as the two-argument setExpectedAudience.
			const string __id = "setExpectedIssuers.(Z[Ljava/lang/String;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			// Builds the Java String array copy before the try; for SetExpectedIssuers(true, "x")
			// it has one element.
			var native_expectedIssuers = global::Android.Runtime.JNIEnv.NewArray (expectedIssuers);
			try {
				// Two slots: the flag, then the array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The requireIssuer flag as a JNI boolean.
				__args [0] = new JniArgumentValue (requireIssuer);
				// The array reference, zero for a null expectedIssuers.
				__args [1] = new JniArgumentValue (native_expectedIssuers);
				// Calls setExpectedIssuers on the Java builder.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only a non-null array is copied back and freed; the copy-back comes first
				// because it reads the Java array.
				if (expectedIssuers != null) {
					// Brings any changes Java made to the elements back into the caller's array.
					global::Android.Runtime.JNIEnv.CopyArray (native_expectedIssuers, expectedIssuers);
					// Drops the temporary local reference so the JNI frame does not fill up over
					// repeated calls.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_expectedIssuers);
				}
				// Keeps expectedIssuers alive until the cleanup above has used it.
				global::System.GC.KeepAlive (expectedIssuers);
			}
		}

		/// <summary>
		/// Delegate cache for setExpectedSubject.
		/// </summary>
		static Delegate? cb_setExpectedSubject_Ljava_lang_String_;
		/// <summary>
		/// Creates the String callback delegate on first use.
		/// </summary>
		static Delegate GetSetExpectedSubject_Ljava_lang_String_Handler ()
		{
			if (cb_setExpectedSubject_Ljava_lang_String_ == null)
				cb_setExpectedSubject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetExpectedSubject_Ljava_lang_String_);
			return cb_setExpectedSubject_Ljava_lang_String_;
		}

		/// <summary>
		/// Incoming path: the Java subject String is copied into a managed string for the override.
		/// </summary>
		static IntPtr n_SetExpectedSubject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_subject)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString borrows native_subject and returns null for a zero reference.
			var subject = JNIEnv.GetString (native_subject, JniHandleOwnership.DoNotTransfer);
			// The override's result goes back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetExpectedSubject (subject));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setExpectedSubject' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setExpectedSubject", "(Ljava/lang/String;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetExpectedSubject_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetExpectedSubject (string? subject)
		{
			// Signature with one String parameter for setExpectedSubject.
			const string __id = "setExpectedSubject.(Ljava/lang/String;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			// Temporary Java String for the subject, created before the try.
			var native_subject = global::Android.Runtime.JNIEnv.NewString (subject);
			try {
				// One argument slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The subject reference, or zero for null.
				__args [0] = new JniArgumentValue (native_subject);
				// Calls setExpectedSubject on the Java builder.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary subject string whether or not the call succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subject);
			}
		}

		/// <summary>
		/// Delegate cache for setExpectedType, which takes a boolean and a String.
		/// </summary>
		static Delegate? cb_setExpectedType_ZLjava_lang_String_;
		/// <summary>
		/// Lazily builds the boolean-plus-reference delegate for setExpectedType.
		/// </summary>
		static Delegate GetSetExpectedType_ZLjava_lang_String_Handler ()
		{
			if (cb_setExpectedType_ZLjava_lang_String_ == null)
				cb_setExpectedType_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_L) n_SetExpectedType_ZLjava_lang_String_);
			return cb_setExpectedType_ZLjava_lang_String_;
		}

		/// <summary>
		/// Incoming path: the flag is taken as bool and the type string is copied into managed
		/// memory.
		/// </summary>
		static IntPtr n_SetExpectedType_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool requireType, IntPtr native_expectedType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java type string; zero becomes null.
			var expectedType = JNIEnv.GetString (native_expectedType, JniHandleOwnership.DoNotTransfer);
			// Calls the override with both values in their original order.
			return JNIEnv.ToLocalJniHandle (__this.SetExpectedType (requireType, expectedType));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setExpectedType' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String']]"
		[Register ("setExpectedType", "(ZLjava/lang/String;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetExpectedType_ZLjava_lang_String_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetExpectedType (bool requireType, string? expectedType)
		{
			// Signature (ZLjava/lang/String;) for setExpectedType.
			const string __id = "setExpectedType.(ZLjava/lang/String;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			// Makes the temporary Java String for the expected type.
			var native_expectedType = global::Android.Runtime.JNIEnv.NewString (expectedType);
			try {
				// Two slots, in the order requireType, expectedType.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The boolean flag.
				__args [0] = new JniArgumentValue (requireType);
				// The type string reference, zero when expectedType is null.
				__args [1] = new JniArgumentValue (native_expectedType);
				// Calls setExpectedType on the Java builder.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary type string after the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_expectedType);
			}
		}

		/// <summary>
		/// Delegate cache for setIssuedAtRestrictions, which takes two ints.
		/// </summary>
		static Delegate? cb_setIssuedAtRestrictions_II;
		/// <summary>
		/// _JniMarshal_PPII_L marks a callback with two primitive int arguments.
		/// </summary>
		static Delegate GetSetIssuedAtRestrictions_IIHandler ()
		{
			if (cb_setIssuedAtRestrictions_II == null)
				cb_setIssuedAtRestrictions_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_SetIssuedAtRestrictions_II);
			return cb_setIssuedAtRestrictions_II;
		}

		/// <summary>
		/// Incoming path: both ints arrive as C# ints and are forwarded in the same order.
		/// </summary>
		static IntPtr n_SetIssuedAtRestrictions_II (IntPtr jnienv, IntPtr native__this, int allowedSecondsInTheFuture, int allowedSecondsInThePast)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Keeps the future value first and the past value second; swapping them would still
			// compile, because both are int.
			return JNIEnv.ToLocalJniHandle (__this.SetIssuedAtRestrictions (allowedSecondsInTheFuture, allowedSecondsInThePast));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setIssuedAtRestrictions' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setIssuedAtRestrictions", "(II)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetIssuedAtRestrictions_IIHandler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetIssuedAtRestrictions (int allowedSecondsInTheFuture, int allowedSecondsInThePast)
		{
			// Signature (II): two Java ints, the first for allowedSecondsInTheFuture and the
			// second for allowedSecondsInThePast.
			const string __id = "setIssuedAtRestrictions.(II)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// Two stack slots for the two ints; primitives need no cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 carries the future allowance, for example 60 in
				// SetIssuedAtRestrictions(60, 300).
				__args [0] = new JniArgumentValue (allowedSecondsInTheFuture);
				// Slot 1 carries the past allowance, 300 in that example; the values are passed
				// without range checks.
				__args [1] = new JniArgumentValue (allowedSecondsInThePast);
				// Calls setIssuedAtRestrictions on the Java builder.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the setJweAlgorithmConstraints overload that takes one
		/// AlgorithmConstraints object.
		/// </summary>
		static Delegate? cb_setJweAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_;
		/// <summary>
		/// Lazily creates the single-reference callback delegate.
		/// </summary>
		static Delegate GetSetJweAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_Handler ()
		{
			if (cb_setJweAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ == null)
				cb_setJweAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetJweAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_);
			return cb_setJweAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_;
		}

		/// <summary>
		/// Incoming path: the constraints reference is wrapped as a managed AlgorithmConstraints
		/// without taking ownership.
		/// </summary>
		static IntPtr n_SetJweAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ (IntPtr jnienv, IntPtr native__this, IntPtr native_constraints)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Zero becomes null before it reaches the override.
			var constraints = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmConstraints> (native_constraints, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetJweAlgorithmConstraints (constraints));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setJweAlgorithmConstraints' and count(parameter)=1 and parameter[1][@type='org.jose4j.jwa.AlgorithmConstraints']]"
		[Register ("setJweAlgorithmConstraints", "(Lorg/jose4j/jwa/AlgorithmConstraints;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetJweAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetJweAlgorithmConstraints (global::Org.Jose4j.Jwa.AlgorithmConstraints? constraints)
		{
			// Signature with org/jose4j/jwa/AlgorithmConstraints as its only parameter, which
			// separates this overload from the ConstraintType-plus-array one.
			const string __id = "setJweAlgorithmConstraints.(Lorg/jose4j/jwa/AlgorithmConstraints;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// One slot for the constraints object.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is sent as a zero reference, otherwise the object's own handle is passed.
				__args [0] = new JniArgumentValue ((constraints == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) constraints).Handle);
				// Calls setJweAlgorithmConstraints(AlgorithmConstraints) on the Java builder.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the constraints wrapper alive until Java returns.
				global::System.GC.KeepAlive (constraints);
			}
		}

		/// <summary>
		/// Delegate cache for setJweAlgorithmConstraints(ConstraintType, String...).
		/// </summary>
		static Delegate? cb_setJweAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ConstraintType_arrayLjava_lang_String_;
		/// <summary>
		/// _JniMarshal_PPLL_L: two object references in, the nested-type value and the array, and
		/// one reference out.
		/// </summary>
		static Delegate GetSetJweAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ConstraintType_arrayLjava_lang_String_Handler ()
		{
			if (cb_setJweAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ConstraintType_arrayLjava_lang_String_ == null)
				cb_setJweAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ConstraintType_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SetJweAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ConstraintType_arrayLjava_lang_String_);
			return cb_setJweAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ConstraintType_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Incoming path: the ConstraintType reference is wrapped and the algorithm array is copied
		/// into managed strings before the override runs.
		/// </summary>
		static IntPtr n_SetJweAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ConstraintType_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_algorithms)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The nested Java type arrives as an ordinary object reference and is wrapped without
			// ownership; zero becomes null.
			var type = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmConstraints.ConstraintType> (native_type, JniHandleOwnership.DoNotTransfer);
			// Copies the algorithm names into a managed array, or null.
			var algorithms = (string[]?) JNIEnv.GetArray (native_algorithms, JniHandleOwnership.DoNotTransfer, typeof (string));
			// Holds the result so the array copy-back can run first.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetJweAlgorithmConstraints (type, algorithms));
			// Writes element changes made by the override back into the Java array when the array
			// is not null.
			if (algorithms != null)
				JNIEnv.CopyArray (algorithms, native_algorithms);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setJweAlgorithmConstraints' and count(parameter)=2 and parameter[1][@type='org.jose4j.jwa.AlgorithmConstraints.ConstraintType'] and parameter[2][@type='java.lang.String...']]"
		[Register ("setJweAlgorithmConstraints", "(Lorg/jose4j/jwa/AlgorithmConstraints$ConstraintType;[Ljava/lang/String;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetJweAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ConstraintType_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetJweAlgorithmConstraints (global::Org.Jose4j.Jwa.AlgorithmConstraints.ConstraintType? type, params string[]? algorithms)
		{
			// The $ in AlgorithmConstraints$ConstraintType is the JNI form of a nested Java class;
			// writing it with a dot would make the method lookup fail.
			const string __id = "setJweAlgorithmConstraints.(Lorg/jose4j/jwa/AlgorithmConstraints$ConstraintType;[Ljava/lang/String;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			// Java String array copy of the algorithm names, created before the try.
			var native_algorithms = global::Android.Runtime.JNIEnv.NewArray (algorithms);
			try {
				// Two slots: the constraint type first, then the names.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null type is sent as a zero reference; otherwise the handle of the
				// ConstraintType wrapper is used.
				__args [0] = new JniArgumentValue ((type == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// The array reference, zero when algorithms is null.
				__args [1] = new JniArgumentValue (native_algorithms);
				// Calls the two-argument setJweAlgorithmConstraints on the Java builder.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// For a non-null array, copy the contents back, then delete the temporary local
				// reference.
				if (algorithms != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_algorithms, algorithms);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_algorithms);
				}
				// Both wrapped arguments are kept alive until the end: the type because its handle
				// was passed, the array because the copy-back uses it.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (algorithms);
			}
		}

		/// <summary>
		/// Delegate cache for the setJweContentEncryptionAlgorithmConstraints overload that takes
		/// one AlgorithmConstraints object.
		/// </summary>
		static Delegate? cb_setJweContentEncryptionAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_;
		/// <summary>
		/// Lazily creates the delegate for this single-reference callback.
		/// </summary>
		static Delegate GetSetJweContentEncryptionAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_Handler ()
		{
			if (cb_setJweContentEncryptionAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ == null)
				cb_setJweContentEncryptionAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetJweContentEncryptionAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_);
			return cb_setJweContentEncryptionAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_;
		}

		/// <summary>
		/// Incoming path: the constraints reference is borrowed, wrapped and passed to the
		/// override.
		/// </summary>
		static IntPtr n_SetJweContentEncryptionAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ (IntPtr jnienv, IntPtr native__this, IntPtr native_constraints)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Zero becomes null.
			var constraints = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmConstraints> (native_constraints, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetJweContentEncryptionAlgorithmConstraints (constraints));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setJweContentEncryptionAlgorithmConstraints' and count(parameter)=1 and parameter[1][@type='org.jose4j.jwa.AlgorithmConstraints']]"
		[Register ("setJweContentEncryptionAlgorithmConstraints", "(Lorg/jose4j/jwa/AlgorithmConstraints;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetJweContentEncryptionAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetJweContentEncryptionAlgorithmConstraints (global::Org.Jose4j.Jwa.AlgorithmConstraints? constraints)
		{
			// Separate Java method from setJweAlgorithmConstraints with the same parameter type;
			// only the name in this string tells them apart.
			const string __id = "setJweContentEncryptionAlgorithmConstraints.(Lorg/jose4j/jwa/AlgorithmConstraints;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// One slot for the constraints reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null maps to zero, otherwise the wrapper's handle.
				__args [0] = new JniArgumentValue ((constraints == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) constraints).Handle);
				// Calls setJweContentEncryptionAlgorithmConstraints on the Java builder.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the constraints wrapper alive across the call.
				global::System.GC.KeepAlive (constraints);
			}
		}

		/// <summary>
		/// Delegate cache for the ConstraintType-plus-array form of
		/// setJweContentEncryptionAlgorithmConstraints.
		/// </summary>
		static Delegate? cb_setJweContentEncryptionAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ConstraintType_arrayLjava_lang_String_;
		/// <summary>
		/// Creates the two-reference callback delegate on first request.
		/// </summary>
		static Delegate GetSetJweContentEncryptionAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ConstraintType_arrayLjava_lang_String_Handler ()
		{
			if (cb_setJweContentEncryptionAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ConstraintType_arrayLjava_lang_String_ == null)
				cb_setJweContentEncryptionAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ConstraintType_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SetJweContentEncryptionAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ConstraintType_arrayLjava_lang_String_);
			return cb_setJweContentEncryptionAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ConstraintType_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Incoming path: wrap the type, copy the array, call the override, copy the array back.
		/// </summary>
		static IntPtr n_SetJweContentEncryptionAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ConstraintType_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_algorithms)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ConstraintType wrapper is borrowed from the Java caller's reference.
			var type = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmConstraints.ConstraintType> (native_type, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the algorithm names, or null.
			var algorithms = (string[]?) JNIEnv.GetArray (native_algorithms, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The result is held until the copy-back below is done.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetJweContentEncryptionAlgorithmConstraints (type, algorithms));
			// Pushes any changes made to the managed elements back into the Java array.
			if (algorithms != null)
				JNIEnv.CopyArray (algorithms, native_algorithms);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setJweContentEncryptionAlgorithmConstraints' and count(parameter)=2 and parameter[1][@type='org.jose4j.jwa.AlgorithmConstraints.ConstraintType'] and parameter[2][@type='java.lang.String...']]"
		[Register ("setJweContentEncryptionAlgorithmConstraints", "(Lorg/jose4j/jwa/AlgorithmConstraints$ConstraintType;[Ljava/lang/String;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetJweContentEncryptionAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ConstraintType_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetJweContentEncryptionAlgorithmConstraints (global::Org.Jose4j.Jwa.AlgorithmConstraints.ConstraintType? type, params string[]? algorithms)
		{
			// Signature with the nested type written AlgorithmConstraints$ConstraintType and a
			// String array.
			const string __id = "setJweContentEncryptionAlgorithmConstraints.(Lorg/jose4j/jwa/AlgorithmConstraints$ConstraintType;[Ljava/lang/String;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			// Creates the Java array of algorithm names before the try.
			var native_algorithms = global::Android.Runtime.JNIEnv.NewArray (algorithms);
			try {
				// Two slots, type first and then names, as the Java method declares them.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The type handle, or zero when type is null.
				__args [0] = new JniArgumentValue ((type == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// The array reference, or zero for a null algorithms.
				__args [1] = new JniArgumentValue (native_algorithms);
				// Calls the Java method with both arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and deletion run only when a Java array was built from a non-null
				// algorithms.
				if (algorithms != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_algorithms, algorithms);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_algorithms);
				}
				// Keeps both managed arguments reachable until cleanup has finished.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (algorithms);
			}
		}

		/// <summary>
		/// Delegate cache for setJweCustomizer.
		/// </summary>
		static Delegate? cb_setJweCustomizer_Lorg_jose4j_jwt_consumer_JweCustomizer_;
		/// <summary>
		/// Lazily builds the single-reference delegate for the JWE customizer callback.
		/// </summary>
		static Delegate GetSetJweCustomizer_Lorg_jose4j_jwt_consumer_JweCustomizer_Handler ()
		{
			if (cb_setJweCustomizer_Lorg_jose4j_jwt_consumer_JweCustomizer_ == null)
				cb_setJweCustomizer_Lorg_jose4j_jwt_consumer_JweCustomizer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetJweCustomizer_Lorg_jose4j_jwt_consumer_JweCustomizer_);
			return cb_setJweCustomizer_Lorg_jose4j_jwt_consumer_JweCustomizer_;
		}

		/// <summary>
		/// Incoming path: the customizer reference is wrapped as IJweCustomizer without ownership.
		/// </summary>
		static IntPtr n_SetJweCustomizer_Lorg_jose4j_jwt_consumer_JweCustomizer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jweCustomizer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Zero becomes null for the override.
			var jweCustomizer = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.IJweCustomizer> (native_jweCustomizer, JniHandleOwnership.DoNotTransfer);
			// Returns the override's result to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetJweCustomizer (jweCustomizer));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setJweCustomizer' and count(parameter)=1 and parameter[1][@type='org.jose4j.jwt.consumer.JweCustomizer']]"
		[Register ("setJweCustomizer", "(Lorg/jose4j/jwt/consumer/JweCustomizer;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetJweCustomizer_Lorg_jose4j_jwt_consumer_JweCustomizer_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetJweCustomizer (global::Org.Jose4j.Jwt.Consumer.IJweCustomizer? jweCustomizer)
		{
			// Signature taking org/jose4j/jwt/consumer/JweCustomizer.
			const string __id = "setJweCustomizer.(Lorg/jose4j/jwt/consumer/JweCustomizer;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// One slot for the customizer.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null customizer is sent as zero; a non-null one must derive from
				// Java.Lang.Object, or the cast throws.
				__args [0] = new JniArgumentValue ((jweCustomizer == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) jweCustomizer).Handle);
				// Calls setJweCustomizer on the Java builder.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the customizer wrapper alive until Java returns.
				global::System.GC.KeepAlive (jweCustomizer);
			}
		}

		/// <summary>
		/// Delegate cache for setJweProviderContext.
		/// </summary>
		static Delegate? cb_setJweProviderContext_Lorg_jose4j_jca_ProviderContext_;
		/// <summary>
		/// Creates the provider-context callback delegate once and then reuses it.
		/// </summary>
		static Delegate GetSetJweProviderContext_Lorg_jose4j_jca_ProviderContext_Handler ()
		{
			if (cb_setJweProviderContext_Lorg_jose4j_jca_ProviderContext_ == null)
				cb_setJweProviderContext_Lorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetJweProviderContext_Lorg_jose4j_jca_ProviderContext_);
			return cb_setJweProviderContext_Lorg_jose4j_jca_ProviderContext_;
		}

		/// <summary>
		/// Incoming path: the ProviderContext reference is wrapped, borrowed from the caller.
		/// </summary>
		static IntPtr n_SetJweProviderContext_Lorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jweProviderContext)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Zero becomes null.
			var jweProviderContext = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_jweProviderContext, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetJweProviderContext (jweProviderContext));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setJweProviderContext' and count(parameter)=1 and parameter[1][@type='org.jose4j.jca.ProviderContext']]"
		[Register ("setJweProviderContext", "(Lorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetJweProviderContext_Lorg_jose4j_jca_ProviderContext_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetJweProviderContext (global::Org.Jose4j.Jca.ProviderContext? jweProviderContext)
		{
			// The parameter type lives in org/jose4j/jca, which the signature must spell out.
			const string __id = "setJweProviderContext.(Lorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// One slot for the context reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null maps to zero; otherwise the context's handle is passed.
				__args [0] = new JniArgumentValue ((jweProviderContext == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) jweProviderContext).Handle);
				// Calls setJweProviderContext on the Java builder.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper alive for the duration of the call.
				global::System.GC.KeepAlive (jweProviderContext);
			}
		}

		/// <summary>
		/// Delegate cache for the single-object setJwsAlgorithmConstraints overload, the JWS
		/// counterpart of the JWE methods above.
		/// </summary>
		static Delegate? cb_setJwsAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_;
		/// <summary>
		/// Lazily creates the delegate for the JWS constraints callback.
		/// </summary>
		static Delegate GetSetJwsAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_Handler ()
		{
			if (cb_setJwsAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ == null)
				cb_setJwsAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetJwsAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_);
			return cb_setJwsAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_;
		}

		/// <summary>
		/// Incoming path: wraps the constraints reference and calls the override.
		/// </summary>
		static IntPtr n_SetJwsAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ (IntPtr jnienv, IntPtr native__this, IntPtr native_constraints)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Zero becomes null.
			var constraints = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmConstraints> (native_constraints, JniHandleOwnership.DoNotTransfer);
			// Returns the result to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetJwsAlgorithmConstraints (constraints));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setJwsAlgorithmConstraints' and count(parameter)=1 and parameter[1][@type='org.jose4j.jwa.AlgorithmConstraints']]"
		[Register ("setJwsAlgorithmConstraints", "(Lorg/jose4j/jwa/AlgorithmConstraints;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetJwsAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetJwsAlgorithmConstraints (global::Org.Jose4j.Jwa.AlgorithmConstraints? constraints)
		{
			// Signature for setJwsAlgorithmConstraints with one AlgorithmConstraints argument.
			const string __id = "setJwsAlgorithmConstraints.(Lorg/jose4j/jwa/AlgorithmConstraints;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// One argument slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null maps to zero; otherwise the wrapper's handle is used.
				__args [0] = new JniArgumentValue ((constraints == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) constraints).Handle);
				// Calls the Java method through the member table.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the constraints wrapper reachable until the call completes.
				global::System.GC.KeepAlive (constraints);
			}
		}

		/// <summary>
		/// Delegate cache for setJwsAlgorithmConstraints(ConstraintType, String...).
		/// </summary>
		static Delegate? cb_setJwsAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ConstraintType_arrayLjava_lang_String_;
		/// <summary>
		/// Creates the two-reference delegate on first use.
		/// </summary>
		static Delegate GetSetJwsAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ConstraintType_arrayLjava_lang_String_Handler ()
		{
			if (cb_setJwsAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ConstraintType_arrayLjava_lang_String_ == null)
				cb_setJwsAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ConstraintType_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SetJwsAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ConstraintType_arrayLjava_lang_String_);
			return cb_setJwsAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ConstraintType_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Incoming path: wrap the type, copy the names in, call the override, copy the names back.
		/// </summary>
		static IntPtr n_SetJwsAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ConstraintType_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_algorithms)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed ConstraintType wrapper; zero becomes null.
			var type = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwa.AlgorithmConstraints.ConstraintType> (native_type, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the Java String array, or null.
			var algorithms = (string[]?) JNIEnv.GetArray (native_algorithms, JniHandleOwnership.DoNotTransfer, typeof (string));
			// Holds the result until the copy-back has run.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetJwsAlgorithmConstraints (type, algorithms));
			// Reflects element changes made by the override back into the Java array.
			if (algorithms != null)
				JNIEnv.CopyArray (algorithms, native_algorithms);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setJwsAlgorithmConstraints' and count(parameter)=2 and parameter[1][@type='org.jose4j.jwa.AlgorithmConstraints.ConstraintType'] and parameter[2][@type='java.lang.String...']]"
		[Register ("setJwsAlgorithmConstraints", "(Lorg/jose4j/jwa/AlgorithmConstraints$ConstraintType;[Ljava/lang/String;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetJwsAlgorithmConstraints_Lorg_jose4j_jwa_AlgorithmConstraints_ConstraintType_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetJwsAlgorithmConstraints (global::Org.Jose4j.Jwa.AlgorithmConstraints.ConstraintType? type, params string[]? algorithms)
		{
			// Signature with AlgorithmConstraints$ConstraintType and a String array for the JWS
			// side.
			const string __id = "setJwsAlgorithmConstraints.(Lorg/jose4j/jwa/AlgorithmConstraints$ConstraintType;[Ljava/lang/String;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			// Java array of the algorithm names, built before the try.
			var native_algorithms = global::Android.Runtime.JNIEnv.NewArray (algorithms);
			try {
				// Two slots, type and then names.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The type handle, or zero for null.
				__args [0] = new JniArgumentValue ((type == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// The array reference, or zero for null.
				__args [1] = new JniArgumentValue (native_algorithms);
				// Calls the two-argument setJwsAlgorithmConstraints on the Java builder.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// For a non-null array, copy back first, then free the local reference.
				if (algorithms != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_algorithms, algorithms);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_algorithms);
				}
				// Keeps both wrapped arguments alive through the call and the cleanup.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (algorithms);
			}
		}

		/// <summary>
		/// Delegate cache for setJwsCustomizer.
		/// </summary>
		static Delegate? cb_setJwsCustomizer_Lorg_jose4j_jwt_consumer_JwsCustomizer_;
		/// <summary>
		/// Lazily builds the JWS customizer callback delegate.
		/// </summary>
		static Delegate GetSetJwsCustomizer_Lorg_jose4j_jwt_consumer_JwsCustomizer_Handler ()
		{
			if (cb_setJwsCustomizer_Lorg_jose4j_jwt_consumer_JwsCustomizer_ == null)
				cb_setJwsCustomizer_Lorg_jose4j_jwt_consumer_JwsCustomizer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetJwsCustomizer_Lorg_jose4j_jwt_consumer_JwsCustomizer_);
			return cb_setJwsCustomizer_Lorg_jose4j_jwt_consumer_JwsCustomizer_;
		}

		/// <summary>
		/// Incoming path: wraps the customizer reference as IJwsCustomizer without ownership.
		/// </summary>
		static IntPtr n_SetJwsCustomizer_Lorg_jose4j_jwt_consumer_JwsCustomizer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jwsCustomizer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Zero becomes null.
			var jwsCustomizer = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.IJwsCustomizer> (native_jwsCustomizer, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetJwsCustomizer (jwsCustomizer));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setJwsCustomizer' and count(parameter)=1 and parameter[1][@type='org.jose4j.jwt.consumer.JwsCustomizer']]"
		[Register ("setJwsCustomizer", "(Lorg/jose4j/jwt/consumer/JwsCustomizer;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetJwsCustomizer_Lorg_jose4j_jwt_consumer_JwsCustomizer_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetJwsCustomizer (global::Org.Jose4j.Jwt.Consumer.IJwsCustomizer? jwsCustomizer)
		{
			// Signature taking org/jose4j/jwt/consumer/JwsCustomizer.
			const string __id = "setJwsCustomizer.(Lorg/jose4j/jwt/consumer/JwsCustomizer;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// One slot for the customizer.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes zero; a non-null customizer must be a Java.Lang.Object for the cast
				// to succeed.
				__args [0] = new JniArgumentValue ((jwsCustomizer == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) jwsCustomizer).Handle);
				// Calls setJwsCustomizer on the Java builder.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the customizer wrapper alive during the call.
				global::System.GC.KeepAlive (jwsCustomizer);
			}
		}

		/// <summary>
		/// Delegate cache for setJwsProviderContext.
		/// </summary>
		static Delegate? cb_setJwsProviderContext_Lorg_jose4j_jca_ProviderContext_;
		/// <summary>
		/// Creates the delegate once and then returns the cached instance.
		/// </summary>
		static Delegate GetSetJwsProviderContext_Lorg_jose4j_jca_ProviderContext_Handler ()
		{
			if (cb_setJwsProviderContext_Lorg_jose4j_jca_ProviderContext_ == null)
				cb_setJwsProviderContext_Lorg_jose4j_jca_ProviderContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetJwsProviderContext_Lorg_jose4j_jca_ProviderContext_);
			return cb_setJwsProviderContext_Lorg_jose4j_jca_ProviderContext_;
		}

		/// <summary>
		/// Incoming path: the ProviderContext reference is wrapped without ownership.
		/// </summary>
		static IntPtr n_SetJwsProviderContext_Lorg_jose4j_jca_ProviderContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jwsProviderContext)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Zero becomes null.
			var jwsProviderContext = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jca.ProviderContext> (native_jwsProviderContext, JniHandleOwnership.DoNotTransfer);
			// Returns the override's result to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetJwsProviderContext (jwsProviderContext));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setJwsProviderContext' and count(parameter)=1 and parameter[1][@type='org.jose4j.jca.ProviderContext']]"
		[Register ("setJwsProviderContext", "(Lorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetJwsProviderContext_Lorg_jose4j_jca_ProviderContext_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetJwsProviderContext (global::Org.Jose4j.Jca.ProviderContext? jwsProviderContext)
		{
			// Signature for setJwsProviderContext, which takes the same ProviderContext type as
			// the JWE variant but is a different Java method.
			const string __id = "setJwsProviderContext.(Lorg/jose4j/jca/ProviderContext;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// One argument slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null maps to zero; otherwise the context's handle is passed.
				__args [0] = new JniArgumentValue ((jwsProviderContext == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) jwsProviderContext).Handle);
				// Calls setJwsProviderContext on the Java builder.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper alive until Java returns.
				global::System.GC.KeepAlive (jwsProviderContext);
			}
		}

		/// <summary>
		/// Delegate cache for setMaxFutureValidityInMinutes, which takes one int.
		/// </summary>
		static Delegate? cb_setMaxFutureValidityInMinutes_I;
		/// <summary>
		/// Lazily creates the single-int callback delegate.
		/// </summary>
		static Delegate GetSetMaxFutureValidityInMinutes_IHandler ()
		{
			if (cb_setMaxFutureValidityInMinutes_I == null)
				cb_setMaxFutureValidityInMinutes_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetMaxFutureValidityInMinutes_I);
			return cb_setMaxFutureValidityInMinutes_I;
		}

		/// <summary>
		/// Incoming path: the int arrives as is and is forwarded to the override.
		/// </summary>
		static IntPtr n_SetMaxFutureValidityInMinutes_I (IntPtr jnienv, IntPtr native__this, int maxFutureValidityInMinutes)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The builder result goes back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetMaxFutureValidityInMinutes (maxFutureValidityInMinutes));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setMaxFutureValidityInMinutes' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaxFutureValidityInMinutes", "(I)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetMaxFutureValidityInMinutes_IHandler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetMaxFutureValidityInMinutes (int maxFutureValidityInMinutes)
		{
			// Signature (I): the argument counts minutes, unlike the seconds-based int setters
			// elsewhere in this class.
			const string __id = "setMaxFutureValidityInMinutes.(I)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// One slot for the int; the empty finally needs no cleanup because the argument is
				// a primitive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passed without any range check on the managed side.
				__args [0] = new JniArgumentValue (maxFutureValidityInMinutes);
				// Calls setMaxFutureValidityInMinutes on the Java builder.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the parameterless setRelaxDecryptionKeyValidation.
		/// </summary>
		static Delegate? cb_setRelaxDecryptionKeyValidation;
		/// <summary>
		/// Returns the cached delegate, creating it on the first call.
		/// </summary>
		static Delegate GetSetRelaxDecryptionKeyValidationHandler ()
		{
			if (cb_setRelaxDecryptionKeyValidation == null)
				cb_setRelaxDecryptionKeyValidation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetRelaxDecryptionKeyValidation);
			return cb_setRelaxDecryptionKeyValidation;
		}

		/// <summary>
		/// Incoming path: look up the managed peer and call the override.
		/// </summary>
		static IntPtr n_SetRelaxDecryptionKeyValidation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's result as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetRelaxDecryptionKeyValidation ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setRelaxDecryptionKeyValidation' and count(parameter)=0]"
		[Register ("setRelaxDecryptionKeyValidation", "()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetRelaxDecryptionKeyValidationHandler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetRelaxDecryptionKeyValidation ()
		{
			// Parameterless signature for setRelaxDecryptionKeyValidation.
			const string __id = "setRelaxDecryptionKeyValidation.()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// No arguments, so the argument pointer is null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned builder reference.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setRelaxVerificationKeyValidation, the verification-side counterpart
		/// of the method above.
		/// </summary>
		static Delegate? cb_setRelaxVerificationKeyValidation;
		/// <summary>
		/// Lazily builds the parameterless callback delegate.
		/// </summary>
		static Delegate GetSetRelaxVerificationKeyValidationHandler ()
		{
			if (cb_setRelaxVerificationKeyValidation == null)
				cb_setRelaxVerificationKeyValidation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetRelaxVerificationKeyValidation);
			return cb_setRelaxVerificationKeyValidation;
		}

		/// <summary>
		/// Incoming path for this parameterless setter.
		/// </summary>
		static IntPtr n_SetRelaxVerificationKeyValidation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result goes back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetRelaxVerificationKeyValidation ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setRelaxVerificationKeyValidation' and count(parameter)=0]"
		[Register ("setRelaxVerificationKeyValidation", "()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetRelaxVerificationKeyValidationHandler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetRelaxVerificationKeyValidation ()
		{
			// Name and empty signature for setRelaxVerificationKeyValidation.
			const string __id = "setRelaxVerificationKeyValidation.()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// Called with no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned reference as a managed builder.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setRequireExpirationTime.
		/// </summary>
		static Delegate? cb_setRequireExpirationTime;
		/// <summary>
		/// Creates the delegate on first request.
		/// </summary>
		static Delegate GetSetRequireExpirationTimeHandler ()
		{
			if (cb_setRequireExpirationTime == null)
				cb_setRequireExpirationTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetRequireExpirationTime);
			return cb_setRequireExpirationTime;
		}

		/// <summary>
		/// Resolves the managed instance and calls the possibly overridden method.
		/// </summary>
		static IntPtr n_SetRequireExpirationTime (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the result to a Java local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetRequireExpirationTime ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setRequireExpirationTime' and count(parameter)=0]"
		[Register ("setRequireExpirationTime", "()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetRequireExpirationTimeHandler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetRequireExpirationTime ()
		{
			// Parameterless signature for setRequireExpirationTime.
			const string __id = "setRequireExpirationTime.()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// No arguments are passed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setRequireIssuedAt.
		/// </summary>
		static Delegate? cb_setRequireIssuedAt;
		/// <summary>
		/// Lazily creates the parameterless delegate.
		/// </summary>
		static Delegate GetSetRequireIssuedAtHandler ()
		{
			if (cb_setRequireIssuedAt == null)
				cb_setRequireIssuedAt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetRequireIssuedAt);
			return cb_setRequireIssuedAt;
		}

		/// <summary>
		/// Incoming path: instance lookup, override call, local reference out.
		/// </summary>
		static IntPtr n_SetRequireIssuedAt (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the result to Java.
			return JNIEnv.ToLocalJniHandle (__this.SetRequireIssuedAt ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setRequireIssuedAt' and count(parameter)=0]"
		[Register ("setRequireIssuedAt", "()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetRequireIssuedAtHandler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetRequireIssuedAt ()
		{
			// Identifies the Java setRequireIssuedAt with no parameters.
			const string __id = "setRequireIssuedAt.()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// Null argument pointer for the empty parameter list.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned builder.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setRequireJwtId.
		/// </summary>
		static Delegate? cb_setRequireJwtId;
		/// <summary>
		/// Returns the cached delegate, creating it once.
		/// </summary>
		static Delegate GetSetRequireJwtIdHandler ()
		{
			if (cb_setRequireJwtId == null)
				cb_setRequireJwtId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetRequireJwtId);
			return cb_setRequireJwtId;
		}

		/// <summary>
		/// Forwards the Java call to the managed override.
		/// </summary>
		static IntPtr n_SetRequireJwtId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the result back as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetRequireJwtId ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setRequireJwtId' and count(parameter)=0]"
		[Register ("setRequireJwtId", "()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetRequireJwtIdHandler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetRequireJwtId ()
		{
			// Parameterless signature for setRequireJwtId.
			const string __id = "setRequireJwtId.()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// Called with no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned reference.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setRequireNotBefore.
		/// </summary>
		static Delegate? cb_setRequireNotBefore;
		/// <summary>
		/// Lazily builds the parameterless callback delegate.
		/// </summary>
		static Delegate GetSetRequireNotBeforeHandler ()
		{
			if (cb_setRequireNotBefore == null)
				cb_setRequireNotBefore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetRequireNotBefore);
			return cb_setRequireNotBefore;
		}

		/// <summary>
		/// Incoming path for setRequireNotBefore.
		/// </summary>
		static IntPtr n_SetRequireNotBefore (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result goes back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetRequireNotBefore ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setRequireNotBefore' and count(parameter)=0]"
		[Register ("setRequireNotBefore", "()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetRequireNotBeforeHandler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetRequireNotBefore ()
		{
			// Parameterless signature for setRequireNotBefore.
			const string __id = "setRequireNotBefore.()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// No argument buffer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned builder reference.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setRequireSubject, a separate Java method from setExpectedSubject
		/// above.
		/// </summary>
		static Delegate? cb_setRequireSubject;
		/// <summary>
		/// Creates the delegate on first use.
		/// </summary>
		static Delegate GetSetRequireSubjectHandler ()
		{
			if (cb_setRequireSubject == null)
				cb_setRequireSubject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetRequireSubject);
			return cb_setRequireSubject;
		}

		/// <summary>
		/// Resolves the managed peer and calls the override.
		/// </summary>
		static IntPtr n_SetRequireSubject (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the result to Java.
			return JNIEnv.ToLocalJniHandle (__this.SetRequireSubject ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setRequireSubject' and count(parameter)=0]"
		[Register ("setRequireSubject", "()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetRequireSubjectHandler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetRequireSubject ()
		{
			// Parameterless signature for setRequireSubject.
			const string __id = "setRequireSubject.()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// No arguments are passed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the result, taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setSkipAllDefaultValidators.
		/// </summary>
		static Delegate? cb_setSkipAllDefaultValidators;
		/// <summary>
		/// Returns the cached delegate, creating it once.
		/// </summary>
		static Delegate GetSetSkipAllDefaultValidatorsHandler ()
		{
			if (cb_setSkipAllDefaultValidators == null)
				cb_setSkipAllDefaultValidators = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetSkipAllDefaultValidators);
			return cb_setSkipAllDefaultValidators;
		}

		/// <summary>
		/// Incoming path for this parameterless setter.
		/// </summary>
		static IntPtr n_SetSkipAllDefaultValidators (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the result back as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetSkipAllDefaultValidators ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setSkipAllDefaultValidators' and count(parameter)=0]"
		[Register ("setSkipAllDefaultValidators", "()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetSkipAllDefaultValidatorsHandler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetSkipAllDefaultValidators ()
		{
			// Parameterless signature for setSkipAllDefaultValidators, a different Java method
			// from setSkipAllValidators below.
			const string __id = "setSkipAllDefaultValidators.()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// Called with no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned builder.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setSkipAllValidators.
		/// </summary>
		static Delegate? cb_setSkipAllValidators;
		/// <summary>
		/// Lazily creates the delegate.
		/// </summary>
		static Delegate GetSetSkipAllValidatorsHandler ()
		{
			if (cb_setSkipAllValidators == null)
				cb_setSkipAllValidators = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetSkipAllValidators);
			return cb_setSkipAllValidators;
		}

		/// <summary>
		/// Forwards the Java call to the managed override.
		/// </summary>
		static IntPtr n_SetSkipAllValidators (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result goes back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetSkipAllValidators ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setSkipAllValidators' and count(parameter)=0]"
		[Register ("setSkipAllValidators", "()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetSkipAllValidatorsHandler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetSkipAllValidators ()
		{
			// Parameterless signature for setSkipAllValidators.
			const string __id = "setSkipAllValidators.()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// No argument buffer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned reference.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setSkipDefaultAudienceValidation.
		/// </summary>
		static Delegate? cb_setSkipDefaultAudienceValidation;
		/// <summary>
		/// Creates the delegate on first request.
		/// </summary>
		static Delegate GetSetSkipDefaultAudienceValidationHandler ()
		{
			if (cb_setSkipDefaultAudienceValidation == null)
				cb_setSkipDefaultAudienceValidation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetSkipDefaultAudienceValidation);
			return cb_setSkipDefaultAudienceValidation;
		}

		/// <summary>
		/// Incoming path: instance lookup, then the override.
		/// </summary>
		static IntPtr n_SetSkipDefaultAudienceValidation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the result as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetSkipDefaultAudienceValidation ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setSkipDefaultAudienceValidation' and count(parameter)=0]"
		[Register ("setSkipDefaultAudienceValidation", "()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetSkipDefaultAudienceValidationHandler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetSkipDefaultAudienceValidation ()
		{
			// Parameterless signature for setSkipDefaultAudienceValidation.
			const string __id = "setSkipDefaultAudienceValidation.()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// Called with no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned builder.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setSkipSignatureVerification.
		/// </summary>
		static Delegate? cb_setSkipSignatureVerification;
		/// <summary>
		/// Returns the cached delegate, building it on first use.
		/// </summary>
		static Delegate GetSetSkipSignatureVerificationHandler ()
		{
			if (cb_setSkipSignatureVerification == null)
				cb_setSkipSignatureVerification = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetSkipSignatureVerification);
			return cb_setSkipSignatureVerification;
		}

		/// <summary>
		/// Forwards the Java call to the managed override.
		/// </summary>
		static IntPtr n_SetSkipSignatureVerification (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the result back to Java.
			return JNIEnv.ToLocalJniHandle (__this.SetSkipSignatureVerification ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setSkipSignatureVerification' and count(parameter)=0]"
		[Register ("setSkipSignatureVerification", "()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetSkipSignatureVerificationHandler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetSkipSignatureVerification ()
		{
			// Parameterless signature for setSkipSignatureVerification.
			const string __id = "setSkipSignatureVerification.()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// No arguments are passed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setSkipVerificationKeyResolutionOnNone.
		/// </summary>
		static Delegate? cb_setSkipVerificationKeyResolutionOnNone;
		/// <summary>
		/// Lazily creates the parameterless delegate.
		/// </summary>
		static Delegate GetSetSkipVerificationKeyResolutionOnNoneHandler ()
		{
			if (cb_setSkipVerificationKeyResolutionOnNone == null)
				cb_setSkipVerificationKeyResolutionOnNone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SetSkipVerificationKeyResolutionOnNone);
			return cb_setSkipVerificationKeyResolutionOnNone;
		}

		/// <summary>
		/// Incoming path for this parameterless setter.
		/// </summary>
		static IntPtr n_SetSkipVerificationKeyResolutionOnNone (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result goes back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetSkipVerificationKeyResolutionOnNone ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setSkipVerificationKeyResolutionOnNone' and count(parameter)=0]"
		[Register ("setSkipVerificationKeyResolutionOnNone", "()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetSkipVerificationKeyResolutionOnNoneHandler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetSkipVerificationKeyResolutionOnNone ()
		{
			// Parameterless signature for setSkipVerificationKeyResolutionOnNone.
			const string __id = "setSkipVerificationKeyResolutionOnNone.()Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// Null argument pointer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned builder reference.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setVerificationKey, which takes a java.security.Key like
		/// setDecryptionKey.
		/// </summary>
		static Delegate? cb_setVerificationKey_Ljava_security_Key_;
		/// <summary>
		/// Creates the key callback delegate once and then reuses it.
		/// </summary>
		static Delegate GetSetVerificationKey_Ljava_security_Key_Handler ()
		{
			if (cb_setVerificationKey_Ljava_security_Key_ == null)
				cb_setVerificationKey_Ljava_security_Key_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetVerificationKey_Ljava_security_Key_);
			return cb_setVerificationKey_Ljava_security_Key_;
		}

		/// <summary>
		/// Incoming path: the Key reference is wrapped as IKey, borrowed from the caller.
		/// </summary>
		static IntPtr n_SetVerificationKey_Ljava_security_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_verificationKey)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Zero becomes null before the override is called.
			var verificationKey = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_verificationKey, JniHandleOwnership.DoNotTransfer);
			// The result returns to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetVerificationKey (verificationKey));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setVerificationKey' and count(parameter)=1 and parameter[1][@type='java.security.Key']]"
		[Register ("setVerificationKey", "(Ljava/security/Key;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetVerificationKey_Ljava_security_Key_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetVerificationKey (global::Java.Security.IKey? verificationKey)
		{
			// Signature taking java/security/Key for setVerificationKey.
			const string __id = "setVerificationKey.(Ljava/security/Key;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// One slot for the key reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null key is sent as zero; a non-null IKey must derive from Java.Lang.Object so
				// that its handle can be read.
				__args [0] = new JniArgumentValue ((verificationKey == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) verificationKey).Handle);
				// Calls setVerificationKey on the Java builder.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the key wrapper, and so its handle, alive across the call.
				global::System.GC.KeepAlive (verificationKey);
			}
		}

		/// <summary>
		/// Delegate cache for setVerificationKeyResolver.
		/// </summary>
		static Delegate? cb_setVerificationKeyResolver_Lorg_jose4j_keys_resolvers_VerificationKeyResolver_;
		/// <summary>
		/// Lazily builds the resolver callback delegate.
		/// </summary>
		static Delegate GetSetVerificationKeyResolver_Lorg_jose4j_keys_resolvers_VerificationKeyResolver_Handler ()
		{
			if (cb_setVerificationKeyResolver_Lorg_jose4j_keys_resolvers_VerificationKeyResolver_ == null)
				cb_setVerificationKeyResolver_Lorg_jose4j_keys_resolvers_VerificationKeyResolver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetVerificationKeyResolver_Lorg_jose4j_keys_resolvers_VerificationKeyResolver_);
			return cb_setVerificationKeyResolver_Lorg_jose4j_keys_resolvers_VerificationKeyResolver_;
		}

		/// <summary>
		/// Incoming path: the resolver reference is wrapped as IVerificationKeyResolver without
		/// ownership.
		/// </summary>
		static IntPtr n_SetVerificationKeyResolver_Lorg_jose4j_keys_resolvers_VerificationKeyResolver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_verificationKeyResolver)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Zero becomes null.
			var verificationKeyResolver = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Keys.Resolvers.IVerificationKeyResolver> (native_verificationKeyResolver, JniHandleOwnership.DoNotTransfer);
			// Returns the override's result to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetVerificationKeyResolver (verificationKeyResolver));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwt.consumer']/class[@name='JwtConsumerBuilder']/method[@name='setVerificationKeyResolver' and count(parameter)=1 and parameter[1][@type='org.jose4j.keys.resolvers.VerificationKeyResolver']]"
		[Register ("setVerificationKeyResolver", "(Lorg/jose4j/keys/resolvers/VerificationKeyResolver;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;", "GetSetVerificationKeyResolver_Lorg_jose4j_keys_resolvers_VerificationKeyResolver_Handler")]
		public virtual unsafe global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder SetVerificationKeyResolver (global::Org.Jose4j.Keys.Resolvers.IVerificationKeyResolver? verificationKeyResolver)
		{
			// Signature naming org/jose4j/keys/resolvers/VerificationKeyResolver as the only
			// parameter.
			const string __id = "setVerificationKeyResolver.(Lorg/jose4j/keys/resolvers/VerificationKeyResolver;)Lorg/jose4j/jwt/consumer/JwtConsumerBuilder;";
			try {
				// One argument slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null maps to zero; otherwise the resolver must be a Java.Lang.Object, or the
				// cast throws.
				__args [0] = new JniArgumentValue ((verificationKeyResolver == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) verificationKeyResolver).Handle);
				// Calls setVerificationKeyResolver on the Java builder.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned builder, the last link in a chain of setters that usually
				// ends in Build.
				return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Jwt.Consumer.JwtConsumerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the resolver wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (verificationKeyResolver);
			}
		}

	}
}
