// Stand-in for Android.Runtime.JNIEnv of Mono.Android.dll: references, strings, arrays, method
// calls by id and conversions of .NET values to Java ones, over the in-process JVM of Jvm.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime {
	public static unsafe class JNIEnv {

		public static IntPtr NewGlobalRef (IntPtr jobject) => Jni.NewGlobalRef (jobject);
		public static void DeleteGlobalRef (IntPtr jobject) => Jni.DeleteGlobalRef (jobject);
		public static void DeleteLocalRef (IntPtr jobject) => Jni.DeleteLocalRef (jobject);
		public static IntPtr GetObjectClass (IntPtr jobject) => Jni.GetObjectClass (jobject);
		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass) => Jni.IsInstanceOf (jobject, jclass);
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Jni.GetMethodID (kls, name, signature);

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Jni.CallObject (jobject, jmethod, parms);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => Jni.CallObject (jobject, jmethod, null);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Jni.CallBoolean (jobject, jmethod, parms);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => Jni.CallBoolean (jobject, jmethod, null);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Jni.CallInt (jobject, jmethod, parms);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => Jni.CallInt (jobject, jmethod, null);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Jni.CallLong (jobject, jmethod, parms);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => Jni.CallLong (jobject, jmethod, null);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Jni.CallVoid (jobject, jmethod, parms);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Jni.CallVoid (jobject, jmethod, null);

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			var cls = Jni.GetObjectClass (jobject);
			try {
				var m = Jni.GetMethodID (Jni.FindClassCached ("java/lang/Class"), "getName", "()Ljava/lang/String;");
				// The name comes back as Class.getName gives it, with dots, such as
				// java.lang.String; Mono.Android's version gives it with slashes instead, such as
				// java/lang/String.
				return GetString (Jni.CallObject (cls, m, null), JniHandleOwnership.TransferLocalRef);
			} finally {
				Jni.DeleteLocalRef (cls);
			}
		}

		public static string GetJniName (Type type) => TypeManager.GetJniName (type);

		public static IntPtr NewString (string text) => Jni.NewString (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			try {
				return Jni.GetString (value);
			} finally {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					Jni.DeleteLocalRef (value);
				else if (transfer == JniHandleOwnership.TransferGlobalRef)
					Jni.DeleteGlobalRef (value);
			}
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : Jni.NewLocalRef (value.Handle);

		// Arrays. Primitive kinds index the JNI table: boolean, byte, char, short, int, long,
		// float, double.
		static int Kind (Type t) => Array.IndexOf (new [] { typeof (bool), typeof (byte), typeof (char), typeof (short), typeof (int), typeof (long), typeof (float), typeof (double) }, t == typeof (sbyte) ? typeof (byte) : t);

		public static IntPtr NewArray (byte [] array) => NewArray ((Array) array, typeof (byte));
		public static IntPtr NewArray (string [] array) => NewArray ((Array) array, typeof (string));
		public static IntPtr NewArray (int [] array) => NewArray ((Array) array, typeof (int));
		public static IntPtr NewArray<T> (T [] array) => NewArray ((Array) array, typeof (T));

		static IntPtr NewArray (Array array, Type element)
		{
			if (array == null)
				return IntPtr.Zero;
			int k = Kind (element);
			if (k >= 0) {
				var a = Jni.NewPrimitiveArray (k, array.Length);
				var h = System.Runtime.InteropServices.GCHandle.Alloc (array, System.Runtime.InteropServices.GCHandleType.Pinned);
				try {
					Jni.SetRegion (k, a, array.Length, (void*) h.AddrOfPinnedObject ());
				} finally {
					h.Free ();
				}
				return a;
			}
			var cls = Jni.FindClassCached (ElementClass (element));
			var r = Jni.NewObjectArray (array.Length, cls);
			CopyElements (array, r);
			return r;
		}

		static string ElementClass (Type element)
		{
			if (element == typeof (string))
				return "java/lang/String";
			if (element.IsArray)
				return "[" + Descriptor (element.GetElementType ());
			return TypeManager.GetJniName (element);
		}

		static string Descriptor (Type t)
		{
			int k = Kind (t);
			if (k >= 0)
				return "ZBCSIJFD" [k].ToString ();
			return t.IsArray ? "[" + Descriptor (t.GetElementType ()) : "L" + ElementClass (t) + ";";
		}

		static void CopyElements (Array src, IntPtr dest)
		{
			for (int i = 0; i < src.Length; i++) {
				var e = JavaConvert.ToLocalJniHandle (src.GetValue (i));
				Jni.SetObjectArrayElement (dest, i, e);
				Jni.DeleteLocalRef (e);
			}
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			try {
				var r = Array.CreateInstance (element_type, Jni.GetArrayLength (array_ptr));
				CopyArray (array_ptr, r, element_type);
				return r;
			} finally {
				// Only a local reference is deleted here, so with TransferGlobalRef the global
				// reference stays alive; Mono.Android deletes a transferred global reference as
				// well.
				if (transfer == JniHandleOwnership.TransferLocalRef)
					Jni.DeleteLocalRef (array_ptr);
			}
		}


		// Java array -> managed array.
		public static void CopyArray (IntPtr src, byte [] dest) => CopyArray (src, dest, typeof (byte));
		public static void CopyArray (IntPtr src, string [] dest) => CopyArray (src, dest, typeof (string));
		public static void CopyArray<T> (IntPtr src, T [] dest) => CopyArray (src, dest, typeof (T));

		static void CopyArray (IntPtr src, Array dest, Type element)
		{
			if (src == IntPtr.Zero || dest == null)
				return;
			int len = Math.Min (dest.Length, Jni.GetArrayLength (src));
			int k = Kind (element);
			if (k >= 0) {
				var h = System.Runtime.InteropServices.GCHandle.Alloc (dest, System.Runtime.InteropServices.GCHandleType.Pinned);
				try {
					Jni.GetRegion (k, src, len, (void*) h.AddrOfPinnedObject ());
				} finally {
					h.Free ();
				}
				return;
			}
			for (int i = 0; i < len; i++)
				dest.SetValue (JavaConvert.FromJniHandle (Jni.GetObjectArrayElement (src, i), JniHandleOwnership.TransferLocalRef, element), i);
		}

		// Managed array -> Java array.
		public static void CopyArray (byte [] src, IntPtr dest) => CopyArray (src, dest, typeof (byte));
		public static void CopyArray (string [] src, IntPtr dest) => CopyArray (src, dest, typeof (string));
		public static void CopyArray<T> (T [] src, IntPtr dest) => CopyArray (src, dest, typeof (T));

		static void CopyArray (Array src, IntPtr dest, Type element)
		{
			if (src == null || dest == IntPtr.Zero)
				return;
			int k = Kind (element);
			if (k < 0) {
				CopyElements (src, dest);
				return;
			}
			var h = System.Runtime.InteropServices.GCHandle.Alloc (src, System.Runtime.InteropServices.GCHandleType.Pinned);
			try {
				Jni.SetRegion (k, dest, Math.Min (src.Length, Jni.GetArrayLength (dest)), (void*) h.AddrOfPinnedObject ());
			} finally {
				h.Free ();
			}
		}
	}
}
