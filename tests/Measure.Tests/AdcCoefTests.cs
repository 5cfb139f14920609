using System;
using System.IO;
using System.Windows.Forms;
using PDAT_Common_Model1;
using Xunit;
using K = PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type;

namespace Measure.Tests
{
    // Job M14: ADC coefficients of a remote's sensor from readings measured through the radio.
    public class AdcCoefTests
    {
        // Two points measured on node 2's ADC0 (held near 1000, then near 3000 counts) for the
        // reference values 0 and 1000: the fit gives about 0.5 and -500, which the remote takes;
        // the readings are saved to the remote's reading file and loaded back.
        [Fact]
        public void MeasuredPointsGiveTheRemoteNewCoefficients()
        {
            Gui.WriteSystemFiles();
            var node = LPR2430ERAV2.Simulator.Nodes[1];
            var form = Gui.Start();
            try
            {
                Gui.Remote[1].Sampling = 10;   // a reading every 10 ms, not every minute
                Gui.Event(form, "panelNode01_Click");
                Gui.Event(form, "toolStripMenuItemADCCoefSet_Click");
                var times = Gui.Get<ComboBox>(form, "ComboBoxADCCoefSensor0Times");
                times.SelectedIndex = 1;
                Gui.Event(form, "ComboBoxADCCoefSensor0Times_SelectionChangeCommitted");

                LPR2430ERAV2.Parameter.Sending.Bank = 1;   // as the base-station commands of the parameters page leave it
                node.Level[0] = 1000;
                Gui.Get<TextBox>(form, "TextBoxADCCoefSensor0Measure0").Text = "0";
                Gui.Event(form, "ButtonADCCoefSensor0Measure0_Click");
                node.Level[0] = 3000;
                Gui.Get<TextBox>(form, "TextBoxADCCoefSensor0Measure1").Text = "1000";
                Gui.Event(form, "ButtonADCCoefSensor0Measure1_Click");
                double low = double.Parse(Gui.Get<ComboBox>(form, "ComboBoxADCCoefSensor0Measure0").Text);
                double high = double.Parse(Gui.Get<ComboBox>(form, "ComboBoxADCCoefSensor0Measure1").Text);
                Assert.InRange(low, 950, 1050);
                Assert.InRange(high, 2850, 3150);
                Assert.Equal(10, Gui.Get<ComboBox>(form, "ComboBoxADCCoefSensor0Measure1").Items.Count);

                Gui.Event(form, "ButtonADCCoefSensor0GoCalcul_Click");
                Assert.Single(Gui.Answering("Yes", () => Gui.Call(form, "PanelADCCoefSetSensor0_MouseDoubleClick", form, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0))));
                double adca = Gui.Remote[1].Sensor0.ADCA, adcb = Gui.Remote[1].Sensor0.ADCB;
                Assert.Equal(1000 / (Math.Truncate(high) - Math.Truncate(low)), adca, 6);
                Assert.Equal(-adca * Math.Truncate(low), adcb, 3);

                Assert.Single(Gui.Answering("Yes", () => Gui.Event(form, "ButtonADCCoefSaveNewRead_Click")));
                Assert.True(File.Exists(PDAT_C1FileSystem.ADCReadValue_FileName(node.Mac)));
                Gui.Get<ComboBox>(form, "ComboBoxADCCoefSensor0Measure0").Text = "";
                Assert.Single(Gui.Answering("Yes", () => Gui.Event(form, "ButtonADCCoefLoadOldRead_Click")));
                Assert.Equal(low, double.Parse(Gui.Get<ComboBox>(form, "ComboBoxADCCoefSensor0Measure0").Text));

                form = Gui.Restart(form);
                Assert.Equal(adca, Gui.Remote[1].Sensor0.ADCA);
                Assert.Equal(adcb, Gui.Remote[1].Sensor0.ADCB);
            }
            finally
            {
                Gui.Stop(form);
                node.Level[0] = 900;
            }
        }

