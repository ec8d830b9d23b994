using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SELLELOR.Controller.EncryptFile
{
    /// <summary>
    /// Whole-file symmetric encryption of the settings stores: AES-256-CBC with a key fixed for
    /// the suite and a random IV written ahead of the cipher text.
    /// </summary>
    public class EncryptFile
    {
        internal static log4net.ILog logger = log4net.LogManager.GetLogger("SELLELOR.log");

        private static readonly byte[] key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("SELLELOR.Data"));

        public EncryptFile()
        {
        }

        /// <summary>
        /// Encrypts the plain file into the encrypted one, replacing it.
        /// </summary>
        /// <returns>true (success), false (failure)</returns>
        public bool EncryptDataFile(string sPlainFile, string sEncryptedFile)
        {
            try
            {
                using (Aes aes = Aes.Create())
                {
                    aes.Key = key;
                    aes.GenerateIV();
                    byte[] data = File.ReadAllBytes(sPlainFile);
                    using (ICryptoTransform encryptor = aes.CreateEncryptor())
                    {
                        byte[] cipher = encryptor.TransformFinalBlock(data, 0, data.Length);
                        byte[] output = new byte[aes.IV.Length + cipher.Length];
                        aes.IV.CopyTo(output, 0);
                        cipher.CopyTo(output, aes.IV.Length);
                        File.WriteAllBytes(sEncryptedFile, output);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                logger.Error("EncryptFile EncryptDataFile(): ex.Message:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Decrypts the encrypted file into the plain one.
        /// </summary>
        /// <returns>false when the encrypted file is missing or cannot be decrypted</returns>
        public bool DecryptDataFile(string sEncryptedFile, string sPlainFile)
        {
            try
            {
                if (!File.Exists(sEncryptedFile))
                    return false;
                byte[] input = File.ReadAllBytes(sEncryptedFile);
                using (Aes aes = Aes.Create())
                {
                    aes.Key = key;
                    byte[] iv = new byte[aes.BlockSize / 8];
                    Array.Copy(input, iv, iv.Length);
                    aes.IV = iv;
                    using (ICryptoTransform decryptor = aes.CreateDecryptor())
                    {
                        File.WriteAllBytes(sPlainFile, decryptor.TransformFinalBlock(input, iv.Length, input.Length - iv.Length));
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                logger.Error("EncryptFile DecryptDataFile(): ex.Message:" + ex.Message);
                return false;
            }
        }
    }
}
