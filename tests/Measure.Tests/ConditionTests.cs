using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalnoDor;
using PDAT_Common_Model1;
using Xunit;

namespace Measure.Tests
{
    // Job M9: a node's conditions edited on its condition panel, saved to the remotes file.
    public class ConditionTests
    {
        [Fact]
        public void EditedConditionsAreSavedAndComeBackAfterARestart()
        {
            Gui.WriteSystemFiles();
            var form = Gui.Start();
            try
            {
                Gui.Event(form, "panelNode00_DoubleClick");
                Gui.Event(form, "labelConNode00RemoteSite_Click");
                Gui.Get<TextBox>(form, "textBoxConNode00RemoteSite").Text = "第2工場";
                Gui.Event(form, "textBoxConNode00RemoteSite_DoubleClick");
                Gui.Event(form, "labelConNode00Sampling_Click");
                Gui.Get<TextBox>(form, "textBoxConNode00SamplingMinute").Text = "3";
                Gui.Event(form, "textBoxConNode00SamplingMinute_DoubleClick");
                Gui.Event(form, "labelConNode00Sensor0PermittedMax_Click");
                Gui.Get<TextBox>(form, "textBoxConNode00Sensor0PermittedMax").Text = "175.5";
                Gui.Event(form, "labelConNode00Sensor0PermittedMin_Click");
                Gui.Get<TextBox>(form, "textBoxConNode00Sensor0PermittedMin").Text = "abc";   // not a number: kept
                Gui.Event(form, "panelConNode00_Click");

                var captions = Gui.Answering("Yes", () => Gui.Event(form, "panelConNode00_DoubleClick"));
                Assert.Single(captions);
                Assert.Equal("許容上限  176 度C", Gui.Get<Label>(form, "labelPermitMax00").Text);
                var saved = Gui.ReadRemotes()[0];
                Assert.Equal("第2工場", saved.RemoteSite);
                Assert.Equal(180000ul, saved.Sampling);
                Assert.Equal(175.5, saved.Sensor0.PermittedMax);
                Assert.Equal(50.0, saved.Sensor0.PermittedMin);

                form = Gui.Restart(form);
                Assert.Equal("第2工場", Gui.Remote[0].RemoteSite);
                Assert.Equal(175.5, Gui.Remote[0].Sensor0.PermittedMax);
            }
            finally { Gui.Stop(form); }
        }

        // The eight panels are near-copies: each of the panels 1-7 (panel 0 is the test above)
        // must commit its editors into its own remote, label its own graph and rescale its own
        // graph when it closes.
        [Fact]
        public void EachNodePanelKeepsToItsOwnRemote()
        {
            Gui.WriteSystemFiles(8);
            Gui.SimulatedNodes(8);
            var form = Gui.Start();
            try
            {
                for (int k = 1; k < 8; k++)
                {
                    string nn = k.ToString("00");
                    Gui.Event(form, "panelNode" + nn + "_DoubleClick");
                    Gui.Event(form, "labelConNode" + nn + "ProductName_Click");
                    Gui.Get<TextBox>(form, "textBoxConNode" + nn + "ProductName").Text = "P" + k;
                    Gui.Event(form, "labelConNode" + nn + "Sensor2AveragePoint_Click");
                    Gui.Get<TextBox>(form, "textBoxConNode" + nn + "Sensor2AveragePoint").Text = (10 + k).ToString();
                    Gui.Event(form, "textBoxConNode" + nn + "Sensor2AveragePoint_DoubleClick");
                    Gui.Get<CheckBox>(form, "checkBoxNode" + nn + "Sensor2Active").Checked = false;
                    Gui.Event(form, "checkBoxNode" + nn + "Sensor2Active_Click");
                    Gui.Event(form, "labelConNode" + nn + "Sensor0DisplayMax_Click");
                    Gui.Get<TextBox>(form, "textBoxConNode" + nn + "Sensor0DisplayMax").Text = "270";
                    Gui.Event(form, "panelConNode" + nn + "_Click");
                    Gui.Answering("No", () => Gui.Event(form, "panelConNode" + nn + "_DoubleClick"));

                    Assert.Equal("P" + k, Gui.Remote[k].ProductName);
                    Assert.Equal(10 + k, Gui.Remote[k].Sensor2.AveragePoint);
                    Assert.Equal(270.0, Gui.Remote[k].Sensor0.DisplayMax);
                    Assert.False(Gui.Remote[k].Sensor2.Active);
                    Assert.DoesNotContain("湿度センサ", Gui.Get<Label>(form, "labelGraphBoxNode" + nn + "Sensor").Text);
                    Assert.Equal(Gui.Get<float>(form, "MagnifYMainWindow"), Gui.Element<float>("Rect", k, "SY"), 4);
                }
            }
            finally { Gui.Stop(form); Gui.SimulatedNodes(3); }
        }

