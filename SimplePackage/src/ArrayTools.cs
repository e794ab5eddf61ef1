using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace SimplePackage
{
    internal static class ArrayTools
    {
        // Get a byte array of the MD5 hash from given input data
        public static byte[] CalculateHash(byte[] data) {
            MD5 md5 = new MD5CryptoServiceProvider();
            return md5.ComputeHash(data);
        }

        // Compare two arrays
            // NOTE - for all types using EqualityComparer
        public static bool ArraysEqual<T>(T[] a1, T[] a2) {
            if (object.ReferenceEquals(a1, a2)) { return true; }
            if (a1 == null || a2 == null) { return false; }
            if (a1.Length != a2.Length) { return false; }
            EqualityComparer<T> comparer = EqualityComparer<T>.Default;
            for (int i = 0; i < a1.Length; i++) {
                if (!comparer.Equals(a1[i], a2[i])) { return false; }
            }
            return true;
        }

        // Bytewise XOR on two arrays, result stored in the first
        public static void XOR(ref byte[] a, ref byte[] b) {
            for(int i=0;i<Math.Min(a.Length, b.Length); i++) {
                a[i] ^= b[i];
            }
        }
    }
}
