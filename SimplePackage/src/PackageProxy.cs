using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SimplePackage
{
    [Serializable()]
    public class PackageProxy : ISerializable
    {
        List<PackageFile> Files; // Where files are stored in application

        public PackageProxy() {
            Files = new List<PackageFile>(); // Create new list
        }

        // Serialization code
        protected PackageProxy(SerializationInfo info, StreamingContext context) {
            Files = (List<PackageFile>)info.GetValue("Files", typeof(List<PackageFile>));
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context) {
            info.AddValue("Files", Files);
        }

        // Get filenames in package
        public List<string> FileNames {
            get {
                List<string> list = new List<string>();
                foreach (PackageFile file in Files) { // Get each filename in our internal file storage
                    list.Add(file.Name);
                }
                return list;
            }
        }

        // Get file from within packagefile
        public PackageFile GetFile(string name) {
            foreach (PackageFile value in Files) {
                if (value.Name.Equals(name)) { // Compare to each filename in our internal file storage
                    return value;
                }
            }
            return null; // Nothing
        }

        // Add file to package
            // param1 : PackageFile, file to add
            // param2 : Overwrite existing file if true
        public bool AddFile(PackageFile file, bool replace = true) {
            PackageFile existFile = GetFile(file.Name); // Check if exists
            if (existFile != null) { // Exists
                if (replace) { Files.Remove(existFile); } // Overwrite
                else { return false; } // Exit
            }
            
            Files.Add(file); // Add file
            return true;
        }

        // Remove file from package by name
            // param : name, string of filename to remove
        public PackageFile RemoveFile(string name) {
            PackageFile file = GetFile(name); // Get the file
            if (file != null) { Files.Remove(file);} // Ensure it exists, then remove

            return file;
        }

        // Clear all files
        public bool ClearFiles() {
            Files.Clear(); // Clear internal storage
            return true;
        }

        // Load files from filesystem
            // param1 : path, path to get files from
            // param2 : pattern, file pattern to match on
        public bool LoadFiles(string path, string pattern) {
            Files = new List<PackageFile>(); // Remove existing
            
            try {
                foreach (string file in System.IO.Directory.GetFiles(path, pattern)) { // Search filter: files, within given path, and matching [pattern]
                    PackageFile attainedFile = new PackageFile(); // Create PackageFile instance for file
                    attainedFile.Data = System.IO.File.ReadAllBytes(file); // Set its contents
                    attainedFile.Name = System.IO.Path.GetFileName(file); // Read filename
                    Files.Add(attainedFile); // Add file
                }
            }
            catch (Exception e) {
                Console.WriteLine(e);
                return false;
            }

            return true;
        }

        // Save files to filesystem
            // param : path, directory to write to, all package files
        public bool SaveFiles(string path) {
            try {
                string baseDir = System.IO.Path.GetFullPath(path + "\\");
                foreach (PackageFile file in Files) {
                    string target = System.IO.Path.GetFullPath(path + "\\" + file.Name);
                    if (!target.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase)) {
                        throw new System.IO.IOException("Package file name points outside the target folder: " + file.Name);
                    }
                    System.IO.File.WriteAllBytes(target, file.Data); // Write all files, part of the whole stack
                }
            }
            catch (Exception e) {
                Console.WriteLine(e);
                return false;
            }

            return true;
        }
    }
}