        // Opening an editor and committing it without retyping keeps the stored value.
        [Fact]
        public void AnUnchangedEditorCommitKeepsTheStoredValue()
        {
            Gui.WriteSystemFiles();
            var form = Gui.Start();
            try
            {
                Gui.Event(form, "panelNode01_DoubleClick");
                Gui.Remote[1].Sensor1.CoefB = 0.123456;
                Gui.Remote[1].ProductName = "品番A";
                Gui.Event(form, "labelConNode01Sensor1CoefB_Click");
                Gui.Mouse(form, "textBoxConNode01Sensor1CoefB_MouseDoubleClick");
                Gui.Event(form, "labelConNode01ProductName_Click");
                Gui.Event(form, "textBoxConNode01ProductName_DoubleClick");
                Gui.Event(form, "panelConNode01_Click");

                Assert.Equal(0.123456, Gui.Remote[1].Sensor1.CoefB);
                Assert.Equal("品番A", Gui.Remote[1].ProductName);
            }
            finally { Gui.Stop(form); }
        }

        // Seconds typed or picked for the sampling time are stored in milliseconds; a time picked
        // from the lists, minutes then seconds, is shown and brings the save prompt, also when the
        // panel is closed from a sensor's panel.
        [Fact]
        public void SamplingSecondsAreStoredInMilliseconds()
        {
            OnEachNode(0, (form, k, nn) =>
            {
                string name = "ConNode" + nn + "Sampling";
                Gui.Event(form, "label" + name + "_Click");
                Gui.Get<TextBox>(form, "textBox" + name + "Second").Text = "30";
                Gui.Event(form, "textBox" + name + "Second_DoubleClick");
                Assert.Equal(90000ul, Gui.Remote[k].Sampling);

                Gui.Answering("No", () => Gui.Event(form, "panelConNode" + nn + "_DoubleClick"));
                Gui.Event(form, "panelNode" + nn + "_DoubleClick");
                Gui.Event(form, "label" + name + "_Click");
                Gui.Event(form, "label" + name + "_DoubleClick");
                Gui.Get<ComboBox>(form, "comboBoxBox" + name + "Minute").SelectedIndex = 4;
                Gui.Event(form, "comboBoxBox" + name + "Minute_SelectionChangeCommitted");
                Gui.Get<ComboBox>(form, "comboBoxBox" + name + "Second").SelectedIndex = 20;
                Gui.Event(form, "comboBoxBox" + name + "Second_SelectionChangeCommitted");
                Assert.Equal(260000ul, Gui.Remote[k].Sampling);
                Assert.Equal("測定時間  4 分 20 秒", Gui.Get<Label>(form, "label" + name).Text);

                Gui.Event(form, "panelConNode" + nn + "Sensor0_Click");
                Assert.Single(Gui.Answering("Yes", () => Gui.Event(form, "panelConNode" + nn + "_DoubleClick")));
                Assert.Equal(260000ul, Gui.ReadRemotes()[k].Sampling);
            });
        }

        // An edit of one field alone still brings the save prompt when the panel closes.
        [Fact]
        public void AnEditOfOnlyTheAveragePointAsksToSaveIt()
        {
            Gui.WriteSystemFiles();
            var form = Gui.Start();
            try
            {
                Gui.Event(form, "panelNode00_DoubleClick");
                Gui.Event(form, "labelConNode00Sensor1AveragePoint_Click");
                Gui.Get<TextBox>(form, "textBoxConNode00Sensor1AveragePoint").Text = "24";
                Gui.Event(form, "textBoxConNode00Sensor1AveragePoint_DoubleClick");
                Gui.Event(form, "panelConNode00_Click");

                Assert.Single(Gui.Answering("Yes", () => Gui.Event(form, "panelConNode00_DoubleClick")));
                Assert.Equal(24, Gui.ReadRemotes()[0].Sensor1.AveragePoint);
            }
            finally { Gui.Stop(form); }
        }

