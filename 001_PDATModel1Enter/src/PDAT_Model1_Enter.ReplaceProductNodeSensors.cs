/*
 * Commits the limit values typed into one sensor's edit controls back into the currently selected
 * product and turns that sensor's panel back into read-only labels. Each
 * Replace_panelProductNode…Sensor… method handles one node and sensor pair of
 * PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product], and all of them follow the same
 * order. First the kind combo box is disposed. Then the allowed maximum, allowed minimum, display
 * maximum and display minimum are handled in turn: the text box is parsed, the number is stored if
 * it parses, the matching label is rewritten from the stored value, and the text box is disposed.
 * The combo box selection is never written back. Selected_Product must still point at the product
 * whose values filled these controls, because every read and write goes through it.
 */
using System.Windows.Forms;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter
    {
        /// <summary>
        /// Closes editing for Node0 sensor 1. It reads and writes only
        /// Product[Selected_Product].Node0.ControlSensor1. It touches only the controls whose names
        /// contain Node0ControlSensor1, so the other sensor panels are left as they are.
        /// </summary>
        private void Replace_panelProductNode0Sensor1()
        {
            // The four limits share this out target. Because each store happens only inside a
            // successful TryParse branch, the starting 0 and the 0 that a failed parse leaves
            // behind never reach the model.
            double AsDouble = 0;

            // The combo box gets only a null test, with no IsDisposed test. Its selected item is
            // not read before disposal, so the Kind shown in the labels below is whatever
            // ControlSensor1.Kind already held.
            if (comboBoxProductContentNode0ControlSensor1Kind != null)
            {
                comboBoxProductContentNode0ControlSensor1Kind.Dispose();
            }

            // Each limit is handled on its own. If a text box is null or already closed, its
            // stored value and its label text are both left as they were.
            if (textBoxProductContentNode0ControlSensor1AllowedMaximum != null && !textBoxProductContentNode0ControlSensor1AllowedMaximum.IsDisposed)
            {
                // double.TryParse is called without a culture, so it uses the current culture's
                // number format. For example, "12.5" gives 12.5 where the period is the decimal
                // separator. Empty or non-numeric text returns false and skips the store.
                if (double.TryParse(textBoxProductContentNode0ControlSensor1AllowedMaximum.Text, out AsDouble))
                {
                    // The value is stored before the label is built, so the label reads it back
                    // from the model. A parsed 12.5 therefore appears in the label straight away,
                    // not the old value.
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.AllowedMaximum = AsDouble;
                }
                // The text returned by EnumFormat_SensorKind for the stored Kind becomes part of
                // the format string itself. Any placeholders it contains are filled from argument
                // 0, the limit value, and argument 1, the Unit, so braces in that text are read as
                // format items.
                labelProductContentNode0ControlSensor1AllowedMaximum.Text = string.Format("許容最高 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Unit);
                // Disposal comes last because both the parse and the label need the box's Text
                // first. Once disposed, IsDisposed turns true, and a later call skips this whole
                // block, leaving the label as it was written here.
                textBoxProductContentNode0ControlSensor1AllowedMaximum.Dispose();
            }

            // The minimum is parsed and stored independently of the maximum just handled. Nothing
            // here compares the two, so the pair is kept exactly as typed.
            if (textBoxProductContentNode0ControlSensor1AllowedMinimum != null && !textBoxProductContentNode0ControlSensor1AllowedMinimum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode0ControlSensor1AllowedMinimum.Text, out AsDouble))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.AllowedMinimum = AsDouble;
                }
                // The label is rewritten even when the parse failed. For example, if the box held
                // "abc" and AllowedMinimum was 5, the label is rebuilt with 5. Either way the
                // label and the model agree once this line has run.
                labelProductContentNode0ControlSensor1AllowedMinimum.Text = string.Format("許容最低 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Unit);
                textBoxProductContentNode0ControlSensor1AllowedMinimum.Dispose();
            }

            // The display limits are separate fields from the allowed limits on the same
            // ControlSensor1 object. They go through the same parse, store, label and dispose
            // steps in the same order.
            if (textBoxProductContentNode0ControlSensor1DisplayMaximum != null && !textBoxProductContentNode0ControlSensor1DisplayMaximum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode0ControlSensor1DisplayMaximum.Text, out AsDouble))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.DisplayMaximum = AsDouble;
                }
                // Only the fixed prefix and the value field differ from the allowed-limit labels.
                // The kind text and the unit come from the same stored sensor, so a Kind or Unit
                // change in the model shows up in all four labels alike.
                labelProductContentNode0ControlSensor1DisplayMaximum.Text = string.Format("表示最大 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Unit);
                textBoxProductContentNode0ControlSensor1DisplayMaximum.Dispose();
            }

            if (textBoxProductContentNode0ControlSensor1DisplayMinimum != null && !textBoxProductContentNode0ControlSensor1DisplayMinimum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode0ControlSensor1DisplayMinimum.Text, out AsDouble))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.DisplayMinimum = AsDouble;
                }
                // This is the last of the four limits. After it, every edit control in this
                // sensor's panel that existed and was still open has been disposed, and its label
                // holds the stored number.
                labelProductContentNode0ControlSensor1DisplayMinimum.Text = string.Format("表示最少 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Unit);
                textBoxProductContentNode0ControlSensor1DisplayMinimum.Dispose();
            }
        }

        /// <summary>
        /// Closes editing for Node0 sensor 2. It takes the same steps as the sensor 1 method,
        /// against ControlSensor2 and the Node0ControlSensor2 controls.
        /// </summary>
        private void Replace_panelProductNode0Sensor2()
        {
            double AsDouble = 0;

            // As with sensor 1, the kind chosen in this combo box is dropped. The labels below
            // format with ControlSensor2.Kind as it is stored.
            if (comboBoxProductContentNode0ControlSensor2Kind != null)
            {
                comboBoxProductContentNode0ControlSensor2Kind.Dispose();
            }

            // The null and IsDisposed tests keep a missing or already closed box from being read.
            // In that case the stored AllowedMaximum and its label text both stay as they were.
            if (textBoxProductContentNode0ControlSensor2AllowedMaximum != null && !textBoxProductContentNode0ControlSensor2AllowedMaximum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode0ControlSensor2AllowedMaximum.Text, out AsDouble))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.AllowedMaximum = AsDouble;
                }
                // The label is built from the model value, not the box text. For example, "007"
                // parses to 7 and the label shows 7 in whatever layout the kind text gives.
                labelProductContentNode0ControlSensor2AllowedMaximum.Text = string.Format("許容最高 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Unit);
                textBoxProductContentNode0ControlSensor2AllowedMaximum.Dispose();
            }

            if (textBoxProductContentNode0ControlSensor2AllowedMinimum != null && !textBoxProductContentNode0ControlSensor2AllowedMinimum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode0ControlSensor2AllowedMinimum.Text, out AsDouble))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.AllowedMinimum = AsDouble;
                }
                labelProductContentNode0ControlSensor2AllowedMinimum.Text = string.Format("許容最低 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Unit);
                // The text box is disposed only after its text has been parsed and the label set.
                // Reversing these steps would read Text from a disposed control.
                textBoxProductContentNode0ControlSensor2AllowedMinimum.Dispose();
            }

            // The display maximum is a separate field from AllowedMaximum on the same sensor. A
            // number typed here changes only DisplayMaximum.
            if (textBoxProductContentNode0ControlSensor2DisplayMaximum != null && !textBoxProductContentNode0ControlSensor2DisplayMaximum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode0ControlSensor2DisplayMaximum.Text, out AsDouble))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.DisplayMaximum = AsDouble;
                }
                labelProductContentNode0ControlSensor2DisplayMaximum.Text = string.Format("表示最大 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Unit);
                textBoxProductContentNode0ControlSensor2DisplayMaximum.Dispose();
            }

            // A failed parse of the display minimum leaves DisplayMinimum as it was. The label in
            // this block is still refreshed from that stored number.
            if (textBoxProductContentNode0ControlSensor2DisplayMinimum != null && !textBoxProductContentNode0ControlSensor2DisplayMinimum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode0ControlSensor2DisplayMinimum.Text, out AsDouble))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.DisplayMinimum = AsDouble;
                }
                labelProductContentNode0ControlSensor2DisplayMinimum.Text = string.Format("表示最少 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Unit);
                // Disposing this last text box finishes the Node0 sensor 2 panel. Calling the
                // method again finds every text box already disposed and changes nothing but
                // disposing the combo box again.
                textBoxProductContentNode0ControlSensor2DisplayMinimum.Dispose();
            }
        }

        /// <summary>
        /// Closes editing for Node1 sensor 0. This is the same sequence, now reading and writing
        /// through Node1.ControlSensor0 of the selected product.
        /// </summary>
        private void Replace_panelProductNode1Sensor0()
        {
            double AsDouble = 0;

            // Only this sensor's combo box is disposed. The Node1 sensor 1 and sensor 2 panels
            // keep their own controls until their own methods run.
            if (comboBoxProductContentNode1ControlSensor0Kind != null)
            {
                comboBoxProductContentNode1ControlSensor0Kind.Dispose();
            }

            // The box is read only while it still exists and is open. A null field means this
            // limit gets no parse, no store and no label change.
            if (textBoxProductContentNode1ControlSensor0AllowedMaximum != null && !textBoxProductContentNode1ControlSensor0AllowedMaximum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode1ControlSensor0AllowedMaximum.Text, out AsDouble))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.AllowedMaximum = AsDouble;
                }
                // For example, with a stored Kind whose text formats the number with one decimal
                // and a Unit of "V", a parsed 3.25 would show with one decimal and that unit. The
                // exact layout comes from the kind text.
                labelProductContentNode1ControlSensor0AllowedMaximum.Text = string.Format("許容最高 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Unit);
                textBoxProductContentNode1ControlSensor0AllowedMaximum.Dispose();
            }

            if (textBoxProductContentNode1ControlSensor0AllowedMinimum != null && !textBoxProductContentNode1ControlSensor0AllowedMinimum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode1ControlSensor0AllowedMinimum.Text, out AsDouble))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.AllowedMinimum = AsDouble;
                }
                labelProductContentNode1ControlSensor0AllowedMinimum.Text = string.Format("許容最低 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Unit);
                // The text box is disposed after the label so that the new label text is already
                // in place when the editable box is gone.
                textBoxProductContentNode1ControlSensor0AllowedMinimum.Dispose();
            }

            if (textBoxProductContentNode1ControlSensor0DisplayMaximum != null && !textBoxProductContentNode1ControlSensor0DisplayMaximum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode1ControlSensor0DisplayMaximum.Text, out AsDouble))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.DisplayMaximum = AsDouble;
                }
                labelProductContentNode1ControlSensor0DisplayMaximum.Text = string.Format("表示最大 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Unit);
                textBoxProductContentNode1ControlSensor0DisplayMaximum.Dispose();
            }

            if (textBoxProductContentNode1ControlSensor0DisplayMinimum != null && !textBoxProductContentNode1ControlSensor0DisplayMinimum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode1ControlSensor0DisplayMinimum.Text, out AsDouble))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.DisplayMinimum = AsDouble;
                }
                labelProductContentNode1ControlSensor0DisplayMinimum.Text = string.Format("表示最少 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Unit);
                textBoxProductContentNode1ControlSensor0DisplayMinimum.Dispose();
            }
        }

        /// <summary>
        /// Same steps for Node1 sensor 1. Each of the four text boxes is checked for null and
        /// for being closed separately.
        /// </summary>
        private void Replace_panelProductNode1Sensor1()
        {
            // Parsing reads Text from each box before that box is disposed, and AsDouble is
            // written to the model only in the success branch of each parse.
            double AsDouble = 0;

            // The Node1 sensor 1 combo box is disposed without its selection being copied into
            // Node1.ControlSensor1.Kind. The four labels below use the Kind already in the model.
            if (comboBoxProductContentNode1ControlSensor1Kind != null)
            {
                comboBoxProductContentNode1ControlSensor1Kind.Dispose();
            }

            // The allowed maximum typed for this sensor is stored only if it parses as a double.
            // Otherwise the stored value stays, as it does for the other three limits.
            if (textBoxProductContentNode1ControlSensor1AllowedMaximum != null && !textBoxProductContentNode1ControlSensor1AllowedMaximum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode1ControlSensor1AllowedMaximum.Text, out AsDouble))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.AllowedMaximum = AsDouble;
                }
                // The format arguments are read after the store, so the label always matches
                // Node1.ControlSensor1.AllowedMaximum as it now stands in the model.
                labelProductContentNode1ControlSensor1AllowedMaximum.Text = string.Format("許容最高 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Unit);
                textBoxProductContentNode1ControlSensor1AllowedMaximum.Dispose();
            }

            if (textBoxProductContentNode1ControlSensor1AllowedMinimum != null && !textBoxProductContentNode1ControlSensor1AllowedMinimum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode1ControlSensor1AllowedMinimum.Text, out AsDouble))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.AllowedMinimum = AsDouble;
                }
                labelProductContentNode1ControlSensor1AllowedMinimum.Text = string.Format("許容最低 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Unit);
                // Disposing here makes the IsDisposed test above fail on any later call. The
                // minimum written during this call then stays in place.
                textBoxProductContentNode1ControlSensor1AllowedMinimum.Dispose();
            }

            if (textBoxProductContentNode1ControlSensor1DisplayMaximum != null && !textBoxProductContentNode1ControlSensor1DisplayMaximum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode1ControlSensor1DisplayMaximum.Text, out AsDouble))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.DisplayMaximum = AsDouble;
                }
                // The display maximum label uses the same kind text and unit as the allowed-limit
                // labels. Only the prefix and the value passed as argument 0 change.
                labelProductContentNode1ControlSensor1DisplayMaximum.Text = string.Format("表示最大 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Unit);
                textBoxProductContentNode1ControlSensor1DisplayMaximum.Dispose();
            }

            if (textBoxProductContentNode1ControlSensor1DisplayMinimum != null && !textBoxProductContentNode1ControlSensor1DisplayMinimum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode1ControlSensor1DisplayMinimum.Text, out AsDouble))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.DisplayMinimum = AsDouble;
                }
                labelProductContentNode1ControlSensor1DisplayMinimum.Text = string.Format("表示最少 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Unit);
                // Last control of the Node1 sensor 1 panel. After this, only labels remain for
                // this sensor's four limits.
                textBoxProductContentNode1ControlSensor1DisplayMinimum.Dispose();
            }
        }

        /// <summary>
        /// Closes editing for Node1 sensor 2, using the same steps against Node1.ControlSensor2 and
        /// its Node1ControlSensor2 controls.
        /// </summary>
        private void Replace_panelProductNode1Sensor2()
        {
            double AsDouble = 0;

            // Disposing the combo box discards any kind picked in it. ControlSensor2.Kind keeps
            // its stored value, and that is what the labels format with.
            if (comboBoxProductContentNode1ControlSensor2Kind != null)
            {
                comboBoxProductContentNode1ControlSensor2Kind.Dispose();
            }

            if (textBoxProductContentNode1ControlSensor2AllowedMaximum != null && !textBoxProductContentNode1ControlSensor2AllowedMaximum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode1ControlSensor2AllowedMaximum.Text, out AsDouble))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.AllowedMaximum = AsDouble;
                }
                // Argument 0 is the AllowedMaximum just stored, or the old one if the parse
                // failed. Argument 1 is the sensor's Unit. The kind text decides where each
                // appears in the label.
                labelProductContentNode1ControlSensor2AllowedMaximum.Text = string.Format("許容最高 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Unit);
                textBoxProductContentNode1ControlSensor2AllowedMaximum.Dispose();
            }

            if (textBoxProductContentNode1ControlSensor2AllowedMinimum != null && !textBoxProductContentNode1ControlSensor2AllowedMinimum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode1ControlSensor2AllowedMinimum.Text, out AsDouble))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.AllowedMinimum = AsDouble;
                }
                labelProductContentNode1ControlSensor2AllowedMinimum.Text = string.Format("許容最低 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Unit);
                textBoxProductContentNode1ControlSensor2AllowedMinimum.Dispose();
            }

            if (textBoxProductContentNode1ControlSensor2DisplayMaximum != null && !textBoxProductContentNode1ControlSensor2DisplayMaximum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode1ControlSensor2DisplayMaximum.Text, out AsDouble))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.DisplayMaximum = AsDouble;
                }
                labelProductContentNode1ControlSensor2DisplayMaximum.Text = string.Format("表示最大 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Unit);
                textBoxProductContentNode1ControlSensor2DisplayMaximum.Dispose();
            }

            // The display minimum is handled last, independently of the display maximum. Both
            // fields take the numbers as typed, with no ordering check.
            if (textBoxProductContentNode1ControlSensor2DisplayMinimum != null && !textBoxProductContentNode1ControlSensor2DisplayMinimum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode1ControlSensor2DisplayMinimum.Text, out AsDouble))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.DisplayMinimum = AsDouble;
                }
                labelProductContentNode1ControlSensor2DisplayMinimum.Text = string.Format("表示最少 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Unit);
                // With this disposal, every text box of the Node1 sensor 2 panel that existed and
                // was still open has been closed.
                textBoxProductContentNode1ControlSensor2DisplayMinimum.Dispose();
            }
        }

        /// <summary>
        /// Closes editing for Node2 sensor 0. The steps are the same as the others, reading and
        /// writing through Node2.ControlSensor0 of the product at Selected_Product.
        /// </summary>
        private void Replace_panelProductNode2Sensor0()
        {
            double AsDouble = 0;

            // The combo box is disposed without its selection being read, so
            // Node2.ControlSensor0.Kind stays as stored for the label text below.
            if (comboBoxProductContentNode2ControlSensor0Kind != null)
            {
                comboBoxProductContentNode2ControlSensor0Kind.Dispose();
            }

            if (textBoxProductContentNode2ControlSensor0AllowedMaximum != null && !textBoxProductContentNode2ControlSensor0AllowedMaximum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode2ControlSensor0AllowedMaximum.Text, out AsDouble))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.AllowedMaximum = AsDouble;
                }
                // The label shows the value held in the model after the parse attempt. For
                // example, a typed "-1.5" stores -1.5 and the label is built with -1.5.
                labelProductContentNode2ControlSensor0AllowedMaximum.Text = string.Format("許容最高 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Unit);
                textBoxProductContentNode2ControlSensor0AllowedMaximum.Dispose();
            }

            if (textBoxProductContentNode2ControlSensor0AllowedMinimum != null && !textBoxProductContentNode2ControlSensor0AllowedMinimum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode2ControlSensor0AllowedMinimum.Text, out AsDouble))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.AllowedMinimum = AsDouble;
                }
                labelProductContentNode2ControlSensor0AllowedMinimum.Text = string.Format("許容最低 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Unit);
                textBoxProductContentNode2ControlSensor0AllowedMinimum.Dispose();
            }

            if (textBoxProductContentNode2ControlSensor0DisplayMaximum != null && !textBoxProductContentNode2ControlSensor0DisplayMaximum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode2ControlSensor0DisplayMaximum.Text, out AsDouble))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.DisplayMaximum = AsDouble;
                }
                labelProductContentNode2ControlSensor0DisplayMaximum.Text = string.Format("表示最大 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Unit);
                textBoxProductContentNode2ControlSensor0DisplayMaximum.Dispose();
            }

            // If this box is null or already disposed, DisplayMinimum and its label keep their
            // earlier values, while the three limits above may already have been updated.
            if (textBoxProductContentNode2ControlSensor0DisplayMinimum != null && !textBoxProductContentNode2ControlSensor0DisplayMinimum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode2ControlSensor0DisplayMinimum.Text, out AsDouble))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.DisplayMinimum = AsDouble;
                }
                labelProductContentNode2ControlSensor0DisplayMinimum.Text = string.Format("表示最少 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Unit);
                textBoxProductContentNode2ControlSensor0DisplayMinimum.Dispose();
            }
        }

        /// <summary>
        /// Closes editing for Node2 sensor 1. The same four-limit sequence runs against
        /// Node2.ControlSensor1 and the Node2ControlSensor1 controls.
        /// </summary>
        private void Replace_panelProductNode2Sensor1()
        {
            double AsDouble = 0;

            // Only this sensor's combo box is disposed here. Its choice is not copied into
            // Node2.ControlSensor1.Kind before it goes.
            if (comboBoxProductContentNode2ControlSensor1Kind != null)
            {
                comboBoxProductContentNode2ControlSensor1Kind.Dispose();
            }

            if (textBoxProductContentNode2ControlSensor1AllowedMaximum != null && !textBoxProductContentNode2ControlSensor1AllowedMaximum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode2ControlSensor1AllowedMaximum.Text, out AsDouble))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.AllowedMaximum = AsDouble;
                }
                // As in every label line here, the prefix plus the kind text forms the format
                // string, and the stored AllowedMaximum and Unit fill its placeholders.
                labelProductContentNode2ControlSensor1AllowedMaximum.Text = string.Format("許容最高 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Unit);
                textBoxProductContentNode2ControlSensor1AllowedMaximum.Dispose();
            }

            if (textBoxProductContentNode2ControlSensor1AllowedMinimum != null && !textBoxProductContentNode2ControlSensor1AllowedMinimum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode2ControlSensor1AllowedMinimum.Text, out AsDouble))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.AllowedMinimum = AsDouble;
                }
                labelProductContentNode2ControlSensor1AllowedMinimum.Text = string.Format("許容最低 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Unit);
                textBoxProductContentNode2ControlSensor1AllowedMinimum.Dispose();
            }

            if (textBoxProductContentNode2ControlSensor1DisplayMaximum != null && !textBoxProductContentNode2ControlSensor1DisplayMaximum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode2ControlSensor1DisplayMaximum.Text, out AsDouble))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.DisplayMaximum = AsDouble;
                }
                labelProductContentNode2ControlSensor1DisplayMaximum.Text = string.Format("表示最大 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Unit);
                textBoxProductContentNode2ControlSensor1DisplayMaximum.Dispose();
            }

            // A parse failure here changes nothing in the model, but the label below is still
            // rebuilt from the stored DisplayMinimum.
            if (textBoxProductContentNode2ControlSensor1DisplayMinimum != null && !textBoxProductContentNode2ControlSensor1DisplayMinimum.IsDisposed)
            {
                if (double.TryParse(textBoxProductContentNode2ControlSensor1DisplayMinimum.Text, out AsDouble))
                {
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.DisplayMinimum = AsDouble;
                }
                labelProductContentNode2ControlSensor1DisplayMinimum.Text = string.Format("表示最少 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Unit);
                // Disposing this box ends editing for Node2 sensor 1. Repeating the call
                // afterwards leaves the model and all four labels unchanged.
                textBoxProductContentNode2ControlSensor1DisplayMinimum.Dispose();
            }
        }
    }
}
