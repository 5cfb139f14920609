/*
 * Drives the form's radio jobs through its event handlers, named as strings, and checks the effect
 * in the Simulator's nodes: the registers written, the messages received and the nodes found. Most
 * tests first open the node screen, connect to the base station and search for nodes, so that the
 * remote lists the later handlers read from are filled. Each test starts with nodes that answer,
 * empty message lists and a closed port, and the port is closed again after it.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LPR2430ERAV2;
using PDAT_Common_Model1;
using Xunit;
using static Enter.Tests.Form;
using C = PDAT_Common_Model1.PDAT_C1Constant;

namespace Enter.Tests
{
    // Jobs E2, E5, E6, E9 (sending) and E10 through the form's own handlers and the radio
    // stand-in, checked in the stand-in's simulated nodes.
    public class RadioJobTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this reset runs before every test; without
        /// it a Silent flag or messages left by an earlier test would change what is found or
        /// counted.
        /// </summary>
        public RadioJobTests()
        {
            foreach (var n in Simulator.Nodes) { n.Silent = false; n.Messages.Clear(); }
            Transmitter.ComPort_Close();
        }

        /// <summary>
        /// Runs after each test, so a port opened by Init_USBConnection or by a port selection does
        /// not carry over into the next test.
        /// </summary>
        public void Dispose() { Transmitter.ComPort_Close(); }

        /// <summary>
        /// Opens the node screen, connects and then runs the node search, in that order: the search
        /// needs the open port, and a search with the port closed finds nothing.
        /// </summary>
        static Form NodeScreenFound()
        {
            var f = new Form();
            f.Click("toolStripMenuItemNode_Click");
            f.Do("Init_USBConnection");
            f.Click("buttonNetworkNodeGetNode_Click");
            return f;
        }

        [Fact]
        public void E2_ChoosingTheBaseStationPortConnectsAndTheMenuSaysSo()
        {
            // the base station is found on COM4, then moved to its own port, which the user picks
            string port = Simulator.BasePort;
            // Init_USBConnection runs twice while the base answers on COM4, so the port list is
            // filled twice; the distinct-count check below shows that the second fill adds no
            // duplicate entries. BasePort is restored in finally, so a failure cannot leave later
            // tests on COM4.
            var f = new Form();
            Simulator.BasePort = "COM4";
            try { f.Do("Init_USBConnection"); f.Do("Init_USBConnection"); }
            finally { Simulator.BasePort = port; }
            var combo = f.Field<ToolStripComboBox>("toolStripComboBoxComPortSelect");
            Assert.Equal(combo.Items.Cast<string>().Distinct().Count(), combo.Items.Count);
            Assert.Contains(port, combo.Items.Cast<string>());
            // The port is closed first, so the connection checked below can only come from the
            // handler that setting SelectedIndex raises.
            Transmitter.ComPort_Close();
            combo.SelectedIndex = combo.Items.IndexOf(port);
            Assert.True(Parameter.connected);
            Assert.True(Transmitter.ComPortIsOpen());
            Assert.Equal("接続中 " + Simulator.BasePort, f.Field<ToolStripMenuItem>("toolStripMenuItemComPortName").Text);
        }

        [Fact]
        public void E5_FindNodesFillsExistMacAddressAndName()
        {
            // Node 1's name registers hold 'N' followed by a zero byte, so the name read back
            // stops at the zero and is just "N".
            Simulator.Nodes[1].Registers[0, 28] = (byte)'N';
            Simulator.Nodes[1].Registers[0, 29] = 0;
            var f = NodeScreenFound();
            var nodes = P<PDAT_C1Parameter.Node_Type[]>("Node");
            // Each simulated node must be found in the slot of the same index, with its MAC and
            // network address.
            for (int i = 0; i < Simulator.Nodes.Count; i++)
            {
                Assert.True(nodes[i].Exist);
                Assert.Equal(Simulator.Nodes[i].Mac, nodes[i].MAC);
                Assert.Equal(Simulator.Nodes[i].NwkAddr, nodes[i].NetAddress);
            }
            Assert.Equal("N", nodes[1].Name);
            // The slot just past the last simulated node stays empty.
            Assert.False(nodes[Simulator.Nodes.Count].Exist);
        }

        [Fact]
        public void E6_CommissioningWritesNameAndModeAndFindingReadsThemBack()
        {
            var f = NodeScreenFound();
            var nodes = P<PDAT_C1Parameter.Node_Type[]>("Node");
            // The name is nine double-byte characters, 18 bytes in Shift_JIS. Only 14 name bytes
            // are kept (registers 28 to 41 of row 0), which is the first seven characters, so the
            // checks expect the last two to be dropped.
            nodes[0].Name = "第一工場乾燥炉温度";
            nodes[0].Method = C.Acquisition_Type.GPIOEvent;
            nodes[0].NodeHardWare = C.NodeHardWare_Type.Type2;
            nodes[0].Sensor0 = PDAT_C1Parameter.EnumData_SensorKind(C.SensorKind_Type.Pressure);
            nodes[0].Sensor2 = PDAT_C1Parameter.EnumData_SensorKind(C.SensorKind_Type.OtherControl);
            f.Click("buttonNetworkNodeSetNode_Click");
            Assert.Equal("第一工場乾燥炉", Encoding.GetEncoding("Shift_JIS").GetString(Enumerable.Range(28, 14).Select(r => Simulator.Nodes[0].Registers[0, r]).ToArray()));

            // Slot 0 is cleared before the second search, so the values checked afterwards can
            // only come from the node's registers and not from what was set above.
            nodes[0] = PDAT_C1Parameter.Init_SingleNode();
            f.Click("buttonNetworkNodeGetNode_Click");
            // The node array is fetched again after the search, before it is checked.
            nodes = P<PDAT_C1Parameter.Node_Type[]>("Node");
            Assert.Equal("第一工場乾燥炉", nodes[0].Name);
            Assert.Equal(C.Acquisition_Type.GPIOEvent, nodes[0].Method);
            Assert.Equal(C.NodeHardWare_Type.Type2, nodes[0].NodeHardWare);
            Assert.Equal(C.SensorKind_Type.Pressure, nodes[0].Sensor0.Kind);
            // Sensor1 was never set, so it reads back as None.
            Assert.Equal(C.SensorKind_Type.None, nodes[0].Sensor1.Kind);
            Assert.Equal(C.SensorKind_Type.OtherControl, nodes[0].Sensor2.Kind);
        }

        [Fact]
        public void E9_SendAndAutoBaudReachTheChosenNode()
        {
            var f = NodeScreenFound();
            // Index 1 of the remote list is node 1 here, because every node answered the search.
            // The hover handler picks preset message 4, whose text is the one expected below.
            f.Click("toolStripMenuItemVoiceRegister_Click");
            f.Pick("comboBoxMessageRemoteSelect", 1);
            f.Click("radioButtonPresetMessage4_MouseHover");
            f.Click("buttonVoiceMessageSend_Click");
            f.Click("buttonVoiceAutoBaudRateSet_Click");

            string text = P<PDAT_C1Parameter.VoiceMessage_Type>("VoiceMessage").PresetMessage[4].MessageContent;
            var got = Simulator.Nodes[1].Messages;
            // Node 1 receives exactly two messages: the preset text in ASCII with a carriage
            // return added, then the single byte 0x3F from the auto-baud step. Node 2 receives
            // none.
            Assert.Equal(2, got.Count);
            Assert.Equal(Encoding.ASCII.GetBytes(text + "\r"), got[0]);
            Assert.Equal(new byte[] { 0x3F }, got[1]);
            Assert.Empty(Simulator.Nodes[2].Messages);
        }

        [Fact]
        public void E10_ExternalAlarmSwitchesTheChosenNodeAndADemoTalksToTwoNodes()
        {
            var f = NodeScreenFound();
            f.Click("toolStripMenuItemVoiceRegister_Click");
            f.Pick("comboBoxExternalAlarmSelect", 2);
            // Each click flips node 2's register at row 6, column 5: it is 1 after the first click
            // and 0 after the second.
            f.Click("buttonExternalAlarmOnOff_Click");
            Assert.Equal(1, Simulator.Nodes[2].Registers[6, 5]);
            f.Click("buttonExternalAlarmOnOff_Click");
            Assert.Equal(0, Simulator.Nodes[2].Registers[6, 5]);

            // a second click while the dialogue plays does not run it again
            ClickLater(f.Field<Button>("buttonSendMelody0"), 1000);
            // ClickLater clicks the melody button again while this handler is still playing the
            // dialogue, and the counts below hold only if that second click starts no new run.
            // DoEvents lets any queued work finish before counting.
            f.Click("buttonSendMelody0_Click");
            Application.DoEvents();
            // One run of the dialogue sends three messages to node 0 and two to node 1, and each
            // message ends in 0x0D.
            Assert.Equal(3, Simulator.Nodes[0].Messages.Count);
            Assert.Equal(2, Simulator.Nodes[1].Messages.Count);
            Assert.All(Simulator.Nodes[0].Messages.Concat(Simulator.Nodes[1].Messages), m => Assert.Equal(0x0D, m.Last()));
        }

        [Fact]
        public void E9_E10_AfterAMissingSlotTheChosenNodeIsTheOneReached()
        {
            // node 1 does not answer the search, so the lists hold nodes 0 and 2
            Simulator.Nodes[1].Silent = true;
            var f = NodeScreenFound();
            // Node 1 answers again right after the search. If a later handler reached a node by
            // its list index instead of the node chosen, node 1 would record the message or the
            // register change, and the checks below would fail.
            Simulator.Nodes[1].Silent = false;
            f.Click("toolStripMenuItemVoiceRegister_Click");
            // Index 1 in each list is node 2, the second node found.
            f.Pick("comboBoxMessageRemoteSelect", 1);
            f.Click("buttonVoiceMessageSend_Click");
            f.Pick("comboBoxExternalAlarmSelect", 1);
            f.Click("buttonExternalAlarmOnOff_Click");

            Assert.Single(Simulator.Nodes[2].Messages);
            Assert.Equal(1, Simulator.Nodes[2].Registers[6, 5]);
            Assert.Empty(Simulator.Nodes[1].Messages);
            Assert.Equal(0, Simulator.Nodes[1].Registers[6, 5]);
            // The second click sets node 2's alarm register back to 0.
            f.Click("buttonExternalAlarmOnOff_Click");
        }

        [Fact]
        public void WithoutABaseOrWithASilentNodeNothingIsFound()
        {
            var f = NodeScreenFound();
            // Node 2 stops answering before a second search, whose result replaces the first: node
            // 2 is then absent while node 1 stays present.
            Simulator.Nodes[2].Silent = true;
            f.Click("buttonNetworkNodeGetNode_Click");
            var nodes = P<PDAT_C1Parameter.Node_Type[]>("Node");
            Assert.True(nodes[1].Exist);
            Assert.False(nodes[2].Exist);

            // With the port closed, the search finds no node at all, and the nodes found by
            // earlier searches are not kept.
            Transmitter.ComPort_Close();
            f.Click("buttonNetworkNodeGetNode_Click");
            Assert.DoesNotContain(P<PDAT_C1Parameter.Node_Type[]>("Node"), n => n.Exist);
        }
    }
}
