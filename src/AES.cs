/*
 * Encrypts and decrypts with AES in CBC mode, either on raw byte arrays or on strings that are
 * UTF-8 encoded before encryption and carried as Base64 afterwards. Encrypt and Decrypt wrap
 * AES_Encrypt and AES_Decrypt, so a string round-trips only when the same key and IV bytes go to
 * both sides. The remaining methods produce random byte arrays of a chosen or fixed length.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Web;
using System.IO;
using System.Web.Security;

namespace BranoLix_v2_Pro_Utility
{
    class AES
    {
        public static byte[] AES_Encrypt(byte[] bytesToBeEncrypted, byte[] passwordBytes,byte[] ivBytes)
        {
            byte[] encryptedBytes = null;
           

            using (MemoryStream ms = new MemoryStream())
            {
                using (RijndaelManaged AES = new RijndaelManaged())
                {
                    // Assigning Key below resets KeySize to the key's length, so a 16-, 24- or
                    // 32-byte key is accepted and any other length throws CryptographicException.
                    AES.KeySize = 128;
                    AES.BlockSize = 128;
                   

                    AES.Key = passwordBytes;
                   
                    // With a 128-bit block the IV must be exactly 16 bytes, or this assignment
                    // throws.
                    AES.IV = ivBytes;
                    

                    AES.Mode = CipherMode.CBC;

                    // Padding is left at the PKCS7 default, so the output length is the input
                    // rounded up to the next multiple of 16: 5 bytes give 16, and 16 bytes give
                    // 32.
                    using (var cs = new CryptoStream(ms, AES.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(bytesToBeEncrypted, 0, bytesToBeEncrypted.Length);
                        // Closing the CryptoStream writes the final padded block; reading ms
                        // before this would miss it. MemoryStream.ToArray still works after the
                        // stream has been closed.
                        cs.Close();
                    }
                    encryptedBytes = ms.ToArray();
                }
            }

            return encryptedBytes;

            
        }

        //Decryption.
        public static byte[] AES_Decrypt(byte[] bytesToBeDecrypted, byte[] passwordBytes, byte[] ivBytes)
        {
            byte[] decryptedBytes = null;

            

            using (MemoryStream ms = new MemoryStream())
            {
                using (RijndaelManaged AES = new RijndaelManaged())
                {
                    AES.KeySize = 128;
                    AES.BlockSize = 128;

                    AES.Key = passwordBytes;
                   
                    AES.IV = ivBytes;
                    AES.Mode = CipherMode.CBC;

                    // Uses the same settings as AES_Encrypt, and the key and IV must match those
                    // used there.
                    using (var cs = new CryptoStream(ms, AES.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(bytesToBeDecrypted, 0, bytesToBeDecrypted.Length);
                        // Closing flushes the last block and strips the padding; a wrong key or
                        // damaged input usually throws CryptographicException here.
                        cs.Close();
                    }
                    decryptedBytes = ms.ToArray();
                }
            }

            return decryptedBytes;
        }

        public static string Encrypt(string text, byte[] passwordBytes, byte[] ivBytes)
        {
            
            byte[] bytEncrypted = Encoding.UTF8.GetBytes(text);
            byte[] encryptedBytes = null;

            encryptedBytes = AES_Encrypt(bytEncrypted, passwordBytes, ivBytes);

            // Example: "hello" is 5 UTF-8 bytes, encrypts to 16 bytes and becomes 24 Base64
            // characters.
            return Convert.ToBase64String(encryptedBytes);
            
        }

        public static string Decrypt(string decryptedText, byte[] passwordBytes, byte[] ivBytes)
        {
            
            // The parameter holds Base64 cipher text in the form Encrypt returns; input that is
            // not Base64 throws FormatException.
            byte[] bytesToBeDecrypted = Convert.FromBase64String(decryptedText);
            byte[] decryptedBytes = AES_Decrypt(bytesToBeDecrypted, passwordBytes, ivBytes);

            return Encoding.UTF8.GetString(decryptedBytes);
            
        }

        public static byte[] GetRandomBytes(int length)
        {
            byte[] salt = new byte[length];
            // Fills the array from a cryptographic random generator; a length of 0 returns an
            // empty array.
            RandomNumberGenerator.Create().GetBytes(salt);
            return salt;
        }

        public byte[] generate64BitRandom()
        {
            // GeneratePassword returns 8 characters with at least 2 non-alphanumeric ones, each
            // ASCII, so the result is 8 bytes (64 bits). Unlike the static methods above, this
            // needs an AES instance.
            string password = System.Web.Security.Membership.GeneratePassword(8, 2);
            byte[] salt = System.Text.Encoding.ASCII.GetBytes(password);
            return salt;

        }

        public byte[] generate64BitRandomBytes()
        {
            // Same as generate64BitRandom, but with at least 4 non-alphanumeric characters among
            // the 8.
            string password = System.Web.Security.Membership.GeneratePassword(8, 4);
            byte[] salt = System.Text.Encoding.ASCII.GetBytes(password);
            return salt;

        }

    }
}
