// Stand-in for the radio module library LPR2430ERAV2 (a device driver that cannot be had):
// the helpers that the programs call around each exchange.
namespace LPR2430ERAV2
{
    public static class Utillities
    {
        // Replies are produced while the command is sent, so the wait ends at once: true when a
        // reply came, false for a timeout (no base, no such node, or a silent node).
        public static bool Received_or_Timeout(int times, uint wait, bool keep)
        {
            return Parameter.received;
        }

        public static bool Wait_BaseReply(int times, int wait)
        {
            return Parameter.received;
        }

        public static bool Test_4thByte(byte txStatus, Constant.AnnStatus expected)
        {
            return (txStatus & (1 << (int)expected)) != 0;
        }

        public static bool Find_byesNull(byte[] bytes)
        {
            foreach (byte b in bytes) if (b != 0) return false;
            return true;
        }

        public static int FindNull(byte[] bytes)
        {
            int i = 0;
            while (i < bytes.Length && bytes[i] != 0) i++;
            return i;
        }

        public static bool Comp_MAC(byte[] mac0, byte[] mac1)
        {
            for (int i = 0; i < 8; i++) if (mac0[i] != mac1[i]) return false;
            return true;
        }

        // A node reports its supply in millivolts, low byte first.
        public static float Calculate_ADCBattery(byte[] adc)
        {
            return (adc[1] * 256 + adc[0]) / 1000f;
        }

        public static byte[] Millisec_to_Byte(uint ms)
        {
            return System.BitConverter.GetBytes(ms);
        }

        // Lists the serial ports COM1 to COMn (n = ports.Length) and opens the one on which the base
        // station answers; returns its name, or "" when none does.
        public static string FindBaseStationComPort(ref string[] ports)
        {
            string found = "";
            for (int i = 0; i < ports.Length; i++)
            {
                ports[i] = "COM" + (i + 1);
                if (ports[i] == Simulator.BasePort) found = ports[i];
            }
            Parameter.comPortName = found;
            Parameter.connected = found != "" && Transmitter.ComPort_Open();
            return found;
        }
    }
}
