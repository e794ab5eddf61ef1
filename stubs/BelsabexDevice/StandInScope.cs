// Stand-in for a belsabex drive's digital scope, part of the drive stand-in (the wind-energy drive stand-in's too): the scope parameters 1601
// to 1629 as the belsabex scope reads them (on an x2 drive, 20100-20299, the x2 scope's 508 to 528, named
// in brackets below). The device makes four signals of its own, a counter (sample
// tick modulo 1000), a sine and a cosine (1000 sin / cos, period 100 ticks) and a triangle (-1000 to
// 1000 and back, period 200 ticks), all Int32, on a 1 ms base tick; a smart-energy drive also its motor's, which its
// step responses pick by name: the speed and d-current references "nref (motor)" and "isdref (motor)", a step between
// -1000 and 1000 every 100 ticks, the actual values "nact (motor)" and "isd (motor)" following them 10 ticks later, and
// "isq (motor)", "mact (motor)", "usdref (motor)" the difference (reference less actual value); the belsabex drive describes them in
// 1601-1607, the x2 drive in its file \Meta Data\DigitalScope\XML\SignalDataBase.xml. Writing
// 1 to the control (1624 [523]) starts a record: the switched-on channels (1628 [527]) sample their signal (1611 [510])
// every sampling time (1609[0] [508[0]], ms) for the recording time (1609[1] [508[1]], ms), the record holding
// recording/sampling + 1 samples (1614 [513]); the state (1612 [511[0]]) runs FillingPreTrigger, WaitingForTrigger
// (the pre-trigger part is filled: 1621 [520] percent of the record, and one sample more, which the
// belsabex scope drops when it reads the record), FillingPostTrigger (the trigger signal 1618 [517]
// crossed the level 1620 [519] in the mode 1619 [518]: 0 at once, 1 falling, 2 rising, 3 both edges; or 2 was
// written to the control) and Ready. Writing 0 stops it (Off). The record is read in blocks of 128
// samples (1616 [515]) after the channel and block are chosen (1615[0], 1615[1] [514[0], 514[1]]); 1623 [522] holds each channel's
// present value. A switched-on channel or trigger with a signal the device does not make gives the
// error states -2 / -1.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;

namespace BelsabexDevice
{
    public class StandInScope
    {
        public const int Channels = 4, SignalSlots = 12, BlockSize = 128;
        public const int Off = 0, FillingPreTrigger = 2, WaitingForTrigger = 3, FillingPostTrigger = 4, Ready = 7;
        public const int ErrorTriggerChannel = -1, ErrorScopeChannel = -2;
        public const int CounterId = 1, SineId = 2, CosineId = 3, TriangleId = 4, NrefId = 5, NactId = 6, IsqId = 7, MactId = 8, UsdrefId = 9, IsdId = 10, IsdrefId = 11;

        /// <summary>The ids of the scope's parameters.</summary>
        private class Ids
        {
            public uint Time, TimeBase, ChannelId, ChannelEn, ChannelVal, State, RecordSize, RecAddress, RecData, TrigId, TrigMode, TrigLevel, PreTrig, Control;
        }

        private static readonly Ids Belsabex = new Ids
        {
            Time = 1609, TimeBase = 1613, ChannelId = 1611, ChannelEn = 1628, ChannelVal = 1623, State = 1612, RecordSize = 1614,
            RecAddress = 1615, RecData = 1616, TrigId = 1618, TrigMode = 1619, TrigLevel = 1620, PreTrig = 1621, Control = 1624,
        };

        private static readonly Ids X2 = new Ids
        {
            Time = 508, TimeBase = 512, ChannelId = 510, ChannelEn = 527, ChannelVal = 522, State = 511, RecordSize = 513,
            RecAddress = 514, RecData = 515, TrigId = 517, TrigMode = 518, TrigLevel = 519, PreTrig = 520, Control = 523,
        };

        private static readonly string[] SignalNames = { "Counter", "Sine", "Cosine", "Triangle" };
        private static readonly string[] SubGroups = { "Ticks", "Sine", "Sine", "Ticks" };
        private static readonly string[] MotorNames = { "nref (motor)", "nact (motor)", "isq (motor)", "mact (motor)", "usdref (motor)", "isd (motor)", "isdref (motor)" };

        /// <summary>The values of the drive stand-in the scope is part of (the belsabex or the wind-energy drive's).</summary>
        public interface IValues
        {
            byte[] Get(uint id, uint subId);
            void Set(uint id, uint subId, byte[] value);
        }

