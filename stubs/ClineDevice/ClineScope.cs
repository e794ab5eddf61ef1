// Stand-in for a cline drive's digital scope (see ClineDeviceStandIn), as the cline channel's scope classes (020
// clineDigitalScope, clineDsSignals, clineDsChannel, clineDsTime, clineDsTrigger, clineDsControl) read and write it:
// - its signal list: writing an index to DSLIX (121) shows that signal's name (DSLID 112), unit (DSLUN 113), Q format
//   (DSLQF 114), norm (DSLNM 117), recorder table (DSLLI 118: 1 16-bit, 2 32-bit) and user level (DSLLV 119); DSLIX's
//   maximum is the last index, NORMS (399) the norm table. Its signals are values of its own: the 16-bit ones its
//   parameters of those names, the 32-bit TSYS its time since power on (parameter 86, in seconds, counts) in Q16;
// - four channels: mode DSMx (20, 22, 24, 26; bit 32 on, bit 64 from the 32-bit table), signal DSVx (21-27, its index
//   in its table), value DSCHx (70-73: the signal's value now, of a 32-bit one its upper 16 bits);
// - sampling time (DSTIM 60 + 1) x TCTS (350, seconds), record size DSMSZ (62, bytes), trigger level DSTLV (64, the
//   16-bit value or upper 16 bits), mode DSTM (65: 1 automatic, 2/5 rising, 3/6 falling, 4/7 both edges), channel
//   DSTCH (66), pre-trigger DSPRT (67, percent of the record);
// - DSRUN (68): 1 written starts a record (1 filling the pre-trigger, 5 waiting for the trigger, 4 triggered, 2 done),
//   0 written stops it; the record is DSMSZ bytes of rows of the samples of the channels on, from the highest channel
//   down, each most significant byte first (zeros after the last whole row);
// - the record is read through DSDAT (37), a window of its bytes: 2 written to TRACK (110) shows the first bytes,
//   1 the next ones.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace ClineDevice
{
    public class ClineScope
    {
        const uint DSM0 = 20, DSV0 = 21, DSDAT = 37, DSTIM = 60, DSMSZ = 62, DSTLV = 64, DSTM = 65, DSTCH = 66, DSPRT = 67, DSRUN = 68, DSCH0 = 70,
            TRACK = 110, DSLID = 112, DSLUN = 113, DSLQF = 114, DSLNM = 117, DSLLI = 118, DSLLV = 119, DSLIX = 121, TSYS = 86, TCTS = 350, NORMS = 399;
        const uint Window = 240, Memory = 4096, On = 32, Is32Bit = 64;
        const double BaseTime = 0.001;

        /// <summary>The 16-bit signals: parameters of the drive (USIGN16), by name.</summary>
        private static readonly uint[] Signals16 = { 403, 412, 12, 13, 460, 461 };
        private static readonly string[] Names16 = { "STAT", "DSTAT", "UAVAL", "UAPSP", "PLC_H", "PLC_M" };

        private readonly ClineDeviceStandIn drive;
        private readonly Stopwatch clock = Stopwatch.StartNew();
        private readonly uint powerOn;
        private byte[] record = new byte[Memory];
        private uint window;
        private int generation;

        public ClineScope(ClineDeviceStandIn drive)
        {
            this.drive = drive;
            powerOn = Convert.ToUInt32(drive.Get(TSYS) ?? "0", 16);
            for (uint ch = 0; ch < 4; ch++)
            {
                drive.Describe(DSM0 + 2 * ch, "DSM" + ch, '4');
                drive.Describe(DSV0 + 2 * ch, "DSV" + ch, '4');
                drive.Describe(DSCH0 + ch, "DSCH" + ch, '4', kept: false);
            }
            drive.Describe(DSDAT, "DSDAT", '2', Window, kept: false);
            drive.Describe(DSTIM, "DSTIM", '4');
            drive.Describe(DSMSZ, "DSMSZ", '4', maximum: Memory.ToString("X8"));
            drive.Describe(DSTLV, "DSTLV", '7');
            drive.Describe(DSTM, "DSTM", '7');
            drive.Describe(DSTCH, "DSTCH", '4', maximum: "00000003");
            drive.Describe(DSPRT, "DSPRT", '4', maximum: "00000064");
            drive.Describe(DSRUN, "DSRUN", '4');
            drive.Describe(TRACK, "TRACK", '4');
            drive.Describe(DSLID, "DSLID", ';', 16);
            drive.Describe(DSLUN, "DSLUN", ';', 8);
            drive.Describe(DSLQF, "DSLQF", '4');
            drive.Describe(DSLNM, "DSLNM", '9');
            drive.Describe(DSLLI, "DSLLI", '4');
            drive.Describe(DSLLV, "DSLLV", '4');
            drive.Describe(DSLIX, "DSLIX", '4', maximum: Signals16.Length.ToString("X8"));
            drive.Describe(TCTS, "TCTS", '9');
            drive.Describe(NORMS, "NORMS", '9');
            drive.Set(TCTS, Float(BaseTime));
            drive.Set(NORMS, Float(1));
            drive.SetUInt16(DSMSZ, (ushort)Memory);
            drive.SetUInt16(DSTM, 1);                                   // automatic
            Select(0);
            drive.Reading += Read;
            drive.Written += Write;
        }

        private static string Float(double value) { return BitConverter.ToInt32(BitConverter.GetBytes((float)value), 0).ToString("X8"); }

        private uint Get(uint id) { return Convert.ToUInt32(drive.Get(id), 16); }

        /// <summary>The time since power on, in seconds.</summary>
        private double Time { get { return powerOn + clock.Elapsed.TotalSeconds; } }

        /// <summary>Signal index's value now: of a 16-bit signal the parameter's value, of the 32-bit one (index past the 16-bit ones) the time in Q16.</summary>
        private long Sample(bool is32Bit, uint index)
        {
            if (is32Bit) return index == 0 ? (int)(long)(Time * 65536) : 0;
            return index < Signals16.Length ? (short)Get(Signals16[index]) : 0;
        }

        private void Select(uint index)
        {
            bool time = index == Signals16.Length;
            drive.Set(DSLID, time ? "TSYS" : index < Names16.Length ? Names16[index] : "");
            drive.Set(DSLUN, time ? "s" : "none");
            drive.SetUInt16(DSLQF, (ushort)(time ? 16 : 0));
            drive.Set(DSLNM, Float(1));
            drive.SetUInt16(DSLLI, (ushort)(time ? 2 : 1));
            drive.SetUInt16(DSLLV, 1);
        }

        private void Read(uint id)
        {
            if (id == TSYS) drive.Set(TSYS, ((uint)Time).ToString("X4"));
            if (id < DSCH0 || id > DSCH0 + 3) return;
            uint mode = Get(DSM0 + 2 * (id - DSCH0));
            long value = Sample((mode & Is32Bit) != 0, Get(DSV0 + 2 * (id - DSCH0)));
            drive.SetUInt16(id, (ushort)((mode & Is32Bit) != 0 ? value >> 16 : value));
        }

        private void Write(uint id)
        {
            if (id == DSLIX) Select(Get(DSLIX));
            if (id == TRACK)
            {
                window = Get(TRACK) == 2 ? 0 : window + Window;
                for (uint i = 0; i < Window; i++)
                    drive.Set(DSDAT, i, (window + i < record.Length ? record[window + i] : 0).ToString("X2"));
            }
            if (id != DSRUN) return;
            int mine = Interlocked.Increment(ref generation);
            if (Get(DSRUN) == 1) new Thread(() => Record(mine)) { IsBackground = true }.Start();
        }

        /// <summary>Records the channels on, at the sampling time, from the trigger on; done, the record replaces the last one and DSRUN is 2.</summary>
        private void Record(int mine)
        {
            // the channels' settings as the record starts: on, 32-bit, signal index
            var channels = new List<uint>();
            bool[] wide = new bool[4];
            uint[] signal = new uint[4];
            for (uint ch = 4; ch-- > 0;)
            {
                uint chMode = Get(DSM0 + 2 * ch);
                wide[ch] = (chMode & Is32Bit) != 0;
                signal[ch] = Get(DSV0 + 2 * ch);
                if ((chMode & On) != 0) channels.Add(ch);
            }
            int rowSize = 0;
            foreach (uint ch in channels) rowSize += wide[ch] ? 4 : 2;
            int rows = rowSize == 0 ? 0 : (int)Get(DSMSZ) / rowSize, pre = rows * (int)Get(DSPRT) / 100, start = -1;
            int mode = (short)Get(DSTM);
            uint trigger = Get(DSTCH);
            short level = (short)Get(DSTLV);
            double period = (Get(DSTIM) + 1) * BaseTime;
            var samples = new List<long[]>();
            var levels = new List<short>();
            Stopwatch time = Stopwatch.StartNew();
            for (long k = 0; generation == mine && (start < 0 || samples.Count - start < rows); k++)
            {
                double wait = k * period - time.Elapsed.TotalSeconds;
                if (wait > 0) Thread.Sleep(TimeSpan.FromSeconds(wait));
                long[] row = new long[4];
                foreach (uint ch in channels) row[ch] = Sample(wide[ch], signal[ch]);
                long t = Sample(wide[trigger], signal[trigger]);
                samples.Add(row);
                levels.Add((short)(wide[trigger] ? t >> 16 : t));
                if (start >= 0) continue;
                int n = levels.Count;
                bool rising = n > 1 && levels[n - 2] < level && levels[n - 1] >= level, falling = n > 1 && levels[n - 2] > level && levels[n - 1] <= level;
                if (n > pre && (mode == 1 || (mode == 2 || mode == 5) && rising || (mode == 3 || mode == 6) && falling || (mode == 4 || mode == 7) && (rising || falling)))
                    start = n - 1 - pre;
                else if (n > pre + 1) { samples.RemoveAt(0); levels.RemoveAt(0); }
                Set(mine, (ushort)(start >= 0 ? 4 : n > pre ? 5 : 1));
            }
            byte[] bytes = new byte[Get(DSMSZ)];
            int at = 0;
            for (int r = start; start >= 0 && r < start + rows; r++)
                foreach (uint ch in channels)
                    for (int b = wide[ch] ? 3 : 1; b >= 0; b--) bytes[at++] = (byte)(samples[r][ch] >> (8 * b));
            lock (this)
                if (generation == mine) { record = bytes; drive.SetUInt16(DSRUN, 2); }
        }

        private void Set(int mine, ushort state)
        {
            lock (this) if (generation == mine) drive.SetUInt16(DSRUN, state);
        }
    }
}
