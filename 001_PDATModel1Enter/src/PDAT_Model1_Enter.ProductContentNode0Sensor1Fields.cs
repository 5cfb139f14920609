/*
 * Builds and runs the click-to-edit controls for the first two control sensors of Node0 in the
 * product chosen by PDAT_E1Parameter.Selected_Product. Each Creat_ method disposes any control
 * already held in its field, makes a new one on the sensor's panel at a row position scaled by the
 * window and font magnification, and wires its event. A value is shown in a label. Clicking the
 * label cuts it back to its name and opens a text box or combo box on the same row.
 * Double-clicking the text box, or committing a combo choice, writes the value into the shared
 * product data, rebuilds the label and disposes the editor. Changing a sensor's kind also
 * recomputes its unit and reformats every sibling label, so those labels must already exist, and
 * PDAT_E1Parameter.ParamChanged is raised to mark the data as edited.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : System.Windows.Forms.Form
    {
        /// <summary>
        /// Commits a kind chosen in sensor 1's combo box. The item text at SelectedIndex, not the
        /// combo's Text, goes through EnumType_SensorType, so only entries present in the list can
        /// be stored. WinForms raises SelectionChangeCommitted for user choices, not when Text is
        /// set from code.
        /// </summary>
        private void comboBoxProductContentNode0ControlSensor1Kind_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //制御センサKind
            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind
                = PDAT_Common_Model1.PDAT_C1Constant.EnumType_SensorType(comboBoxProductContentNode0ControlSensor1Kind.Items[comboBoxProductContentNode0ControlSensor1Kind.SelectedIndex].ToString());
            // The label is built from the stored kind's name rather than the raw item text, so it
            // shows how EnumType_SensorType read the choice.
            labelProductContentNode0ControlSensor1Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind));
            //comboBox破棄
            comboBoxProductContentNode0ControlSensor1Kind.Dispose();

            //制御センサUnit
            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Unit
                = PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind);
            // The unit has just been derived again from the new kind. It must be set before the
            // limit and display labels below, because each of them passes the unit as its second
            // format argument.
            labelProductContentNode0ControlSensor1Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Unit));
            // The format is the label name, a space and the format returned by
            // EnumFormat_SensorKind(kind, 0). The limit is format argument {0} and the unit is
            // {1}. A kind change leaves the stored limits as they are and only renders them again
            // in the new kind's format.
            labelProductContentNode0ControlSensor1AllowedMaximum.Text 
                = string.Format(NamelabelProductContentNodeControlSensorAllowedMaximum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Unit);
            // Same composition as the maximum, with AllowedMinimum as the value.
            labelProductContentNode0ControlSensor1AllowedMinimum.Text
                = string.Format(NamelabelProductContentNodeControlSensorAllowedMinimum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Unit);

            // The display limits are reformatted here as well, so every label of sensor 1 must
            // have been created before the kind combo commits; a null label field would throw at
            // this point.
            labelProductContentNode0ControlSensor1DisplayMaximum.Text = string.Format(NamelabelProductContentNodeControlSensorDisplayMaximum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Unit);
            labelProductContentNode0ControlSensor1DisplayMinimum.Text = string.Format(NamelabelProductContentNodeControlSensorDisplayMinimum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Unit);
            // Set even when the same kind is picked again, since the new kind is never compared
            // with the old one.
            PDAT_E1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// ■labelProductContentNode0ControlSensor1Unit
        /// </summary>
        private void Creat_labelProductContentNode0ControlSensor1Unit()
        {
            //破棄
            if (labelProductContentNode0ControlSensor1Unit != null)
                labelProductContentNode0ControlSensor1Unit.Dispose();

            // The field is reassigned to the new Label so that later handlers, such as the kind
            // commit, update this instance and not the disposed one.
            labelProductContentNode0ControlSensor1Unit = new System.Windows.Forms.Label();
            panelProductContentNode0ControlSensor1.Controls.Add(labelProductContentNode0ControlSensor1Unit);
            // Row 2 of the sensor panel at x 5, y 20, each scaled and then truncated by the int
            // cast; e.g. MagnifXEnterWindow 1.5 gives x (int)7.5 = 7.
            labelProductContentNode0ControlSensor1Unit.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
            // The 8-point base size is multiplied by MagnifFontSize; e.g. 1.25 gives a 10-point
            // font.
            labelProductContentNode0ControlSensor1Unit.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // AutoSize lets the width follow the text, which grows once the value and unit are
            // filled in.
            labelProductContentNode0ControlSensor1Unit.AutoSize = true;
            // No Click handler is attached, so the unit cannot be edited here. It is rewritten
            // only when a new kind is committed.
            labelProductContentNode0ControlSensor1Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Unit));
        }

        /// <summary>
        /// ■labelProductContentNode0ControlSensor1AllowedMaximum
        /// </summary>
        private void Creat_labelProductContentNode0ControlSensor1AllowedMaximum()
        {
            //破棄
            if (labelProductContentNode0ControlSensor1AllowedMaximum != null)
                labelProductContentNode0ControlSensor1AllowedMaximum.Dispose();

            // Each call makes a new instance and attaches its Click handler once, so calling this
            // method again does not stack handlers on one label.
            labelProductContentNode0ControlSensor1AllowedMaximum = new System.Windows.Forms.Label();
            panelProductContentNode0ControlSensor1.Controls.Add(labelProductContentNode0ControlSensor1AllowedMaximum);
            // Row 3 (y 35). The text box for this field opens at x 95 on the same y, beside the
            // label's name.
            labelProductContentNode0ControlSensor1AllowedMaximum.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(35 * MagnifYEnterWindow));
            labelProductContentNode0ControlSensor1AllowedMaximum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelProductContentNode0ControlSensor1AllowedMaximum.AutoSize = true;
            // Reads AllowedMaximum of the product selected at the time of the call, so building
            // the label again after Selected_Product changes shows that product's value.
            labelProductContentNode0ControlSensor1AllowedMaximum.Text
                = string.Format(NamelabelProductContentNodeControlSensorAllowedMaximum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Unit);
            labelProductContentNode0ControlSensor1AllowedMaximum.Click += new EventHandler(labelProductContentNode0ControlSensor1AllowedMaximum_Click);
        }

        /// <summary>
        /// Opens the editor. The label is cut back to its bare name so the value and unit are not
        /// shown next to the number in the text box.
        /// </summary>
        private void labelProductContentNode0ControlSensor1AllowedMaximum_Click(object sender, EventArgs e)
        {
            //表示周囲の処理
            labelProductContentNode0ControlSensor1AllowedMaximum.Text = NamelabelProductContentNodeControlSensorAllowedMaximum;

            // The Creat_ call disposes any earlier text box for this field, so repeated clicks
            // leave one editor in the panel.
            Creat_textBoxProductContentNode0ControlSensor1AllowedMaximum();
            PDAT_E1Parameter.ParamChanged = true;

        }

        /// <summary>
        /// ▲textBoxProductContentNode0ControlSensor1AllowedMaximum
        /// </summary>
        private void Creat_textBoxProductContentNode0ControlSensor1AllowedMaximum()
        {
            //破棄
            if (textBoxProductContentNode0ControlSensor1AllowedMaximum != null)
                textBoxProductContentNode0ControlSensor1AllowedMaximum.Dispose();

            // A new TextBox is made on every open; the double-click commit disposes it.
            textBoxProductContentNode0ControlSensor1AllowedMaximum = new System.Windows.Forms.TextBox();
            panelProductContentNode0ControlSensor1.Controls.Add(textBoxProductContentNode0ControlSensor1AllowedMaximum);
            // Placed to the right of the label at x 95, y 35 before scaling; e.g.
            // MagnifXEnterWindow 1.5 gives x (int)142.5 = 142.
            textBoxProductContentNode0ControlSensor1AllowedMaximum.Location = new System.Drawing.Point((int)(95 * MagnifXEnterWindow), (int)(35 * MagnifYEnterWindow));
            // The 75 by 18 size scales with the window magnification in both directions.
            textBoxProductContentNode0ControlSensor1AllowedMaximum.Size = new System.Drawing.Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
            textBoxProductContentNode0ControlSensor1AllowedMaximum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // Filled using the one-argument EnumFormat_SensorKind with AllowedMaximum as the only
            // format argument, so the unit is not passed into the box text.
            textBoxProductContentNode0ControlSensor1AllowedMaximum.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.AllowedMaximum);
            // This is the only event wired on the box, so a value is stored only by a
            // double-click.
            textBoxProductContentNode0ControlSensor1AllowedMaximum.DoubleClick += new EventHandler(textBoxProductContentNode0ControlSensor1AllowedMaximum_DoubleClick);

        }
        /// <summary>
        /// Commits the text box. double.TryParse(string, out double) uses the current culture with
        /// thousands separators allowed, so under en-US "1,5" is read as 15, not 1.5.
        /// </summary>
        private void textBoxProductContentNode0ControlSensor1AllowedMaximum_DoubleClick(object sender, EventArgs e)
        {

            // The 0 is always overwritten by TryParse, which writes 0 on failure.
            double NumericValue = 0;
            // Empty or non-numeric text fails the parse, and AllowedMaximum keeps its old value.
            if (double.TryParse(textBoxProductContentNode0ControlSensor1AllowedMaximum.Text, out NumericValue))
            {
                //パラメータ値のセット
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.AllowedMaximum = NumericValue;
                // The label is rebuilt only inside the success branch. After a failed parse it
                // keeps the bare name it was given when the editor opened.
                labelProductContentNode0ControlSensor1AllowedMaximum.Text = string.Format(NamelabelProductContentNodeControlSensorAllowedMaximum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Unit);
            }
            // Disposed whether or not parsing succeeded, which also removes it from the panel's
            // Controls. The field keeps referring to the disposed box until the next Creat_ call
            // replaces it.
            textBoxProductContentNode0ControlSensor1AllowedMaximum.Dispose();

        }

        /// <summary>
        /// ■labelProductContentNode0ControlSensor1AllowedMinimum
        /// </summary>
        private void Creat_labelProductContentNode0ControlSensor1AllowedMinimum()
        {
            //破棄
            if (labelProductContentNode0ControlSensor1AllowedMinimum != null)
                labelProductContentNode0ControlSensor1AllowedMinimum.Dispose();

            // Same pattern as the maximum label, with its own field and Click handler.
            labelProductContentNode0ControlSensor1AllowedMinimum = new System.Windows.Forms.Label();
            panelProductContentNode0ControlSensor1.Controls.Add(labelProductContentNode0ControlSensor1AllowedMinimum);
            // Row 4 (y 50). Rows are 15 units apart, starting at y 5.
            labelProductContentNode0ControlSensor1AllowedMinimum.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            labelProductContentNode0ControlSensor1AllowedMinimum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelProductContentNode0ControlSensor1AllowedMinimum.AutoSize = true;
            // The value is format argument {0} and the unit is {1}, in the same format used by the
            // kind commit and the double-click commit, so all three render alike.
            labelProductContentNode0ControlSensor1AllowedMinimum.Text = string.Format(NamelabelProductContentNodeControlSensorAllowedMinimum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Unit);
            // Opens the minimum's own editor, so the maximum and minimum text boxes can be open at
            // the same time.
            labelProductContentNode0ControlSensor1AllowedMinimum.Click += new EventHandler(labelProductContentNode0ControlSensor1AllowedMinimum_Click);
        }

        /// <summary>
        /// Opens the minimum editor by cutting the label to its name and placing a text box at x 95
        /// on the same row.
        /// </summary>
        private void labelProductContentNode0ControlSensor1AllowedMinimum_Click(object sender, EventArgs e)
        {
            //表示周囲の処理
            labelProductContentNode0ControlSensor1AllowedMinimum.Text = NamelabelProductContentNodeControlSensorAllowedMinimum;

            // The Creat_ call disposes any earlier minimum text box, so only the latest one stays
            // in the panel.
            Creat_textBoxProductContentNode0ControlSensor1AllowedMinimum();
            PDAT_E1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// ▲textBoxProductContentNode0ControlSensor1AllowedMinimum
        /// </summary>
        private void Creat_textBoxProductContentNode0ControlSensor1AllowedMinimum()
        {
            //破棄
            if (textBoxProductContentNode0ControlSensor1AllowedMinimum != null)
                textBoxProductContentNode0ControlSensor1AllowedMinimum.Dispose();

            // A new box is made on each open and lives until its double-click commit.
            textBoxProductContentNode0ControlSensor1AllowedMinimum = new System.Windows.Forms.TextBox();
            panelProductContentNode0ControlSensor1.Controls.Add(textBoxProductContentNode0ControlSensor1AllowedMinimum);
            // Placed at x 95, y 50 before scaling, level with the minimum label.
            textBoxProductContentNode0ControlSensor1AllowedMinimum.Location = new System.Drawing.Point((int)(95 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            textBoxProductContentNode0ControlSensor1AllowedMinimum.Size = new System.Drawing.Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
            textBoxProductContentNode0ControlSensor1AllowedMinimum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // Filled with AllowedMinimum alone; no unit argument is passed.
            textBoxProductContentNode0ControlSensor1AllowedMinimum.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.AllowedMinimum);
            // Double-click is the only commit path for this box.
            textBoxProductContentNode0ControlSensor1AllowedMinimum.DoubleClick += new EventHandler(textBoxProductContentNode0ControlSensor1AllowedMinimum_DoubleClick);

        }
        /// <summary>
        /// Commits the minimum using the same culture-dependent parse as the maximum. Neither
        /// commit compares the minimum with the maximum, so a minimum above the maximum is stored
        /// as entered.
        /// </summary>
        private void textBoxProductContentNode0ControlSensor1AllowedMinimum_DoubleClick(object sender, EventArgs e)
        {

            double NumericValue = 0;
            // A failed parse leaves AllowedMinimum unchanged and the label showing only its name.
            if (double.TryParse(textBoxProductContentNode0ControlSensor1AllowedMinimum.Text, out NumericValue))
            {
                //パラメータ値のセット
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.AllowedMinimum = NumericValue;
                // Rebuilt with the new value, so the label again shows name, value and unit.
                labelProductContentNode0ControlSensor1AllowedMinimum.Text = string.Format(NamelabelProductContentNodeControlSensorAllowedMinimum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Unit);
            }
            // Disposed on every double-click, whether or not the text parsed.
            textBoxProductContentNode0ControlSensor1AllowedMinimum.Dispose();

        }

        /// <summary>
        /// ■labelProductContentNode0ControlSensor1DisplayMaximum
        /// </summary>
        private void Creat_labelProductContentNode0ControlSensor1DisplayMaximum()
        {
            //破棄
            if (labelProductContentNode0ControlSensor1DisplayMaximum != null)
                labelProductContentNode0ControlSensor1DisplayMaximum.Dispose();

            // Display maximum label, built the same way as the allowed-limit labels.
            labelProductContentNode0ControlSensor1DisplayMaximum = new System.Windows.Forms.Label();
            panelProductContentNode0ControlSensor1.Controls.Add(labelProductContentNode0ControlSensor1DisplayMaximum);
            // Row 5 (y 65).
            labelProductContentNode0ControlSensor1DisplayMaximum.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(65 * MagnifYEnterWindow));
            labelProductContentNode0ControlSensor1DisplayMaximum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelProductContentNode0ControlSensor1DisplayMaximum.AutoSize = true;
            // Uses the same composition as the allowed limits, with DisplayMaximum as argument {0}
            // and the unit as {1}.
            labelProductContentNode0ControlSensor1DisplayMaximum.Text = string.Format(NamelabelProductContentNodeControlSensorDisplayMaximum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Unit);
            // The handler opens the DisplayMaximum editor.
            labelProductContentNode0ControlSensor1DisplayMaximum.Click += new EventHandler(labelProductContentNode0ControlSensor1DisplayMaximum_Click);
        }

        /// <summary>
        /// Unlike the allowed-limit clicks, this does not set ParamChanged on open; the commit
        /// handler sets it when it stores a value.
        /// </summary>
        private void labelProductContentNode0ControlSensor1DisplayMaximum_Click(object sender, EventArgs e)
        {
            //表示周囲の処理
            labelProductContentNode0ControlSensor1DisplayMaximum.Text = NamelabelProductContentNodeControlSensorDisplayMaximum;

            // The Creat_ call disposes any earlier display-maximum text box before making a new
            // one.
            Creat_textBoxProductContentNode0ControlSensor1DisplayMaximum();

        }

        /// <summary>
        /// ▲textBoxProductContentNode0ControlSensor1DisplayMaximum
        /// </summary>
        private void Creat_textBoxProductContentNode0ControlSensor1DisplayMaximum()
        {
            //破棄
            if (textBoxProductContentNode0ControlSensor1DisplayMaximum != null)
                textBoxProductContentNode0ControlSensor1DisplayMaximum.Dispose();

            // A new TextBox is made on each open.
            textBoxProductContentNode0ControlSensor1DisplayMaximum = new System.Windows.Forms.TextBox();
            panelProductContentNode0ControlSensor1.Controls.Add(textBoxProductContentNode0ControlSensor1DisplayMaximum);
            // Placed at x 95, y 65 before scaling, beside the display maximum label.
            textBoxProductContentNode0ControlSensor1DisplayMaximum.Location = new System.Drawing.Point((int)(95 * MagnifXEnterWindow), (int)(65 * MagnifYEnterWindow));
            textBoxProductContentNode0ControlSensor1DisplayMaximum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // The 75 by 18 size is scaled like the other editors.
            textBoxProductContentNode0ControlSensor1DisplayMaximum.Size = new System.Drawing.Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
            textBoxProductContentNode0ControlSensor1DisplayMaximum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // Filled with DisplayMaximum alone, through the one-argument format call.
            textBoxProductContentNode0ControlSensor1DisplayMaximum.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.DisplayMaximum);
            // Committed by double-click only.
            textBoxProductContentNode0ControlSensor1DisplayMaximum.DoubleClick += new EventHandler(textBoxProductContentNode0ControlSensor1DisplayMaximum_DoubleClick);

        }
        /// <summary>
        /// Commits the display maximum. Unlike the allowed-limit commits, the label is rebuilt
        /// outside the parse branch, so a failed parse still restores name, stored value and unit.
        /// </summary>
        private void textBoxProductContentNode0ControlSensor1DisplayMaximum_DoubleClick(object sender, EventArgs e)
        {

            // Overwritten by TryParse in every case.
            double NumericValue = 0;
            // Parsed under the current culture, as in the allowed-limit commits.
            if (double.TryParse(textBoxProductContentNode0ControlSensor1DisplayMaximum.Text, out NumericValue))
            {
                //パラメータ値のセット
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.DisplayMaximum = NumericValue;
                // The flag is raised only when a value parsed, so opening the editor and leaving
                // bad text does not mark the data as changed.
                PDAT_E1Parameter.ParamChanged = true;
            }
            // Runs on both outcomes. After a failed parse it shows the value that was stored
            // before.
            labelProductContentNode0ControlSensor1DisplayMaximum.Text = string.Format(NamelabelProductContentNodeControlSensorDisplayMaximum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.DisplayMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Unit);

            // The editor is removed from the panel once the label has been rebuilt.
            textBoxProductContentNode0ControlSensor1DisplayMaximum.Dispose();

        }

        /// <summary>
        /// ■labelProductContentNode0ControlSensor1DisplayMinimum
        /// </summary>
        private void Creat_labelProductContentNode0ControlSensor1DisplayMinimum()
        {
            //破棄
            if (labelProductContentNode0ControlSensor1DisplayMinimum != null)
                labelProductContentNode0ControlSensor1DisplayMinimum.Dispose();

            // Display minimum label; last of the six rows of sensor 1's panel laid out here.
            labelProductContentNode0ControlSensor1DisplayMinimum = new System.Windows.Forms.Label();
            panelProductContentNode0ControlSensor1.Controls.Add(labelProductContentNode0ControlSensor1DisplayMinimum);
            // Row 6 (y 80).
            labelProductContentNode0ControlSensor1DisplayMinimum.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(80 * MagnifYEnterWindow));
            labelProductContentNode0ControlSensor1DisplayMinimum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelProductContentNode0ControlSensor1DisplayMinimum.AutoSize = true;
            // DisplayMinimum is argument {0} and the unit is {1}.
            labelProductContentNode0ControlSensor1DisplayMinimum.Text = string.Format(NamelabelProductContentNodeControlSensorDisplayMinimum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Unit);
            // The handler opens the DisplayMinimum editor.
            labelProductContentNode0ControlSensor1DisplayMinimum.Click += new EventHandler(labelProductContentNode0ControlSensor1DisplayMinimum_Click);
        }

        /// <summary>
        /// As with DisplayMaximum, ParamChanged is set on commit, not on open.
        /// </summary>
        private void labelProductContentNode0ControlSensor1DisplayMinimum_Click(object sender, EventArgs e)
        {
            //表示周囲の処理
            labelProductContentNode0ControlSensor1DisplayMinimum.Text = NamelabelProductContentNodeControlSensorDisplayMinimum;

            // The Creat_ call disposes any earlier display-minimum box first.
            Creat_textBoxProductContentNode0ControlSensor1DisplayMinimum();

        }

        /// <summary>
        /// ▲textBoxProductContentNode0ControlSensor1DisplayMinimum
        /// </summary>
        private void Creat_textBoxProductContentNode0ControlSensor1DisplayMinimum()
        {
            //破棄
            if (textBoxProductContentNode0ControlSensor1DisplayMinimum != null)
                textBoxProductContentNode0ControlSensor1DisplayMinimum.Dispose();

            // A new TextBox is made for each edit.
            textBoxProductContentNode0ControlSensor1DisplayMinimum = new System.Windows.Forms.TextBox();
            panelProductContentNode0ControlSensor1.Controls.Add(textBoxProductContentNode0ControlSensor1DisplayMinimum);
            // Placed at x 95, y 80 before scaling, on the same row as the label.
            textBoxProductContentNode0ControlSensor1DisplayMinimum.Location = new System.Drawing.Point((int)(95 * MagnifXEnterWindow), (int)(80 * MagnifYEnterWindow));
            textBoxProductContentNode0ControlSensor1DisplayMinimum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            textBoxProductContentNode0ControlSensor1DisplayMinimum.Size = new System.Drawing.Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
            textBoxProductContentNode0ControlSensor1DisplayMinimum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // Filled with DisplayMinimum alone; no unit argument is passed.
            textBoxProductContentNode0ControlSensor1DisplayMinimum.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.DisplayMinimum);
            // Committed by double-click only.
            textBoxProductContentNode0ControlSensor1DisplayMinimum.DoubleClick += new EventHandler(textBoxProductContentNode0ControlSensor1DisplayMinimum_DoubleClick);

        }
        /// <summary>
        /// Commits the display minimum. It follows the display maximum: the flag is set only on a
        /// successful parse, and the label is restored either way.
        /// </summary>
        private void textBoxProductContentNode0ControlSensor1DisplayMinimum_DoubleClick(object sender, EventArgs e)
        {

            double NumericValue = 0;
            // Empty or non-numeric text leaves DisplayMinimum unchanged.
            if (double.TryParse(textBoxProductContentNode0ControlSensor1DisplayMinimum.Text, out NumericValue))
            {
                //パラメータ値のセット
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.DisplayMinimum = NumericValue;
                // Raised only when a parsed value was stored.
                PDAT_E1Parameter.ParamChanged = true;
            }
            // Rebuilt on both outcomes, so the bare name set when the editor opened never stays.
            labelProductContentNode0ControlSensor1DisplayMinimum.Text = string.Format(NamelabelProductContentNodeControlSensorDisplayMinimum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.DisplayMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Unit);

            // The box is disposed after the label has been restored.
            textBoxProductContentNode0ControlSensor1DisplayMinimum.Dispose();

        }

        /// <summary>
        /// ■labelProductContentNode0ControlSensor2Kind
        /// </summary>
        private void Creat_labelProductContentNode0ControlSensor2Kind()
        {
            //破棄
            if (labelProductContentNode0ControlSensor2Kind != null)
                labelProductContentNode0ControlSensor2Kind.Dispose();

            // Sensor 2's controls go on panelProductContentNode0ControlSensor2 at the same offsets
            // as sensor 1, starting with the kind on row 1 (y 5).
            labelProductContentNode0ControlSensor2Kind = new System.Windows.Forms.Label();
            panelProductContentNode0ControlSensor2.Controls.Add(labelProductContentNode0ControlSensor2Kind);
            labelProductContentNode0ControlSensor2Kind.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(5 * MagnifYEnterWindow));
            labelProductContentNode0ControlSensor2Kind.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelProductContentNode0ControlSensor2Kind.AutoSize = true;
            // Shows the stored kind's name, formatted with the same kind format as sensor 1.
            labelProductContentNode0ControlSensor2Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind));
            // Clicking opens a combo box of sensor kinds instead of a text box.
            labelProductContentNode0ControlSensor2Kind.Click += new EventHandler(labelProductContentNode0ControlSensor2Kind_Click);
        }

        /// <summary>
        /// Opens the kind editor. Raising ParamChanged here marks the data as edited on open,
        /// before any choice is committed.
        /// </summary>
        private void
            labelProductContentNode0ControlSensor2Kind_Click(object sender, EventArgs e)
        {
            //表示周囲の処理
            labelProductContentNode0ControlSensor2Kind.Text = NamelabelProductContentNodeControlSensorKind;

            // The Creat_ call disposes any earlier kind combo first, so only one list is open.
            Creat_comboBoxProductContentNode0ControlSensor2Kind();
            PDAT_E1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// ▼comboBoxProductContentNode0ControlSensor2Kind
        /// </summary>
        private void Creat_comboBoxProductContentNode0ControlSensor2Kind()
        {
            //破棄
            if (comboBoxProductContentNode0ControlSensor2Kind != null)
                comboBoxProductContentNode0ControlSensor2Kind.Dispose();

            // A new ComboBox on each open. The commit handler disposes it after a choice.
            comboBoxProductContentNode0ControlSensor2Kind = new System.Windows.Forms.ComboBox();
            panelProductContentNode0ControlSensor2.Controls.Add(comboBoxProductContentNode0ControlSensor2Kind);
            // Placed at x 95, y 5 before scaling, beside the kind label.
            comboBoxProductContentNode0ControlSensor2Kind.Location = new System.Drawing.Point((int)(95 * MagnifXEnterWindow), (int)(5 * MagnifYEnterWindow));
            comboBoxProductContentNode0ControlSensor2Kind.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            comboBoxProductContentNode0ControlSensor2Kind.Items.Clear();
            // Lists sixteen entries, one for each PDAT_E1Parameter.Sensor slot from 0 to 15, named
            // from that slot's Kind. Sensor must hold at least 16 elements or this loop throws.
            // Two slots of the same kind give two identical entries, and both map back to that
            // kind.
            for (int i = 0; i <= 15; i++)
            {
                comboBoxProductContentNode0ControlSensor2Kind.Items.Add(PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[i].Kind));
            }
            // Setting Text shows the current kind without raising SelectionChangeCommitted.
            comboBoxProductContentNode0ControlSensor2Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind);
            // Only a user's committed choice reaches the handler; typing in the box alone does not
            // store anything.
            comboBoxProductContentNode0ControlSensor2Kind.SelectionChangeCommitted += new EventHandler(comboBoxProductContentNode0ControlSensor2Kind_SelectionChangeCommitted);
        }

        /// <summary>
        /// Commits sensor 2's kind in the same order as sensor 1's: store the kind, rebuild the
        /// kind label, dispose the combo, derive the unit again, then reformat the dependent
        /// labels. All those labels must already exist, or this handler throws.
        /// </summary>
        private void comboBoxProductContentNode0ControlSensor2Kind_SelectionChangeCommitted(object sender, EventArgs e)
        {

            //制御センサKind
            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind
                            = PDAT_Common_Model1.PDAT_C1Constant.EnumType_SensorType(comboBoxProductContentNode0ControlSensor2Kind.Items[comboBoxProductContentNode0ControlSensor2Kind.SelectedIndex].ToString());
            // Built from the stored kind's name, as read by EnumType_SensorType.
            labelProductContentNode0ControlSensor2Kind.Text = string.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind));
            //comboBox破棄
            comboBoxProductContentNode0ControlSensor2Kind.Dispose();

            //制御センサUnit
            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Unit
                = PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind);
            // Printed after the unit has been recomputed from the new kind, so it and every label
            // below show the new unit.
            labelProductContentNode0ControlSensor2Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Unit);
            // The stored limits are kept and only rendered again in the new kind's format, with
            // the value as {0} and the unit as {1}.
            labelProductContentNode0ControlSensor2AllowedMaximum.Text
                = string.Format(NamelabelProductContentNodeControlSensorAllowedMaximum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.AllowedMaximum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Unit);
            // Same composition as the maximum, with AllowedMinimum as the value.
            labelProductContentNode0ControlSensor2AllowedMinimum.Text
                = string.Format(NamelabelProductContentNodeControlSensorAllowedMinimum + " " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind, 0), PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.AllowedMinimum, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Unit);

            // The display labels here use literal prefixes rather than
            // NamelabelProductContentNodeControlSensorDisplayMaximum and its minimum counterpart,
            // so a change to those name fields does not reach these two labels when the kind
            // changes.
            labelProductContentNode0ControlSensor2DisplayMaximum.Text = string.Format("表示最大 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind, 0),
                                                                                      PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.DisplayMaximum,
                                                                                      PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Unit);
            // DisplayMinimum is argument {0} and the unit is {1}.
            labelProductContentNode0ControlSensor2DisplayMinimum.Text = string.Format("表示最少 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind, 0),
                                                                                      PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.DisplayMinimum,
                                                                                      PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Unit);
            // Set after every commit, even when the chosen kind equals the old one.
            PDAT_E1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// ■labelProductContentNode0ControlSensor2Unit
        /// </summary>
        private void Creat_labelProductContentNode0ControlSensor2Unit()
        {
            //破棄
            if (labelProductContentNode0ControlSensor2Unit != null)
                labelProductContentNode0ControlSensor2Unit.Dispose();

            // The field is reassigned so the kind commit updates this new label.
            labelProductContentNode0ControlSensor2Unit = new System.Windows.Forms.Label();
            panelProductContentNode0ControlSensor2.Controls.Add(labelProductContentNode0ControlSensor2Unit);
            // Row 2 of sensor 2's panel (y 20), at the same offset as sensor 1's unit.
            labelProductContentNode0ControlSensor2Unit.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
            labelProductContentNode0ControlSensor2Unit.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            labelProductContentNode0ControlSensor2Unit.AutoSize = true;
            // The unit is shown read-only. It changes only when a new kind is committed.
            labelProductContentNode0ControlSensor2Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Unit);
        }

    }
}
