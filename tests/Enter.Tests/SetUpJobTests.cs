/*
 * Drives the form's editing screens through their event handlers, named as strings, in the order a
 * user's clicks and edits would arrive. Each test then reads the settings files written to disk
 * back with the library's readers and checks them. A label click opens a field's box, and each
 * Edit call names the box, its new text and the handler that ends the edit; a panel double-click
 * or the form's closing handler then saves. Several tests edit one entry, move to another and edit
 * a different field, to check that values entered for the first do not land on the second.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PDAT_Common_Model1;
using Xunit;
using static Enter.Tests.Form;
using C = PDAT_Common_Model1.PDAT_C1Constant;
using FS = PDAT_Common_Model1.PDAT_C1FileSystem;

namespace Enter.Tests
{
    // Jobs E1, E3, E4, E7, E8, E9 (editing) and E11 through the form's own handlers, checked in
    // the settings files they write.
    public class SetUpJobTests
    {
        [Fact]
        public void E1_StartWritesTheSettingsFilesAndEachButtonOrMenuOpensItsScreen()
        {
            // Creating the form alone must write all eight settings files. The saved sensor file's
            // entry 13 is also checked to be a thermocouple, by comparing the kind's name.
            var f = new Form();
            foreach (var file in new[] { FS.Sensor_FileName(), FS.Node_FileName(), FS.Product_FileName(), FS.RadioSetting_FileName(),
                FS.MeasureSetting_FileName(), FS.AlarmSetting_FileName(), FS.LotNumber_FileName(), FS.VoiceMessage_FileName() })
                Assert.True(File.Exists(file), file);
            Assert.Equal(C.Kind_ThermoCouple, C.EnumName_SensorKind(Read(FS.Sensor_FileName(), FS.Read_Sensor, 16)[13].Kind));

            var screens = new[] {
                Tuple.Create("buttonEnterModeSensor_Click", "toolStripMenuItemSensor_Click", "panelSensor"),
                Tuple.Create("buttonEnterModeParameter_Click", "toolStripMenuItemParameter_Click", "panelParameter"),
                Tuple.Create("buttonEnterModeNode_Click", "toolStripMenuItemNode_Click", "panelNetworkNodeCreation"),
                Tuple.Create("buttonEnterModeProduct_Click", "toolStripMenuItemProduct_Click", "panelProductEnterCreation"),
                Tuple.Create("buttonEnterModeVoiceRegister_Click", "toolStripMenuItemVoiceRegister_Click", "panelVoiceRegister") };
            // The selection screen is rebuilt before each button, because choosing a screen
            // disposes it, as the first assertion in the loop checks.
            foreach (var s in screens)
            {
                f.Do("Init_EnterSelect");
                f.Click(s.Item1);
                Assert.True(f.Field<Control>("panelEnterModeSelect").IsDisposed);
                Assert.False(f.Field<Control>(s.Item3).IsDisposed, s.Item1);
            }
            // Each menu item must leave exactly its own panel undisposed. If a panel field is
            // null, the ?. gives null and the ?? gives false, so a panel that was never created
            // counts as closed.
            foreach (var s in screens)
            {
                f.Click(s.Item2);
                foreach (var other in screens)
                    Assert.Equal(other == s, !f.Field<Control>(other.Item3)?.IsDisposed ?? false);
            }
        }

        [Fact]
        public void E3_SensorEditsAndActiveToggleAreSavedAndANonNumberKeepsTheLimit()
        {
            var f = new Form();
            f.Click("buttonEnterModeSensor_Click");
            // Sensor 0 is chosen by clicking its content panel. Each label click then opens that
            // field's box for the Edit that follows.
            f.Mouse("panelSensorSensorContent_MouseClick", Left);
            f.Click("labelSensorContent_SensorInfo_Click");
            f.Edit("textBoxSensorContent_SensorInfo", "炉温 A1", "textBoxSensorContent_SensorInfo_MouseDoubleClick");
            f.Click("labelSensorContent_SensorPermittedMax_Click");
            f.Edit("textBoxSensorContent_SensorPermittedMax", "240", "textBoxSensorContent_SensorPermittedMax_MouseDoubleClick");
            f.Click("labelSensorContent_SensorPermittedMin_Click");
            // "abc" is not a number, so the saved minimum is expected to keep the preset value.
            f.Edit("textBoxSensorContent_SensorPermittedMin", "abc", "textBoxSensorContent_SensorPermittedMin_MouseDoubleClick");
            // The right click toggles sensor 1's Active flag. Its value is read after the toggle
            // and compared with the file, and the NotEqual against the preset shows that the
            // toggle took effect.
            f.Mouse("panelSensorPressure_MouseClick", Right);
            bool pressureActive = P<PDAT_C1Parameter.Sensor_Type[]>("Sensor")[1].Active;
            // The panel double-click saves the sensor file that is checked below.
            f.Click("panelSensorContent_DoubleClick");

            var saved = Read(FS.Sensor_FileName(), FS.Read_Sensor, 16);
            Assert.Equal("炉温 A1", saved[0].SensorInfo);
            Assert.Equal(240, saved[0].PermittedMax);
            Assert.Equal(PDAT_C1Parameter.Set_PresetSensor(1)[0].PermittedMin, saved[0].PermittedMin);
            Assert.Equal(pressureActive, saved[1].Active);
            Assert.NotEqual(PDAT_C1Parameter.Set_PresetSensor(1)[1].Active, saved[1].Active);

            // sensor 5 next, another field only: the boxes closed for sensor 0 are not read again
            f.Mouse("panelSensorAccelerometer_MouseClick", Left);
            // Only sensor 5's display maximum is edited. Its info and permitted maximum must stay
            // at the preset, showing that the values typed for sensor 0 are not applied again.
            f.Click("labelSensorContent_SensorDisplayMax_Click");
            f.Edit("textBoxSensorContent_SensorDisplayMax", "9", "textBoxSensorContent_SensorDisplayMax_MouseDoubleClick");
            f.Mouse("panelSensorContent_MouseClick", Left);
            f.Click("panelSensorContent_DoubleClick");
            var five = Read(FS.Sensor_FileName(), FS.Read_Sensor, 16)[5];
            Assert.Equal(9, five.DisplayMax);
            Assert.Equal(PDAT_C1Parameter.Set_PresetSensor(1)[5].SensorInfo, five.SensorInfo);
            Assert.Equal(PDAT_C1Parameter.Set_PresetSensor(1)[5].PermittedMax, five.PermittedMax);
        }

        [Fact]
        public void E4_NodeNameMethodAndCatalogueSensorsAreSaved()
        {
            var f = new Form();
            f.Click("toolStripMenuItemNode_Click");
            // A right click and then a left click on node 1's panel come before the edits; the
            // saved node is expected to exist.
            f.Mouse("panelNetworkNodeNode01_MouseClick", Right);
            f.Mouse("panelNetworkNodeNode01_MouseClick", Left);
            f.Click("labelNetworkNodeNodeName_Click");
            f.Edit("textBoxNetworkNodeNodeName", "Bravo", "textBoxNetworkNodeNodeName_DoubleClick");
            f.Click("labelNetworkNodeNodeMethod_Click");
            // Item 3 of the method list is expected to save as GPIOEvent.
            f.Pick("comboBoxNetworkNodeNodeMethod", 3);
            // sensor 1 from the label, sensor 3 from its column, each picked in the catalogue
            f.Mouse("labelNetworkNodeNodeSensor0_MouseClick", Left);
            // Catalogue button 04 gives sensor 0 the kind and permitted minimum of entry 4 in the
            // sensor array, and button 13 below gives sensor 2 the kind of entry 13.
            f.Click("buttonProductSensorSelect04_Click");
            f.Mouse("panelNetworkNodeNodeSensor2_MouseClick", Right);
            f.Mouse("panelNetworkNodeNodeSensor2_MouseClick", Left);
            f.Click("buttonProductSensorSelect13_Click");
            f.Click("labelNetworkNodeNodeSensor0PermittedMax_Click");
            // Only the permitted maximum is edited afterwards, so sensor 0 keeps entry 4's minimum
            // and takes 7.5 as its maximum.
            f.Edit("textBoxNetworkNodeNodeSensor0PermittedMax", "7.5", "textBoxNetworkNodeNodeSensor0PermittedMax_DoubleClick");
            // The double-click saves the node file, which is read back with 20 entries.
            f.Click("panelNetworkNodeNodeModif_DoubleClick");

            var node = Read(FS.Node_FileName(), FS.Read_Node, 20)[1];
            var sensors = P<PDAT_C1Parameter.Sensor_Type[]>("Sensor");
            Assert.True(node.Exist);
            Assert.Equal("Bravo", node.Name);
            Assert.Equal(C.Acquisition_Type.GPIOEvent, node.Method);
            Assert.Equal(sensors[4].Kind, node.Sensor0.Kind);
            Assert.Equal(sensors[4].PermittedMin, node.Sensor0.PermittedMin);
            Assert.Equal(7.5, node.Sensor0.PermittedMax);
            Assert.Equal(sensors[13].Kind, node.Sensor2.Kind);
            // Sensor 1 was never picked, so it stays None.
            Assert.Equal(C.SensorKind_Type.None, node.Sensor1.Kind);

            // node 2 next, its name only: node 1's limit stays with node 1
            f.Mouse("panelNetworkNodeNode02_MouseClick", Right);
            // Node 2 gets a name only, and its sensor 0 must not take the 7.5 entered for node 1.
            f.Mouse("panelNetworkNodeNode02_MouseClick", Left);
            f.Click("labelNetworkNodeNodeName_Click");
            f.Edit("textBoxNetworkNodeNodeName", "Charlie", "textBoxNetworkNodeNodeName_DoubleClick");
            f.Click("panelNetworkNodeNodeModif_DoubleClick");
            var two = Read(FS.Node_FileName(), FS.Read_Node, 20)[2];
            Assert.Equal("Charlie", two.Name);
            Assert.NotEqual(7.5, two.Sensor0.PermittedMax);
        }

        [Fact]
        public void E7_ProductWithAssignedNodeAndSensorIsSaved()
        {
            var f = new Form();
            // Node 1 is made present, named and given sensor entry 2 before the product screen
            // opens, so it can be chosen as the product's node 0 below.
            var nodes = P<PDAT_C1Parameter.Node_Type[]>("Node");
            nodes[1].Exist = true;
            nodes[1].Name = "Line2";
            nodes[1].Sensor0 = P<PDAT_C1Parameter.Sensor_Type[]>("Sensor")[2];
            f.Click("buttonEnterModeProduct_Click");
            f.Mouse("panelProductEnterUnit02_MouseClick", Left);
            f.Click("labelProductContentProductName_Click");
            f.Edit("textBoxProductContentProductName", "Widget", "textBoxProductContentProductName_DoubleClick");
            f.Click("labelProductContentMethod_Click");
            // Item 1 of the method list is expected to save as ADCEvent.
            f.Pick("comboBoxProductContentMethod", 1);
            f.Click("labelProductContentSampling_Click");
            // Two minutes and thirty seconds, entered in separate boxes, must save as
            // Convert_SamplingTime(2, 30).
            f.Edit("textBoxProductContentSamplingMinutes", "2", "textBoxProductContentSamplingMinutes_DoubleClick");
            f.Edit("textBoxProductContentSamplingSeconds", "30", "textBoxProductContentSamplingSeconds_DoubleClick");
            f.Mouse("panelProductContentNode0_MouseClick", Right);
            f.Mouse("panelProductContentNode0_MouseClick", Left);
            // Node select button 01 assigns node 1, so the product's node 0 is expected to carry
            // the name Line2 and sensor entry 2 as control sensor 0.
            f.Click("buttonProductNodeSelect01_Click");
            f.Mouse("panelProductContentNode0ControlSensor1_MouseClick", Right);
            f.Mouse("panelProductContentNode0ControlSensor1_MouseClick", Left);
            // a click on the sensor button, as the events come: no drop is left for the next hover
            f.Mouse("buttonProductSensorSelect04_MouseDown", Left);
            f.Click("buttonProductSensorSelect04_Click");
            f.Mouse("buttonProductSensorSelect04_MouseUp", Left);
            f.Click("panelProductContentNode0ControlSensor2_MouseHover");
            // The double-click saves the product file.
            f.Click("panelProductContent_DoubleClick");

            var p = Read(FS.Product_FileName(), FS.Read_Product, 20)[2];
            var sensors = P<PDAT_C1Parameter.Sensor_Type[]>("Sensor");
            Assert.Equal("Widget", p.ProductName);
            Assert.Equal(C.Acquisition_Type.ADCEvent, p.Method);
            Assert.Equal(PDAT_C1Parameter.Convert_SamplingTime(2, 30), p.Sampling);
            Assert.Equal("Line2", p.Node0.Name);
            Assert.Equal(sensors[2].Kind, p.Node0.ControlSensor0.Kind);
            Assert.True(p.Node0.ControlSensor1.Assigned);
            Assert.Equal(sensors[4].Kind, p.Node0.ControlSensor1.Kind);
            Assert.Equal(sensors[4].PermittedMin, p.Node0.ControlSensor1.AllowedMinimum);
            Assert.NotEqual(sensors[4].Kind, p.Node0.ControlSensor2.Kind);

            // product 4 next, its category only: product 2's name and sampling stay with product 2
            f.Mouse("panelProductEnterUnit04_MouseClick", Left);
            f.Click("labelProductContentProductionCatagory_Click");
            f.Edit("textBoxProductContentProductionCatagory", "Food", "textBoxProductContentProductionCatagory_DoubleClick");
            // Product 4 gets a category only, and its name and sampling must not take product 2's
            // values.
            f.Mouse("panelProductContent_MouseClick", Left);
            f.Click("panelProductContent_DoubleClick");
            var four = Read(FS.Product_FileName(), FS.Read_Product, 20)[4];
            Assert.Equal("Food", four.ProductionCatagory);
            Assert.NotEqual("Widget", four.ProductName);
            Assert.NotEqual(p.Sampling, four.Sampling);
        }

        [Fact]
        public void E7_ADisplayLimitEditAloneIsSavedByThePanelDoubleClick()
        {
            var f = new Form();
            // ParamChanged is cleared first, so the save below must follow from this display-limit
            // edit alone and not from a change flagged earlier.
            SetP("ParamChanged", false);
            f.Click("buttonEnterModeProduct_Click");
            f.Mouse("panelProductEnterUnit02_MouseClick", Left);
            f.Click("labelProductContentNode2ControlSensor0DisplayMaximum_Click");
            f.Edit("textBoxProductContentNode2ControlSensor0DisplayMaximum", "77", "textBoxProductContentNode2ControlSensor0DisplayMaximum_DoubleClick");
            f.Click("panelProductContent_DoubleClick");
            // Product 2's node 2, control sensor 0, must hold 77 in the file.
            Assert.Equal(77, Read(FS.Product_FileName(), FS.Read_Product, 20)[2].Node2.ControlSensor0.DisplayMaximum);
        }

        [Fact]
        public void E4_ARightDoubleClickCopyKeepsTheSourceNodePresent()
        {
            var f = new Form();
            f.Click("toolStripMenuItemNode_Click");
            var nodes = P<PDAT_C1Parameter.Node_Type[]>("Node");
            // Node 0 is made present and named directly in the node array before the copy.
            nodes[0].Exist = true;
            nodes[0].Name = "Alpha";
            // each right double-click comes as a right click, then the double-click
            f.Mouse("panelNetworkNodeNode00_MouseClick", Right);
            f.Mouse("panelNetworkNodeNode00_MouseDoubleClick", Right);
            // A right double-click on node 0 and then on node 5 copies node 0 into node 5. The
            // source must still exist afterwards, and the copy must carry its name.
            f.Mouse("panelNetworkNodeNode05_MouseClick", Right);
            f.Mouse("panelNetworkNodeNode05_MouseDoubleClick", Right);
            // The closing handler is called directly with a user-closing reason, and it writes the
            // node file read below.
            f.Do("PDAT_Model1_Enter_FormClosing", f.F, new FormClosingEventArgs(CloseReason.UserClosing, false));

            var saved = Read(FS.Node_FileName(), FS.Read_Node, 20);
            Assert.True(saved[0].Exist);
            Assert.True(saved[5].Exist);
            Assert.Equal("Alpha", saved[5].Name);
        }

        [Fact]
        public void E8_ARightClickOnAnotherLotKeepsTheOpenLotsEditWithItsLot()
        {
            var f = new Form();
            f.Click("toolStripMenuItemParameter_Click");
            // The lots are created first, then lot 5 is opened and its customer box filled without
            // ending the edit.
            f.Click("buttonParameterLotAutoCreat_Click");
            f.Mouse("panelParameterLotNumber05_MouseClick", Left);
            f.Click("labelParameterLotNumberContentCustomerID_Click");
            // The text is set directly, so the box is still open when lot 21 is right-clicked.
            f.Field<TextBox>("textBoxParameterLotNumberContentCustomerID").Text = "CUST-5";
            f.Mouse("panelParameterLotNumber21_MouseClick", Right);
            // The double-click after the right click on lot 21 must save the customer ID to lot 5,
            // where it was typed. Lot 21 is expected to stay unassigned and without it.
            f.Mouse("panelParameterLotNumberContent_MouseDoubleClick", Left);

            var lots = Read(FS.LotNumber_FileName(), FS.Read_LotNumber, 24);
            Assert.Equal("CUST-5", lots[5].CustomerID);
            Assert.NotEqual("CUST-5", lots[21].CustomerID);
            Assert.False(lots[21].Assigned);
        }

        [Fact]
        public void E8_OptionsAndTheAutomaticLotChainAreSaved()
        {
            var f = new Form();
            f.Click("toolStripMenuItemParameter_Click");
            // Setting Checked and then calling the click handler reproduces a user's tick; closing
            // below writes both option files.
            f.Field<CheckBox>("checkBoxParameterMeasureDoAverage").Checked = true;
            f.Click("checkBoxParameterMeasureDoAverage_Click");
            f.Field<CheckBox>("checkBoxParameterAlarmLargeAlarm").Checked = true;
            f.Click("checkBoxParameterAlarmLargeAlarm_Click");
            f.Click("labelParameterLotHeader_Click");
            f.Edit("textBoxParameterLotHeader", "QA", "textBoxParameterLotHeader_DoubleClick");
            f.Click("labelParameterLotRenban_Click");
            // The serial number is set as the text "098" without its closing handler, and the
            // automatic lot creation still starts the chain from it.
            f.Field<TextBox>("textBoxParameterLotRenban").Text = "098";
            f.Click("buttonParameterLotAutoCreat_Click");
            f.Mouse("panelParameterLotNumber05_MouseClick", Left);
            f.Click("labelParameterLotNumberContentCustomerID_Click");
            // Here the panel double-click ends each edit, so lot 5 keeps CUST-9 and lot 6 gets
            // only Jam.
            f.Edit("textBoxParameterLotNumberContentCustomerID", "CUST-9", "panelParameterLotNumberContent_MouseDoubleClick");
            f.Mouse("panelParameterLotNumber06_MouseClick", Left);
            f.Click("labelParameterLotNumberContentProductName_Click");
            f.Edit("textBoxParameterLotNumberContentProductName", "Jam", "panelParameterLotNumberContent_MouseDoubleClick");
            f.Do("PDAT_Model1_Enter_FormClosing", f.F, new FormClosingEventArgs(CloseReason.UserClosing, false));

            var lots = Read(FS.LotNumber_FileName(), FS.Read_LotNumber, 24);
            string prefix = "QA" + DateTime.Today.ToString("yyMM") + "-";
            // Example: with the header QA, the 24 lots run from QA + yyMM + "-098" to QA + yyMM +
            // "-121", numbered with three digits and all assigned.
            Assert.Equal(Enumerable.Range(98, 24).Select(n => prefix + n.ToString("000")), lots.Select(l => l.LotNumber));
            Assert.All(lots, l => Assert.True(l.Assigned));
            Assert.Equal("CUST-9", lots[5].CustomerID);
            Assert.Equal("Jam", lots[6].ProductName);
            Assert.NotEqual("CUST-9", lots[6].CustomerID);
            Assert.True(Read(FS.MeasureSetting_FileName(), FS.Read_MeasureSetting, 1)[0].DoAverage);
            Assert.True(Read(FS.AlarmSetting_FileName(), FS.Read_AlarmSetting, 1)[0].LargeAlarm);
        }

        [Fact]
        public void E9_EditedVoiceMessagesAreShownSavedAndLoadedBack()
        {
            var f = new Form();
            f.Click("toolStripMenuItemParameter_Click");
            f.Click("toolStripMenuItemVoiceRegister_Click");
            // Opening the voice screen disposes the parameter panel.
            Assert.True(f.Field<Control>("panelParameter").IsDisposed);
            f.Click("radioButtonUserDefineMessage0_Click");
            f.Edit("textBoxUserDefineMessage0", "hello tesuto", "textBoxUserDefineMessage0_DoubleClick");
            // The edited user message appears in its radio button's text once the edit ends.
            Assert.Contains("hello tesuto", f.Field<RadioButton>("radioButtonUserDefineMessage0").Text);
            f.Click("radioButtonPresetMessage2_Click");
            f.Edit("textBoxPresetMessage2", "denwa bango", "textBoxPresetMessage2_DoubleClick");
            f.Click("buttonVoiceMessageSave_Click");

            var saved = Read(FS.VoiceMessage_FileName(), FS.Read_VoiceMessage, 1)[0];
            Assert.Equal("hello tesuto", saved.UserDefineMessage[0].MessageContent);
            Assert.Equal("denwa bango", saved.PresetMessage[2].MessageContent);
            // Setting the default messages replaces the displayed preset 2 text, and loading the
            // file saved above brings the edit back.
            f.Click("buttonVoiceDefaitMessageSet_Click");
            Assert.DoesNotContain("denwa bango", f.Field<RadioButton>("radioButtonPresetMessage2").Text);
            f.Click("buttonVoiceMessageLoad_Click");
            Assert.Contains("denwa bango", f.Field<RadioButton>("radioButtonPresetMessage2").Text);
        }

        [Fact]
        public void E9_EachEditedUserMessageCanBeChosenAgain()
        {
            var f = new Form();
            f.Click("toolStripMenuItemVoiceRegister_Click");
            for (int i = 0; i < 5; i++)
            {
                f.Click("radioButtonUserDefineMessage" + i + "_Click");
                // Clicking a user message's radio button disables it while its box is open, and
                // ending the edit must enable it again, for each of the five messages.
                Assert.False(f.Field<RadioButton>("radioButtonUserDefineMessage" + i).Enabled);
                f.Edit("textBoxUserDefineMessage" + i, "msg " + i, "textBoxUserDefineMessage" + i + "_DoubleClick");
                Assert.True(f.Field<RadioButton>("radioButtonUserDefineMessage" + i).Enabled, "message " + i);
            }
        }

        [Fact]
        public void E11_ClosingSavesEverySettingsFileButTheVoiceFileAndClosesThePort()
        {
            var f = new Form();
            // Init_USBConnection opens the port that the closing handler must close.
            f.Do("Init_USBConnection");
            Assert.True(LPR2430ERAV2.Transmitter.ComPortIsOpen());
            P<PDAT_C1Parameter.Node_Type[]>("Node")[3].Name = "Delta";
            P<PDAT_C1Parameter.VoiceMessage_Type>("VoiceMessage").UserDefineMessage[1].MessageContent = "not saved";
            // Every file in the system folder is deleted first, so each file found afterwards was
            // written by the closing handler.
            foreach (var file in Directory.GetFiles(FS.System_Dir_FolderName())) File.Delete(file);
            f.Do("PDAT_Model1_Enter_FormClosing", f.F, new FormClosingEventArgs(CloseReason.UserClosing, false));

            Assert.Equal("Delta", Read(FS.Node_FileName(), FS.Read_Node, 20)[3].Name);
            foreach (var file in new[] { FS.Sensor_FileName(), FS.Product_FileName(), FS.RadioSetting_FileName(),
                FS.MeasureSetting_FileName(), FS.AlarmSetting_FileName(), FS.LotNumber_FileName() })
                Assert.True(File.Exists(file), file);
            // The voice file is not written on closing, so the user message changed above is not
            // saved.
            Assert.False(File.Exists(FS.VoiceMessage_FileName()));
            Assert.False(LPR2430ERAV2.Transmitter.ComPortIsOpen());
        }
    }
}
