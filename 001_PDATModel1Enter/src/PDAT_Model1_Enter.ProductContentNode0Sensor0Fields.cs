/*
 * Builds the controls that show and edit control sensor 0 of node 0 for the selected product, plus
 * the sensor-kind picker for control sensor 1, all inside panels already held by the form. Each
 * setting appears as a label in a left column at x=5. Clicking the label replaces its text with a
 * caption and creates an editor (a combo box or a text box) at x=95 on the same row. Committing
 * the editor writes the value into PDAT_E1Parameter.Product[Selected_Product].Node0, refreshes the
 * label and disposes the editor. The panel must exist first, and the unit and four limit labels
 * must exist before a kind is committed, because that handler rewrites them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;
using LPR2430ERAV2;

namespace PDAT_Model1_Enter
{
　public partial class PDAT_Model1_Enter : Form
   {

    // ------------------------------------------------------------------------------
    //Node 0
    // ------------------------------------------------------------------------------

    // ------------------------------------------------------------------------------
    //Sensor 0
    // ------------------------------------------------------------------------------







    // ------------------------------------------------------------------------------
    #region "Define of Designer"

    // パネル //

    // ラベル //

    // ラベル _ コンボ //

    // ラベル //

    // ラベル //

    // ラベル _ ドット //

    // ラベル //

    // ラベル _ ドット //

    // ラベル //

    // ラベル _ ドット //

    // ラベル //

    // ラベル _ ドット //

    // ラベル //

    // ラベル _ コンボ //

    #endregion
    // ------------------------------------------------------------------------------

    // ------------------------------------------------------------------------------
    // 処理開始： セントロール表示に使用する。
    // 処理終了： セントロール表示に使用する。
    // ------------------------------------------------------------------------------

    // ------------------------------------------------------------------------------
    // ラベル
    // ------------------------------------------------------------------------------

    private void Creat_labelProductContentNode0ControlSensor0Kind()
    {
        // Rebuilding rather than reusing: a WinForms control that is disposed is also removed from
        // its parent's Controls, so this clears the old label off the panel. The field still
        // refers to the disposed label afterwards, so on every later call this null check passes
        // and Dispose runs on the old instance.
        if (labelProductContentNode0ControlSensor0Kind != null) labelProductContentNode0ControlSensor0Kind.Dispose();
        
        // A fresh label gets a fresh Click subscription below, so handlers never pile up on one
        // instance.
        labelProductContentNode0ControlSensor0Kind = new Label();

        // The label is added to the panel before its position is set, so Location is relative to
        // the sensor 0 panel.
        panelProductContentNode0ControlSensor0.Controls.Add(labelProductContentNode0ControlSensor0Kind);

        // Rows in this column step 15 units down (5, 20, 35, 50, 65, 80) and are scaled by the
        // window factors, with the result truncated by the int cast; for example, with
        // MagnifYEnterWindow = 1.5 the row at 35 lands at 52.
        labelProductContentNode0ControlSensor0Kind.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(5 * MagnifYEnterWindow));
        labelProductContentNode0ControlSensor0Kind.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
        labelProductContentNode0ControlSensor0Kind.AutoSize = true;

        // The stored Kind is turned into a display name and inserted into the shared format
        // string, so the label reads the current value of the selected product.
        labelProductContentNode0ControlSensor0Kind.Text = String.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind));
        // Clicking this label is the only way this file opens the kind combo box for sensor 0.
        labelProductContentNode0ControlSensor0Kind.Click += new EventHandler(labelProductContentNode0ControlSensor0Kind_Click);
    }

    /// <summary>
    /// Switches the kind row into edit mode. The label text becomes the plain caption while the
    /// combo box is shown next to it.
    /// </summary>
    private void labelProductContentNode0ControlSensor0Kind_Click(object sender, EventArgs e)
    {
        // The caption stays until the combo's SelectionChangeCommitted handler puts the formatted
        // value back.
        labelProductContentNode0ControlSensor0Kind.Text = NamelabelProductContentNodeControlSensorKind;
        Creat_comboBoxProductContentNode0ControlSensor0Kind();

        // The change flag is raised as soon as editing starts, even if the user then commits no
        // choice.
        PDAT_E1Parameter.ParamChanged = true;
    }

    /// <summary>
    /// Creates the drop-down that lists sensor kinds for control sensor 0, removing any earlier
    /// instance first in the same way as the label builders do.
    /// </summary>
    private void Creat_comboBoxProductContentNode0ControlSensor0Kind()
    {
        // If an earlier combo was not committed, it is disposed here and so leaves the panel
        // before the new one is added.
        if (comboBoxProductContentNode0ControlSensor0Kind != null) comboBoxProductContentNode0ControlSensor0Kind.Dispose();

        comboBoxProductContentNode0ControlSensor0Kind = new ComboBox();
        panelProductContentNode0ControlSensor0.Controls.Add(comboBoxProductContentNode0ControlSensor0Kind);

        // x=95 puts the combo in the editor column, on the same row (y=5) as the kind label.
        comboBoxProductContentNode0ControlSensor0Kind.Location = new System.Drawing.Point((int)(95 * MagnifXEnterWindow), (int)(5 * MagnifYEnterWindow));
        comboBoxProductContentNode0ControlSensor0Kind.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

        // The combo is newly created, so Items is already empty; clearing keeps the list at
        // exactly the 16 entries added next.
        comboBoxProductContentNode0ControlSensor0Kind.Items.Clear();
        // The list comes from PDAT_E1Parameter.Sensor entries 0 through 15, not from the enum
        // itself, so that collection must hold at least 16 entries. If two entries share a kind,
        // the same name appears twice, and either copy maps back to the same kind.
        for (int i = 0; i < 16; i++)
            comboBoxProductContentNode0ControlSensor0Kind.Items.Add(PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[i].Kind));

        // Setting Text shows the current kind without choosing a SelectedIndex, so the committed
        // handler only runs after a real user choice.
        comboBoxProductContentNode0ControlSensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind);
        // SelectionChangeCommitted is raised by user selection, not by the Text assignment above,
        // so opening the combo never writes to the product.
        comboBoxProductContentNode0ControlSensor0Kind.SelectionChangeCommitted += new EventHandler(comboBoxProductContentNode0ControlSensor0Kind_SelectionChangeCommitted);
    }

    /// <summary>
    /// Applies a committed kind choice. Because a new kind brings a new unit and number format,
    /// every dependent label for this sensor is rebuilt from the stored values.
    /// </summary>
    private void comboBoxProductContentNode0ControlSensor0Kind_SelectionChangeCommitted(object sender, EventArgs e)
    {
        // The chosen item's display string is mapped back to a kind with EnumType_SensorType, so
        // the round trip relies on EnumName_SensorKind and EnumType_SensorType agreeing on the
        // same names.
        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind = PDAT_C1Constant.EnumType_SensorType(comboBoxProductContentNode0ControlSensor0Kind.Items[comboBoxProductContentNode0ControlSensor0Kind.SelectedIndex].ToString());
        // The label is filled again from the stored Kind rather than from the combo text, so it
        // shows what was actually saved.
        labelProductContentNode0ControlSensor0Kind.Text = String.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind));
        // The combo is disposed, which also takes it off the panel. The field keeps the disposed
        // reference until the next Creat_ call replaces it.
        comboBoxProductContentNode0ControlSensor0Kind.Dispose();

        // 現在の設定のセンサ種が変更された場合、単位は初期値へ変更する
        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Unit = PDAT_C1Constant.EnumName_Unit(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind);
        // The unit label must be refreshed after Unit is reassigned; the limit labels below also
        // pass the new Unit as their second format argument.
        labelProductContentNode0ControlSensor0Unit.Text = String.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Unit);

        // 2011-10-11 小数点以下の有効桁数が異なるため不具合
        labelProductContentNode0ControlSensor0AllowedMaximum.Text = String.Format("許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind, 0),
                                                              PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.AllowedMaximum,
                                                              PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Unit);

        // Each limit label is rebuilt with the new kind's format. The string from
        // EnumFormat_SensorKind(kind, 0) is appended to the fixed prefix and then used as a
        // composite format, with the value as argument 0 and Unit as argument 1. The stored
        // numbers are kept as they are; only their display changes.
        labelProductContentNode0ControlSensor0AllowedMinimum.Text = String.Format("許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind, 0),
                                                              PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.AllowedMinimum,
                                                              PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Unit);

        // The two display-range labels are refreshed the same way, so all four limit rows match
        // the newly chosen kind.
        labelProductContentNode0ControlSensor0DisplayMaximum.Text = String.Format("表示最大 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind, 0),
                                                                  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.DisplayMaximum,
                                                                  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Unit);

        labelProductContentNode0ControlSensor0DisplayMinimum.Text = String.Format("表示最少 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind, 0),
                                                                  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.DisplayMinimum,
                                                                  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Unit);

        // The flag is set again here, so a committed choice is recorded even if the flag was
        // cleared after the click.
        PDAT_E1Parameter.ParamChanged = true;

    }

    /// <summary>
    /// Builds the unit row (y=20). It has no Click handler, so the unit changes only through a kind
    /// commit.
    /// </summary>
    private void Creat_labelProductContentNode0ControlSensor0Unit()
    {
        if (labelProductContentNode0ControlSensor0Unit != null) labelProductContentNode0ControlSensor0Unit.Dispose();

        labelProductContentNode0ControlSensor0Unit = new Label();

        panelProductContentNode0ControlSensor0.Controls.Add(labelProductContentNode0ControlSensor0Unit);

        // The unit row sits directly under the kind row, 15 units lower before scaling.
        labelProductContentNode0ControlSensor0Unit.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
        labelProductContentNode0ControlSensor0Unit.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
        labelProductContentNode0ControlSensor0Unit.AutoSize = true;

        // The stored Unit string is inserted into a shared format, and the kind handler uses the
        // same format again when it resets the unit.
        labelProductContentNode0ControlSensor0Unit.Text = String.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Unit);
    }

    /// <summary>
    /// Builds the allowed-maximum row at y=35 and wires the click that opens its text box.
    /// </summary>
    private void Creat_labelProductContentNode0ControlSensor0AllowedMaximum()
    {
        if (labelProductContentNode0ControlSensor0AllowedMaximum != null) labelProductContentNode0ControlSensor0AllowedMaximum.Dispose();

        labelProductContentNode0ControlSensor0AllowedMaximum = new Label();

        panelProductContentNode0ControlSensor0.Controls.Add(labelProductContentNode0ControlSensor0AllowedMaximum);

        // The row at 35 is scaled like all the others, so it lines up with the text box created at
        // x=95 on that row.
        labelProductContentNode0ControlSensor0AllowedMaximum.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(35 * MagnifYEnterWindow));
        labelProductContentNode0ControlSensor0AllowedMaximum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
        labelProductContentNode0ControlSensor0AllowedMaximum.AutoSize = true;

        // The label format comes from the two-argument EnumFormat_SensorKind overload, while the
        // text box uses the one-argument overload for its editable number.
        labelProductContentNode0ControlSensor0AllowedMaximum.Text = String.Format("許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind, 0),
                                                              PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.AllowedMaximum,
                                                              PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Unit);
        labelProductContentNode0ControlSensor0AllowedMaximum.Click += new EventHandler(labelProductContentNode0ControlSensor0AllowedMaximum_Click);
    }

    /// <summary>
    /// Starts in-place editing of the allowed maximum.
    /// </summary>
    private void labelProductContentNode0ControlSensor0AllowedMaximum_Click(object sender, EventArgs e)
    {
        labelProductContentNode0ControlSensor0AllowedMaximum.Text = NamelabelProductContentNodeControlSensorAllowedMaximum;
        // The text box takes the value from the stored field, not from the label text, which has
        // just been replaced by the caption.
        Creat_textBoxProductContentNode0ControlSensor0AllowedMaximum();

        // Of the four limit rows, only this click raises ParamChanged; the other three raise it,
        // if at all, when the edit is committed.
        PDAT_E1Parameter.ParamChanged = true;
    }

    /// <summary>
    /// Creates the allowed-maximum editor. An uncommitted earlier box is disposed first, so at most
    /// one sits on the panel.
    /// </summary>
    private void Creat_textBoxProductContentNode0ControlSensor0AllowedMaximum()
    {
        if (textBoxProductContentNode0ControlSensor0AllowedMaximum != null) textBoxProductContentNode0ControlSensor0AllowedMaximum.Dispose();

        textBoxProductContentNode0ControlSensor0AllowedMaximum = new TextBox();

        panelProductContentNode0ControlSensor0.Controls.Add(textBoxProductContentNode0ControlSensor0AllowedMaximum);

        textBoxProductContentNode0ControlSensor0AllowedMaximum.Location = new System.Drawing.Point((int)(95 * MagnifXEnterWindow), (int)(35 * MagnifYEnterWindow));
        // The editor has a fixed size of 75 by 18 units, scaled like its position, while the
        // labels size themselves through AutoSize.
        textBoxProductContentNode0ControlSensor0AllowedMaximum.Size = new System.Drawing.Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
        textBoxProductContentNode0ControlSensor0AllowedMaximum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
        // The number is formatted for editing with the kind-specific format string, and the result
        // is what Double.TryParse reads back later.
        textBoxProductContentNode0ControlSensor0AllowedMaximum.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind),
                                                                          PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.AllowedMaximum);

        // The edit is committed by double-clicking the box; no Enter key or focus-loss handler is
        // attached.
        textBoxProductContentNode0ControlSensor0AllowedMaximum.DoubleClick += new EventHandler(textBoxProductContentNode0ControlSensor0AllowedMaximum_DoubleClick);
    }

    /// <summary>
    /// Commits the allowed-maximum text. A value that parses replaces the stored number and
    /// rebuilds the label; anything else leaves the stored number as it was.
    /// </summary>
    private void textBoxProductContentNode0ControlSensor0AllowedMaximum_DoubleClick(object sender, EventArgs e)
    {
        double dNumber = 0;

        // TryParse uses the current culture and accepts any double, including negatives, so no
        // range check against the other limits happens here. For example, "12.5" stores 12.5,
        // while "" or "abc" store nothing.
        if (Double.TryParse(textBoxProductContentNode0ControlSensor0AllowedMaximum.Text, out dNumber))
        {
            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.AllowedMaximum = dNumber;

            labelProductContentNode0ControlSensor0AllowedMaximum.Text = String.Format("許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind, 0),
                                                  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.AllowedMaximum,
                                                  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Unit);
        }
        // The box is disposed whether or not parsing worked. If parsing failed, the label keeps
        // the caption set by the click handler.
        textBoxProductContentNode0ControlSensor0AllowedMaximum.Dispose();
    }

    /// <summary>
    /// Builds the allowed-minimum row at y=50. The layout, format and click wiring are the same as
    /// for the maximum row.
    /// </summary>
    private void Creat_labelProductContentNode0ControlSensor0AllowedMinimum()
    {
        if (labelProductContentNode0ControlSensor0AllowedMinimum != null) labelProductContentNode0ControlSensor0AllowedMinimum.Dispose();

        labelProductContentNode0ControlSensor0AllowedMinimum = new Label();

        panelProductContentNode0ControlSensor0.Controls.Add(labelProductContentNode0ControlSensor0AllowedMinimum);

        labelProductContentNode0ControlSensor0AllowedMinimum.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
        labelProductContentNode0ControlSensor0AllowedMinimum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
        labelProductContentNode0ControlSensor0AllowedMinimum.AutoSize = true;

        labelProductContentNode0ControlSensor0AllowedMinimum.Text = String.Format("許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind, 0),
                                                              PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.AllowedMinimum,
                                                              PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Unit);
        labelProductContentNode0ControlSensor0AllowedMinimum.Click += new EventHandler(labelProductContentNode0ControlSensor0AllowedMinimum_Click);
    }

    /// <summary>
    /// Opens the allowed-minimum editor. Unlike the maximum row, this click does not touch
    /// ParamChanged.
    /// </summary>
    private void labelProductContentNode0ControlSensor0AllowedMinimum_Click(object sender, EventArgs e)
    {
        labelProductContentNode0ControlSensor0AllowedMinimum.Text = NamelabelProductContentNodeControlSensorAllowedMinimum;
        Creat_textBoxProductContentNode0ControlSensor0AllowedMinimum();
    }

    /// <summary>
    /// Creates the allowed-minimum text box at x=95, y=50, pre-filled from the stored value in the
    /// kind's edit format.
    /// </summary>
    private void Creat_textBoxProductContentNode0ControlSensor0AllowedMinimum()
    {
        if (textBoxProductContentNode0ControlSensor0AllowedMinimum != null) textBoxProductContentNode0ControlSensor0AllowedMinimum.Dispose();

        textBoxProductContentNode0ControlSensor0AllowedMinimum = new TextBox();

        panelProductContentNode0ControlSensor0.Controls.Add(textBoxProductContentNode0ControlSensor0AllowedMinimum);

        textBoxProductContentNode0ControlSensor0AllowedMinimum.Location = new System.Drawing.Point((int)(95 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
        textBoxProductContentNode0ControlSensor0AllowedMinimum.Size = new System.Drawing.Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
        textBoxProductContentNode0ControlSensor0AllowedMinimum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
        textBoxProductContentNode0ControlSensor0AllowedMinimum.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind),
                                                                          PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.AllowedMinimum);

        textBoxProductContentNode0ControlSensor0AllowedMinimum.DoubleClick += new EventHandler(textBoxProductContentNode0ControlSensor0AllowedMinimum_DoubleClick);
    }

    /// <summary>
    /// Commits the allowed-minimum text on double-click.
    /// </summary>
    private void textBoxProductContentNode0ControlSensor0AllowedMinimum_DoubleClick(object sender, EventArgs e)
    {
        double dNumber = 0;

        // Only a successful parse writes AllowedMinimum and refreshes the label. This handler does
        // not set ParamChanged.
        if (Double.TryParse(textBoxProductContentNode0ControlSensor0AllowedMinimum.Text, out dNumber))
        {
            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.AllowedMinimum = dNumber;

            labelProductContentNode0ControlSensor0AllowedMinimum.Text = String.Format("許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind, 0),
                                                                  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.AllowedMinimum,
                                                                  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Unit);
        }
        // The editor is always removed here, so the next label click builds a new one.
        textBoxProductContentNode0ControlSensor0AllowedMinimum.Dispose();
    }

    /// <summary>
    /// Builds the display-maximum row at y=65, the fifth row, in the same way as the allowed rows.
    /// </summary>
    private void Creat_labelProductContentNode0ControlSensor0DisplayMaximum()
    {
        if (labelProductContentNode0ControlSensor0DisplayMaximum != null) labelProductContentNode0ControlSensor0DisplayMaximum.Dispose();

        labelProductContentNode0ControlSensor0DisplayMaximum = new Label();

        panelProductContentNode0ControlSensor0.Controls.Add(labelProductContentNode0ControlSensor0DisplayMaximum);

        labelProductContentNode0ControlSensor0DisplayMaximum.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(65 * MagnifYEnterWindow));
        labelProductContentNode0ControlSensor0DisplayMaximum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
        labelProductContentNode0ControlSensor0DisplayMaximum.AutoSize = true;

        labelProductContentNode0ControlSensor0DisplayMaximum.Text = String.Format("表示最大 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind, 0),
                                                                  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.DisplayMaximum,
                                                                  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Unit);
        labelProductContentNode0ControlSensor0DisplayMaximum.Click += new EventHandler(labelProductContentNode0ControlSensor0DisplayMaximum_Click);
    }

    /// <summary>
    /// Opens the display-maximum editor without setting ParamChanged; the commit handler sets the
    /// flag instead.
    /// </summary>
    private void labelProductContentNode0ControlSensor0DisplayMaximum_Click(object sender, EventArgs e)
    {
        labelProductContentNode0ControlSensor0DisplayMaximum.Text = NamelabelProductContentNodeControlSensorDisplayMaximum;
        Creat_textBoxProductContentNode0ControlSensor0DisplayMaximum();
    }

    /// <summary>
    /// Creates the display-maximum text box. Font is set before Size here, but the result is the
    /// same as in the allowed-row builders.
    /// </summary>
    private void Creat_textBoxProductContentNode0ControlSensor0DisplayMaximum()
    {
        if (textBoxProductContentNode0ControlSensor0DisplayMaximum != null) textBoxProductContentNode0ControlSensor0DisplayMaximum.Dispose();

        textBoxProductContentNode0ControlSensor0DisplayMaximum = new TextBox();

        panelProductContentNode0ControlSensor0.Controls.Add(textBoxProductContentNode0ControlSensor0DisplayMaximum);

        textBoxProductContentNode0ControlSensor0DisplayMaximum.Location = new System.Drawing.Point((int)(95 * MagnifXEnterWindow), (int)(65 * MagnifYEnterWindow));
        textBoxProductContentNode0ControlSensor0DisplayMaximum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
        textBoxProductContentNode0ControlSensor0DisplayMaximum.Size = new System.Drawing.Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
        textBoxProductContentNode0ControlSensor0DisplayMaximum.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind),
                                                                          PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.DisplayMaximum);
        textBoxProductContentNode0ControlSensor0DisplayMaximum.DoubleClick += new EventHandler(textBoxProductContentNode0ControlSensor0DisplayMaximum_DoubleClick);
    }

    /// <summary>
    /// Commits the display-maximum text. The change flag is raised only when a number is actually
    /// stored.
    /// </summary>
    private void textBoxProductContentNode0ControlSensor0DisplayMaximum_DoubleClick(object sender, EventArgs e)
    {
        double dNumber = 0;

        // A parse such as "100" stores 100.0 and marks the parameters changed; unparsable text
        // skips both steps.
        if (Double.TryParse(textBoxProductContentNode0ControlSensor0DisplayMaximum.Text, out dNumber))
        {
            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.DisplayMaximum = dNumber;
            PDAT_E1Parameter.ParamChanged = true;
        }
        // The label is rebuilt from the stored value on every path. After a failed parse it
        // therefore shows the previous value again instead of the caption.
        labelProductContentNode0ControlSensor0DisplayMaximum.Text = String.Format("表示最大 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind, 0),
                                                                  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.DisplayMaximum,
                                                                  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Unit);
        // Disposing the box removes it from the panel; the field keeps the disposed reference
        // until the next Creat_ call.
        textBoxProductContentNode0ControlSensor0DisplayMaximum.Dispose();
    }

    /// <summary>
    /// Builds the display-minimum row at y=80, the last row of the sensor 0 panel.
    /// </summary>
    private void Creat_labelProductContentNode0ControlSensor0DisplayMinimum()
    {
        if (labelProductContentNode0ControlSensor0DisplayMinimum != null) labelProductContentNode0ControlSensor0DisplayMinimum.Dispose();

        labelProductContentNode0ControlSensor0DisplayMinimum = new Label();

        panelProductContentNode0ControlSensor0.Controls.Add(labelProductContentNode0ControlSensor0DisplayMinimum);

        labelProductContentNode0ControlSensor0DisplayMinimum.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(80 * MagnifYEnterWindow));
        labelProductContentNode0ControlSensor0DisplayMinimum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
        labelProductContentNode0ControlSensor0DisplayMinimum.AutoSize = true;

        labelProductContentNode0ControlSensor0DisplayMinimum.Text = String.Format("表示最少 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind, 0),
                                                                  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.DisplayMinimum,
                                                                  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Unit);
        labelProductContentNode0ControlSensor0DisplayMinimum.Click += new EventHandler(labelProductContentNode0ControlSensor0DisplayMinimum_Click);
    }

    /// <summary>
    /// Opens the display-minimum editor; ParamChanged is left for the commit handler.
    /// </summary>
    private void labelProductContentNode0ControlSensor0DisplayMinimum_Click(object sender, EventArgs e)
    {
        labelProductContentNode0ControlSensor0DisplayMinimum.Text = NamelabelProductContentNodeControlSensorDisplayMinimum;
        Creat_textBoxProductContentNode0ControlSensor0DisplayMinimum();
    }

    /// <summary>
    /// Creates the display-minimum text box at x=95, y=80, pre-filled in the kind's edit format.
    /// </summary>
    private void Creat_textBoxProductContentNode0ControlSensor0DisplayMinimum()
    {
        if (textBoxProductContentNode0ControlSensor0DisplayMinimum != null) textBoxProductContentNode0ControlSensor0DisplayMinimum.Dispose();

        textBoxProductContentNode0ControlSensor0DisplayMinimum = new TextBox();

        panelProductContentNode0ControlSensor0.Controls.Add(textBoxProductContentNode0ControlSensor0DisplayMinimum);

        textBoxProductContentNode0ControlSensor0DisplayMinimum.Location = new System.Drawing.Point((int)(95 * MagnifXEnterWindow), (int)(80 * MagnifYEnterWindow));
        textBoxProductContentNode0ControlSensor0DisplayMinimum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
        textBoxProductContentNode0ControlSensor0DisplayMinimum.Size = new System.Drawing.Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
        textBoxProductContentNode0ControlSensor0DisplayMinimum.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind),
                                                                          PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.DisplayMinimum);
        textBoxProductContentNode0ControlSensor0DisplayMinimum.DoubleClick += new EventHandler(textBoxProductContentNode0ControlSensor0DisplayMinimum_DoubleClick);
    }

    /// <summary>
    /// Commits the display-minimum text in the same way as the display maximum: it stores and flags
    /// on success, and always restores the label and removes the box.
    /// </summary>
    private void textBoxProductContentNode0ControlSensor0DisplayMinimum_DoubleClick(object sender, EventArgs e)
    {
        double dNumber = 0;

        if (Double.TryParse(textBoxProductContentNode0ControlSensor0DisplayMinimum.Text, out dNumber))
        {
            PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.DisplayMinimum = dNumber;
            PDAT_E1Parameter.ParamChanged = true;
        }
        // The stored DisplayMinimum is always reformatted here, so the label never keeps the
        // caption after a double-click.
        labelProductContentNode0ControlSensor0DisplayMinimum.Text = String.Format("表示最少 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Kind, 0),
                                                                  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.DisplayMinimum,
                                                                  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor0.Unit);
        textBoxProductContentNode0ControlSensor0DisplayMinimum.Dispose();
    }

    /// <summary>
    /// Builds the kind row for control sensor 1 in the same way as sensor 0, but on
    /// panelProductContentNode0ControlSensor1 and reading Node0.ControlSensor1.
    /// </summary>
    private void Creat_labelProductContentNode0ControlSensor1Kind()
    {
        if (labelProductContentNode0ControlSensor1Kind != null) labelProductContentNode0ControlSensor1Kind.Dispose();

        labelProductContentNode0ControlSensor1Kind = new Label();

        // Coordinates for this label are relative to the sensor 1 panel, so the (5, 5) position
        // mirrors sensor 0's layout inside its own panel.
        panelProductContentNode0ControlSensor1.Controls.Add(labelProductContentNode0ControlSensor1Kind);

        labelProductContentNode0ControlSensor1Kind.Location = new System.Drawing.Point((int)(5 * MagnifXEnterWindow), (int)(5 * MagnifYEnterWindow));
        labelProductContentNode0ControlSensor1Kind.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
        labelProductContentNode0ControlSensor1Kind.AutoSize = true;

        labelProductContentNode0ControlSensor1Kind.Text = String.Format(FormatlabelProductContentNodeControlSensorKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind));
        labelProductContentNode0ControlSensor1Kind.Click += new EventHandler(labelProductContentNode0ControlSensor1Kind_Click);
    }

    /// <summary>
    /// Switches the sensor 1 kind row into edit mode by showing the caption and creating its combo
    /// box.
    /// </summary>
    private void labelProductContentNode0ControlSensor1Kind_Click(object sender, EventArgs e)
    {
        labelProductContentNode0ControlSensor1Kind.Text = NamelabelProductContentNodeControlSensorKind;
        Creat_comboBoxProductContentNode0ControlSensor1Kind();

        // As with sensor 0, the flag is raised when the combo opens, before any choice is
        // committed.
        PDAT_E1Parameter.ParamChanged = true;
    }

    /// <summary>
    /// Creates the sensor 1 kind combo, which holds its own field and sits on the sensor 1 panel,
    /// separate from sensor 0's.
    /// </summary>
    private void Creat_comboBoxProductContentNode0ControlSensor1Kind()
    {
        if (comboBoxProductContentNode0ControlSensor1Kind != null) comboBoxProductContentNode0ControlSensor1Kind.Dispose();

        comboBoxProductContentNode0ControlSensor1Kind = new ComboBox();
        panelProductContentNode0ControlSensor1.Controls.Add(comboBoxProductContentNode0ControlSensor1Kind);

        comboBoxProductContentNode0ControlSensor1Kind.Location = new System.Drawing.Point((int)(95 * MagnifXEnterWindow), (int)(5 * MagnifYEnterWindow));
        comboBoxProductContentNode0ControlSensor1Kind.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);

        comboBoxProductContentNode0ControlSensor1Kind.Items.Clear();
        // The list is filled from the same 16 PDAT_E1Parameter.Sensor entries as sensor 0, so both
        // pickers offer identical choices.
        for (int i = 0; i < 16; i++)
            comboBoxProductContentNode0ControlSensor1Kind.Items.Add(PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[i].Kind));

        comboBoxProductContentNode0ControlSensor1Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor1.Kind);
        // A committed choice goes to the sensor 1 handler, which is expected to map the name back
        // to a kind for Node0.ControlSensor1.
        comboBoxProductContentNode0ControlSensor1Kind.SelectionChangeCommitted += new EventHandler(comboBoxProductContentNode0ControlSensor1Kind_SelectionChangeCommitted);
    }

   }    
}
