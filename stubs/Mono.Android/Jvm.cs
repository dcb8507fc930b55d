// Stand-in for the part of the .NET for Android runtime that owns the VM: here a real JVM
// (Debian's OpenJDK, libjvm.so) created in this process on first use, with stubs.jar and
// slf4j-api.jar on its class path. Every thread attaches on first use; the JNIEnv function
// table is called through unmanaged function pointers at the indices of jni.h.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Android.Runtime {
	static unsafe class Jvm {
		static readonly object init_lock = new object ();
		static IntPtr vm;
		[ThreadStatic] static IntPtr env;

		public static IntPtr Env {
			get {
				if (env != IntPtr.Zero)
					return env;
				if (vm == IntPtr.Zero)
					Create ();
				if (env == IntPtr.Zero) {
					IntPtr e;
					var attach = (delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) Invoke (7);
					if (attach (vm, &e, IntPtr.Zero) != 0)
						throw new InvalidOperationException ("AttachCurrentThreadAsDaemon failed");
					env = e;
				}
				return env;
			}
		}

		// A native method called from Java gets the calling thread's JNIEnv.
		public static void Use (IntPtr jnienv) => env = jnienv;

		static IntPtr Invoke (int index) => (*(IntPtr**) vm) [index];

		public static IntPtr Fn (int index) => (*(IntPtr**) Env) [index];

		static string FindLibJvm ()
		{
			var home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (!string.IsNullOrEmpty (home)) {
				var p = Path.Combine (home, "lib", "server", "libjvm.so");
				if (File.Exists (p))
					return p;
			}
			foreach (var dir in (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')) {
				var java = Path.Combine (dir, "java");
				if (!File.Exists (java))
					continue;
				var real = new FileInfo (java).ResolveLinkTarget (true)?.FullName ?? java;
				var p = Path.Combine (Path.GetDirectoryName (Path.GetDirectoryName (real))!, "lib", "server", "libjvm.so");
				if (File.Exists (p))
					return p;
			}
			throw new DllNotFoundException ("libjvm.so not found: set JAVA_HOME or put java on PATH");
		}

		static void Create ()
		{
			lock (init_lock) {
				if (vm != IntPtr.Zero)
					return;
				var lib = NativeLibrary.Load (FindLibJvm ());
				var create = (delegate* unmanaged<IntPtr*, IntPtr*, InitArgs*, int>) NativeLibrary.GetExport (lib, "JNI_CreateJavaVM");
				var here = Path.GetDirectoryName (typeof (Jvm).Assembly.Location)!;
				var cp = Path.Combine (here, "stubs.jar") + ":/usr/share/java/slf4j-api.jar";
				// -Xrs stops HotSpot from installing its own handlers for process signals such as
				// SIGINT and SIGTERM, which leaves them to the .NET host. On Android the system
				// starts the VM, so no such options pass through the .NET for Android runtime.
				string [] opts = { "-Djava.class.path=" + cp, "-Xrs" };
				var options = stackalloc Option [opts.Length];
				var strings = new IntPtr [opts.Length];
				for (int i = 0; i < opts.Length; i++) {
					strings [i] = Marshal.StringToCoTaskMemUTF8 (opts [i]);
					options [i] = new Option { optionString = strings [i] };
				}
				var args = new InitArgs { version = 0x00010008, nOptions = opts.Length, options = options, ignoreUnrecognized = 0 };
				IntPtr v, e;
				int rc = create (&v, &e, &args);
				foreach (var s in strings)
					Marshal.FreeCoTaskMem (s);
				if (rc != 0)
					throw new InvalidOperationException ("JNI_CreateJavaVM failed: " + rc);
				env = e;
				vm = v;
				Callbacks.Register ();
				TypeManager.Init ();
			}
		}

		[StructLayout (LayoutKind.Sequential)]
		struct Option { public IntPtr optionString; public IntPtr extraInfo; }

		[StructLayout (LayoutKind.Sequential)]
		struct InitArgs { public int version; public int nOptions; public Option* options; public byte ignoreUnrecognized; }
	}

	// Thin typed wrappers over the JNIEnv function table; each checks for a pending Java
	// exception where JNI may raise one and throws its managed peer.
	static unsafe class Jni {
		static IntPtr E => Jvm.Env;

		public static void Check ()
		{
			var e = E;
			var ex = ((delegate* unmanaged<IntPtr, IntPtr>) Jvm.Fn (15)) (e);
			if (ex == IntPtr.Zero)
				return;
			((delegate* unmanaged<IntPtr, void>) Jvm.Fn (17)) (e);
			var peer = Java.Lang.Object.GetObject<Java.Lang.Throwable> (ex, JniHandleOwnership.TransferLocalRef);
			throw peer!;
		}

		public static IntPtr FindClass (string name)
		{
			var b = Utf8 (name);
			IntPtr r;
			fixed (byte* p = b)
				r = ((delegate* unmanaged<IntPtr, byte*, IntPtr>) Jvm.Fn (6)) (E, p);
			Check ();
			return r;
		}

		static readonly System.Collections.Concurrent.ConcurrentDictionary<string, IntPtr> classes = new System.Collections.Concurrent.ConcurrentDictionary<string, IntPtr> ();

		// A global reference to the class, kept for the life of the process.
		public static IntPtr FindClassCached (string name)
		{
			return classes.GetOrAdd (name, n => {
				var local = FindClass (n);
				var g = NewGlobalRef (local);
				DeleteLocalRef (local);
				return g;
			});
		}

		public static IntPtr GetSuperclass (IntPtr c) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Jvm.Fn (10)) (E, c);
		public static int Throw (IntPtr t) => ((delegate* unmanaged<IntPtr, IntPtr, int>) Jvm.Fn (13)) (E, t);
		public static int ThrowNew (IntPtr c, string msg)
		{
			fixed (byte* p = Utf8 (msg))
				return ((delegate* unmanaged<IntPtr, IntPtr, byte*, int>) Jvm.Fn (14)) (E, c, p);
		}
		public static IntPtr NewGlobalRef (IntPtr o) => o == IntPtr.Zero ? IntPtr.Zero : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Jvm.Fn (21)) (E, o);
		public static void DeleteGlobalRef (IntPtr o) { if (o != IntPtr.Zero) ((delegate* unmanaged<IntPtr, IntPtr, void>) Jvm.Fn (22)) (E, o); }
		public static void DeleteLocalRef (IntPtr o) { if (o != IntPtr.Zero) ((delegate* unmanaged<IntPtr, IntPtr, void>) Jvm.Fn (23)) (E, o); }
		public static bool IsSameObject (IntPtr a, IntPtr b) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Jvm.Fn (24)) (E, a, b) != 0;
		public static IntPtr NewLocalRef (IntPtr o) => o == IntPtr.Zero ? IntPtr.Zero : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Jvm.Fn (25)) (E, o);
		public static IntPtr GetObjectClass (IntPtr o) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Jvm.Fn (31)) (E, o);
		public static bool IsInstanceOf (IntPtr o, IntPtr c) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Jvm.Fn (32)) (E, o, c) != 0;

		public static IntPtr NewObject (IntPtr c, IntPtr m, JValue* a)
		{
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Jvm.Fn (30)) (E, c, m, a);
			Check ();
			return r;
		}

		public static IntPtr MemberId (IntPtr c, string name, string sig, int fn)
		{
			IntPtr r;
			fixed (byte* n = Utf8 (name))
			fixed (byte* s = Utf8 (sig))
				r = ((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) Jvm.Fn (fn)) (E, c, n, s);
			Check ();
			return r;
		}
		public static IntPtr GetMethodID (IntPtr c, string name, string sig) => MemberId (c, name, sig, 33);
		public static IntPtr GetStaticMethodID (IntPtr c, string name, string sig) => MemberId (c, name, sig, 113);
		public static IntPtr GetFieldID (IntPtr c, string name, string sig) => MemberId (c, name, sig, 94);
		public static IntPtr GetStaticFieldID (IntPtr c, string name, string sig) => MemberId (c, name, sig, 144);

		// Calls through the "...MethodA" entries: virtual at 36 + 3k, non-virtual at 66 + 3k,
		// static at 116 + 3k, k in the order Object, boolean, byte, char, short, int, long,
		// float, double, void.
		public static IntPtr CallObject (IntPtr o, IntPtr m, JValue* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Jvm.Fn (36)) (E, o, m, a); Check (); return r; }
		public static bool CallBoolean (IntPtr o, IntPtr m, JValue* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) Jvm.Fn (39)) (E, o, m, a); Check (); return r != 0; }
		public static int CallInt (IntPtr o, IntPtr m, JValue* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Jvm.Fn (51)) (E, o, m, a); Check (); return r; }
		public static long CallLong (IntPtr o, IntPtr m, JValue* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, long>) Jvm.Fn (54)) (E, o, m, a); Check (); return r; }
		public static double CallDouble (IntPtr o, IntPtr m, JValue* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, double>) Jvm.Fn (60)) (E, o, m, a); Check (); return r; }
		public static void CallVoid (IntPtr o, IntPtr m, JValue* a) { ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) Jvm.Fn (63)) (E, o, m, a); Check (); }

		public static void CallNonvirtualVoid (IntPtr o, IntPtr c, IntPtr m, JValue* a) { ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) Jvm.Fn (93)) (E, o, c, m, a); Check (); }

		public static IntPtr CallStaticObject (IntPtr c, IntPtr m, JValue* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Jvm.Fn (116)) (E, c, m, a); Check (); return r; }
		public static bool CallStaticBoolean (IntPtr c, IntPtr m, JValue* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) Jvm.Fn (119)) (E, c, m, a); Check (); return r != 0; }
		public static sbyte CallStaticByte (IntPtr c, IntPtr m, JValue* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, sbyte>) Jvm.Fn (122)) (E, c, m, a); Check (); return r; }
		public static int CallStaticInt (IntPtr c, IntPtr m, JValue* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Jvm.Fn (131)) (E, c, m, a); Check (); return r; }
		public static void CallStaticVoid (IntPtr c, IntPtr m, JValue* a) { ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) Jvm.Fn (143)) (E, c, m, a); Check (); }

		// Fields: instance getters start at 95 (Object) and setters at 104; statics at 145 / 154.
		public static T GetField<T> (IntPtr o, IntPtr f, int index) where T : unmanaged
		{
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, T>) Jvm.Fn (index)) (E, o, f);
			Check ();
			return r;
		}
		public static void SetField<T> (IntPtr o, IntPtr f, int index, T value) where T : unmanaged
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, T, void>) Jvm.Fn (index)) (E, o, f, value);
			Check ();
		}

		public static IntPtr NewString (string s)
		{
			if (s == null)
				return IntPtr.Zero;
			IntPtr r;
			fixed (char* p = s)
				r = ((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Jvm.Fn (163)) (E, p, s.Length);
			Check ();
			return r;
		}

		public static string GetString (IntPtr s)
		{
			if (s == IntPtr.Zero)
				return null;
			int len = ((delegate* unmanaged<IntPtr, IntPtr, int>) Jvm.Fn (164)) (E, s);
			var buf = new char [len];
			fixed (char* p = buf)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) Jvm.Fn (220)) (E, s, 0, len, p);
			return new string (buf);
		}

		public static int GetArrayLength (IntPtr a) => ((delegate* unmanaged<IntPtr, IntPtr, int>) Jvm.Fn (171)) (E, a);
		public static IntPtr NewObjectArray (int len, IntPtr c) { var r = ((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) Jvm.Fn (172)) (E, len, c, IntPtr.Zero); Check (); return r; }
		public static IntPtr GetObjectArrayElement (IntPtr a, int i) { var r = ((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Jvm.Fn (173)) (E, a, i); Check (); return r; }
		public static void SetObjectArrayElement (IntPtr a, int i, IntPtr v) { ((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) Jvm.Fn (174)) (E, a, i, v); Check (); }

		// Primitive arrays: New<T>Array at 175 + k, Get<T>ArrayRegion at 199 + k, Set at 207 + k,
		// k in the order boolean, byte, char, short, int, long, float, double.
		public static IntPtr NewPrimitiveArray (int k, int len) { var r = ((delegate* unmanaged<IntPtr, int, IntPtr>) Jvm.Fn (175 + k)) (E, len); Check (); return r; }
		public static void GetRegion (int k, IntPtr a, int len, void* dest) => ((delegate* unmanaged<IntPtr, IntPtr, int, int, void*, void>) Jvm.Fn (199 + k)) (E, a, 0, len, dest);
		public static void SetRegion (int k, IntPtr a, int len, void* src) { ((delegate* unmanaged<IntPtr, IntPtr, int, int, void*, void>) Jvm.Fn (207 + k)) (E, a, 0, len, src); Check (); }

		public static int RegisterNatives (IntPtr c, IntPtr methods, int count) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int, int>) Jvm.Fn (215)) (E, c, methods, count);

		public static byte [] Utf8 (string s)
		{
			var b = new byte [Encoding.UTF8.GetByteCount (s) + 1];
			Encoding.UTF8.GetBytes (s, 0, s.Length, b, 0);
			return b;
		}
	}
}
