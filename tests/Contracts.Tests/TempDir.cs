/*
 * Gives each test its own uniquely named folder and builds paths inside it. Dispose removes the
 * folder with its contents.
 */
using System;
using System.IO;

namespace Contracts.Tests
{
    /// <summary>A fresh folder under the temp path, deleted again on Dispose.</summary>
    internal sealed class TempDir : IDisposable
    {
        public TempDir()
        {
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "contracts-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path);
        }

        public string Path { get; }

        public string File(string name) => System.IO.Path.Combine(Path, name);

        public void Dispose()
        {
            // Cleanup errors are ignored so that a leftover file cannot turn a passing test into a
            // failure.
            try { Directory.Delete(Path, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }
}
