using System;
using System.Text;
using System.Security.Cryptography;

namespace SimplePackage
{
    public class CryptoProvider
    {
        // Security algorithm implementation
        private SymmetricAlgorithm Algorithm = new RijndaelManaged();

        public CryptoProvider() {
        }

        public byte[] EncryptData(byte[] data) {
            ICryptoTransform transform = Algorithm.CreateEncryptor();
            return transform.TransformFinalBlock(data, 0, data.Length);
        }

        public byte[] DecryptData(byte[] cryptoData) {
            ICryptoTransform transform = Algorithm.CreateDecryptor();
            return transform.TransformFinalBlock(cryptoData, 0, cryptoData.Length);
        }

        public void SetKey(string password) {
            byte[] salt = new byte[8];
            byte[] passwordToBytes;

            passwordToBytes = System.Text.Encoding.ASCII.GetBytes(password);
            for (int i = 0 ; i < Math.Min(passwordToBytes.Length, salt.Length) ; i++) { // Iterate up to the smallest value between provided bytes (password) and fixed bytes (salt)
                salt[i] = passwordToBytes[i]; // Copy the leading password bytes into the salt
            }

            Rfc2898DeriveBytes deriver = new Rfc2898DeriveBytes(password, salt); // Key derivation
            Algorithm.Key = deriver.GetBytes(Algorithm.KeySize / 8); // Set this keysize to the crypto provider
            Algorithm.IV = deriver.GetBytes(Algorithm.BlockSize / 8);
        }

        public static string CalculateHashMD5(string value) {
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] dataMD5 = Encoding.Default.GetBytes(value);
            dataMD5 = md5.ComputeHash(dataMD5);
            return BitConverter.ToString(dataMD5);
        }
    }
}
