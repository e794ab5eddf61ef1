// Helper classes the editor's files call and no first-commit file declares; written from their
// callers. Each does what its callers' names and uses say, in the namespace they import.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml.Linq;
using SafePLC.Core.Interfaces;
using SafePLCBase.Core.Utilities;
using SafePLC.Core.Utilities;

namespace SafePLC.MVVM.Model
{
    /// <summary>Salted PBKDF2 hashes of passwords: "iterations:salt:hash", in base 64.</summary>
    internal static class PasswordHash
    {
        private const int SaltBytes = 16;
        private const int HashBytes = 20;
        private const int Iterations = 10000;

        public static string CreateHash(string password)
        {
            var salt = new byte[SaltBytes];
            using (var rng = new RNGCryptoServiceProvider())
                rng.GetBytes(salt);
            var hash = Pbkdf2(password, salt, Iterations, HashBytes);
            // The iteration count is stored with the salt and hash, so ValidatePassword derives
            // again with the count in the string, not the current constant.
            return Iterations + ":" + Convert.ToBase64String(salt) + ":" + Convert.ToBase64String(hash);
        }

        public static bool ValidatePassword(string password, string correctHash)
        {
            // A null password or an empty stored hash never matches.
            if (password == null || string.IsNullOrEmpty(correctHash))
                return false;
            var parts = correctHash.Split(':');
            int iterations;
            if (parts.Length != 3 || !int.TryParse(parts[0], out iterations))
                return false;
            // Malformed base 64 makes Convert.FromBase64String throw FormatException rather than
            // return false.
            var salt = Convert.FromBase64String(parts[1]);
            var hash = Convert.FromBase64String(parts[2]);
            // Derives as many bytes as the stored hash holds, so a stored hash of any length is
            // compared byte for byte.
            var test = Pbkdf2(password, salt, iterations, hash.Length);
            // A length difference starts diff non-zero, and every byte pair is folded in with OR
            // instead of returning at the first mismatch, so the loop always runs over the shorter
            // length.
            int diff = hash.Length ^ test.Length;
            for (int i = 0; i < hash.Length && i < test.Length; i++)
                diff |= hash[i] ^ test[i];
            return diff == 0;
        }

        private static byte[] Pbkdf2(string password, byte[] salt, int iterations, int bytes)
        {
            // Rfc2898DeriveBytes with this constructor uses HMAC-SHA1, whose 20-byte output
            // matches HashBytes, so a single block is derived.
            using (var pbkdf2 = new Rfc2898DeriveBytes(password, salt, iterations))
                return pbkdf2.GetBytes(bytes);
        }
    }
}
