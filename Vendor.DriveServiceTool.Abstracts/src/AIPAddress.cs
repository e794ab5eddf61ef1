/*
 * Wraps an IPAddress and compares it with others byte by byte, from the first address byte to the
 * last, so the first differing byte decides order. It also checks whether two addresses share
 * leading bytes and adds a small offset to an address. Only the bytes both addresses have are
 * compared.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace Vendor.DriveServiceTool.Abstracts
{
    public class AIPAddress : IEquatable<IPAddress>
    {
        private IPAddress _address;

        public AIPAddress(IPAddress address)
        {
            _address = address;
        }

        /// <summary>
        /// Returns the sign of the first differing byte (negative if this address is lower), or 0
        /// when all compared bytes match.
        /// </summary>
        public int Compare(IPAddress other)
        {
            Byte[] lower = _address.GetAddressBytes();
            Byte[] upper = other.GetAddressBytes();

            for (int i = 0; i < lower.Length && i < upper.Length; i++)
            {
                if (lower[i] != upper[i])
                {
                    return Comparer<Byte>.Default.Compare(lower[i], upper[i]);
                }
            }

            return 0;
        }

        /// <summary>
        /// True when every byte both addresses have is equal.
        /// </summary>
        public Boolean Equals(IPAddress other)
        {
            Byte[] lower = _address.GetAddressBytes();
            Byte[] upper = other.GetAddressBytes();

            for (int i = 0; i < lower.Length && i < upper.Length; i++)
            {
                if (lower[i] < upper[i])
                {
                    return false;
                }

                if (lower[i] > upper[i])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Strict: equal compared bytes give false, as in IsHigherThan.
        /// </summary>
        public Boolean IsLowerThan(IPAddress other)
        {
            Byte[] lower = _address.GetAddressBytes();
            Byte[] upper = other.GetAddressBytes();

            for (int i = 0; i < lower.Length && i < upper.Length; i++)
            {
                if (lower[i] < upper[i])
                {
                    return true;
                }

                if (lower[i] > upper[i])
                {
                    return false;
                }
            }

            return false;
        }

        public Boolean IsHigherThan(IPAddress other)
        {
            Byte[] lower = _address.GetAddressBytes();
            Byte[] upper = other.GetAddressBytes();

            for (int i = 0; i < lower.Length && i < upper.Length; i++)
            {
                if (lower[i] > upper[i])
                {
                    return true;
                }

                if (lower[i] < upper[i])
                {
                    return false;
                }
            }

            return false;
        }

        public static IPAddress AddOffset(IPAddress ip, Byte offset)
        {
            try
            {
                Byte[] ipArr = ip.GetAddressBytes();

                Boolean fixedIt = false;

                UInt32 octet = 3;
                while (!fixedIt)
                {
                    try
                    {
                        ipArr[octet] = checked((Byte)(ipArr[octet] + offset));
                        fixedIt = true;
                    }
                    catch
                    {
                        octet--;
                        offset = 1;
                    }
                }

                return new IPAddress(ipArr);
            }
            catch
            {
                return null;
            }
        }

        public IPAddress AddOffset(Byte offset)
        {
            return AddOffset(_address, offset);
        }

        public Boolean IsMatchingSubNet(IPAddress other, Int32 level = 2)
        {
            Byte[] lower = _address.GetAddressBytes();
            Byte[] upper = other.GetAddressBytes();

            for (int i = 0; i <= level && i < lower.Length && i < upper.Length; i++)
            {
                if (lower[i] != upper[i])
                {
                    return false;
                }
            }

            return true;
        }
    }
}