        private readonly IValues device;
        private readonly StandInParameters paras;
        private readonly Ids ids;
        private readonly Stopwatch clock = Stopwatch.StartNew();
        private volatile int state = Off;
        private volatile bool manualTrigger;
        private int run;   // the present record; a new start or a stop ends an older one
        private int[][] record = new int[Channels][];
        private int recordSize;

        /// <summary>
        /// The scope of a belsabex drive (with smartEnergy of a smart-energy drive, with its motor's signals), or with x2 of
        /// an x2 drive (whose scope parameters the drive describes itself).
        /// </summary>
        public StandInScope(IValues device, StandInParameters paras, bool x2 = false, bool smartEnergy = false)
        {
            this.device = device;
            this.paras = paras;
            ids = x2 ? X2 : Belsabex;
            if (x2) return;
            string[] strings = { "ValName", "ValDescription", "ValUnit", "ValGroup", "ValSubGroup" };
            paras.Describe(1601, "ValID", StandInParameters.Int32, SignalSlots, 1);
            paras.Describe(1602, "ValName", StandInParameters.String, SignalSlots, 1);
            paras.Describe(1603, "ValType", StandInParameters.UInt32, SignalSlots, 1);
            for (uint id = 1604; id <= 1607; id++) paras.Describe(id, strings[id - 1603], StandInParameters.String, SignalSlots, 1);
            paras.Describe(1608, "NumScopeVals", StandInParameters.UInt32, 1, 1);
            paras.Describe(1609, "Time", StandInParameters.Float, 3, 1);
            paras.Find(1609).Max = new[] { 1000f, 4096000f, 4096f };   // sampling every 1 s at most, 4096 samples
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

            string[] names = smartEnergy ? SignalNames.Concat(MotorNames).ToArray() : SignalNames;
            for (uint slot = 0; slot < names.Length; slot++)
            {
                device.Set(1601, slot, BitConverter.GetBytes((int)slot + CounterId));
                device.Set(1602, slot, Text(names[slot]));
                device.Set(1603, slot, BitConverter.GetBytes(6u));    // Int32
                device.Set(1604, slot, Text(names[slot] + " made by the stand-in"));
                device.Set(1606, slot, Text("Stand-in"));
                device.Set(1607, slot, Text(slot < SubGroups.Length ? SubGroups[slot] : "Motor"));
            }
            device.Set(1608, 0, BitConverter.GetBytes((uint)names.Length));
            device.Set(1609, 0, BitConverter.GetBytes(1f));
            device.Set(1609, 1, BitConverter.GetBytes(100f));
            device.Set(1609, 2, BitConverter.GetBytes(4096f));
            device.Set(1613, 0, BitConverter.GetBytes(1f));
        }

