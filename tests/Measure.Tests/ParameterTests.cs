/*
 * Drives the parameters page of the measuring form, checking the channel mask and channel that
 * reach the Simulator's base registers, then the measurement and alarm settings after a close and
 * a new start.
 */
using System;
using System.Windows.Forms;
using GalnoDor;
using LPR2430ERAV2;
using PDAT_Common_Model1;
using Xunit;

namespace Measure.Tests
{
    // Job M15: the parameters page, on the stand-in's base station.
    public class ParameterTests
    {
        /// <summary>
        /// GetField without binding flags finds only public instance fields, so the named setting
        /// field must be public.
        /// </summary>
        static T Setting<T>(string setting, string field)
        {
            object s = Gui.M1<object>(setting);
            return (T)s.GetType().GetField(field).GetValue(s);
        }

        /// <summary>
        /// Calling the Click handler directly doesn't toggle the box, so Checked is set by hand
        /// before it.
        /// </summary>
        static void Tick(PDAT_Model1_Measure form, string checkBox, bool on)
        {
            Gui.Get<CheckBox>(form, checkBox).Checked = on;
            Gui.Event(form, checkBox + "_Click");
        }

        [Fact]
        public void ChannelsFrequencyAndSettingsGoToTheBaseAndTheFiles()
        {
            Gui.WriteSystemFiles();
            var form = Gui.Start();
            try
            {
                Gui.Event(form, "toolStripMenuItemParameter_Click");
                Assert.True(Gui.Get<RadioButton>(form, "radioButtonParameterFrequency2405").Checked);

                // Channel mask: 2430 MHz is bit 5 of the first byte, 2455 MHz bit 2 of the second.
                foreach (var f in new[] { 2405, 2410, 2415, 2420, 2425, 2430, 2435, 2440, 2445, 2450, 2455, 2460, 2465, 2470, 2475 })
                    Tick(form, "checkBoxParameterChannel" + f, f == 2430 || f == 2455);
                Gui.Event(form, "buttonParameterChannelSetChannel_Click");
                Assert.Equal(0x20, Simulator.BaseRegisters[1, 17]);
                Assert.Equal(0x04, Simulator.BaseRegisters[1, 18]);
                // 0x44 sets bits 2 and 6 of the second byte, that is 2455 and 2475, so reading
                // back ticks 2475, while 2405 (bit 0 of the first byte) stays clear.
                Simulator.BaseRegisters[1, 18] = 0x44;
                Gui.Event(form, "buttonParameterChannelGetChannel_Click");
                Assert.True(Gui.Get<CheckBox>(form, "checkBoxParameterChannel2475").Checked);
                Assert.False(Gui.Get<CheckBox>(form, "checkBoxParameterChannel2405").Checked);

                // Frequency: 2460 MHz alone goes to the base as its mask; reading back finds the base's channel.
                Gui.Get<RadioButton>(form, "radioButtonParameterFrequency2460").Checked = true;
                // Like Tick, the button is checked by hand and its Click handler run afterwards.
                Gui.Event(form, "radioButtonParameterFrequency2460_Click");
                Gui.Event(form, "buttonParameterFrequencySetFrequency_Click");
                Assert.Equal(0x00, Simulator.BaseRegisters[1, 17]);
                Assert.Equal(0x08, Simulator.BaseRegisters[1, 18]);
                // The 2405 button is checked before reading, so the read-back passes only if the
                // form moves the check to the channel in register 16.
                Simulator.BaseRegisters[1, 16] = 22;   // the base works on channel 22 (2460 MHz)
                Gui.Get<RadioButton>(form, "radioButtonParameterFrequency2405").Checked = true;
                Gui.Event(form, "buttonParameterFrequencyGetFrequency_Click");
                Assert.True(Gui.Get<RadioButton>(form, "radioButtonParameterFrequency2460").Checked);
                // The label must equal the constant format filled with the 2460 channel value,
                // which is the channel the base reports after the step above.
                Gui.Event(form, "buttonParameterRadioSetGetBase_Click");
                Assert.Equal(string.Format(PDAT_C1Constant.FormatlabelParameterRadioSetCurrentChannel, Constant.CurrentChannel_Type.CurrentChannel_2460),
                    Gui.Get<Label>(form, "labelParameterRadioSetCurrentChannel").Text);
                Gui.Event(form, "buttonParameterFrequencyInitialization_Click");
                // The initialized mask has bit 0 of the first byte set, so 2405 is ticked again.
                Assert.Equal(0x1F, Simulator.BaseRegisters[1, 17]);
                Assert.Equal(0x8F, Simulator.BaseRegisters[1, 18]);
                Assert.True(Gui.Get<CheckBox>(form, "checkBoxParameterChannel2405").Checked);

                // Measurement and alarm settings, saved when the page closes.
                Tick(form, "checkBoxParameterMeasureSetDoAverage", true);
                Tick(form, "checkBoxParameterAlarmSetNodeAlarm", true);
                Tick(form, "checkBoxParameterAlarmSetMaintAlarm", true);
                // The label click comes before the selection, and the choice is committed through
                // SelectionChangeCommitted; index 45 comes back as a MaintAlarmLength of 45.
                Gui.Event(form, "labelParameterAlarmSetMaintAlarmLength_Click");
                Gui.Get<ComboBox>(form, "comboBoxParameterAlarmSetMaintAlarmLength").SelectedIndex = 45;
                Gui.Event(form, "comboBoxParameterAlarmSetMaintAlarmLength_SelectionChangeCommitted");
                // The double-click asks exactly one question, answered Yes; Assert.Single checks
                // that only one box appeared.
                Assert.Single(Gui.Answering("Yes", () => Gui.Event(form, "panelParameter_DoubleClick")));

                // The four settings are read after a close and a new start, through the static
                // setting objects of PDAT_M1Parameter.
                form = Gui.Restart(form);
                Assert.True(Setting<bool>("MeasureSetting", "DoAverage"));
                Assert.True(Setting<bool>("AlarmSetting", "NodeAlarm"));
                Assert.True(Setting<bool>("AlarmSetting", "MaintAlarm"));
                Assert.Equal(45, Setting<int>("AlarmSetting", "MaintAlarmLength"));
            }
            finally { Gui.Stop(form); }
        }
    }
}
