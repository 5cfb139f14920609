/*
 * Builds and handles the entry-window controls that show and edit one product's node settings.
 * These cover four value rows of Node1.ControlSensor2 (allowed maximum and minimum, display
 * maximum and minimum), then the Node2 panel with its MAC and name labels and its ControlSensor0
 * and ControlSensor1 sub-panels. Every control reads from and writes back to
 * PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product], so that index must be valid
 * whenever these methods or handlers run. A value is edited in a fixed cycle: clicking its label
 * swaps in a name text and creates a text box on the row, and double-clicking the box parses the
 * text, stores it on success, rewrites the label and disposes the box. Node and sensor panels
 * record the destination node and sensor on hover, call the matching assign method when a node or
 * sensor button was dropped, and toggle Assigned with its color on a right click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : Form
    {
        // パネル トレード対象 Pdat製品 Node1 ControlSensor2 許容最高
        private void Creat_labelProductContentNode1ControlSensor2AllowedMaximum()
        {
            // A label built earlier is disposed before a new one is made, so calling this again
            // replaces the row instead of stacking a second label. In Windows Forms, disposing a
            // control also removes it from its parent's Controls.
            if (labelProductContentNode1ControlSensor2AllowedMaximum != null)
            {
                labelProductContentNode1ControlSensor2AllowedMaximum.Dispose();
            }
            this.labelProductContentNode1ControlSensor2AllowedMaximum = new System.Windows.Forms.Label();
            // The label is added to the sensor panel before it is placed, so
            // panelProductContentNode1ControlSensor2 must already exist when this runs. Its
            // coordinates are relative to that panel.
            this.panelProductContentNode1ControlSensor2.Controls.Add(this.labelProductContentNode1ControlSensor2AllowedMaximum);
            // Design coordinates are multiplied by the window magnification and truncated by the
            // int cast. With a magnification of 1.5, (5, 35) becomes (7, 52).
            this.labelProductContentNode1ControlSensor2AllowedMaximum.Location = new System.Drawing.Point((int)(5.0f * this.MagnifXEnterWindow), (int)(35.0f * this.MagnifYEnterWindow));
            this.labelProductContentNode1ControlSensor2AllowedMaximum.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            this.labelProductContentNode1ControlSensor2AllowedMaximum.AutoSize = true;
            // EnumFormat_SensorKind, called with a second argument of 0, supplies the rest of the
            // format string. string.Format fills it with AllowedMaximum and Unit, so the layout of
            // the value and unit depends on the sensor kind.
            this.labelProductContentNode1ControlSensor2AllowedMaximum.Text
                = string.Format("許容最高 "
                        + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind, 0)
                        , PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.AllowedMaximum
                        , PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Unit);
            // Clicking this label is the way into editing the value; the text box is only created
            // from the click handler.
            this.labelProductContentNode1ControlSensor2AllowedMaximum.Click += new EventHandler(this.labelProductContentNode1ControlSensor2AllowedMaximum_Click);
        }
        private void labelProductContentNode1ControlSensor2AllowedMaximum_Click(object sender, EventArgs e)
        {
            // While the text box is open, the label shows a name string instead of the value. The
            // value comes back only when the double-click handler parses the entry.
            this.labelProductContentNode1ControlSensor2AllowedMaximum.Text = NamelabelProductContentNodeControlSensorAllowedMaximum;
            Creat_textBoxProductContentNode1ControlSensor2AllowedMaximum();

            // ParamChanged is raised as soon as editing starts, even if the user then leaves the
            // text as it was or enters something that does not parse.
            PDAT_E1Parameter.ParamChanged = true;
        }

        private void Creat_textBoxProductContentNode1ControlSensor2AllowedMaximum()
        {
            // A box left over from an earlier click is disposed first, so repeated clicks on the
            // label keep at most one editor on the row.
            if (textBoxProductContentNode1ControlSensor2AllowedMaximum != null)
            {
                textBoxProductContentNode1ControlSensor2AllowedMaximum.Dispose();
            }
            this.textBoxProductContentNode1ControlSensor2AllowedMaximum = new System.Windows.Forms.TextBox();
            this.panelProductContentNode1ControlSensor2.Controls.Add(this.textBoxProductContentNode1ControlSensor2AllowedMaximum);
            // The box sits at design x 95 on the same y as its label (35), to the right of the
            // caption start. Width 75 and height 18 are scaled the same way as the position.
            this.textBoxProductContentNode1ControlSensor2AllowedMaximum.Location = new System.Drawing.Point((int)(95.0f * this.MagnifXEnterWindow), (int)(35.0f * this.MagnifYEnterWindow));
            this.textBoxProductContentNode1ControlSensor2AllowedMaximum.Size = new System.Drawing.Size((int)(75.0f * this.MagnifXEnterWindow), (int)(18.0f * this.MagnifYEnterWindow));
            this.textBoxProductContentNode1ControlSensor2AllowedMaximum.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            // The one-argument EnumFormat_SensorKind overload supplies the format. Only
            // AllowedMaximum is passed to it; the caption and Unit are not.
            this.textBoxProductContentNode1ControlSensor2AllowedMaximum.Text
                = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind)
                        , PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.AllowedMaximum);
            // Double-clicking the box commits the edit. No other event of the box is handled here,
            // so typing alone changes nothing in the product data.
            this.textBoxProductContentNode1ControlSensor2AllowedMaximum.DoubleClick += new EventHandler(this.textBoxProductContentNode1ControlSensor2AllowedMaximum_DoubleClick);
        }
        private void textBoxProductContentNode1ControlSensor2AllowedMaximum_DoubleClick(object sender, EventArgs e)
        {
            // double.TryParse uses the current culture for the decimal separator. On failure it
            // returns false and the 0 in dmy is never used.
            double dmy = 0.0;
            if (double.TryParse(this.textBoxProductContentNode1ControlSensor2AllowedMaximum.Text, out dmy))
            {
                // Only a successfully parsed number reaches the shared product data. For example,
                // "12.5" stores 12.5, while "abc" leaves AllowedMaximum as it was.
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.AllowedMaximum
                    = dmy;
                // The label is rebuilt with the same format as in its Creat_ method, so it reads
                // back the stored value. On a failed parse this step is skipped and the label
                // keeps the name text set by the click.
                this.labelProductContentNode1ControlSensor2AllowedMaximum.Text
                = string.Format("許容最高 "
                        + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind, 0)
                        , PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.AllowedMaximum
                        , PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Unit);
            }
            // The box is disposed on every double-click, valid or not, which also removes it from
            // the panel. The field still refers to the disposed box until the next label click
            // creates a new one.
            this.textBoxProductContentNode1ControlSensor2AllowedMaximum.Dispose();
        }

        // パネル トレード対象 Pdat製品 Node1 ControlSensor2 許容最低
        private void Creat_labelProductContentNode1ControlSensor2AllowedMinimum()
        {
            // The existing label is disposed first, as in the allowed-maximum row, so rebuilding
            // replaces rather than duplicates it.
            if (labelProductContentNode1ControlSensor2AllowedMinimum != null)
            {
                labelProductContentNode1ControlSensor2AllowedMinimum.Dispose();
            }
            this.labelProductContentNode1ControlSensor2AllowedMinimum = new System.Windows.Forms.Label();
            this.panelProductContentNode1ControlSensor2.Controls.Add(this.labelProductContentNode1ControlSensor2AllowedMinimum);
            // This row sits at design y 50, 15 units below the allowed-maximum row at 35. The four
            // rows of this sensor step 35, 50, 65, 80.
            this.labelProductContentNode1ControlSensor2AllowedMinimum.Location = new System.Drawing.Point((int)(5.0f * this.MagnifXEnterWindow), (int)(50.0f * this.MagnifYEnterWindow));
            this.labelProductContentNode1ControlSensor2AllowedMinimum.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            this.labelProductContentNode1ControlSensor2AllowedMinimum.AutoSize = true;
            // The format comes from EnumFormat_SensorKind(Kind, 0) and is filled with
            // AllowedMinimum and Unit, matching the allowed-maximum label.
            this.labelProductContentNode1ControlSensor2AllowedMinimum.Text
                = string.Format("許容最低 "
                        + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind, 0)
                        , PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.AllowedMinimum
                        , PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Unit);
            this.labelProductContentNode1ControlSensor2AllowedMinimum.Click += new EventHandler(this.labelProductContentNode1ControlSensor2AllowedMinimum_Click);
        }
        private void labelProductContentNode1ControlSensor2AllowedMinimum_Click(object sender, EventArgs e)
        {
            // The name string replaces the value until a parsed double-click restores it.
            this.labelProductContentNode1ControlSensor2AllowedMinimum.Text = NamelabelProductContentNodeControlSensorAllowedMinimum;
            Creat_textBoxProductContentNode1ControlSensor2AllowedMinimum();

            // As for the maximum, ParamChanged is set when editing opens, not when a value is
            // stored.
            PDAT_E1Parameter.ParamChanged = true;
        }
        private void Creat_textBoxProductContentNode1ControlSensor2AllowedMinimum()
        {
            // Disposing the earlier box keeps a single editor per row when the label is clicked
            // more than once.
            if (textBoxProductContentNode1ControlSensor2AllowedMinimum != null)
            {
                textBoxProductContentNode1ControlSensor2AllowedMinimum.Dispose();
            }
            this.textBoxProductContentNode1ControlSensor2AllowedMinimum = new System.Windows.Forms.TextBox();
            this.panelProductContentNode1ControlSensor2.Controls.Add(this.textBoxProductContentNode1ControlSensor2AllowedMinimum);
            // The box is placed at design x 95 on the row's y of 50, with the same 75 by 18 size
            // as the other editors.
            this.textBoxProductContentNode1ControlSensor2AllowedMinimum.Location = new System.Drawing.Point((int)(95.0f * this.MagnifXEnterWindow), (int)(50.0f * this.MagnifYEnterWindow));
            this.textBoxProductContentNode1ControlSensor2AllowedMinimum.Size = new System.Drawing.Size((int)(75.0f * this.MagnifXEnterWindow), (int)(18.0f * this.MagnifYEnterWindow));
            this.textBoxProductContentNode1ControlSensor2AllowedMinimum.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            // Only AllowedMinimum is passed to the one-argument format, so the box starts with the
            // bare stored number as formatted for the sensor kind.
            this.textBoxProductContentNode1ControlSensor2AllowedMinimum.Text
                = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind)
                        , PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.AllowedMinimum);
            this.textBoxProductContentNode1ControlSensor2AllowedMinimum.DoubleClick += new EventHandler(this.textBoxProductContentNode1ControlSensor2AllowedMinimum_DoubleClick);
        }
        private void textBoxProductContentNode1ControlSensor2AllowedMinimum_DoubleClick(object sender, EventArgs e)
        {
            double dmy = 0.0;
            // A text that fails to parse leaves AllowedMinimum unchanged and skips the label
            // refresh below.
            if (double.TryParse(this.textBoxProductContentNode1ControlSensor2AllowedMinimum.Text, out dmy))
            {
                // The parsed value is written straight into the selected product's
                // Node1.ControlSensor2. No check against AllowedMaximum is made here.
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.AllowedMinimum
                    = dmy;
                // The label is refreshed only on success. After a failed parse it keeps the name
                // text that the click put there.
                this.labelProductContentNode1ControlSensor2AllowedMinimum.Text
                = string.Format("許容最低 "
                        + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind, 0)
                        , PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.AllowedMinimum
                        , PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Unit);
            }
            // The editor is disposed whether or not the value was accepted, ending the edit cycle
            // for this row.
            this.textBoxProductContentNode1ControlSensor2AllowedMinimum.Dispose();
        }

        // パネル トレード対象 Pdat製品 Node1 ControlSensor2 表示最大
        private void Creat_labelProductContentNode1ControlSensor2DisplayMaximum()
        {
            // Any earlier display-maximum label is disposed and replaced, so this method can be
            // called again to rebuild the row.
            if (labelProductContentNode1ControlSensor2DisplayMaximum != null)
            {
                labelProductContentNode1ControlSensor2DisplayMaximum.Dispose();
            }
            this.labelProductContentNode1ControlSensor2DisplayMaximum = new System.Windows.Forms.Label();
            this.panelProductContentNode1ControlSensor2.Controls.Add(this.labelProductContentNode1ControlSensor2DisplayMaximum);
            // The display-maximum row is at design y 65, the third of the four rows in this sensor
            // panel.
            this.labelProductContentNode1ControlSensor2DisplayMaximum.Location = new System.Drawing.Point((int)(5.0f * this.MagnifXEnterWindow), (int)(65.0f * this.MagnifYEnterWindow));
            this.labelProductContentNode1ControlSensor2DisplayMaximum.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            this.labelProductContentNode1ControlSensor2DisplayMaximum.AutoSize = true;
            // The caption is followed by the kind-dependent format, filled with DisplayMaximum and
            // Unit.
            this.labelProductContentNode1ControlSensor2DisplayMaximum.Text
                = string.Format("表示最大 "
                        + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind, 0)
                        , PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.DisplayMaximum
                        , PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Unit);
            this.labelProductContentNode1ControlSensor2DisplayMaximum.Click += new EventHandler(this.labelProductContentNode1ControlSensor2DisplayMaximum_Click);
        }

        private void labelProductContentNode1ControlSensor2DisplayMaximum_Click(object sender, EventArgs e)
        {
            // Unlike the allowed limits, opening a display-limit editor does not set ParamChanged.
            // Committing a value in the double-click handler sets it.
            this.labelProductContentNode1ControlSensor2DisplayMaximum.Text = NamelabelProductContentNodeControlSensorDisplayMaximum;
            // The text box is created over the row while the label shows the name string.
            Creat_textBoxProductContentNode1ControlSensor2DisplayMaximum();
        }

        private void Creat_textBoxProductContentNode1ControlSensor2DisplayMaximum()
        {
            // The previous editor for this row, if any, is disposed so only one box stays on the
            // panel.
            if (textBoxProductContentNode1ControlSensor2DisplayMaximum != null)
            {
                textBoxProductContentNode1ControlSensor2DisplayMaximum.Dispose();
            }
            this.textBoxProductContentNode1ControlSensor2DisplayMaximum = new System.Windows.Forms.TextBox();
            this.panelProductContentNode1ControlSensor2.Controls.Add(this.textBoxProductContentNode1ControlSensor2DisplayMaximum);
            // The position shares the row's y of 65 and the editor column at x 95; the Size set
            // below is 75 by 18 design units.
            this.textBoxProductContentNode1ControlSensor2DisplayMaximum.Location = new System.Drawing.Point((int)(95.0f * this.MagnifXEnterWindow), (int)(65.0f * this.MagnifYEnterWindow));
            this.textBoxProductContentNode1ControlSensor2DisplayMaximum.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            this.textBoxProductContentNode1ControlSensor2DisplayMaximum.Size = new System.Drawing.Size((int)(75.0f * this.MagnifXEnterWindow), (int)(18.0f * this.MagnifYEnterWindow));
            this.textBoxProductContentNode1ControlSensor2DisplayMaximum.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            // The box starts with DisplayMaximum alone, formatted by the one-argument
            // EnumFormat_SensorKind overload.
            this.textBoxProductContentNode1ControlSensor2DisplayMaximum.Text
                = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind)
                        , PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.DisplayMaximum);
            this.textBoxProductContentNode1ControlSensor2DisplayMaximum.DoubleClick += new EventHandler(this.textBoxProductContentNode1ControlSensor2DisplayMaximum_DoubleClick);
        }
        private void textBoxProductContentNode1ControlSensor2DisplayMaximum_DoubleClick(object sender, EventArgs e)
        {
            var dmy = 0.0;
            // The parse result is kept in isDouble so that the store and the change flag happen
            // only for a valid number.
            var isDouble = double.TryParse(this.textBoxProductContentNode1ControlSensor2DisplayMaximum.Text, out dmy);
            if (isDouble)
            {
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.DisplayMaximum
                    = dmy;
                // Here ParamChanged is set only when a value is actually stored, unlike the
                // allowed-limit rows, which set it on the label click.
                PDAT_E1Parameter.ParamChanged = true;
            }

            // Unlike the allowed-limit handlers, the label is rewritten even when parsing fails.
            // It then shows the unchanged stored DisplayMaximum instead of keeping the name text.
            this.labelProductContentNode1ControlSensor2DisplayMaximum.Text
                = string.Format("表示最大 "
                        + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind, 0)
                        , PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.DisplayMaximum
                        , PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Unit);

            // The box is always disposed at the end of the double-click, so each edit needs a new
            // label click.
            this.textBoxProductContentNode1ControlSensor2DisplayMaximum.Dispose();
        }

        // パネル トレード対象 Pdat製品 Node1 ControlSensor2 表示最少
        private void Creat_labelProductContentNode1ControlSensor2DisplayMinimum()
        {
            // An earlier display-minimum label is disposed before the replacement is created.
            if (labelProductContentNode1ControlSensor2DisplayMinimum != null)
            {
                labelProductContentNode1ControlSensor2DisplayMinimum.Dispose();
            }
            this.labelProductContentNode1ControlSensor2DisplayMinimum = new System.Windows.Forms.Label();
            this.panelProductContentNode1ControlSensor2.Controls.Add(this.labelProductContentNode1ControlSensor2DisplayMinimum);
            // This last row of the sensor panel is at design y 80; with a Y magnification of 2.0
            // it lands at 160.
            this.labelProductContentNode1ControlSensor2DisplayMinimum.Location = new System.Drawing.Point((int)(5.0f * this.MagnifXEnterWindow), (int)(80.0f * this.MagnifYEnterWindow));
            this.labelProductContentNode1ControlSensor2DisplayMinimum.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            this.labelProductContentNode1ControlSensor2DisplayMinimum.AutoSize = true;
            // The label is formatted like the other rows, here with DisplayMinimum and Unit.
            this.labelProductContentNode1ControlSensor2DisplayMinimum.Text
                = string.Format("表示最少 "
                        + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind, 0)
                        , PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.DisplayMinimum
                        , PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Unit);
            this.labelProductContentNode1ControlSensor2DisplayMinimum.Click += new EventHandler(this.labelProductContentNode1ControlSensor2DisplayMinimum_Click);
        }
        private void labelProductContentNode1ControlSensor2DisplayMinimum_Click(object sender, EventArgs e)
        {
            // ParamChanged is not touched on this click; the double-click handler sets it only
            // when a number is stored.
            this.labelProductContentNode1ControlSensor2DisplayMinimum.Text = NamelabelProductContentNodeControlSensorDisplayMinimum;
            Creat_textBoxProductContentNode1ControlSensor2DisplayMinimum();
        }
        private void Creat_textBoxProductContentNode1ControlSensor2DisplayMinimum()
        {
            // Only one editor per row is kept: an earlier box is disposed before the new one.
            if (textBoxProductContentNode1ControlSensor2DisplayMinimum != null)
            {
                textBoxProductContentNode1ControlSensor2DisplayMinimum.Dispose();
            }
            this.textBoxProductContentNode1ControlSensor2DisplayMinimum = new System.Windows.Forms.TextBox();
            this.panelProductContentNode1ControlSensor2.Controls.Add(this.textBoxProductContentNode1ControlSensor2DisplayMinimum);
            this.textBoxProductContentNode1ControlSensor2DisplayMinimum.Location = new System.Drawing.Point((int)(95.0f * this.MagnifXEnterWindow), (int)(80.0f * this.MagnifYEnterWindow));
            this.textBoxProductContentNode1ControlSensor2DisplayMinimum.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            this.textBoxProductContentNode1ControlSensor2DisplayMinimum.Size = new System.Drawing.Size((int)(75.0f * this.MagnifXEnterWindow), (int)(18.0f * this.MagnifYEnterWindow));
            this.textBoxProductContentNode1ControlSensor2DisplayMinimum.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            // The box starts with DisplayMinimum formatted by the one-argument overload, without
            // caption or unit.
            this.textBoxProductContentNode1ControlSensor2DisplayMinimum.Text
                = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind)
                        , PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.DisplayMinimum);
            this.textBoxProductContentNode1ControlSensor2DisplayMinimum.DoubleClick += new EventHandler(this.textBoxProductContentNode1ControlSensor2DisplayMinimum_DoubleClick);
        }
        private void textBoxProductContentNode1ControlSensor2DisplayMinimum_DoubleClick(object sender, EventArgs e)
        {
            var dmy = 0.0;
            // A failed parse leaves DisplayMinimum and ParamChanged as they were.
            var isDouble = double.TryParse(this.textBoxProductContentNode1ControlSensor2DisplayMinimum.Text, out dmy);
            if (isDouble)
            {
                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.DisplayMinimum
                    = dmy;
                // ParamChanged follows an actual change of DisplayMinimum, as in the
                // display-maximum row.
                PDAT_E1Parameter.ParamChanged = true;
            }

            // The label is restored on both outcomes, showing either the new value or the old one.
            this.labelProductContentNode1ControlSensor2DisplayMinimum.Text
                = string.Format("表示最少 "
                        + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Kind, 0)
                        , PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.DisplayMinimum
                        , PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Unit);

            // The editor is removed after every commit attempt.
            this.textBoxProductContentNode1ControlSensor2DisplayMinimum.Dispose();
        }

        // パネル トレード対象 Pdat製品 Node2
        private void Creat_panelProductContentNode2()
        {
            // Rebuilding the Node2 panel disposes the old one. In Windows Forms this also disposes
            // the child controls it holds, such as its labels and sensor panels.
            if (panelProductContentNode2 != null)
            {
                panelProductContentNode2.Dispose();
            }
            this.panelProductContentNode2 = new System.Windows.Forms.Panel();
            // The Node2 panel is a child of panelProductContent, which must exist before this
            // call. Its own labels and sensor panels are added into it by the later Creat_
            // methods.
            this.panelProductContent.Controls.Add(this.panelProductContentNode2);
            // It is placed at design (1, 375) with size 249 by 330. Its sensor sub-panels start at
            // y 40 inside it and are 96 high each.
            this.panelProductContentNode2.Location = new System.Drawing.Point((int)(1.0f * this.MagnifXEnterWindow), (int)(375.0f * this.MagnifYEnterWindow));
            this.panelProductContentNode2.Size = new System.Drawing.Size((int)(249.0f * this.MagnifXEnterWindow), (int)(330.0f * this.MagnifYEnterWindow));
            this.panelProductContentNode2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // An assigned node shows the configured node color; an unassigned one is transparent.
            // The same expression recolors the panel after a right-click toggle.
            this.panelProductContentNode2.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.Assigned) ? Color.FromName(BackColorProductContentNode2) : Color.FromName("Transparent");
            // All three mouse events are wired here, so a rebuilt panel gets fresh handlers along
            // with the new control.
            this.panelProductContentNode2.MouseDoubleClick += new MouseEventHandler(this.panelProductContentNode2_MouseDoubleClick);
            this.panelProductContentNode2.MouseClick += new MouseEventHandler(this.panelProductContentNode2_MouseClick);
            this.panelProductContentNode2.MouseHover += new EventHandler(this.panelProductContentNode2_MouseHover);
        }
        private void panelProductContentNode2_MouseHover(object sender, EventArgs e)
        {
            // Destinated_Node is set before the drop check, so Assign_ProductNode sees node 2 as
            // the target.
            PDAT_E1Parameter.Destinated_Node = 2;
            // Hovering over the panel with a dropped node button is what assigns the node. A plain
            // hover only records the destination.
            if (this.NodeButtonDropped)
            {
                this.Assign_ProductNode();
            }
        }

        private void panelProductContentNode2_MouseClick(object sender, MouseEventArgs e)
        {
            // The destination node is recorded for every button, so later selection code knows a
            // click came from node 2.
            PDAT_E1Parameter.Destinated_Node = 2;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A left click opens node selection only for an assigned node; on an
                    // unassigned node it does nothing beyond recording the destination.
                    if (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.Assigned)
                    {
                        this.Init_panelProductNodeSelect();
                    }
                    break;
                case MouseButtons.Right:
                    // A right click flips Assigned. For example, a node with Assigned true becomes
                    // unassigned and its panel turns transparent, and a second right click
                    // restores it.
                    PDAT_E1Parameter.ParamChanged = true;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.Assigned
                        = !PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.Assigned;
                    // The color is recomputed from the new Assigned value, so panel and data stay
                    // in step.
                    this.panelProductContentNode2.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.Assigned) ? Color.FromName(BackColorProductContentNode2) : Color.FromName("Transparent");
                    break;
                default:
                    break;
            }
        }

        private void panelProductContentNode2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only the right button acts on a double-click; the left case is an explicit no-op.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    break;
                case MouseButtons.Right:
                    // A right double-click replaces the selected product's Node2 with the object
                    // returned by PDAT_C1Parameter.Init_SingleControlNode, dropping its MAC, name
                    // and sensor settings.
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2
                        = PDAT_Common_Model1.PDAT_C1Parameter.Init_SingleControlNode();
                    // The Node2 controls are refreshed through Revise_ProductContentNode2 after
                    // the reset, so the panel shows the reset values.
                    this.Revise_ProductContentNode2();
                    break;
                default:
                    break;
            }
        }

        private void Creat_labelProductContentNode2MAC()
        {
            // The MAC label is replaced if it exists, so repeated rebuilds keep one label.
            if (labelProductContentNode2MAC != null)
            {
                labelProductContentNode2MAC.Dispose();
            }
            this.labelProductContentNode2MAC = new System.Windows.Forms.Label();
            // It goes into panelProductContentNode2 at design (5, 5), the first line of the node
            // panel, so that panel must be built first.
            this.panelProductContentNode2.Controls.Add(this.labelProductContentNode2MAC);
            this.labelProductContentNode2MAC.Location = new System.Drawing.Point((int)(5.0f * this.MagnifXEnterWindow), (int)(5.0f * this.MagnifYEnterWindow));
            this.labelProductContentNode2MAC.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            this.labelProductContentNode2MAC.AutoSize = true;
            // EnumName_MAC converts the stored MAC value into the text shown after "MAC".
            this.labelProductContentNode2MAC.Text
                = string.Format("MAC {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.MAC));
        }

        private void Creat_labelProductContentNode2Name()
        {
            // The name label is rebuilt the same way, at design y 20 below the MAC line.
            if (labelProductContentNode2Name != null)
            {
                labelProductContentNode2Name.Dispose();
            }
            this.labelProductContentNode2Name = new System.Windows.Forms.Label();
            this.panelProductContentNode2.Controls.Add(this.labelProductContentNode2Name);
            this.labelProductContentNode2Name.Location = new System.Drawing.Point((int)(5.0f * this.MagnifXEnterWindow), (int)(20.0f * this.MagnifYEnterWindow));
            this.labelProductContentNode2Name.Font = new System.Drawing.Font(BasicFontName, 8.0f * MagnifFontSize);
            this.labelProductContentNode2Name.AutoSize = true;
            // The node name is inserted through FormatlabelProductContentNodeName rather than a
            // literal format.
            this.labelProductContentNode2Name.Text
                = string.Format(FormatlabelProductContentNodeName, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.Name);
        }

        private void Creat_panelProductContentNode2ControlSensor0()
        {
            // The sensor panel is disposed and recreated on each call, which also removes the old
            // one from the node panel.
            if (panelProductContentNode2ControlSensor0 != null)
            {
                panelProductContentNode2ControlSensor0.Dispose();
            }
            this.panelProductContentNode2ControlSensor0 = new System.Windows.Forms.Panel();
            this.panelProductContentNode2.Controls.Add(this.panelProductContentNode2ControlSensor0);
            // ControlSensor0 starts at design y 40, below the MAC and name labels, and spans the
            // full 249 width with a height of 96.
            this.panelProductContentNode2ControlSensor0.Location = new System.Drawing.Point((int)(0.0f * this.MagnifXEnterWindow), (int)(40.0f * this.MagnifYEnterWindow));
            this.panelProductContentNode2ControlSensor0.Size = new System.Drawing.Size((int)(249.0f * this.MagnifXEnterWindow), (int)(96.0f * this.MagnifYEnterWindow));
            this.panelProductContentNode2ControlSensor0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // An assigned sensor is shown in LemonChiffon, an unassigned one transparent; the
            // right-click handler uses the same rule.
            this.panelProductContentNode2ControlSensor0.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Assigned) ? Color.FromName("LemonChiffon") : Color.FromName("Transparent");
            this.panelProductContentNode2ControlSensor0.DoubleClick += new EventHandler(this.panelProductContentNode2ControlSensor0_DoubleClick);
            this.panelProductContentNode2ControlSensor0.MouseClick += new MouseEventHandler(this.panelProductContentNode2ControlSensor0_MouseClick);
            this.panelProductContentNode2ControlSensor0.MouseHover += new EventHandler(this.panelProductContentNode2ControlSensor0_MouseHover);
        }
        private void panelProductContentNode2ControlSensor0_MouseHover(object sender, EventArgs e)
        {
            // Node and sensor destinations are both set on hover, node first, so a dropped node
            // button is assigned before a dropped sensor button.
            PDAT_E1Parameter.Destinated_Node = 2;
            if (this.NodeButtonDropped)
            {
                this.Assign_ProductNode();
            }
            // Destinated_Sensor is set before the sensor drop check, so Assign_ProductSensor
            // targets sensor 0 of node 2.
            PDAT_E1Parameter.Destinated_Sensor = 0;
            if (this.SensorButtonDropped)
            {
                this.Assign_ProductSensor();
            }
        }
        private void panelProductContentNode2ControlSensor0_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Destinated_Node = 2;
            // Both destinations are recorded on any click, so a selection started here applies to
            // node 2, sensor 0.
            PDAT_E1Parameter.Destinated_Sensor = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A left click opens sensor selection only when this sensor is assigned.
                    if (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Assigned)
                    {
                        this.Init_panelProductSensorSelect();
                    }

                    break;
                case MouseButtons.Right:
                    // A right click flips the sensor's Assigned flag and recolors the panel.
                    PDAT_E1Parameter.ParamChanged = true;
                    PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Assigned
                        = !PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Assigned;
                    this.panelProductContentNode2ControlSensor0.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Assigned) ? Color.FromName("LemonChiffon") : Color.FromName("Transparent");
                    // If Node2 itself is unassigned, the toggle is overridden: all three sensors
                    // are unassigned and turned transparent. For example, right-clicking sensor 0
                    // of an unassigned node leaves it unassigned.
                    if (!PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.Assigned)
                    {
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor0.Assigned = false;
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Assigned = false;
                        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor2.Assigned = false;
                        // This branch recolors the ControlSensor1 and ControlSensor2 panels too,
                        // so both must have been created before such a click.
                        this.panelProductContentNode2ControlSensor0.BackColor = Color.FromName("Transparent");
                        this.panelProductContentNode2ControlSensor1.BackColor = Color.FromName("Transparent");
                        this.panelProductContentNode2ControlSensor2.BackColor = Color.FromName("Transparent");
                    }
                    break;
                default:
                    break;
            }
        }
        private void panelProductContentNode2ControlSensor0_DoubleClick(object sender, EventArgs e)
        {
        }

        private void Creat_panelProductContentNode2ControlSensor1()
        {
            // The previous ControlSensor1 panel, if any, is disposed and replaced.
            if (panelProductContentNode2ControlSensor1 != null)
            {
                panelProductContentNode2ControlSensor1.Dispose();
            }
            this.panelProductContentNode2ControlSensor1 = new System.Windows.Forms.Panel();
            this.panelProductContentNode2.Controls.Add(this.panelProductContentNode2ControlSensor1);
            // Placed at design y 136, which is 40 + 96, directly below ControlSensor0 with the
            // same size.
            this.panelProductContentNode2ControlSensor1.Location = new System.Drawing.Point((int)(0.0f * this.MagnifXEnterWindow), (int)(136.0f * this.MagnifYEnterWindow));
            this.panelProductContentNode2ControlSensor1.Size = new System.Drawing.Size((int)(249.0f * this.MagnifXEnterWindow), (int)(96.0f * this.MagnifYEnterWindow));
            this.panelProductContentNode2ControlSensor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // Unlike ControlSensor0's literal color, the assigned color here comes from
            // BackColorpanelProductContentNodeControlSensor1.
            this.panelProductContentNode2ControlSensor1.BackColor = (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node2.ControlSensor1.Assigned) ? Color.FromName(BackColorpanelProductContentNodeControlSensor1) : Color.FromName("Transparent");
            this.panelProductContentNode2ControlSensor1.DoubleClick += new EventHandler(this.panelProductContentNode2ControlSensor1_DoubleClick);
            this.panelProductContentNode2ControlSensor1.MouseClick += new MouseEventHandler(this.panelProductContentNode2ControlSensor1_MouseClick);
            this.panelProductContentNode2ControlSensor1.MouseHover += new EventHandler(this.panelProductContentNode2ControlSensor1_MouseHover);
        }
        private void panelProductContentNode2ControlSensor1_MouseHover(object sender, EventArgs e)
        {
            // As for sensor 0, the node destination is set and a dropped node button is assigned
            // before the sensor is considered.
            PDAT_E1Parameter.Destinated_Node = 2;
            if (this.NodeButtonDropped)
            {
                this.Assign_ProductNode();
            }
            // Sensor index 1 is recorded before the drop check, so a dropped sensor button is
            // assigned to node 2, sensor 1.
            PDAT_E1Parameter.Destinated_Sensor = 1;
            if (this.SensorButtonDropped)
            {
                this.Assign_ProductSensor();
            }
        }
    }
}
