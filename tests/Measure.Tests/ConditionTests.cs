using System;
using System.Linq;
using System.Windows.Forms;
using GalnoDor;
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
    }
}
