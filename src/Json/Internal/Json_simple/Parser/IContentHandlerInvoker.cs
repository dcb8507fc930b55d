/*
 * Forwards JSON parse events between the parser and a ContentHandler on the other side of JNI:
 * managed calls such as StartObject or Primitive invoke the Java handler, and the static n_
 * connectors let Java invoke a managed one. The invoker keeps no parse state of its own, so the
 * order of events (start and end of the document, objects, entries and arrays, with primitives in
 * between) is whatever the caller sends. Each method id is looked up on first use against the
 * class pinned in the constructor and cached per instance. Void events use CallVoidMethod; the
 * rest use CallBooleanMethod and return its result unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Json.Internal.Json_simple.Parser {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jose4j.json.internal.json_simple.parser']/interface[@name='ContentHandler']"
	[global::Android.Runtime.Register ("org/jose4j/json/internal/json_simple/parser/ContentHandler", DoNotGenerateAcw=true)]
	internal class IContentHandlerInvoker : global::Java.Lang.Object, global::Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandler {
		/// <summary>
		/// Invoker that wraps any Java object implementing ContentHandler when no managed class is
		/// registered for it. Each boolean result tells the parser whether to go on.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/json/internal/json_simple/parser/ContentHandler", typeof (IContentHandlerInvoker));

		/// <summary>
		/// The ContentHandler interface class held by _members, used only by Validate; every method
		/// id comes from class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object is not a ContentHandler throws InvalidCastException naming its
			// actual class, before any wrapper exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "org.jose4j.json.internal.json_simple.parser.ContentHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting only a nonzero reference and then clearing it lets Dispose be called again
			// safely for this field.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Method ids below are looked up on the object's own class, held here as a global
		/// reference because the local one is only valid for the current JNI frame.
		/// </summary>
		public IContentHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local class reference is dropped once the global one is held, so construction
			// adds no local reference to the JNI frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_endArray;
#pragma warning disable 0169
		static Delegate GetEndArrayHandler ()
		{
			// Built once and reused for every later request; the PP_Z shape takes only JNIEnv and
			// this and returns a boolean.
			if (cb_endArray == null)
				cb_endArray = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_EndArray);
			return cb_endArray;
		}

		static bool n_EndArray (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandler __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The handler's boolean goes back to Java unchanged.
			return __this.EndArray ();
		}
#pragma warning restore 0169

		IntPtr id_endArray;
		public unsafe bool EndArray ()
		{
			// Resolved on first call and cached; "()Z" marks a method with no arguments returning
			// a boolean, so CallBooleanMethod is the matching call.
			if (id_endArray == IntPtr.Zero)
				id_endArray = JNIEnv.GetMethodID (class_ref, "endArray", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_endArray);
		}

		static Delegate? cb_endJSON;
#pragma warning disable 0169
		static Delegate GetEndJSONHandler ()
		{
			if (cb_endJSON == null)
				cb_endJSON = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EndJSON);
			return cb_endJSON;
		}

		static void n_EndJSON (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandler __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Only the document-end notice is forwarded; nothing is returned.
			__this.EndJSON ();
		}
#pragma warning restore 0169

		IntPtr id_endJSON;
		public unsafe void EndJSON ()
		{
			if (id_endJSON == IntPtr.Zero)
				id_endJSON = JNIEnv.GetMethodID (class_ref, "endJSON", "()V");
			// Void signature "()V", so CallVoidMethod is used and nothing is returned.
			JNIEnv.CallVoidMethod (Handle, id_endJSON);
		}

		static Delegate? cb_endObject;
#pragma warning disable 0169
		static Delegate GetEndObjectHandler ()
		{
			if (cb_endObject == null)
				cb_endObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_EndObject);
			return cb_endObject;
		}

		static bool n_EndObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandler __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EndObject ();
		}
#pragma warning restore 0169

		IntPtr id_endObject;
		public unsafe bool EndObject ()
		{
			if (id_endObject == IntPtr.Zero)
				id_endObject = JNIEnv.GetMethodID (class_ref, "endObject", "()Z");
			// Returns the Java handler's answer as it is; the invoker adds no checks of its own.
			return JNIEnv.CallBooleanMethod (Handle, id_endObject);
		}

		static Delegate? cb_endObjectEntry;
#pragma warning disable 0169
		static Delegate GetEndObjectEntryHandler ()
		{
			// Same PP_Z shape as the other boolean events without arguments, with its own cached
			// delegate.
			if (cb_endObjectEntry == null)
				cb_endObjectEntry = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_EndObjectEntry);
			return cb_endObjectEntry;
		}

		static bool n_EndObjectEntry (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandler __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EndObjectEntry ();
		}
#pragma warning restore 0169

		IntPtr id_endObjectEntry;
		public unsafe bool EndObjectEntry ()
		{
			if (id_endObjectEntry == IntPtr.Zero)
				id_endObjectEntry = JNIEnv.GetMethodID (class_ref, "endObjectEntry", "()Z");
			// Like the other end events, a single boolean call on the cached id.
			return JNIEnv.CallBooleanMethod (Handle, id_endObjectEntry);
		}

		static Delegate? cb_primitive_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetPrimitive_Ljava_lang_Object_Handler ()
		{
			// The PPL_Z shape: one reference argument, the value, and a boolean result.
			if (cb_primitive_Ljava_lang_Object_ == null)
				cb_primitive_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Primitive_Ljava_lang_Object_);
			return cb_primitive_Ljava_lang_Object_;
		}

		static bool n_Primitive_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandler __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The value is borrowed from the caller (DoNotTransfer) and handed over as a plain
			// Java.Lang.Object, so the managed handler must check its runtime type itself.
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Primitive (p0);
		}
#pragma warning restore 0169

		IntPtr id_primitive_Ljava_lang_Object_;
		public unsafe bool Primitive (global::Java.Lang.Object? p0)
		{
			if (id_primitive_Ljava_lang_Object_ == IntPtr.Zero)
				id_primitive_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "primitive", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			// The object's existing handle fills the one argument slot, so no local reference is
			// created and nothing needs freeing, unlike StartObjectEntry's string key.
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_primitive_Ljava_lang_Object_, __args);
		}

		static Delegate? cb_startArray;
#pragma warning disable 0169
		static Delegate GetStartArrayHandler ()
		{
			if (cb_startArray == null)
				cb_startArray = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_StartArray);
			return cb_startArray;
		}

		static bool n_StartArray (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandler __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StartArray ();
		}
#pragma warning restore 0169

		IntPtr id_startArray;
		public unsafe bool StartArray ()
		{
			if (id_startArray == IntPtr.Zero)
				id_startArray = JNIEnv.GetMethodID (class_ref, "startArray", "()Z");
			// Cached id and CallBooleanMethod, as in EndArray.
			return JNIEnv.CallBooleanMethod (Handle, id_startArray);
		}

		static Delegate? cb_startJSON;
#pragma warning disable 0169
		static Delegate GetStartJSONHandler ()
		{
			if (cb_startJSON == null)
				cb_startJSON = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartJSON);
			return cb_startJSON;
		}

		static void n_StartJSON (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandler __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the start-of-document notice; nothing is returned.
			__this.StartJSON ();
		}
#pragma warning restore 0169

		IntPtr id_startJSON;
		public unsafe void StartJSON ()
		{
			if (id_startJSON == IntPtr.Zero)
				id_startJSON = JNIEnv.GetMethodID (class_ref, "startJSON", "()V");
			// Uses the cached id with CallVoidMethod, like EndJSON.
			JNIEnv.CallVoidMethod (Handle, id_startJSON);
		}

		static Delegate? cb_startObject;
#pragma warning disable 0169
		static Delegate GetStartObjectHandler ()
		{
			if (cb_startObject == null)
				cb_startObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_StartObject);
			return cb_startObject;
		}

		static bool n_StartObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandler __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StartObject ();
		}
#pragma warning restore 0169

		IntPtr id_startObject;
		public unsafe bool StartObject ()
		{
			if (id_startObject == IntPtr.Zero)
				id_startObject = JNIEnv.GetMethodID (class_ref, "startObject", "()Z");
			// The boolean answer from the Java handler passes straight back to the caller.
			return JNIEnv.CallBooleanMethod (Handle, id_startObject);
		}

		static Delegate? cb_startObjectEntry_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStartObjectEntry_Ljava_lang_String_Handler ()
		{
			if (cb_startObjectEntry_Ljava_lang_String_ == null)
				cb_startObjectEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_StartObjectEntry_Ljava_lang_String_);
			return cb_startObjectEntry_Ljava_lang_String_;
		}

		static bool n_StartObjectEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandler __this = global::Java.Lang.Object.GetObject<global::Org.Jose4j.Json.Internal.Json_simple.Parser.IContentHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The entry key arrives as a Java string borrowed from the caller and is copied into a
			// managed string before the handler sees it.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.StartObjectEntry (p0);
		}
#pragma warning restore 0169

		IntPtr id_startObjectEntry_Ljava_lang_String_;
		public unsafe bool StartObjectEntry (string? p0)
		{
			if (id_startObjectEntry_Ljava_lang_String_ == IntPtr.Zero)
				id_startObjectEntry_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startObjectEntry", "(Ljava/lang/String;)Z");
			// The key becomes a new local Java string, since a managed string has no JNI handle of
			// its own; it is freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallBooleanMethod (Handle, id_startObjectEntry_Ljava_lang_String_, __args);
			} finally {
				// Runs even if the Java call throws, so the key's local reference is always
				// released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
