/*
 * Holds one named file's bytes with their MD5 hash, recomputed by the Data setter on each
 * assignment, and serializes name, data and hash under fixed keys so BinaryFormatter can save and
 * restore files inside a PackageProxy.
 */
using System;
using System.Runtime.Serialization;

namespace SimplePackage
{
    [Serializable()]
    public class PackageFile : ISerializable
    {
        // File contents, for serialization
        protected string _Name;
        protected byte[] _Data;
        protected byte[] _Hash;

        public PackageFile() {
            _Name = null;
            _Data = null;
        }

        public PackageFile(string name) {
            _Name = name;
        }

        public PackageFile(string name, byte[] data) {
            _Name = name;
            // Assigns through the Data property rather than the field, so the hash is computed at
            // once.
            Data = data;
        }

        // Serialization code
        protected PackageFile(SerializationInfo info, StreamingContext context) {
            // The hash is restored as saved, not recomputed from the data.
            _Name = (string)info.GetValue("Name", typeof(string));
            _Data = (byte[])info.GetValue("Data", typeof(byte[]));
            _Hash = (byte[])info.GetValue("Hash", typeof(byte[]));
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context) {
            // These keys must match the ones read by the deserialization constructor.
            info.AddValue("Name", _Name);       // - Filename
            info.AddValue("Data", _Data);       // - Contents
            info.AddValue("Hash", _Hash);       // - MD5 checksum, for file admin
        }

        // Getters for name
        public string Name {
            set { _Name = value; }
            get { return _Name; }
        }

        // Getters for data
        public byte[] Data {
            set { _Data = value;
                  _Hash = ArrayTools.CalculateHash(_Data); // MD5 hash
                }
            get { return _Data; }
        }

        // Getters for package info
        public byte[] Hash {
            get { return _Hash; }
        }
        public int Size {
            // Reads Data, so it throws when a file was built with only a name or with no
            // arguments.
            get { return Data.Length; }
        }
    } // end PackageFile : ISerializable
} // end namespace
