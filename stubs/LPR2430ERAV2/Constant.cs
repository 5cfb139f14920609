// Stand-in for the radio module library LPR2430ERAV2 (a device driver that cannot be had):
// the enums that the programs use. See Simulator.cs.
namespace LPR2430ERAV2
{
    public static class Constant
    {
        // Each reply status is one bit of Receiving.TxStatus (see Utillities.Test_4thByte).
        public enum AnnStatus { Active, Ann_Success, Ack }
        public enum BaudRate { BPS9600, VirtualComBaudRate }
        // Packet structure protocol selection: FROM = 0x01, WITHOUT = 0x02.
        public enum ProtocolMode : byte { LPR = 0x01, WithoutAddress = 0x02 }
        // The fifteen channels step by 5 MHz from 2405 MHz (IEEE 802.15.4 channels 11 to 25);
        // CHANNELnn names the same values as the frequencies.
        public enum CurrentChannel_Type
        {
            Neutral = 0, IntisialChannel0 = 1,
            CurrentChannel_2405 = 11, CurrentChannel_2410, CurrentChannel_2415, CurrentChannel_2420, CurrentChannel_2425,
            CurrentChannel_2430, CurrentChannel_2435, CurrentChannel_2440, CurrentChannel_2445, CurrentChannel_2450,
            CurrentChannel_2455, CurrentChannel_2460, CurrentChannel_2465, CurrentChannel_2470, CurrentChannel_2475,
            CHANNEL11 = CurrentChannel_2405, CHANNEL12 = CurrentChannel_2410, CHANNEL13 = CurrentChannel_2415,
            CHANNEL14 = CurrentChannel_2420, CHANNEL15 = CurrentChannel_2425
        }
        // The radio settings file keeps these as numbers; the programs name no member.
        public enum DeviceMode { }
        public enum ChannelList { }
        public enum TxPower { }
        public enum SerialRate { }
        public enum SerialParam { }
        public enum USBWait_Type { }
    }
}
