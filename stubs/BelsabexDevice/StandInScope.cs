// Stand-in for a belsabex drive's digital scope, part of the drive stand-in: the scope parameters 1601
// to 1629 as the belsabex scope reads them. The device makes four signals of its own, a counter (sample
// tick modulo 1000), a sine and a cosine (1000 sin / cos, period 100 ticks) and a triangle (-1000 to
// 1000 and back, period 200 ticks), all Int32, on a 1 ms base tick. Writing
// 1 to the control (1624) starts a record: the switched-on channels (1628) sample their signal (1611)
// every sampling time (1609[0], ms) for the recording time (1609[1], ms), the record holding
// recording/sampling + 1 samples (1614); the state (1612) runs FillingPreTrigger, WaitingForTrigger
// (the pre-trigger part is filled: 1621 percent of the record, and one sample more, which the
// belsabex scope drops when it reads the record), FillingPostTrigger (the trigger signal 1618
// crossed the level 1620 in the mode 1619: 0 at once, 1 falling, 2 rising, 3 both edges; or 2 was
// written to the control) and Ready. Writing 0 stops it (Off). The record is read in blocks of 128
// samples (1616) after the channel and block are chosen (1615[0], 1615[1]); 1623 holds each channel's
// present value. A switched-on channel or trigger with a signal the device does not make gives the
// error states -2 / -1.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace BelsabexDevice
{
    public class StandInScope
    {
        public const int Channels = 4, SignalSlots = 8, BlockSize = 128;
        public const int Off = 0, FillingPreTrigger = 2, WaitingForTrigger = 3, FillingPostTrigger = 4, Ready = 7;
        public const int ErrorTriggerChannel = -1, ErrorScopeChannel = -2;
        public const int CounterId = 1, SineId = 2, CosineId = 3, TriangleId = 4;

        private readonly BelsabexDeviceStandIn device;
        private readonly Stopwatch clock = Stopwatch.StartNew();
        private volatile int state = Off;
        private volatile bool manualTrigger;
        private int run;   // the present record; a new start or a stop ends an older one
        private int[][] record = new int[Channels][];
        private int recordSize;

        public StandInScope(BelsabexDeviceStandIn device, StandInParameters paras)
        {
            this.device = device;
            string[] strings = { "ValName", "ValDescription", "ValUnit", "ValGroup", "ValSubGroup" };
            paras.Describe(1601, "ValID", StandInParameters.Int32, SignalSlots, 1);
            paras.Describe(1602, "ValName", StandInParameters.String, SignalSlots, 1);
            paras.Describe(1603, "ValType", StandInParameters.UInt32, SignalSlots, 1);
            for (uint id = 1604; id <= 1607; id++) paras.Describe(id, strings[id - 1603], StandInParameters.String, SignalSlots, 1);
            paras.Describe(1608, "NumScopeVals", StandInParameters.UInt32, 1, 1);
            paras.Describe(1609, "Time", StandInParameters.Float, 3, 1);
            paras.Describe(1610, "ChannelWhat", StandInParameters.Int32, Channels, 1);
            paras.Describe(1611, "ChannelId", StandInParameters.Int32, Channels, 1);
            paras.Describe(1612, "State", StandInParameters.Int32, 1, 1);
            paras.Describe(1613, "ScopeTS", StandInParameters.Float, 1, 1);
            paras.Describe(1614, "RecordSize", StandInParameters.UInt32, 1, 1);
            paras.Describe(1615, "RecAddress", StandInParameters.UInt32, 2, 1);
            paras.Describe(1616, "RecData", StandInParameters.Int32, BlockSize, 1);
            paras.Describe(1617, "TrigWhat", StandInParameters.Int32, 1, 1);
            paras.Describe(1618, "TrigID", StandInParameters.Int32, 1, 1);
            paras.Describe(1619, "TrigMode", StandInParameters.UInt32, 1, 1);
            paras.Describe(1620, "TrigLevel", StandInParameters.Float, 1, 1);
            paras.Describe(1621, "PreTrig", StandInParameters.Float, 1, 1);
            paras.Describe(1622, "TrigBit", StandInParameters.Int32, 1, 1);
            paras.Describe(1623, "ChannelVal", StandInParameters.Float, Channels, 1);
            paras.Describe(1624, "Control", StandInParameters.UInt32, 1, 1);
            paras.Describe(1625, "TrigBitEn", StandInParameters.UInt32, 1, 1);
            paras.Describe(1626, "ChannelSubId", StandInParameters.Int32, Channels, 1);
            paras.Describe(1627, "TrigSubId", StandInParameters.Int32, 1, 1);
            paras.Describe(1628, "ChannelEn", StandInParameters.UInt32, Channels, 1);
            paras.Describe(1629, "yAxis", StandInParameters.Int32, Channels, 1);

            AddSignal(0, CounterId, "Counter", "Ticks");
            AddSignal(1, SineId, "Sine", "Sine");
            AddSignal(2, CosineId, "Cosine", "Sine");
            AddSignal(3, TriangleId, "Triangle", "Ticks");
            device.Set(1608, 0, BitConverter.GetBytes(4u));
            device.Set(1609, 0, BitConverter.GetBytes(1f));
            device.Set(1609, 1, BitConverter.GetBytes(100f));
            device.Set(1609, 2, BitConverter.GetBytes(4096f));
            device.Set(1613, 0, BitConverter.GetBytes(1f));
        }

        private void AddSignal(uint slot, int id, string name, string subGroup)
        {
            device.Set(1601, slot, BitConverter.GetBytes(id));
            device.Set(1602, slot, Text(name));
            device.Set(1603, slot, BitConverter.GetBytes(6u));    // Int32
            device.Set(1604, slot, Text(name + " made by the stand-in"));
            device.Set(1606, slot, Text("Stand-in"));
            device.Set(1607, slot, Text(subGroup));
        }

        private static byte[] Text(string s) { return System.Text.Encoding.ASCII.GetBytes(s + "\0"); }

        private int Int(uint id, uint subId) { byte[] v = device.Get(id, subId); return v == null ? 0 : BitConverter.ToInt32(v, 0); }
        private float Real(uint id, uint subId) { byte[] v = device.Get(id, subId); return v == null ? 0 : BitConverter.ToSingle(v, 0); }

        private long Tick { get { return clock.ElapsedMilliseconds; } }

        /// <summary>The value of a signal the device makes at a base tick (null: no such signal).</summary>
        private static int? Signal(int id, long tick)
        {
            if (id == CounterId) return (int)(tick % 1000);
            if (id == SineId) return (int)Math.Round(1000 * Math.Sin(2 * Math.PI * tick / 100.0));
            if (id == CosineId) return (int)Math.Round(1000 * Math.Cos(2 * Math.PI * tick / 100.0));
            if (id == TriangleId) { int p = (int)(tick % 200); return p < 100 ? -1000 + 20 * p : 3000 - 20 * p; }
            return null;
        }

        /// <summary>The value of a scope parameter that the scope makes itself, else null.</summary>
        public byte[] Read(uint id, uint subId)
        {
            if (id == 1612) return BitConverter.GetBytes(state);
            if (id == 1614) lock (this) return BitConverter.GetBytes((uint)recordSize);
            if (id == 1623)
            {
                int? v = subId < Channels ? Signal(Int(1611, subId), Tick) : null;
                return BitConverter.GetBytes((float)(v ?? 0));
            }
            if (id == 1616)
            {
                lock (this)
                {
                    int channel = Int(1615, 0);
                    int[] samples = channel >= 0 && channel < Channels ? record[channel] : null;
                    int index = Int(1615, 1) * BlockSize + (int)subId;
                    return BitConverter.GetBytes(samples != null && index < samples.Length ? samples[index] : 0);
                }
            }
            return null;
        }

        /// <summary>A value written to the scope's control.</summary>
        public void Written(uint id, uint subId)
        {
            if (id != 1624) return;
            int command = Int(1624, 0);
            if (command == 1 && (state == Off || state == Ready || state < 0)) Start();
            else if (command == 2) manualTrigger = true;
            else if (command == 0) { Interlocked.Increment(ref run); state = Off; }
        }

        private void Start()
        {
            for (uint c = 0; c < Channels; c++)
            {
                if (Int(1628, c) != 0 && Signal(Int(1611, c), 0) == null) { state = ErrorScopeChannel; return; }
            }
            int mode = Int(1619, 0);
            if (mode != 0 && Signal(Int(1618, 0), 0) == null) { state = ErrorTriggerChannel; return; }
            int step = Math.Max(1, (int)Math.Round(Real(1609, 0) / Math.Max(Real(1613, 0), 1e-6f)));
            int size = (int)Math.Min(Math.Round(Real(1609, 1) / Real(1609, 0)) + 1, Math.Max(Real(1609, 2), 2));
            int pre = (int)((size - 1) * Math.Min(Math.Max(Real(1621, 0), 0), 100) / 100) + 1;
            pre = Math.Min(pre, size - 1);
            manualTrigger = false;
            state = FillingPreTrigger;
            int mine = Interlocked.Increment(ref run);
            float level = Real(1620, 0);
            new Thread(() => Record(mine, step, size, pre, mode, level)) { IsBackground = true }.Start();
        }

        /// <summary>Samples the channels from now on until the trigger and the post-trigger part are in.</summary>
        private void Record(int mine, int step, int size, int pre, int mode, float level)
        {
            int[] ids = new int[Channels];
            bool[] on = new bool[Channels];
            for (uint c = 0; c < Channels; c++) { ids[c] = Int(1611, c); on[c] = Int(1628, c) != 0; }
            int trigId = Int(1618, 0);
            List<int[]> samples = new List<int[]>();
            int triggerAt = -1;
            int? last = null;
            long tick = Tick;
            while (Volatile.Read(ref run) == mine)
            {
                while (tick > Tick) Thread.Sleep(1);
                int[] sample = new int[Channels];
                for (int c = 0; c < Channels; c++) sample[c] = on[c] ? Signal(ids[c], tick).Value : 0;
                samples.Add(sample);
                if (triggerAt < 0)
                {
                    if (samples.Count > pre + 1) samples.RemoveAt(0);
                    int? t = Signal(trigId, tick);
                    if (samples.Count == pre + 1)
                    {
                        if (state == FillingPreTrigger && Volatile.Read(ref run) == mine) state = WaitingForTrigger;
                        bool rising = last < level && t >= level, falling = last > level && t <= level;
                        int edge = mode > 3 ? mode - 3 : mode;
                        if (edge == 0 || manualTrigger || (edge & 2) != 0 && rising || (edge & 1) != 0 && falling)
                        {
                            triggerAt = pre;
                            if (Volatile.Read(ref run) == mine) state = FillingPostTrigger;
                        }
                    }
                    last = t;
                }
                if (triggerAt >= 0 && samples.Count >= size) break;
                tick += step;
            }
            lock (this)
            {
                if (Volatile.Read(ref run) != mine) return;
                for (int c = 0; c < Channels; c++)
                {
                    record[c] = new int[samples.Count];
                    for (int i = 0; i < samples.Count; i++) record[c][i] = samples[i][c];
                }
                recordSize = samples.Count;
                device.Set(1624, 0, BitConverter.GetBytes(0u));
                state = Ready;
            }
        }
    }
}