        // A description edit cancelled by a right double-click is not saved by a later panel click.
        [Fact]
        public void ACancelledDescriptionIsNotSavedByTheNextPanelClick()
        {
            Gui.WriteSystemFiles();
            var form = Gui.Start();
            try
            {
                Gui.Event(form, "panelNode00_DoubleClick");
                string info = Gui.Remote[0].Sensor2.SensorInfo;
                Gui.Event(form, "labelConNode00Sensor2Info_Click");
                Gui.Get<TextBox>(form, "textBoxConNode00Sensor2Info").Text = "取消する説明";
                Gui.Call(form, "textBoxConNode00Sensor2Info_MouseDoubleClick", form, new MouseEventArgs(MouseButtons.Right, 2, 0, 0, 0));
                Gui.Event(form, "panelConNode00_Click");

                Assert.Equal(info, Gui.Remote[0].Sensor2.SensorInfo);
            }
            finally { Gui.Stop(form); }
        }

        // Each node panel in turn, from node `first`, on a start with eight remotes: its page is
        // chosen, the panel opened and the case run. The form is shown as the program shows it,
        // without running its Load and Shown again, so that a label's Visible tells whether the
        // user sees it.
        static void OnEachNode(int first, Action<PDAT_Model1_Measure, int, string> check)
        {
            Gui.WriteSystemFiles(8);
            Gui.SimulatedNodes(8);
            var form = Gui.Start();
            try
            {
                foreach (string name in new[] { "PDAT_Model1_Measure_Load", "PDAT_Model1_Measure_Shown" })
                {
                    var handler = (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form,
                        typeof(PDAT_Model1_Measure).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance));
                    if (name.EndsWith("Load")) form.Load -= handler; else form.Shown -= handler;
                }
                form.Show();
                for (int k = first; k < 8; k++)
                {
                    string nn = k.ToString("00");
                    Gui.Get<TabControl>(form, "tabControlPDAT_M1Main").SelectedIndex = k / 4;
                    Gui.Event(form, "panelNode" + nn + "_DoubleClick");
                    check(form, k, nn);
                }
            }
            finally { Gui.Stop(form); Gui.SimulatedNodes(3); }
        }

        // The sensor values that open a text box on a click on their label.
        static readonly string[] SensorValues = { "Info", "Location", "DisplayMax", "DisplayMin", "PermittedMax", "PermittedMin", "Percent",
            "ADCA", "ADCB", "CoefA", "CoefB", "VoltageMax", "VoltageMin", "AveragePoint", "AverageCount", "ADCPermit" };

        static PDAT_C1Parameter.Sensor_Type[] Sensors(int k)
        {
            return new[] { Gui.Remote[k].Sensor0, Gui.Remote[k].Sensor1, Gui.Remote[k].Sensor2 };
        }

        // A label hidden while its editor is open shows again, with the committed value, when the
        // panel click commits the editor: the description, location and kind of every sensor of
        // every node panel.
        [Fact]
        public void APanelClickShowsTheLabelOfTheCommittedEditorAgain()
        {
            OnEachNode(0, (form, k, nn) =>
            {
                for (int s = 0; s < 3; s++)
                {
                    string name = "ConNode" + nn + "Sensor" + s;
                    Gui.Event(form, "label" + name + "Info_Click");
                    Gui.Get<TextBox>(form, "textBox" + name + "Info").Text = "説明" + k + s;
                    Gui.Event(form, "label" + name + "Location_Click");
                    Gui.Get<TextBox>(form, "textBox" + name + "Location").Text = "下型" + k + s;
                    Gui.Event(form, "label" + name + "Kind_Click");
                }
                Gui.Event(form, "panelConNode" + nn + "_Click");

                for (int s = 0; s < 3; s++)
                {
                    string name = "labelConNode" + nn + "Sensor" + s;
                    Assert.Equal("説明" + k + s, Sensors(k)[s].SensorInfo);
                    Assert.Equal("下型" + k + s, Sensors(k)[s].SensorLocation);
                    foreach (string label in new[] { "Info", "Location", "Kind" })
                        Assert.True(Gui.Get<Label>(form, name + label).Visible, name + label);
                    Assert.Contains("説明" + k + s, Gui.Get<Label>(form, name + "Info").Text);
                }
                Gui.Answering("No", () => Gui.Event(form, "panelConNode" + nn + "_DoubleClick"));
            });
        }

