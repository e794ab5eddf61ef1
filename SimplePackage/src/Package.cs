using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace SimplePackage
{
    public class Package
    {
        private static int ERR_SERIALIZATION  = -1; // Deserialization exception
        private static int ERR_FILENOTFOUND   = -2; // File not found exception
        private static int ERR_GENERIC        = 0;  // Generic error
        private static int SUCCESS            = 1;  // Success

        private PackageProxy Proxy;
        private CryptoProvider Algorithm;

        public Package() {
            Algorithm = new CryptoProvider();
            Proxy = new PackageProxy();
        }

        // List the filenames of the files in this package
        public List<string> FileNames() {
            return Proxy.FileNames;
        }

        // Remove a file from this package by name
        public bool RemoveFile(string name) {
            if (Proxy.RemoveFile(name) != null) { return true; } // Return if sucessful (PackageFile returned)
            return false;
        }

        // Store a file in this package with the PackageFile object
            // Overload of AddFile, to support PackageFile storage
        public bool AddFile(PackageFile file, bool replace = true) {
            return Proxy.AddFile(file, replace); // Return success value
        }

        // Store a file in this package with the file name and content
        public bool AddFile(string name, byte[] content, bool replace = true) {
            PackageFile file = new PackageFile(name, content); // Create a new file from the values given
            return Proxy.AddFile(file, replace); // Add
        }

        // Get the file (PackageFile object) stored in this package, by name
        public PackageFile GetFile(string name) {
            return Proxy.GetFile(name);
        }

        // Get the file (in bytes) stored in this package by name
        public byte[] GetFileContent(string name) {
            PackageFile file = Proxy.GetFile(name); // Get the file (PackageFile object)
            if (file ==  null) { return null; } // Null checking

            byte[] content = new byte[file.Size]; // Create an empty byte array sized to the PackageFile
            Array.Copy(file.Data, content, content.Length); // Copy the content of the PackageFile to the byte array
            return content;
        }

        // Get the file hash stored in this package by name
        public byte[] GetFileHash(string name) {
            PackageFile file = Proxy.GetFile(name); // Get the file (PackageFile object)
            if (file ==  null) { return null; } // Null checking

            byte[] hash = new byte[file.Hash.Length]; // Create an empty byte array sized to the PackageFile hash
            Array.Copy(file.Hash, hash, hash.Length);
            return hash;
        }

        // Clear all the file stored in this package (empty)
        public bool ClearFiles() {
            return Proxy.ClearFiles();
        }

        // Load files from directory
            // If there's already stored files, they're replaced
        public int LoadFiles(string path, string pattern) {
            Proxy = new PackageProxy();
            if (Proxy.LoadFiles(path, pattern)) { return SUCCESS; }
            else { return ERR_GENERIC; }
        }

        // Save files to direcory
        public int SaveFiles(string path) {
            if (Proxy == null) { return ERR_GENERIC; } // Null checking
            if (Proxy.SaveFiles(path)) { return SUCCESS; }
            else { return ERR_GENERIC; }
        }
        
        // Load this package from local file, using password to decrypt (if any)
        public int LoadPackage(string path, string password = null) {
            FileStream inputFile = null; // file stream for load file
            byte[] inputStream = null; // byte stream for load file data, transitioning between encrypted and unencrypted
            MemoryStream memoryStream = null; // memory stream for deserialize
            BinaryFormatter serializer = null; // binary serializer for deserialize

            try {
                // Setup streams
                serializer = new BinaryFormatter();
                serializer.Binder = new PackageBinder(); // Only package types may be deserialized

                // Read file as bytestream
                inputFile = new FileStream(path, FileMode.Open);
                inputStream = new byte[inputFile.Length]; // Sized to file length
                inputFile.Read(inputStream, 0, (int)(inputFile.Length));
                inputFile.Close(); // Close file stream

                // Decrypt data
                if (password != null) { // Note: requires password for decryption
                    Algorithm.SetKey(password); // Set the key based on the password
                    inputStream = Algorithm.DecryptData(inputStream); // Decrypt the data
                }

                // Convert into memory stream
                memoryStream = new MemoryStream(inputStream);

                // Deserialize into object
                Proxy = (PackageProxy) serializer.Deserialize(memoryStream);
                memoryStream.Close();

            } catch (FileNotFoundException e) { return ERR_FILENOTFOUND; }
            catch (SerializationException e) { return ERR_SERIALIZATION; } // Account for corrupt file
            catch (Exception e) { return ERR_GENERIC; }
            finally {
                if (inputFile != null) { inputFile.Close(); }
                if (memoryStream != null) { memoryStream.Close(); }
            }

            return SUCCESS;
        }

        // Save this package to the local file system, encrypt with password (if any)
        public int SavePackage(string path, string password = null) {
            FileStream outputFile = null;
            MemoryStream memoryStream = null;
            BinaryFormatter serializer = null;
            byte[] outputStream = null;

            try {
                // Streams setup
                serializer = new BinaryFormatter();
                memoryStream = new MemoryStream();

                // Serialize PackageProxy into memory stream
                serializer.Serialize(memoryStream, Proxy);
                outputStream = memoryStream.ToArray(); // Write memory stream to byte array (output stream)
                memoryStream.Close(); // Close memory stream

                // Encrypt output stream
                if (password != null) {
                    Algorithm.SetKey(password); // Set (update) key using password
                    outputStream = Algorithm.EncryptData(outputStream); // Encrypt the output stream using SetKey settings
                }
                
                // Write stream to file
                outputFile = new FileStream(path, FileMode.Create); // Create binary file for writing
                outputFile.Write(outputStream, 0, outputStream.Length); // Write to file
                outputFile.Close(); // Close file
            }
            catch (SerializationException e) { return ERR_SERIALIZATION; }
            catch (Exception e) { return ERR_GENERIC; }
            finally {
                if (outputFile != null) { outputFile.Close(); } // Prevent locking on save. Don't want file access to remain locked.
                if (memoryStream != null) { memoryStream.Close(); }
            }

            return SUCCESS;
        }
    }

    // Restricts deserialization to the types a package is made of
    internal sealed class PackageBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName) {
            Type type = Type.GetType(typeName + ", " + assemblyName);
            if (type == typeof(PackageProxy) || type == typeof(PackageFile) ||
                type == typeof(List<PackageFile>) || type == typeof(PackageFile[])) {
                return type;
            }
            throw new SerializationException("Unexpected type in package: " + typeName);
        }
    }
}
