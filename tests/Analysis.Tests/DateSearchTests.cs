using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PDAT_Common_Model1;
using Xunit;
using K = PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type;

namespace Analysis.Tests
{
    public class DateSearchTests
    {
        static readonly DateTime Start = DateTime.Today.AddHours(1);

        [Fact]
        public void A2_DateSearchOpensTheWritersDayAndDrawsTheRemote()
        {
            var a = Analysis.Remote("A2remote", 0x21, K.ThermoCouple, K.Humidity, K.None);
            Analysis.Write(a, Start, 120, 30);
            using (var ui = new Ui())
            {
                ui.OpenDay(DateTime.Today);
                ui.Pick("Remote", Analysis.Folder(a));

                var shown = Analysis.Static("DispRemote");
                Assert.Equal("A2remote", Analysis.Field(shown, "RemoteName"));
                Assert.Equal(120, Analysis.Field(shown, "CurrentPosition"));
                Assert.Contains(PDAT_C1Constant.EnumName_SensorKind(K.ThermoCouple), ui.Get<Label>("labelSensorKind0").Text);
                Assert.Contains("A2remote", ui.Get<Label>("labelRemoteGeneralRemoteName").Text);

                // The channel graph's own Paint handler draws the data line.
                var box = ui.Get<PictureBox>("GraphSensor0");
                using (var bmp = new Bitmap(box.Width, box.Height))
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    ui.Call("GraphSensor0_Paint", box, new PaintEventArgs(g, box.ClientRectangle));
                    int black = 0;
                    for (int x = 0; x < bmp.Width; x++)
                        for (int y = 0; y < bmp.Height; y++)
                            if (bmp.GetPixel(x, y).ToArgb() == Color.Black.ToArgb()) black++;
                    Assert.True(black > box.Width / 2, "data line drawn: " + black);
                }
            }
        }

        [Fact]
        public void A3_TwoRemotesAreShownTogether()
        {
            var a = Analysis.Remote("A3first", 0x31, K.ThermoCouple, K.None, K.None);
            var b = Analysis.Remote("A3second", 0x41, K.Pressure, K.Flow, K.None);
            Analysis.Write(a, Start, 90);
            Analysis.Write(b, Start, 60);
            using (var ui = new Ui())
            {
                ui.OpenDay(DateTime.Today);
                ui.Get<CheckBox>("checkBoxShowTwoRemote").Checked = true;
                ui.Click("checkBoxShowTwoRemote_Click");
                ui.Pick("Remote", Analysis.Folder(a));
                ui.Pick("Remote", Analysis.Folder(b));

                Assert.Equal("A3first", Analysis.Field(Analysis.Static("DispRemote1"), "RemoteName"));
                Assert.Equal("A3second", Analysis.Field(Analysis.Static("DispRemote"), "RemoteName"));
                // Each side shows its own records, not the other's or the loader's buffer.
                Assert.Equal(90, ((DateTime[])Analysis.Field(Analysis.Static("DispData1"), "MeasuredTime")).Length);
                Assert.Equal(60, ((DateTime[])Analysis.Field(Analysis.Static("DispData"), "MeasuredTime")).Length);
                Assert.Equal("A3first", ui.Get<RadioButton>("radioButtonFirstRemote").Text);
                Assert.Equal("A3second", ui.Get<RadioButton>("radioButtonSecondRemote").Text);
            }
        }

        [Fact]
        public void A4_ZoomListsAndStatistics()
        {
            var a = Analysis.Remote("A4remote", 0x51, K.ThermoCouple, K.None, K.Humidity);
            double[] v = Analysis.Write(a, Start, 200, 10, 150);
            using (var ui = new Ui())
            {
                ui.OpenDay(DateTime.Today);
                ui.Pick("Remote", Analysis.Folder(a));

                var stat = ((Array)Analysis.Static("Statistics")).GetValue(0);
                Assert.Equal(200UL, Analysis.Field(stat, "Number"));
                Assert.Equal(v.Max(), (double)Analysis.Field(stat, "Maximum"), 6);
                Assert.Equal(v.Min(), (double)Analysis.Field(stat, "Minimum"), 6);
                Assert.Equal(v.Average(), (double)Analysis.Field(stat, "Average"), 6);

                ui.Click("buttonGraph0AbnormalList_Click");
                string[] rows = ui.Get<RichTextBox>("richTextGraph0DataBox").Text.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(2, rows.Length);
                Assert.Contains(Start.AddMinutes(150).ToString("HH時mm分"), rows[1]);
                ui.Click("buttonGraph0NormalList_Click");
                Assert.DoesNotContain(Start.AddMinutes(10).ToString("HH時mm分00秒"), ui.Get<RichTextBox>("richTextGraph0DataBox").Text);

                // One-point zoom: a click in the graph halves the range around that point.
                ui.Click("buttonGraph0OnePointMag_Click");
                var box = ui.Get<PictureBox>("GraphSensor0");
                ui.Call("GraphSensor0_MouseClick", box, new MouseEventArgs(MouseButtons.Left, 1, box.Width / 2, 50, 0));
                int s = ((int[])Analysis.Static("StartDrawPoint"))[0], e = ((int[])Analysis.Static("EndDrawPoint"))[0];
                Assert.InRange(s, 45, 55);
                Assert.Equal(100, e - s);

                // The same zoom on channel 2 rescales channel 2's own graph to the new range.
                ui.Click("buttonGraph2OnePointMag_Click");
                box = ui.Get<PictureBox>("GraphSensor2");
                ui.Call("GraphSensor2_MouseClick", box, new MouseEventArgs(MouseButtons.Left, 1, box.Width / 2, 50, 0));
                s = ((int[])Analysis.Static("StartDrawPoint"))[2]; e = ((int[])Analysis.Static("EndDrawPoint"))[2];
                float s2x = (float)Analysis.Field(Analysis.Static("DispRect"), "S2X");
                Assert.Equal(348f * ui.Get<float>("MagnifXAnalysisWindow") / (e - s), s2x, 3);
            }
        }
    }
}
