/*
 * Crypto helpers that turn a PEM public key into an RSA provider and AES-encrypt a stream into
 * memory.
 */
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using System.IO;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace Bravevan.Cryptography
{
	public static class Encryption
	{
		public static RSACryptoServiceProvider Pem2PublicKey(string pem)
		{
			var pr = new PemReader(new StringReader(pem));
			// The cast requires the PEM object to be RSA key parameters; any other type throws
			// InvalidCastException.
			var publicKey = (RsaKeyParameters)pr.ReadObject();
			RSAParameters RSAKeyInfo = DotNetUtilities.ToRSAParameters(publicKey);
			RSACryptoServiceProvider rsaCSProvider = new RSACryptoServiceProvider();
			rsaCSProvider.ImportParameters(RSAKeyInfo);

			return rsaCSProvider;
		}

		public static async Task<Stream> AesEncryptData(Stream stream, Aes keys)
		{
			var crypto = keys.CreateEncryptor(keys.Key, keys.IV);

			var encryptedMemoryStream = new MemoryStream();
			var cryptoStream = new CryptoStream(encryptedMemoryStream, crypto, CryptoStreamMode.Write);
			await stream.CopyToAsync(cryptoStream);
			// Writes the final padded block. The returned stream is left positioned at its end, so
			// readers must rewind it.
			cryptoStream.FlushFinalBlock();

			return encryptedMemoryStream;
		}
	}
}
