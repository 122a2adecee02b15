/*
 * Provides RSA helpers that take keys as XML strings, plus two helpers that build opening XML tags
 * from tree node text. __talvefen_Rsa_Key yields a public and a private XML key. The public key
 * feeds the encryptors and the signature check, and the private key feeds the decryptors and the
 * signer. The chunked decryptor depends on the block layout that the chunked encryptor writes.
 * Signing works on a Base64 MD5 hash such as ___MD5_GetHash returns. All members of the RSA class
 * are static and share no state, so only matching keys matter, not call order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace norvador
{
    internal partial class DataAccess
    {

        internal partial class _TreeViewToXmlB
        {


            /// <summary>
            /// Returns only the opening item tag, with the node text in the file attribute, so the
            /// caller must write the closing tag.
            /// </summary>
            private string GetRSSText(TreeNode node)
            {
                string txtAuthor = "<item file=\"" + node.Text + "\">";
                return txtAuthor;
            }



            /// <summary>
            /// Works like GetRSSText but for a directory element, with the node text as the path
            /// attribute, and likewise leaves the element open.
            /// </summary>
            private string GetDirectoryText(TreeNode node)
            {
                string XmlFile = "<directory path=\"" + node.Text + "\">";
                return XmlFile;
            }


        }

        internal class _talvefenRSACryptoServiceProvider
        {


            /// <summary>
            /// Encrypts UTF-8 text with the public key using PKCS#1 v1.5 padding. Input longer than
            /// one block is split into chunks, and the fixed-size cipher blocks are concatenated
            /// before Base64 encoding. Returns null when the provider throws a
            /// CryptographicException.
            /// </summary>
            public static string _talvefen_Key_RSAEncryptor_Log(string _key_publice, string _Str)
            {
                #region MyRegion

                try
                {
                    byte[] PlainTextBArray;
                    string Result;
                    PlainTextBArray = (new UTF8Encoding()).GetBytes(_Str);
                    System.Security.Cryptography.RSACryptoServiceProvider Rsa = new System.Security.Cryptography.RSACryptoServiceProvider();
                    Rsa.FromXmlString(_key_publice);


                    // keySize is the modulus length in bytes, and PKCS#1 v1.5 padding takes at
                    // least 11 of them. For a 1024-bit key this gives 128 and 117.
                    int keySize = Rsa.KeySize / 8;
                    int bufferSize = keySize - 11;
                    if (PlainTextBArray.Length > bufferSize)
                    {
                        int nCount = 0;
                        // Rounds the block count up: with 300 bytes and a 117-byte buffer, 300 %
                        // 117 is 66, so nCount is 2 + 1 = 3.
                        if (PlainTextBArray.Length % bufferSize != 0)
                        {
                            nCount = PlainTextBArray.Length / bufferSize + 1;
                        }
                        else
                        {
                            nCount = PlainTextBArray.Length / bufferSize;
                        }

                        // Every cipher block is exactly keySize bytes however much plaintext it
                        // holds, so 3 blocks of 128 give 384 bytes.
                        byte[] OutBytes = new Byte[nCount * keySize];

                        for (int i = 0; i < nCount; i++)
                        {
                            // Only the last chunk may be shorter; in the example it holds 300 - 2
                            // * 117 = 66 bytes.
                            byte[] TmpBytes = new Byte[i == nCount - 1 ? PlainTextBArray.Length - i * bufferSize : bufferSize];
                            if (i == nCount - 1)
                            {
                                Array.Copy(PlainTextBArray, i * bufferSize, TmpBytes, 0, PlainTextBArray.Length - i * bufferSize);
                            }
                            else
                            {
                                Array.Copy(PlainTextBArray, i * bufferSize, TmpBytes, 0, bufferSize);
                            }

                            byte[] TmpOut = Rsa.Encrypt(TmpBytes, false);

                            // Blocks sit end to end at multiples of keySize, which is the layout
                            // the decryptor walks.
                            Array.Copy(TmpOut, 0, OutBytes, i * keySize, keySize);

                        }
                        return Convert.ToBase64String(OutBytes);

                    }
                    else
                    {
                        // Text that fits in one block is encrypted in one call, giving exactly
                        // keySize bytes.
                        byte[] CypherTextBArray1 = Rsa.Encrypt(PlainTextBArray, false);
                        Result = System.Convert.ToBase64String(CypherTextBArray1);

                        return Result;
                    }
                }
                catch (CryptographicException e)
                {
                    Console.WriteLine(e.Message);
                    return null;
                }

                #endregion

            }





            /// <summary>
            /// Reverses _talvefen_Key_RSAEncryptor_Log with the private key. Ciphertext of exactly
            /// one block is decrypted directly; otherwise it is cut into keySize blocks whose
            /// plaintexts are joined and read as UTF-8. Returns null on CryptographicException, but
            /// a FormatException from bad Base64 is not caught.
            /// </summary>
            public static string _talvefen_Key_RSADecryptor_Log(string _key_prolice, string _Str)
            {
                #region MyRegion

                try
                {
                    byte[] CypherTextBArray = Convert.FromBase64String(_Str);


                    System.Security.Cryptography.RSACryptoServiceProvider RSA = new System.Security.Cryptography.RSACryptoServiceProvider();
                    RSA.FromXmlString(_key_prolice);

                    int keySize = RSA.KeySize / 8;
                    int bufferSize = keySize - 11;

                    byte[] buffer = CypherTextBArray;

                    // A single block is what the encryptor emits for text no longer than
                    // bufferSize.
                    if (CypherTextBArray.Length == keySize)
                    {
                        return UTF8Encoding.UTF8.GetString(RSA.Decrypt(CypherTextBArray, false));
                    }
                    else
                    {
                        byte[] TmpBytes;
                        int nOutLen = 0;
                        List<byte[]> BufferList = new List<byte[]>();
                        // Integer division, so bytes past the last full keySize block are not
                        // read.
                        int nCount = CypherTextBArray.Length / keySize;
                        for (int i = 0; i < nCount; i++)
                        {
                            TmpBytes = new Byte[keySize];
                            Array.Copy(CypherTextBArray, i * keySize, TmpBytes, 0, keySize);

                            buffer = RSA.Decrypt(TmpBytes, false);

                            // Sums the real decrypted lengths so the output matches the plaintext,
                            // 117 + 117 + 66 = 300 in the encryptor example.
                            nOutLen += buffer.Length;

                            BufferList.Add(buffer);
                        }

                        byte[] TmpOut = new byte[nOutLen];
                        for (int i = 0; i < BufferList.Count; i++)
                        {

                            // Writes block i at i * bufferSize, which lines up because the
                            // encryptor filled every block but the last with exactly bufferSize
                            // bytes.
                            Array.Copy(BufferList[i], 0, TmpOut, i * bufferSize, BufferList[i].Length);

                        }

                        return UTF8Encoding.UTF8.GetString(TmpOut);
                    }
                }

                catch (CryptographicException e)
                {
                    Console.WriteLine(e.Message);
                    return null;
                }

                #endregion

            }


            /// <summary>
            /// Signs an already computed Base64 hash with the private key using PKCS#1 v1.5 and the
            /// MD5 identifier, so the hash must be a 16-byte MD5 value. Exceptions propagate to the
            /// caller.
            /// </summary>
            public static string ___SignatureFormatter(string p_strKeyPrivate, string m_strHashbyteSignature)
            {
                byte[] rgbHash = Convert.FromBase64String(m_strHashbyteSignature);
                RSACryptoServiceProvider key = new RSACryptoServiceProvider();

                key.FromXmlString(p_strKeyPrivate);
                RSAPKCS1SignatureFormatter formatter = new RSAPKCS1SignatureFormatter(key);
                formatter.SetHashAlgorithm("MD5");
                byte[] SignedHash = formatter.CreateSignature(rgbHash);
                return Convert.ToBase64String(SignedHash);
            }



            /// <summary>
            /// Hashes the string's GB2312 bytes rather than UTF-8, so a verifier must hash the same
            /// text with the same encoding to get a matching value.
            /// </summary>
            public static string ___MD5_GetHash(string m_strSource)
            {
                HashAlgorithm MD5 = HashAlgorithm.Create("MD5");

                // Convert the input string to a byte array and ncompute the hash.
                byte[] data = Encoding.GetEncoding("GB2312").GetBytes(m_strSource);
                byte[] md5Data = MD5.ComputeHash(data);

                return Convert.ToBase64String(md5Data);
            }






            /// <summary>
            /// Checks a Base64 signature against a Base64 MD5 hash with the public key. Any
            /// exception, including bad Base64 or a bad key string, yields false, so false does not
            /// tell a wrong signature from bad input.
            /// </summary>
            public static bool ___SignatureDeformatter(string p_strKeyPublic, string p_strHashbyteDeformatter, string p_strDeformatterData)
            {
                try
                {
                    byte[] rgbHash = Convert.FromBase64String(p_strHashbyteDeformatter);
                    RSACryptoServiceProvider key = new RSACryptoServiceProvider();

                    key.FromXmlString(p_strKeyPublic);

                    RSAPKCS1SignatureDeformatter deformatter = new RSAPKCS1SignatureDeformatter(key);

                    deformatter.SetHashAlgorithm("MD5");
                    byte[] rgbSignature = Convert.FromBase64String(p_strDeformatterData);
                    if (deformatter.VerifySignature(rgbHash, rgbSignature))
                    {
                        return true;
                    }
                    return false;
                }
                catch
                {
                    return false;
                }
            }

            /// <summary>
            /// Encrypts a single block with no chunking, so the UTF-8 text must fit in keySize - 11
            /// bytes or Encrypt throws. The Base64 result can be read by __key_pricate or the
            /// chunked decryptor.
            /// </summary>
            public static string __key_pubice(string _pub_key, string _text)
            {
                UTF8Encoding enc = new UTF8Encoding();
                byte[] bytesToEncrypt = enc.GetBytes(_text);
                System.Security.Cryptography.RSACryptoServiceProvider rsa = new System.Security.Cryptography.RSACryptoServiceProvider();
                rsa.FromXmlString(_pub_key);
                bytesToEncrypt = rsa.Encrypt(bytesToEncrypt, false);
                String content_rsa = Convert.ToBase64String(bytesToEncrypt);
                return content_rsa;
            }


            /// <summary>
            /// Decrypts one Base64 cipher block with the private key and reads it as UTF-8;
            /// exceptions propagate to the caller.
            /// </summary>
            public static string __key_pricate(string _pric_key, string _text)
            {
                System.Security.Cryptography.RSACryptoServiceProvider rsa = new System.Security.Cryptography.RSACryptoServiceProvider();
                UTF8Encoding enc = new UTF8Encoding();
                byte[] bytesToEncrypt = Convert.FromBase64String(_text);
                rsa.FromXmlString(_pric_key);
                bytesToEncrypt = rsa.Decrypt(bytesToEncrypt, false);
                string content_ed = enc.GetString(bytesToEncrypt);
                return content_ed;
            }




            /// <summary>
            /// Creates a new key pair of the provider's default size and exports it as XML: index 0
            /// holds only the public parameters, and index 1 holds the private ones too.
            /// </summary>
            public static String[] __talvefen_Rsa_Key()
            {
                string[] m_Key = new string[2];
                System.Security.Cryptography.RSACryptoServiceProvider rsa = new System.Security.Cryptography.RSACryptoServiceProvider();
                String m_Key_Pub = rsa.ToXmlString(false);
                String m_Key_Key = rsa.ToXmlString(true);
                // Clear runs after both exports, since the strings already hold everything needed
                // to rebuild the keys.
                rsa.Clear();
                m_Key[0] = m_Key_Pub;
                m_Key[1] = m_Key_Key;
                return m_Key;
            }


        }
    }

}
