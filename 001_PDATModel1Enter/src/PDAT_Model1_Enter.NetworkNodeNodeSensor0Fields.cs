/*
 * Builds the click-to-edit fields for the first two sensors of the currently selected node,
 * showing each value and writing edits back into PDAT_E1Parameter.Node[Selected_Node]. Each field
 * has three steps. A Creat_label method places a label that shows the stored value, a click on
 * that label opens a text box holding the raw value, and a double-click on the box commits the
 * text, rebuilds the label from the stored data and disposes the box. Sensor0 gets SensorInfo,
 * PermittedMax, PermittedMin, DisplayMax and DisplayMin fields on panelNetworkNodeNodeSensor0,
 * while Sensor1 gets SensorInfo and PermittedMax on panelNetworkNodeNodeSensor1. The panels, the
 * control fields, the scale factors and the format strings are shared members of the form, and the
 * panels must exist before any Creat_ method runs.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace PDAT_Model1_Enter
{
	public partial class PDAT_Model1_Enter : System.Windows.Forms.Form
	{
        /// <summary>
        /// Places the SensorInfo label for Sensor0 at the first row of the panel, showing the
        /// stored text through FormatlabelNetworkNodeNodeSensorSensorInfo. Calling it again
        /// replaces the previous label rather than adding a second one.
        /// </summary>
        private void Creat_labelNetworkNodeNodeSensor0SensorInfo()
        {
            // The null test only skips disposal on the first call, when the field has never held a
            // label. Disposing a WinForms control also removes it from its parent's Controls
            // collection, so the old label leaves the panel.
            if (labelNetworkNodeNodeSensor0SensorInfo != null)
            {
                labelNetworkNodeNodeSensor0SensorInfo.Dispose();
            }
            labelNetworkNodeNodeSensor0SensorInfo = new Label();

            // The control is added to the panel before it is positioned, so Location is measured
            // from the panel's client area and not from the form.
            panelNetworkNodeNodeSensor0.Controls.Add(labelNetworkNodeNodeSensor0SensorInfo);
            // Every row uses the same pattern: a design coordinate multiplied by the window scale
            // factor and then truncated to int. For example, with MagnifYEnterWindow = 1.1 the row
            // at 25 lands at (int)27.5 = 27, and the x of 5 at scale 1.5 lands at (int)7.5 = 7.
            labelNetworkNodeNodeSensor0SensorInfo.Location = new System.Drawing.Point((int)(5.0f * MagnifXEnterWindow), (int)(25.0f * MagnifYEnterWindow));
            // The font size follows MagnifFontSize on its own, independent of the X and Y factors;
            // at a factor of 1.25 the 8-point base becomes 10 points.
            labelNetworkNodeNodeSensor0SensorInfo.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            // AutoSize lets the label's width follow its text, which changes between the formatted
            // value and the bare name while the field is being edited.
            labelNetworkNodeNodeSensor0SensorInfo.AutoSize = true;
            // The node is looked up through Selected_Node each time it is read, so the label shows
            // whichever node is selected when this method runs.
            labelNetworkNodeNodeSensor0SensorInfo.Text = String.Format(FormatlabelNetworkNodeNodeSensorSensorInfo, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.SensorInfo);
            // The handler is attached to this new label instance only; the disposed predecessor
            // takes its handler with it.
            labelNetworkNodeNodeSensor0SensorInfo.Click += new System.EventHandler(this.labelNetworkNodeNodeSensor0SensorInfo_Click);
        }
        /// <summary>
        /// Starts editing. The label is reduced to the bare field name and a text box holding the
        /// current value is opened beside it.
        /// </summary>
        private void labelNetworkNodeNodeSensor0SensorInfo_Click(System.Object sender, System.EventArgs e)
        {
            // The unformatted name is shown while editing, so the value appears only in the text
            // box until the edit is committed.
            labelNetworkNodeNodeSensor0SensorInfo.Text = NamelabelNetworkNodeNodeSensorSensorInfo;
            // Each click rebuilds the text box, so a second click while editing discards whatever
            // was typed into the earlier box without committing it.
            Creat_textBoxNetworkNodeNodeSensor0SensorInfo();
        }
        /// <summary>
        /// Opens the editing box for Sensor0 SensorInfo at x = 70 on the same row as the label,
        /// seeded with the stored string as it stands.
        /// </summary>
        private void Creat_textBoxNetworkNodeNodeSensor0SensorInfo()
        {
            // Replaces any previous box, including one left over from an edit that was never
            // committed, so the panel holds at most one box for this field.
            if (textBoxNetworkNodeNodeSensor0SensorInfo != null)
            {
                textBoxNetworkNodeNodeSensor0SensorInfo.Dispose();
            }
            textBoxNetworkNodeNodeSensor0SensorInfo = new TextBox();

            panelNetworkNodeNodeSensor0.Controls.Add(textBoxNetworkNodeNodeSensor0SensorInfo);
            textBoxNetworkNodeNodeSensor0SensorInfo.Location = new System.Drawing.Point((int)(70.0f * MagnifXEnterWindow), (int)(25.0f * MagnifYEnterWindow));
            // The SensorInfo box is 90 units wide; the numeric boxes below are 75 units wide. Both
            // are scaled the same way as the positions.
            textBoxNetworkNodeNodeSensor0SensorInfo.Size = new System.Drawing.Size((int)(90.0f * MagnifXEnterWindow), (int)(18.0f * MagnifYEnterWindow));
            textBoxNetworkNodeNodeSensor0SensorInfo.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxNetworkNodeNodeSensor0SensorInfo.Text = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.SensorInfo;
            // Editing is committed by double-clicking inside the box. There is no handler for
            // pressing Enter or for leaving the box.
            textBoxNetworkNodeNodeSensor0SensorInfo.DoubleClick += new System.EventHandler(this.textBoxNetworkNodeNodeSensor0SensorInfo_DoubleClick);
        }
        /// <summary>
        /// Commits the SensorInfo edit, refreshes the label from the stored value and removes the
        /// box.
        /// </summary>
        private void textBoxNetworkNodeNodeSensor0SensorInfo_DoubleClick(System.Object sender, System.EventArgs e)
        {
            // An empty box leaves the stored text unchanged, so clearing the field and
            // double-clicking restores the old label. Any other text, including only spaces, is
            // stored as typed.
            if (textBoxNetworkNodeNodeSensor0SensorInfo.Text != "")
            {
                // Selected_Node is read again here, so if the selection changed while the box was
                // open, the text goes to the node selected now.
                PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.SensorInfo = textBoxNetworkNodeNodeSensor0SensorInfo.Text;
            }
            // The label is rebuilt from the stored value and not from the box text. This is what
            // makes the empty-input case show the previous text again.
            labelNetworkNodeNodeSensor0SensorInfo.Text = String.Format(FormatlabelNetworkNodeNodeSensorSensorInfo, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.SensorInfo);
            // Dispose removes the box from the panel. The field still references the disposed box
            // until the next Creat_ call replaces it.
            textBoxNetworkNodeNodeSensor0SensorInfo.Dispose();
        }
        /// <summary>
        /// Places the PermittedMax label for Sensor0 on the second row (y = 40). It shows the
        /// stored limit together with the sensor's Unit.
        /// </summary>
        private void Creat_labelNetworkNodeNodeSensor0PermittedMax()
        {
            if (labelNetworkNodeNodeSensor0PermittedMax != null)
            {
                labelNetworkNodeNodeSensor0PermittedMax.Dispose();
            }
            labelNetworkNodeNodeSensor0PermittedMax = new Label();

            panelNetworkNodeNodeSensor0.Controls.Add(labelNetworkNodeNodeSensor0PermittedMax);
            labelNetworkNodeNodeSensor0PermittedMax.Location = new System.Drawing.Point((int)(5.0f * MagnifXEnterWindow), (int)(40.0f * MagnifYEnterWindow));
            labelNetworkNodeNodeSensor0PermittedMax.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            labelNetworkNodeNodeSensor0PermittedMax.AutoSize = true;
            // The format string is built at run time by appending the string returned by
            // EnumFormat_SensorKind for this sensor's Kind (called with 0) to the field name. The
            // result is then filled with two arguments, the value as {0} and Unit as {1}, so how
            // the number is rendered depends on the sensor Kind.
            labelNetworkNodeNodeSensor0PermittedMax.Text = String.Format(NamelabelNetworkNodeNodeSensorPermittedMax + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.PermittedMax, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Unit);
            labelNetworkNodeNodeSensor0PermittedMax.Click += new System.EventHandler(this.labelNetworkNodeNodeSensor0PermittedMax_Click);
        }
        /// <summary>
        /// Same editing flow as SensorInfo: the bare name is shown and a numeric box is opened.
        /// </summary>
        private void labelNetworkNodeNodeSensor0PermittedMax_Click(System.Object sender, System.EventArgs e)
        {
            labelNetworkNodeNodeSensor0PermittedMax.Text = NamelabelNetworkNodeNodeSensorPermittedMax;
            Creat_textBoxNetworkNodeNodeSensor0PermittedMax();
        }
        /// <summary>
        /// Opens a 75-unit box for PermittedMax on the label's row, at the same x as the other edit
        /// boxes.
        /// </summary>
        private void Creat_textBoxNetworkNodeNodeSensor0PermittedMax()
        {
            if (textBoxNetworkNodeNodeSensor0PermittedMax != null)
            {
                textBoxNetworkNodeNodeSensor0PermittedMax.Dispose();
            }
            textBoxNetworkNodeNodeSensor0PermittedMax = new TextBox();

            panelNetworkNodeNodeSensor0.Controls.Add(textBoxNetworkNodeNodeSensor0PermittedMax);
            textBoxNetworkNodeNodeSensor0PermittedMax.Location = new System.Drawing.Point((int)(70.0f * MagnifXEnterWindow), (int)(40.0f * MagnifYEnterWindow));
            textBoxNetworkNodeNodeSensor0PermittedMax.Size = new System.Drawing.Size((int)(75.0f * MagnifXEnterWindow), (int)(18.0f * MagnifYEnterWindow));
            textBoxNetworkNodeNodeSensor0PermittedMax.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            // The one-argument overload of EnumFormat_SensorKind formats only the value, so the
            // box text carries neither the field name nor the Unit that the label shows. This text
            // is what the double-click handler later parses.
            textBoxNetworkNodeNodeSensor0PermittedMax.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.PermittedMax);
            textBoxNetworkNodeNodeSensor0PermittedMax.DoubleClick += new System.EventHandler(this.textBoxNetworkNodeNodeSensor0PermittedMax_DoubleClick);
        }
        /// <summary>
        /// Commits a PermittedMax edit. The text is parsed as a double, stored if parsing succeeds,
        /// and the label is then rebuilt and the box disposed in either case.
        /// </summary>
        private void textBoxNetworkNodeNodeSensor0PermittedMax_DoubleClick(System.Object sender, System.EventArgs e)
        {
            double a;
            // double.TryParse uses the current culture and returns false instead of throwing. For
            // example, "12.5" yields 12.5 where '.' is the decimal separator, while "abc" or an
            // empty box yields false.
            if (double.TryParse(textBoxNetworkNodeNodeSensor0PermittedMax.Text, out a))
            {
                // Only a successful parse reaches the store. Each limit is written on its own, and
                // this handler reads no other limit.
                PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.PermittedMax = a;
            }
            // Because the label is rebuilt from the stored value, text that fails to parse leaves
            // the label showing the previous limit, with no message to the user.
            labelNetworkNodeNodeSensor0PermittedMax.Text = String.Format(NamelabelNetworkNodeNodeSensorPermittedMax + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.PermittedMax, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Unit);
            // The box is disposed whether or not the value was accepted, so a rejected entry is
            // lost and the user must click the label again to retry.
            textBoxNetworkNodeNodeSensor0PermittedMax.Dispose();
        }
        /// <summary>
        /// Places the PermittedMin label for Sensor0 on the third row (y = 55), formatted the same
        /// way as PermittedMax but from the PermittedMin value.
        /// </summary>
        private void Creat_labelNetworkNodeNodeSensor0PermittedMin()
        {
            if (labelNetworkNodeNodeSensor0PermittedMin != null)
            {
                labelNetworkNodeNodeSensor0PermittedMin.Dispose();
            }
            labelNetworkNodeNodeSensor0PermittedMin = new Label();

            panelNetworkNodeNodeSensor0.Controls.Add(labelNetworkNodeNodeSensor0PermittedMin);
            // The rows step by 15 design units (25, 40, 55, 70, 85) before scaling, so the spacing
            // grows or shrinks with MagnifYEnterWindow.
            labelNetworkNodeNodeSensor0PermittedMin.Location = new System.Drawing.Point((int)(5.0f * MagnifXEnterWindow), (int)(55.0f * MagnifYEnterWindow));
            labelNetworkNodeNodeSensor0PermittedMin.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            labelNetworkNodeNodeSensor0PermittedMin.AutoSize = true;
            // Uses the same Kind-dependent format as the other numeric labels, with PermittedMin
            // as {0} and Unit as {1}.
            labelNetworkNodeNodeSensor0PermittedMin.Text = String.Format(NamelabelNetworkNodeNodeSensorPermittedMin + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.PermittedMin, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Unit);
            labelNetworkNodeNodeSensor0PermittedMin.Click += new System.EventHandler(this.labelNetworkNodeNodeSensor0PermittedMin_Click);
        }
        /// <summary>
        /// Starts the PermittedMin edit by showing the bare name and opening a new box.
        /// </summary>
        private void labelNetworkNodeNodeSensor0PermittedMin_Click(System.Object sender, System.EventArgs e)
        {
            labelNetworkNodeNodeSensor0PermittedMin.Text = NamelabelNetworkNodeNodeSensorPermittedMin;
            Creat_textBoxNetworkNodeNodeSensor0PermittedMin();
        }
        /// <summary>
        /// Opens the PermittedMin box on row 55, seeded with the value formatted for the sensor
        /// Kind.
        /// </summary>
        private void Creat_textBoxNetworkNodeNodeSensor0PermittedMin()
        {
            if (textBoxNetworkNodeNodeSensor0PermittedMin != null)
            {
                textBoxNetworkNodeNodeSensor0PermittedMin.Dispose();
            }
            textBoxNetworkNodeNodeSensor0PermittedMin = new TextBox();

            panelNetworkNodeNodeSensor0.Controls.Add(textBoxNetworkNodeNodeSensor0PermittedMin);
            textBoxNetworkNodeNodeSensor0PermittedMin.Location = new System.Drawing.Point((int)(70.0f * MagnifXEnterWindow), (int)(55.0f * MagnifYEnterWindow));
            textBoxNetworkNodeNodeSensor0PermittedMin.Size = new System.Drawing.Size((int)(75.0f * MagnifXEnterWindow), (int)(18.0f * MagnifYEnterWindow));
            textBoxNetworkNodeNodeSensor0PermittedMin.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxNetworkNodeNodeSensor0PermittedMin.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.PermittedMin);
            textBoxNetworkNodeNodeSensor0PermittedMin.DoubleClick += new System.EventHandler(this.textBoxNetworkNodeNodeSensor0PermittedMin_DoubleClick);
        }
        /// <summary>
        /// Commits PermittedMin following the same steps as PermittedMax: parse, store on success,
        /// rebuild the label, dispose the box.
        /// </summary>
        private void textBoxNetworkNodeNodeSensor0PermittedMin_DoubleClick(System.Object sender, System.EventArgs e)
        {
            double a;
            // A failed parse skips the store, so PermittedMin keeps its earlier value.
            if (double.TryParse(textBoxNetworkNodeNodeSensor0PermittedMin.Text, out a))
            {
                PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.PermittedMin = a;
            }
            // The label is refreshed from PermittedMin as it stands after the attempted store.
            labelNetworkNodeNodeSensor0PermittedMin.Text = String.Format(NamelabelNetworkNodeNodeSensorPermittedMin + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.PermittedMin, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Unit);
            textBoxNetworkNodeNodeSensor0PermittedMin.Dispose();
        }
        /// <summary>
        /// Places the DisplayMax label for Sensor0 on the fourth row (y = 70). It works like the
        /// permitted-limit labels but reads DisplayMax.
        /// </summary>
        private void Creat_labelNetworkNodeNodeSensor0DisplayMax()
        {
            if (labelNetworkNodeNodeSensor0DisplayMax != null)
            {
                labelNetworkNodeNodeSensor0DisplayMax.Dispose();
            }
            labelNetworkNodeNodeSensor0DisplayMax = new Label();

            panelNetworkNodeNodeSensor0.Controls.Add(labelNetworkNodeNodeSensor0DisplayMax);
            labelNetworkNodeNodeSensor0DisplayMax.Location = new System.Drawing.Point((int)(5.0f * MagnifXEnterWindow), (int)(70.0f * MagnifYEnterWindow));
            labelNetworkNodeNodeSensor0DisplayMax.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            labelNetworkNodeNodeSensor0DisplayMax.AutoSize = true;
            // DisplayMax is shown with the same Kind-based format and Unit as the permitted
            // limits.
            labelNetworkNodeNodeSensor0DisplayMax.Text = String.Format(NamelabelNetworkNodeNodeSensorDisplayMax + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.DisplayMax, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Unit);
            labelNetworkNodeNodeSensor0DisplayMax.Click += new System.EventHandler(this.labelNetworkNodeNodeSensor0DisplayMax_Click);
        }
        private void labelNetworkNodeNodeSensor0DisplayMax_Click(System.Object sender, System.EventArgs e)
        {
            labelNetworkNodeNodeSensor0DisplayMax.Text = NamelabelNetworkNodeNodeSensorDisplayMax;
            Creat_textBoxNetworkNodeNodeSensor0DisplayMax();
        }
        /// <summary>
        /// Opens the DisplayMax box on row 70, seeded with the value formatted by the one-argument
        /// EnumFormat_SensorKind.
        /// </summary>
        private void Creat_textBoxNetworkNodeNodeSensor0DisplayMax()
        {
            if (textBoxNetworkNodeNodeSensor0DisplayMax != null)
            {
                textBoxNetworkNodeNodeSensor0DisplayMax.Dispose();
            }
            textBoxNetworkNodeNodeSensor0DisplayMax = new TextBox();

            panelNetworkNodeNodeSensor0.Controls.Add(textBoxNetworkNodeNodeSensor0DisplayMax);
            textBoxNetworkNodeNodeSensor0DisplayMax.Location = new System.Drawing.Point((int)(70.0f * MagnifXEnterWindow), (int)(70.0f * MagnifYEnterWindow));
            textBoxNetworkNodeNodeSensor0DisplayMax.Size = new System.Drawing.Size((int)(75.0f * MagnifXEnterWindow), (int)(18.0f * MagnifYEnterWindow));
            textBoxNetworkNodeNodeSensor0DisplayMax.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxNetworkNodeNodeSensor0DisplayMax.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.DisplayMax);
            textBoxNetworkNodeNodeSensor0DisplayMax.DoubleClick += new System.EventHandler(this.textBoxNetworkNodeNodeSensor0DisplayMax_DoubleClick);
        }
        /// <summary>
        /// Commits DisplayMax. Parsed text replaces the stored value; anything else leaves it
        /// unchanged, and the label and box are handled as in the other numeric fields.
        /// </summary>
        private void textBoxNetworkNodeNodeSensor0DisplayMax_DoubleClick(System.Object sender, System.EventArgs e)
        {
            double a;
            if (double.TryParse(textBoxNetworkNodeNodeSensor0DisplayMax.Text, out a))
            {
                // DisplayMax is stored without reference to DisplayMin or to the permitted limits.
                PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.DisplayMax = a;
            }
            labelNetworkNodeNodeSensor0DisplayMax.Text = String.Format(NamelabelNetworkNodeNodeSensorDisplayMax + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.DisplayMax, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Unit);
            textBoxNetworkNodeNodeSensor0DisplayMax.Dispose();
        }
        /// <summary>
        /// Places the DisplayMin label for Sensor0 on the last row (y = 85), below DisplayMax.
        /// </summary>
        private void Creat_labelNetworkNodeNodeSensor0DisplayMin()
        {
            if (labelNetworkNodeNodeSensor0DisplayMin != null)
            {
                labelNetworkNodeNodeSensor0DisplayMin.Dispose();
            }
            labelNetworkNodeNodeSensor0DisplayMin = new Label();

            panelNetworkNodeNodeSensor0.Controls.Add(labelNetworkNodeNodeSensor0DisplayMin);
            labelNetworkNodeNodeSensor0DisplayMin.Location = new System.Drawing.Point((int)(5.0f * MagnifXEnterWindow), (int)(85.0f * MagnifYEnterWindow));
            labelNetworkNodeNodeSensor0DisplayMin.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            labelNetworkNodeNodeSensor0DisplayMin.AutoSize = true;
            labelNetworkNodeNodeSensor0DisplayMin.Text = String.Format(NamelabelNetworkNodeNodeSensorDisplayMin + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.DisplayMin, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Unit);
            labelNetworkNodeNodeSensor0DisplayMin.Click += new System.EventHandler(this.labelNetworkNodeNodeSensor0DisplayMin_Click);
        }
        private void labelNetworkNodeNodeSensor0DisplayMin_Click(System.Object sender, System.EventArgs e)
        {
            labelNetworkNodeNodeSensor0DisplayMin.Text = NamelabelNetworkNodeNodeSensorDisplayMin;
            Creat_textBoxNetworkNodeNodeSensor0DisplayMin();
        }
        /// <summary>
        /// Opens the DisplayMin box on row 85, seeded with the current DisplayMin.
        /// </summary>
        private void Creat_textBoxNetworkNodeNodeSensor0DisplayMin()
        {
            if (textBoxNetworkNodeNodeSensor0DisplayMin != null)
            {
                textBoxNetworkNodeNodeSensor0DisplayMin.Dispose();
            }
            textBoxNetworkNodeNodeSensor0DisplayMin = new TextBox();

            panelNetworkNodeNodeSensor0.Controls.Add(textBoxNetworkNodeNodeSensor0DisplayMin);
            textBoxNetworkNodeNodeSensor0DisplayMin.Location = new System.Drawing.Point((int)(70.0f * MagnifXEnterWindow), (int)(85.0f * MagnifYEnterWindow));
            textBoxNetworkNodeNodeSensor0DisplayMin.Size = new System.Drawing.Size((int)(75.0f * MagnifXEnterWindow), (int)(18.0f * MagnifYEnterWindow));
            textBoxNetworkNodeNodeSensor0DisplayMin.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxNetworkNodeNodeSensor0DisplayMin.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.DisplayMin);
            textBoxNetworkNodeNodeSensor0DisplayMin.DoubleClick += new System.EventHandler(this.textBoxNetworkNodeNodeSensor0DisplayMin_DoubleClick);
        }
        /// <summary>
        /// Commits DisplayMin. Only text that double.TryParse accepts is written, and the label is
        /// then refreshed and the box disposed.
        /// </summary>
        private void textBoxNetworkNodeNodeSensor0DisplayMin_DoubleClick(System.Object sender, System.EventArgs e)
        {
            double a;
            // Empty input parses as false, so clearing the box and double-clicking keeps the old
            // DisplayMin.
            if (double.TryParse(textBoxNetworkNodeNodeSensor0DisplayMin.Text, out a))
            {
                PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.DisplayMin = a;
            }
            labelNetworkNodeNodeSensor0DisplayMin.Text = String.Format(NamelabelNetworkNodeNodeSensorDisplayMin + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.DisplayMin, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor0.Unit);
            textBoxNetworkNodeNodeSensor0DisplayMin.Dispose();
        }
        /// <summary>
        /// Sensor1 fields repeat the Sensor0 layout and behaviour, but they are added to
        /// panelNetworkNodeNodeSensor1 and read and write the Sensor1 member of the selected node.
        /// </summary>
        private void Creat_labelNetworkNodeNodeSensor1SensorInfo()
        {
            if (labelNetworkNodeNodeSensor1SensorInfo != null)
            {
                labelNetworkNodeNodeSensor1SensorInfo.Dispose();
            }
            labelNetworkNodeNodeSensor1SensorInfo = new Label();

            // Row coordinates are relative to the Sensor1 panel, so the same 5,25 position sits
            // inside that panel and not over the Sensor0 controls.
            panelNetworkNodeNodeSensor1.Controls.Add(labelNetworkNodeNodeSensor1SensorInfo);
            labelNetworkNodeNodeSensor1SensorInfo.Location = new System.Drawing.Point((int)(5.0f * MagnifXEnterWindow), (int)(25.0f * MagnifYEnterWindow));
            labelNetworkNodeNodeSensor1SensorInfo.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            labelNetworkNodeNodeSensor1SensorInfo.AutoSize = true;
            // Uses the same FormatlabelNetworkNodeNodeSensorSensorInfo string as Sensor0, filled
            // with Sensor1's text.
            labelNetworkNodeNodeSensor1SensorInfo.Text = String.Format(FormatlabelNetworkNodeNodeSensorSensorInfo, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.SensorInfo);
            labelNetworkNodeNodeSensor1SensorInfo.Click += new System.EventHandler(this.labelNetworkNodeNodeSensor1SensorInfo_Click);
        }
        /// <summary>
        /// Starts editing Sensor1 SensorInfo by showing the bare name and opening the box.
        /// </summary>
        private void labelNetworkNodeNodeSensor1SensorInfo_Click(System.Object sender, System.EventArgs e)
        {
            labelNetworkNodeNodeSensor1SensorInfo.Text = NamelabelNetworkNodeNodeSensorSensorInfo;
            Creat_textBoxNetworkNodeNodeSensor1SensorInfo();
        }
        /// <summary>
        /// Opens a 90-unit SensorInfo box for Sensor1, replacing any earlier one in the same field.
        /// </summary>
        private void Creat_textBoxNetworkNodeNodeSensor1SensorInfo()
        {
            if (textBoxNetworkNodeNodeSensor1SensorInfo != null)
            {
                textBoxNetworkNodeNodeSensor1SensorInfo.Dispose();
            }
            textBoxNetworkNodeNodeSensor1SensorInfo = new TextBox();

            panelNetworkNodeNodeSensor1.Controls.Add(textBoxNetworkNodeNodeSensor1SensorInfo);
            textBoxNetworkNodeNodeSensor1SensorInfo.Location = new System.Drawing.Point((int)(70.0f * MagnifXEnterWindow), (int)(25.0f * MagnifYEnterWindow));
            textBoxNetworkNodeNodeSensor1SensorInfo.Size = new System.Drawing.Size((int)(90.0f * MagnifXEnterWindow), (int)(18.0f * MagnifYEnterWindow));
            textBoxNetworkNodeNodeSensor1SensorInfo.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            textBoxNetworkNodeNodeSensor1SensorInfo.Text = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.SensorInfo;
            textBoxNetworkNodeNodeSensor1SensorInfo.DoubleClick += new System.EventHandler(this.textBoxNetworkNodeNodeSensor1SensorInfo_DoubleClick);
        }
        /// <summary>
        /// Commits Sensor1 SensorInfo. Non-empty text is stored, and the label is then rebuilt from
        /// the stored value and the box removed.
        /// </summary>
        private void textBoxNetworkNodeNodeSensor1SensorInfo_DoubleClick(System.Object sender, System.EventArgs e)
        {
            // As for Sensor0, an empty box is not stored, while whitespace-only text is stored as
            // typed.
            if (textBoxNetworkNodeNodeSensor1SensorInfo.Text != "")
            {
                PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.SensorInfo = textBoxNetworkNodeNodeSensor1SensorInfo.Text;
            }
            labelNetworkNodeNodeSensor1SensorInfo.Text = String.Format(FormatlabelNetworkNodeNodeSensorSensorInfo, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.SensorInfo);
            textBoxNetworkNodeNodeSensor1SensorInfo.Dispose();
        }
        /// <summary>
        /// Places the Sensor1 PermittedMax label on row 40 of the Sensor1 panel, formatted from
        /// Sensor1's Kind and Unit rather than Sensor0's.
        /// </summary>
        private void Creat_labelNetworkNodeNodeSensor1PermittedMax()
        {
            if (labelNetworkNodeNodeSensor1PermittedMax != null)
            {
                labelNetworkNodeNodeSensor1PermittedMax.Dispose();
            }
            labelNetworkNodeNodeSensor1PermittedMax = new Label();

            panelNetworkNodeNodeSensor1.Controls.Add(labelNetworkNodeNodeSensor1PermittedMax);
            labelNetworkNodeNodeSensor1PermittedMax.Location = new System.Drawing.Point((int)(5.0f * MagnifXEnterWindow), (int)(40.0f * MagnifYEnterWindow));
            labelNetworkNodeNodeSensor1PermittedMax.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            labelNetworkNodeNodeSensor1PermittedMax.AutoSize = true;
            // The format comes from Sensor1.Kind, so the two sensors can render their limits
            // differently when their kinds differ.
            labelNetworkNodeNodeSensor1PermittedMax.Text = String.Format(NamelabelNetworkNodeNodeSensorPermittedMax + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.PermittedMax, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Unit);
            labelNetworkNodeNodeSensor1PermittedMax.Click += new System.EventHandler(this.labelNetworkNodeNodeSensor1PermittedMax_Click);
        }
        /// <summary>
        /// Starts editing Sensor1 PermittedMax by showing the bare name and opening the box.
        /// </summary>
        private void labelNetworkNodeNodeSensor1PermittedMax_Click(System.Object sender, System.EventArgs e)
        {
            labelNetworkNodeNodeSensor1PermittedMax.Text = NamelabelNetworkNodeNodeSensorPermittedMax;
            Creat_textBoxNetworkNodeNodeSensor1PermittedMax();
        }
        /// <summary>
        /// Opens the Sensor1 PermittedMax box at x = 70 on row 40 of the Sensor1 panel.
        /// </summary>
        private void Creat_textBoxNetworkNodeNodeSensor1PermittedMax()
        {
            if (textBoxNetworkNodeNodeSensor1PermittedMax != null)
            {
                textBoxNetworkNodeNodeSensor1PermittedMax.Dispose();
            }
            textBoxNetworkNodeNodeSensor1PermittedMax = new TextBox();

            panelNetworkNodeNodeSensor1.Controls.Add(textBoxNetworkNodeNodeSensor1PermittedMax);
            textBoxNetworkNodeNodeSensor1PermittedMax.Location = new System.Drawing.Point((int)(70.0f * MagnifXEnterWindow), (int)(40.0f * MagnifYEnterWindow));
            textBoxNetworkNodeNodeSensor1PermittedMax.Size = new System.Drawing.Size((int)(75.0f * MagnifXEnterWindow), (int)(18.0f * MagnifYEnterWindow));
            textBoxNetworkNodeNodeSensor1PermittedMax.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            // The box is seeded with only the formatted value, with no name and no Unit, ready to
            // be parsed on commit.
            textBoxNetworkNodeNodeSensor1PermittedMax.Text = String.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.PermittedMax);
            textBoxNetworkNodeNodeSensor1PermittedMax.DoubleClick += new System.EventHandler(this.textBoxNetworkNodeNodeSensor1PermittedMax_DoubleClick);
        }
        /// <summary>
        /// Commits Sensor1 PermittedMax with the same parse-then-store rule as the Sensor0 limits.
        /// </summary>
        private void textBoxNetworkNodeNodeSensor1PermittedMax_DoubleClick(System.Object sender, System.EventArgs e)
        {
            double a;
            // Text that fails to parse leaves Sensor1.PermittedMax unchanged.
            if (double.TryParse(textBoxNetworkNodeNodeSensor1PermittedMax.Text, out a))
            {
                PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.PermittedMax = a;
            }
            // The label is rebuilt from Sensor1's stored limit and Unit, then the box is disposed
            // on the next line whether or not the edit was accepted.
            labelNetworkNodeNodeSensor1PermittedMax.Text = String.Format(NamelabelNetworkNodeNodeSensorPermittedMax + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind, 0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.PermittedMax, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Unit);
            textBoxNetworkNodeNodeSensor1PermittedMax.Dispose();
        }
	}
}
