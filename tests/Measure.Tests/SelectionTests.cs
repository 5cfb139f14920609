/*
 * Drags products, lot numbers, catalogue nodes and catalogue sensors onto the measuring form's
 * node panels, then checks the live remote array and, after a restart, the saved one. A drag is
 * simulated by calling a selection button's MouseDown and MouseUp handlers, then the MouseHover
 * handler of the target panel. Double-click handlers open and close a remote's condition panel
 * between steps. Each test writes fresh system files; the last one also widens the Simulator to
 * eight nodes and restores three at the end.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Measure.Tests
{
    // Jobs M10-M12: products, lot numbers, nodes and sensors from 001's files given to remotes.
    public class SelectionTests
    {
        // M10: a product for all active remotes (a press on its button), then another one dragged
        // onto one node; the remote whose MAC the product names takes its name and limits.
        [Fact]
        public void ASelectedProductGivesItsConditionsToTheRemotes()
        {
            Gui.WriteSystemFiles();
            var form = Gui.Start();
            try
            {
                Gui.Event(form, "toolStripMenuItemProductChoice_Click");
                Assert.Equal("品番A\n分類0", Gui.Get<Button>(form, "buttonProductSelect00").Text);
                // Without a hover target, press and release apply 品番A at once. Its node binds
                // Mac(1), so only remote 0 takes the name, the 250 allowed maximum and the 300
                // display maximum.
                Gui.Mouse(form, "buttonProductSelect00_MouseDown");
                Gui.Mouse(form, "buttonProductSelect00_MouseUp");
                Assert.Equal("品番A", Gui.Remote[0].ProductName);
                Assert.Equal(250.0, Gui.Remote[0].Sensor0.PermittedMax);
                Assert.Equal(300.0, Gui.Remote[0].Sensor0.DisplayMax);
                Assert.Equal("", Gui.Remote[1].ProductName);          // its MAC is in no node of the product

                Gui.Event(form, "toolStripMenuItemProductChoice_Click");
                // In the for-specific mode the product waits for a hover, so 品番B goes only to the
                // remote of panelNode00, with its allowed maximum one higher, 251.
                Gui.Get<RadioButton>(form, "radioSelectProductforSpecific").Checked = true;
                Gui.Event(form, "radioSelectProductforSpecific_Click");
                Gui.Mouse(form, "buttonProductSelect01_MouseDown");
                Gui.Mouse(form, "buttonProductSelect01_MouseUp");
                Gui.Event(form, "panelNode00_MouseHover");
                Assert.Equal("品番B", Gui.Remote[0].ProductName);
                Assert.Equal(251.0, Gui.Remote[0].Sensor0.PermittedMax);

                // After the restart remote 0 still holds 品番B and 251, so the second drop replaced
                // the first in the saved file.
                form = Gui.Restart(form);
                Assert.Equal("品番B", Gui.Remote[0].ProductName);
                Assert.Equal(251.0, Gui.Remote[0].Sensor0.PermittedMax);
            }
            finally { Gui.Stop(form); }
        }

        // M11: a lot number for the checked remotes, then one dragged onto a node.
        [Fact]
        public void ASelectedLotNumberGoesToTheRemotes()
        {
            Gui.WriteSystemFiles();
            var form = Gui.Start();
            try
            {
                Gui.Event(form, "toolStripMenuItemLotNumber_Click");
                // Check-mark mode: only the ticked remotes 1 and 2 receive LOT-002 on release, and
                // remote 0 keeps its empty lot number.
                Gui.Get<RadioButton>(form, "radioButtonSelectCheckMark").Checked = true;
                Gui.Get<CheckBox>(form, "checkBoxSelectLotRemote01").Checked = true;
                Gui.Get<CheckBox>(form, "checkBoxSelectLotRemote02").Checked = true;
                Gui.Mouse(form, "buttonSelectLot01_MouseDown");
                Gui.Mouse(form, "buttonSelectLot01_MouseUp");
                Assert.Equal("", Gui.Remote[0].LotNumber);
                Assert.Equal("LOT-002", Gui.Remote[1].LotNumber);
                Assert.Equal("LOT-002", Gui.Remote[2].LotNumber);

                Gui.Event(form, "toolStripMenuItemLotNumber_Click");
                Gui.Mouse(form, "buttonSelectLot02_MouseDown");
                Gui.Mouse(form, "buttonSelectLot02_MouseUp");
                // Here the release is followed by a hover on panelNode00, and remote 0 gets
                // LOT-003 while the others keep theirs.
                Gui.Event(form, "panelNode00_MouseHover");
                Assert.Equal("LOT-003", Gui.Remote[0].LotNumber);

                form = Gui.Restart(form);
                // Both steps survive the restart: remote 0 keeps LOT-003 from the drop and remote
                // 2 keeps LOT-002 from the check-mark step.
                Assert.Equal("LOT-003", Gui.Remote[0].LotNumber);
                Assert.Equal("LOT-002", Gui.Remote[2].LotNumber);
            }
            finally { Gui.Stop(form); }
        }

        // M12: a node of the catalogue dragged onto a remote's condition panel (dropped on a main
        // panel or clicked, it goes nowhere), a sensor of the catalogue dragged onto a sensor of
        // a remote's condition panel.
        [Fact]
        public void ANodeAndASensorFromTheCatalogueGoToARemote()
        {
            Gui.WriteSystemFiles();
            var form = Gui.Start();
            try
            {
                Gui.Event(form, "toolStripMenuItemSelectNode_Click");
                Gui.Mouse(form, "buttonRemoteNodeSelect01_MouseDown");
                Gui.Mouse(form, "buttonRemoteNodeSelect01_MouseUp");
                Gui.Event(form, "panelNode00_MouseHover");
                Gui.Event(form, "toolStripMenuItemSelectNode_Click");
                Gui.Event(form, "buttonRemoteNodeSelect01_Click");
                // Neither the drop on a main panel nor the click moved the node, so remote 0 keeps
                // the MAC of the Simulator's first node.
                Assert.Equal(LPR2430ERAV2.Simulator.Nodes[0].Mac, Gui.Remote[0].MacAddress);

                Gui.Event(form, "panelNode00_DoubleClick");
                Gui.Event(form, "toolStripMenuItemSelectNode_Click");
                Gui.Mouse(form, "buttonRemoteNodeSelect01_MouseDown");
                Gui.Mouse(form, "buttonRemoteNodeSelect01_MouseUp");
                Gui.Event(form, "panelConNode00_MouseHover");
                // Catalogue node 01 is 形状B with sensor location 上型1, so the drop on panelConNode00
                // copies both and relabels that panel.
                Assert.Equal("形状B", Gui.Remote[0].RemoteName);
                Assert.Equal("上型1", Gui.Remote[0].Sensor0.SensorLocation);
                Assert.Equal("子機 形状B", Gui.Get<Label>(form, "labelConNode00RemoteName").Text);
                // The question on closing is answered Yes; its captions aren't checked.
                Gui.Answering("Yes", () => Gui.Event(form, "panelConNode00_DoubleClick"));

                Gui.Event(form, "panelNode01_DoubleClick");
                Gui.Event(form, "toolStripMenuItemSelectSensor_Click");
                Gui.Mouse(form, "buttonRemoteSensorSelect00_MouseDown");
                Gui.Mouse(form, "buttonRemoteSensorSelect00_MouseUp");
                Gui.Event(form, "panelConNode01Sensor2_MouseHover");
                // Catalogue sensor 00 is the one renamed 炉温センサーA; dropped on sensor 2 of remote
                // 1's panel, it fills that slot and makes it active.
                Assert.Equal("炉温センサーA", Gui.Remote[1].Sensor2.SensorInfo);
                Assert.True(Gui.Remote[1].Sensor2.Active);
                Gui.Answering("Yes", () => Gui.Event(form, "panelConNode01_DoubleClick"));

                form = Gui.Restart(form);
                // After the restart remote 0 holds the Simulator's second node's MAC, so the node
                // drop also changed the address, and it was saved with the name data.
                Assert.Equal(LPR2430ERAV2.Simulator.Nodes[1].Mac, Gui.Remote[0].MacAddress);
                Assert.Equal("上型1", Gui.Remote[0].Sensor0.SensorLocation);
                Assert.Equal("炉温センサーA", Gui.Remote[1].Sensor2.SensorInfo);
            }
            finally { Gui.Stop(form); }
        }

        // What is dropped on a node's panels goes to that node's remote, for the panels 1-7 (panel
        // 0 is in the tests above).
        [Fact]
        public void DropsLandOnTheRemoteOfThePanelTheyAreDroppedOn()
        {
            // Eight filled remote records and eight nodes, so panels 1 to 7 each have a remote
            // behind them.
            Gui.WriteSystemFiles(8);
            Gui.SimulatedNodes(8);
            var form = Gui.Start();
            try
            {
                for (int k = 1; k < 8; k++)
                {
                    // A two-digit suffix: k = 7 gives panelNode07.
                    string nn = k.ToString("00");
                    Gui.Event(form, "toolStripMenuItemLotNumber_Click");
                    Gui.Mouse(form, "buttonSelectLot02_MouseDown");
                    Gui.Mouse(form, "buttonSelectLot02_MouseUp");
                    Gui.Event(form, "panelNode" + nn + "_MouseHover");
                    Assert.Equal("LOT-003", Gui.Remote[k].LotNumber);

                    Gui.Event(form, "panelNode" + nn + "_DoubleClick");
                    Gui.Event(form, "toolStripMenuItemSelectNode_Click");
                    Gui.Mouse(form, "buttonRemoteNodeSelect02_MouseDown");
                    Gui.Mouse(form, "buttonRemoteNodeSelect02_MouseUp");
                    Gui.Event(form, "panelConNode" + nn + "_MouseHover");
                    Assert.Equal("形状C", Gui.Remote[k].RemoteName);

                    Gui.Event(form, "toolStripMenuItemSelectSensor_Click");
                    Gui.Mouse(form, "buttonRemoteSensorSelect00_MouseDown");
                    Gui.Mouse(form, "buttonRemoteSensorSelect00_MouseUp");
                    // k % 3 picks the sensor slot: k = 1 gives Sensor1, k = 3 gives Sensor0 and k
                    // = 5 gives Sensor2, so over k = 1 to 7 each slot is hit at least twice.
                    Gui.Event(form, "panelConNode" + nn + "Sensor" + k % 3 + "_MouseHover");
                    var s = new[] { Gui.Remote[k].Sensor0, Gui.Remote[k].Sensor1, Gui.Remote[k].Sensor2 }[k % 3];
                    Assert.Equal("炉温センサーA", s.SensorInfo);
                    // This close is answered No, unlike the Yes in the tests above; every assert
                    // in the round has already run on the in-memory remotes.
                    Gui.Answering("No", () => Gui.Event(form, "panelConNode" + nn + "_DoubleClick"));
                }
            }
            finally { Gui.Stop(form); Gui.SimulatedNodes(3); }
        }
    }
}