        // The fit is the least-squares line through the completed points only (reading on x,
        // reference value on y); fewer than two points are refused, and readings that are all
        // alike leave the remote's coefficients.
        [Fact]
        public void TheFitIsTheLeastSquaresLineOfTheCompletedPoints()
        {
            Gui.WriteSystemFiles();
            var form = Gui.Start();
            try
            {
                Gui.Event(form, "panelNode00_Click");
                Gui.Event(form, "toolStripMenuItemADCCoefSet_Click");
                Action<int, string, string> point = (i, x, y) =>
                {
                    Gui.Get<ComboBox>(form, "ComboBoxADCCoefSensor0Measure" + i).Text = x;
                    Gui.Get<TextBox>(form, "TextBoxADCCoefSensor0Measure" + i).Text = y;
                    Gui.Call(form, "Validate_LabelADCCoefSensor0Measure", i, false);   // as after a measurement
                };
                Func<string> result = () => Gui.Get<Label>(form, "LabelADCCoefSetSensor0NewADCCoefs").Text;

                point(0, "1000", "450");
                Assert.Single(Gui.Answering("OK", () => Gui.Event(form, "ButtonADCCoefSensor0GoCalcul_Click")));
                point(1, "3000", "1450");
                point(2, "2000", "950");
                point(3, "2500", "abc");                                 // not a number: left out
                point(4, "1500", "710");
                Gui.Call(form, "Validate_LabelADCCoefSensor0Measure", 4, true);   // reopened: left out
                Gui.Event(form, "ButtonADCCoefSensor0GoCalcul_Click");
                var expected = form.GetType().GetField("FormatLabelADCCoefSetSensorNewADCCoefs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static).GetValue(form) as string;
                Assert.Equal(string.Format(expected, 0.5, -50.0), result());

                for (int i = 0; i < 3; i++) point(i, "2000", (100 * i).ToString());
                Gui.Event(form, "ButtonADCCoefSensor0GoCalcul_Click");
                Assert.Equal(string.Format(expected, Gui.Remote[0].Sensor0.ADCA, Gui.Remote[0].Sensor0.ADCB), result());

                // Another remote chosen: the three titles name its sensor kinds.
                var kinds = new[] { K.Humidity, K.ThermoCouple, K.Pressure };
                Gui.Remote[1].Sensor0.Kind = kinds[0]; Gui.Remote[1].Sensor1.Kind = kinds[1]; Gui.Remote[1].Sensor2.Kind = kinds[2];
                Gui.Get<ComboBox>(form, "ComboBoxADCCoefRemoteSelect").SelectedIndex = 1;
                Gui.Event(form, "ComboBoxADCCoefRemoteSelect_SelectionChangeCommitted");
                for (int i = 0; i < 3; i++)
                    Assert.Contains(PDAT_C1Constant.EnumName_SensorKind(kinds[i]), Gui.Get<Label>(form, "LabelADCCoefSetSensor" + i + "Title").Text);
            }
            finally { Gui.Stop(form); }
        }

        // Reference values with fractions (0.5 and 1.5 at readings 1000 and 3000) are fitted as
        // they are, on each of the three sensors: 0.0005 and 0.
        [Fact]
        public void FractionalReferenceValuesAreFittedAsEntered()
        {
            Gui.WriteSystemFiles();
            var form = Gui.Start();
            try
            {
                Gui.Event(form, "panelNode00_Click");
                Gui.Event(form, "toolStripMenuItemADCCoefSet_Click");
                var expected = form.GetType().GetField("FormatLabelADCCoefSetSensorNewADCCoefs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(form) as string;
                for (int s = 0; s < 3; s++)
                {
                    string[] x = { "1000", "3000" }, y = { "0.5", "1.5" };
                    for (int i = 0; i < 2; i++)
                    {
                        Gui.Get<ComboBox>(form, "ComboBoxADCCoefSensor" + s + "Measure" + i).Text = x[i];
                        Gui.Get<TextBox>(form, "TextBoxADCCoefSensor" + s + "Measure" + i).Text = y[i];
                        Gui.Call(form, "Validate_LabelADCCoefSensor" + s + "Measure", i, false);
                    }
                    Gui.Event(form, "ButtonADCCoefSensor" + s + "GoCalcul_Click");
                    Assert.Equal(string.Format(expected, 0.0005, 0.0), Gui.Get<Label>(form, "LabelADCCoefSetSensor" + s + "NewADCCoefs").Text);
                }
            }
            finally { Gui.Stop(form); }
        }

        // A left click on a sensor's new-coefficients label offers the replace, as the panel
        // double-click does, only for a calculated set: after the set's reset no box is shown, after a
        // fit the Yes gives the remote the new coefficients.
        [Fact]
        public void TheNewCoefficientsLabelOffersNoReplaceForAResetSet()
        {
            Gui.WriteSystemFiles();
            var form = Gui.Start();
            try
            {
                Gui.Event(form, "panelNode00_Click");
                Gui.Event(form, "toolStripMenuItemADCCoefSet_Click");
                for (int s = 0; s < 3; s++)
                {
                    Gui.Event(form, "LabelADCCoefSetSensor" + s + "Title_DoubleClick");
                    Assert.Empty(Gui.Answering("Yes", () => Gui.Mouse(form, "LabelADCCoefSetSensor" + s + "NewADCCoefs_MouseClick")));
                }

                string[] x = { "1000", "3000" }, y = { "0.5", "1.5" };
                for (int i = 0; i < 2; i++)
                {
                    Gui.Get<ComboBox>(form, "ComboBoxADCCoefSensor2Measure" + i).Text = x[i];
                    Gui.Get<TextBox>(form, "TextBoxADCCoefSensor2Measure" + i).Text = y[i];
                    Gui.Call(form, "Validate_LabelADCCoefSensor2Measure", i, false);
                }
                Gui.Event(form, "ButtonADCCoefSensor2GoCalcul_Click");
                Assert.Single(Gui.Answering("Yes", () => Gui.Mouse(form, "LabelADCCoefSetSensor2NewADCCoefs_MouseClick")));
                Assert.Equal(0.0005, Gui.Remote[0].Sensor2.ADCA, 6);
            }
            finally { Gui.Stop(form); }
        }

        // While a point is measured the window keeps working: a second measure click is ignored,
        // and the abort ends the run early and leaves the point open (not Done, out of the fit).
        [Fact]
        public void AMeasurementCanBeAbortedAndASecondClickIsIgnored()
        {
            Gui.WriteSystemFiles();
            var form = Gui.Start();
            var timer = new Timer { Interval = 300 };
            try
            {
                Gui.Remote[1].Sampling = 200;
                Gui.Event(form, "panelNode01_Click");
                Gui.Event(form, "toolStripMenuItemADCCoefSet_Click");
                var times = Gui.Get<ComboBox>(form, "ComboBoxADCCoefSensor0Times");
                times.SelectedIndex = 1;
                Gui.Event(form, "ComboBoxADCCoefSensor0Times_SelectionChangeCommitted");
                LPR2430ERAV2.Parameter.Sending.Bank = 1;

                timer.Tick += (o, e) =>
                {
                    timer.Stop();
                    Gui.Event(form, "ButtonADCCoefSensor0Measure1_Click");
                    Gui.Event(form, "ButtonADCCoefMeasureOnGoing_Click");
                };
                timer.Start();
                Gui.Event(form, "ButtonADCCoefSensor0Measure0_Click");

                object set = Gui.M1<object>("ADCCoefSetSensor0");
                var boxes = (Array)set.GetType().GetField("SensorReadingBox", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(set);
                Func<int, string, object> box = (i, f) => boxes.GetValue(i).GetType().GetField(f, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(boxes.GetValue(i));
                Assert.InRange((int)box(0, "MeasuredNumber"), 1, 9);
                Assert.False((bool)box(0, "Done"));
                Assert.True(Gui.Get<Button>(form, "ButtonADCCoefSensor0Measure0").Enabled);
                Assert.Empty(Gui.Get<ComboBox>(form, "ComboBoxADCCoefSensor0Measure1").Items);
            }
            finally { timer.Dispose(); Gui.Stop(form); }
        }
    }
}
