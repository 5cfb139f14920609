// Stand-in for the radio module library LPR2430ERAV2 (a device driver that cannot be had):
// one base station and a few remote nodes kept in memory. No serial port is opened.
// The base station answers on COM3, or on the port named by the environment variable
// LPR2430ERAV2_PORT (set it empty for "no base station"); LPR2430ERAV2_NODES sets how many
// nodes answer (3 by default, at network addresses 1, 2, 3).
using System;
using System.Collections.Generic;
using System.Threading;

namespace LPR2430ERAV2
{
    public static class Simulator
    {
        public enum Kind { GetRemote, SetRemote, GetBase, SetBase, TxData }

        public class Command
        {
            public readonly Kind Kind;
            public readonly byte[] NwkAddr, Val;
            public readonly byte Bank, Reg, Span;
            public Command(Kind kind, byte[] nwk, byte bank, byte reg, byte span, byte[] val)
            {
                Kind = kind;
                NwkAddr = nwk == null ? null : (byte[])nwk.Clone();
                Val = val == null ? null : (byte[])val.Clone();
                Bank = bank; Reg = reg; Span = span;
            }
        }

        public class Node
        {
            public readonly byte[] NwkAddr;
            public readonly byte[,] Registers = new byte[256, 256];
            // Mean raw reading of ADC0..2; the reading swings around it with time.
            public readonly int[] Level = new int[3];
            public bool Silent;
            // Every TxData payload that reached the node (voice text, auto-baud byte).
            public readonly List<byte[]> Messages = new List<byte[]>();
            internal DateTime NextReport;

            public Node(int number)
            {
                NwkAddr = new byte[] { (byte)number, 0 };
                byte[] mac = { (byte)number, 0x00, 0x00, 0x24, 0x30, 0x52, 0x50, 0x4C };
                for (int i = 0; i < 8; i++) Registers[2, i] = mac[i];
                Registers[5, 12] = 3300 % 256; Registers[5, 13] = 3300 / 256;   // supply 3.300 V
                Registers[5, 14] = (byte)(24 + number);                          // internal temperature
                for (int ch = 0; ch < 3; ch++) Level[ch] = 800 + 300 * ch + 50 * number;
            }

            public byte[] Mac
            {
                get { byte[] m = new byte[8]; for (int i = 0; i < 8; i++) m[i] = Registers[2, i]; return m; }
            }

            // The raw 12-bit reading of one ADC channel now: a 60 s swing of +-5% around Level.
            public int ADC(int ch)
            {
                double t = (DateTime.Now - Start).TotalSeconds;
                int v = (int)(Level[ch] * (1 + 0.05 * Math.Sin(2 * Math.PI * t / 60 + ch)));
                return Math.Max(1, Math.Min(4095, v));
            }

            internal void Refresh()
            {
                for (int ch = 0; ch < 3; ch++)
                {
                    int v = ADC(ch);
                    Registers[5, 6 + 2 * ch] = (byte)(v % 256);
                    Registers[5, 7 + 2 * ch] = (byte)(v / 256);
                }
            }

            internal uint ReportInterval
            {
                get { return BitConverter.ToUInt32(new[] { Registers[6, 26], Registers[6, 27], Registers[6, 28], Registers[6, 29] }, 0); }
            }
        }

        static readonly DateTime Start = DateTime.Now;
        static readonly object Gate = new object();
        static Timer reporter;

        public static string BasePort = Environment.GetEnvironmentVariable("LPR2430ERAV2_PORT") ?? "COM3";
        public static readonly byte[,] BaseRegisters = new byte[256, 256];
        public static readonly List<Node> Nodes = new List<Node>();
        internal static bool PortOpen;

        static Simulator()
        {
            int count;
            if (!int.TryParse(Environment.GetEnvironmentVariable("LPR2430ERAV2_NODES"), out count)) count = 3;
            for (int i = 1; i <= count; i++) Nodes.Add(new Node(i));
            BaseRegisters[4, 0] = (byte)Constant.ProtocolMode.LPR;
            BaseRegisters[1, 17] = 0x1F; BaseRegisters[1, 18] = 0x8F;   // channel mask
            BaseRegisters[1, 16] = WorkingChannel();                    // current channel (11 = 2405 MHz)
            byte[] mac = { 0x00, 0x00, 0x00, 0x24, 0x30, 0x52, 0x50, 0x4C };
            for (int i = 0; i < 8; i++) BaseRegisters[2, i] = mac[i];
            reporter = new Timer(Report, null, 50, 50);
        }

