/*
 * Exposes a Java lexer token to .NET, made of an int kind code and an arbitrary Java object
 * payload. Type and Value read and write the Java fields directly through JNI field access, not
 * through getter calls, so no handler delegates or callbacks are needed. The constructor creates
 * the Java object and binds its handle in the same allocate, adopt, then construct order used by
 * ParseException.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.ComponentModel;
using System.Diagnostics;

#pragma warning disable CS0168

namespace Org.Jose4j.Json.Internal.Json_simple.Parser
{
    [Register("org/jose4j/json/internal/json_simple/parser/Yytoken", DoNotGenerateAcw = true)]
    public class Yytoken : global::Java.Lang.Object
    {
        /// <summary>
        /// Token kind codes copied from the Java class. TypeEof is -1, which keeps it apart from
        /// the other codes, 0 through 6.
        /// </summary>
        [Register("TYPE_COLON")]
        public const int TypeColon = 6;

        [Register("TYPE_COMMA")]
        public const int TypeComma = 5;

        [Register("TYPE_EOF")]
        public const int TypeEof = -1;

        [Register("TYPE_LEFT_BRACE")]
        public const int TypeLeftBrace = 1;

        [Register("TYPE_LEFT_SQUARE")]
        public const int TypeLeftSquare = 3;

        [Register("TYPE_RIGHT_BRACE")]
        public const int TypeRightBrace = 2;

        [Register("TYPE_RIGHT_SQUARE")]
        public const int TypeRightSquare = 4;

        [Register("TYPE_VALUE")]
        public const int TypeValue = 0;

        /// <summary>
        /// Field access is keyed by name and JNI type ("type.I" is the int field named type), so
        /// the string must match the Java field's declared type.
        /// </summary>
        [Register("type")]
        public int Type
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("type.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("type.I", this, value);
            }
        }

        [Register("value")]
        public global::Java.Lang.Object Value
        {
            get
            {
                // Each read wraps a fresh local reference that the wrapper adopts. A null field
                // yields null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(_members.InstanceFields.GetObjectValue("value.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The setter makes its own local reference and deletes it in finally, so the
                // reference is released even when SetValue throws.
                IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("value.Ljava/lang/Object;", this, new JniObjectReference(local_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_value);
                }
            }
        }

        /// <summary>
        /// Raw JNI class handle, hiding the base class member of the same name.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Shared lookup table for every field access and the constructor in this class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1802: Use literals where appropriate", Justification = "Runtime.register() improvements")]
        static readonly JniPeerMembers _members = new XAPeerMembers("org/jose4j/json/internal/json_simple/parser/Yytoken", typeof(Yytoken));

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java token. The transfer argument decides who owns the reference.
        /// </summary>
        protected Yytoken(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jose4j.json.internal.json_simple.parser']/class[@name='Yytoken']/constructor[@name='Yytoken' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
        [Register(".ctor", "(ILjava/lang/Object;)V", "")]
        public unsafe Yytoken(int type, global::Java.Lang.Object value) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists, so no new instance is
            // allocated.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                const string __id = "(ILjava/lang/Object;)V";
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(type);
                // A null value becomes a zero handle, giving the Java token a null payload.
                __args[1] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps value reachable until the Java constructor has used its handle.
                GC.KeepAlive(value);
            }
        }
    }
}
