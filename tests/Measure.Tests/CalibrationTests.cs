/*
 * Drives the measuring program's form through the Gui helper on remote 1, sensor 0. It applies an
 * offset and then two two-point calibrations, saves with a Yes answer and checks the stored
 * coefficients. It then shows that a reset undoes an unsaved edit and that the saved values
 * survive a restart. Gui.Stop sits in finally, so the form is closed even when an assert fails.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Measure.Tests
{
    // Job M13: a sensor of a remote calibrated, simple (offset) and by two points, and reset.
    public class CalibrationTests
    {
        [Fact]
        public void CalibratedCoefficientsAreSavedAndResetForgetsAnEdit()
        {
            Gui.WriteSystemFiles();
            var form = Gui.Start();
            try
            {
                Gui.Event(form, "toolStripMenuItemCalibration_Click");
                Gui.Event(form, "panelCalibrationSelectRemote01Sensor0_DoubleClick");
                // The label shows the slope with six decimals and the intercept with four. A
                // negative intercept appears as "+ -6.0000".
                Assert.Equal("Y = 1.000000 X + 0.0000", Gui.Get<Label>(form, "labelCalibrationSimpleCurrent").Text);

                Gui.Mouse(form, "labelCalibrationSimpleCurrent_MouseClick");
                Gui.Get<TextBox>(form, "textBoxCalibrationSimpleNewValue").Text = "0.5";
                Gui.Event(form, "buttonCalibrationSimpleExecute_Click");
                // Starting from Y = X + 0, the simple value 0.5 becomes the intercept and the
                // slope stays 1.
                Assert.Equal("Y = 1.000000 X + 0.5000", Gui.Get<Label>(form, "labelCalibrationSimpleCurrent").Text);

                // Two points: readings 100.5 and 10.5 (100 and 10 before this calibration) are
                // really 194 and 14; then, on Y = 2X - 6, readings 194 and 14 are really 190 and 10.
                Gui.Mouse(form, "labelCalibrationCoefsCurrent_MouseClick");
                Gui.Get<TextBox>(form, "textBoxCalibrationCoefsMeasureHigh").Text = "百";      // not a number: nothing happens
                Gui.Get<TextBox>(form, "textBoxCalibrationCoefsMeasureLow").Text = "10.5";
                Gui.Get<TextBox>(form, "textBoxCalibrationCoefsActualHigh").Text = "194";
                Gui.Get<TextBox>(form, "textBoxCalibrationCoefsActualLow").Text = "14";
                Gui.Event(form, "buttonCalibrationCoefsExecute_Click");
                // After the rejected input the editor box is still alive, so the high reading can
                // be corrected in place.
                Assert.False(Gui.Get<TextBox>(form, "textBoxCalibrationCoefsMeasureHigh").IsDisposed);
                Gui.Get<TextBox>(form, "textBoxCalibrationCoefsMeasureHigh").Text = "100.5";
                Gui.Event(form, "buttonCalibrationCoefsExecute_Click");
                // The readings map back through Y = X + 0.5 to 100 and 10. The slope is (194 - 14)
                // / (100 - 10) = 2, and the intercept is 194 - 2 * 100 = -6.
                Assert.Equal("Y = 2.000000 X + -6.0000", Gui.Get<Label>(form, "labelCalibrationCoefsCurrent").Text);
                Gui.Mouse(form, "labelCalibrationCoefsCurrent_MouseClick");
                Gui.Get<TextBox>(form, "textBoxCalibrationCoefsMeasureHigh").Text = "194";
                Gui.Get<TextBox>(form, "textBoxCalibrationCoefsMeasureLow").Text = "14";
                Gui.Get<TextBox>(form, "textBoxCalibrationCoefsActualHigh").Text = "190";
                Gui.Get<TextBox>(form, "textBoxCalibrationCoefsActualLow").Text = "10";
                Gui.Event(form, "buttonCalibrationCoefsExecute_Click");
                // On Y = 2X - 6 the readings 194 and 14 come from (194 + 6) / 2 = 100 and (14 + 6)
                // / 2 = 10. The slope is (190 - 10) / 90 = 2, and the intercept is 190 - 200 =
                // -10.
                Assert.Equal("Y = 2.000000 X + -10.0000", Gui.Get<Label>(form, "labelCalibrationCoefsCurrent").Text);

                // Exactly one prompt must appear, and answering Yes saves the coefficients.
                Assert.Single(Gui.Answering("Yes", () => Gui.Event(form, "panelCalibration_DoubleClick")));
                Assert.Equal(2.0, Gui.ReadRemotes()[1].Sensor0.CoefA);
                Assert.Equal(-10.0, Gui.ReadRemotes()[1].Sensor0.CoefB);

                Gui.Event(form, "toolStripMenuItemCalibration_Click");
                Gui.Event(form, "panelCalibrationSelectRemote01Sensor0_DoubleClick");
                Gui.Mouse(form, "labelCalibrationSimpleCurrent_MouseClick");
                Gui.Get<TextBox>(form, "textBoxCalibrationSimpleNewValue").Text = "3";
                Gui.Event(form, "buttonCalibrationSimpleExecute_Click");
                Gui.Event(form, "buttonCalibrationReset_Click");
                // The reset drops the unsaved offset 3 and shows the last saved line again.
                Assert.Equal("Y = 2.000000 X + -10.0000", Gui.Get<Label>(form, "labelCalibrationSimpleCurrent").Text);
                // No prompt appears, because after the reset nothing is left to save.
                Assert.Empty(Gui.Answering("Yes", () => Gui.Event(form, "panelCalibration_DoubleClick")));

                // Restart returns a new form, and it is stored in form so that finally stops that
                // one.
                form = Gui.Restart(form);
                Assert.Equal(2.0, Gui.Remote[1].Sensor0.CoefA);
                Assert.Equal(-10.0, Gui.Remote[1].Sensor0.CoefB);
            }
            finally { Gui.Stop(form); }
        }
    }
}
