/*
 * Exposes the string constants of the Java class org/jose4j/jwk/KeyOperations as static C#
 * properties. On every access, each getter reads the Java static field through _members and
 * converts it to a managed string, and nothing is cached on the C# side. Each setter creates a
 * Java string, stores it in the same static field and deletes its own local reference, so the
 * field alone keeps the value. The class can also be instantiated, which creates a Java object
 * with the no-argument constructor.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Jose4j.Jwk
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.jose4j.jwk']/class[@name='KeyOperations']"
    [global::Android.Runtime.Register ("org/jose4j/jwk/KeyOperations", DoNotGenerateAcw=true)]
    public class KeyOperations : global::Java.Lang.Object {

        [global::Android.Runtime.Register ("DECRYPT")]
        public static string Decrypt {
            get {
                // The lookup key has the form "FIELD.type signature", and a mismatch with the Java
                // field's name or type makes the lookup fail at run time.
                var __v = _members.StaticFields.GetObjectValue ("DECRYPT.Ljava/lang/String;");
                // TransferLocalRef converts the field value and releases its local reference.
                return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }

            set {
                // Writing changes the Java static field itself, so every later reader in the
                // process, on the Java or C# side, sees the new value.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    _members.StaticFields.SetValue ("DECRYPT.Ljava/lang/String;", new JniObjectReference (native_value));
                } finally {
                    // The local reference can be released after SetValue because the field now
                    // refers to the string itself.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("DERIVE_BITS")]
        public static string DeriveBits {
            get {
                // Reads DERIVE_BITS the same way Decrypt reads its field, with a fresh JNI read on
                // each access.
                var __v = _members.StaticFields.GetObjectValue ("DERIVE_BITS.Ljava/lang/String;");
                return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }

            set {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // Each setter targets its own field and uses the same create, store and delete
                    // order as Decrypt.
                    _members.StaticFields.SetValue ("DERIVE_BITS.Ljava/lang/String;", new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("DERIVE_KEY")]
        public static string DeriveKey {
            get {
                var __v = _members.StaticFields.GetObjectValue ("DERIVE_KEY.Ljava/lang/String;");
                return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }

            set {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    _members.StaticFields.SetValue ("DERIVE_KEY.Ljava/lang/String;", new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("ENCRYPT")]
        public static string Encrypt {
            get {
                // The getter and setter here follow the Decrypt pattern, against ENCRYPT.
                var __v = _members.StaticFields.GetObjectValue ("ENCRYPT.Ljava/lang/String;");
                return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }

            set {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    _members.StaticFields.SetValue ("ENCRYPT.Ljava/lang/String;", new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("SIGN")]
        public static string Sign {
            get {
                var __v = _members.StaticFields.GetObjectValue ("SIGN.Ljava/lang/String;");
                return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }

            set {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    _members.StaticFields.SetValue ("SIGN.Ljava/lang/String;", new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("UNWRAP_KEY")]
        public static string UnwrapKey {
            get {
                // The getter and setter here follow the Decrypt pattern, against UNWRAP_KEY.
                var __v = _members.StaticFields.GetObjectValue ("UNWRAP_KEY.Ljava/lang/String;");
                return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }

            set {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    _members.StaticFields.SetValue ("UNWRAP_KEY.Ljava/lang/String;", new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("VERIFY")]
        public static string Verify {
            get {
                var __v = _members.StaticFields.GetObjectValue ("VERIFY.Ljava/lang/String;");
                return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }

            set {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    _members.StaticFields.SetValue ("VERIFY.Ljava/lang/String;", new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register ("WRAP_KEY")]
        public static string WrapKey {
            get {
                // The getter and setter here follow the Decrypt pattern, against WRAP_KEY.
                var __v = _members.StaticFields.GetObjectValue ("WRAP_KEY.Ljava/lang/String;");
                return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }

            set {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    _members.StaticFields.SetValue ("WRAP_KEY.Ljava/lang/String;", new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The JNI handle of the Java class object, resolved through _members and used as the
        /// threshold class.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Shared by the static field accessors and the constructor, and bound to the Java class
        /// name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/jose4j/jwk/KeyOperations", typeof (KeyOperations));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Lets the runtime tell an instance of exactly this type from a managed subclass.
            get { return _members.ManagedPeerType; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Adopts a Java reference that already exists, without creating a new Java object.
        /// </summary>
        protected KeyOperations (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe KeyOperations () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java instance is already bound to this object, no second one is created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // The constructor takes no arguments, so no argument buffer is passed. Start,
            // SetHandle and Finish run in that order, so the handle is bound before the Java
            // constructor runs.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }
    }
}
