// Stand-in for the platform class bindings of Mono.Android.dll that the JOSE4j bindings use:
// thin peers of the JVM's own java.lang, java.io, java.util, java.math, java.security and
// javax.crypto classes, with the members that the bindings, the tests and the example call.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Class", typeof (Class));
		public Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override JniPeerMembers JniPeerMembers => _members;

		static readonly JniPeerMembers loader = new XAPeerMembers ("java/lang/ClassLoader", typeof (Class));

		// Called from .NET there is no Java caller whose loader forName(String) could use, so the
		// application's own loader (the one that holds stubs.jar) is named, as the host's is.
		public static unsafe Class ForName (string className)
		{
			var s = JNIEnv.NewString (className);
			var l = loader.StaticMethods.InvokeObjectMethod ("getSystemClassLoader.()Ljava/lang/ClassLoader;", null).Handle;
			try {
				var a = stackalloc JniArgumentValue [3];
				a [0] = new JniArgumentValue (s);
				a [1] = new JniArgumentValue (true);
				a [2] = new JniArgumentValue (l);
				return GetObject<Class> (_members.StaticMethods.InvokeObjectMethod ("forName.(Ljava/lang/String;ZLjava/lang/ClassLoader;)Ljava/lang/Class;", a).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (s);
				JNIEnv.DeleteLocalRef (l);
			}
		}

	}

	/// <summary>
	/// Mono.Android's Long derives from Java.Lang.Number. Here it derives straight from Object, so
	/// this peer can't be used where a Number is expected, and LongValue is a plain virtual call
	/// rather than an override.
	/// </summary>
	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Long", typeof (Long));
		public Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override JniPeerMembers JniPeerMembers => _members;
		public unsafe long LongValue () => _members.InstanceMethods.InvokeVirtualInt64Method ("longValue.()J", this, null);
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Enum", typeof (Enum));
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override JniPeerMembers JniPeerMembers => _members;
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Exception", typeof (Exception));
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override JniPeerMembers JniPeerMembers => _members;
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/RuntimeException", typeof (RuntimeException));
		public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override JniPeerMembers JniPeerMembers => _members;
	}
}

namespace Java.IO {
	[Register ("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
	public interface ISerializable : IJavaObject {}

	[Register ("java/io/Serializable", DoNotGenerateAcw = true)]
	internal sealed class ISerializableInvoker : Java.Lang.Object, ISerializable {
		public ISerializableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/io/Writer", DoNotGenerateAcw = true)]
	public class Writer : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/io/Writer", typeof (Writer));
		public Writer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override JniPeerMembers JniPeerMembers => _members;
	}

	[Register ("java/io/ByteArrayInputStream", DoNotGenerateAcw = true)]
	public class ByteArrayInputStream : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/io/ByteArrayInputStream", typeof (ByteArrayInputStream));
		public ByteArrayInputStream (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override JniPeerMembers JniPeerMembers => _members;

		public unsafe ByteArrayInputStream (byte [] buf) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var b = JNIEnv.NewArray (buf);
			try {
				var a = new JniArgumentValue (b);
				var r = _members.InstanceMethods.StartCreateInstance ("([B)V", GetType (), &a);
				SetHandle (r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, &a);
			} finally {
				JNIEnv.DeleteLocalRef (b);
			}
		}
	}

	[Register ("java/io/Reader", DoNotGenerateAcw = true)]
	public class Reader : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/io/Reader", typeof (Reader));
		public Reader (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override JniPeerMembers JniPeerMembers => _members;
	}
}

namespace Java.Util {
	/// <summary>
	/// Mono.Android's HashMap extends AbstractMap and has a public parameterless constructor. This
	/// stub derives from Object and has only the handle constructor, so a map can only be wrapped
	/// after Java code returns one.
	/// </summary>
	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public class HashMap : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/HashMap", typeof (HashMap));
		public HashMap (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override JniPeerMembers JniPeerMembers => _members;
	}
}

namespace Java.Math {
	[Register ("java/math/BigInteger", DoNotGenerateAcw = true)]
	public class BigInteger : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/math/BigInteger", typeof (BigInteger));
		public BigInteger (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override JniPeerMembers JniPeerMembers => _members;

		public unsafe BigInteger (string val) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var s = JNIEnv.NewString (val);
			try {
				var a = new JniArgumentValue (s);
				var r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), &a);
				SetHandle (r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, &a);
			} finally {
				JNIEnv.DeleteLocalRef (s);
			}
		}
	}
}

