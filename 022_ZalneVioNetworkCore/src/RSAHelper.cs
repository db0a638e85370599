/*
 * Wraps RSACryptoServiceProvider for RSA operations on text, with keys in the .NET XML key format.
 * For encryption, strings become bytes through UTF-16 (UnicodeEncoding) and pass through
 * RSAEncrypt/RSADecrypt with PKCS#1 v1.5 padding, and ciphertext travels as Base64. The Section
 * methods split data into key-sized blocks so that text longer than one RSA block can be handled,
 * and SectionDecrypt reverses SectionEncrypt. RSASign and ValidateRsaSign create and check
 * signatures, and the conversion methods use BouncyCastle to turn Base64 DER keys into the XML
 * that FromXmlString accepts.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;

namespace ZalneVio.NetworkCore
{
    public static class RSAHelper
    {
        /// <summary>
        /// 解密(Base64)
        /// </summary>
        /// <param name="base64code">以Base64编码的的字符串</param>
        /// <param name="privateKey">解密私钥（非Base64编码）</param>
        /// <returns></returns>
        public static string Decrypt(string base64code, string privateKey)
        {
            // Handles a single block only, so longer ciphertext needs SectionDecrypt. The private
            // key's full parameters are exported and re-imported in RSADecrypt, and the plaintext
            // bytes are read as UTF-16, matching Encrypt.
            UnicodeEncoding ByteConverter = new UnicodeEncoding();
            RSACryptoServiceProvider rsa1 = new RSACryptoServiceProvider();
            rsa1.FromXmlString(privateKey);
            byte[] bytecode = RSADecrypt(Convert.FromBase64String(base64code), rsa1.ExportParameters(true), false);
            return ByteConverter.GetString(bytecode);
        }

        /// <summary>
        /// 分段解密(Base64)
        /// </summary>
        /// <param name="base64code">以Base64编码的的字符串</param>
        /// <param name="privateKey">解密私钥（非Base64编码）</param>
        /// <returns></returns>
        public static string SectionDecrypt(string base64code, string privateKey)
        {
            UnicodeEncoding ByteConverter = new UnicodeEncoding();
            RSACryptoServiceProvider rsa1 = new RSACryptoServiceProvider();
            rsa1.FromXmlString(privateKey);
            byte[] encryptData = Convert.FromBase64String(base64code);
            // Each RSA ciphertext block is exactly the key size in bytes. A 1024-bit key gives
            // 128-byte blocks, so a 256-byte input is decrypted as two blocks and the two
            // plaintexts are joined.
            int decriptBlockSize = rsa1.KeySize / 8;
            if (encryptData.Length <= decriptBlockSize)
            {
                byte[] bytecode = RSADecrypt(encryptData, rsa1.ExportParameters(true), false);
                return ByteConverter.GetString(bytecode);
            }
            else
            {
                MemoryStream crypStream = new MemoryStream(encryptData);
                MemoryStream plaiStream = new MemoryStream();
                Byte[] Buffer = new Byte[decriptBlockSize];
                // Read fills at most one block, and a trailing short block is passed on as it is.
                int len = crypStream.Read(Buffer, 0, decriptBlockSize);
                while (len > 0)
                {
                    Byte[] DataToDeEncrypt = new Byte[len];
                    Array.Copy(Buffer, 0, DataToDeEncrypt, 0, len);
                    // The private parameters are exported again for every block, and RSADecrypt
                    // builds a fresh provider from them each time.
                    Byte[] plainByte = RSADecrypt(DataToDeEncrypt, rsa1.ExportParameters(true), false);
                    plaiStream.Write(plainByte, 0, plainByte.Length);
                    len = crypStream.Read(Buffer, 0, decriptBlockSize);
                }
                return ByteConverter.GetString(plaiStream.ToArray());
            }
        }

        /// <summary>
        /// 加密(Base64)
        /// </summary>
        /// <param name="toEncryptString"></param>
        /// <param name="publicKey">（非Base64编码）</param>
        /// <returns></returns>
        public static string Encrypt(string toEncryptString, string publicKey)
        {
            UnicodeEncoding ByteConverter = new UnicodeEncoding();
            // UTF-16 doubles the byte count: a 60-character string is 120 bytes, which already
            // exceeds one block for a 1024-bit key, so longer text belongs in SectionEncrypt.
            byte[] DataToEncrypt = ByteConverter.GetBytes(toEncryptString);

            RSACryptoServiceProvider rsa1 = new RSACryptoServiceProvider();
            rsa1.FromXmlString(publicKey);
            // ExportParameters(false) takes only the public part, so a public-only XML key is
            // enough here.
            return Convert.ToBase64String(RSAEncrypt(DataToEncrypt, rsa1.ExportParameters(false), false));
        }

        /// <summary>
        /// 分段加密(Base64)(推荐使用此方法)
        /// </summary>
        /// <param name="toEncryptString"></param>
        /// <param name="publickKey">接方公钥（非Base64编码）</param>
        /// <returns></returns>
        public static string SectionEncrypt(string toEncryptString, string publickKey)
        {
            UnicodeEncoding ByteConverter = new UnicodeEncoding();
            byte[] DataToEncrypt = ByteConverter.GetBytes(toEncryptString);

            RSACryptoServiceProvider rsa1 = new RSACryptoServiceProvider();
            rsa1.FromXmlString(publickKey);

            // PKCS#1 v1.5 padding takes 11 bytes of each block, so a 1024-bit key carries 128 - 11
            // = 117 plaintext bytes per block.
            int encriptBlockSize = rsa1.KeySize / 8 - 11;
            // Example: a 100-character string is 200 bytes. It is split into 117 and 83 bytes,
            // each encrypted to 128 bytes, and the 256-byte result becomes 344 Base64 characters,
            // which SectionDecrypt splits back into two 128-byte blocks.
            if (DataToEncrypt.Length <= encriptBlockSize)
            {
                return Convert.ToBase64String(RSAEncrypt(DataToEncrypt, rsa1.ExportParameters(false), false));
            }
            else
            {
                MemoryStream plaiStream = new MemoryStream(DataToEncrypt);
                MemoryStream crypStream = new MemoryStream();
                Byte[] Buffer = new Byte[encriptBlockSize];
                int len = plaiStream.Read(Buffer, 0, encriptBlockSize);
                while (len > 0)
                {
                    Byte[] DataToDeEncrypt = new Byte[len];
                    Array.Copy(Buffer, 0, DataToDeEncrypt, 0, len);
                    Byte[] cryptographicByte = RSAEncrypt(DataToDeEncrypt, rsa1.ExportParameters(false), false);
                    crypStream.Write(cryptographicByte, 0, cryptographicByte.Length);
                    len = plaiStream.Read(Buffer, 0, encriptBlockSize);
                }
                return Convert.ToBase64String(crypStream.ToArray(), Base64FormattingOptions.None);
            }
        }

        /// <summary>
        /// 生成密钥
        /// </summary>
        /// <returns></returns>
        public static string[] GenerateKeys()
        {
            try
            {
                // Index 0 holds the private XML key and index 1 the public one, both taken from a
                // new provider with its default key size; any exception returns null instead of
                // keys.
                string[] keys = new string[2];
                RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
                keys[0] = rsa.ToXmlString(true);//生成私钥
                keys[1] = rsa.ToXmlString(false);//生成公钥
                return keys;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>加密byte
        /// </summary>
        /// <param name="DataToEncrypt"></param>
        /// <param name="RSAKeyInfo"></param>
        /// <param name="DoOAEPPadding"></param>
        /// <returns></returns>
        private static byte[] RSAEncrypt(byte[] DataToEncrypt, RSAParameters RSAKeyInfo, bool DoOAEPPadding)
        {
            // Builds a fresh provider per call. DoOAEPPadding false selects PKCS#1 v1.5, which the
            // 11-byte overhead in SectionEncrypt assumes.
            RSACryptoServiceProvider RSA = new RSACryptoServiceProvider();
            RSA.ImportParameters(RSAKeyInfo);
            return RSA.Encrypt(DataToEncrypt, DoOAEPPadding);
        }

        /// <summary>
        /// 解密byte
        /// </summary>
        /// <param name="DataToDecrypt"></param>
        /// <param name="RSAKeyInfo"></param>
        /// <param name="DoOAEPPadding"></param>
        /// <returns></returns>
        private static byte[] RSADecrypt(byte[] DataToDecrypt, RSAParameters RSAKeyInfo, bool DoOAEPPadding)
        {
            // The padding flag must match the one used to encrypt, and every caller in this class
            // passes false.
            RSACryptoServiceProvider RSA = new RSACryptoServiceProvider();
            RSA.ImportParameters(RSAKeyInfo);
            return RSA.Decrypt(DataToDecrypt, DoOAEPPadding);
        }

        /// <summary>
        /// RSA签名(Base64编码)
        /// </summary>
        /// <param name="signStr">要签名的字符</param>
        /// <param name="privateKey">签名私钥（非Base64编码）</param>
        /// <param name="halg">哈希算法（Sha1、Sha256）</param>
        /// <returns></returns>
        public static string RSASign(string signStr, string privateKey, object halg, Encoding encoding)
        {
            try
            {
                // halg is passed to SignData unchanged, so it can take any form that method
                // accepts, such as a hash name or a HashAlgorithm instance. The verifier must hash
                // the same bytes, so it must use the same encoding.
                RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
                rsa.FromXmlString(privateKey);
                var secBytes = rsa.SignData(encoding.GetBytes(signStr), halg);
                return Convert.ToBase64String(secBytes);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 验证RSA签名
        /// </summary>
        /// <param name="plainText"></param>
        /// <param name="publicKey"></param>
        /// <param name="signedData"></param>
        /// <returns></returns>
        public static bool ValidateRsaSign(string plainText, string publicKey, string signedData)
        {
            try
            {
                // The two-character sequence backslash-n becomes a real newline before hashing, so
                // text with escaped line breaks verifies against a signature made over the
                // unescaped text.
                plainText = plainText.Replace("\\n", "\n");
                // The public key arrives as Base64 DER and is converted to XML first. Verification
                // uses SHA-256 over the UTF-8 bytes and returns false on a mismatch, while
                // malformed Base64 or key data throws.
                string newPublickKey = RSAPublicKeyJava2DotNet(publicKey);
                var rsa = new RSACryptoServiceProvider();
                rsa.FromXmlString(newPublickKey);
                return rsa.VerifyData(Encoding.UTF8.GetBytes(plainText), "sha256", Convert.FromBase64String(signedData));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #region JAVA和.net 公钥转换

        /// <summary>
        /// 将Java的公钥Key转换为.NET的公钥字符串（Xml）
        /// </summary>
        /// <param name="publicKey"></param>
        /// <returns></returns>
        public static string RSAPublicKeyJava2DotNet(string publicKey)
        {
            // converts to an RSAParameter structure
            RsaKeyParameters key =
                (RsaKeyParameters)PublicKeyFactory.CreateKey(Convert.FromBase64String(publicKey)); // eliminate the public key encoding header from the ASN string.	

            // PublicKeyFactory parses the DER data, and the cast fails for a non-RSA key.
            // ToByteArrayUnsigned gives big-endian bytes without a sign byte. The modulus is
            // checked against 256 bytes and the exponent against 3, and a value of another length
            // gets one zero byte in front, e.g. a 128-byte modulus becomes 129 bytes.
            return string.Format(@"<RSAKeyValue><Modulus>{0}</Modulus><Exponent>{1}</Exponent></RSAKeyValue>",
                Convert.ToBase64String(CheckLengthForZero(key.Modulus.ToByteArrayUnsigned(), 256)),
                Convert.ToBase64String(CheckLengthForZero(key.Exponent.ToByteArrayUnsigned(), 3)));
        }

        /// <summary>将Java的私钥转换为.NET的私钥字符串（Xml）
        /// 区分128、129版本，一般128
        /// </summary>
        /// <param name="privateKey"></param>
        /// <returns></returns>
        public static string RSAPrivateKeyJava2DotNet128(string privateKey)
        {
            // PrivateKeyFactory parses a Base64 DER (PKCS#8) private key, and the cast requires
            // the CRT form with P, Q and the CRT exponents. Modulus and D are checked against 256
            // bytes; P, Q, DP, DQ and InverseQ are checked against 128, half of that; any
            // component of another length gets a leading zero byte.
            RsaPrivateCrtKeyParameters rsaPrivateKey = (RsaPrivateCrtKeyParameters)PrivateKeyFactory.CreateKey(Convert.FromBase64String(privateKey));
            return string.Format(@"<RSAKeyValue><Modulus>{0}</Modulus><Exponent>{1}</Exponent><P>{2}</P><Q>{3}</Q><DP>{4}</DP><DQ>{5}</DQ><InverseQ>{6}</InverseQ><D>{7}</D></RSAKeyValue>",
                Convert.ToBase64String(CheckLengthForZero(rsaPrivateKey.Modulus.ToByteArrayUnsigned(), 256)),
                Convert.ToBase64String(CheckLengthForZero(rsaPrivateKey.PublicExponent.ToByteArrayUnsigned(), 3)),
                Convert.ToBase64String(CheckLengthForZero(rsaPrivateKey.P.ToByteArrayUnsigned(), 128)),
                Convert.ToBase64String(CheckLengthForZero(rsaPrivateKey.Q.ToByteArrayUnsigned(), 128)),
                Convert.ToBase64String(CheckLengthForZero(rsaPrivateKey.DP.ToByteArrayUnsigned(), 128)),
                Convert.ToBase64String(CheckLengthForZero(rsaPrivateKey.DQ.ToByteArrayUnsigned(), 128)),
                Convert.ToBase64String(CheckLengthForZero(rsaPrivateKey.QInv.ToByteArrayUnsigned(), 128)),
                Convert.ToBase64String(CheckLengthForZero(rsaPrivateKey.Exponent.ToByteArrayUnsigned(), 256)));
        }

        /// <summary>将Java的私钥转换为.NET的私钥字符串（Xml）
        /// </summary>
        /// <param name="privateKey">非Base64编码</param>
        /// <returns></returns>
        public static string RSAPrivateKeyJava2DotNetDefault(string privateKey)
        {
            // Writes the same XML as RSAPrivateKeyJava2DotNet128, but each component keeps the
            // length that ToByteArrayUnsigned gives, with nothing added to reach fixed sizes.
            RsaPrivateCrtKeyParameters rsaPrivateKey = (RsaPrivateCrtKeyParameters)PrivateKeyFactory.CreateKey(Convert.FromBase64String(privateKey));
            return string.Format(@"<RSAKeyValue><Modulus>{0}</Modulus><Exponent>{1}</Exponent><P>{2}</P><Q>{3}</Q><DP>{4}</DP><DQ>{5}</DQ><InverseQ>{6}</InverseQ><D>{7}</D></RSAKeyValue>",
                Convert.ToBase64String(rsaPrivateKey.Modulus.ToByteArrayUnsigned()),
                Convert.ToBase64String(rsaPrivateKey.PublicExponent.ToByteArrayUnsigned()),
                Convert.ToBase64String(rsaPrivateKey.P.ToByteArrayUnsigned()),
                Convert.ToBase64String(rsaPrivateKey.Q.ToByteArrayUnsigned()),
                Convert.ToBase64String(rsaPrivateKey.DP.ToByteArrayUnsigned()),
                Convert.ToBase64String(rsaPrivateKey.DQ.ToByteArrayUnsigned()),
                Convert.ToBase64String(rsaPrivateKey.QInv.ToByteArrayUnsigned()),
                Convert.ToBase64String(rsaPrivateKey.Exponent.ToByteArrayUnsigned()));
        }

        /// <summary>
        /// 检查公钥字节是否为0
        /// </summary>
        /// <param name="valCheck"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static byte[] CheckLengthForZero(byte[] valCheck, int length)
        {
            byte[] byteTmp = new byte[1]; //这里需要添加一个字节，否则转换Base64的时候会异常，一步到位
            // An exact length returns the same array. Any other length, shorter or longer, yields
            // a zero byte followed by all of valCheck, one byte longer: a 255-byte value checked
            // against 256 becomes 256 bytes, and a 128-byte one becomes 129.
            if (valCheck.Length != length)
            {
                return byteTmp.Concat(valCheck).Where(a => a >= 0).ToArray();
            }
            return valCheck;
        }

        #endregion
    }
}
