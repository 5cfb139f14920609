/*
 * Builds and edits a movable detail panel on the entry form for the product chosen by
 * PDAT_E1Parameter.Selected_Product. Creat_panelProductContent creates the panel, and the
 * Creat_label methods place clickable labels on it. Clicking a label swaps in a text box or combo
 * box. That box's double-click, or a Replace_panelProductNodeNSensorN pass, writes the typed value
 * into PDAT_E1Parameter.Product and restores the label. Edits set the shared ParamChanged flag,
 * and double-clicking the panel then calls PDAT_E1FileSystem.Product_File(false), repaints that
 * product's unit panel and disposes the detail panel. Dragging uses panelMoving, HoldPosX and
 * HoldPosY.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : Form
    {

        /// <summary>
        /// Commits any open edit boxes for Node2.ControlSensor2 of the selected product and turns
        /// each row back into a label. Each of the four numeric fields goes through the same steps:
        /// parse, store on success, rebuild the label from the stored value, then dispose the box.
        /// Calling it when no edit is open changes nothing, because each block is skipped when its
        /// box is null or already disposed.
        /// </summary>
        private void Replace_panelProductNode2Sensor2()
        {
            // One out-variable serves all four TryParse calls. It is read only right after a
            // successful parse, so a value from an earlier block never reaches a later field.
            double Signal_D;

            // The kind combo box is disposed without being read. The Kind used in the label
            // formats below is therefore whatever the parameter already holds.
            if (comboBoxProductContentNode2ControlSensor2Kind != null)
            {
                comboBoxProductContentNode2ControlSensor2Kind.Dispose();
            }
            // The IsDisposed test is needed because disposing a box leaves the field non-null.
            // That happens here, or when the parent panel is disposed. Without the test, a second
            // call would read Text from a disposed control and relabel the row again.
            if (textBoxProductContentNode2ControlSensor2AllowedMaximum != null && !textBoxProductContentNode2ControlSensor2AllowedMaximum.IsDisposed)
            {
                // double.TryParse uses the current culture with thousands separators allowed.
                // Under en-US, "12.5" stores 12.5 and "12,5" stores 125. For "abc" or an empty box
                // the parse fails, so AllowedMaximum keeps its old value.
                if (double.TryParse(textBoxProductContentNode2ControlSensor2AllowedMaximum.Text, out Signal_D))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.AllowedMaximum = Signal_D;
                }
                // The format string is the caption plus the text from EnumFormat_SensorKind for
                // this sensor's Kind and 0. The stored value and Unit are passed as format
                // arguments {0} and {1}. As a result, the label shows the value that was actually
                // kept, which is the old one when parsing failed.
                labelProductContentNode2ControlSensor2AllowedMaximum.Text =
                    string.Format("許容最高 " +
                    PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind, 0),
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.AllowedMaximum,
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Unit);
                // Disposing removes the box from the panel's Controls, so the rebuilt label is no
                // longer covered.
                textBoxProductContentNode2ControlSensor2AllowedMaximum.Dispose();
            }
            // The minimum goes through the same parse, store, relabel and dispose steps. The two
            // allowed limits are stored independently, and nothing here compares one with the
            // other.
            if (textBoxProductContentNode2ControlSensor2AllowedMinimum != null && !textBoxProductContentNode2ControlSensor2AllowedMinimum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode2ControlSensor2AllowedMinimum.Text, out Signal_D))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.AllowedMinimum = Signal_D;
                }
                labelProductContentNode2ControlSensor2AllowedMinimum.Text =
                    string.Format("許容最低 " +
                    PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind, 0),
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.AllowedMinimum,
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Unit);
                textBoxProductContentNode2ControlSensor2AllowedMinimum.Dispose();
            }
            // The display range uses the same sequence but writes DisplayMaximum, which is
            // separate from the allowed limits above.
            if (textBoxProductContentNode2ControlSensor2DisplayMaximum != null && !textBoxProductContentNode2ControlSensor2DisplayMaximum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode2ControlSensor2DisplayMaximum.Text, out Signal_D))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.DisplayMaximum = Signal_D;
                }
                labelProductContentNode2ControlSensor2DisplayMaximum.Text =
                    string.Format("表示最大 " +
                    PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind, 0),
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.DisplayMaximum,
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Unit);
                textBoxProductContentNode2ControlSensor2DisplayMaximum.Dispose();
            }
            // This is the last of the four fields. Each block disposes only its own box, so partly
            // open edits are committed field by field.
            if (textBoxProductContentNode2ControlSensor2DisplayMinimum != null && !textBoxProductContentNode2ControlSensor2DisplayMinimum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode2ControlSensor2DisplayMinimum.Text, out Signal_D))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.DisplayMinimum = Signal_D;
                }
                labelProductContentNode2ControlSensor2DisplayMinimum.Text =
                    string.Format("表示最少 " +
                    PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Kind, 0),
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.DisplayMinimum,
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Unit);
                textBoxProductContentNode2ControlSensor2DisplayMinimum.Dispose();
            }
        }

        /// <summary>
        /// Runs the same commit sequence as Replace_panelProductNode2Sensor2, aimed at
        /// Node3.ControlSensor0 and its own controls. Each sensor has separate fields, so
        /// committing this sensor leaves open boxes for other sensors untouched.
        /// </summary>
        private void Replace_panelProductNode3Sensor0()
        {
            // Read only after a successful parse, so its starting value never matters.
            double Signal_D;

            // Only the combo box is disposed; Node3.ControlSensor0.Kind stays as stored and drives
            // the label formats.
            if (comboBoxProductContentNode3ControlSensor0Kind != null)
            {
                comboBoxProductContentNode3ControlSensor0Kind.Dispose();
            }
            // Skipped when the box was never created or was already disposed, for example by an
            // earlier call.
            if (textBoxProductContentNode3ControlSensor0AllowedMaximum != null && !textBoxProductContentNode3ControlSensor0AllowedMaximum.IsDisposed)
            {
                // Text that does not parse, such as "abc", keeps the previous AllowedMaximum, and
                // the label then shows that earlier value.
                if (double.TryParse(textBoxProductContentNode3ControlSensor0AllowedMaximum.Text, out Signal_D))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.AllowedMaximum = Signal_D;
                }
                // The label is rebuilt from the parameter rather than from the typed text, so it
                // always matches what was stored.
                labelProductContentNode3ControlSensor0AllowedMaximum.Text =
                    string.Format("許容最高 " +
                    PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind, 0),
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.AllowedMaximum,
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Unit);
                textBoxProductContentNode3ControlSensor0AllowedMaximum.Dispose();
            }
            // The minimum is stored without any comparison against AllowedMaximum.
            if (textBoxProductContentNode3ControlSensor0AllowedMinimum != null && !textBoxProductContentNode3ControlSensor0AllowedMinimum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode3ControlSensor0AllowedMinimum.Text, out Signal_D))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.AllowedMinimum = Signal_D;
                }
                labelProductContentNode3ControlSensor0AllowedMinimum.Text =
                    string.Format("許容最低 " +
                    PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind, 0),
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.AllowedMinimum,
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Unit);
                textBoxProductContentNode3ControlSensor0AllowedMinimum.Dispose();
            }
            // The display maximum is parsed into a separate field from the allowed limits.
            if (textBoxProductContentNode3ControlSensor0DisplayMaximum != null && !textBoxProductContentNode3ControlSensor0DisplayMaximum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode3ControlSensor0DisplayMaximum.Text, out Signal_D))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.DisplayMaximum = Signal_D;
                }
                labelProductContentNode3ControlSensor0DisplayMaximum.Text =
                    string.Format("表示最大 " +
                    PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind, 0),
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.DisplayMaximum,
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Unit);
                textBoxProductContentNode3ControlSensor0DisplayMaximum.Dispose();
            }
            // The same steps for DisplayMinimum close out this sensor.
            if (textBoxProductContentNode3ControlSensor0DisplayMinimum != null && !textBoxProductContentNode3ControlSensor0DisplayMinimum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode3ControlSensor0DisplayMinimum.Text, out Signal_D))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.DisplayMinimum = Signal_D;
                }
                labelProductContentNode3ControlSensor0DisplayMinimum.Text =
                    string.Format("表示最少 " +
                    PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Kind, 0),
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.DisplayMinimum,
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor0.Unit);
                textBoxProductContentNode3ControlSensor0DisplayMinimum.Dispose();
            }
        }

        /// <summary>
        /// Commits the open edit boxes of Node3.ControlSensor1 into the selected product, in the
        /// same four-field order as the other Replace methods.
        /// </summary>
        private void Replace_panelProductNode3Sensor1()
        {
            double Signal_D;

            // The combo box is disposed without reading a selection, so Kind keeps its stored
            // value.
            if (comboBoxProductContentNode3ControlSensor1Kind != null)
            {
                comboBoxProductContentNode3ControlSensor1Kind.Dispose();
            }
            // Guarded against a box that is null or already disposed, so repeated calls do no
            // harm.
            if (textBoxProductContentNode3ControlSensor1AllowedMaximum != null && !textBoxProductContentNode3ControlSensor1AllowedMaximum.IsDisposed)
            {
                // An empty box fails to parse and leaves AllowedMaximum as it was.
                if (double.TryParse(textBoxProductContentNode3ControlSensor1AllowedMaximum.Text, out Signal_D))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.AllowedMaximum = Signal_D;
                }
                // The label format comes from EnumFormat_SensorKind for this sensor's Kind, with
                // the value as {0} and Unit as {1}.
                labelProductContentNode3ControlSensor1AllowedMaximum.Text =
                    string.Format("許容最高 " +
                    PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind, 0),
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.AllowedMaximum,
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Unit);
                textBoxProductContentNode3ControlSensor1AllowedMaximum.Dispose();
            }
            // Minimum handling matches the maximum block, using its own box and label.
            if (textBoxProductContentNode3ControlSensor1AllowedMinimum != null && !textBoxProductContentNode3ControlSensor1AllowedMinimum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode3ControlSensor1AllowedMinimum.Text, out Signal_D))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.AllowedMinimum = Signal_D;
                }
                labelProductContentNode3ControlSensor1AllowedMinimum.Text =
                    string.Format("許容最低 " +
                    PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind, 0),
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.AllowedMinimum,
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Unit);
                textBoxProductContentNode3ControlSensor1AllowedMinimum.Dispose();
            }
            // The display maximum is stored only when its text parses.
            if (textBoxProductContentNode3ControlSensor1DisplayMaximum != null && !textBoxProductContentNode3ControlSensor1DisplayMaximum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode3ControlSensor1DisplayMaximum.Text, out Signal_D))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.DisplayMaximum = Signal_D;
                }
                labelProductContentNode3ControlSensor1DisplayMaximum.Text =
                    string.Format("表示最大 " +
                    PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind, 0),
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.DisplayMaximum,
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Unit);
                textBoxProductContentNode3ControlSensor1DisplayMaximum.Dispose();
            }
            // The display minimum follows the same rule; its box is disposed whether or not
            // parsing succeeded.
            if (textBoxProductContentNode3ControlSensor1DisplayMinimum != null && !textBoxProductContentNode3ControlSensor1DisplayMinimum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode3ControlSensor1DisplayMinimum.Text, out Signal_D))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.DisplayMinimum = Signal_D;
                }
                labelProductContentNode3ControlSensor1DisplayMinimum.Text =
                    string.Format("表示最少 " +
                    PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Kind, 0),
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.DisplayMinimum,
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor1.Unit);
                textBoxProductContentNode3ControlSensor1DisplayMinimum.Dispose();
            }
        }

        /// <summary>
        /// Commits the open edit boxes of Node3.ControlSensor2 into the selected product, following
        /// the same parse, store, relabel and dispose steps as the other Replace methods.
        /// </summary>
        private void Replace_panelProductNode3Sensor2()
        {
            double Signal_D;

            // The kind combo box is closed without reading it.
            if (comboBoxProductContentNode3ControlSensor2Kind != null)
            {
                comboBoxProductContentNode3ControlSensor2Kind.Dispose();
            }
            // Needs both the null and the IsDisposed test, because a disposed box keeps its field
            // reference.
            if (textBoxProductContentNode3ControlSensor2AllowedMaximum != null && !textBoxProductContentNode3ControlSensor2AllowedMaximum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode3ControlSensor2AllowedMaximum.Text, out Signal_D))
                {
                    // Reached only when parsing succeeds; otherwise the stored limit is kept.
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.AllowedMaximum = Signal_D;
                }
                labelProductContentNode3ControlSensor2AllowedMaximum.Text =
                    string.Format("許容最高 " +
                    PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind, 0),
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.AllowedMaximum,
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Unit);
                // After disposal the IsDisposed test skips this block on any later call.
                textBoxProductContentNode3ControlSensor2AllowedMaximum.Dispose();
            }
            // The minimum is handled independently of the maximum.
            if (textBoxProductContentNode3ControlSensor2AllowedMinimum != null && !textBoxProductContentNode3ControlSensor2AllowedMinimum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode3ControlSensor2AllowedMinimum.Text, out Signal_D))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.AllowedMinimum = Signal_D;
                }
                labelProductContentNode3ControlSensor2AllowedMinimum.Text =
                    string.Format("許容最低 " +
                    PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind, 0),
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.AllowedMinimum,
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Unit);
                textBoxProductContentNode3ControlSensor2AllowedMinimum.Dispose();
            }
            // The display maximum is committed separately from the allowed range.
            if (textBoxProductContentNode3ControlSensor2DisplayMaximum != null && !textBoxProductContentNode3ControlSensor2DisplayMaximum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode3ControlSensor2DisplayMaximum.Text, out Signal_D))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.DisplayMaximum = Signal_D;
                }
                labelProductContentNode3ControlSensor2DisplayMaximum.Text =
                    string.Format("表示最大 " +
                    PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind, 0),
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.DisplayMaximum,
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Unit);
                textBoxProductContentNode3ControlSensor2DisplayMaximum.Dispose();
            }
            // The final field; after this block no edit box for this sensor remains.
            if (textBoxProductContentNode3ControlSensor2DisplayMinimum != null && !textBoxProductContentNode3ControlSensor2DisplayMinimum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode3ControlSensor2DisplayMinimum.Text, out Signal_D))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.DisplayMinimum = Signal_D;
                }
                labelProductContentNode3ControlSensor2DisplayMinimum.Text =
                    string.Format("表示最少 " +
                    PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Kind, 0),
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.DisplayMinimum,
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node3.ControlSensor2.Unit);
                textBoxProductContentNode3ControlSensor2DisplayMinimum.Dispose();
            }
        }

        /// <summary>
        /// Repaints only the unit panel belonging to the selected product, so other products'
        /// panels keep their last drawing. Selected_Product 0 maps to panelProductEnterUnit00 and
        /// 19 to panelProductEnterUnit19. Any value outside 0 to 19 matches no case, and nothing is
        /// drawn.
        /// </summary>
        private void ReDisp_panelProductEnterCreation()
        {
            // A Graphics from CreateGraphics draws straight onto the panel outside a Paint event.
            // What it draws is lost at the panel's next repaint unless the panel's own painting
            // redraws it.
            Graphics GrePat;

            switch (PDAT_E1Parameter.Selected_Product)
            {
                case 0:     // 製品1
                    // Clearing with the panel's own BackColor first stops the previous drawing
                    // from showing through the new one.
                    GrePat = panelProductEnterUnit00.CreateGraphics();
                    GrePat.Clear(panelProductEnterUnit00.BackColor);
                    Draw_panelProductEnterUnit00(GrePat, BasicFontEMSize);
                    // Releases the drawing surface taken by CreateGraphics. Each case disposes its
                    // own Graphics before leaving the switch.
                    GrePat.Dispose();
                    break;
                case 1:     // 製品2
                    GrePat = panelProductEnterUnit01.CreateGraphics();
                    GrePat.Clear(panelProductEnterUnit01.BackColor);
                    Draw_panelProductEnterUnit01(GrePat, BasicFontEMSize);
                    GrePat.Dispose();
                    break;
                case 2:     // 製品3
                    GrePat = panelProductEnterUnit02.CreateGraphics();
                    GrePat.Clear(panelProductEnterUnit02.BackColor);
                    Draw_panelProductEnterUnit02(GrePat, BasicFontEMSize);
                    GrePat.Dispose();
                    break;
                case 3:     // 製品4
                    GrePat = panelProductEnterUnit03.CreateGraphics();
                    GrePat.Clear(panelProductEnterUnit03.BackColor);
                    Draw_panelProductEnterUnit03(GrePat, BasicFontEMSize);
                    GrePat.Dispose();
                    break;
                case 4:     // 製品5
                    GrePat = panelProductEnterUnit04.CreateGraphics();
                    GrePat.Clear(panelProductEnterUnit04.BackColor);
                    Draw_panelProductEnterUnit04(GrePat, BasicFontEMSize);
                    GrePat.Dispose();
                    break;
                case 5:     // 製品6
                    GrePat = panelProductEnterUnit05.CreateGraphics();
                    GrePat.Clear(panelProductEnterUnit05.BackColor);
                    Draw_panelProductEnterUnit05(GrePat, BasicFontEMSize);
                    GrePat.Dispose();
                    break;
                case 6:     // 製品7
                    GrePat = panelProductEnterUnit06.CreateGraphics();
                    GrePat.Clear(panelProductEnterUnit06.BackColor);
                    Draw_panelProductEnterUnit06(GrePat, BasicFontEMSize);
                    GrePat.Dispose();
                    break;
                case 7:     // 製品8
                    GrePat = panelProductEnterUnit07.CreateGraphics();
                    GrePat.Clear(panelProductEnterUnit07.BackColor);
                    Draw_panelProductEnterUnit07(GrePat, BasicFontEMSize);
                    GrePat.Dispose();
                    break;
                case 8:     // 製品9
                    GrePat = panelProductEnterUnit08.CreateGraphics();
                    GrePat.Clear(panelProductEnterUnit08.BackColor);
                    Draw_panelProductEnterUnit08(GrePat, BasicFontEMSize);
                    GrePat.Dispose();
                    break;
                case 9:     // 製品10
                    GrePat = panelProductEnterUnit09.CreateGraphics();
                    GrePat.Clear(panelProductEnterUnit09.BackColor);
                    Draw_panelProductEnterUnit09(GrePat, BasicFontEMSize);
                    GrePat.Dispose();
                    break;
                case 10:    // 製品11
                    GrePat = panelProductEnterUnit10.CreateGraphics();
                    GrePat.Clear(panelProductEnterUnit10.BackColor);
                    Draw_panelProductEnterUnit10(GrePat, BasicFontEMSize);
                    GrePat.Dispose();
                    break;
                case 11:    // 製品12
                    GrePat = panelProductEnterUnit11.CreateGraphics();
                    GrePat.Clear(panelProductEnterUnit11.BackColor);
                    Draw_panelProductEnterUnit11(GrePat, BasicFontEMSize);
                    GrePat.Dispose();
                    break;
                case 12:    // 製品13
                    GrePat = panelProductEnterUnit12.CreateGraphics();
                    GrePat.Clear(panelProductEnterUnit12.BackColor);
                    Draw_panelProductEnterUnit12(GrePat, BasicFontEMSize);
                    GrePat.Dispose();
                    break;
                case 13:    // 製品14
                    GrePat = panelProductEnterUnit13.CreateGraphics();
                    GrePat.Clear(panelProductEnterUnit13.BackColor);
                    Draw_panelProductEnterUnit13(GrePat, BasicFontEMSize);
                    GrePat.Dispose();
                    break;
                case 14:    // 製品15
                    GrePat = panelProductEnterUnit14.CreateGraphics();
                    GrePat.Clear(panelProductEnterUnit14.BackColor);
                    Draw_panelProductEnterUnit14(GrePat, BasicFontEMSize);
                    GrePat.Dispose();
                    break;
                case 15:    // 製品16
                    GrePat = panelProductEnterUnit15.CreateGraphics();
                    GrePat.Clear(panelProductEnterUnit15.BackColor);
                    Draw_panelProductEnterUnit15(GrePat, BasicFontEMSize);
                    GrePat.Dispose();
                    break;
                case 16:    // 製品17
                    GrePat = panelProductEnterUnit16.CreateGraphics();
                    GrePat.Clear(panelProductEnterUnit16.BackColor);
                    Draw_panelProductEnterUnit16(GrePat, BasicFontEMSize);
                    GrePat.Dispose();
                    break;
                case 17:    // 製品18
                    GrePat = panelProductEnterUnit17.CreateGraphics();
                    GrePat.Clear(panelProductEnterUnit17.BackColor);
                    Draw_panelProductEnterUnit17(GrePat, BasicFontEMSize);
                    GrePat.Dispose();
                    break;
                case 18:    // 製品19
                    GrePat = panelProductEnterUnit18.CreateGraphics();
                    GrePat.Clear(panelProductEnterUnit18.BackColor);
                    Draw_panelProductEnterUnit18(GrePat, BasicFontEMSize);
                    GrePat.Dispose();
                    break;
                case 19:    // 製品20
                    GrePat = panelProductEnterUnit19.CreateGraphics();
                    GrePat.Clear(panelProductEnterUnit19.BackColor);
                    Draw_panelProductEnterUnit19(GrePat, BasicFontEMSize);
                    GrePat.Dispose();
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the detail panel from scratch. Disposing an earlier panel also disposes every
        /// label and box on it, but their fields stay non-null, which is why the Replace methods
        /// test IsDisposed. Position and size are scaled and truncated: with both factors at 1.5,
        /// the panel sits at (600, 7) and measures 750 by 1059.
        /// </summary>
        private void Creat_panelProductContent()
        {
            // Without this step the old panel would remain on the form beneath the new one.
            if (panelProductContent != null)
            {
                panelProductContent.Dispose();
            }
            panelProductContent = new Panel();
            // The panel must be on the form before the Creat_label methods run, since they add
            // their controls to panelProductContent.
            this.Controls.Add(panelProductContent);
            panelProductContent.Location = new Point((int)(400 * MagnifXEnterWindow), (int)(5 * MagnifYEnterWindow));
            panelProductContent.Size = new Size((int)(500 * MagnifXEnterWindow), (int)(706 * MagnifYEnterWindow));
            panelProductContent.BorderStyle = BorderStyle.Fixed3D;
            // Keeps the panel above any other form controls it overlaps.
            panelProductContent.BringToFront();
            panelProductContent.BackColor = Color.FromName("LightGreen");
            // Handlers are attached to this new instance only. Because the panel is recreated on
            // each call, handlers never pile up on one panel.
            panelProductContent.MouseHover += new System.EventHandler(panelProductContent_MouseHover);
            panelProductContent.MouseClick += new MouseEventHandler(panelProductContent_MouseClick);
            panelProductContent.DoubleClick += new System.EventHandler(panelProductContent_DoubleClick);
            panelProductContent.MouseUp += new MouseEventHandler(panelProductContent_MouseUp);
            panelProductContent.MouseMove += new MouseEventHandler(panelProductContent_MouseMove);
            panelProductContent.MouseDown += new MouseEventHandler(panelProductContent_MouseDown);
        }

        /// <summary>
        /// Clears the NodeButtonDropped and SensorButtonDropped flags, which other parts of the
        /// form share, whenever the pointer rests over the panel.
        /// </summary>
        private void panelProductContent_MouseHover(object sender, System.EventArgs e)
        {
            NodeButtonDropped = false;
            SensorButtonDropped = false;
        }

        /// <summary>
        /// Starts a drag by recording where, in panel coordinates, the button went down.
        /// </summary>
        private void panelProductContent_MouseDown(object sender, MouseEventArgs e)
        {
            panelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }

        /// <summary>
        /// Moves the panel by how far the pointer has drifted from the held point. With HoldPosX 10
        /// and e.X 15, the panel shifts 5 pixels right. The pointer is then 10 pixels inside the
        /// panel again, so the grip point stays under the cursor.
        /// </summary>
        private void panelProductContent_MouseMove(object sender, MouseEventArgs e)
        {
            if (panelMoving == true)
            {
                panelProductContent.Location = new Point(panelProductContent.Location.X + e.X - HoldPosX,
                                                                  panelProductContent.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Any button release ends the drag, so later MouseMove events stop moving the panel.
        /// </summary>
        private void panelProductContent_MouseUp(object sender, MouseEventArgs e)
        {
            panelMoving = false;
        }

        /// <summary>
        /// Only a left click acts, by calling Replace_panelProductContent. A right click is matched
        /// but does nothing, and other buttons are ignored.
        /// </summary>
        private void panelProductContent_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:     // 左クリック
                    Replace_panelProductContent();
                    break;

                case MouseButtons.Right:    // 右クリック
                    break;
            }
        }

        /// <summary>
        /// Closes the panel. When an edit has set ParamChanged, Product_File(false) runs first,
        /// then the selected product's unit panel is repainted, and then the flag is cleared. The
        /// panel is disposed in every case.
        /// </summary>
        private void panelProductContent_DoubleClick(object sender, System.EventArgs e)
        {
            if (PDAT_E1Parameter.ParamChanged)
            {
                // If this call or the repaint throws, the flag-clearing step is never reached, so
                // ParamChanged stays set.
                PDAT_E1FileSystem.Product_File(false);
                ReDisp_panelProductEnterCreation();
                PDAT_E1Parameter.ParamChanged = false;
            }
            // Disposal removes the whole panel with all its labels and boxes; a later
            // Creat_panelProductContent call builds a fresh one.
            Dispose_panelProductContent();
        }

        /// <summary>
        /// Places the product-name label at the panel's top left. Its text comes from
        /// FormatlabelProductContentProductName with ProductName as {0}. It must run after
        /// Creat_panelProductContent, because it adds itself to that panel.
        /// </summary>
        private void Creat_labelProductContentProductName()
        {
            // Disposing an earlier label avoids a second name label stacking on the panel.
            if (labelProductContentProductName != null)
            {
                labelProductContentProductName.Dispose();
            }
            labelProductContentProductName = new Label();
            panelProductContent.Controls.Add(labelProductContentProductName);
            labelProductContentProductName.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(5 * MagnifYEnterWindow));
            // Font size is BasicFontEMSize times MagnifFontSize; a 9-point base at factor 1.5
            // gives 13.5 points.
            labelProductContentProductName.Font = new Font(BasicFontName, (float)(BasicFontEMSize * MagnifFontSize));
            // AutoSize lets the label widen to fit a long name.
            labelProductContentProductName.AutoSize = true;
            labelProductContentProductName.Text = string.Format(FormatlabelProductContentProductName,
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].ProductName);
            labelProductContentProductName.Click += new System.EventHandler(labelProductContentProductName_Click);
        }

        /// <summary>
        /// Enters edit mode: the label shrinks to a bare caption and a text box opens beside it.
        /// ParamChanged is set on the click itself, so closing the panel runs the save-and-repaint
        /// pass even if the name is left unchanged.
        /// </summary>
        private void labelProductContentProductName_Click(object sender, System.EventArgs e)
        {
            labelProductContentProductName.Text = "製品名";
            Creat_textBoxProductContentProductName();
            PDAT_E1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Opens the name editor at x 55, right of the caption, pre-filled with the stored name.
        /// </summary>
        private void Creat_textBoxProductContentProductName()
        {
            // A second click on the label replaces the existing editor instead of adding another
            // one.
            if (textBoxProductContentProductName != null)
            {
                textBoxProductContentProductName.Dispose();
            }
            textBoxProductContentProductName = new TextBox();
            panelProductContent.Controls.Add(textBoxProductContentProductName);
            textBoxProductContentProductName.Location = new Point
                ((int)(55 * MagnifXEnterWindow), (int)(5 * MagnifYEnterWindow));
            textBoxProductContentProductName.Size = new Size((int)(150 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
            textBoxProductContentProductName.Font = new Font(BasicFontName, (float)(BasicFontEMSize * MagnifFontSize));
            textBoxProductContentProductName.Text = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].ProductName;
            // Focus lets typing go straight into the box without another click.
            textBoxProductContentProductName.Focus();
            textBoxProductContentProductName.DoubleClick += new System.EventHandler(textBoxProductContentProductName_DoubleClick);
        }

        /// <summary>
        /// Commits the edit. The text is stored as typed, so an empty box gives an empty name. The
        /// label is then rebuilt from the stored value and the box disposed.
        /// </summary>
        private void textBoxProductContentProductName_DoubleClick(object sender, System.EventArgs e)
        {
            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].ProductName = textBoxProductContentProductName.Text;
            labelProductContentProductName.Text = string.Format(FormatlabelProductContentProductName,
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].ProductName);
            textBoxProductContentProductName.Dispose();
        }

        /// <summary>
        /// Places the category label on the same row as the name, at x 250, filled from
        /// FormatlabelProductContentProductionCatagory with ProductionCatagory as {0}.
        /// </summary>
        private void Creat_labelProductContentProductionCatagory()
        {
            if (labelProductContentProductionCatagory != null)
            {
                labelProductContentProductionCatagory.Dispose();
            }
            labelProductContentProductionCatagory = new Label();
            panelProductContent.Controls.Add(labelProductContentProductionCatagory);
            labelProductContentProductionCatagory.Location = new Point((int)(250 * MagnifXEnterWindow), (int)(5 * MagnifYEnterWindow));
            labelProductContentProductionCatagory.Font = new Font(BasicFontName, (float)(BasicFontEMSize * MagnifFontSize));
            labelProductContentProductionCatagory.AutoSize = true;
            labelProductContentProductionCatagory.Text = string.Format(FormatlabelProductContentProductionCatagory,
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].ProductionCatagory);
            labelProductContentProductionCatagory.Click += new System.EventHandler(labelProductContentProductionCatagory_Click);
        }

        /// <summary>
        /// Works like the name label: it shows the bare caption, opens a text box and marks the
        /// parameters as changed.
        /// </summary>
        private void labelProductContentProductionCatagory_Click(object sender, System.EventArgs e)
        {
            labelProductContentProductionCatagory.Text = "製品種";
            Creat_textBoxProductContentProductionCatagory();
            PDAT_E1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// The category editor sits at x 300, just right of the caption, and starts with the stored
        /// ProductionCatagory.
        /// </summary>
        private void Creat_textBoxProductContentProductionCatagory()
        {
            if (textBoxProductContentProductionCatagory != null)
            {
                textBoxProductContentProductionCatagory.Dispose();
            }
            textBoxProductContentProductionCatagory = new TextBox();
            panelProductContent.Controls.Add(textBoxProductContentProductionCatagory);
            textBoxProductContentProductionCatagory.Location = new Point
                ((int)(300 * MagnifXEnterWindow), (int)(5 * MagnifYEnterWindow));
            textBoxProductContentProductionCatagory.Size = new Size((int)(150 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
            textBoxProductContentProductionCatagory.Font = new Font(BasicFontName, (float)(BasicFontEMSize * MagnifFontSize));
            textBoxProductContentProductionCatagory.Text = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].ProductionCatagory;
            textBoxProductContentProductionCatagory.Focus();
            textBoxProductContentProductionCatagory.DoubleClick += new System.EventHandler(textBoxProductContentProductionCatagory_DoubleClick);
        }

        /// <summary>
        /// Stores the box text unchecked, rebuilds the label from the stored value and disposes the
        /// box.
        /// </summary>
        private void textBoxProductContentProductionCatagory_DoubleClick(object sender, System.EventArgs e)
        {
            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].ProductionCatagory = textBoxProductContentProductionCatagory.Text;
            labelProductContentProductionCatagory.Text = string.Format(FormatlabelProductContentProductionCatagory,
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].ProductionCatagory);
            textBoxProductContentProductionCatagory.Dispose();
        }

        /// <summary>
        /// Places the method label on the second row at y 25. Its text is the caption followed by
        /// the name EnumName_Method returns for the product's Method.
        /// </summary>
        private void Creat_labelProductContentMethod()
        {
            if (labelProductContentMethod != null)
            {
                labelProductContentMethod.Dispose();
            }
            labelProductContentMethod = new Label();
            panelProductContent.Controls.Add(labelProductContentMethod);
            labelProductContentMethod.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(25 * MagnifYEnterWindow));
            labelProductContentMethod.Font = new Font(BasicFontName, (float)(BasicFontEMSize * MagnifFontSize));
            labelProductContentMethod.AutoSize = true;
            labelProductContentMethod.Text = string.Format("測定方法 {0}",
                PDAT_Common_Model1.PDAT_C1Constant.EnumName_Method(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Method));
            labelProductContentMethod.Click += new System.EventHandler(labelProductContentMethod_Click);
        }

        /// <summary>
        /// Replaces the label text with the caption alone and opens the method combo box through
        /// Creat_comboBoxProductContentMethod. ParamChanged is set before any choice is made.
        /// </summary>
        private void labelProductContentMethod_Click(object sender, System.EventArgs e)
        {
            labelProductContentMethod.Text = "測定方法";
            Creat_comboBoxProductContentMethod();
            PDAT_E1Parameter.ParamChanged = true;
        }
    }
}