namespace Java.Security {
	[Register ("java/security/Key", "", "Java.Security.IKeyInvoker")]
	public interface IKey : Java.IO.ISerializable {
		string Algorithm { get; }
		string Format { get; }
		byte [] GetEncoded ();
	}

	[Register ("java/security/PublicKey", "", "Java.Security.IPublicKeyInvoker")]
	public interface IPublicKey : IKey {}

	[Register ("java/security/PrivateKey", "", "Java.Security.IPrivateKeyInvoker")]
	public interface IPrivateKey : IKey {}

	[Register ("java/security/Key", DoNotGenerateAcw = true)]
	internal class IKeyInvoker : Java.Lang.Object, IKey {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/security/Key", typeof (IKeyInvoker), true);
		public IKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public unsafe string Algorithm => JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAlgorithm.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		public unsafe string Format => JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getFormat.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		public unsafe byte [] GetEncoded () => (byte []) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("getEncoded.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	[Register ("java/security/PublicKey", DoNotGenerateAcw = true)]
	internal class IPublicKeyInvoker : IKeyInvoker, IPublicKey {
		public IPublicKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/security/PrivateKey", DoNotGenerateAcw = true)]
	internal class IPrivateKeyInvoker : IKeyInvoker, IPrivateKey {
		public IPrivateKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/security/KeyPair", DoNotGenerateAcw = true)]
	public sealed class KeyPair : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/security/KeyPair", typeof (KeyPair));
		public KeyPair (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override JniPeerMembers JniPeerMembers => _members;
		public unsafe IPublicKey Public => GetObject<IPublicKey> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPublic.()Ljava/security/PublicKey;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		public unsafe IPrivateKey Private => GetObject<IPrivateKey> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPrivate.()Ljava/security/PrivateKey;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Mono.Android's KeyPairGenerator has static GetInstance overloads, along with Initialize and
	/// GenerateKeyPair. This stub has none of them, so a generator can only be wrapped from a
	/// handle.
	/// </summary>
	[Register ("java/security/KeyPairGenerator", DoNotGenerateAcw = true)]
	public class KeyPairGenerator : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/security/KeyPairGenerator", typeof (KeyPairGenerator));
		public KeyPairGenerator (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override JniPeerMembers JniPeerMembers => _members;
	}

	[Register ("java/security/KeyFactory", DoNotGenerateAcw = true)]
	public class KeyFactory : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/security/KeyFactory", typeof (KeyFactory));
		public KeyFactory (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override JniPeerMembers JniPeerMembers => _members;
	}

	/// <summary>
	/// Mono.Android's SecureRandom has a public parameterless constructor and GetInstance
	/// overloads. This stub has neither and only wraps an existing handle.
	/// </summary>
	[Register ("java/security/SecureRandom", DoNotGenerateAcw = true)]
	public class SecureRandom : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/security/SecureRandom", typeof (SecureRandom));
		public SecureRandom (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override JniPeerMembers JniPeerMembers => _members;
	}

	[Register ("java/security/Signature", DoNotGenerateAcw = true)]
	public class Signature : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/security/Signature", typeof (Signature));
		public Signature (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override JniPeerMembers JniPeerMembers => _members;
	}
}

namespace Java.Security.Interfaces {
	/// <summary>
	/// The interface carries no members here. Mono.Android's IRSAPublicKey also exposes Modulus and
	/// PublicExponent, so code that reads them won't compile against this stub.
	/// </summary>
	[Register ("java/security/interfaces/RSAPublicKey", "", "Java.Security.Interfaces.IRSAPublicKeyInvoker")]
	public interface IRSAPublicKey : Java.Security.IPublicKey {}

	[Register ("java/security/interfaces/RSAPrivateKey", "", "Java.Security.Interfaces.IRSAPrivateKeyInvoker")]
	public interface IRSAPrivateKey : Java.Security.IPrivateKey {}

	[Register ("java/security/interfaces/ECKey", "", "Java.Security.Interfaces.IECKeyInvoker")]
	public interface IECKey : IJavaObject {
		Java.Security.Spec.ECParameterSpec Params { get; }
	}

	[Register ("java/security/interfaces/ECPublicKey", "", "Java.Security.Interfaces.IECPublicKeyInvoker")]
	public interface IECPublicKey : IECKey, Java.Security.IPublicKey {}

	[Register ("java/security/interfaces/ECPrivateKey", "", "Java.Security.Interfaces.IECPrivateKeyInvoker")]
	public interface IECPrivateKey : IECKey, Java.Security.IPrivateKey {}

	[Register ("java/security/interfaces/RSAPublicKey", DoNotGenerateAcw = true)]
	internal sealed class IRSAPublicKeyInvoker : Java.Security.IPublicKeyInvoker, IRSAPublicKey {
		public IRSAPublicKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/security/interfaces/RSAPrivateKey", DoNotGenerateAcw = true)]
	internal sealed class IRSAPrivateKeyInvoker : Java.Security.IPrivateKeyInvoker, IRSAPrivateKey {
		public IRSAPrivateKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/security/interfaces/ECKey", DoNotGenerateAcw = true)]
	internal sealed class IECKeyInvoker : Java.Lang.Object, IECKey {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/security/interfaces/ECKey", typeof (IECKeyInvoker), true);
		public IECKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Java.Security.Spec.ECParameterSpec Params => GetParams (this);
		internal static unsafe Java.Security.Spec.ECParameterSpec GetParams (IJavaPeerable self) => GetObject<Java.Security.Spec.ECParameterSpec> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getParams.()Ljava/security/spec/ECParameterSpec;", self, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	[Register ("java/security/interfaces/ECPublicKey", DoNotGenerateAcw = true)]
	internal sealed class IECPublicKeyInvoker : Java.Security.IPublicKeyInvoker, IECPublicKey {
		public IECPublicKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Java.Security.Spec.ECParameterSpec Params => IECKeyInvoker.GetParams (this);
	}

	[Register ("java/security/interfaces/ECPrivateKey", DoNotGenerateAcw = true)]
	internal sealed class IECPrivateKeyInvoker : Java.Security.IPrivateKeyInvoker, IECPrivateKey {
		public IECPrivateKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Java.Security.Spec.ECParameterSpec Params => IECKeyInvoker.GetParams (this);
	}
}

namespace Java.Security.Spec {
	[Register ("java/security/spec/AlgorithmParameterSpec", "", "Java.Security.Spec.IAlgorithmParameterSpecInvoker")]
	public interface IAlgorithmParameterSpec : IJavaObject {}

	[Register ("java/security/spec/AlgorithmParameterSpec", DoNotGenerateAcw = true)]
	internal sealed class IAlgorithmParameterSpecInvoker : Java.Lang.Object, IAlgorithmParameterSpec {
		public IAlgorithmParameterSpecInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/security/spec/ECParameterSpec", DoNotGenerateAcw = true)]
	public class ECParameterSpec : Java.Lang.Object, IAlgorithmParameterSpec {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/security/spec/ECParameterSpec", typeof (ECParameterSpec));
		public ECParameterSpec (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override JniPeerMembers JniPeerMembers => _members;
	}

	[Register ("java/security/spec/RSAPrivateKeySpec", DoNotGenerateAcw = true)]
	public class RSAPrivateKeySpec : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/security/spec/RSAPrivateKeySpec", typeof (RSAPrivateKeySpec));
		public RSAPrivateKeySpec (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override JniPeerMembers JniPeerMembers => _members;
	}
}

namespace Java.Security.Cert {
	[Register ("java/security/cert/Certificate", DoNotGenerateAcw = true)]
	public abstract class Certificate : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/security/cert/Certificate", typeof (Certificate));
		protected Certificate (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override JniPeerMembers JniPeerMembers => _members;
	}

	[Register ("java/security/cert/X509Certificate", DoNotGenerateAcw = true)]
	public abstract class X509Certificate : Certificate {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/security/cert/X509Certificate", typeof (X509Certificate));
		protected X509Certificate (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override JniPeerMembers JniPeerMembers => _members;
	}

	[Register ("java/security/cert/CertificateFactory", DoNotGenerateAcw = true)]
	public class CertificateFactory : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/security/cert/CertificateFactory", typeof (CertificateFactory));
		public CertificateFactory (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override JniPeerMembers JniPeerMembers => _members;

		public static unsafe CertificateFactory GetInstance (string type)
		{
			var s = JNIEnv.NewString (type);
			try {
				var a = new JniArgumentValue (s);
				return GetObject<CertificateFactory> (_members.StaticMethods.InvokeObjectMethod ("getInstance.(Ljava/lang/String;)Ljava/security/cert/CertificateFactory;", &a).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (s);
			}
		}

		// The platform binding maps java.io.InputStream to System.IO.Stream; here the stream is
		// read whole and handed to Java as a java.io.ByteArrayInputStream.
		public unsafe Certificate GenerateCertificate (System.IO.Stream inStream)
		{
			var bytes = new System.IO.MemoryStream ();
			inStream.CopyTo (bytes);
			using var input = new Java.IO.ByteArrayInputStream (bytes.ToArray ());
			var a = new JniArgumentValue (input.Handle);
			return GetObject<Certificate> (_members.InstanceMethods.InvokeVirtualObjectMethod ("generateCertificate.(Ljava/io/InputStream;)Ljava/security/cert/Certificate;", this, &a).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("java/security/cert/X509Certificate", DoNotGenerateAcw = true)]
	internal sealed class X509CertificateInvoker : X509Certificate {
		public X509CertificateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Javax.Crypto {
	/// <summary>
	/// DoFinal(byte[]) is the only bound method. Mono.Android's Mac also has GetInstance, Init and
	/// Update, so a Mac peer here has to come from a handle that Java code returns.
	/// </summary>
	[Register ("javax/crypto/Mac", DoNotGenerateAcw = true)]
	public class Mac : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("javax/crypto/Mac", typeof (Mac));
		public Mac (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override JniPeerMembers JniPeerMembers => _members;

		public unsafe byte [] DoFinal (byte [] input)
		{
			var a = JNIEnv.NewArray (input);
			try {
				var v = new JniArgumentValue (a);
				return (byte []) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("doFinal.([B)[B", this, &v).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (a);
			}
		}
	}

	/// <summary>
	/// Mono.Android's Cipher has GetInstance, Init and DoFinal. This stub keeps only the handle
	/// constructor, so .NET code can neither create a Cipher nor run one through this peer.
	/// </summary>
	[Register ("javax/crypto/Cipher", DoNotGenerateAcw = true)]
	public class Cipher : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("javax/crypto/Cipher", typeof (Cipher));
		public Cipher (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override JniPeerMembers JniPeerMembers => _members;
	}

	[Register ("javax/crypto/KeyAgreement", DoNotGenerateAcw = true)]
	public class KeyAgreement : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("javax/crypto/KeyAgreement", typeof (KeyAgreement));
		public KeyAgreement (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override JniPeerMembers JniPeerMembers => _members;
	}
}

namespace Javax.Crypto.Spec {
	/// <summary>
	/// Mono.Android's SecretKeySpec has public constructors that take the key bytes and an
	/// algorithm name. In this stub the only constructor is the protected handle one, so .NET code
	/// can't build a key spec and can only read one that Java hands back.
	/// </summary>
	[Register ("javax/crypto/spec/SecretKeySpec", DoNotGenerateAcw = true)]
	public class SecretKeySpec : Java.Lang.Object, Java.Security.IKey {
		static readonly JniPeerMembers _members = new XAPeerMembers ("javax/crypto/spec/SecretKeySpec", typeof (SecretKeySpec));
		protected SecretKeySpec (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override JniPeerMembers JniPeerMembers => _members;
		public unsafe string Algorithm => JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAlgorithm.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		public unsafe string Format => JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFormat.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		public unsafe byte [] GetEncoded () => (byte []) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getEncoded.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
	}
}
