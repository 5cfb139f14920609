// Stand-in for the radio module library LPR2430ERAV2 (a device driver that cannot be had):
// the exchange buffers that the programs fill before a command and read after its reply.
namespace LPR2430ERAV2
{
    public static class Parameter
    {
        public static string comPortName = "";
        public static bool connected;
        public static bool received;
        public static int Send_Buffer_Length;
        public static int Registered_Remote;
        public static byte[] USB_Receive_Buffer = new byte[32];
        internal static Constant.BaudRate Baud;

        public static class TransID { public static byte Current; }

        public static class Sending
        {
            public static byte[] NwkAddr = new byte[2];
            public static byte Bank, Reg, Span, Packet_Type, TransID;
            public static byte[] Val = new byte[16];
            public static byte[] Data = new byte[1];
        }

        public static class Receiving
        {
            public static byte[] Val = new byte[16];
            public static byte Span, TxStatus, Temperature, LQI;
            public static Constant.AnnStatus AnnStatus;
            public static byte[] ADCBatt = new byte[2], MacAddr = new byte[8], NwkAddr = new byte[2], GPIO = new byte[5];
            public static byte[] ADC0 = new byte[2], ADC1 = new byte[2], ADC2 = new byte[2];
        }

        public static class Remote
        {
            public static class Bank02
            {
                public static byte[] CurrNwkAddress = new byte[2];
                public static byte[] MacAddress = new byte[8];
            }
        }

        public static void Init_Parameter()
        {
            connected = received = false;
            Send_Buffer_Length = Registered_Remote = 0;
            Sending.NwkAddr = new byte[2];
            Sending.Val = new byte[16];
            Sending.Data = new byte[1];
            Receiving.Val = new byte[16];
            Receiving.TxStatus = 0;
        }

        public static void Set_VirtualComport(Constant.BaudRate rate, System.IO.Ports.Parity parity, System.IO.Ports.StopBits stopBits)
        {
            Baud = rate;
        }
    }

    /// <summary>Register format indexes.</summary>
    public static class Remote
    {
        public const int SENS0D = 0;
    }
}