        // A click on a sensor's panel commits that sensor's open average-point and location editors.
        [Fact]
        public void ASensorPanelClickCommitsItsOwnEditors()
        {
            OnEachNode(0, (form, k, nn) =>
            {
                for (int s = 0; s < 3; s++)
                {
                    string name = "ConNode" + nn + "Sensor" + s;
                    Gui.Event(form, "label" + name + "AveragePoint_Click");
                    var point = Gui.Get<TextBox>(form, "textBox" + name + "AveragePoint");
                    point.Text = "17";
                    Gui.Event(form, "label" + name + "Location_Click");
                    var location = Gui.Get<TextBox>(form, "textBox" + name + "Location");
                    location.Text = "下型" + k + s;
                    Gui.Event(form, "panel" + name + "_Click");

                    Assert.Equal(17, Sensors(k)[s].AveragePoint);
                    Assert.Equal("下型" + k + s, Sensors(k)[s].SensorLocation);
                    Assert.True(point.IsDisposed, name);
                    Assert.True(location.IsDisposed, name);
                }
                Gui.Answering("No", () => Gui.Event(form, "panelConNode" + nn + "_DoubleClick"));
            });
        }

        // Switching a sensor off takes its average-point label and open editor off the panel too.
        [Fact]
        public void SwitchingASensorOffRemovesItsAveragePointEditor()
        {
            OnEachNode(0, (form, k, nn) =>
            {
                for (int s = 0; s < 3; s++)
                {
                    string name = "Node" + nn + "Sensor" + s;
                    Gui.Event(form, "labelCon" + name + "AveragePoint_Click");
                    Gui.Get<CheckBox>(form, "checkBox" + name + "Active").Checked = false;
                    Gui.Event(form, "checkBox" + name + "Active_Click");

                    Assert.True(Gui.Get<TextBox>(form, "textBoxCon" + name + "AveragePoint").IsDisposed, name);
                    Assert.True(Gui.Get<Label>(form, "labelCon" + name + "AveragePoint").IsDisposed, name);
                }
                Gui.Answering("No", () => Gui.Event(form, "panelConNode" + nn + "_DoubleClick"));
            });
        }

        // An edit of one value alone, committed by a click on its panel (a sensor's value on the
        // sensor's panel), brings the save prompt. The sensors' values take turns over the nodes.
        [Fact]
        public void AnEditOfOnlyOneValueAsksToSaveIt()
        {
            OnEachNode(0, (form, k, nn) =>
            {
                for (int s = 0; s < 3; s++)
                {
                    string value = SensorValues[(3 * k + s) % SensorValues.Length];
                    string name = "ConNode" + nn + "Sensor" + s + value;
                    Gui.Event(form, "label" + name + "_Click");
                    Gui.Get<TextBox>(form, "textBox" + name).Text = "12";
                    Gui.Event(form, "panelConNode" + nn + "Sensor" + s + "_Click");

                    Assert.Single(Gui.Answering("Yes", () => Gui.Event(form, "panelConNode" + nn + "_DoubleClick")));
                    var remote = Gui.ReadRemotes()[k];
                    object saved = new[] { remote.Sensor0, remote.Sensor1, remote.Sensor2 }[s];
                    string field = value == "Info" || value == "Location" ? "Sensor" + value : value;
                    Assert.Equal("12", saved.GetType().GetField(field).GetValue(saved).ToString());
                    Gui.Event(form, "panelNode" + nn + "_DoubleClick");
                }

                Gui.Event(form, "labelConNode" + nn + "ProductName_Click");
                Gui.Get<TextBox>(form, "textBoxConNode" + nn + "ProductName").Text = "品番" + k;
                Gui.Event(form, "panelConNode" + nn + "_Click");

                Assert.Single(Gui.Answering("Yes", () => Gui.Event(form, "panelConNode" + nn + "_DoubleClick")));
                Assert.Equal("品番" + k, Gui.ReadRemotes()[k].ProductName);
            });
        }

