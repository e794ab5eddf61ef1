/*
 * Feeds buffers into the Logger through a temporary source pin and reads its file back as raw
 * doubles. It checks sample counts and the progress and close events, and that a file it cannot
 * open, or a disabled logger, logs nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ixvotix.SignalLab;
using OpenWire.Proxy;
using Xunit;

namespace SignalLab.Tests
{
	public class LoggerTests
	{
		static void Send(SinkPin input, double[] data)
		{
			var source = new SourcePin();
			source.Connect(input);
			source.SendData(new RealBuffer(data, Signals.SampleRate));
			source.Dispose();
		}

		static double[] ReadLog(string path)
		{
			byte[] bytes = File.ReadAllBytes(path);
			// Each double takes 8 bytes, so a 4000-byte file gives 500 values; trailing bytes too
			// few for a whole value are dropped.
			double[] values = new double[bytes.Length / 8];
			Buffer.BlockCopy(bytes, 0, values, 0, values.Length * 8);
			return values;
		}

		[Fact]
		public void LoggerWritesTheBuffersToItsFile()
		{
			// A GUID in the name gives each run its own file, which the finally block deletes.
			string path = Path.Combine(Path.GetTempPath(), "signallab-log-" + Guid.NewGuid() + ".bin");
			try
			{
				double[] first = Signals.Sines(300, (10, 1.0)), second = Signals.Sines(200, (20, 0.5));
				var progress = new List<long>();
				int closed = 0;
				using(var logger = new Logger())
				{
					logger.FileName = path;
					Assert.Equal(path, logger.FileName);
					logger.Progress += (sender, e) => progress.Add(e.CurrentSample);
					logger.FileClose += (sender, e) => closed++;
					Send(logger.InputPin, first);
					Send(logger.InputPin, second);
					Assert.Equal(500, logger.Logged);

					logger.FileName = "";          // a new file name closes the current file
					Assert.Equal(1, closed);
				}
				// Progress reports the running total after each buffer, 300 and then 300 + 200 =
				// 500, and the file holds both buffers back to back.
				Assert.Equal(new long[] { 300, 500 }, progress);
				double[] logged = ReadLog(path);
				Assert.Equal(500, logged.Length);
				Assert.Equal(first, new ArraySegment<double>(logged, 0, 300));
				Assert.Equal(second, new ArraySegment<double>(logged, 300, 200));
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void LoggerReportsAFileItCannotOpenAndLogsNothingWhileDisabled()
		{
			string folder = Path.Combine(Path.GetTempPath(), "signallab-missing-" + Guid.NewGuid());
			var errors = new List<string>();
			using(var logger = new Logger())
			{
				logger.Error += (sender, e) => errors.Add(e.Message);
				// The folder is never created, so the file cannot be opened; the first buffer
				// raises one Error and nothing is logged.
				logger.FileName = Path.Combine(folder, "log.bin");
				Send(logger.InputPin, new double[10]);
				Assert.Single(errors);
				Assert.Equal(0, logger.Logged);
			}

			string path = Path.Combine(Path.GetTempPath(), "signallab-off-" + Guid.NewGuid() + ".bin");
			using(var logger = new Logger())
			{
				logger.FileName = path;
				logger.Enabled = false;
				Assert.False(logger.Enabled);
				Send(logger.InputPin, new double[10]);
				Assert.Equal(0, logger.Logged);
			}
			Assert.False(File.Exists(path));
		}
	}
}
