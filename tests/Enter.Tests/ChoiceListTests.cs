/*
 * Opens the node editor through its event handlers, then walks four of its choice lists one by
 * one. For each list it selects every item in turn, fires the list's commit handler and reads the
 * value now stored in the first node. A list passes only when its non-empty texts and its stored
 * values each reach the expected count of distinct entries, so a repeated text or two items that
 * store the same value make the count come up short.
 */
using System.Linq;
using System.Windows.Forms;
using PDAT_Common_Model1;
using Xunit;
using static Enter.Tests.Form;
using C = PDAT_Common_Model1.PDAT_C1Constant;

namespace Enter.Tests
{
    // The node editor's choice lists store what the user picks by mapping the item's text back to
    // a value, so every item must name a different value and map back to it.
    public class ChoiceListTests
    {
        [Fact]
        public void EveryKindMethodAndHardwareItemMapsBackToItsOwnValue()
        {
            var f = new Form();
            f.Click("toolStripMenuItemNode_Click");
            f.Mouse("panelNetworkNodeNode00_MouseClick", Right);
            f.Mouse("panelNetworkNodeNode00_MouseClick", Left);
            f.Field<CheckBox>("checkBoxUseBasicSetting").Checked = true;
            f.Mouse("labelNetworkNodeNodeSensor0_MouseClick", Right);
            f.Mouse("labelNetworkNodeNodeSensor1_MouseClick", Right);
            f.Click("labelNetworkNodeNodeMethod_Click");
            f.Click("labelNetworkNodeNodeHardware_Click");

            var lists = new[] {
                Tuple("comboBoxNetworkNodeNodeSensor0", 16, () => (int)Node0().Sensor0.Kind),
                Tuple("comboBoxNetworkNodeNodeSensor1", 16, () => (int)Node0().Sensor1.Kind),
                Tuple("comboBoxNetworkNodeNodeMethod", 5, () => (int)Node0().Method),
                Tuple("comboBoxNetworkNodeNodeHardware", 4, () => (int)Node0().NodeHardWare) };
            foreach (var l in lists)
            {
                var combo = f.Field<ComboBox>(l.Item1);
                var items = combo.Items.Cast<string>().ToList();
                // Distinct merges repeated texts and empty items are not counted, so a duplicated
                // label drops the count below Item2.
                Assert.Equal(l.Item2, items.Distinct().Count(s => s != ""));
                var values = items.Select((s, i) =>
                {
                    combo.SelectedIndex = i;
                    // The handler runs after SelectedIndex changes, so it stores the value of item
                    // i, and Item3 reads that value straight away.
                    f.Do(l.Item1 + "_SelectionChangeCommitted", f.F, System.EventArgs.Empty);
                    return l.Item3();
                }).ToList();
                Assert.Equal(l.Item2, values.Distinct().Count());
            }
        }

        /// <summary>
        /// Bundles the list's field name, its expected count of distinct entries and a getter for
        /// the stored value as int.
        /// </summary>
        static System.Tuple<string, int, System.Func<int>> Tuple(string combo, int count, System.Func<int> stored)
        {
            return System.Tuple.Create(combo, count, stored);
        }

        /// <summary>
        /// Called after each commit rather than once, so every read sees the value just stored.
        /// </summary>
        static PDAT_C1Parameter.Node_Type Node0() { return P<PDAT_C1Parameter.Node_Type[]>("Node")[0]; }
    }
}