        /// <summary>
        /// The x2 drive's description of its signals (the x2 scope's signal data base: the axis id offset, and a signal
        /// a row: id, name, introduction, unit, value type 8 (a signed value, which the x2 scope reads as BoS16), group,
        /// subgroup, axis -1: the device's).
        /// </summary>
        public static byte[] SignalDataBase()
        {
            MemoryStream ms = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("x2ScopeSignalCache");
                w.WriteStartElement("TB_SignalDescription");
                w.WriteElementString("AxisIdOffset", "2000");
                for (int slot = 0; slot < SignalNames.Length; slot++)
                {
                    w.WriteStartElement("TB_Signal");
                    string[] cells = { "ID", (slot + CounterId).ToString(), "Name", SignalNames[slot], "Introduction", SignalNames[slot] + " made by the stand-in",
                        "Unit", "", "ValueType", "8", "Group", "Stand-in", "SubGroup", SubGroups[slot], "Axis", "-1" };
                    for (int i = 0; i < cells.Length; i += 2) w.WriteElementString(cells[i], cells[i + 1]);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return ms.ToArray();
        }

        private static byte[] Text(string s) { return System.Text.Encoding.ASCII.GetBytes(s + "\0"); }

        private bool IsFloat(uint id) { StandInParameters.Description d = paras.Find(id); return d != null && d.DataType == StandInParameters.Float; }
        private int Int(uint id, uint subId) { byte[] v = device.Get(id, subId); return v == null ? 0 : BitConverter.ToInt32(v, 0); }
        private float Real(uint id, uint subId)
        {
            byte[] v = device.Get(id, subId);
            return v == null ? 0 : IsFloat(id) ? BitConverter.ToSingle(v, 0) : BitConverter.ToInt32(v, 0);
        }

        private long Tick { get { return clock.ElapsedMilliseconds; } }

        /// <summary>The value of a signal the device makes at a base tick (null: no such signal).</summary>
        private static int? Signal(int id, long tick)
        {
            if (id == CounterId) return (int)(tick % 1000);
            if (id == SineId) return (int)Math.Round(1000 * Math.Sin(2 * Math.PI * tick / 100.0));
            if (id == CosineId) return (int)Math.Round(1000 * Math.Cos(2 * Math.PI * tick / 100.0));
            if (id == TriangleId) { int p = (int)(tick % 200); return p < 100 ? -1000 + 20 * p : 3000 - 20 * p; }
            int reference = tick % 200 < 100 ? -1000 : 1000, actual = (tick + 190) % 200 < 100 ? -1000 : 1000;
            if (id == NrefId || id == IsdrefId) return reference;
            if (id == NactId || id == IsdId) return actual;
            if (id == IsqId || id == MactId || id == UsdrefId) return reference - actual;
            return null;
        }

        /// <summary>The value of a scope parameter that the scope makes itself, else null.</summary>
        public byte[] Read(uint id, uint subId)
        {
            if (id == ids.State && subId == 0) return BitConverter.GetBytes(state);
            if (id == ids.RecordSize) lock (this) return BitConverter.GetBytes((uint)recordSize);
            if (id == ids.ChannelVal)
            {
                int? v = subId < Channels ? Signal(Int(ids.ChannelId, subId), Tick) : null;
                return BitConverter.GetBytes((float)(v ?? 0));
            }
            if (id == ids.RecData)
            {
                lock (this)
                {
                    int channel = Int(ids.RecAddress, 0);
                    int[] samples = channel >= 0 && channel < Channels ? record[channel] : null;
                    int index = Int(ids.RecAddress, 1) * BlockSize + (int)subId;
                    return BitConverter.GetBytes(samples != null && index < samples.Length ? samples[index] : 0);
                }
            }
            return null;
        }

        /// <summary>A value written to the scope's control.</summary>
        public void Written(uint id, uint subId)
        {
            if (id != ids.Control) return;
            int command = Int(ids.Control, 0);
            if (command == 1 && (state == Off || state == Ready || state < 0)) Start();
            else if (command == 2) manualTrigger = true;
            else if (command == 0) { Interlocked.Increment(ref run); state = Off; }
        }

        private void Start()
        {
            for (uint c = 0; c < Channels; c++)
            {
                if (Int(ids.ChannelEn, c) != 0 && Signal(Int(ids.ChannelId, c), 0) == null) { state = ErrorScopeChannel; return; }
            }
            int mode = Int(ids.TrigMode, 0);
            if (mode != 0 && Signal(Int(ids.TrigId, 0), 0) == null) { state = ErrorTriggerChannel; return; }
            int step = Math.Max(1, (int)Math.Round(Real(ids.Time, 0) / Math.Max(Real(ids.TimeBase, 0), 1e-6f)));
            // a sampling time below the base tick (0, as a torque step response sets it) samples every base tick
            int size = (int)Math.Min(Math.Round(Real(ids.Time, 1) / (step * Math.Max(Real(ids.TimeBase, 0), 1e-6f))) + 1, Math.Max(Real(ids.Time, 2), 2));
            int pre = (int)((size - 1) * Math.Min(Math.Max(Real(ids.PreTrig, 0), 0), 100) / 100) + 1;
            pre = Math.Min(pre, size - 1);
            manualTrigger = false;
            state = FillingPreTrigger;
            int mine = Interlocked.Increment(ref run);
            float level = Real(ids.TrigLevel, 0);
            new Thread(() => Record(mine, step, size, pre, mode, level)) { IsBackground = true }.Start();
        }

        /// <summary>Samples the channels from now on until the trigger and the post-trigger part are in.</summary>
        private void Record(int mine, int step, int size, int pre, int mode, float level)
        {
            int[] signals = new int[Channels];
            bool[] on = new bool[Channels];
            for (uint c = 0; c < Channels; c++) { signals[c] = Int(ids.ChannelId, c); on[c] = Int(ids.ChannelEn, c) != 0; }
            int trigId = Int(ids.TrigId, 0);
            List<int[]> samples = new List<int[]>();
            int triggerAt = -1;
            int? last = null;
            long tick = Tick;
            while (Volatile.Read(ref run) == mine)
            {
                while (tick > Tick) Thread.Sleep(1);
                int[] sample = new int[Channels];
                for (int c = 0; c < Channels; c++) sample[c] = on[c] ? Signal(signals[c], tick).Value : 0;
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
                device.Set(ids.Control, 0, BitConverter.GetBytes(0u));
                state = Ready;
            }
        }
    }
}
