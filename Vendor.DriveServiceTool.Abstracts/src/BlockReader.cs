/*
 * Reads a UTF-8 file by lines with lookahead: lines peeked by ReadLineAhead are queued, and
 * ReadLine returns them in order before reading further.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
namespace Vendor.DriveServiceTool.Abstracts
{
    public class BlockReader : IDisposable
    {
        private FileStream stream;
        private StreamReader reader;
        /// <summary>
        /// Peeked lines, oldest first; an end-of-file null is queued too, so ReadLine later returns
        /// it in turn.
        /// </summary>
        private Queue<string> cache = new Queue<string>();
        public BlockReader(string FullFilePath)
        {
            stream = new FileStream(FullFilePath, FileMode.Open, FileAccess.Read);
            reader = new StreamReader(stream, Encoding.UTF8);
        }
        public String ReadLine()
        {
            if(cache.Count == 0)
            return reader.ReadLine(); else
            return cache.Dequeue();
        }
        public string ReadLineAhead()
        {
            string read = reader.ReadLine();
            cache.Enqueue(read);
            return read;

        }

        /// <summary>
        /// Runs ahead of the lines returned so far, since StreamReader reads in buffered chunks.
        /// </summary>
        public long Position => reader.BaseStream.Position; 
        public long Length => reader.BaseStream.Length;

        public void Close()
        {
            if (reader != null)
            {
                // Closing the StreamReader also closes the FileStream it wraps.
                reader.Close();
                reader = null;
                stream = null;
            }
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Close();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
