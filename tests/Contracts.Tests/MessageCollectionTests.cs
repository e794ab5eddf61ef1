/*
 * Tests of the message log. Messages are added with a severity, a description, an object and a
 * position, then saved to an XML file and read back into another instance. They can also be
 * cleared by severity, and the tests check the events raised along the way. Each collection is
 * built on a file name; the tests that never call Save or Read pass a name they do not use again.
 */
using System;
using System.IO;
using System.Linq;
using Vendor.DriveServiceTool.BaseTools;
using Vendor.DriveServiceTool.Interfaces;
using Xunit;

namespace Contracts.Tests
{
    public class MessageCollectionTests
    {
        [Fact]
        public void SavedMessagesAreReadBackWithTheirSeverityAndTexts()
        {
            using (var dir = new TempDir())
            {
                string file = dir.File("messages.xml");
                var log = new MessageCollection(file);
                log.AddInformation("Device found", "COM1", "Scan");
                log.AddError("Timeout", "COM1", "Read");
                // Save(true) writes the file anew; the next test covers the appending case.
                log.Save(true);

                var read = new MessageCollection(file);
                int added = 0;
                read.MessagesAdded += () => added++;
                // Read raises MessagesAdded once for the whole batch, not once per message, which
                // the count of 1 below checks.
                read.Read();

                Assert.Equal(1, added);
                // Messages come back in the order they were added, and the third argument of each
                // Add call becomes Position.
                Assert.Equal(2, read.Count);
                Assert.Equal(MessageSewerage.Information, read[0].Type);
                Assert.Equal("Device found", read[0].Description);
                Assert.Equal(MessageSewerage.Error, read[1].Type);
                Assert.Equal("Read", read[1].Position);
            }
        }

        [Fact]
        public void SavingWithoutOverrideAppendsToTheFile()
        {
            using (var dir = new TempDir())
            {
                string file = dir.File("messages.xml");
                var first = new MessageCollection(file);
                first.AddWarning("first", "obj", "pos");
                first.Save(true);

                var second = new MessageCollection(file);
                second.AddWarning("second", "obj", "pos");
                // Save(false) adds to the file the first collection already wrote instead of
                // replacing it, so both messages are read back in order.
                second.Save(false);

                var read = new MessageCollection(file);
                read.Read();
                Assert.Equal(new[] { "first", "second" }, read.Cast<IMessage>().Select(m => m.Description).ToArray());
            }
        }

        [Fact]
        public void MessagesAddedWhileAFileIsReadAreAllKept()
        {
            using (var dir = new TempDir())
            {
                string file = dir.File("messages.xml");
                var saved = new MessageCollection(file);
                for (int i = 0; i < 1000; i++) saved.AddLog("read", "obj", "pos");
                saved.Save(true);

                var log = new MessageCollection(file);
                bool reading = true;
                int added = 0;
                // The flag is shared between threads, hence the Volatile read and write. added is
                // only changed on the adder thread and is read after Join.
                var adder = new System.Threading.Thread(() => { while (System.Threading.Volatile.Read(ref reading)) { log.AddLog("added", "obj", "pos"); added++; } });
                adder.Start();
                // Each Read appends the file's 1000 messages to what the collection already holds,
                // so ten reads give 10000. The adder thread's messages come on top, and a lost
                // concurrent add would make the count fall short.
                for (int i = 0; i < 10; i++) log.Read();
                System.Threading.Volatile.Write(ref reading, false);
                adder.Join();

                Assert.Equal(10000 + added, log.Count);
            }
        }

        [Fact]
        public void ClearBySeverityRemovesOnlyThatSeverity()
        {
            var log = new MessageCollection("unused.xml");
            // Started at a different severity so that the final assertion proves SeverageCleared
            // fired with Warning.
            MessageSewerage cleared = MessageSewerage.Log;
            log.SeverageCleared += s => cleared = s;
            log.AddWarning("w1", "o", "p");
            log.AddWarning("w2", "o", "p");
            log.AddLog("l", "o", "p");

            log.Clear(MessageSewerage.Warning);

            Assert.Equal(1, log.Count);
            Assert.Equal("l", log[0].Description);
            Assert.Equal(MessageSewerage.Warning, cleared);
        }

        [Fact]
        public void ExceptionMessagesNameTheSourceAndTheInnerChain()
        {
            var log = new MessageCollection("unused.xml");
            Exception ex;
            try { throw new InvalidOperationException("outer", new ArgumentException("inner")); }
            catch (Exception e) { ex = e; }

            log.AddError(ex);

            Assert.Equal(1, log.Count);
            Assert.Equal(MessageSewerage.Error, log[0].Type);
            // The description joins the outer exception's message and the inner one with " -> ".
            Assert.Equal("outer -> inner", log[0].Description);
        }

        [Fact]
        public void ReadingAMissingFileThrows()
        {
            // A fresh GUID name, so no such file exists. ThrowsAny also accepts derived types such
            // as FileNotFoundException.
            var log = new MessageCollection(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml"));
            Assert.ThrowsAny<IOException>(() => log.Read());
        }

        [Fact]
        public void AFailingSubscriberDoesNotStopAdding()
        {
            var log = new MessageCollection("unused.xml");
            // An exception thrown by a MessageAdded handler does not reach AddLog's caller, and
            // the message is still kept.
            log.MessageAdded += m => throw new InvalidOperationException("subscriber");
            log.AddLog("still added", "o", "p");
            Assert.Equal(1, log.Count);
        }
    }
}