        // Edits cancelled with the right button, of each value of each sensor of every node, are
        // not stored by the next panel click.
        [Fact]
        public void CancelledValueEditsAreNotStoredByTheNextPanelClick()
        {
            var right = new MouseEventArgs(MouseButtons.Right, 2, 0, 0, 0);
            var values = new[] { "Location", "DisplayMax", "DisplayMin", "PermittedMax", "PermittedMin", "Percent",
                                 "ADCA", "ADCB", "CoefA", "CoefB", "VoltageMax", "VoltageMin" };
            OnEachNode(0, (form, k, nn) =>
            {
                var before = Sensors(k);
                // A right double-click on any value's box, then a single right click on the
                // location's box.
                foreach (string handler in new[] { "_MouseDoubleClick", "_MouseClick" })
                {
                    for (int s = 0; s < 3; s++)
                        foreach (string value in handler == "_MouseClick" ? new[] { "Location" } : values)
                        {
                            string name = "ConNode" + nn + "Sensor" + s + value;
                            Gui.Event(form, "label" + name + "_Click");
                            Gui.Get<TextBox>(form, "textBox" + name).Text = "12";
                            Gui.Call(form, "textBox" + name + handler, form, right);
                        }
                    Gui.Event(form, "panelConNode" + nn + "_Click");

                    Assert.Equal(before, Sensors(k));
                }
                Gui.Answering("No", () => Gui.Event(form, "panelConNode" + nn + "_DoubleClick"));
            });
        }

        // An editor once committed, by a panel click or by its own double-click, or dropped when
        // high-value elimination is switched, is not committed again by a later panel click: the
        // defaults of a kind reset stay, on each sensor of every node.
        [Fact]
        public void EditorsClosedBeforeAKindResetDoNotOverwriteItsDefaults()
        {
            OnEachNode(0, (form, k, nn) =>
            {
                for (int s = 0; s < 3; s++)
                {
                    string name = "ConNode" + nn + "Sensor" + s;
                    foreach (string value in SensorValues)
                    {
                        Gui.Event(form, "label" + name + value + "_Click");
                        Gui.Get<TextBox>(form, "textBox" + name + value).Text = "12";
                    }
                    Gui.Event(form, "panel" + name + "_Click");
                    foreach (string value in new[] { "Info", "Location", "AveragePoint", "AverageCount", "ADCPermit" })
                    {
                        Gui.Event(form, "label" + name + value + "_Click");
                        Gui.Get<TextBox>(form, "textBox" + name + value).Text = "13";
                        if (value == "Info" || value == "Location") Gui.Mouse(form, "textBox" + name + value + "_MouseDoubleClick");
                        else Gui.Event(form, "textBox" + name + value + "_DoubleClick");
                    }
                    Gui.Event(form, "label" + name + "AverageCount_Click");
                    Gui.Get<TextBox>(form, "textBox" + name + "AverageCount").Text = "14";
                    Gui.Event(form, "checkBox" + name + "HighElelimation_CheckedChanged");

                    Gui.Event(form, "label" + name + "Kind_Click");
                    var kind = Gui.Get<ComboBox>(form, "conboBoxlabel" + name + "Kind");
                    kind.SelectedIndex = kind.Items.IndexOf(PDAT_C1Constant.EnumName_SensorKind(Sensors(k)[s].Kind));
                    Gui.Answering("Yes", () => Gui.Call(form, "conboBoxlabel" + name + "Kind_SelectionChangeCommitted", kind, EventArgs.Empty));
                    Gui.Event(form, "panel" + name + "_Click");

                    Assert.Equal(PDAT_C1Parameter.EnumData_SensorKind(Sensors(k)[s].Kind), Sensors(k)[s]);
                }
                Gui.Answering("No", () => Gui.Event(form, "panelConNode" + nn + "_DoubleClick"));
            });
        }

        // A node's conditions open on the page that shows the node: nodes 4-7 (子機5～8) on 子機5～8.
        [Fact]
        public void ANodesConditionsOpenOnItsOwnPage()
        {
            OnEachNode(4, (form, k, nn) =>
            {
                Assert.Same(Gui.Get<Panel>(form, "panelNode" + nn).Parent, Gui.Get<Panel>(form, "panelConNode" + nn).Parent);
                Assert.True(Gui.Get<Panel>(form, "panelConNode" + nn).Visible);
                Gui.Answering("No", () => Gui.Event(form, "panelConNode" + nn + "_DoubleClick"));
            });
        }
    }
}
