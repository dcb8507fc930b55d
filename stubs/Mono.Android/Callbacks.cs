// Stand-in for the host build's Java callable wrappers: a C# object of the program's own that
// implements bound interfaces gets a java.lang.reflect.Proxy (android.runtime.ManagedPeer in
// stubs/java) whose calls come back through a native method to Call, which runs the connector
// named in the interface member's Register attribute.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Java.Interop;

namespace Android.Runtime {
	static unsafe class Callbacks {
		const string PeerClass = "android/runtime/ManagedPeer";
		static readonly ConcurrentDictionary<long, object> objects = new ConcurrentDictionary<long, object> ();
		static readonly ConcurrentDictionary<(Type, string), Delegate> handlers = new ConcurrentDictionary<(Type, string), Delegate> ();
		static long next;

		public static void Register ()
		{
			var name = Marshal.StringToCoTaskMemUTF8 ("call");
			var sig = Marshal.StringToCoTaskMemUTF8 ("(JLjava/lang/Object;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)Ljava/lang/Object;");
			var method = stackalloc IntPtr [3];
			method [0] = name;
			method [1] = sig;
			method [2] = (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) &Call;
			if (Jni.RegisterNatives (Jni.FindClassCached (PeerClass), (IntPtr) method, 1) != 0)
				throw new InvalidOperationException ("RegisterNatives failed for " + PeerClass);
		}

		// The Java object for a new managed object: none for a binding type (its constructor
		// makes the Java object), else a proxy for the bound interfaces that the type implements.
		public static IntPtr CreatePeer (object self)
		{
			var type = self.GetType ();
			if (type.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r && r.DoNotGenerateAcw)
				return IntPtr.Zero;
			var names = type.GetInterfaces ()
				.Select (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name)
				.Where (n => n != null && n.Contains ('/'))
				.Distinct ().ToArray ();
			long id = Interlocked.Increment (ref next);
			objects [id] = self;
			var cls = Jni.FindClassCached ("java/lang/Class");
			var arr = Jni.NewObjectArray (names.Length, cls);
			for (int i = 0; i < names.Length; i++)
				Jni.SetObjectArrayElement (arr, i, Jni.FindClassCached (names [i]));
			var peer = Jni.FindClassCached (PeerClass);
			var args = stackalloc JValue [2];
			args [0] = new JValue (id);
			args [1] = new JValue (arr);
			try {
				return Jni.CallStaticObject (peer, Jni.GetStaticMethodID (peer, "create", "(J[Ljava/lang/Class;)Ljava/lang/Object;"), args);
			} finally {
				Jni.DeleteLocalRef (arr);
			}
		}

		[UnmanagedCallersOnly]
		static IntPtr Call (IntPtr jnienv, IntPtr klass, long id, IntPtr self, IntPtr name, IntPtr sig, IntPtr args)
		{
			Jvm.Use (jnienv);
			try {
				var target = objects [id];
				var member = Jni.GetString (name) + "." + Jni.GetString (sig);
				var handler = handlers.GetOrAdd ((target.GetType (), member), k => FindHandler (k.Item1, member));
				var ps = handler.Method.GetParameters ();
				var values = new object [ps.Length];
				values [0] = jnienv;
				values [1] = self;
				for (int i = 2; i < ps.Length; i++) {
					var e = Jni.GetObjectArrayElement (args, i - 2);
					values [i] = ps [i].ParameterType == typeof (IntPtr) ? e : JavaConvert.FromJniHandle (e, JniHandleOwnership.TransferLocalRef, ps [i].ParameterType);
				}
				var r = handler.DynamicInvoke (values);
				return r is IntPtr h ? h : JavaConvert.ToLocalJniHandle (r);
			} catch (Exception e) {
				Raise (e is TargetInvocationException t && t.InnerException != null ? t.InnerException : e);
				return IntPtr.Zero;
			}
		}

		static Delegate FindHandler (Type type, string member)
		{
			foreach (var itf in type.GetInterfaces ())
				foreach (var m in itf.GetMethods ()) {
					var r = m.GetCustomAttribute<RegisterAttribute> (false);
					if (r == null || r.Name + "." + r.Signature != member || string.IsNullOrEmpty (r.Connector))
						continue;
					// "GetXHandler:Declaring.Type, Assembly"
					int c = r.Connector.IndexOf (':');
					var name = r.Connector.Substring (c + 1);
					var declaring = Type.GetType (name) ?? itf.Assembly.GetType (name, true);
					var get = declaring.GetMethod (r.Connector.Substring (0, c), BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
					return (Delegate) get.Invoke (null, null);
				}
			throw new MissingMethodException (type.FullName, member);
		}

		/// <summary>
		/// A managed exception that is not a bound Java throwable reaches Java here only as a plain
		/// java.lang.RuntimeException carrying its type name and message. Xamarin.Android instead
		/// wraps it in a JavaProxyThrowable that keeps the managed exception.
		/// </summary>
		static void Raise (Exception e)
		{
			if (e is Java.Lang.Throwable t && t.Handle != IntPtr.Zero)
				Jni.Throw (t.Handle);
			else
				Jni.ThrowNew (Jni.FindClassCached ("java/lang/RuntimeException"), e.GetType ().FullName + ": " + e.Message);
		}
	}
}
