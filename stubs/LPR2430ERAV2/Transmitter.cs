// Stand-in for the radio module library LPR2430ERAV2 (a device driver that cannot be had):
// builds a command from the Sending buffers and hands it to the simulated base station.
namespace LPR2430ERAV2
{
    public static class Transmitter
    {
        // The command that the last Command_* built; Send_Network_Command sends it.
        static Simulator.Command pending;

        static int Build(Simulator.Command c)
        {
            pending = c;
            // Frame: header, length, type, transaction id, address, bank, register, span, payload.
            return 9 + (c.Val == null ? 0 : c.Val.Length);
        }

        public static int Command_GetRemoteRegister(byte[] nwk, byte reg, byte bank, byte span)
        {
            return Build(new Simulator.Command(Simulator.Kind.GetRemote, nwk, bank, reg, span, null));
        }

        public static int Command_SetRemoteRegister(byte[] nwk, byte reg, byte bank, byte span, byte[] val)
        {
            return Build(new Simulator.Command(Simulator.Kind.SetRemote, nwk, bank, reg, span, val));
        }

        public static int Command_GetRegister(byte reg, byte bank, byte span)
        {
            return Build(new Simulator.Command(Simulator.Kind.GetBase, null, bank, reg, span, null));
        }

        public static int Command_SetRegister(byte reg, byte bank, byte span, byte[] val)
        {
            return Build(new Simulator.Command(Simulator.Kind.SetBase, null, bank, reg, span, val));
        }

        public static int Command_TxData(byte[] nwk, byte[] data)
        {
            return Build(new Simulator.Command(Simulator.Kind.TxData, nwk, 0, 0, (byte)(data == null ? 0 : data.Length), data));
        }

        public static bool Send_Network_Command()
        {
            Parameter.Receiving.TxStatus = 0;
            Parameter.received = false;
            if (!Simulator.PortOpen || pending == null) return false;
            Parameter.TransID.Current++;
            Simulator.Execute(pending);
            return true;
        }

        public static bool ComPort_Open()
        {
            Simulator.PortOpen = Parameter.comPortName == Simulator.BasePort && Simulator.BasePort != "";
            return Simulator.PortOpen;
        }

        public static bool ComPort_Close()
        {
            Simulator.PortOpen = false;
            return true;
        }

        public static bool ComPortIsOpen()
        {
            return Simulator.PortOpen;
        }
    }
}
