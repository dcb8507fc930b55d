// Stand-in for the Android.Runtime types of Mono.Android.dll that the JOSE4j bindings use:
// Register attributes, handle ownership, JValue, the delegate wrapper, the type map and the
// resource id hook. They work over the in-process JVM of Jvm.cs.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Android.Runtime {
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Enum | AttributeTargets.Struct, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] sbyte b;
		[FieldOffset (0)] char c;
		[FieldOffset (0)] short s;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public static readonly JValue Zero = new JValue (IntPtr.Zero);
		public JValue (bool value) { this = default; z = value; }
		public JValue (sbyte value) { this = default; b = value; }
		public JValue (char value) { this = default; c = value; }
		public JValue (short value) { this = default; s = value; }
		public JValue (int value) { this = default; i = value; }
		public JValue (long value) { this = default; j = value; }
		public JValue (float value) { this = default; f = value; }
		public JValue (double value) { this = default; d = value; }
		public JValue (IntPtr value) { this = default; l = value; }
		public JValue (IJavaObject value) { this = default; l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper {
		// The connectors' delegates are called by Callbacks, which catches what they throw and
		// raises it in Java, so the delegate needs no wrapper of its own.
		public static Delegate CreateDelegate (Delegate dlg) => dlg ?? throw new ArgumentNullException (nameof (dlg));
	}

	public static class ResourceIdManager {
		// The library has no Android resources, so there are no ids to rewrite.
		public static void UpdateIdValues () {}
	}

	public class XAPeerMembers : Java.Interop.JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface) : base (jniPeerTypeName, managedPeerType, isInterface) {}
	}

	// Java class name -> managed types, from the Register attributes of the loaded assemblies
	// and from the package lookups that a binding's __TypeRegistrations hands in.
	public static class TypeManager {
		static readonly object sync = new object ();
		static readonly Dictionary<string, List<Type>> by_java = new Dictionary<string, List<Type>> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static readonly List<(string prefix, Converter<string, Type> lookup)> packages = new List<(string, Converter<string, Type>)> ();

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			lock (sync)
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages.Add ((packages [i], lookups [i]));
		}

		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			// Each entry is "java/Name:Managed.Name", nesting in the managed name written with
			// '/'; the CLR form of a nested name uses '+'.
			foreach (var m in mappings) {
				int c = m.IndexOf (':');
				if (c == javaType.Length && string.CompareOrdinal (m, 0, javaType, 0, c) == 0)
					return m.Substring (c + 1).Replace ('/', '+');
			}
			return null;
		}

		internal static void Init ()
		{
			AppDomain.CurrentDomain.AssemblyLoad += (s, e) => Scan (e.LoadedAssembly);
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
				Scan (a);
		}

		static void Scan (Assembly a)
		{
			if (a.IsDynamic)
				return;
			Type [] types;
			lock (sync) {
				if (!scanned.Add (a))
					return;
				try { types = a.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
				foreach (var t in types) {
					var r = t.GetCustomAttribute<RegisterAttribute> (false);
					if (r == null || !r.Name.Contains ('/'))
						continue;
					if (!by_java.TryGetValue (r.Name, out var list))
						by_java [r.Name] = list = new List<Type> ();
					list.Add (t);
				}
			}
			// The host calls each binding's registrations once at start.
			a.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (null, null);
		}

		internal static IEnumerable<Type> GetTypes (string javaName)
		{
			lock (sync) {
				if (by_java.TryGetValue (javaName, out var list))
					return list.ToArray ();
				foreach (var (prefix, lookup) in packages) {
					if (javaName.StartsWith (prefix + "/") && lookup (javaName) is Type t)
						return new [] { t };
				}
			}
			return Array.Empty<Type> ();
		}

		internal static string GetJniName (Type t)
		{
			for (; t != null; t = t.BaseType) {
				var r = t.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null && r.Name.Contains ('/'))
					return r.Name;
			}
			return "java/lang/Object";
		}

		// The invoker that wraps a Java object as an interface or abstract class T.
		internal static Type GetInvokerType (Type t)
		{
			var r = t.GetCustomAttribute<RegisterAttribute> (false);
			if (r != null && !string.IsNullOrEmpty (r.Connector)) {
				var inv = t.Assembly.GetType (r.Connector) ?? Type.GetType (r.Connector);
				if (inv != null)
					return inv;
			}
			var name = t.FullName + "Invoker";
			return t.Assembly.GetType (name);
		}
	}
}
