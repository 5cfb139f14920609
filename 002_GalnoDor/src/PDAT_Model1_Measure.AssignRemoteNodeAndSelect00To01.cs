/*
 * Reads settings and sensor values from remote radio nodes, and lets the user pick a node from a
 * catalogue panel for one of the remote slots. Read_UserTagSensor and ADCCoef_Measurement put a
 * register-read request into the shared Parameter.Sending fields, send it through Transmitter,
 * wait with Utillities.Received_or_Timeout and then read the reply from Parameter.Receiving.
 * Because they share those fields, one exchange must finish before the next begins. Results land
 * in the static PDAT_M1Parameter.Node and Remote tables. The catalogue panel is built in code and
 * its node buttons can be clicked or dragged; Assign_RemoteNode then copies the chosen Node entry
 * into Remote slot DestinationRemote and redraws that slot.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PDAT_Common_Model1;

using LPR2430ERAV2;

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure : Form
	{
		/// <summary>
		/// Asks the node at catalogue index NodeNumber for its mode bytes and name, and copies them
		/// into PDAT_M1Parameter.Node[NodeNumber]. Returns the decoded mode. If the node is not
		/// marked Exist, or no acknowledged reply comes back, it returns a freshly constructed
		/// NodeMode_Type, so callers cannot tell those cases apart from the result alone.
		/// </summary>
		PDAT_C1Parameter.NodeMode_Type Read_UserTagSensor (int NodeNumber)
		{
			PDAT_C1Parameter.NodeMode_Type C = new PDAT_C1Parameter.NodeMode_Type ();
			if
				(PDAT_M1Parameter.Node[NodeNumber].Exist)
			{
				// The network address is the catalogue index plus one, split low byte first:
				// NodeNumber 299 gives 300, stored as [44, 1] because 300 % 256 = 44 and 300 / 256
				// = 1. Node 0 therefore uses address 1.
				int NumPar = NodeNumber + 1;
				Parameter.Sending.NwkAddr[0] = (byte)(NumPar % 256);
				Parameter.Sending.NwkAddr[1] = (byte)(NumPar / 256);
				// Records the target as the current remote address, assigned from the same Sending
				// array.
				Parameter.Remote.Bank02.CurrNwkAddress = Parameter.Sending.NwkAddr;
				Parameter.Sending.Bank = 0;
				Parameter.Sending.Reg = 28;
				// Reads 16 bytes from register 28 of bank 0. The reply's leading bytes carry the
				// name and its last two bytes, Val[14] and Val[15], carry the mode word.
				Parameter.Sending.Span = 16;
				Parameter.Send_Buffer_Length = Transmitter.Command_GetRemoteRegister (Parameter.Sending.NwkAddr, Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span);
				Transmitter.Send_Network_Command ();
				// Waits for the reply flag or a timeout, with the arguments 5 and 300 as they
				// stand. The flag is cleared right after so the next exchange starts clean.
				bool Received = Utillities.Received_or_Timeout( 5, 300, false);
				Parameter.received = false;
				// Only an acknowledged reply is decoded; here Test_4thByte compares the status
				// against Constant.AnnStatus.Ack.
				if
					(Received && Utillities.Test_4thByte (Parameter.Receiving.TxStatus, Constant.AnnStatus.Ack))
				{
					// The mode word is handed over high byte first: Val[15], then Val[14].
					byte [] D = new byte[]{
						Parameter.Receiving.Val[15],
						Parameter.Receiving.Val[14]
					};

					C = PDAT_Common_Model1.PDAT_C1Parameter.GetType_NodeMode (D);
					PDAT_M1Parameter.Node[NodeNumber].NodeHardWare = C.HardWare;
					PDAT_M1Parameter.Node[NodeNumber].Method = C.Method;
					PDAT_M1Parameter.Node[NodeNumber].Sensor0.Kind = C.Sensor0;
					PDAT_M1Parameter.Node[NodeNumber].Sensor1.Kind = C.Sensor1;
					PDAT_M1Parameter.Node[NodeNumber].Sensor2.Kind = C.Sensor2;
					// The name length is what FindNull reports for the reply, capped at the
					// received span minus 2 so the two mode bytes never become part of the name.
					// With a span of 16 and a larger FindNull result, at most 14 bytes are
					// decoded.
					int MaxLen = Utillities.FindNull (Parameter.Receiving.Val);
					if
						(MaxLen >= (Parameter.Receiving.Span - 2))
					{
						MaxLen = Parameter.Receiving.Span - 2;
					}
					// The name bytes are decoded as Shift_JIS text.
					PDAT_M1Parameter.Node[NodeNumber].Name = System.Text.Encoding.GetEncoding ("Shift_JIS").GetString (Parameter.Receiving.Val, 0, MaxLen);
				}
			}
			return (C);
		}

		/// <summary>
		/// Reads the 2-byte reading of one sensor (0, 1 or 2) of Remote[Remote_Number]. It stores
		/// the reading as measurement MeasureNumber in box BoxNumber of the matching
		/// ADCCoefSetSensor table. Up to three requests are sent until an acknowledged reply
		/// arrives, and after three failures the stored value is 0. Returns the result of the last
		/// Send_Network_Command, or false when the remote is not measuring or inactive, the sensor
		/// is inactive, or SensorNumber is outside 0 to 2.
		/// </summary>
		bool ADCCoef_Measurement (int Remote_Number, int SensorNumber, int BoxNumber, int MeasureNumber)
		{
			bool Result = false;
			int Count = 0;

			// Unlike Read_UserTagSensor, the address comes from the remote slot's stored
			// NetworkAddress rather than from a catalogue index.
			Parameter.Sending.NwkAddr[0] = PDAT_M1Parameter.Remote[Remote_Number].NetworkAddress[0];
			Parameter.Sending.NwkAddr[1] = PDAT_M1Parameter.Remote[Remote_Number].NetworkAddress[1];
			Parameter.Remote.Bank02.CurrNwkAddress = Parameter.Sending.NwkAddr;
			Parameter.Sending.Bank = 5;
			Parameter.received = false;
			switch (SensorNumber)
			{
			case 0:
				// A sensor is polled only when its remote is measuring and active and that sensor
				// is active. Otherwise its stored reading is left untouched.
				if
					(PDAT_M1Parameter.Remote[Remote_Number].MeasureStatus && PDAT_M1Parameter.Remote[Remote_Number].Active && PDAT_M1Parameter.Remote[Remote_Number].Sensor0.Active)
				{
					// Count runs 1, 2, 3: the loop repeats while Count is at most 2 and Reply[0]
					// is false, so there are at most three attempts.
					do
					{
						Count = Count + 1;
						// Each sensor has its own 2-byte register of bank 5: 6 for sensor 0, 8 for
						// sensor 1, and 10 for sensor 2.
						Parameter.Sending.Reg = 6;
						Parameter.Sending.Span = 2;
						Parameter.Send_Buffer_Length = Transmitter.Command_GetRemoteRegister (Parameter.Sending.NwkAddr, (byte)Parameter.Sending.Reg, (byte)Parameter.Sending.Bank, Parameter.Sending.Span);
						Result = Transmitter.Send_Network_Command ();
						bool Received = Utillities.Received_or_Timeout ( 5, 300, false);
						Parameter.received = false;
						// After a missed reply, BaseExist stays true as long as the serial port is
						// open. It becomes false only when nothing arrived and the port is closed.
						PDAT_M1Parameter.BaseExist = Received || Transmitter.ComPortIsOpen ();
						// Reply[0] is the success flag tested by the loop condition and by the
						// store below. Here the reply status is checked against
						// Receiving.AnnStatus.
						PDAT_M1Parameter.Remote[Remote_Number].DataStatus.Reply[0] = Received && Utillities.Test_4thByte (Parameter.Receiving.TxStatus, Parameter.Receiving.AnnStatus);
					}
					while
						(Count <= 2 && (!PDAT_M1Parameter.Remote[Remote_Number].DataStatus.Reply[0]));
					// The two bytes are little-endian and the sum is cast to a signed short.
					// Val[1] = 1 and Val[0] = 44 give 300, while Val[1] = 255 and Val[0] = 254
					// give 65534, which becomes -2.
					PDAT_M1Parameter.ADCCoefSetSensor0.SensorReadingBox[BoxNumber].ReadingValue[MeasureNumber] = (PDAT_M1Parameter.Remote[Remote_Number].DataStatus.Reply[0] ? (short)(Parameter.Receiving.Val[1] * 256 + Parameter.Receiving.Val[0]) : 0);
				}
				break;
			// Same sequence as sensor 0, using register 8 and the ADCCoefSetSensor1 table.
			case 1:
				if
					(PDAT_M1Parameter.Remote[Remote_Number].MeasureStatus && PDAT_M1Parameter.Remote[Remote_Number].Active && PDAT_M1Parameter.Remote[Remote_Number].Sensor1.Active)
				{
					do
					{
						Count = Count + 1;
						Parameter.Sending.Reg = 8;
						Parameter.Sending.Span = 2;
						Parameter.Send_Buffer_Length = Transmitter.Command_GetRemoteRegister (Parameter.Sending.NwkAddr, (byte)Parameter.Sending.Reg, (byte)Parameter.Sending.Bank, Parameter.Sending.Span);
						Result = Transmitter.Send_Network_Command ();
						bool Received = Utillities.Received_or_Timeout ( 5, 300, false);
						Parameter.received = false;
						PDAT_M1Parameter.BaseExist = Received || Transmitter.ComPortIsOpen ();
						PDAT_M1Parameter.Remote[Remote_Number].DataStatus.Reply[0] = Received && Utillities.Test_4thByte (Parameter.Receiving.TxStatus, Parameter.Receiving.AnnStatus);
					}
					while
						(Count <= 2 && (!PDAT_M1Parameter.Remote[Remote_Number].DataStatus.Reply[0]));
					PDAT_M1Parameter.ADCCoefSetSensor1.SensorReadingBox[BoxNumber].ReadingValue[MeasureNumber] = (PDAT_M1Parameter.Remote[Remote_Number].DataStatus.Reply[0] ? (short)(Parameter.Receiving.Val[1] * 256 + Parameter.Receiving.Val[0]) : 0);
				}
				break;
			// Same sequence as sensor 0, using register 10 and the ADCCoefSetSensor2 table.
			case 2:
				if
					(PDAT_M1Parameter.Remote[Remote_Number].MeasureStatus && PDAT_M1Parameter.Remote[Remote_Number].Active && PDAT_M1Parameter.Remote[Remote_Number].Sensor2.Active)
				{
					do
					{
						Count = Count + 1;
						Parameter.Sending.Reg = 10;
						Parameter.Sending.Span = 2;
						Parameter.Send_Buffer_Length = Transmitter.Command_GetRemoteRegister (Parameter.Sending.NwkAddr, (byte)Parameter.Sending.Reg, (byte)Parameter.Sending.Bank, Parameter.Sending.Span);
						Result = Transmitter.Send_Network_Command ();
						bool Received = Utillities.Received_or_Timeout ( 5, 300, false);
						Parameter.received = false;
						PDAT_M1Parameter.BaseExist = Received || Transmitter.ComPortIsOpen ();
						PDAT_M1Parameter.Remote[Remote_Number].DataStatus.Reply[0] = Received && Utillities.Test_4thByte (Parameter.Receiving.TxStatus, Parameter.Receiving.AnnStatus);
					}
					while
						(Count <= 2 && (!PDAT_M1Parameter.Remote[Remote_Number].DataStatus.Reply[0]));
					PDAT_M1Parameter.ADCCoefSetSensor2.SensorReadingBox[BoxNumber].ReadingValue[MeasureNumber] = (PDAT_M1Parameter.Remote[Remote_Number].DataStatus.Reply[0] ? (short)(Parameter.Receiving.Val[1] * 256 + Parameter.Receiving.Val[0]) : 0);
				}
				break;
			default:
				break;
			}
			return (Result);
		}

		/// <summary>
		/// Writes the network address, MAC, name and method of Remote[DestinationRemote] into that
		/// slot's four labels. Slots 0 to 7 each have their own labels; any other value, including
		/// -1, redraws nothing.
		/// </summary>
		void ReDisp_RemoteMainPortion ()
		{
			switch (PDAT_M1Parameter.DestinationRemote)
			{
			case 0:
				// The address is passed with byte 1 before byte 0, that is high byte first. How
				// the two bytes appear depends on the placeholders in
				// FormatlabelConNodeNetworkAddress.
				labelConNode00NetworkAddress.Text = string.Format (FormatlabelConNodeNetworkAddress, PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].NetworkAddress[1], PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].NetworkAddress[0]);
				labelConNode00MacAddress.Text = string.Format ("MAC  {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC (PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].MacAddress));
				labelConNode00RemoteName.Text = string.Format (FormatlabelConNodeRemoteName, PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].RemoteName);
				labelConNode00Method.Text = string.Format (FormatlabelConNodeMethod, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].Method));
				break;
			case 1:
				labelConNode01NetworkAddress.Text = string.Format(FormatlabelConNodeNetworkAddress, PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].NetworkAddress[1], PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].NetworkAddress[0]);
				labelConNode01MacAddress.Text = string.Format("MAC  {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].MacAddress));
				labelConNode01RemoteName.Text = string.Format(FormatlabelConNodeRemoteName, PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].RemoteName);
				labelConNode01Method.Text = string.Format(FormatlabelConNodeMethod, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].Method));
				break;
			case 2:
				labelConNode02NetworkAddress.Text = string.Format(FormatlabelConNodeNetworkAddress, PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].NetworkAddress[1], PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].NetworkAddress[0]);
				labelConNode02MacAddress.Text = string.Format("MAC  {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].MacAddress));
				labelConNode02RemoteName.Text = string.Format(FormatlabelConNodeRemoteName, PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].RemoteName);
				labelConNode02Method.Text = string.Format(FormatlabelConNodeMethod, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].Method));
				break;
			case 3:
				labelConNode03NetworkAddress.Text = string.Format(FormatlabelConNodeNetworkAddress, PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].NetworkAddress[1], PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].NetworkAddress[0]);
				labelConNode03MacAddress.Text = string.Format("MAC  {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].MacAddress));
				labelConNode03RemoteName.Text = string.Format(FormatlabelConNodeRemoteName, PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].RemoteName);
				labelConNode03Method.Text = string.Format(FormatlabelConNodeMethod, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].Method));
				break;
			case 4:
				labelConNode04NetworkAddress.Text = string.Format(FormatlabelConNodeNetworkAddress, PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].NetworkAddress[1], PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].NetworkAddress[0]);
				labelConNode04MacAddress.Text = string.Format("MAC  {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].MacAddress));
				labelConNode04RemoteName.Text = string.Format(FormatlabelConNodeRemoteName, PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].RemoteName);
				labelConNode04Method.Text = string.Format(FormatlabelConNodeMethod, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].Method));
				break;
			case 5:
				labelConNode05NetworkAddress.Text = string.Format(FormatlabelConNodeNetworkAddress, PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].NetworkAddress[1], PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].NetworkAddress[0]);
				labelConNode05MacAddress.Text = string.Format("MAC  {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].MacAddress));
				labelConNode05RemoteName.Text = string.Format(FormatlabelConNodeRemoteName, PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].RemoteName);
				labelConNode05Method.Text = string.Format(FormatlabelConNodeMethod, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].Method));
				break;
			case 6:
				labelConNode06NetworkAddress.Text = string.Format(FormatlabelConNodeNetworkAddress, PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].NetworkAddress[1], PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].NetworkAddress[0]);
				labelConNode06MacAddress.Text = string.Format("MAC  {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].MacAddress));
				labelConNode06RemoteName.Text = string.Format(FormatlabelConNodeRemoteName, PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].RemoteName);
				labelConNode06Method.Text = string.Format(FormatlabelConNodeMethod, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].Method));
				break;
			case 7:
				labelConNode07NetworkAddress.Text = string.Format(FormatlabelConNodeNetworkAddress, PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].NetworkAddress[1], PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].NetworkAddress[0]);
				labelConNode07MacAddress.Text = string.Format("MAC  {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].MacAddress));
				labelConNode07RemoteName.Text = string.Format(FormatlabelConNodeRemoteName, PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].RemoteName);
				labelConNode07Method.Text = string.Format(FormatlabelConNodeMethod, PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].Method));
				break;
			default:
				break;
			}
		}

		/// <summary>
		/// Copies the node in SelectedNode into display slot DestinationRemote and redraws it.
		/// SelectedNode must be a valid index before this is called. Only a remote whose
		/// condition panel is open takes the node: a click in the catalogue (DestinationRemote
		/// -1) or a drop on a main panel changes nothing.
		/// </summary>
		void Assign_RemoteNode ()
		{
			// Holds the eight condition panels, indexed by slot. DestinationRemote must be -1 or 0
			// to 7 here, since a larger value falls outside this array.
			System.Windows.Forms.Panel[] panelConNode = { panelConNode00, panelConNode01, panelConNode02, panelConNode03, panelConNode04, panelConNode05, panelConNode06, panelConNode07 };
			// A negative slot, or a panel that was never created or has been disposed, means no
			// condition panel is open, so nothing is copied.
			if (PDAT_M1Parameter.DestinationRemote < 0 || panelConNode[PDAT_M1Parameter.DestinationRemote] == null || panelConNode[PDAT_M1Parameter.DestinationRemote].IsDisposed)
			{
				return;
			}
			// Network address, MAC, name and method are copied from Node[SelectedNode] first, and
			// the main labels are redrawn before any sensor is touched.
			PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].NetworkAddress = PDAT_M1Parameter.Node[PDAT_M1Parameter.SelectedNode].NetAddress;
			PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].MacAddress = PDAT_M1Parameter.Node[PDAT_M1Parameter.SelectedNode].MAC;
			PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].RemoteName = PDAT_M1Parameter.Node[PDAT_M1Parameter.SelectedNode].Name;
			PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].Method = PDAT_M1Parameter.Node[PDAT_M1Parameter.SelectedNode].Method;

			ReDisp_RemoteMainPortion ();

			// Each sensor is copied and then redrawn with DestinationSensor set to its index.
			// ReDisp_RemoteSensor takes no arguments, so this field is how it learns which sensor
			// to draw.
			PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].Sensor0 = PDAT_M1Parameter.Node[PDAT_M1Parameter.SelectedNode].Sensor0;
			PDAT_M1Parameter.DestinationSensor = 0;
			ReDisp_RemoteSensor ();

			PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].Sensor1 = PDAT_M1Parameter.Node[PDAT_M1Parameter.SelectedNode].Sensor1;
			PDAT_M1Parameter.DestinationSensor = 1;
			ReDisp_RemoteSensor ();

			PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].Sensor2 = PDAT_M1Parameter.Node[PDAT_M1Parameter.SelectedNode].Sensor2;
			PDAT_M1Parameter.DestinationSensor = 2;
			ReDisp_RemoteSensor ();

			// Afterwards sensor 0 becomes the displayed sensor and DestinationSensor returns to
			// -1, so no sensor stays targeted. ParamChanged marks the settings as modified.
			PDAT_M1Parameter.Remote[PDAT_M1Parameter.DestinationRemote].DispSensor = 0;
			PDAT_M1Parameter.DestinationSensor = -1;
			PDAT_M1Parameter.ParamChanged = true;
		}

		/// <summary>
		/// Builds the node catalogue panel afresh, disposing any earlier one, and wires its drag,
		/// click and hover handlers. The title label and the node buttons are added to this panel,
		/// so it must exist before their Creat_ methods run.
		/// </summary>
		void Creat_panelRemoteNodeSelect ()
		{
			if
				(panelRemoteNodeSelect != null)
			{
				panelRemoteNodeSelect.Dispose ();
			}
			panelRemoteNodeSelect = new System.Windows.Forms.Panel ();
			Controls.Add (panelRemoteNodeSelect);
			// Base coordinates are unscaled units: x 1086, y 0, size 200 by 738. With
			// MagnifXMainWindow at 1.5, the left edge lands at 1629.
			panelRemoteNodeSelect.Location = new System.Drawing.Point ((int)(1086.0F * MagnifXMainWindow), (int)(00.0F * MagnifYMainWindow));
			panelRemoteNodeSelect.Size = new System.Drawing.Size ((int)(200.0F * MagnifXMainWindow), (int)(738.0F * MagnifYMainWindow));
			panelRemoteNodeSelect.Font = new System.Drawing.Font (BasicFontName, 08.0F * MagnifFontSize);
			panelRemoteNodeSelect.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			panelRemoteNodeSelect.BackColor = System.Drawing.Color.LightBlue;

			// The panel is added to the form's controls first, then brought to the front so it
			// overlaps the remote panels.
			panelRemoteNodeSelect.BringToFront ();
			panelRemoteNodeSelect.Click += new System.EventHandler (panelRemoteNodeSelect_Click);
			panelRemoteNodeSelect.DoubleClick += new System.EventHandler (panelRemoteNodeSelect_DoubleClick);
			panelRemoteNodeSelect.MouseUp += new System.Windows.Forms.MouseEventHandler (panelRemoteNodeSelect_MouseUp);
			panelRemoteNodeSelect.MouseMove += new System.Windows.Forms.MouseEventHandler (panelRemoteNodeSelect_MouseMove);
			panelRemoteNodeSelect.MouseDown += new System.Windows.Forms.MouseEventHandler (panelRemoteNodeSelect_MouseDown);
			panelRemoteNodeSelect.MouseHover += new System.EventHandler (panelRemoteNodeSelect_MouseHover);
		}

		/// <summary>
		/// Starts a horizontal drag of the panel, remembering where in the panel the mouse went
		/// down.
		/// </summary>
		void panelRemoteNodeSelect_MouseDown (object sender, System.Windows.Forms.MouseEventArgs e)
		{
			panelMoving = true;
			HoldPosX = e.X;
		}

		void panelRemoteNodeSelect_MouseMove (object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if
				(panelMoving)
			{
				// Point(int) takes X from the low 16 bits and Y from the high 16 bits, so for a
				// result from 0 to 65535 Y is 0 and the panel slides sideways along the top edge.
				// The shift is the mouse's X offset from where it went down: a panel at 1086, held
				// at 10, with the mouse now at 40 moves to 1116.
				panelRemoteNodeSelect.Location = new Point (panelRemoteNodeSelect.Location.X + e.X - HoldPosX);
			}
		}

		void panelRemoteNodeSelect_MouseUp (object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Ends the drag; further mouse moves leave the panel where it is.
			panelMoving = false;
		}

		/// <summary>
		/// A click on the panel background does nothing.
		/// </summary>
		void panelRemoteNodeSelect_Click (object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// A double click on the panel closes the catalogue.
		/// </summary>
		void panelRemoteNodeSelect_DoubleClick (object sender, System.EventArgs e)
		{
			Dispose_panelRemoteNodeSelect ();
		}

		void panelRemoteNodeSelect_MouseHover (object sender, System.EventArgs e)
		{
			// Hovering over the panel clears both drop flags, so a drop raised by an earlier node
			// or sensor button release does not stay set.
			NodeButtonDropped = false;
			SensorButtonDropped = false;
		}

		/// <summary>
		/// Adds the bold title label to the catalogue panel, which must already exist.
		/// </summary>
		void Creat_labelRemoteNodeSelectTitle ()
		{
			if
				(labelRemoteNodeSelectTitle != null)
			{
				labelRemoteNodeSelectTitle.Dispose ();
			}
			labelRemoteNodeSelectTitle = new System.Windows.Forms.Label ();
			panelRemoteNodeSelect.Controls.Add (labelRemoteNodeSelectTitle);
			labelRemoteNodeSelectTitle.Location = new System.Drawing.Point ((int) (20.0F * MagnifXMainWindow), (int)(15.0F * MagnifYMainWindow));
			labelRemoteNodeSelectTitle.Font = new System.Drawing.Font (BasicFontName, 09.0F * MagnifFontSize, System.Drawing.FontStyle.Bold);
			labelRemoteNodeSelectTitle.AutoSize = true;
			labelRemoteNodeSelectTitle.Text = NamelabelRemoteNodeSelectTitle;
		}

		/// <summary>
		/// Creates the button for catalogue node 0 in the panel's top-left cell. An existing node
		/// shows its name above its hardware kind. A node that is not marked Exist gets a fixed
		/// placeholder text and a disabled button.
		/// </summary>
		void Creat_buttonRemoteNodeSelect00 ()
		{
			if
				(buttonRemoteNodeSelect00 != null)
			{
				buttonRemoteNodeSelect00.Dispose ();
			}
			buttonRemoteNodeSelect00 = new System.Windows.Forms.Button ();
			panelRemoteNodeSelect.Controls.Add (buttonRemoteNodeSelect00);
			buttonRemoteNodeSelect00.Location = new System.Drawing.Point ((int)(05.0F * MagnifXMainWindow), (int)(60.0F * MagnifYMainWindow));
			buttonRemoteNodeSelect00.Size = new System.Drawing.Size ((int)(90.0F * MagnifXMainWindow), (int)(50.0F * MagnifYMainWindow));
			buttonRemoteNodeSelect00.Text = PDAT_M1Parameter.Node[0].Exist ? string.Format ("{0}\n{1}", PDAT_M1Parameter.Node[0].Name, PDAT_Common_Model1.PDAT_C1Constant.EnumName_NodeHardware (PDAT_M1Parameter.Node[0].NodeHardWare)) : "未設定";
			buttonRemoteNodeSelect00.Font = new System.Drawing.Font(BasicFontName, 08.0F * MagnifFontSize);
			buttonRemoteNodeSelect00.Enabled = PDAT_M1Parameter.Node[0].Exist;
			buttonRemoteNodeSelect00.MouseDown += new System.Windows.Forms.MouseEventHandler (buttonRemoteNodeSelect00_MouseDown);
			buttonRemoteNodeSelect00.MouseMove += new System.Windows.Forms.MouseEventHandler (buttonRemoteNodeSelect00_MouseMove);
			buttonRemoteNodeSelect00.MouseUp += new System.Windows.Forms.MouseEventHandler (buttonRemoteNodeSelect00_MouseUp);
			buttonRemoteNodeSelect00.Click += new System.EventHandler (buttonRemoteNodeSelect00_Click);
			buttonRemoteNodeSelect00.MouseLeave += new System.EventHandler (buttonRemoteNodeSelect00_MouseLeave);
			buttonRemoteNodeSelect00.MouseHover += new System.EventHandler (buttonRemoteNodeSelect00_MouseHover);
		}

		/// <summary>
		/// Starts dragging node 0's button. The button moves from the panel to the form itself, and
		/// its location is converted from panel to form coordinates by adding the panel's location,
		/// so it can be dragged past the panel's edges.
		/// </summary>
		void buttonRemoteNodeSelect00_MouseDown (object sender, System.Windows.Forms.MouseEventArgs e)
		{
			buttonNodeMoving = true;
			NodeButtonDropped = false;
			HoldPosX = e.X;
			HoldPosY = e.Y;
			// The press resets SelectedSensor to 0; SelectedNode is set only on release or hover.
			PDAT_M1Parameter.SelectedSensor = 0;
			Controls.Add (buttonRemoteNodeSelect00);
			buttonRemoteNodeSelect00.Location = new Point (panelRemoteNodeSelect.Location.X + buttonRemoteNodeSelect00.Location.X, panelRemoteNodeSelect.Location.Y + buttonRemoteNodeSelect00.Location.Y);
			// BringToFront keeps the dragged button drawn above the form's other controls.
			buttonRemoteNodeSelect00.BringToFront ();
		}

		void buttonRemoteNodeSelect00_MouseMove (object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if
				(buttonNodeMoving)
			{
				// e is relative to the button, so adding the offset from the held point moves the
				// button with the mouse on both axes.
				buttonRemoteNodeSelect00.Location = new Point (buttonRemoteNodeSelect00.Location.X + e.X - HoldPosX, buttonRemoteNodeSelect00.Location.Y + e.Y - HoldPosY);
			}
		}

		/// <summary>
		/// On release, node 0 becomes the selected node and the button returns to its panel cell at
		/// the same scaled position used on creation. NodeButtonDropped is then raised.
		/// </summary>
		void buttonRemoteNodeSelect00_MouseUp (object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PDAT_M1Parameter.SelectedNode = 0;
			buttonNodeMoving = false;
			panelRemoteNodeSelect.Controls.Add (buttonRemoteNodeSelect00);
			buttonRemoteNodeSelect00.Location = new System.Drawing.Point ((int)(05.0F * MagnifXMainWindow), (int)(60.0F * MagnifYMainWindow));
			buttonRemoteNodeSelect00.BringToFront ();
			NodeButtonDropped = true;
		}

		/// <summary>
		/// Hovering shows node 0's details through Init_panelRemoteNodeContent, but not during a
		/// drag. Leaving the button disposes that content again.
		/// </summary>
		void buttonRemoteNodeSelect00_MouseHover (object sender, System.EventArgs e)
		{
			if
				(!buttonNodeMoving)
			{
				PDAT_M1Parameter.SelectedNode = 0;
				Init_panelRemoteNodeContent ();
			}
		}

		void buttonRemoteNodeSelect00_MouseLeave (object sender, System.EventArgs e)
		{
			Dispose_panelRemoteNodeContent ();
		}

		/// <summary>
		/// A plain click assigns node 0 to the current destination slot, if any (none while the
		/// panel is open: DestinationRemote is -1), and then closes the selection panel.
		/// </summary>
		void buttonRemoteNodeSelect00_Click (object sender, System.EventArgs e)
		{
			PDAT_M1Parameter.SelectedNode = 0;
			Assign_RemoteNode ();
			Dispose_panelRemoteNodeSelect ();
		}

		/// <summary>
		/// Same as node 0's button, for catalogue node 1 in the second cell. Its x of 97 sits 2
		/// units right of the first button's right edge at 5 + 90.
		/// </summary>
		void Creat_buttonRemoteNodeSelect01 ()
		{
			if
				(buttonRemoteNodeSelect01 != null)
			{
				buttonRemoteNodeSelect01.Dispose ();
			}
			buttonRemoteNodeSelect01 = new System.Windows.Forms.Button ();
			panelRemoteNodeSelect.Controls.Add (buttonRemoteNodeSelect01);
			buttonRemoteNodeSelect01.Location = new System.Drawing.Point ((int)(97.0F * MagnifXMainWindow), (int)(60.0F * MagnifYMainWindow));
			buttonRemoteNodeSelect01.Size = new System.Drawing.Size ((int)(90.0F * MagnifXMainWindow), (int)(50.0F * MagnifYMainWindow));
			buttonRemoteNodeSelect01.Font = new System.Drawing.Font(BasicFontName, 08.0F * MagnifFontSize);
			buttonRemoteNodeSelect01.Enabled = PDAT_M1Parameter.Node[1].Exist;
			buttonRemoteNodeSelect01.Text = PDAT_M1Parameter.Node[1].Exist ? string.Format ("{0}\n{1}", PDAT_M1Parameter.Node[1].Name, PDAT_Common_Model1.PDAT_C1Constant.EnumName_NodeHardware (PDAT_M1Parameter.Node[1].NodeHardWare)) : "未設定";
			buttonRemoteNodeSelect01.MouseDown += new System.Windows.Forms.MouseEventHandler (buttonRemoteNodeSelect01_MouseDown);
			buttonRemoteNodeSelect01.MouseMove += new System.Windows.Forms.MouseEventHandler (buttonRemoteNodeSelect01_MouseMove);
			buttonRemoteNodeSelect01.MouseUp += new System.Windows.Forms.MouseEventHandler (buttonRemoteNodeSelect01_MouseUp);
			buttonRemoteNodeSelect01.Click += new System.EventHandler (buttonRemoteNodeSelect01_Click);
			buttonRemoteNodeSelect01.MouseLeave += new System.EventHandler (buttonRemoteNodeSelect01_MouseLeave);
			buttonRemoteNodeSelect01.MouseHover += new System.EventHandler (buttonRemoteNodeSelect01_MouseHover);
		}
	}
}
