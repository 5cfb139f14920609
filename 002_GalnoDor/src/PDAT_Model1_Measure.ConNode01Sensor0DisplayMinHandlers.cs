/*
 * Handles the text box that edits the DisplayMin value of Sensor0 on entry 1 of
 * PDAT_M1Parameter.Remote. The box and labelConNode01Sensor0DisplayMin are created elsewhere in
 * the class; these handlers commit or cancel the edit.
 */
using System;
using System.Windows.Forms;
using GalnoDor;
using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form     // 自分を表示するForm
    {
        private void textBoxConNode01Sensor0DisplayMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double ChangeParam = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A left double-click stores the parsed number; unparsable text keeps the old
                    // DisplayMin, though ParamChanged is still set.
                    if (double.TryParse(textBoxConNode01Sensor0DisplayMin.Text, out ChangeParam))
                    {
                        PDAT_M1Parameter.Remote[1].Sensor0.DisplayMin = ChangeParam;//指示下限を「変数」に記録する
                    }
                    PDAT_M1Parameter.ParamChanged = true; // 設定変更あり
                    break;
                case MouseButtons.Right:
                    break;
            }
            // The format string comes from the sensor's Kind and is filled with the stored
            // DisplayMin and Unit, so the label shows the committed value even when parsing
            // failed.
            labelConNode01Sensor0DisplayMin.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[1].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[1].Sensor0.Unit);
            labelConNode01Sensor0DisplayMin.Visible = true;
            // Dispose removes the box from the panel. The field is cleared, so a later panel click
            // does not commit the disposed box's text.
            textBoxConNode01Sensor0DisplayMin.Dispose();
            textBoxConNode01Sensor0DisplayMin = null;
        }
        private void textBoxConNode01Sensor0DisplayMin_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A single left click also marks the parameters as changed, before any value
                    // is committed.
                    PDAT_M1Parameter.ParamChanged = true; // 設定変更あり
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
    }
}
