/*
 * Runs the analysis form through xUnit tests. Each test writes one or two remotes' records through
 * Analysis helpers, opens today's date in a disposable Ui, and picks the remote folders. It then
 * calls form handlers directly by name with made-up event arguments instead of real input. The
 * asserts read the form's state through Analysis.Static and Analysis.Field, and read named
 * controls through Ui.Get. Each test order matters: the day must be open before a pick, and the
 * two-remote checkbox must be handled before the second pick.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PDAT_Common_Model1;
using Xunit;
using K = PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type;

namespace Analysis.Tests
{
    /// <summary>
    /// Every test writes its records at Start, so opening DateTime.Today in the Ui always finds
    /// them on the searched day.
    /// </summary>
    public class DateSearchTests
    {
        /// <summary>
        /// Set once, when the class is first used: today's date at 01:00, so Start.AddMinutes(5)
        /// later formats as "1時5分".
        /// </summary>
        static readonly DateTime Start = DateTime.Today.AddHours(1);

        [Fact]
        public void A2_DateSearchOpensTheWritersDayAndDrawsTheRemote()
        {
            // The three kinds fill sensor channels 0 to 2 in order, and the label check below
            // expects channel 0 to name the first kind.
            var a = Analysis.Remote("A2remote", 0x21, K.ThermoCouple, K.Humidity, K.None);
            // Writes 120 records, and the CurrentPosition assert below expects that same count.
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
                // The bitmap matches the box's size, so every pixel the handler could paint is
                // counted.
                using (var bmp = new Bitmap(box.Width, box.Height))
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    // Calling the handler with a Graphics on the bitmap renders the graph off
                    // screen, without showing the form.
                    ui.Call("GraphSensor0_Paint", box, new PaintEventArgs(g, box.ClientRectangle));
                    int black = 0;
                    for (int x = 0; x < bmp.Width; x++)
                        for (int y = 0; y < bmp.Height; y++)
                            if (bmp.GetPixel(x, y).ToArgb() == Color.Black.ToArgb()) black++;
                    // Only exact black counts. For a 300-pixel-wide box, at least 151 black pixels
                    // are needed.
                    Assert.True(black > box.Width / 2, "data line drawn: " + black);
                }
            }
        }

        [Fact]
        public void A3_TwoRemotesAreShownTogether()
        {
            var a = Analysis.Remote("A3first", 0x31, K.ThermoCouple, K.Humidity, K.Pressure);
            var b = Analysis.Remote("A3second", 0x41, K.Pressure, K.Flow, K.Humidity);
            Analysis.Write(a, Start, 90);
            Analysis.Write(b, Start, 60);
            using (var ui = new Ui())
            {
                ui.OpenDay(DateTime.Today);
                ui.Get<CheckBox>("checkBoxShowTwoRemote").Checked = true;
                // Setting Checked does not run the click handler, so the handler is called by hand
                // to switch the form into two-remote mode before either pick.
                ui.Click("checkBoxShowTwoRemote_Click");
                ui.Pick("Remote", Analysis.Folder(a));
                ui.Pick("Remote", Analysis.Folder(b));

                // The first pick moves to the fields ending in 1, while DispRemote holds the most
                // recent pick.
                Assert.Equal("A3first", Analysis.Field(Analysis.Static("DispRemote1"), "RemoteName"));
                Assert.Equal("A3second", Analysis.Field(Analysis.Static("DispRemote"), "RemoteName"));
                // Each side shows its own records, not the other's or the loader's buffer.
                Assert.Equal(90, ((DateTime[])Analysis.Field(Analysis.Static("DispData1"), "MeasuredTime")).Length);
                Assert.Equal(60, ((DateTime[])Analysis.Field(Analysis.Static("DispData"), "MeasuredTime")).Length);
                Assert.Equal("A3first", ui.Get<RadioButton>("radioButtonFirstRemote").Text);
                Assert.Equal("A3second", ui.Get<RadioButton>("radioButtonSecondRemote").Text);
                Assert.True(ui.Get<RadioButton>("radioButtonSecondRemote").Checked, "the shown second pick's button is marked");

                // The second pick's one-point zooms stay as they are through the first pick's switches.
                foreach (int n in new[] { 0, 1, 2 })
                {
                    ui.Click("buttonGraph" + n + "OnePointMag_Click");
                    ui.Call("GraphSensor" + n + "_MouseClick", ui.Get<PictureBox>("GraphSensor" + n), new MouseEventArgs(MouseButtons.Left, 1, 100, 50, 0));
                }
                // ToArray copies the start and end points into a new array, so zoomed keeps the
                // values from this moment while the form changes the arrays later.
                Func<int[]> second = () => ((int[])Analysis.Static("StartDrawPoint")).Concat((int[])Analysis.Static("EndDrawPoint")).ToArray();
                int[] zoomed = second();

                // The first pick's panels show its own statistics and records, and zoom, channel 1
                // in two points after a one-point zoom.
                ui.Click("buttonGraph10OnePointMag_Click");
                ui.Call("GraphSensor10_MouseClick", ui.Get<PictureBox>("GraphSensor10"), new MouseEventArgs(MouseButtons.Left, 1, 100, 50, 0));
                foreach (int n in new[] { 0, 1, 2 })
                {
                    // Each entry is split into a label suffix and a statistics field: "Total
                    // Number" checks labelSensorTotal1n against the Number field, formatted with
                    // the private static FormatlabelSensorTotal.
                    foreach (var label in new[] { "Total Number", "RecordedMax Maximum", "RecordedMin Minimum", "Average Average", "Sigma Sigma" })
                    {
                        string[] l = label.Split(' ');
                        var format = typeof(VelvoVel.VelvoVel).GetField("FormatlabelSensor" + l[0], BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                        // The entry at index n of Statistics1 belongs to channel 10 + n of the
                        // first pick.
                        var stat = ((Array)Analysis.Static("Statistics1")).GetValue(n);
                        Assert.Equal(string.Format((string)format, Analysis.Field(stat, l[1])), ui.Get<Label>("labelSensor" + l[0] + "1" + n).Text);
                    }
                    // No abnormal records were written for this remote, so its normal list holds
                    // all 90 rows.
                    Assert.Equal(90, ui.Rows(10 + n, "AllData"));
                    Assert.Equal(90, ui.Rows(10 + n, "NormalList"));
                    ui.TwoPointZoom(10 + n);
                }
                Assert.Equal(zoomed, second());
                // Each radio button brings up the graphs of the remote it is named after.
                Func<string, int> depth = p => ui.Get<Panel>(p).Parent.Controls.GetChildIndex(ui.Get<Panel>(p));
                ui.Click("radioButtonFirstRemote_Click");
                Assert.True(depth("panelGraphSensor10") < depth("panelGraphSensor0"), "first pick's graphs in front");
                ui.Click("radioButtonSecondRemote_Click");
                Assert.True(depth("panelGraphSensor0") < depth("panelGraphSensor10"), "second pick's graphs in front");
            }
        }

        [Fact]
        public void A3_EachPickShowsItsOwnStartTime()
        {
            var a = Analysis.Remote("A3early", 0xA1, K.ThermoCouple, K.Humidity, K.Pressure);
            var b = Analysis.Remote("A3late", 0xB1, K.Pressure, K.Flow, K.Humidity);
            Analysis.Write(a, Start.AddMinutes(5), 30);
            Analysis.Write(b, Start.AddMinutes(20), 30);
            // Adds a second, 10-record session at 03:00 to each remote, which buttonSearchDate01Go
            // opens later.
            Analysis.Session(a, Start.AddHours(2), 10);
            Analysis.Session(b, Start.AddHours(2), 10);
            using (var ui = new Ui())
            {
                ui.OpenDay(DateTime.Today);
                ui.Get<CheckBox>("checkBoxShowTwoRemote").Checked = true;
                ui.Click("checkBoxShowTwoRemote_Click");
                ui.Pick("Remote", Analysis.Folder(a));
                // The start-time button shows the first pick's start, and switches both remotes'
                // graphs once the second pick has drawn its own.
                var go = ui.Get<Button>("buttonSearchDate00Go");
                // The button shows the start of the picked remote's first session, with no leading
                // zeros, as "1時5分".
                Assert.Equal(Start.AddMinutes(5).ToString("H時m分"), go.Text);
                Assert.False(go.Enabled, "no graphs of a second pick to switch yet");
                ui.Pick("Remote", Analysis.Folder(b));
                Assert.Equal(Start.AddMinutes(20).ToString("H時m分"), go.Text);
                Assert.True(go.Enabled);
                // Switching to the first session again must leave each remote in its own slot.
                ui.Click("buttonSearchDate00Go_Click");
                Assert.Equal("A3early", Analysis.Field(Analysis.Static("DispRemote1"), "RemoteName"));
                Assert.Equal("A3late", Analysis.Field(Analysis.Static("DispRemote"), "RemoteName"));
                // The second, shorter session: a click at a graph's right edge reads its last record.
                ui.Click("buttonSearchDate01Go_Click");
                // No assert follows. The loop passes only if each of the six handlers returns
                // without throwing while reading the shorter session's last record.
                foreach (int n in new[] { 0, 1, 2, 10, 11, 12 })
                {
                    var box = ui.Get<PictureBox>("GraphSensor" + n);
                    ui.Call("GraphSensor" + n + "_MouseClick", box, new MouseEventArgs(MouseButtons.Left, 1, box.ClientSize.Width - 1, 50, 0));
                }
            }
        }

        [Fact]
        public void A4_ZoomDragPastTheEdgeAndModeSwitch()
        {
            var a = Analysis.Remote("A4edge", 0x53, K.ThermoCouple, K.Humidity, K.Humidity);
            Analysis.Write(a, Start, 100);
            using (var ui = new Ui())
            {
                ui.OpenDay(DateTime.Today);
                // A right click on the search panel before any remote is shown builds nothing.
                ui.Call("panelSearchDate_MouseClick", null, new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0));
                // Get returns null here because the right click created no such panel.
                Assert.Null(ui.Get<Panel>("panelRemoteGeneralInfo"));
                ui.Pick("Remote", Analysis.Folder(a));

                // 2点拡大 after 1点拡大 gives the data display buttons back.
                ui.Click("buttonGraph1OnePointMag_Click");
                // One-point mode turns the channel's data buttons off.
                Assert.False(ui.Get<Button>("buttonGraph1AllData").Enabled);
                ui.Click("buttonGraph1TwoPointMag_Click");
                Assert.True(ui.Get<Button>("buttonGraph1AllData").Enabled);

                // A drag that leaves the graph on the left zooms from the first record.
                var box = ui.Get<PictureBox>("GraphSensor1");
                ui.Call("GraphSensor1_MouseDown", box, new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0));
                // X is -40, left of the graph, so the drag's end must be held at the first record.
                ui.Call("GraphSensor1_MouseMove", box, new MouseEventArgs(MouseButtons.Left, 0, -40, 200, 0));
                ui.Call("GraphSensor1_MouseUp", box, new MouseEventArgs(MouseButtons.Left, 1, -40, 200, 0));
                // Index 1 is channel 1, the graph that was dragged.
                Assert.Equal(0, ((int[])Analysis.Static("StartDrawPoint"))[1]);
            }
        }

        [Fact]
        public void A4_ZoomListsAndStatistics()
        {
            var a = Analysis.Remote("A4remote", 0x51, K.ThermoCouple, K.Humidity, K.Humidity);
            // Writes 200 one-minute records and returns their values. Records 10, 150 and 199 are
            // the three abnormal ones, so 200 - 3 = 197 are normal.
            double[] v = Analysis.Write(a, Start, 200, 10, 150, 199);
            using (var ui = new Ui())
            {
                ui.OpenDay(DateTime.Today);
                ui.Pick("Remote", Analysis.Folder(a));

                var stat = ((Array)Analysis.Static("Statistics")).GetValue(0);
                // The expected value is written as ulong because Equal compares it with a boxed
                // field, and a boxed int 200 would not equal a boxed ulong.
                Assert.Equal(200UL, Analysis.Field(stat, "Number"));
                Assert.Equal(v.Max(), (double)Analysis.Field(stat, "Maximum"), 6);
                Assert.Equal(v.Min(), (double)Analysis.Field(stat, "Minimum"), 6);
                Assert.Equal(v.Average(), (double)Analysis.Field(stat, "Average"), 6);
                // The population standard deviation divides by the count (200), not by count minus
                // one, which is what Sigma must match to six places.
                double sd = Math.Sqrt(v.Select(x => (x - v.Average()) * (x - v.Average())).Average());
                Assert.Equal(sd, (double)Analysis.Field(stat, "Sigma"), 6);
                Assert.EndsWith(sd.ToString("0.0"), ui.Get<Label>("labelSensorSigma0").Text);

                // Each list holds every record of its kind, the last one too.
                Assert.Equal(3, ui.Rows(0, "AbnormalList"));
                string[] rows = ui.Get<RichTextBox>("richTextGraph0DataBox").Text.Split('\n');
                // Row 1 of the data box is record 150 and row 2 is record 199, one minute per
                // record after Start.
                Assert.Contains(Start.AddMinutes(150).ToString("HH時mm分"), rows[1]);
                Assert.Contains(Start.AddMinutes(199).ToString("HH時mm分"), rows[2]);
                Assert.Equal(197, ui.Rows(0, "NormalList"));
                Assert.DoesNotContain(Start.AddMinutes(10).ToString("HH時mm分00秒"), ui.Get<RichTextBox>("richTextGraph0DataBox").Text);
                foreach (int n in new[] { 0, 1, 2 }) Assert.Equal(200, ui.Rows(n, "AllData"));
                // Channel 2 holds the same kind as channel 1 and gives the same split of 197
                // normal records.
                Assert.Equal(197, ui.Rows(2, "NormalList"));

                // One-point zoom: a click in the graph halves the range around that point.
                ui.Click("buttonGraph0OnePointMag_Click");
                var box = ui.Get<PictureBox>("GraphSensor0");
                ui.Call("GraphSensor0_MouseClick", box, new MouseEventArgs(MouseButtons.Left, 1, box.Width / 2, 50, 0));
                // Halving 200 records around the middle click gives a 100-record span starting
                // near record 50, so s falls in 45 to 55.
                int s = ((int[])Analysis.Static("StartDrawPoint"))[0], e = ((int[])Analysis.Static("EndDrawPoint"))[0];
                Assert.InRange(s, 45, 55);
                Assert.Equal(100, e - s);

                // The same zoom on channel 2 rescales channel 2's own graph to the new range.
                ui.Click("buttonGraph2OnePointMag_Click");
                box = ui.Get<PictureBox>("GraphSensor2");
                ui.Call("GraphSensor2_MouseClick", box, new MouseEventArgs(MouseButtons.Left, 1, box.Width / 2, 50, 0));
                s = ((int[])Analysis.Static("StartDrawPoint"))[2]; e = ((int[])Analysis.Static("EndDrawPoint"))[2];
                float s2x = (float)Analysis.Field(Analysis.Static("DispRect"), "S2X");
                // With e - s = 100, the expected X scale is 348 × MagnifXAnalysisWindow / 99, to
                // three decimals.
                Assert.Equal(348f * ui.Get<float>("MagnifXAnalysisWindow") / (e - s - 1), s2x, 3);

                // Two-point zoom after those one-point zooms measures the drag on the whole record.
                foreach (int n in new[] { 0, 1, 2 }) ui.TwoPointZoom(n);

                // A click (no drag) in two-point mode leaves the span as it is.
                ui.Click("buttonGraph0TwoPointMag_Click");
                box = ui.Get<PictureBox>("GraphSensor0");
                // Reads the span before the click so it can be compared with the span afterwards.
                s = ((int[])Analysis.Static("StartDrawPoint"))[0]; e = ((int[])Analysis.Static("EndDrawPoint"))[0];
                ui.Call("GraphSensor0_MouseDown", box, new MouseEventArgs(MouseButtons.Left, 1, 80, 80, 0));
                ui.Call("GraphSensor0_MouseUp", box, new MouseEventArgs(MouseButtons.Left, 1, 80, 80, 0));
                // A press and release at the same point leaves both the start and the end
                // unchanged.
                Assert.Equal(new[] { s, e }, new[] { ((int[])Analysis.Static("StartDrawPoint"))[0], ((int[])Analysis.Static("EndDrawPoint"))[0] });
            }
        }
    }
}