        // The lowest channel that the mask of bank 1 regs 17-18 allows: bit 0 of reg 17 is channel
        // 11 (2405 MHz), bit 6 of reg 18 channel 25 (2475 MHz); 0 when the mask allows none.
        static byte WorkingChannel()
        {
            for (int i = 0; i < 15; i++)
                if ((BaseRegisters[1, 17 + i / 8] & (1 << (i % 8))) != 0) return (byte)(11 + i);
            return 0;
        }

        public static Node Find(byte[] nwk)
        {
            foreach (Node n in Nodes)
                if (nwk != null && n.NwkAddr[0] == nwk[0] && n.NwkAddr[1] == nwk[1]) return n;
            return null;
        }

        internal static void Execute(Command c)
        {
            lock (Gate)
            {
                byte[] val = new byte[Math.Max(16, (int)c.Span)];
                if (c.Kind == Kind.GetBase || c.Kind == Kind.SetBase)
                {
                    for (int i = 0; i < c.Span && c.Reg + i < 256; i++)
                    {
                        if (c.Kind == Kind.SetBase && c.Val != null && i < c.Val.Length) BaseRegisters[c.Bank, c.Reg + i] = c.Val[i];
                        val[i] = BaseRegisters[c.Bank, c.Reg + i];
                    }
                    // Bank 0xFF reg 0x00 ends a restart: the base then works on a channel of its mask.
                    if (c.Kind == Kind.SetBase && c.Bank == 0xFF && c.Reg == 0x00) BaseRegisters[1, 16] = WorkingChannel();
                    Reply(val, c.Span);
                    return;
                }
                Node n = Find(c.NwkAddr);
                if (n == null || n.Silent) return;
                n.Refresh();
                if (c.Kind == Kind.TxData) n.Messages.Add(c.Val);
                else
                {
                    for (int i = 0; i < c.Span && c.Reg + i < 256; i++)
                    {
                        if (c.Kind == Kind.SetRemote && c.Val != null && i < c.Val.Length) n.Registers[c.Bank, c.Reg + i] = c.Val[i];
                        val[i] = n.Registers[c.Bank, c.Reg + i];
                    }
                    if (c.Kind == Kind.SetRemote && c.Bank == 6 && c.Reg == 30) n.NextReport = DateTime.Now;
                }
                if (c.Kind == Kind.GetRemote && c.Bank == 2 && c.Reg == 0)
                {
                    Parameter.Remote.Bank02.MacAddress = n.Mac;
                    Parameter.Remote.Bank02.CurrNwkAddress = (byte[])n.NwkAddr.Clone();
                }
                Parameter.Receiving.MacAddr = n.Mac;
                Parameter.Receiving.NwkAddr = (byte[])n.NwkAddr.Clone();
                Parameter.Receiving.Temperature = n.Registers[5, 14];
                Parameter.Receiving.ADCBatt = new[] { n.Registers[5, 12], n.Registers[5, 13] };
                Parameter.Receiving.LQI = 200;
                Reply(val, c.Span);
            }
        }

        static void Reply(byte[] val, byte span)
        {
            Parameter.Receiving.Val = val;
            Parameter.Receiving.Span = span;
            Parameter.Receiving.AnnStatus = Constant.AnnStatus.Ack;
            Parameter.Receiving.TxStatus = (1 << (int)Constant.AnnStatus.Active) | (1 << (int)Constant.AnnStatus.Ann_Success) | (1 << (int)Constant.AnnStatus.Ack);
            Parameter.received = true;
        }

        // A node whose bank 6 register 30 holds 0x10 sends an event packet every report interval.
        static void Report(object state)
        {
            lock (Gate)
            {
                if (!PortOpen || Parameter.received) return;
                foreach (Node n in Nodes)
                {
                    if (n.Silent || (n.Registers[6, 30] & 0x10) == 0 || n.ReportInterval == 0 || DateTime.Now < n.NextReport) continue;
                    n.NextReport = DateTime.Now.AddMilliseconds(n.ReportInterval);
                    byte[] p = new byte[20];
                    p[0] = 0x02; p[1] = 19; p[2] = 0x0B;
                    p[4] = n.NwkAddr[0]; p[5] = n.NwkAddr[1]; p[6] = 200;
                    p[9] = 1;   // GPIO2 high: no alarm stop
                    for (int ch = 0; ch < 3; ch++)
                    {
                        int v = n.ADC(ch);
                        p[13 + 2 * ch] = (byte)(v % 256);
                        p[14 + 2 * ch] = (byte)(v / 256);
                    }
                    Parameter.USB_Receive_Buffer = p;
                    Parameter.received = true;
                    return;
                }
            }
        }
    }
}
