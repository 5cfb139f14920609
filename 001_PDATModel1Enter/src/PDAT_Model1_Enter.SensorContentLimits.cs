/*
 * Builds the click-to-edit fields on panelSensorContent for the selected sensor's limit values,
 * unit, percent and ADCA value, and writes edits back to
 * PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor]. Each Creat_label method disposes any
 * earlier label, adds a new one whose position is scaled by MagnifXEnterWindow/MagnifYEnterWindow
 * and whose font is scaled by MagnifFontSize, and fills it from the sensor record. Clicking a
 * label opens a text box or combo box in the same spot. A left double-click in a text box parses
 * the text, stores it, sets PDAT_E1Parameter.ParamChanged, redraws the label and disposes the box;
 * a right double-click closes the box without storing anything. A committed unit choice also
 * reformats the four limit labels, because their text includes the unit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

using LPR2430ERAV2;
using PDAT_Common_Model1;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : Form
    {
        #region  ---------- 基本設定 ----------
        #endregion

        #region  ========== センサーフランジ登録画面 ==========

        #region  ========== 行基本情報 ==========
        //---------- 行基本情報 ------------------------------
        #endregion

        #region  ---------- 行8:1- センサーフランジ設定値上限値 ----------
        private void Creat_labelSensorContent_SensorMinValue()
        {
            // Shows a fixed caption (NamelabelSensorGeneralMinValue) at (5,85) with no click
            // handler. As in every Creat method here, an existing control is disposed first.
            // Dispose also removes it from panelSensorContent.Controls, so calling the method
            // again never leaves two stacked copies.
            if (labelSensorContent_SensorMinValue != null)
            {
                labelSensorContent_SensorMinValue.Dispose();
            }
            labelSensorContent_SensorMinValue = new Label();

            panelSensorContent.Controls.Add(labelSensorContent_SensorMinValue);
            // Design coordinates are multiplied by the window magnification and truncated by the
            // int cast; with a factor of 1.25, x = 5 gives 6 (6.25) and y = 85 gives 106 (106.25).
            labelSensorContent_SensorMinValue.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(85 * MagnifYEnterWindow));
            labelSensorContent_SensorMinValue.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelSensorContent_SensorMinValue.AutoSize = true;
            labelSensorContent_SensorMinValue.Text = NamelabelSensorGeneralMinValue;
        }
        /// <summary>
        /// Label showing the selected sensor's DisplayMax at design position (60,62). Clicking it
        /// opens the matching text box.
        /// </summary>
        private void Creat_labelSensorContent_SensorDisplayMax()
        {
            if (labelSensorContent_SensorDisplayMax != null)
            {
                labelSensorContent_SensorDisplayMax.Dispose();
            }
            labelSensorContent_SensorDisplayMax = new Label();

            panelSensorContent.Controls.Add(labelSensorContent_SensorDisplayMax);
            labelSensorContent_SensorDisplayMax.Location = new Point((int)(60 * MagnifXEnterWindow), (int)(62 * MagnifYEnterWindow));
            labelSensorContent_SensorDisplayMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelSensorContent_SensorDisplayMax.AutoSize = true;
            // The format string is chosen per sensor Kind by EnumFormat_SensorKind and receives
            // DisplayMax as argument 0 and Unit as argument 1. The same three-part call is
            // repeated wherever this label is refreshed, so a change to the layout must be copied
            // to each place.
            labelSensorContent_SensorDisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind), PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMax, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
            // The handler is attached to the new label only; the subscription on a disposed label
            // goes away with that label.
            labelSensorContent_SensorDisplayMax.Click += new EventHandler(labelSensorContent_SensorDisplayMax_Click);
        }
        /// <summary>
        /// The text box is created at the same position as the label, and the label is hidden so
        /// only the editor shows.
        /// </summary>
        private void labelSensorContent_SensorDisplayMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxSensorContent_SensorDisplayMax();
            labelSensorContent_SensorDisplayMax.Visible = false;
        }
        /// <summary>
        /// Creates the DisplayMax editor. If the field still holds an earlier box, including one
        /// already disposed after a previous edit, it is disposed before being replaced.
        /// </summary>
        private void Creat_textBoxSensorContent_SensorDisplayMax()
        {
            if (textBoxSensorContent_SensorDisplayMax != null)
            {
                textBoxSensorContent_SensorDisplayMax.Dispose();
            }
            textBoxSensorContent_SensorDisplayMax = new TextBox();

            panelSensorContent.Controls.Add(textBoxSensorContent_SensorDisplayMax);
            textBoxSensorContent_SensorDisplayMax.Location = new Point((int)(60 * MagnifXEnterWindow), (int)(62 * MagnifYEnterWindow));
            // The box is 90 design units wide, so starting at x = 60 it reaches x = 150 and covers
            // part of the permitted-value column at x = 130.
            textBoxSensorContent_SensorDisplayMax.Size = new Size((int)(90 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
            textBoxSensorContent_SensorDisplayMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // The text box starts with the stored value in the current culture's default double
            // format, so TryParse later reads it back in the same culture.
            textBoxSensorContent_SensorDisplayMax.Text = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMax.ToString();
            textBoxSensorContent_SensorDisplayMax.MouseClick += new MouseEventHandler(textBoxSensorContent_SensorDisplayMax_MouseClick);
            // A single click only marks the parameters as changed. Committing or cancelling needs
            // a double-click.
            textBoxSensorContent_SensorDisplayMax.MouseDoubleClick += new MouseEventHandler(textBoxSensorContent_SensorDisplayMax_MouseDoubleClick);
        }
        /// <summary>
        /// Ends a DisplayMax edit. The value is stored only on a left double-click, but the label
        /// is restored and the box disposed for any button, so a right or middle double-click works
        /// as cancel.
        /// </summary>
        private void textBoxSensorContent_SensorDisplayMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Keeps TryParse's output; it is read only when parsing succeeds.
            Double InputValue = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Text that does not parse, such as "abc" or an empty box, leaves the old
                    // DisplayMax unchanged, and the label below shows that old value again. "12.5"
                    // stores 12.5.
                    if (Double.TryParse(textBoxSensorContent_SensorDisplayMax.Text, out InputValue))
                    {
                        PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMax = InputValue;
                    }
                    // ParamChanged is set whether or not the parse succeeded.
                    PDAT_E1Parameter.ParamChanged = true;
                    break;
                // A right double-click stores nothing and falls through to the same close-up
                // steps.
                case MouseButtons.Right:
                    break;
            }
            // The sensor record is read again through Selected_Sensor at this moment, not when the
            // box was opened, so the label shows whatever the record now holds.
            labelSensorContent_SensorDisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind), PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMax, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
            labelSensorContent_SensorDisplayMax.Visible = true;
            // Dispose removes the box from the panel, but the field still refers to it until the
            // next Creat call replaces it.
            textBoxSensorContent_SensorDisplayMax.Dispose();
        }
        /// <summary>
        /// A left single click inside the editor sets ParamChanged without changing any value;
        /// other buttons do nothing.
        /// </summary>
        private void textBoxSensorContent_SensorDisplayMax_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_E1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        #endregion

        #region  ---------- 行9:2- センサーフランジ設定値下限値 ----------
        /// <summary>
        /// Label for DisplayMin, one row below DisplayMax at (60,82). It follows the same create,
        /// click and commit sequence as the DisplayMax row.
        /// </summary>
        private void Creat_labelSensorContent_SensorDisplayMin()
        {
            if (labelSensorContent_SensorDisplayMin != null)
            {
                labelSensorContent_SensorDisplayMin.Dispose();
            }
            labelSensorContent_SensorDisplayMin = new Label();

            // Added to the same panel, so disposing it later also detaches it from
            // panelSensorContent.
            panelSensorContent.Controls.Add(labelSensorContent_SensorDisplayMin);
            labelSensorContent_SensorDisplayMin.Location = new Point((int)(60 * MagnifXEnterWindow), (int)(82 * MagnifYEnterWindow));
            labelSensorContent_SensorDisplayMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelSensorContent_SensorDisplayMin.AutoSize = true;
            // Same per-Kind format as DisplayMax, with DisplayMin as argument 0 and Unit as
            // argument 1.
            labelSensorContent_SensorDisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind), PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMin, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
            labelSensorContent_SensorDisplayMin.Click += new EventHandler(labelSensorContent_SensorDisplayMin_Click);
        }
        /// <summary>
        /// Opens the editor over the label's position and hides the label.
        /// </summary>
        private void labelSensorContent_SensorDisplayMin_Click(object sender, EventArgs e)
        {
            Creat_textBoxSensorContent_SensorDisplayMin();
            labelSensorContent_SensorDisplayMin.Visible = false;
        }
        /// <summary>
        /// Creates the DisplayMin text box, disposing any earlier one, at the label's scaled
        /// position with the stored value as its starting text.
        /// </summary>
        private void Creat_textBoxSensorContent_SensorDisplayMin()
        {
            if (textBoxSensorContent_SensorDisplayMin != null)
            {
                textBoxSensorContent_SensorDisplayMin.Dispose();
            }
            textBoxSensorContent_SensorDisplayMin = new TextBox();

            panelSensorContent.Controls.Add(textBoxSensorContent_SensorDisplayMin);
            textBoxSensorContent_SensorDisplayMin.Location = new Point((int)(60 * MagnifXEnterWindow), (int)(82 * MagnifYEnterWindow));
            textBoxSensorContent_SensorDisplayMin.Size = new Size((int)(90 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
            textBoxSensorContent_SensorDisplayMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxSensorContent_SensorDisplayMin.Text = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMin.ToString();
            textBoxSensorContent_SensorDisplayMin.MouseClick += new MouseEventHandler(textBoxSensorContent_SensorDisplayMin_MouseClick);
            textBoxSensorContent_SensorDisplayMin.MouseDoubleClick += new MouseEventHandler(textBoxSensorContent_SensorDisplayMin_MouseDoubleClick);
        }
        /// <summary>
        /// Commits DisplayMin on a left double-click when the text parses as a double. Any
        /// double-click then restores the label and disposes the box.
        /// </summary>
        private void textBoxSensorContent_SensorDisplayMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Double InputValue = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // If parsing fails, DisplayMin keeps its previous value and the label redraws
                    // with it.
                    if (Double.TryParse(textBoxSensorContent_SensorDisplayMin.Text, out InputValue))
                    {
                        PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMin = InputValue;
                    }
                    // ParamChanged is set even when nothing was stored.
                    PDAT_E1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            // Must run after the store so the label shows the new value.
            labelSensorContent_SensorDisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind), PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMin, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
            labelSensorContent_SensorDisplayMin.Visible = true;
            textBoxSensorContent_SensorDisplayMin.Dispose();
        }
        /// <summary>
        /// A left single click only flags the parameters as changed.
        /// </summary>
        private void textBoxSensorContent_SensorDisplayMin_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_E1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        #endregion

        #region  ---------- 行10:3- センサーフランジ規定値上限値 ----------
        /// <summary>
        /// Label for PermittedMax in the right-hand column at (130,62), beside DisplayMax on the
        /// same row.
        /// </summary>
        private void Creat_labelSensorContent_SensorPermittedMax()
        {
            if (labelSensorContent_SensorPermittedMax != null)
            {
                labelSensorContent_SensorPermittedMax.Dispose();
            }
            labelSensorContent_SensorPermittedMax = new Label();

            panelSensorContent.Controls.Add(labelSensorContent_SensorPermittedMax);
            labelSensorContent_SensorPermittedMax.Location = new Point((int)(130 * MagnifXEnterWindow), (int)(62 * MagnifYEnterWindow));
            labelSensorContent_SensorPermittedMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelSensorContent_SensorPermittedMax.AutoSize = true;
            // Uses the same per-Kind format string, with PermittedMax as argument 0 and Unit as
            // argument 1.
            labelSensorContent_SensorPermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind), PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMax, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
            labelSensorContent_SensorPermittedMax.Click += new EventHandler(labelSensorContent_SensorPermittedMax_Click);
        }
        /// <summary>
        /// Shows the PermittedMax editor and hides this label.
        /// </summary>
        private void labelSensorContent_SensorPermittedMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxSensorContent_SensorPermittedMax();
            labelSensorContent_SensorPermittedMax.Visible = false;
        }
        /// <summary>
        /// Creates the PermittedMax text box at (130,62), 90 design units wide.
        /// </summary>
        private void Creat_textBoxSensorContent_SensorPermittedMax()
        {
            if (textBoxSensorContent_SensorPermittedMax != null)
            {
                textBoxSensorContent_SensorPermittedMax.Dispose();
            }
            textBoxSensorContent_SensorPermittedMax = new TextBox();

            panelSensorContent.Controls.Add(textBoxSensorContent_SensorPermittedMax);
            textBoxSensorContent_SensorPermittedMax.Location = new Point((int)(130 * MagnifXEnterWindow), (int)(62 * MagnifYEnterWindow));
            textBoxSensorContent_SensorPermittedMax.Size = new Size((int)(90 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
            textBoxSensorContent_SensorPermittedMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // A newly added control sits at the back of the panel's z-order. BringToFront makes
            // sure a sibling covering the same area, such as a wide DisplayMax box reaching x =
            // 150, does not draw over this box.
            textBoxSensorContent_SensorPermittedMax.BringToFront();
            textBoxSensorContent_SensorPermittedMax.Text = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMax.ToString();
            textBoxSensorContent_SensorPermittedMax.MouseClick += new MouseEventHandler(textBoxSensorContent_SensorPermittedMax_MouseClick);
            textBoxSensorContent_SensorPermittedMax.MouseDoubleClick += new MouseEventHandler(textBoxSensorContent_SensorPermittedMax_MouseDoubleClick);
        }
        /// <summary>
        /// Same commit and cancel rules as the DisplayMax editor, writing to PermittedMax.
        /// </summary>
        private void textBoxSensorContent_SensorPermittedMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Double InputValue = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // The value is stored only if the text parses as a double; otherwise the old
                    // PermittedMax stays.
                    if (Double.TryParse(textBoxSensorContent_SensorPermittedMax.Text, out InputValue))
                    {
                        PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMax = InputValue;
                    }
                    // Marked as changed even when parsing failed.
                    PDAT_E1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            // Refreshes the label from the record, then shows the label and disposes the box.
            labelSensorContent_SensorPermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind), PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMax, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
            labelSensorContent_SensorPermittedMax.Visible = true;
            textBoxSensorContent_SensorPermittedMax.Dispose();
        }
        /// <summary>
        /// A left single click sets ParamChanged; no value is read.
        /// </summary>
        private void textBoxSensorContent_SensorPermittedMax_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_E1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        #endregion

        #region  ---------- 行11:3- センサーフランジ規定値下限値 ----------
        /// <summary>
        /// Label for PermittedMin at (130,82), under PermittedMax.
        /// </summary>
        private void Creat_labelSensorContent_SensorPermittedMin()
        {
            if (labelSensorContent_SensorPermittedMin != null)
            {
                labelSensorContent_SensorPermittedMin.Dispose();
            }
            labelSensorContent_SensorPermittedMin = new Label();

            panelSensorContent.Controls.Add(labelSensorContent_SensorPermittedMin);
            labelSensorContent_SensorPermittedMin.Location = new Point((int)(130 * MagnifXEnterWindow), (int)(82 * MagnifYEnterWindow));
            labelSensorContent_SensorPermittedMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelSensorContent_SensorPermittedMin.AutoSize = true;
            // Formatted like the other limit labels, with PermittedMin as argument 0 and Unit as
            // argument 1.
            labelSensorContent_SensorPermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind), PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMin, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
            labelSensorContent_SensorPermittedMin.Click += new EventHandler(labelSensorContent_SensorPermittedMin_Click);
        }
        /// <summary>
        /// Replaces the label with its editor by hiding the label.
        /// </summary>
        private void labelSensorContent_SensorPermittedMin_Click(object sender, EventArgs e)
        {
            Creat_textBoxSensorContent_SensorPermittedMin();
            labelSensorContent_SensorPermittedMin.Visible = false;
        }
        /// <summary>
        /// Creates the PermittedMin text box at the label's scaled position.
        /// </summary>
        private void Creat_textBoxSensorContent_SensorPermittedMin()
        {
            if (textBoxSensorContent_SensorPermittedMin != null)
            {
                textBoxSensorContent_SensorPermittedMin.Dispose();
            }
            textBoxSensorContent_SensorPermittedMin = new TextBox();

            panelSensorContent.Controls.Add(textBoxSensorContent_SensorPermittedMin);
            textBoxSensorContent_SensorPermittedMin.Location = new Point((int)(130 * MagnifXEnterWindow), (int)(82 * MagnifYEnterWindow));
            textBoxSensorContent_SensorPermittedMin.Size = new Size((int)(90 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
            textBoxSensorContent_SensorPermittedMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxSensorContent_SensorPermittedMin.Text = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMin.ToString();
            // Raises the box above any overlapping sibling, since added controls start at the
            // back.
            textBoxSensorContent_SensorPermittedMin.BringToFront();
            textBoxSensorContent_SensorPermittedMin.MouseClick += new MouseEventHandler(textBoxSensorContent_SensorPermittedMin_MouseClick);
            textBoxSensorContent_SensorPermittedMin.MouseDoubleClick += new MouseEventHandler(textBoxSensorContent_SensorPermittedMin_MouseDoubleClick);
        }
        /// <summary>
        /// Commits PermittedMin on a left double-click when the text parses; any double-click
        /// closes the editor.
        /// </summary>
        private void textBoxSensorContent_SensorPermittedMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Double InputValue = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // If parsing fails, the old PermittedMin is kept.
                    if (Double.TryParse(textBoxSensorContent_SensorPermittedMin.Text, out InputValue))
                    {
                        PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMin = InputValue;
                    }
                    PDAT_E1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            // The label is redrawn from the record after any store.
            labelSensorContent_SensorPermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind), PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMin, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
            labelSensorContent_SensorPermittedMin.Visible = true;
            textBoxSensorContent_SensorPermittedMin.Dispose();
        }
        /// <summary>
        /// A left single click only flags the parameters as changed.
        /// </summary>
        private void textBoxSensorContent_SensorPermittedMin_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_E1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        #endregion

        #region  ---------- 行12:- センサーフランジ単位 ----------
        /// <summary>
        /// Label showing the unit through FormatlabelSensorGeneralUnit with Unit as argument 0, at
        /// (5,105).
        /// </summary>
        private void Creat_labelSensorContent_SensorUnit()
        {
            if (labelSensorContent_SensorUnit != null)
            {
                labelSensorContent_SensorUnit.Dispose();
            }
            labelSensorContent_SensorUnit = new Label();

            panelSensorContent.Controls.Add(labelSensorContent_SensorUnit);
            labelSensorContent_SensorUnit.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(105 * MagnifYEnterWindow));
            labelSensorContent_SensorUnit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelSensorContent_SensorUnit.AutoSize = true;
            labelSensorContent_SensorUnit.Text = string.Format(FormatlabelSensorGeneralUnit, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
            labelSensorContent_SensorUnit.Click += new EventHandler(labelSensorContent_SensorUnit_Click);
        }
        /// <summary>
        /// Unlike the limit rows, the label stays visible and only its text becomes the fixed
        /// caption "単位". The combo box is created at the same position and raised above it.
        /// </summary>
        private void labelSensorContent_SensorUnit_Click(object sender, EventArgs e)
        {
            labelSensorContent_SensorUnit.Text = "単位";
            Creat_comboBoxSensorContent_SensorUnit();
        }
        /// <summary>
        /// Builds a fresh unit combo box each time, disposing any earlier one first.
        /// </summary>
        private void Creat_comboBoxSensorContent_SensorUnit()
        {
            if (comboBoxSensorContent_SensorUnit != null)
            {
                comboBoxSensorContent_SensorUnit.Dispose();
            }
            comboBoxSensorContent_SensorUnit = new ComboBox();

            panelSensorContent.Controls.Add(comboBoxSensorContent_SensorUnit);
            comboBoxSensorContent_SensorUnit.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(105 * MagnifYEnterWindow));
            comboBoxSensorContent_SensorUnit.Size = new Size((int)(75 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
            comboBoxSensorContent_SensorUnit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // Subscribes to SelectionChangeCommitted rather than SelectedIndexChanged, so only a
            // choice the user makes is stored, not the programmatic text set below.
            comboBoxSensorContent_SensorUnit.SelectionChangeCommitted += new EventHandler(comboBoxSensorContent_SensorUnit_SelectionChangeCommitted);
            // Needed because the unit label is still visible at the same position. Without it, the
            // newly added combo would sit behind the label.
            comboBoxSensorContent_SensorUnit.BringToFront();
            // Empties the item list before the fixed items are added.
            comboBoxSensorContent_SensorUnit.Items.Clear();
            // The starting text comes from EnumName_Unit of the sensor's Kind, not from its
            // current Unit. No item is selected at this point.
            comboBoxSensorContent_SensorUnit.Text = PDAT_C1Constant.EnumName_Unit(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind); ;

            // Fifteen fixed entries follow, some of them repeated ("度C", "kPa", "%RH", "l/m",
            // "PPM"). Picking either copy stores the same string, so the index is not kept
            // anywhere.
            comboBoxSensorContent_SensorUnit.Items.Add("度C");
            comboBoxSensorContent_SensorUnit.Items.Add("kPa");
            comboBoxSensorContent_SensorUnit.Items.Add("%RH");
            comboBoxSensorContent_SensorUnit.Items.Add("l/m");
            comboBoxSensorContent_SensorUnit.Items.Add("mA");
            comboBoxSensorContent_SensorUnit.Items.Add("G");
            comboBoxSensorContent_SensorUnit.Items.Add("度");
            comboBoxSensorContent_SensorUnit.Items.Add("??");
            comboBoxSensorContent_SensorUnit.Items.Add("度C");
            comboBoxSensorContent_SensorUnit.Items.Add("kPa");
            comboBoxSensorContent_SensorUnit.Items.Add("%RH");
            comboBoxSensorContent_SensorUnit.Items.Add("l/m");
            comboBoxSensorContent_SensorUnit.Items.Add("PPM");
            comboBoxSensorContent_SensorUnit.Items.Add("PPM");
            comboBoxSensorContent_SensorUnit.Items.Add("  ");
        }
        /// <summary>
        /// Stores the chosen item's text as the sensor's Unit and redraws every label that shows
        /// it. SelectionChangeCommitted fires only after a user choice, so SelectedIndex refers to
        /// a real item here.
        /// </summary>
        private void comboBoxSensorContent_SensorUnit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit = comboBoxSensorContent_SensorUnit.Items[comboBoxSensorContent_SensorUnit.SelectedIndex].ToString();
            // Rebuilds the unit label from the new Unit string.
            labelSensorContent_SensorUnit.Text = string.Format(FormatlabelSensorGeneralUnit, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);

            //単位の変更に対応する最大、上下限値を処理
            labelSensorContent_SensorDisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind), PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMax, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
            // All four limit labels must already exist. A null field here would throw before the
            // combo box is disposed.
            labelSensorContent_SensorDisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind), PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMin, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
            labelSensorContent_SensorPermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind), PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMax, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
            labelSensorContent_SensorPermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind), PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMin, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);

            // The label was never hidden, so this only confirms it is shown once the combo box
            // goes away.
            labelSensorContent_SensorUnit.Visible = true;
            // Disposing the combo box removes it from the panel, which uncovers the updated unit
            // label.
            comboBoxSensorContent_SensorUnit.Dispose();
        }
        #endregion

        #region  ---------- 行13:3- センサーフランジ％2 ----------

        /// <summary>
        /// Label for Percent through FormatlabelSensorGeneralPercent, at (130,105) on the unit row.
        /// </summary>
        private void Creat_labelSensorContent_SensorPercent()
        {
            if (labelSensorContent_SensorPercent != null)
            {
                labelSensorContent_SensorPercent.Dispose();
            }
            labelSensorContent_SensorPercent = new Label();

            panelSensorContent.Controls.Add(labelSensorContent_SensorPercent);
            labelSensorContent_SensorPercent.Location = new Point((int)(130 * MagnifXEnterWindow), (int)(105 * MagnifYEnterWindow));
            labelSensorContent_SensorPercent.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelSensorContent_SensorPercent.AutoSize = true;
            // Percent is argument 0 of the format string.
            labelSensorContent_SensorPercent.Text = string.Format(FormatlabelSensorGeneralPercent, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Percent);
            labelSensorContent_SensorPercent.Click += new EventHandler(labelSensorContent_SensorPercent_Click);
        }
        /// <summary>
        /// The label is not hidden; its text becomes the NamelabelSensorGeneralPercent caption
        /// while the edit box is open.
        /// </summary>
        private void labelSensorContent_SensorPercent_Click(object sender, EventArgs e)
        {
            Creat_textBoxSensorContent_SensorPercent();
            labelSensorContent_SensorPercent.Text = NamelabelSensorGeneralPercent;
        }
        /// <summary>
        /// Creates the Percent text box, disposing any earlier one.
        /// </summary>
        private void Creat_textBoxSensorContent_SensorPercent()
        {
            if (textBoxSensorContent_SensorPercent != null)
            {
                textBoxSensorContent_SensorPercent.Dispose();
            }
            textBoxSensorContent_SensorPercent = new TextBox();

            panelSensorContent.Controls.Add(textBoxSensorContent_SensorPercent);
            // The box starts at x = 120 and is 40 wide, so it spans 120 to 160 and covers the
            // label at x = 130. BringToFront below is what keeps it visible above the label.
            textBoxSensorContent_SensorPercent.Location = new Point((int)(120 * MagnifXEnterWindow), (int)(105 * MagnifYEnterWindow));
            textBoxSensorContent_SensorPercent.Size = new Size((int)(40 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
            textBoxSensorContent_SensorPercent.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            textBoxSensorContent_SensorPercent.Text = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Percent.ToString();
            textBoxSensorContent_SensorPercent.BringToFront();
            textBoxSensorContent_SensorPercent.MouseClick += new MouseEventHandler(textBoxSensorContent_SensorPercent_MouseClick);
            textBoxSensorContent_SensorPercent.MouseDoubleClick += new MouseEventHandler(textBoxSensorContent_SensorPercent_MouseDoubleClick);
        }
        /// <summary>
        /// Same commit and cancel sequence as the limit editors, but the value is parsed as a
        /// float, matching the type TryParse stores into Percent.
        /// </summary>
        private void textBoxSensorContent_SensorPercent_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            float InputValue = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Text that is not a valid float, or lies outside float range, leaves the old
                    // Percent unchanged.
                    if (float.TryParse(textBoxSensorContent_SensorPercent.Text, out InputValue))
                    {
                        PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Percent = InputValue;
                    }
                    // ParamChanged is set whether or not the parse succeeded.
                    PDAT_E1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
            // Restores the formatted value text over the caption set when the label was clicked.
            labelSensorContent_SensorPercent.Text = string.Format(FormatlabelSensorGeneralPercent, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Percent);
            labelSensorContent_SensorPercent.Visible = true;
            textBoxSensorContent_SensorPercent.Dispose();
        }
        /// <summary>
        /// A left single click only sets ParamChanged.
        /// </summary>
        private void textBoxSensorContent_SensorPercent_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_E1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        #endregion

        #region  ---------- 行14:- センサーフランジ最終補正値 ----------

        /// <summary>
        /// Label for ADCA at (5,125), showing the value with exactly eight decimal places.
        /// </summary>
        private void Creat_labelSensorContent_SensorADCA()
        {
            if (labelSensorContent_SensorADCA != null)
            {
                labelSensorContent_SensorADCA.Dispose();
            }
            labelSensorContent_SensorADCA = new Label();

            panelSensorContent.Controls.Add(labelSensorContent_SensorADCA);
            labelSensorContent_SensorADCA.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(125 * MagnifYEnterWindow));
            labelSensorContent_SensorADCA.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelSensorContent_SensorADCA.AutoSize = true;
            // The custom format rounds to eight decimals and pads with zeros; 1.5 shows as
            // "1.50000000" and 0.123456789 as "0.12345679".
            labelSensorContent_SensorADCA.Text = "ADCA値     " + string.Format("{0:0.00000000}", PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].ADCA);
            labelSensorContent_SensorADCA.Click += new EventHandler(labelSensorContent_SensorADCA_Click);
        }
        /// <summary>
        /// Calls Creat_textBoxSensorContent_SensorADCA, then replaces the label's value text with
        /// the NamelabelSensorGeneralADCA caption. The label stays visible.
        /// </summary>
        private void labelSensorContent_SensorADCA_Click(object sender, EventArgs e)
        {
            Creat_textBoxSensorContent_SensorADCA();
            labelSensorContent_SensorADCA.Text = NamelabelSensorGeneralADCA;
        }
        #endregion

        #endregion
    }
}
