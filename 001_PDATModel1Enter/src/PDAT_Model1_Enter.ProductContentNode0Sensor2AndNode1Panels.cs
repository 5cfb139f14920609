/*
 * Builds and handles part of the form's product-content editor: four numeric rows (allowed high,
 * allowed low, display high, display low) for Node0's ControlSensor2, and the Node1 panel with its
 * first two sensor panels. Every Creat_ method here disposes the control already held in its
 * field, adds a new one to a parent panel, and places and sizes it from base coordinates scaled by
 * MagnifXEnterWindow, MagnifYEnterWindow and MagnifFontSize. A numeric row is edited in three
 * steps. Clicking the label swaps in a name caption and opens a text box. Double-clicking the text
 * box parses the entry into the selected product's parameters, redraws the label and disposes the
 * box. Mouse handlers on the node and sensor panels set Destinated_Node and Destinated_Sensor in
 * PDAT_E1Parameter, complete a pending drop on hover, and toggle Assigned flags and their matching
 * colours.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace PDAT_Model1_Enter {
  public partial class PDAT_Model1_Enter : Form {
    /// <summary>
    /// Builds the allowed-maximum label at base position (5, 35). With MagnifXEnterWindow 1.5 and
    /// MagnifYEnterWindow 2, it lands at (7, 70), because the int cast drops the fraction of 7.5.
    /// </summary>
    private void Creat_labelProductContentNode0ControlSensor2AllowedMaximum() {
      // Disposing a control also removes it from its parent's Controls collection, so repeated
      // calls leave one label in the panel instead of a stack of them.
      if (labelProductContentNode0ControlSensor2AllowedMaximum != null) { labelProductContentNode0ControlSensor2AllowedMaximum.Dispose(); }

      labelProductContentNode0ControlSensor2AllowedMaximum = new Label();
      panelProductContentNode0ControlSensor2.Controls.Add(labelProductContentNode0ControlSensor2AllowedMaximum);
      labelProductContentNode0ControlSensor2AllowedMaximum.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(35 * MagnifYEnterWindow));
      labelProductContentNode0ControlSensor2AllowedMaximum.Font = new Font(BasicFontName, (float)( 8 * MagnifFontSize));
      labelProductContentNode0ControlSensor2AllowedMaximum.AutoSize = true;
      // The caption is joined to the format string that EnumFormat_SensorKind returns for the
      // sensor's Kind (second argument 0). That combined string is then the format for the value
      // and Unit, so the sensor kind decides how the number and the unit are laid out.
      labelProductContentNode0ControlSensor2AllowedMaximum.Text = string.Format("許容最高 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind, 0),
                                                                                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.AllowedMaximum,
                                                                                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Unit);
      // Clicking this label starts an edit of AllowedMaximum.
      labelProductContentNode0ControlSensor2AllowedMaximum.Click += new EventHandler(labelProductContentNode0ControlSensor2AllowedMaximum_Click);
    }

    private void labelProductContentNode0ControlSensor2AllowedMaximum_Click(object sender, EventArgs e) {
      // While editing, the label shows only the field name and the text box beside it holds the
      // number. The formatted text returns when a double-click commits an entry that parses.
      labelProductContentNode0ControlSensor2AllowedMaximum.Text = NamelabelProductContentNodeControlSensorAllowedMaximum;
      Creat_textBoxProductContentNode0ControlSensor2AllowedMaximum();
      // ParamChanged is raised as soon as editing starts, whether or not a new value is accepted
      // later.
      PDAT_E1Parameter.ParamChanged = true;
    }

    private void Creat_textBoxProductContentNode0ControlSensor2AllowedMaximum() {
      if (textBoxProductContentNode0ControlSensor2AllowedMaximum != null) { textBoxProductContentNode0ControlSensor2AllowedMaximum.Dispose(); }

      textBoxProductContentNode0ControlSensor2AllowedMaximum = new TextBox();
      panelProductContentNode0ControlSensor2.Controls.Add(textBoxProductContentNode0ControlSensor2AllowedMaximum);
      // The box sits at x = 95 on the label's own row (y = 35), with a 75 by 18 base size, so it
      // appears to the right of the caption.
      textBoxProductContentNode0ControlSensor2AllowedMaximum.Location = new Point((int)(95 * MagnifXEnterWindow), (int)(35 * MagnifYEnterWindow));
      textBoxProductContentNode0ControlSensor2AllowedMaximum.Size = new Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
      textBoxProductContentNode0ControlSensor2AllowedMaximum.Font = new Font(BasicFontName, (float)(8 * MagnifFontSize));
      // The one-argument EnumFormat_SensorKind overload is used here, and only the value is
      // passed, not the Unit, so the box starts with the current number in the kind's format.
      textBoxProductContentNode0ControlSensor2AllowedMaximum.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind),
                                                                                  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.AllowedMaximum);
      // A double-click, not Enter or leaving the box, commits the edit.
      textBoxProductContentNode0ControlSensor2AllowedMaximum.DoubleClick += new EventHandler(textBoxProductContentNode0ControlSensor2AllowedMaximum_DoubleClick);
    }

    private void textBoxProductContentNode0ControlSensor2AllowedMaximum_DoubleClick(object sender, EventArgs e) {
      Double TryDouble;

      // Double.TryParse reads the text in the current culture. For example, "12.5" stores 12.5,
      // while "abc" or an empty box stores nothing.
      if (Double.TryParse(textBoxProductContentNode0ControlSensor2AllowedMaximum.Text, out TryDouble)) {
        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.AllowedMaximum = TryDouble;
        // Only a parsed value redraws the label. After a failed parse, the label keeps the name
        // caption set by the click handler.
        labelProductContentNode0ControlSensor2AllowedMaximum.Text = string.Format("許容最高 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind, 0),
                                                                                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.AllowedMaximum,
                                                                                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Unit);
      }
      // The box is disposed whether or not parsing succeeded, so a double-click always ends the
      // edit. The field keeps the disposed reference until the next Creat_ call replaces it.
      textBoxProductContentNode0ControlSensor2AllowedMaximum.Dispose();
    }

    /// <summary>
    /// Builds the allowed-minimum row 15 base units below the maximum (y = 50), using the same
    /// caption and format scheme with the "許容最低" prefix.
    /// </summary>
    private void Creat_labelProductContentNode0ControlSensor2AllowedMinimum() {
      if (labelProductContentNode0ControlSensor2AllowedMinimum != null) { labelProductContentNode0ControlSensor2AllowedMinimum.Dispose(); }

      labelProductContentNode0ControlSensor2AllowedMinimum = new Label();
      panelProductContentNode0ControlSensor2.Controls.Add(labelProductContentNode0ControlSensor2AllowedMinimum);
      labelProductContentNode0ControlSensor2AllowedMinimum.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
      labelProductContentNode0ControlSensor2AllowedMinimum.Font = new Font(BasicFontName, (float)(8 * MagnifFontSize));
      labelProductContentNode0ControlSensor2AllowedMinimum.AutoSize = true;
      labelProductContentNode0ControlSensor2AllowedMinimum.Text = string.Format("許容最低 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind, 0),
                                                                                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.AllowedMinimum,
                                                                                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Unit);
      // Clicking starts an edit of AllowedMinimum.
      labelProductContentNode0ControlSensor2AllowedMinimum.Click += new EventHandler(labelProductContentNode0ControlSensor2AllowedMinimum_Click);
    }

    private void labelProductContentNode0ControlSensor2AllowedMinimum_Click(object sender, EventArgs e) {

      // The name caption replaces the formatted value while the text box is open.
      labelProductContentNode0ControlSensor2AllowedMinimum.Text = NamelabelProductContentNodeControlSensorAllowedMinimum;
      Creat_textBoxProductContentNode0ControlSensor2AllowedMinimum();
      // As for the allowed maximum, opening the editor marks the parameters as changed.
      PDAT_E1Parameter.ParamChanged = true;
    }

    private void Creat_textBoxProductContentNode0ControlSensor2AllowedMinimum() {
      if (textBoxProductContentNode0ControlSensor2AllowedMinimum != null) { textBoxProductContentNode0ControlSensor2AllowedMinimum.Dispose(); }

      textBoxProductContentNode0ControlSensor2AllowedMinimum = new TextBox();
      panelProductContentNode0ControlSensor2.Controls.Add(textBoxProductContentNode0ControlSensor2AllowedMinimum);
      // The box sits on the minimum row (y = 50) at the same x and size as the maximum's box, so
      // the editors line up in a column.
      textBoxProductContentNode0ControlSensor2AllowedMinimum.Location = new Point((int)(95 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
      textBoxProductContentNode0ControlSensor2AllowedMinimum.Size = new Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
      textBoxProductContentNode0ControlSensor2AllowedMinimum.Font = new Font(BasicFontName, (float)(8 * MagnifFontSize));
      textBoxProductContentNode0ControlSensor2AllowedMinimum.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind),
                                                                                  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.AllowedMinimum);
      textBoxProductContentNode0ControlSensor2AllowedMinimum.DoubleClick += new EventHandler(textBoxProductContentNode0ControlSensor2AllowedMinimum_DoubleClick);
    }

    private void textBoxProductContentNode0ControlSensor2AllowedMinimum_DoubleClick(object sender, EventArgs e) {
      Double TryDouble;

      // A failed parse leaves AllowedMinimum unchanged and the label still showing the name
      // caption.
      if (Double.TryParse(textBoxProductContentNode0ControlSensor2AllowedMinimum.Text, out TryDouble)) {
        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.AllowedMinimum = TryDouble;
        labelProductContentNode0ControlSensor2AllowedMinimum.Text = string.Format("許容最低 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind, 0),
                                                                                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.AllowedMinimum,
                                                                                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Unit);
      }
      // Ends the edit in every case; a later label click builds a fresh box through the Creat_
      // method.
      textBoxProductContentNode0ControlSensor2AllowedMinimum.Dispose();
    }

    /// <summary>
    /// Builds the display-maximum row at y = 65, the third 15-unit step, with the "表示最大" prefix.
    /// </summary>
    private void Creat_labelProductContentNode0ControlSensor2DisplayMaximum() {
      if (labelProductContentNode0ControlSensor2DisplayMaximum != null) { labelProductContentNode0ControlSensor2DisplayMaximum.Dispose(); }

      labelProductContentNode0ControlSensor2DisplayMaximum = new Label();
      panelProductContentNode0ControlSensor2.Controls.Add(labelProductContentNode0ControlSensor2DisplayMaximum);
      labelProductContentNode0ControlSensor2DisplayMaximum.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(65 * MagnifYEnterWindow));
      labelProductContentNode0ControlSensor2DisplayMaximum.Font = new Font(BasicFontName, (float)(8 * MagnifFontSize));
      labelProductContentNode0ControlSensor2DisplayMaximum.AutoSize = true;
      labelProductContentNode0ControlSensor2DisplayMaximum.Text = string.Format("表示最大 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind, 0),
                                                                                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.DisplayMaximum,
                                                                                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Unit);
      labelProductContentNode0ControlSensor2DisplayMaximum.Click += new EventHandler(labelProductContentNode0ControlSensor2DisplayMaximum_Click);
    }

    private void labelProductContentNode0ControlSensor2DisplayMaximum_Click(object sender, EventArgs e) {
      
      // Unlike the allowed rows, opening this editor leaves ParamChanged untouched. The flag is
      // set only when a value is parsed and stored.
      labelProductContentNode0ControlSensor2DisplayMaximum.Text = NamelabelProductContentNodeControlSensorDisplayMaximum;
      Creat_textBoxProductContentNode0ControlSensor2DisplayMaximum();
    }

    private void Creat_textBoxProductContentNode0ControlSensor2DisplayMaximum() {
      if (textBoxProductContentNode0ControlSensor2DisplayMaximum != null) { textBoxProductContentNode0ControlSensor2DisplayMaximum.Dispose(); }

      textBoxProductContentNode0ControlSensor2DisplayMaximum = new TextBox();
      panelProductContentNode0ControlSensor2.Controls.Add(textBoxProductContentNode0ControlSensor2DisplayMaximum);
      // Placed on the display-maximum row (y = 65) at the shared editor column x = 95.
      textBoxProductContentNode0ControlSensor2DisplayMaximum.Location = new Point((int)(95 * MagnifXEnterWindow), (int)(65 * MagnifYEnterWindow));
      textBoxProductContentNode0ControlSensor2DisplayMaximum.Font = new Font(BasicFontName, (float)(8 * MagnifFontSize));
      
      textBoxProductContentNode0ControlSensor2DisplayMaximum.Size = new Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
      textBoxProductContentNode0ControlSensor2DisplayMaximum.Font = new Font(BasicFontName, (float)(8 * MagnifFontSize));
      // The box starts with the current DisplayMaximum, without the Unit.
      textBoxProductContentNode0ControlSensor2DisplayMaximum.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind),
                                                                                  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.DisplayMaximum);
      textBoxProductContentNode0ControlSensor2DisplayMaximum.DoubleClick += new EventHandler(textBoxProductContentNode0ControlSensor2DisplayMaximum_DoubleClick);
    }

    private void textBoxProductContentNode0ControlSensor2DisplayMaximum_DoubleClick(object sender, EventArgs e) {
      Double TryDouble;

      // For example, "100" stores 100.0 and raises ParamChanged, while "1O0" leaves both the value
      // and the flag as they were.
      if (Double.TryParse(textBoxProductContentNode0ControlSensor2DisplayMaximum.Text, out TryDouble)) {
        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.DisplayMaximum = TryDouble;
        PDAT_E1Parameter.ParamChanged = true;
      }
      // The label is rebuilt even when parsing fails, so a rejected entry brings back the previous
      // value instead of leaving the name caption.
      labelProductContentNode0ControlSensor2DisplayMaximum.Text = string.Format("表示最大 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind, 0),
                                                                                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.DisplayMaximum,
                                                                                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Unit);
      // Closes the editor once the label is current again.
      textBoxProductContentNode0ControlSensor2DisplayMaximum.Dispose();
    }

    /// <summary>
    /// Builds the display-minimum row at y = 80, the last of the four 15-unit rows, with the "表示最少"
    /// prefix.
    /// </summary>
    private void Creat_labelProductContentNode0ControlSensor2DisplayMinimum() {
      if (labelProductContentNode0ControlSensor2DisplayMinimum != null) { labelProductContentNode0ControlSensor2DisplayMinimum.Dispose(); }

      labelProductContentNode0ControlSensor2DisplayMinimum = new Label();
      panelProductContentNode0ControlSensor2.Controls.Add(labelProductContentNode0ControlSensor2DisplayMinimum);
      labelProductContentNode0ControlSensor2DisplayMinimum.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(80 * MagnifYEnterWindow));
      labelProductContentNode0ControlSensor2DisplayMinimum.Font = new Font(BasicFontName, (float)(8 * MagnifFontSize));
      labelProductContentNode0ControlSensor2DisplayMinimum.AutoSize = true;
      labelProductContentNode0ControlSensor2DisplayMinimum.Text = string.Format("表示最少 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind, 0),
                                                                                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.DisplayMinimum,
                                                                                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Unit);
      labelProductContentNode0ControlSensor2DisplayMinimum.Click += new EventHandler(labelProductContentNode0ControlSensor2DisplayMinimum_Click);
    }

    private void labelProductContentNode0ControlSensor2DisplayMinimum_Click(object sender, EventArgs e) {
      
      // Like the display maximum, opening the editor does not mark the parameters as changed.
      labelProductContentNode0ControlSensor2DisplayMinimum.Text = NamelabelProductContentNodeControlSensorDisplayMinimum;
      Creat_textBoxProductContentNode0ControlSensor2DisplayMinimum();
    }

    private void Creat_textBoxProductContentNode0ControlSensor2DisplayMinimum() {
      if (textBoxProductContentNode0ControlSensor2DisplayMinimum != null) { textBoxProductContentNode0ControlSensor2DisplayMinimum.Dispose(); }

      textBoxProductContentNode0ControlSensor2DisplayMinimum = new TextBox();
      panelProductContentNode0ControlSensor2.Controls.Add(textBoxProductContentNode0ControlSensor2DisplayMinimum);
      // Placed on the display-minimum row (y = 80) in the shared editor column.
      textBoxProductContentNode0ControlSensor2DisplayMinimum.Location = new Point((int)(95 * MagnifXEnterWindow), (int)(80 * MagnifYEnterWindow));
      textBoxProductContentNode0ControlSensor2DisplayMinimum.Font = new Font(BasicFontName, (float)(8 * MagnifFontSize));
      
      textBoxProductContentNode0ControlSensor2DisplayMinimum.Size = new Size((int)(75 * MagnifXEnterWindow), (int)(18 * MagnifYEnterWindow));
      textBoxProductContentNode0ControlSensor2DisplayMinimum.Font = new Font(BasicFontName, (float)(8 * MagnifFontSize));
      textBoxProductContentNode0ControlSensor2DisplayMinimum.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind),
                                                                                  PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.DisplayMinimum);
      textBoxProductContentNode0ControlSensor2DisplayMinimum.DoubleClick += new EventHandler(textBoxProductContentNode0ControlSensor2DisplayMinimum_DoubleClick);
    }

    private void textBoxProductContentNode0ControlSensor2DisplayMinimum_DoubleClick(object sender, EventArgs e) {
      Double TryDouble;

      // Only a successful parse updates DisplayMinimum and raises ParamChanged.
      if (Double.TryParse(textBoxProductContentNode0ControlSensor2DisplayMinimum.Text, out TryDouble)) {
        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.DisplayMinimum = TryDouble;
        PDAT_E1Parameter.ParamChanged = true;
      }
      // The label always returns to the formatted current value, whether the entry was accepted or
      // not.
      labelProductContentNode0ControlSensor2DisplayMinimum.Text = string.Format("表示最少 " + PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Kind, 0),
                                                                                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.DisplayMinimum,
                                                                                PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node0.ControlSensor2.Unit);
      textBoxProductContentNode0ControlSensor2DisplayMinimum.Dispose();
    }

    /// <summary>
    /// Builds the Node1 panel at base (250, 45), 249 by 330, inside panelProductContent. The sensor
    /// panels are later stacked inside it from y = 40 in 96-unit steps.
    /// </summary>
    private void Creat_panelProductContentNode1() {
      if (panelProductContentNode1 != null) { panelProductContentNode1.Dispose(); }

      panelProductContentNode1 = new Panel();
      panelProductContent.Controls.Add(panelProductContentNode1);
      panelProductContentNode1.Location = new Point((int)(250 * MagnifXEnterWindow), (int)(45 * MagnifYEnterWindow));
      panelProductContentNode1.Size = new Size((int)(249 * MagnifXEnterWindow), (int)(330 * MagnifYEnterWindow));
      panelProductContentNode1.BorderStyle = BorderStyle.Fixed3D;

      // Colour reflects Node1.Assigned: LightSkyBlue when assigned, Transparent otherwise. The
      // right-click handler keeps it in step.
      panelProductContentNode1.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.Assigned ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent");
      panelProductContentNode1.MouseDoubleClick += new MouseEventHandler(panelProductContentNode1_MouseDoubleClick);
      panelProductContentNode1.MouseClick += new MouseEventHandler(panelProductContentNode1_MouseClick);

      // Hover is used as the drop target for a dragged node button, so no DragDrop events are
      // wired.
      panelProductContentNode1.MouseHover += new EventHandler(panelProductContentNode1_MouseHover);
    }

    private void panelProductContentNode1_MouseHover(object sender, EventArgs e) {
      
      // Destinated_Node is already 1 when Assign_ProductNode runs, and that call is made only
      // while NodeButtonDropped is true.
      PDAT_E1Parameter.Destinated_Node = 1;
      if (NodeButtonDropped) { Assign_ProductNode(); }
    }

    private void panelProductContentNode1_MouseClick(object sender, MouseEventArgs e) {
      
      // Any click, even with a button that has no case, selects Node1 as the destination.
      PDAT_E1Parameter.Destinated_Node = 1;

      switch (e.Button) {
      case MouseButtons.Left:
        // The node selection panel opens only for an assigned node; a left click on an unassigned
        // node does nothing more.
        if (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.Assigned) { Init_panelProductNodeSelect(); }
        break;

      case MouseButtons.Right:
        // A right click flips Assigned. For example, false becomes true and the panel turns
        // LightSkyBlue; a second right click returns it to false and Transparent.
        PDAT_E1Parameter.ParamChanged = true;
        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.Assigned = !PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.Assigned;

        panelProductContentNode1.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.Assigned ? Color.FromName("LightSkyBlue") : Color.FromName("Transparent");
        break;
      }
    }

    /// <summary>
    /// A right double-click replaces Node1 with a fresh Init_SingleControlNode result and redraws
    /// the node through Revise_ProductContentNode1, without setting ParamChanged. A left
    /// double-click is ignored.
    /// </summary>
    private void panelProductContentNode1_MouseDoubleClick(object sender, MouseEventArgs e) {
      switch (e.Button) {
      case MouseButtons.Right:
        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1 = PDAT_Common_Model1.PDAT_C1Parameter.Init_SingleControlNode();
        Revise_ProductContentNode1();
        break;

      case MouseButtons.Left:
        break;
      }
    }

    /// <summary>
    /// Top line of the Node1 panel at (5, 5), showing the MAC as named by EnumName_MAC.
    /// </summary>
    private void Creat_labelProductContentNode1MAC() {
      if (labelProductContentNode1MAC != null) { labelProductContentNode1MAC.Dispose(); }

      labelProductContentNode1MAC = new Label();
      panelProductContentNode1.Controls.Add(labelProductContentNode1MAC);
      labelProductContentNode1MAC.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(5 * MagnifYEnterWindow));
      labelProductContentNode1MAC.Font = new Font(BasicFontName, (float)(8 * MagnifFontSize));
      labelProductContentNode1MAC.AutoSize = true;
      labelProductContentNode1MAC.Text = string.Format("MAC {0}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.MAC));
    }

    /// <summary>
    /// Second line at (5, 20), with the node's Name placed into FormatlabelProductContentNodeName.
    /// </summary>
    private void Creat_labelProductContentNode1Name() {
      if (labelProductContentNode1Name != null) { labelProductContentNode1Name.Dispose(); }

      labelProductContentNode1Name = new Label();
      panelProductContentNode1.Controls.Add(labelProductContentNode1Name);
      labelProductContentNode1Name.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(20 * MagnifYEnterWindow));
      labelProductContentNode1Name.Font = new Font(BasicFontName, (float)(8 * MagnifFontSize));
      labelProductContentNode1Name.AutoSize = true;
      labelProductContentNode1Name.Text = string.Format(FormatlabelProductContentNodeName, PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.Name);
    }

    /// <summary>
    /// First sensor slot of Node1, spanning the full 249 width from y = 40 to 136 (height 96).
    /// </summary>
    private void Creat_panelProductContentNode1ControlSensor0() {
      if (panelProductContentNode1ControlSensor0 != null) { panelProductContentNode1ControlSensor0.Dispose(); }

      panelProductContentNode1ControlSensor0 = new Panel();
      panelProductContentNode1.Controls.Add(panelProductContentNode1ControlSensor0);
      panelProductContentNode1ControlSensor0.Location = new Point((int)(0 * MagnifXEnterWindow), (int)(40 * MagnifYEnterWindow));
      panelProductContentNode1ControlSensor0.Size = new Size((int)(249 * MagnifXEnterWindow), (int)(96 * MagnifYEnterWindow));
      panelProductContentNode1ControlSensor0.BorderStyle = BorderStyle.Fixed3D;

      // LemonChiffon marks an assigned sensor; Transparent marks a free slot.
      panelProductContentNode1ControlSensor0.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Assigned ? Color.FromName("LemonChiffon") : Color.FromName("Transparent");
      panelProductContentNode1ControlSensor0.DoubleClick += new EventHandler(panelProductContentNode1ControlSensor0_DoubleClick);
      panelProductContentNode1ControlSensor0.MouseClick += new MouseEventHandler(panelProductContentNode1ControlSensor0_MouseClick);

      panelProductContentNode1ControlSensor0.MouseHover += new EventHandler(panelProductContentNode1ControlSensor0_MouseHover);
    }

    private void panelProductContentNode1ControlSensor0_MouseHover(object sender, EventArgs e) {

      // The node destination is set and a pending node drop is completed before the sensor
      // destination, so one hover can finish either kind of drag.
      PDAT_E1Parameter.Destinated_Node = 1;
      if (NodeButtonDropped) { Assign_ProductNode(); }

      PDAT_E1Parameter.Destinated_Sensor = 0;
      if (SensorButtonDropped) { Assign_ProductSensor(); }
    }

    private void panelProductContentNode1ControlSensor0_MouseClick(object sender, MouseEventArgs e) {
      // Both destinations are set before the switch, so the sensor selection panel opened below
      // sees node 1, sensor 0.
      PDAT_E1Parameter.Destinated_Node = 1;
      PDAT_E1Parameter.Destinated_Sensor = 0;

      switch (e.Button) {
      case MouseButtons.Left:
        // Sensor selection opens only for an assigned sensor.
        if (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Assigned) { Init_panelProductSensorSelect(); }
        break;

      case MouseButtons.Right:
        // ParamChanged is raised even when the check below undoes the toggle.
        PDAT_E1Parameter.ParamChanged = true;
        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Assigned = !PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Assigned;
        panelProductContentNode1ControlSensor0.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Assigned ? Color.FromName("LemonChiffon") : Color.FromName("Transparent");
        // A sensor cannot stay assigned under an unassigned node. For example, with Node1
        // unassigned and Sensor0 false, the toggle sets true and LemonChiffon, then this block
        // resets all three sensors to false and Transparent. The Sensor1 and Sensor2 panel fields
        // must already hold panels here, since their BackColor is set.
        if (!PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.Assigned) {
          PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Assigned = false;
          PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Assigned = false;
          PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Assigned = false;
          panelProductContentNode1ControlSensor0.BackColor = Color.FromName("Transparent");
          panelProductContentNode1ControlSensor1.BackColor = Color.FromName("Transparent");
          panelProductContentNode1ControlSensor2.BackColor = Color.FromName("Transparent");
        }

        break;
      }
    }

    private void panelProductContentNode1ControlSensor0_DoubleClick(object sender, EventArgs e) {
    }

    /// <summary>
    /// Second sensor slot, placed at y = 136, which is 40 + 96, directly below Sensor0 with the
    /// same 249 by 96 size.
    /// </summary>
    private void Creat_panelProductContentNode1ControlSensor1() {
      if (panelProductContentNode1ControlSensor1 != null) { panelProductContentNode1ControlSensor1.Dispose(); }

      panelProductContentNode1ControlSensor1 = new Panel();
      panelProductContentNode1.Controls.Add(panelProductContentNode1ControlSensor1);
      panelProductContentNode1ControlSensor1.Location = new Point((int)(0 * MagnifXEnterWindow), (int)(136 * MagnifYEnterWindow));
      panelProductContentNode1ControlSensor1.Size = new Size((int)(249 * MagnifXEnterWindow), (int)(96 * MagnifYEnterWindow));
      panelProductContentNode1ControlSensor1.BorderStyle = BorderStyle.Fixed3D;

      // The assigned colour comes from the name stored in
      // BackColorpanelProductContentNodeControlSensor1, resolved by Color.FromName, instead of a
      // literal as for Sensor0.
      panelProductContentNode1ControlSensor1.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Assigned ? Color.FromName(BackColorpanelProductContentNodeControlSensor1) : Color.FromName("Transparent");
      panelProductContentNode1ControlSensor1.DoubleClick += new EventHandler(panelProductContentNode1ControlSensor1_DoubleClick);
      panelProductContentNode1ControlSensor1.MouseClick += new MouseEventHandler(panelProductContentNode1ControlSensor1_MouseClick);

      panelProductContentNode1ControlSensor1.MouseHover += new EventHandler(panelProductContentNode1ControlSensor1_MouseHover);
    }

    private void panelProductContentNode1ControlSensor1_MouseHover(object sender, EventArgs e) {

      // Same order as Sensor0's hover: a node drop goes to node 1 first, then a sensor drop goes
      // to slot 1.
      PDAT_E1Parameter.Destinated_Node = 1;
      if (NodeButtonDropped) { Assign_ProductNode(); }

      PDAT_E1Parameter.Destinated_Sensor = 1;
      if (SensorButtonDropped) { Assign_ProductSensor(); }
    }

    private void panelProductContentNode1ControlSensor1_MouseClick(object sender, MouseEventArgs e) {
      PDAT_E1Parameter.Destinated_Node = 1;
      // Click targets node 1, sensor 1 for whatever panel or toggle follows.
      PDAT_E1Parameter.Destinated_Sensor = 1;

      switch (e.Button) {
      case MouseButtons.Left:
        // A left click opens sensor selection only when this slot is assigned.
        if (PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Assigned) { Init_panelProductSensorSelect(); }
        break;

      case MouseButtons.Right:
        PDAT_E1Parameter.ParamChanged = true;
        // As with Sensor0, when Node1 is unassigned, the toggle is undone and all three of its
        // sensors are cleared.
        PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Assigned = !PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Assigned;
        // The colour follows the new flag before the node check below may reset it to Transparent.
        panelProductContentNode1ControlSensor1.BackColor = PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Assigned ? Color.FromName(BackColorpanelProductContentNodeControlSensor1) : Color.FromName("Transparent");
        if (!PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.Assigned) {
          PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor0.Assigned = false;
          PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor1.Assigned = false;
          PDAT_E1Parameter.Product[PDAT_E1Parameter.Selected_Product].Node1.ControlSensor2.Assigned = false;
          panelProductContentNode1ControlSensor0.BackColor = Color.FromName("Transparent");
          panelProductContentNode1ControlSensor1.BackColor = Color.FromName("Transparent");
          panelProductContentNode1ControlSensor2.BackColor = Color.FromName("Transparent");
        }
        break;
      }
    }
  } //End of class PDAT_Model1_Enter
} //End of namespace PDAT_Model1_Enter
