/*
 * Builds and drives the click-to-edit controls for sensor 0 of remote node 7 (Remote[7].Sensor0)
 * on the form's sensor parameter screen. Each editable value has a label that shows the stored
 * value. Clicking the label hides it and places a TextBox or ComboBox at the same scaled position.
 * A left double-click writes the edited text back into PDAT_M1Parameter and sets ParamChanged;
 * other buttons discard the edit. Either way the editor is disposed and the label is re-rendered
 * from the stored value. Every control is a child of panelConNode07Sensor0 and is sized by the
 * MagnifX/Y/FontSize factors, so the panel and those factors must be set before any Creat_ method
 * runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LPR2430ERAV2;
using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        /// <summary>
        /// Parent of every control built here. Each Creat_ method adds its control to this panel's
        /// Controls, so it must exist first, and all Location values are relative to it.
        /// </summary>
        private Panel panelConNode07Sensor0;
        /// <summary>
        /// Display label for the sensor info text. Its editor is the TextBox below, which replaces
        /// it on screen while editing.
        /// </summary>
        private Label labelConNode07Sensor0Info;
        /// <summary>
        /// Holds a TextBox only while an edit is open. The handlers dispose it and reset it to
        /// null, so a later Creat_-style check sees no stale editor.
        /// </summary>
        private TextBox textBoxConNode07Sensor0Info;
        private Label labelConNode07Sensor0Location;
        private TextBox textBoxConNode07Sensor0Location;
        /// <summary>
        /// Static heading above the limit columns. It has no click handler, so it is never edited.
        /// </summary>
        private Label labelConNode07Sensor0MaxMin;
        private Label labelConNode07Sensor0MaxValue;
        private Label labelConNode07Sensor0MinValue;
        /// <summary>
        /// DisplayMax, DisplayMin, PermittedMax and PermittedMin each pair a label with a TextBox
        /// at the same scaled point, so the editor covers the label exactly.
        /// </summary>
        private Label labelConNode07Sensor0DisplayMax;
        private TextBox textBoxConNode07Sensor0DisplayMax;
        private Label labelConNode07Sensor0DisplayMin;
        private TextBox textBoxConNode07Sensor0DisplayMin;
        private Label labelConNode07Sensor0PermittedMax;
        private TextBox textBoxConNode07Sensor0PermittedMax;
        private Label labelConNode07Sensor0PermittedMin;
        private TextBox textBoxConNode07Sensor0PermittedMin;
        private Label labelConNode07Sensor0Unit;
        /// <summary>
        /// Unit picker. It is created on demand by clicking the unit label and disposed once a unit
        /// is committed.
        /// </summary>
        private ComboBox comboBoxConNode07Sensor0Unit;

        /// <summary>
        /// Commits or cancels the info editor. A left double-click saves the text unless it is
        /// empty; a right double-click discards it. Both close the editor.
        /// </summary>
        private void textBoxConNode07Sensor0Info_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // An empty box keeps the previous SensorInfo rather than storing "".
                    // ParamChanged is still raised below.
                    if (this.textBoxConNode07Sensor0Info.Text != "")
                    {
                        PDAT_M1Parameter.Remote[7].Sensor0.SensorInfo = this.textBoxConNode07Sensor0Info.Text;
                    }
                    this.textBoxConNode07Sensor0Info.Dispose();
                    this.textBoxConNode07Sensor0Info = null;
                    // Set even when nothing was stored because the text was empty, so the change
                    // flag does not prove the value differs.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                // Right double-click closes the editor without writing anything back. The label
                // below then shows the unchanged stored value.
                case MouseButtons.Right:
                    this.textBoxConNode07Sensor0Info.Dispose();
                    this.textBoxConNode07Sensor0Info = null;
                    break;
            }
            // Runs for every button. For a button other than left or right, the switch leaves the
            // TextBox in place, but the label is still refreshed and made visible here.
            this.labelConNode07Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[7].Sensor0.SensorInfo);
            this.labelConNode07Sensor0Info.Visible = true;
        }

        //------------------------------- センサパラメータ画面 COM7 センサ１ センサ位置 -------------------------------
        private void Creat_labelConNode07Sensor0Location()
        {
            // Disposing any earlier label before creating a new one keeps repeated Creat_ calls
            // from stacking duplicate labels on the panel.
            if (this.labelConNode07Sensor0Location != null) this.labelConNode07Sensor0Location.Dispose();
            this.labelConNode07Sensor0Location = new Label();
            this.panelConNode07Sensor0.Controls.Add(this.labelConNode07Sensor0Location);

            // Design coordinates are multiplied by the window scale and truncated. For example,
            // with MagnifXMainWindow 1.5 and MagnifYMainWindow 1.25 the point becomes (3, 52).
            this.labelConNode07Sensor0Location.Location = new Point((int)(2 * this.MagnifXMainWindow), (int)(42 * this.MagnifYMainWindow));
            this.labelConNode07Sensor0Location.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            this.labelConNode07Sensor0Location.AutoSize = true;
            // The format string receives the stored SensorLocation as its only argument, so the
            // label always shows the committed value, not any pending edit.
            this.labelConNode07Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[7].Sensor0.SensorLocation);
            // The handler is attached to the fresh instance only. Because the old label was
            // disposed, a click raises the handler once.
            this.labelConNode07Sensor0Location.Click += new EventHandler(this.labelConNode07Sensor0Location_Click);
        }

        /// <summary>
        /// Opens the editor first and then hides the label. The TextBox sits at the same point, so
        /// the field appears to turn editable in place.
        /// </summary>
        private void labelConNode07Sensor0Location_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode07Sensor0Location();
            this.labelConNode07Sensor0Location.Visible = false;
        }

        private void Creat_textBoxConNode07Sensor0Location()
        {
            // A second click while an editor is open disposes that editor and builds a new one.
            // The new one is preloaded from the stored value, so any uncommitted typing is lost.
            if (this.textBoxConNode07Sensor0Location != null) this.textBoxConNode07Sensor0Location.Dispose();
            this.textBoxConNode07Sensor0Location = new TextBox();
            this.panelConNode07Sensor0.Controls.Add(this.textBoxConNode07Sensor0Location);

            // Same origin as the label so the editor covers it. The size is 150 by 42 design
            // units, scaled the same way as the position.
            this.textBoxConNode07Sensor0Location.Location = new Point((int)(2 * this.MagnifXMainWindow), (int)(42 * this.MagnifYMainWindow));
            this.textBoxConNode07Sensor0Location.Size = new Size((int)(150 * this.MagnifXMainWindow), (int)(42 * this.MagnifYMainWindow));
            this.textBoxConNode07Sensor0Location.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            this.textBoxConNode07Sensor0Location.Text = PDAT_M1Parameter.Remote[7].Sensor0.SensorLocation;
            // BringToFront keeps the editor above the hidden label and the other panel controls.
            // Focus lets the user type without clicking first.
            this.textBoxConNode07Sensor0Location.BringToFront();
            this.textBoxConNode07Sensor0Location.Focus();
            // Both handlers are attached to the new instance. The editor is closed only by them,
            // through a right click or a double-click.
            this.textBoxConNode07Sensor0Location.MouseClick += new MouseEventHandler(this.textBoxConNode07Sensor0Location_MouseClick);
            this.textBoxConNode07Sensor0Location.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode07Sensor0Location_MouseDoubleClick);
        }

        /// <summary>
        /// Single clicks on the location editor: a left click only marks the parameters as changed,
        /// and a right click cancels the edit.
        /// </summary>
        private void textBoxConNode07Sensor0Location_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Raised on a plain left click, before any value is committed. Placing the
                    // caret is enough to flag the parameters as changed.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    // The label is restored from the stored SensorLocation, so text typed into the
                    // box is discarded. The editor is then disposed and its field cleared.
                    this.labelConNode07Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[7].Sensor0.SensorLocation);
                    this.labelConNode07Sensor0Location.Visible = true;
                    this.textBoxConNode07Sensor0Location.Dispose();
                    this.textBoxConNode07Sensor0Location = null;
                    break;
            }
        }

        /// <summary>
        /// Commit or cancel for the location editor, following the same rules as the info editor.
        /// </summary>
        private void textBoxConNode07Sensor0Location_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Empty text leaves SensorLocation unchanged. ParamChanged is still set on
                    // this path.
                    if (this.textBoxConNode07Sensor0Location.Text != "")
                    {
                        PDAT_M1Parameter.Remote[7].Sensor0.SensorLocation = this.textBoxConNode07Sensor0Location.Text;
                    }
                    this.textBoxConNode07Sensor0Location.Dispose();
                    this.textBoxConNode07Sensor0Location = null;
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                case MouseButtons.Right:
                    // Right double-click discards the edit, just as a single right click does in
                    // the MouseClick handler.
                    this.textBoxConNode07Sensor0Location.Dispose();
                    this.textBoxConNode07Sensor0Location = null;
                    break;
            }
            // Refreshes from the model for every button. For buttons other than left and right the
            // TextBox stays open while the label is shown again.
            this.labelConNode07Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[7].Sensor0.SensorLocation);
            this.labelConNode07Sensor0Location.Visible = true;
        }

        //------------------------------- センサパラメータ画面 COM7 センサ１ 表示限界　許容限界 -------------------------------
        private void Creat_labelConNode07Sensor0MaxMin()
        {
            // Heading row at design (50, 60). The value rows below start at y 80.
            if (this.labelConNode07Sensor0MaxMin != null) this.labelConNode07Sensor0MaxMin.Dispose();
            this.labelConNode07Sensor0MaxMin = new Label();
            this.panelConNode07Sensor0.Controls.Add(this.labelConNode07Sensor0MaxMin);

            this.labelConNode07Sensor0MaxMin.Location = new Point((int)(50 * this.MagnifXMainWindow), (int)(60 * this.MagnifYMainWindow));
            this.labelConNode07Sensor0MaxMin.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            this.labelConNode07Sensor0MaxMin.AutoSize = true;
            // Text comes from a fixed name constant with no click handler, so this label is
            // display-only.
            this.labelConNode07Sensor0MaxMin.Text = NamelabelConNodeSensorMaxMin;
        }

        //------------------------------- センサパラメータ画面 COM7 センサ１ 上限値 -------------------------------
        private void Creat_labelConNode07Sensor0MaxValue()
        {
            // Caption for the upper-limit row at design y 80. Its value labels sit at x 44
            // (display) and x 100 (permitted).
            if (this.labelConNode07Sensor0MaxValue != null) this.labelConNode07Sensor0MaxValue.Dispose();
            this.labelConNode07Sensor0MaxValue = new Label();
            this.panelConNode07Sensor0.Controls.Add(this.labelConNode07Sensor0MaxValue);

            this.labelConNode07Sensor0MaxValue.Location = new Point((int)(2 * this.MagnifXMainWindow), (int)(80 * this.MagnifYMainWindow));
            this.labelConNode07Sensor0MaxValue.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            this.labelConNode07Sensor0MaxValue.AutoSize = true;
            this.labelConNode07Sensor0MaxValue.Text = NamelabelConNodeSensorMaxValue;
        }

        //------------------------------- センサパラメータ画面 COM7 センサ１ 下限値 -------------------------------
        private void Creat_labelConNode07Sensor0MinValue()
        {
            // Caption for the lower-limit row at design y 100, one row under the upper-limit
            // caption.
            if (this.labelConNode07Sensor0MinValue != null) this.labelConNode07Sensor0MinValue.Dispose();
            this.labelConNode07Sensor0MinValue = new Label();
            this.panelConNode07Sensor0.Controls.Add(this.labelConNode07Sensor0MinValue);

            this.labelConNode07Sensor0MinValue.Location = new Point((int)(2 * this.MagnifXMainWindow), (int)(100 * this.MagnifYMainWindow));
            this.labelConNode07Sensor0MinValue.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            this.labelConNode07Sensor0MinValue.AutoSize = true;
            this.labelConNode07Sensor0MinValue.Text = NamelabelConNodeSensorMinValue;
        }

        //------------------------------- センサパラメータ画面 COM7 センサ１ 表示上限値 -------------------------------
        private void Creat_labelConNode07Sensor0DisplayMax()
        {
            if (this.labelConNode07Sensor0DisplayMax != null) this.labelConNode07Sensor0DisplayMax.Dispose();
            this.labelConNode07Sensor0DisplayMax = new Label();
            this.panelConNode07Sensor0.Controls.Add(this.labelConNode07Sensor0DisplayMax);

            // Column x 44 holds display limits and column x 100 holds permitted limits. Rows y 80
            // and y 100 hold max and min.
            this.labelConNode07Sensor0DisplayMax.Location = new Point((int)(44 * this.MagnifXMainWindow), (int)(80 * this.MagnifYMainWindow));
            this.labelConNode07Sensor0DisplayMax.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            this.labelConNode07Sensor0DisplayMax.AutoSize = true;
            // EnumFormat_SensorKind picks the format string from the sensor Kind. That format is
            // filled with the value as argument 0 and the unit string as argument 1, so a unit
            // change requires re-rendering this label.
            this.labelConNode07Sensor0DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[7].Sensor0.Unit);
            this.labelConNode07Sensor0DisplayMax.Click += new EventHandler(this.labelConNode07Sensor0DisplayMax_Click);
        }

        /// <summary>
        /// Swaps the DisplayMax label for an editor at the same place, the same pattern as the
        /// location field.
        /// </summary>
        private void labelConNode07Sensor0DisplayMax_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode07Sensor0DisplayMax();
            this.labelConNode07Sensor0DisplayMax.Visible = false;
        }

        private void Creat_textBoxConNode07Sensor0DisplayMax()
        {
            // Replaces any editor still open, so at most one DisplayMax TextBox exists on the
            // panel.
            if (this.textBoxConNode07Sensor0DisplayMax != null) this.textBoxConNode07Sensor0DisplayMax.Dispose();
            this.textBoxConNode07Sensor0DisplayMax = new TextBox();
            this.panelConNode07Sensor0.Controls.Add(this.textBoxConNode07Sensor0DisplayMax);

            this.textBoxConNode07Sensor0DisplayMax.Location = new Point((int)(44 * this.MagnifXMainWindow), (int)(80 * this.MagnifYMainWindow));
            // Numeric editors are 90 by 20 design units, smaller than the location editor's 150 by
            // 42.
            this.textBoxConNode07Sensor0DisplayMax.Size = new Size((int)(90 * this.MagnifXMainWindow), (int)(20 * this.MagnifYMainWindow));
            this.textBoxConNode07Sensor0DisplayMax.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            this.textBoxConNode07Sensor0DisplayMax.BringToFront();
            this.textBoxConNode07Sensor0DisplayMax.Focus();
            // Preloads the stored double using default ToString. Committing unchanged text parses
            // it back through double.TryParse.
            this.textBoxConNode07Sensor0DisplayMax.Text = PDAT_M1Parameter.Remote[7].Sensor0.DisplayMax.ToString();
            this.textBoxConNode07Sensor0DisplayMax.MouseClick += new MouseEventHandler(this.textBoxConNode07Sensor0DisplayMax_MouseClick);
            this.textBoxConNode07Sensor0DisplayMax.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode07Sensor0DisplayMax_MouseDoubleClick);
        }

        /// <summary>
        /// Commits DisplayMax on a left double-click. Any other button falls through the switch, so
        /// the edit is discarded. In both cases the label is restored and the editor disposed.
        /// </summary>
        private void textBoxConNode07Sensor0DisplayMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Holds the parsed value. It is written to the model only when TryParse succeeds.
            double num = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Text such as "12.5" parses to 12.5 and is stored. Text such as "abc" or ""
                    // fails, and DisplayMax keeps its old value.
                    if (double.TryParse(this.textBoxConNode07Sensor0DisplayMax.Text, out num))
                    {
                        PDAT_M1Parameter.Remote[7].Sensor0.DisplayMax = num;
                    }
                    // Set after a failed parse too, so invalid input still marks the parameters as
                    // changed.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
            }
            // Re-rendered from the model, not from the box. A rejected or cancelled entry
            // therefore shows the previous value.
            this.labelConNode07Sensor0DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[7].Sensor0.Unit);
            this.labelConNode07Sensor0DisplayMax.Visible = true;
            // The label is updated and shown before the editor is disposed. Clearing the field
            // afterwards lets the next Creat_ call skip its Dispose.
            this.textBoxConNode07Sensor0DisplayMax.Dispose();
            this.textBoxConNode07Sensor0DisplayMax = null;
        }

        /// <summary>
        /// A single left click on the numeric editor only raises ParamChanged. Unlike the location
        /// editor, a right click does nothing here.
        /// </summary>
        private void textBoxConNode07Sensor0DisplayMax_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                default:
                    break;
            }
        }

        //------------------------------- センサパラメータ画面 COM7 センサ１ 表示下限値 -------------------------------
        private void Creat_labelConNode07Sensor0DisplayMin()
        {
            if (this.labelConNode07Sensor0DisplayMin != null) this.labelConNode07Sensor0DisplayMin.Dispose();
            this.labelConNode07Sensor0DisplayMin = new Label();
            this.panelConNode07Sensor0.Controls.Add(this.labelConNode07Sensor0DisplayMin);

            // Display-min value label, one row below DisplayMax in the same x 44 column.
            this.labelConNode07Sensor0DisplayMin.Location = new Point((int)(44 * this.MagnifXMainWindow), (int)(100 * this.MagnifYMainWindow));
            this.labelConNode07Sensor0DisplayMin.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            this.labelConNode07Sensor0DisplayMin.AutoSize = true;
            // Same Kind-based format as DisplayMax, with DisplayMin as argument 0 and the unit as
            // argument 1.
            this.labelConNode07Sensor0DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[7].Sensor0.Unit);
            this.labelConNode07Sensor0DisplayMin.Click += new EventHandler(this.labelConNode07Sensor0DisplayMin_Click);
        }

        private void labelConNode07Sensor0DisplayMin_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode07Sensor0DisplayMin();
            this.labelConNode07Sensor0DisplayMin.Visible = false;
        }

        /// <summary>
        /// Editor for DisplayMin. A second open disposes the previous box before building a new
        /// one.
        /// </summary>
        private void Creat_textBoxConNode07Sensor0DisplayMin()
        {
            if (this.textBoxConNode07Sensor0DisplayMin != null) this.textBoxConNode07Sensor0DisplayMin.Dispose();
            this.textBoxConNode07Sensor0DisplayMin = new TextBox();
            this.panelConNode07Sensor0.Controls.Add(this.textBoxConNode07Sensor0DisplayMin);

            this.textBoxConNode07Sensor0DisplayMin.Location = new Point((int)(44 * this.MagnifXMainWindow), (int)(100 * this.MagnifYMainWindow));
            this.textBoxConNode07Sensor0DisplayMin.Size = new Size((int)(90 * this.MagnifXMainWindow), (int)(20 * this.MagnifYMainWindow));
            this.textBoxConNode07Sensor0DisplayMin.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            this.textBoxConNode07Sensor0DisplayMin.BringToFront();
            this.textBoxConNode07Sensor0DisplayMin.Focus();
            // Preloaded from the stored double. The commit handler parses it back.
            this.textBoxConNode07Sensor0DisplayMin.Text = PDAT_M1Parameter.Remote[7].Sensor0.DisplayMin.ToString();
            this.textBoxConNode07Sensor0DisplayMin.MouseClick += new MouseEventHandler(this.textBoxConNode07Sensor0DisplayMin_MouseClick);
            this.textBoxConNode07Sensor0DisplayMin.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode07Sensor0DisplayMin_MouseDoubleClick);
        }

        /// <summary>
        /// Left double-click parses and stores DisplayMin. Any other button closes the editor
        /// without storing.
        /// </summary>
        private void textBoxConNode07Sensor0DisplayMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double num = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // On a failed parse DisplayMin is left as it was.
                    if (double.TryParse(this.textBoxConNode07Sensor0DisplayMin.Text, out num))
                    {
                        PDAT_M1Parameter.Remote[7].Sensor0.DisplayMin = num;
                    }
                    // Set whether or not the parse succeeded.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
            }
            // Shows the stored DisplayMin, which reverts the display of any rejected input.
            this.labelConNode07Sensor0DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[7].Sensor0.Unit);
            this.labelConNode07Sensor0DisplayMin.Visible = true;
            // Disposed only after the label is visible again, then the field is cleared.
            this.textBoxConNode07Sensor0DisplayMin.Dispose();
            this.textBoxConNode07Sensor0DisplayMin = null;
        }

        /// <summary>
        /// A left single-click marks parameters changed; other buttons are ignored.
        /// </summary>
        private void textBoxConNode07Sensor0DisplayMin_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                default:
                    break;
            }
        }

        //------------------------------- センサパラメータ画面 COM7 センサ１ 上限アラーム -------------------------------
        private void Creat_labelConNode07Sensor0PermittedMax()
        {
            if (this.labelConNode07Sensor0PermittedMax != null) this.labelConNode07Sensor0PermittedMax.Dispose();
            this.labelConNode07Sensor0PermittedMax = new Label();
            this.panelConNode07Sensor0.Controls.Add(this.labelConNode07Sensor0PermittedMax);

            // Permitted-max value label in the x 100 column on the upper-limit row.
            this.labelConNode07Sensor0PermittedMax.Location = new Point((int)(100 * this.MagnifXMainWindow), (int)(80 * this.MagnifYMainWindow));
            this.labelConNode07Sensor0PermittedMax.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            this.labelConNode07Sensor0PermittedMax.AutoSize = true;
            // Same Kind-based format, with PermittedMax as argument 0 and the unit as argument 1.
            this.labelConNode07Sensor0PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[7].Sensor0.Unit);
            this.labelConNode07Sensor0PermittedMax.Click += new EventHandler(this.labelConNode07Sensor0PermittedMax_Click);
        }

        private void labelConNode07Sensor0PermittedMax_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode07Sensor0PermittedMax();
            this.labelConNode07Sensor0PermittedMax.Visible = false;
        }

        /// <summary>
        /// Editor for PermittedMax, built the same way as the display-limit editors.
        /// </summary>
        private void Creat_textBoxConNode07Sensor0PermittedMax()
        {
            if (this.textBoxConNode07Sensor0PermittedMax != null) this.textBoxConNode07Sensor0PermittedMax.Dispose();
            this.textBoxConNode07Sensor0PermittedMax = new TextBox();
            this.panelConNode07Sensor0.Controls.Add(this.textBoxConNode07Sensor0PermittedMax);

            this.textBoxConNode07Sensor0PermittedMax.Location = new Point((int)(100 * this.MagnifXMainWindow), (int)(80 * this.MagnifYMainWindow));
            this.textBoxConNode07Sensor0PermittedMax.Size = new Size((int)(90 * this.MagnifXMainWindow), (int)(20 * this.MagnifYMainWindow));
            this.textBoxConNode07Sensor0PermittedMax.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            this.textBoxConNode07Sensor0PermittedMax.BringToFront();
            this.textBoxConNode07Sensor0PermittedMax.Focus();
            // The current PermittedMax is shown as text so it can be edited in place.
            this.textBoxConNode07Sensor0PermittedMax.Text = PDAT_M1Parameter.Remote[7].Sensor0.PermittedMax.ToString();
            this.textBoxConNode07Sensor0PermittedMax.MouseClick += new MouseEventHandler(this.textBoxConNode07Sensor0PermittedMax_MouseClick);
            this.textBoxConNode07Sensor0PermittedMax.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode07Sensor0PermittedMax_MouseDoubleClick);
        }

        /// <summary>
        /// Left double-click stores a parsed PermittedMax. Other buttons discard the edit.
        /// </summary>
        private void textBoxConNode07Sensor0PermittedMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double num = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // For example, "-3" is stored as -3.0, and unparsable text leaves PermittedMax
                    // unchanged.
                    if (double.TryParse(this.textBoxConNode07Sensor0PermittedMax.Text, out num))
                    {
                        PDAT_M1Parameter.Remote[7].Sensor0.PermittedMax = num;
                    }
                    // Raised even when the parse fails.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
            }
            // Label reflects the model value after the attempted commit.
            this.labelConNode07Sensor0PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[7].Sensor0.Unit);
            this.labelConNode07Sensor0PermittedMax.Visible = true;
            // Editor removed after the label is restored, and the field is reset to null.
            this.textBoxConNode07Sensor0PermittedMax.Dispose();
            this.textBoxConNode07Sensor0PermittedMax = null;
        }

        /// <summary>
        /// Left single-click only flags ParamChanged.
        /// </summary>
        private void textBoxConNode07Sensor0PermittedMax_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                default:
                    break;
            }
        }

        //------------------------------- センサパラメータ画面 COM7 センサ１ 下限アラーム -------------------------------
        private void Creat_labelConNode07Sensor0PermittedMin()
        {
            if (this.labelConNode07Sensor0PermittedMin != null) this.labelConNode07Sensor0PermittedMin.Dispose();
            this.labelConNode07Sensor0PermittedMin = new Label();
            this.panelConNode07Sensor0.Controls.Add(this.labelConNode07Sensor0PermittedMin);

            // Permitted-min value label at x 100 on the lower-limit row.
            this.labelConNode07Sensor0PermittedMin.Location = new Point((int)(100 * this.MagnifXMainWindow), (int)(100 * this.MagnifYMainWindow));
            this.labelConNode07Sensor0PermittedMin.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            this.labelConNode07Sensor0PermittedMin.AutoSize = true;
            // Same Kind-based format, with PermittedMin as argument 0 and the unit as argument 1.
            this.labelConNode07Sensor0PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[7].Sensor0.Unit);
            this.labelConNode07Sensor0PermittedMin.Click += new EventHandler(this.labelConNode07Sensor0PermittedMin_Click);
        }

        private void labelConNode07Sensor0PermittedMin_Click(object sender, EventArgs e)
        {
            this.Creat_textBoxConNode07Sensor0PermittedMin();
            this.labelConNode07Sensor0PermittedMin.Visible = false;
        }

        /// <summary>
        /// Editor for PermittedMin.
        /// </summary>
        private void Creat_textBoxConNode07Sensor0PermittedMin()
        {
            if (this.textBoxConNode07Sensor0PermittedMin != null) this.textBoxConNode07Sensor0PermittedMin.Dispose();
            this.textBoxConNode07Sensor0PermittedMin = new TextBox();
            this.panelConNode07Sensor0.Controls.Add(this.textBoxConNode07Sensor0PermittedMin);

            this.textBoxConNode07Sensor0PermittedMin.Location = new Point((int)(100 * this.MagnifXMainWindow), (int)(100 * this.MagnifYMainWindow));
            this.textBoxConNode07Sensor0PermittedMin.Size = new Size((int)(90 * this.MagnifXMainWindow), (int)(20 * this.MagnifYMainWindow));
            this.textBoxConNode07Sensor0PermittedMin.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            // Here the text is filled before BringToFront and Focus. The other numeric editors set
            // it after.
            this.textBoxConNode07Sensor0PermittedMin.Text = PDAT_M1Parameter.Remote[7].Sensor0.PermittedMin.ToString();
            this.textBoxConNode07Sensor0PermittedMin.BringToFront();
            this.textBoxConNode07Sensor0PermittedMin.Focus();
            this.textBoxConNode07Sensor0PermittedMin.MouseClick += new MouseEventHandler(this.textBoxConNode07Sensor0PermittedMin_MouseClick);
            this.textBoxConNode07Sensor0PermittedMin.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode07Sensor0PermittedMin_MouseDoubleClick);
        }

        /// <summary>
        /// Left double-click stores a parsed PermittedMin. Other buttons discard the edit.
        /// </summary>
        private void textBoxConNode07Sensor0PermittedMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double num = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // PermittedMin changes only when the text parses as a double.
                    if (double.TryParse(this.textBoxConNode07Sensor0PermittedMin.Text, out num))
                    {
                        PDAT_M1Parameter.Remote[7].Sensor0.PermittedMin = num;
                    }
                    // Raised regardless of the parse result.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
            }
            // Shows the stored PermittedMin, reverting any rejected text.
            this.labelConNode07Sensor0PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[7].Sensor0.Unit);
            this.labelConNode07Sensor0PermittedMin.Visible = true;
            // Dispose follows the label restore, and the field is then nulled.
            this.textBoxConNode07Sensor0PermittedMin.Dispose();
            this.textBoxConNode07Sensor0PermittedMin = null;
        }

        /// <summary>
        /// Left single-click only flags ParamChanged.
        /// </summary>
        private void textBoxConNode07Sensor0PermittedMin_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;
                default:
                    break;
            }
        }

        //------------------------------- センサパラメータ画面 COM7 センサ１ 単位 -------------------------------
        private void Creat_labelConNode07Sensor0Unit()
        {
            if (this.labelConNode07Sensor0Unit != null) this.labelConNode07Sensor0Unit.Dispose();
            this.labelConNode07Sensor0Unit = new Label();
            this.panelConNode07Sensor0.Controls.Add(this.labelConNode07Sensor0Unit);

            // The unit label and its combo share design point (4, 120), below the limit rows.
            this.labelConNode07Sensor0Unit.Location = new Point((int)(4 * this.MagnifXMainWindow), (int)(120 * this.MagnifYMainWindow));
            this.labelConNode07Sensor0Unit.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            this.labelConNode07Sensor0Unit.AutoSize = true;
            // Shows the stored Unit string inside a fixed prefix. The commit handler rebuilds this
            // text the same way.
            this.labelConNode07Sensor0Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[7].Sensor0.Unit);
            this.labelConNode07Sensor0Unit.Click += new EventHandler(this.labelConNode07Sensor0Unit_Click);
        }

        /// <summary>
        /// Unlike the other fields, the label is hidden before the combo is built. The combo is
        /// then created at the label's position.
        /// </summary>
        private void labelConNode07Sensor0Unit_Click(object sender, EventArgs e)
        {
            this.labelConNode07Sensor0Unit.Visible = false;
            this.Creat_comboBoxConNode07Sensor0Unit();
        }

        private void Creat_comboBoxConNode07Sensor0Unit()
        {
            // Disposes any previous combo before building a new one, so repeated clicks leave one
            // picker on the panel.
            if (this.comboBoxConNode07Sensor0Unit != null) this.comboBoxConNode07Sensor0Unit.Dispose();
            this.comboBoxConNode07Sensor0Unit = new ComboBox();
            this.panelConNode07Sensor0.Controls.Add(this.comboBoxConNode07Sensor0Unit);

            this.comboBoxConNode07Sensor0Unit.Location = new Point((int)(4 * this.MagnifXMainWindow), (int)(120 * this.MagnifYMainWindow));
            this.comboBoxConNode07Sensor0Unit.Size = new Size((int)(75 * this.MagnifXMainWindow), (int)(20 * this.MagnifYMainWindow));
            this.comboBoxConNode07Sensor0Unit.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            // SelectionChangeCommitted is raised only by a user selection. Setting Text and adding
            // Items below do not store anything or set ParamChanged.
            this.comboBoxConNode07Sensor0Unit.SelectionChangeCommitted += new EventHandler(this.comboBoxConNode07Sensor0Unit_SelectionChangeCommitted);
            this.comboBoxConNode07Sensor0Unit.BringToFront();
            this.comboBoxConNode07Sensor0Unit.Items.Clear();
            // The initial text comes from EnumName_Unit for the sensor Kind, not from the stored
            // Unit. What the box shows first can therefore differ from the label it replaced.
            this.comboBoxConNode07Sensor0Unit.Text = PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[7].Sensor0.Kind);
            // The handler stores the string of the picked item, not its index. Repeated entries
            // such as the two "kPa" items store the same string whichever one is picked.
            this.comboBoxConNode07Sensor0Unit.Items.Add("度C");
            this.comboBoxConNode07Sensor0Unit.Items.Add("kPa");
            this.comboBoxConNode07Sensor0Unit.Items.Add("%RH");
            this.comboBoxConNode07Sensor0Unit.Items.Add("l/m");
            this.comboBoxConNode07Sensor0Unit.Items.Add("mA");
            this.comboBoxConNode07Sensor0Unit.Items.Add("G");
            this.comboBoxConNode07Sensor0Unit.Items.Add("度");
            this.comboBoxConNode07Sensor0Unit.Items.Add("℃");
            this.comboBoxConNode07Sensor0Unit.Items.Add("度C");
            this.comboBoxConNode07Sensor0Unit.Items.Add("kPa");
            this.comboBoxConNode07Sensor0Unit.Items.Add("%RH");
            this.comboBoxConNode07Sensor0Unit.Items.Add("l/m");
            this.comboBoxConNode07Sensor0Unit.Items.Add("PPM");
            this.comboBoxConNode07Sensor0Unit.Items.Add("PPM");
            this.comboBoxConNode07Sensor0Unit.Items.Add("  ");
        }

        /// <summary>
        /// Saves the chosen unit, then re-renders the unit label and all four limit labels, since
        /// each limit label's text includes the unit. The four limit labels are dereferenced here,
        /// so this handler expects their Creat_ methods to have run first. Like the text editors,
        /// this path sets ParamChanged.
        /// </summary>
        private void comboBoxConNode07Sensor0Unit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Unit is kept as the item's text. For example, picking "%RH" stores "%RH", which then
            // appears as argument 1 in every limit label.
            PDAT_M1Parameter.Remote[7].Sensor0.Unit = this.comboBoxConNode07Sensor0Unit.Items[this.comboBoxConNode07Sensor0Unit.SelectedIndex].ToString();
            PDAT_M1Parameter.ParamChanged = true;
            // The unit label is rebuilt with the same prefix used when it was created.
            this.labelConNode07Sensor0Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[7].Sensor0.Unit);

            // Only the unit changed. Each limit label is reformatted with its current stored value
            // and the new unit.
            this.labelConNode07Sensor0DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[7].Sensor0.Unit);

            this.labelConNode07Sensor0DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[7].Sensor0.Unit);

            this.labelConNode07Sensor0PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[7].Sensor0.Unit);

            this.labelConNode07Sensor0PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[7].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[7].Sensor0.Unit);

            // The label is shown again before the combo is disposed. The combo field still holds
            // the disposed instance, which the next Creat_ call disposes again and replaces.
            this.labelConNode07Sensor0Unit.Visible = true;
            this.comboBoxConNode07Sensor0Unit.Dispose();
        }
    }
}
