/*
 * Wraps RSACryptoServiceProvider for string encryption, decryption and MD5-based signing, with
 * every key passed in as an XML string. Encryption splits the UTF-8 bytes into PKCS#1 v1.5 blocks
 * and Base64-encodes the joined ciphertext, and decryption cuts the decoded bytes back into
 * key-size blocks. Signing takes two steps: ___MD5_GetHash produces a Base64 hash, and
 * ___SignatureFormatter signs that hash with the private key. ___SignatureDeformatter then checks
 * the hash and signature pair against the public key. No state is shared, and every call builds
 * its own provider from the key string.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;

namespace cyrino
{
    internal partial class nxybcce
    {
        internal partial class _talvefenRSACryptoServiceProvider
        { 
           
            /// <summary> 
            /// RSA加密 
            /// </summary> 
            /// <param name="_key_publice">公钥</param> 
            
            /// <param name="_Str">明文</param> 
            /// <returns></returns> 
            public static string _talvefen_Key_RSAEncryptor_Log(string _key_publice, string _Str)
            {
                // Encrypts with PKCS#1 v1.5 padding (fOAEP false), which leaves each block room
                // for key bytes minus 11 bytes of data. With a 1024-bit key, blocks are 128 bytes
                // and each holds 117 plaintext bytes. So 300 UTF-8 bytes become three chunks of
                // 117, 117 and 66 bytes, and 384 ciphertext bytes. Only CryptographicException is
                // turned into null, and other exceptions reach the caller.
                try
                {
                    byte[] resultBytes = null;                
                    //将要加密的字符串转换为字节数组 
                    byte[] DataToEncrypt = UTF8Encoding.UTF8.GetBytes(_Str);

                    // A new provider is created per call, and FromXmlString replaces its generated
                    // key with the given one, so KeySize below reflects that key.
                    var RSA = new RSACryptoServiceProvider();  
                    RSA.FromXmlString(_key_publice);
                    //根据密钥信息，RSA需要每次解密的字节数（需要解密的字符串所占的字节数） 
                    int maxDecryBlockSize = RSA.KeySize / 8;
                    //根据RSA解密宽度，一次最大的加密块大小 
                    int maxEncryBlockSize = maxDecryBlockSize - 11;
                    //如果传过来的字符串字节数大于一次能最加密的块大小，需要分批加密 
                    if (DataToEncrypt.Length > maxEncryBlockSize)
                    {
                        int doTimes = 0;
                        // Rounds the chunk count up so that a partial last chunk still gets its
                        // own block.
                        if ((DataToEncrypt.Length % maxEncryBlockSize) != 0)
                        {
                            doTimes = DataToEncrypt.Length / maxEncryBlockSize + 1;
                        }
                        else
                        {
                            doTimes = DataToEncrypt.Length / maxEncryBlockSize;
                        }
                        // Every RSA output block is exactly the key size, so the buffer is sized
                        // and filled at fixed offsets of i * maxDecryBlockSize. The decryptor
                        // relies on this layout to split the buffer again.
                        resultBytes = new byte[doTimes * maxDecryBlockSize];
                        for (int i = 0; i < doTimes; i++)
                        {
                            // The last chunk is shorter when the length is not a multiple of
                            // maxEncryBlockSize, and Math.Min sizes it to just the remaining
                            // bytes.
                            byte[] everyEncryBytes = new byte[Math.Min(maxEncryBlockSize, DataToEncrypt.Length - i * maxEncryBlockSize)];
                            if (i == doTimes - 1)
                            {
                                Array.Copy(DataToEncrypt, i * maxEncryBlockSize, everyEncryBytes, 0, DataToEncrypt.Length - i * maxEncryBlockSize);
                            }
                            else
                            {
                                Array.Copy(DataToEncrypt, i * maxEncryBlockSize, everyEncryBytes, 0, maxEncryBlockSize);
                            }
                            byte[] byteOnce = RSA.Encrypt(everyEncryBytes, false);
                            Array.Copy(byteOnce, 0, resultBytes, i * maxDecryBlockSize, maxDecryBlockSize);
                        }
                        return Convert.ToBase64String(resultBytes);
                    }
                    //如果小于，直接加密即可 
                    byte[] resultByte = RSA.Encrypt(DataToEncrypt, false);
                    // Inputs of up to maxEncryBlockSize bytes, including an empty string, produce
                    // a single block.
                    return Convert.ToBase64String(resultByte);
                }
                catch (CryptographicException e)
                {
                    Console.WriteLine(e.Message);
                    return null;
                }
            }

            /// <summary> 
            /// RSA解密 
            /// </summary> 
            /// <param name="_key_prolice">私钥</param> 
            
            /// <param name="_Str">密文</param> 
            /// <returns></returns> 
            public static string _talvefen_Key_RSADecryptor_Log(string _key_prolice, string _Str)
            {
                // Reverses the encryptor by cutting the Base64 bytes into key-size blocks and
                // decrypting each with the private key from the XML. The plain pieces are joined
                // before UTF-8 decoding, because the encryptor splits at fixed byte counts and a
                // multi-byte character can straddle two blocks. Invalid Base64 raises
                // FormatException, which is not caught, while decryption failures give null.
                try
                {
                    //加密后的字符串转为字节数组  
                    byte[] DataToEncrypt = Convert.FromBase64String(_Str);
                    byte[] resultBytes;
                    var RSA = new RSACryptoServiceProvider();
                    RSA.FromXmlString(_key_prolice);
                    //根据密钥信息，RSA需要每次解密的字节数（需要解密的字符串所占的字节数） 
                    int maxDecryBlockSize = RSA.KeySize / 8;
                    //根据RSA解密宽度，一次最大的加密块大小 
                    int maxEncryBlockSize = maxDecryBlockSize - 11;
                    //如果传过来的字符串字节数等于RSA解密宽度，直接解密 
                    if (DataToEncrypt.Length == maxDecryBlockSize)
                    {
                        return UTF8Encoding.UTF8.GetString(RSA.Decrypt(DataToEncrypt, false));
                    }
                    else
                    {
                        int totalLength = 0;
                        //如果传过来的字符串字节数大于RSA解密宽度，分批解密 
                        List<byte[]> resultByte = new List<byte[]>();
                        // Integer division means only whole blocks are processed, so any bytes
                        // past the last full block are not decrypted.
                        int doTimes = DataToEncrypt.Length / maxDecryBlockSize;
                        for (int i = 0; i < doTimes; i++)
                        {
                            byte[] everyEncryptStr = new byte[maxDecryBlockSize];
                            Array.Copy(DataToEncrypt, i * maxDecryBlockSize, everyEncryptStr, 0, maxDecryBlockSize);
                            // Decrypted pieces vary in length, with the last usually shorter. They
                            // are therefore kept in a list, and totalLength is summed to size the
                            // final buffer.
                            resultBytes = RSA.Decrypt(everyEncryptStr, false);
                            totalLength += resultBytes.Length;
                            resultByte.Add(resultBytes);
                        }
                        byte[] totalResult = new byte[totalLength];
                        int offset = 0;
                        for (int i = 0; i < resultByte.Count; i++)
                        {
                            Array.Copy(resultByte[i], 0, totalResult, offset, resultByte[i].Length);
                            offset += resultByte[i].Length;
                        }
                        return UTF8Encoding.UTF8.GetString(totalResult);
                    }
                }
                catch (CryptographicException e)
                {
                    Console.WriteLine(e.Message);
                    return null;
                }
            }

            #region 
            /// <summary>
            /// 用md5将字符串加密并进行Base64编码后的值
            /// </summary>
            /// <param name="p_strKeyPrivate">私钥</param>
            /// <param name="m_strHashbyteSignature">用md5将字符串加密并进行Base64编码后的值</param>
            /// <returns>返回进行私钥加密并进行Base64编码后的值</returns>
            public static String ___SignatureFormatter(String p_strKeyPrivate, String m_strHashbyteSignature)
            {
                // Signs an already computed MD5 hash, as produced by ___MD5_GetHash, with PKCS#1
                // v1.5 and the private key from the XML; the original data never reaches this
                // method. Nothing is caught, so bad Base64 or bad key XML throws to the caller.
                byte[] HashbyteSignature = Convert.FromBase64String(m_strHashbyteSignature);//将加密后的密文转换为Byte数组，这个加密后的密文，就是用MD5将某字符串加密，然进行Base64编码之后的那个值
                RSACryptoServiceProvider RSA = new RSACryptoServiceProvider();


                RSA.FromXmlString(p_strKeyPrivate);
                RSAPKCS1SignatureFormatter FormatterSign = new RSAPKCS1SignatureFormatter(RSA);
                FormatterSign.SetHashAlgorithm("MD5");//这里要做什么加密 那就和上面保持一致

                byte[] bSignBuffer = FormatterSign.CreateSignature(HashbyteSignature);//将加密后的md5值进行私钥加密
                return Convert.ToBase64String(bSignBuffer);//返回进行私钥加密并用Base64进行编码
            }
            /// <summary>
            /// 使用Md5计算字符串的哈希值并进行Base64编码
            /// </summary>
            /// <param name="m_strSource"></param>
            /// <returns></returns>
            public static String ___MD5_GetHash(String m_strSource)
            {
                // Hashing the UTF-8 bytes with MD5 gives a 16-byte digest, which Base64 turns into
                // a 24-character string. This is the form the signer and the verifier expect for
                // their hash argument.
                HashAlgorithm SHA = HashAlgorithm.Create("MD5");
                byte[] hashSource = Encoding.GetEncoding("UTF-8").GetBytes(m_strSource);
                byte[] Result = SHA.ComputeHash(hashSource);
                return Convert.ToBase64String(Result);
            }

            /// <summary>
            /// 对已经加密的数据进行解密操作
            /// </summary>
            /// <param name="p_strKeyPublic">公钥，进行解密操作</param>
            /// <param name="p_strHashbyteDeformatter">MD5加密过后的数据，通过Base64转换成字符串</param>
            /// <param name="p_strDeformatterData">进行了非对称加密后的数据</param>
            /// <returns></returns>
            public static bool ___SignatureDeformatter(String p_strKeyPublic, String p_strHashbyteDeformatter, String p_strDeformatterData)
            {
                // Verifies a signature from ___SignatureFormatter against the Base64 MD5 hash
                // using the public key, with the same "MD5" algorithm the signer uses. Any
                // exception, including malformed Base64 or key XML, is reported as false. A false
                // result therefore does not distinguish a wrong signature from bad input.
                try
                {
                    byte[] HashbyteDeformatter = Convert.FromBase64String(p_strHashbyteDeformatter);
                    RSACryptoServiceProvider RSA = new RSACryptoServiceProvider();
                    RSA.FromXmlString(p_strKeyPublic);
                    RSAPKCS1SignatureDeformatter DeformatterRsa = new RSAPKCS1SignatureDeformatter(RSA);
                    DeformatterRsa.SetHashAlgorithm("MD5");
                    byte[] DeformatterData = Convert.FromBase64String(p_strDeformatterData);
                    if (DeformatterRsa.VerifySignature(HashbyteDeformatter, DeformatterData))
                    {
                        return true;                    
                    }
                    else
                    {
                        return false;
                    }
                }
                catch
                {
                    return false;
                }
            }
            #endregion
        }
    }
}
