using LPR2430ERAV2;

namespace GalnoDor
{
    /// <summary>
    /// Commands to the base station (the radio module on the USB port). Each exchange fills
    /// Parameter.Sending, builds the command, sends it and waits for the base's reply.
    /// Registers of the base station used here:
    ///   bank 4 reg 0, 1 byte        protocol mode (ProtocolMode)
    ///   bank 2 regs 0-7             MAC address of the base
    ///   bank 1 reg 16, 1 byte       current channel (IEEE 802.15.4 channel 11-25 = CurrentChannel_Type)
    ///   bank 1 regs 17-18           working channel mask, bit 0 of byte 0 = 2405 MHz
    ///   bank 0xFF reg 0xFF / 0x00   0x01 then 0x00: keep the registers and restart, as after a
    ///                               user tag write on a remote
    /// </summary>
    static class BaseCommand
    {
        //PROTOCOL_MODE 0X3000 IN MAC LAYER PARAMETERS
        //Packet structure protocol selection - FROM(0X01),WITHOUT(0X02)
        internal static bool Set_Protocol(Constant.ProtocolMode Mode)
        {
            Parameter.Sending.Bank = 4;
            Parameter.Sending.Reg = 0;
            Parameter.Sending.Span = 1;
            Parameter.Send_Buffer_Length = Transmitter.Command_GetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
            Transmitter.Send_Network_Command();
            bool ok = Utillities.Wait_BaseReply(5, 300);
            if (ok && (Constant.ProtocolMode)Parameter.Receiving.Val[0] != Mode)
            {
                Parameter.Sending.Val = new byte[1] { (byte)Mode };
                Parameter.Send_Buffer_Length = Transmitter.Command_SetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, Parameter.Sending.Val);
                Transmitter.Send_Network_Command();
                ok = Utillities.Wait_BaseReply(5, 300);
            }
            Parameter.received = false;
            return ok;
        }

        /// <summary>
        /// Initial setting on connection: the base restarts so that the protocol mode just written
        /// takes effect.
        /// </summary>
        internal static bool Set_Base_Reset()
        {
            return UCReset();
        }

        /// <summary>
        /// Restarts the base's micro controller with the registers written before (channel mask).
        /// </summary>
        internal static bool UCReset()
        {
            Parameter.Sending.Bank = 0xff;
            Parameter.Sending.Reg = 0xff;
            Parameter.Sending.Span = 1;
            Parameter.Sending.Val = new byte[1] { 0x01 };
            Parameter.Send_Buffer_Length = Transmitter.Command_SetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, Parameter.Sending.Val);
            Transmitter.Send_Network_Command();
            Utillities.Wait_BaseReply(5, 300);

            Parameter.Sending.Reg = 0x00;
            Parameter.Sending.Val = new byte[1] { 0x00 };
            Parameter.Send_Buffer_Length = Transmitter.Command_SetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, Parameter.Sending.Val);
            Transmitter.Send_Network_Command();
            bool ok = Utillities.Wait_BaseReply(5, 300);
            Parameter.received = false;
            return ok;
        }

        /// <summary>
        /// Reads the base station's own settings into PDAT_M1Parameter.RadioSetting: protocol mode,
        /// MAC address, channel mask and current channel. BaseExist tells whether the base replied.
        /// </summary>
        internal static void Get_BaseParam()
        {
            Parameter.Sending.Bank = 4;
            Parameter.Sending.Reg = 0;
            Parameter.Sending.Span = 1;
            Parameter.Send_Buffer_Length = Transmitter.Command_GetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
            Transmitter.Send_Network_Command();
            PDAT_M1Parameter.BaseExist = Utillities.Wait_BaseReply(5, 300);
            Parameter.received = false;
            if (!PDAT_M1Parameter.BaseExist) return;
            PDAT_M1Parameter.RadioSetting.ProtocolMode = (Constant.ProtocolMode)Parameter.Receiving.Val[0];

            Parameter.Sending.Bank = 2;
            Parameter.Sending.Reg = 0;
            Parameter.Sending.Span = 8;
            Parameter.Send_Buffer_Length = Transmitter.Command_GetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
            Transmitter.Send_Network_Command();
            if (Utillities.Wait_BaseReply(5, 300))
            {
                PDAT_M1Parameter.RadioSetting.BaseMACAddress = new byte[8];
                System.Array.Copy(Parameter.Receiving.Val, PDAT_M1Parameter.RadioSetting.BaseMACAddress, 8);
            }
            Parameter.received = false;

            PDAT_M1Parameter.RadioSetting.ChannelMask = Get_BaseChannelMask();
            PDAT_M1Parameter.RadioSetting.CurrentChannel = Get_CurrentChannel();
        }

        /// <summary>
        /// The same bank-2 read of 8 registers as a node search, sent to the given low address byte
        /// with the high byte 0; the reply is discarded.
        /// </summary>
        internal static void Dammy_Transmission(byte Address)
        {
            Parameter.Sending.NwkAddr[0] = Address;
            Parameter.Sending.NwkAddr[1] = 0;
            Parameter.Remote.Bank02.CurrNwkAddress = Parameter.Sending.NwkAddr;
            Parameter.Sending.Bank = 2;
            Parameter.Sending.Reg = 0;
            Parameter.Sending.Span = 8;
            Parameter.Send_Buffer_Length = Transmitter.Command_GetRemoteRegister(Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
            Transmitter.Send_Network_Command();
            Utillities.Received_or_Timeout(5, 300, false);
            Parameter.received = false;
        }

        /// <summary>
        /// The channel the base works on; Neutral when the base does not reply.
        /// </summary>
        internal static Constant.CurrentChannel_Type Get_CurrentChannel()
        {
            Constant.CurrentChannel_Type Channel = Constant.CurrentChannel_Type.Neutral;
            Parameter.Sending.Bank = 1;
            Parameter.Sending.Reg = 16;
            Parameter.Sending.Span = 1;
            Parameter.Send_Buffer_Length = Transmitter.Command_GetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
            Transmitter.Send_Network_Command();
            if (Utillities.Wait_BaseReply(5, 300)) Channel = (Constant.CurrentChannel_Type)Parameter.Receiving.Val[0];
            Parameter.received = false;
            return Channel;
        }

        /// <summary>
        /// The two bytes of the working channel mask; the stored mask when the base does not reply.
        /// </summary>
        internal static byte[] Get_BaseChannelMask()
        {
            byte[] ChannelMask = PDAT_M1Parameter.RadioSetting.ChannelMask;
            Parameter.Sending.Bank = 1;
            Parameter.Sending.Reg = 17;
            Parameter.Sending.Span = 2;
            Parameter.Send_Buffer_Length = Transmitter.Command_GetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
            Transmitter.Send_Network_Command();
            if (Utillities.Wait_BaseReply(5, 300)) ChannelMask = new byte[2] { Parameter.Receiving.Val[0], Parameter.Receiving.Val[1] };
            Parameter.received = false;
            return ChannelMask;
        }

        /// <summary>
        /// Writes the working channel mask; true when the base replied.
        /// </summary>
        internal static bool Set_BaseChannelMask(byte[] ChannelMask)
        {
            Parameter.Sending.Bank = 1;
            Parameter.Sending.Reg = 17;
            Parameter.Sending.Span = 2;
            Parameter.Sending.Val = new byte[2] { ChannelMask[0], ChannelMask[1] };
            Parameter.Send_Buffer_Length = Transmitter.Command_SetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, Parameter.Sending.Val);
            Transmitter.Send_Network_Command();
            bool ok = Utillities.Wait_BaseReply(5, 300);
            Parameter.received = false;
            return ok;
        }
    }
}
