using System;
using Android.Runtime;

namespace Org.Jose4j.Jwa {
	/// <summary>
	/// Base interface for every signing, key management and content encryption algorithm in this
	/// binding.
	/// </summary>
	[global::Android.Runtime.Register ("org/jose4j/jwa/Algorithm", "", "Org.Jose4j.Jwa.IAlgorithmInvoker")]
	public interface IAlgorithm : IJavaObject {

		/// <summary>
		/// This is the identifier used in token headers, which is separate from JavaAlgorithm, the
		/// name given to the Java security provider.
		/// </summary>
		string? AlgorithmIdentifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwa']/interface[@name='Algorithm']/method[@name='getAlgorithmIdentifier' and count(parameter)=0]"
			[Register ("getAlgorithmIdentifier", "()Ljava/lang/String;", "GetGetAlgorithmIdentifierHandler:Org.Jose4j.Jwa.IAlgorithmInvoker, JOSE4j")]
			get;
		}

		/// <summary>
		/// Reports whether the current runtime can perform this algorithm, so callers can check
		/// before use.
		/// </summary>
		bool IsAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwa']/interface[@name='Algorithm']/method[@name='isAvailable' and count(parameter)=0]"
			[Register ("isAvailable", "()Z", "GetIsAvailableHandler:Org.Jose4j.Jwa.IAlgorithmInvoker, JOSE4j")]
			get;
		}

		string? JavaAlgorithm {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwa']/interface[@name='Algorithm']/method[@name='getJavaAlgorithm' and count(parameter)=0]"
			[Register ("getJavaAlgorithm", "()Ljava/lang/String;", "GetGetJavaAlgorithmHandler:Org.Jose4j.Jwa.IAlgorithmInvoker, JOSE4j")]
			get;
		}

		/// <summary>
		/// Not nullable here, unlike the other getters, because KeyPersuasion is bound as a value
		/// type.
		/// </summary>
		global::Org.Jose4j.Keys.KeyPersuasion KeyPersuasion {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwa']/interface[@name='Algorithm']/method[@name='getKeyPersuasion' and count(parameter)=0]"
			[Register ("getKeyPersuasion", "()Lorg/jose4j/keys/KeyPersuasion;", "GetGetKeyPersuasionHandler:Org.Jose4j.Jwa.IAlgorithmInvoker, JOSE4j")]
			get;
		}

		string? KeyType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jose4j.jwa']/interface[@name='Algorithm']/method[@name='getKeyType' and count(parameter)=0]"
			[Register ("getKeyType", "()Ljava/lang/String;", "GetGetKeyTypeHandler:Org.Jose4j.Jwa.IAlgorithmInvoker, JOSE4j")]
			get;
		}

	}
}
