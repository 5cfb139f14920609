/*
 * Drives the form's abnormal-value search through its private handlers, using the Ui and Analysis
 * helpers, which reach fields and methods by name. Each test first writes remote data or points
 * the search at nothing. It then runs the search: mode button, date range, kind and start. Finally
 * it reads the candidate array AbnormalCand, the per-day remote list and the result buttons. The
 * first test walks the found days forward and back and opens a result in the graphs. The second
 * checks the no-data message for an empty range and for a drive that holds no data folders.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using K = PDAT_Common_Model1.PDAT_C1Constant.SensorKind_Type;

namespace Analysis.Tests
{
    public class AbnormalSearchTests
    {
        /// <summary>
        /// AbnormalCand is the form's static candidate array; the tests scan slots 0 to 119 of it
        /// and keep those whose Valid flag is set.
        /// </summary>
        static Array Cands() => (Array)Analysis.Static("AbnormalCand");
        static object Cand(int i) => Cands().GetValue(i);
        static bool Valid(int i) => (bool)Analysis.Field(Cand(i), "Valid");

        // 異常値で検索: range and kind as the pickers leave them, then 検索開始.
        static Ui Search(DateTime start, DateTime end, string kind)
        {
            var ui = new Ui();
            ui.Click("buttonAnalysisDataByError_Click");
            // The dates go straight into the static fields that the date pickers would otherwise
            // fill.
            Analysis.SetStatic("AbnormalSearchStartDate", start);
            Analysis.SetStatic("AbnormalSearchEndDate", end);
            // The kind list is built before a kind is chosen, and the kind is matched by its shown
            // text; a text not in the list gives index -1, which leaves nothing selected.
            ui.Call("Creat_comboBoxAbnormalKindSelect");
            var combo = ui.Get<ComboBox>("comboBoxAbnormalKindSelect");
            combo.SelectedIndex = combo.Items.IndexOf(kind);
            // The closing handler is run by hand so that the form takes up the chosen kind, as it
            // would after the user closes the list.
            ui.Click("comboBoxAbnormalKindSelect_DropDownClosed");
            ui.Click("buttonSearchDateAbnormalGo_Click");
            // The caller owns the returned Ui and disposes of it with using.
            return ui;
        }

        [Fact]
        public void A5_FindsTheDaysAndRemotesOffTheirLimitsAndOpensThem()
        {
            var a = Analysis.Remote("A5over", 0x61, K.ThermoCouple, K.None, K.None);
            var b = Analysis.Remote("A5normal", 0x71, K.ThermoCouple, K.None, K.None);
            DateTime yesterday = DateTime.Today.AddDays(-1);
            // A5over gets one extra position yesterday and three today, while A5normal gets plain
            // data only; the assertions below expect those positions to become channel 1
            // upper-limit departures.
            Analysis.Write(a, yesterday.AddHours(1), 60, 5);
            Analysis.Write(a, DateTime.Today.AddHours(1), 60, 7, 20, 33);
            Analysis.Write(b, DateTime.Today.AddHours(1), 60);
            using (var ui = Search(yesterday, DateTime.Now, "CH１上限逸脱"))
            {
                // Each valid candidate is reduced to its day and its MAC field, which holds the
                // remote's folder name, so A5over should appear for both days and A5normal not at
                // all.
                var found = Enumerable.Range(0, 120).Where(Valid).Select(i => Tuple.Create((DateTime)Analysis.Field(Cand(i), "OccuredDate"), (string)Analysis.Field(Cand(i), "MAC"))).ToList();
                Assert.Contains(Tuple.Create(yesterday, Analysis.Folder(a)), found);
                Assert.Contains(Tuple.Create(DateTime.Today, Analysis.Folder(a)), found);
                Assert.DoesNotContain(found, f => f.Item2 == Analysis.Folder(b));
                // row is the first valid candidate of A5over, and its result button must be shown.
                int row = Enumerable.Range(0, 120).First(i => Valid(i) && (string)Analysis.Field(Cand(i), "MAC") == Analysis.Folder(a));
                Assert.True(ui.Get<Button>(string.Format("buttonSearchDate{0:00}Abnormal", row)).Visible);

                // 日付毎: the first candidate day, then the next one, with each day's remotes.
                ui.Click("buttonSearchAbnormalGobyday_Click");
                // The found-day button carries the day as yyyy/MM/dd; the first press shows the
                // earliest candidate day and each later press the next one.
                Assert.Contains(yesterday.ToString("yyyy/MM/dd"), ui.Get<Button>("buttonSearchAbnormalFoundDay").Text);
                ui.Click("buttonSearchAbnormalFoundDay_Click");
                Assert.Contains(DateTime.Today.ToString("yyyy/MM/dd"), ui.Get<Button>("buttonSearchAbnormalFoundDay").Text);
                // AbnormalRemoteList holds one entry per remote for the day shown, and the entries
                // are found here by MAC.
                var list = ((Array)Analysis.Static("AbnormalRemoteList")).Cast<object>().ToList();
                int ia = list.FindIndex(r => (string)Analysis.Field(r, "MAC") == Analysis.Folder(a));
                int ib = list.FindIndex(r => (string)Analysis.Field(r, "MAC") == Analysis.Folder(b));
                // Today's three written positions count as three occurrences, while A5normal has
                // data that day (Exist) but no departure (Found false).
                Assert.Equal(3, Analysis.Field(list[ia], "Occured"));
                Assert.True((bool)Analysis.Field(list[ib], "Exist"));
                Assert.False((bool)Analysis.Field(list[ib], "Found"));
                ui.Click("buttonSearchAbnormalGoBackOne_Click");
                Assert.Contains(yesterday.ToString("yyyy/MM/dd"), ui.Get<Button>("buttonSearchAbnormalFoundDay").Text);

                // A result row opens that remote's day in the graphs.
                ui.Click(string.Format("buttonSearchDate{0:00}Abnormal_Click", row % 40));
                Assert.Equal("A5over", Analysis.Field(Analysis.Static("DispRemote"), "RemoteName"));
                // Only the day of the first measured time is compared, not the month or year.
                Assert.Equal(yesterday.Day, ((DateTime[])Analysis.Field(Analysis.Static("DispData"), "MeasuredTime"))[0].Day);
            }
        }

        [Fact]
        public void RangeWithoutDataSaysSoAndStops()
        {
            // A 1990 range holds no written data, so the first candidate stays invalid and the
            // first result button is shown with the no-data text.
            using (var ui = Search(new DateTime(1990, 1, 1), new DateTime(1990, 1, 3), "上限逸脱"))
            {
                Assert.False(Valid(0));
                Assert.Equal("データがありません", ui.Get<Button>("buttonSearchDate00Abnormal").Text);
                Assert.True(ui.Get<Button>("buttonSearchDate00Abnormal").Visible);
            }
            // A drive that holds no data folders at all (NoYear) ends the search as well.
            string empty = Path.Combine(Path.GetTempPath(), "v004-empty-drive");
            // CreateDirectory also succeeds when the folder already exists, so repeated runs reuse
            // it.
            Directory.CreateDirectory(empty);
            using (var ui = new Ui())
            {
                ui.Click("buttonAnalysisDataByError_Click");
                // DaySearchParam is read out, its private AssignedDrive is pointed at the empty
                // folder, and the value is stored back before the search starts.
                var p = Analysis.Static("DaySearchParam");
                p.GetType().GetField("AssignedDrive", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(p, empty);
                Analysis.SetStatic("DaySearchParam", p);
                ui.Click("buttonSearchDateAbnormalGo_Click");
                Assert.Equal("データがありません", ui.Get<Button>("buttonSearchDate00Abnormal").Text);
            }
        }
    }
}
