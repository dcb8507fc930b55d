// Stand-in for Java.Lang.Object and Java.Lang.Throwable of Mono.Android.dll: managed peers that
// own a global reference to their Java object, the table of live peers, and GetObject, which
// finds or makes the peer of the most derived registered type for a Java object.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Android.Runtime {
	// Live peers by the Java object's identity hash; a peer is found again with IsSameObject.
	static unsafe class Peers {
		static readonly Dictionary<int, List<WeakReference<IJavaPeerable>>> live = new Dictionary<int, List<WeakReference<IJavaPeerable>>> ();
		static readonly ConcurrentDictionary<(string, Type), Type> chosen = new ConcurrentDictionary<(string, Type), Type> ();
		static JniPeerMembers system = new JniPeerMembers ("java/lang/System", typeof (object), false);
		static JniPeerMembers klass = new JniPeerMembers ("java/lang/Class", typeof (object), false);

		static int IdentityHash (IntPtr handle)
		{
			var a = new JniArgumentValue (handle);
			return system.StaticMethods.InvokeInt32Method ("identityHashCode.(Ljava/lang/Object;)I", &a);
		}

		public static void Add (IJavaPeerable peer, IntPtr handle)
		{
			int h = IdentityHash (handle);
			lock (live) {
				if (!live.TryGetValue (h, out var list))
					live [h] = list = new List<WeakReference<IJavaPeerable>> ();
				list.RemoveAll (w => !w.TryGetTarget (out _));
				list.Add (new WeakReference<IJavaPeerable> (peer));
			}
		}

		public static void Remove (IJavaPeerable peer, IntPtr handle)
		{
			int h = IdentityHash (handle);
			lock (live) {
				if (live.TryGetValue (h, out var list)) {
					list.RemoveAll (w => !w.TryGetTarget (out var p) || ReferenceEquals (p, peer));
					if (list.Count == 0)
						live.Remove (h);
				}
			}
		}

		public static IJavaPeerable Find (IntPtr handle)
		{
			int h = IdentityHash (handle);
			lock (live) {
				if (!live.TryGetValue (h, out var list))
					return null;
				foreach (var w in list)
					if (w.TryGetTarget (out var p) && p.PeerReference.Handle != IntPtr.Zero && Jni.IsSameObject (p.PeerReference.Handle, handle))
						return p;
			}
			return null;
		}

		static string ClassName (IntPtr cls)
		{
			var r = klass.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", new ClassRef (cls), null);
			try {
				return Jni.GetString (r.Handle).Replace ('.', '/');
			} finally {
				Jni.DeleteLocalRef (r.Handle);
			}
		}

		static Type Registered (string javaName, Type target)
		{
			foreach (var t in TypeManager.GetTypes (javaName)) {
				if (t.IsInterface || t.IsGenericTypeDefinition)
					continue;
				var c = t.IsAbstract ? TypeManager.GetInvokerType (t) : t;
				if (c != null && target.IsAssignableFrom (c))
					return c;
			}
			return null;
		}

		// Walks the superclasses, then the interfaces of the object's class, for the first Java
		// class with a registered managed type assignable to the target.
		public static Type Choose (IntPtr handle, Type target)
		{
			var cls = Jni.GetObjectClass (handle);
			try {
				var name = ClassName (cls);
				return chosen.GetOrAdd ((name, target), _ => Walk (cls, target));
			} finally {
				Jni.DeleteLocalRef (cls);
			}
		}

		static Type Walk (IntPtr cls, Type target)
		{
			var classes = new List<IntPtr> ();
			for (var c = Jni.NewLocalRef (cls); c != IntPtr.Zero; c = Jni.GetSuperclass (c))
				classes.Add (c);
			try {
				foreach (var c in classes)
					if (Registered (ClassName (c), target) is Type t)
						return t;
				var seen = new HashSet<string> ();
				var queue = new Queue<IntPtr> (classes.Select (Jni.NewLocalRef));
				while (queue.Count > 0) {
					var c = queue.Dequeue ();
					var arr = klass.InstanceMethods.InvokeVirtualObjectMethod ("getInterfaces.()[Ljava/lang/Class;", new ClassRef (c), null).Handle;
					Jni.DeleteLocalRef (c);
					int n = Jni.GetArrayLength (arr);
					for (int i = 0; i < n; i++) {
						var itf = Jni.GetObjectArrayElement (arr, i);
						var name = ClassName (itf);
						if (seen.Add (name) && Registered (name, target) is Type t) {
							Jni.DeleteLocalRef (itf);
							Jni.DeleteLocalRef (arr);
							foreach (var q in queue)
								Jni.DeleteLocalRef (q);
							return t;
						}
						queue.Enqueue (itf);
					}
					Jni.DeleteLocalRef (arr);
				}
			} finally {
				foreach (var c in classes)
					Jni.DeleteLocalRef (c);
			}
			if (target.IsInterface || target.IsAbstract)
				return TypeManager.GetInvokerType (target) ?? throw new InvalidCastException ("No invoker for " + target);
			return target;
		}

		// A borrowed class reference, so that java.lang.Class methods can be called on it.
		sealed class ClassRef : IJavaPeerable {
			public ClassRef (IntPtr h) { PeerReference = new JniObjectReference (h); }
			public JniObjectReference PeerReference { get; }
			public JniPeerMembers JniPeerMembers => klass;
			public void Dispose () {}
		}
	}
}

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		// A managed class of the program's own (not a binding) gets a Java object made for it:
		// a proxy for the bound interfaces that it implements (see Callbacks).
		public Object ()
		{
			SetHandle (Callbacks.CreatePeer (this), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		~Object ()
		{
			Dispose (false);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = Peer.Take (this, handle, value, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			handle = Peer.Release (this, handle);
		}

		public override string ToString () => handle == IntPtr.Zero ? base.ToString () : Peer.ToString (handle);
		public override bool Equals (object obj) => obj is IJavaObject o && handle != IntPtr.Zero ? Peer.Equals (handle, o.Handle) : ReferenceEquals (this, obj);
		public override int GetHashCode () => handle == IntPtr.Zero ? base.GetHashCode () : Peer.HashCode (handle);

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type = null)
		{
			if (handle == IntPtr.Zero)
				return null;
			type ??= typeof (Object);
			try {
				if (Peers.Find (handle) is IJavaObject live && type.IsInstanceOfType (live))
					return live;
				var t = Peers.Choose (handle, type);
				var ctor = t.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null)
					?? throw new MissingMethodException (t.FullName, ".ctor(IntPtr, JniHandleOwnership)");
				return (IJavaObject) ctor.Invoke (new object [] { handle, transfer == JniHandleOwnership.TransferGlobalRef ? transfer : JniHandleOwnership.DoNotTransfer });
			} finally {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					Jni.DeleteLocalRef (handle);
			}
		}
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
		IntPtr handle;

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		~Throwable ()
		{
			Dispose (false);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => typeof (Throwable);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = Peer.Take (this, handle, value, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			handle = Peer.Release (this, handle);
		}

		// Java's getMessage().
		public override unsafe string Message {
			get {
				if (handle == IntPtr.Zero)
					return base.Message;
				var r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMessage.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (r.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe Throwable Cause {
			get {
				var r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCause.()Ljava/lang/Throwable;", this, null);
				return Object.GetObject<Throwable> (r.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override string ToString () => handle == IntPtr.Zero ? base.ToString () : Peer.ToString (handle);
	}

	// What Object and Throwable share: taking and releasing the global reference, and the Java
	// toString, equals and hashCode.
	static unsafe class Peer {
		static readonly JniPeerMembers obj = new JniPeerMembers ("java/lang/Object", typeof (Object), false);

		public static IntPtr Take (IJavaPeerable peer, IntPtr old, IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero || value == old)
				return old;
			var global = transfer == JniHandleOwnership.TransferGlobalRef ? value : Jni.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				Jni.DeleteLocalRef (value);
			if (old != IntPtr.Zero)
				Release (peer, old);
			Peers.Add (peer, global);
			return global;
		}

		public static IntPtr Release (IJavaPeerable peer, IntPtr handle)
		{
			if (handle != IntPtr.Zero) {
				Peers.Remove (peer, handle);
				Jni.DeleteGlobalRef (handle);
			}
			return IntPtr.Zero;
		}

		public static string ToString (IntPtr handle)
		{
			var r = Jni.CallObject (handle, obj.Id ('m', "toString.()Ljava/lang/String;"), null);
			return JNIEnv.GetString (r, JniHandleOwnership.TransferLocalRef);
		}

		public static bool Equals (IntPtr a, IntPtr b)
		{
			var v = new JValue (b);
			return Jni.CallBoolean (a, obj.Id ('m', "equals.(Ljava/lang/Object;)Z"), &v);
		}

		public static int HashCode (IntPtr handle) => Jni.CallInt (handle, obj.Id ('m', "hashCode.()I"), null);
	}
}
