/*
 * Lets the user view and edit limit and info fields of two sensors on the node at
 * PDAT_E1Parameter.Selected_Node: PermittedMin, DisplayMax and DisplayMin of Sensor1, and
 * SensorInfo, PermittedMax, PermittedMin and DisplayMax of Sensor2. Every field follows the same
 * cycle. A Creat_label method places a clickable label on the sensor's panel showing the formatted
 * value and unit. Clicking it shrinks the label to a bare caption and calls a Creat_textBox
 * method, which opens a prefilled text box on the same row. Double-clicking that box parses and
 * stores the input, rebuilds the label text and disposes the box. Positions and font sizes are
 * scaled by MagnifXEnterWindow, MagnifYEnterWindow and MagnifFontSize, and every method indexes
 * Node with Selected_Node, so that index must be valid before any of them runs.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;

using LPR2430ERAV2;
using PDAT_Common_Model1;


/// <summary>
/// Model1
/// PDATプロジェクトのネットワークノード情報表示入力のフォームをエンターするクラスが記述されている
/// </summary>
namespace PDAT_Model1_Enter
{
    /// <summary>ネットワークノード情報を表示入力するフォームを操作するためのクラス</summary>
	public partial class PDAT_Model1_Enter : Form
	{
/// <summary>labelNetworkNodeNodeSensor1PermittedMinを再作成する</summary>
        private void Creat_labelNetworkNodeNodeSensor1PermittedMin()
        {
            // An existing label is disposed before a new one replaces it, so calling this method
            // again does not stack a second label on the panel. After Dispose the field still
            // holds the disposed object, so this check only skips work on the very first call.
            if (labelNetworkNodeNodeSensor1PermittedMin != null)
            {
                labelNetworkNodeNodeSensor1PermittedMin.Dispose();
            }
            // The panel is filled in before the properties are set, so the label belongs to
            // panelNetworkNodeNodeSensor1 from the moment it exists.
            labelNetworkNodeNodeSensor1PermittedMin = new Label();
            this.panelNetworkNodeNodeSensor1.Controls.Add(this.labelNetworkNodeNodeSensor1PermittedMin);
            // Labels sit in the column at x = 5, and this row is at y = 55, with both scaled by
            // the window factors. For example, with a factor of 1.5 the point becomes (7, 82),
            // because the int cast drops the .5 from 7.5 and 82.5.
            this.labelNetworkNodeNodeSensor1PermittedMin.Location = new Point((int)(  5 * MagnifXEnterWindow), (int)( 55 * MagnifYEnterWindow));
            // The font is sized at 8 points times MagnifFontSize, so text grows with the same
            // magnification as the layout.
            this.labelNetworkNodeNodeSensor1PermittedMin.Font     = new Font( PDAT_Model1_Enter.BasicFontName, 8 * MagnifFontSize  );
            this.labelNetworkNodeNodeSensor1PermittedMin.AutoSize = true;
            // The caption and the string returned by EnumFormat_SensorKind(Kind, 0) are joined
            // first, and the result is used as the composite format. PermittedMin fills {0} and
            // Unit fills {1}, so those placeholders must come from the two joined strings. Any
            // unmatched brace in them makes string.Format throw a FormatException.
            this.labelNetworkNodeNodeSensor1PermittedMin.Text     = string.Format(  PDAT_Model1_Enter.NamelabelNetworkNodeNodeSensorPermittedMin + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind,0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.PermittedMin, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Unit);
            // The handler is attached to the new label only. Because the old label was disposed,
            // handlers do not pile up when this method runs again.
            this.labelNetworkNodeNodeSensor1PermittedMin.Click    += new EventHandler( labelNetworkNodeNodeSensor1PermittedMin_Click );
        }
/// <summary>labelNetworkNodeNodeSensor1PermittedMin_Clickイベント処理</summary>
		private void labelNetworkNodeNodeSensor1PermittedMin_Click(object sender, EventArgs e)
		{
            // While the editor is open, the label drops the value and unit and keeps only the
            // caption. The double-click handler restores the full text when editing ends.
            labelNetworkNodeNodeSensor1PermittedMin.Text = PDAT_Model1_Enter.NamelabelNetworkNodeNodeSensorPermittedMin;
            // The text box opens on the same row, to the right of this caption.
            Creat_textBoxNetworkNodeNodeSensor1PermittedMin();
		}

/// <summary>textBoxNetworkNodeNodeSensor1PermittedMinを再作成する</summary>
        private void Creat_textBoxNetworkNodeNodeSensor1PermittedMin()
        {
            // If the label is clicked twice before the edit is committed, the earlier text box is
            // disposed here, so only one editor for this field exists. Calling Dispose again on a
            // box that the double-click handler already disposed does nothing.
            if (textBoxNetworkNodeNodeSensor1PermittedMin != null)
            {
                textBoxNetworkNodeNodeSensor1PermittedMin.Dispose();
            }
            textBoxNetworkNodeNodeSensor1PermittedMin = new TextBox();
            this.panelNetworkNodeNodeSensor1.Controls.Add(this.textBoxNetworkNodeNodeSensor1PermittedMin);
            // The box starts at x = 70, is 75 wide and 18 high, and sits at the same y of 55 as
            // its label, all scaled by the window factors.
            this.textBoxNetworkNodeNodeSensor1PermittedMin.Location = new Point((int)( 70 * MagnifXEnterWindow), (int)( 55 * MagnifYEnterWindow));
            this.textBoxNetworkNodeNodeSensor1PermittedMin.Size     = new Size ((int)( 75 * MagnifXEnterWindow), (int)( 18 * MagnifYEnterWindow));
            this.textBoxNetworkNodeNodeSensor1PermittedMin.Font     = new Font( PDAT_Model1_Enter.BasicFontName, 8 * MagnifFontSize  );
            // The prefill uses the one-argument EnumFormat_SensorKind(Kind) overload with only the
            // value as argument, unlike the label's (Kind, 0) form. The editable text therefore
            // carries the value without the unit.
            this.textBoxNetworkNodeNodeSensor1PermittedMin.Text     = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.PermittedMin );
            // An edit is committed only by double-clicking the box. Leaving the box or pressing
            // Enter stores nothing, and the box stays open.
            this.textBoxNetworkNodeNodeSensor1PermittedMin.DoubleClick += new EventHandler( textBoxNetworkNodeNodeSensor1PermittedMin_DoubleClick );
        }
/// <summary>textBoxNetworkNodeNodeSensor1PermittedMin_DoubleClickイベント処理</summary>
		private void textBoxNetworkNodeNodeSensor1PermittedMin_DoubleClick(object sender, EventArgs e)
		{
            double TempValue = 0.0;
            // double.TryParse reads the text with the current culture. Input it cannot read, such
            // as an empty box or "abc", leaves the stored PermittedMin unchanged and shows no
            // message. Text such as "-3.5" stores -3.5.
            if( double.TryParse(textBoxNetworkNodeNodeSensor1PermittedMin.Text,out TempValue))
            {
                // The parsed number goes straight into the shared node parameters, and this method
                // does not compare it with any other limit.
                PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.PermittedMin = TempValue;
            }
            // The label is rebuilt from the stored value with the same format used at creation. It
            // therefore shows the new number on a successful parse and the old number otherwise.
            labelNetworkNodeNodeSensor1PermittedMin.Text = string.Format(PDAT_Model1_Enter.NamelabelNetworkNodeNodeSensorPermittedMin + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind,0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.PermittedMin, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Unit );
            // Disposing the box takes it off the panel. The field keeps pointing at the disposed
            // box until the next Creat_textBox call replaces it.
            textBoxNetworkNodeNodeSensor1PermittedMin.Dispose();
		}

/// <summary>labelNetworkNodeNodeSensor1DisplayMaxを再作成する</summary>
        private void Creat_labelNetworkNodeNodeSensor1DisplayMax()
        {
            // Same replace-on-recreate rule as the other labels: a previous DisplayMax label is
            // disposed before the field is reassigned.
            if (labelNetworkNodeNodeSensor1DisplayMax != null)
            {
                labelNetworkNodeNodeSensor1DisplayMax.Dispose();
            }
            labelNetworkNodeNodeSensor1DisplayMax = new Label();
            this.panelNetworkNodeNodeSensor1.Controls.Add(this.labelNetworkNodeNodeSensor1DisplayMax);
            // DisplayMax occupies the next row at y = 70, 15 units below PermittedMin, in the same
            // x = 5 label column.
            this.labelNetworkNodeNodeSensor1DisplayMax.Location = new Point((int)(  5 * MagnifXEnterWindow), (int)( 70 * MagnifYEnterWindow));
            this.labelNetworkNodeNodeSensor1DisplayMax.Font     = new Font( PDAT_Model1_Enter.BasicFontName, 8 * MagnifFontSize  );
            this.labelNetworkNodeNodeSensor1DisplayMax.AutoSize = true;
            // The format is built from the DisplayMax caption plus the kind-dependent part, and
            // the arguments are DisplayMax as {0} and Unit as {1}.
            this.labelNetworkNodeNodeSensor1DisplayMax.Text     = string.Format(  PDAT_Model1_Enter.NamelabelNetworkNodeNodeSensorDisplayMax + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind,0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.DisplayMax, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Unit);
            this.labelNetworkNodeNodeSensor1DisplayMax.Click    += new EventHandler( labelNetworkNodeNodeSensor1DisplayMax_Click );
        }
/// <summary>labelNetworkNodeNodeSensor1DisplayMax_Clickイベント処理</summary>
		private void labelNetworkNodeNodeSensor1DisplayMax_Click(object sender, EventArgs e)
		{
            // Only the DisplayMax caption remains visible while the editor beside it is open.
            labelNetworkNodeNodeSensor1DisplayMax.Text = PDAT_Model1_Enter.NamelabelNetworkNodeNodeSensorDisplayMax;
            Creat_textBoxNetworkNodeNodeSensor1DisplayMax();
		}

/// <summary>textBoxNetworkNodeNodeSensor1DisplayMaxを再作成する</summary>
        private void Creat_textBoxNetworkNodeNodeSensor1DisplayMax()
        {
            // A text box still open from an earlier click is disposed, so repeated label clicks
            // leave a single editor.
            if (textBoxNetworkNodeNodeSensor1DisplayMax != null)
            {
                textBoxNetworkNodeNodeSensor1DisplayMax.Dispose();
            }
            textBoxNetworkNodeNodeSensor1DisplayMax = new TextBox();
            this.panelNetworkNodeNodeSensor1.Controls.Add(this.textBoxNetworkNodeNodeSensor1DisplayMax);
            // The editor is aligned with its label at y = 70 and starts at the x = 70 editor
            // column.
            this.textBoxNetworkNodeNodeSensor1DisplayMax.Location = new Point((int)( 70 * MagnifXEnterWindow), (int)( 70 * MagnifYEnterWindow));
            this.textBoxNetworkNodeNodeSensor1DisplayMax.Size     = new Size ((int)( 75 * MagnifXEnterWindow), (int)( 18 * MagnifYEnterWindow));
            this.textBoxNetworkNodeNodeSensor1DisplayMax.Font     = new Font( PDAT_Model1_Enter.BasicFontName, 8 * MagnifFontSize  );
            // The value is prefilled without the unit through the single-argument sensor-kind
            // format.
            this.textBoxNetworkNodeNodeSensor1DisplayMax.Text     = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.DisplayMax );
            this.textBoxNetworkNodeNodeSensor1DisplayMax.DoubleClick += new EventHandler( textBoxNetworkNodeNodeSensor1DisplayMax_DoubleClick );
        }
/// <summary>textBoxNetworkNodeNodeSensor1DisplayMax_DoubleClickイベント処理</summary>
		private void textBoxNetworkNodeNodeSensor1DisplayMax_DoubleClick(object sender, EventArgs e)
		{
            double TempValue = 0.0;
            // Unparsable text leaves DisplayMax as it was. Only a number the current culture
            // accepts overwrites it.
            if( double.TryParse(textBoxNetworkNodeNodeSensor1DisplayMax.Text,out TempValue))
            {
                // The new DisplayMax is written to the selected node's Sensor1 with no check
                // against DisplayMin.
                PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.DisplayMax = TempValue;
            }
            // The label is refreshed by reading DisplayMax back from the parameters, so it
            // reflects whatever value is now stored.
            labelNetworkNodeNodeSensor1DisplayMax.Text = string.Format( PDAT_Model1_Enter.NamelabelNetworkNodeNodeSensorDisplayMax + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind,0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.DisplayMax, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Unit);
            // The editor is removed once the label text is restored, which ends this field's edit
            // cycle.
            textBoxNetworkNodeNodeSensor1DisplayMax.Dispose();
		}

/// <summary>labelNetworkNodeNodeSensor1DisplayMinを再作成する</summary>
        private void Creat_labelNetworkNodeNodeSensor1DisplayMin()
        {
            // The previous DisplayMin label, if one exists, is disposed so the panel holds only
            // the new one.
            if (labelNetworkNodeNodeSensor1DisplayMin != null)
            {
                labelNetworkNodeNodeSensor1DisplayMin.Dispose();
            }
            labelNetworkNodeNodeSensor1DisplayMin = new Label();
            this.panelNetworkNodeNodeSensor1.Controls.Add(this.labelNetworkNodeNodeSensor1DisplayMin);
            // DisplayMin is the lowest Sensor1 row handled here, at y = 85.
            this.labelNetworkNodeNodeSensor1DisplayMin.Location = new Point((int)(  5 * MagnifXEnterWindow), (int)( 85 * MagnifYEnterWindow));
            this.labelNetworkNodeNodeSensor1DisplayMin.Font     = new Font( PDAT_Model1_Enter.BasicFontName, 8 * MagnifFontSize  );
            this.labelNetworkNodeNodeSensor1DisplayMin.AutoSize = true;
            // The label shows DisplayMin and Unit through the caption joined with the kind format.
            // A value of 0 is displayed as a number, not left blank.
            this.labelNetworkNodeNodeSensor1DisplayMin.Text     = string.Format(  PDAT_Model1_Enter.NamelabelNetworkNodeNodeSensorDisplayMin + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind,0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.DisplayMin, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Unit);
            this.labelNetworkNodeNodeSensor1DisplayMin.Click    += new EventHandler( labelNetworkNodeNodeSensor1DisplayMin_Click );
        }
/// <summary>labelNetworkNodeNodeSensor1DisplayMin_Clickイベント処理</summary>
		private void labelNetworkNodeNodeSensor1DisplayMin_Click(object sender, EventArgs e)
		{
            // The label collapses to its DisplayMin caption until the double-click handler writes
            // the full text back.
            labelNetworkNodeNodeSensor1DisplayMin.Text = PDAT_Model1_Enter.NamelabelNetworkNodeNodeSensorDisplayMin;
            Creat_textBoxNetworkNodeNodeSensor1DisplayMin();
		}

/// <summary>textBoxNetworkNodeNodeSensor1DisplayMinを再作成する</summary>
        private void Creat_textBoxNetworkNodeNodeSensor1DisplayMin()
        {
            // Any earlier DisplayMin editor is disposed, so clicking the label again resets the
            // box to the stored value.
            if (textBoxNetworkNodeNodeSensor1DisplayMin != null)
            {
                textBoxNetworkNodeNodeSensor1DisplayMin.Dispose();
            }
            textBoxNetworkNodeNodeSensor1DisplayMin = new TextBox();
            this.panelNetworkNodeNodeSensor1.Controls.Add(this.textBoxNetworkNodeNodeSensor1DisplayMin);
            // The box sits at x = 70, y = 85, matching its label's row.
            this.textBoxNetworkNodeNodeSensor1DisplayMin.Location = new Point((int)( 70 * MagnifXEnterWindow), (int)( 85 * MagnifYEnterWindow));
            this.textBoxNetworkNodeNodeSensor1DisplayMin.Size     = new Size ((int)( 75 * MagnifXEnterWindow), (int)( 18 * MagnifYEnterWindow));
            this.textBoxNetworkNodeNodeSensor1DisplayMin.Font     = new Font( PDAT_Model1_Enter.BasicFontName, 8 * MagnifFontSize  );
            // The editor starts with the stored DisplayMin formatted by the sensor kind alone.
            this.textBoxNetworkNodeNodeSensor1DisplayMin.Text     = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.DisplayMin );
            this.textBoxNetworkNodeNodeSensor1DisplayMin.DoubleClick += new EventHandler( textBoxNetworkNodeNodeSensor1DisplayMin_DoubleClick );
        }
/// <summary>textBoxNetworkNodeNodeSensor1DisplayMin_DoubleClickイベント処理</summary>
		private void textBoxNetworkNodeNodeSensor1DisplayMin_DoubleClick(object sender, EventArgs e)
		{
            double TempValue = 0.0;
            // A failed parse keeps the old DisplayMin. For example, a blank box after the user
            // clears it stores nothing.
            if( double.TryParse(textBoxNetworkNodeNodeSensor1DisplayMin.Text,out TempValue))
            {
                PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.DisplayMin = TempValue;
            }
            // The label text is rebuilt from the stored DisplayMin and Unit whether or not the
            // parse succeeded.
            labelNetworkNodeNodeSensor1DisplayMin.Text = string.Format(PDAT_Model1_Enter.NamelabelNetworkNodeNodeSensorDisplayMin + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Kind,0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.DisplayMin, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor1.Unit );
            // Disposing the editor returns the row to its label-only state.
            textBoxNetworkNodeNodeSensor1DisplayMin.Dispose();
		}

/// <summary>labelNetworkNodeNodeSensor2SensorInfoを再作成する</summary>
        private void Creat_labelNetworkNodeNodeSensor2SensorInfo()
        {
            // SensorInfo uses the same dispose-then-recreate step, but on the Sensor2 panel.
            if (labelNetworkNodeNodeSensor2SensorInfo != null)
            {
                labelNetworkNodeNodeSensor2SensorInfo.Dispose();
            }
            labelNetworkNodeNodeSensor2SensorInfo = new Label();
            // From here on, controls go into panelNetworkNodeNodeSensor2, so their coordinates are
            // relative to that panel, not the Sensor1 one.
            this.panelNetworkNodeNodeSensor2.Controls.Add(this.labelNetworkNodeNodeSensor2SensorInfo);
            // SensorInfo takes the top row of the Sensor2 panel at y = 25, above the three limit
            // rows at 40, 55 and 70.
            this.labelNetworkNodeNodeSensor2SensorInfo.Location = new Point((int)( 5 * MagnifXEnterWindow), (int)(25 * MagnifYEnterWindow));
            this.labelNetworkNodeNodeSensor2SensorInfo.Font     = new Font( PDAT_Model1_Enter.BasicFontName, 8 * MagnifFontSize  );
            this.labelNetworkNodeNodeSensor2SensorInfo.AutoSize = true;
            // This label uses its own FormatlabelNetworkNodeNodeSensorSensorInfo with SensorInfo
            // as the only argument. No sensor kind or unit is involved, because the field holds
            // free text.
            this.labelNetworkNodeNodeSensor2SensorInfo.Text     = string.Format( PDAT_Model1_Enter.FormatlabelNetworkNodeNodeSensorSensorInfo, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.SensorInfo);
            this.labelNetworkNodeNodeSensor2SensorInfo.Click    += new EventHandler( labelNetworkNodeNodeSensor2SensorInfo_Click );
        }
/// <summary>labelNetworkNodeNodeSensor2SensorInfo_Clickイベント処理</summary>
		private void labelNetworkNodeNodeSensor2SensorInfo_Click(object sender, EventArgs e)
		{
            // The caption comes from NamelabelNetworkNodeNodeSensorSensorInfo, a separate constant
            // from the format used to build the full label text.
            labelNetworkNodeNodeSensor2SensorInfo.Text = PDAT_Model1_Enter.NamelabelNetworkNodeNodeSensorSensorInfo;
            Creat_textBoxNetworkNodeNodeSensor2SensorInfo();
		}

/// <summary>textBoxNetworkNodeNodeSensor2SensorInfoを再作成する</summary>
        private void Creat_textBoxNetworkNodeNodeSensor2SensorInfo()
        {
            // A SensorInfo editor still open from an earlier click is disposed first.
            if (textBoxNetworkNodeNodeSensor2SensorInfo != null)
            {
                textBoxNetworkNodeNodeSensor2SensorInfo.Dispose();
            }
            textBoxNetworkNodeNodeSensor2SensorInfo = new TextBox();
            this.panelNetworkNodeNodeSensor2.Controls.Add(this.textBoxNetworkNodeNodeSensor2SensorInfo);
            this.textBoxNetworkNodeNodeSensor2SensorInfo.Location = new Point((int)( 70 * MagnifXEnterWindow), (int)( 25 * MagnifYEnterWindow));
            // This editor is 90 wide, wider than the 75 used for the numeric fields, to hold free
            // text.
            this.textBoxNetworkNodeNodeSensor2SensorInfo.Size     = new Size ((int)( 90 * MagnifXEnterWindow), (int)( 18 * MagnifYEnterWindow));
            this.textBoxNetworkNodeNodeSensor2SensorInfo.Font     = new Font( PDAT_Model1_Enter.BasicFontName, 8 * MagnifFontSize  );
            // The raw SensorInfo string is placed in the box directly, without any formatting.
            this.textBoxNetworkNodeNodeSensor2SensorInfo.Text     = PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.SensorInfo;
            this.textBoxNetworkNodeNodeSensor2SensorInfo.DoubleClick += new EventHandler( textBoxNetworkNodeNodeSensor2SensorInfo_DoubleClick );
        }
/// <summary>textBoxNetworkNodeNodeSensor2SensorInfo_DoubleClickイベント処理</summary>
		private void textBoxNetworkNodeNodeSensor2SensorInfo_DoubleClick(object sender, EventArgs e)
		{
            // Only non-empty text is stored, so this editor cannot clear SensorInfo to "". A box
            // holding just a space is stored, because it is not equal to "".
            if( textBoxNetworkNodeNodeSensor2SensorInfo.Text != "")
            {
                // The typed text is stored exactly as entered, with no trimming.
                PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.SensorInfo = textBoxNetworkNodeNodeSensor2SensorInfo.Text;
            }
            // The label is rebuilt with the SensorInfo format from the stored string, so clearing
            // the box shows the previous text again.
            labelNetworkNodeNodeSensor2SensorInfo.Text = string.Format(PDAT_Model1_Enter.FormatlabelNetworkNodeNodeSensorSensorInfo, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.SensorInfo);
            // Disposing the box ends the edit and leaves only the label on this row.
            textBoxNetworkNodeNodeSensor2SensorInfo.Dispose();
		}

/// <summary>labelNetworkNodeNodeSensor2PermittedMaxを再作成する</summary>
        private void Creat_labelNetworkNodeNodeSensor2PermittedMax()
        {
            // A previous Sensor2 PermittedMax label is disposed before the field is replaced.
            if (labelNetworkNodeNodeSensor2PermittedMax != null)
            {
                labelNetworkNodeNodeSensor2PermittedMax.Dispose();
            }
            labelNetworkNodeNodeSensor2PermittedMax = new Label();
            this.panelNetworkNodeNodeSensor2.Controls.Add(this.labelNetworkNodeNodeSensor2PermittedMax);
            // Sensor2's PermittedMax row sits at y = 40, directly under SensorInfo.
            this.labelNetworkNodeNodeSensor2PermittedMax.Location = new Point((int)(  5 * MagnifXEnterWindow), (int)( 40 * MagnifYEnterWindow));
            this.labelNetworkNodeNodeSensor2PermittedMax.Font     = new Font( PDAT_Model1_Enter.BasicFontName, 8 * MagnifFontSize  );
            this.labelNetworkNodeNodeSensor2PermittedMax.AutoSize = true;
            // The text comes from the PermittedMax caption joined with the Sensor2 kind format,
            // filled with Sensor2's PermittedMax and Unit. It does not read from Sensor1.
            this.labelNetworkNodeNodeSensor2PermittedMax.Text     = string.Format(  PDAT_Model1_Enter.NamelabelNetworkNodeNodeSensorPermittedMax + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind,0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.PermittedMax, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Unit);
            this.labelNetworkNodeNodeSensor2PermittedMax.Click    += new EventHandler( labelNetworkNodeNodeSensor2PermittedMax_Click );
        }
/// <summary>labelNetworkNodeNodeSensor2PermittedMax_Clickイベント処理</summary>
		private void labelNetworkNodeNodeSensor2PermittedMax_Click(object sender, EventArgs e)
		{
            // Only the caption stays while the PermittedMax editor is open.
            labelNetworkNodeNodeSensor2PermittedMax.Text = PDAT_Model1_Enter.NamelabelNetworkNodeNodeSensorPermittedMax;
            Creat_textBoxNetworkNodeNodeSensor2PermittedMax();
		}

/// <summary>textBoxNetworkNodeNodeSensor2PermittedMaxを再作成する</summary>
        private void Creat_textBoxNetworkNodeNodeSensor2PermittedMax()
        {
            // An earlier PermittedMax editor is disposed, so only one remains.
            if (textBoxNetworkNodeNodeSensor2PermittedMax != null)
            {
                textBoxNetworkNodeNodeSensor2PermittedMax.Dispose();
            }
            textBoxNetworkNodeNodeSensor2PermittedMax = new TextBox();
            this.panelNetworkNodeNodeSensor2.Controls.Add(this.textBoxNetworkNodeNodeSensor2PermittedMax);
            // The editor lines up with the label at y = 40 in the x = 70 column.
            this.textBoxNetworkNodeNodeSensor2PermittedMax.Location = new Point((int)( 70 * MagnifXEnterWindow), (int)( 40 * MagnifYEnterWindow));
            this.textBoxNetworkNodeNodeSensor2PermittedMax.Size     = new Size ((int)( 75 * MagnifXEnterWindow), (int)( 18 * MagnifYEnterWindow));
            this.textBoxNetworkNodeNodeSensor2PermittedMax.Font     = new Font( PDAT_Model1_Enter.BasicFontName, 8 * MagnifFontSize  );
            // The value is prefilled, formatted by Sensor2's Kind, without the unit.
            this.textBoxNetworkNodeNodeSensor2PermittedMax.Text     = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.PermittedMax );
            this.textBoxNetworkNodeNodeSensor2PermittedMax.DoubleClick += new EventHandler( textBoxNetworkNodeNodeSensor2PermittedMax_DoubleClick );
        }
/// <summary>textBoxNetworkNodeNodeSensor2PermittedMax_DoubleClickイベント処理</summary>
		private void textBoxNetworkNodeNodeSensor2PermittedMax_DoubleClick(object sender, EventArgs e)
		{
            double TempValue = 0.0;
            // If parsing fails, Sensor2.PermittedMax is left untouched.
            if( double.TryParse(textBoxNetworkNodeNodeSensor2PermittedMax.Text,out TempValue))
            {
                // The parsed value goes only into Sensor2 of the selected node. Other nodes and
                // Sensor1 are unaffected.
                PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.PermittedMax = TempValue;
            }
            // The label is rebuilt from the value now stored, followed by the unit.
            labelNetworkNodeNodeSensor2PermittedMax.Text = string.Format( PDAT_Model1_Enter.NamelabelNetworkNodeNodeSensorPermittedMax + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind,0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.PermittedMax, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Unit);
            // The editor is disposed after the label is restored.
            textBoxNetworkNodeNodeSensor2PermittedMax.Dispose();
		}

/// <summary>labelNetworkNodeNodeSensor2PermittedMinを再作成する</summary>
        private void Creat_labelNetworkNodeNodeSensor2PermittedMin()
        {
            // The old Sensor2 PermittedMin label, if present, is disposed before a new one is
            // made.
            if (labelNetworkNodeNodeSensor2PermittedMin != null)
            {
                labelNetworkNodeNodeSensor2PermittedMin.Dispose();
            }
            labelNetworkNodeNodeSensor2PermittedMin = new Label();
            this.panelNetworkNodeNodeSensor2.Controls.Add(this.labelNetworkNodeNodeSensor2PermittedMin);
            // y = 55 puts this row at the same height as Sensor1's PermittedMin, but inside the
            // Sensor2 panel.
            this.labelNetworkNodeNodeSensor2PermittedMin.Location = new Point((int)(  5 * MagnifXEnterWindow), (int)( 55 * MagnifYEnterWindow));
            this.labelNetworkNodeNodeSensor2PermittedMin.Font     = new Font( PDAT_Model1_Enter.BasicFontName, 8 * MagnifFontSize  );
            this.labelNetworkNodeNodeSensor2PermittedMin.AutoSize = true;
            // The format string comes from the shared PermittedMin caption and Sensor2's kind,
            // with Sensor2.PermittedMin and Unit as arguments.
            this.labelNetworkNodeNodeSensor2PermittedMin.Text     = string.Format(  PDAT_Model1_Enter.NamelabelNetworkNodeNodeSensorPermittedMin + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind,0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.PermittedMin, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Unit);
            this.labelNetworkNodeNodeSensor2PermittedMin.Click    += new EventHandler( labelNetworkNodeNodeSensor2PermittedMin_Click );
        }
/// <summary>labelNetworkNodeNodeSensor2PermittedMin_Clickイベント処理</summary>
		private void labelNetworkNodeNodeSensor2PermittedMin_Click(object sender, EventArgs e)
		{
            // The label shows just the PermittedMin caption during editing.
            labelNetworkNodeNodeSensor2PermittedMin.Text = PDAT_Model1_Enter.NamelabelNetworkNodeNodeSensorPermittedMin;
            Creat_textBoxNetworkNodeNodeSensor2PermittedMin();
		}

/// <summary>textBoxNetworkNodeNodeSensor2PermittedMinを再作成する</summary>
        private void Creat_textBoxNetworkNodeNodeSensor2PermittedMin()
        {
            // Clicking again replaces any open PermittedMin editor rather than adding another.
            if (textBoxNetworkNodeNodeSensor2PermittedMin != null)
            {
                textBoxNetworkNodeNodeSensor2PermittedMin.Dispose();
            }
            textBoxNetworkNodeNodeSensor2PermittedMin = new TextBox();
            this.panelNetworkNodeNodeSensor2.Controls.Add(this.textBoxNetworkNodeNodeSensor2PermittedMin);
            // The editor is placed at (70, 55) scaled, beside its label.
            this.textBoxNetworkNodeNodeSensor2PermittedMin.Location = new Point((int)( 70 * MagnifXEnterWindow), (int)( 55 * MagnifYEnterWindow));
            this.textBoxNetworkNodeNodeSensor2PermittedMin.Size     = new Size ((int)( 75 * MagnifXEnterWindow), (int)( 18 * MagnifYEnterWindow));
            this.textBoxNetworkNodeNodeSensor2PermittedMin.Font     = new Font( PDAT_Model1_Enter.BasicFontName, 8 * MagnifFontSize  );
            // The text starts as Sensor2.PermittedMin formatted by the single-argument kind
            // format.
            this.textBoxNetworkNodeNodeSensor2PermittedMin.Text     = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.PermittedMin );
            this.textBoxNetworkNodeNodeSensor2PermittedMin.DoubleClick += new EventHandler( textBoxNetworkNodeNodeSensor2PermittedMin_DoubleClick );
        }
/// <summary>textBoxNetworkNodeNodeSensor2PermittedMin_DoubleClickイベント処理</summary>
		private void textBoxNetworkNodeNodeSensor2PermittedMin_DoubleClick(object sender, EventArgs e)
		{
            double TempValue = 0.0;
            // Text that is not a number leaves Sensor2.PermittedMin unchanged.
            if( double.TryParse(textBoxNetworkNodeNodeSensor2PermittedMin.Text,out TempValue))
            {
                // The stored value is not compared with PermittedMax here, so the minimum can be
                // set above the maximum.
                PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.PermittedMin = TempValue;
            }
            // The label is refreshed from storage, so it shows the outcome of the parse.
            labelNetworkNodeNodeSensor2PermittedMin.Text = string.Format(PDAT_Model1_Enter.NamelabelNetworkNodeNodeSensorPermittedMin + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind,0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.PermittedMin, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Unit );
            // The editor is removed, completing the edit for this row.
            textBoxNetworkNodeNodeSensor2PermittedMin.Dispose();
		}

/// <summary>labelNetworkNodeNodeSensor2DisplayMaxを再作成する</summary>
        private void Creat_labelNetworkNodeNodeSensor2DisplayMax()
        {
            // The prior Sensor2 DisplayMax label is disposed before reassignment.
            if (labelNetworkNodeNodeSensor2DisplayMax != null)
            {
                labelNetworkNodeNodeSensor2DisplayMax.Dispose();
            }
            labelNetworkNodeNodeSensor2DisplayMax = new Label();
            this.panelNetworkNodeNodeSensor2.Controls.Add(this.labelNetworkNodeNodeSensor2DisplayMax);
            // DisplayMax is the last Sensor2 row here, at y = 70.
            this.labelNetworkNodeNodeSensor2DisplayMax.Location = new Point((int)(  5 * MagnifXEnterWindow), (int)( 70 * MagnifYEnterWindow));
            this.labelNetworkNodeNodeSensor2DisplayMax.Font     = new Font( PDAT_Model1_Enter.BasicFontName, 8 * MagnifFontSize  );
            this.labelNetworkNodeNodeSensor2DisplayMax.AutoSize = true;
            // The label text is built from the DisplayMax caption and Sensor2's kind format,
            // showing DisplayMax and Unit.
            this.labelNetworkNodeNodeSensor2DisplayMax.Text     = string.Format(  PDAT_Model1_Enter.NamelabelNetworkNodeNodeSensorDisplayMax + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind,0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.DisplayMax, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Unit);
            this.labelNetworkNodeNodeSensor2DisplayMax.Click    += new EventHandler( labelNetworkNodeNodeSensor2DisplayMax_Click );
        }
/// <summary>labelNetworkNodeNodeSensor2DisplayMax_Clickイベント処理</summary>
		private void labelNetworkNodeNodeSensor2DisplayMax_Click(object sender, EventArgs e)
		{
            // The caption alone remains while the DisplayMax box is open.
            labelNetworkNodeNodeSensor2DisplayMax.Text = PDAT_Model1_Enter.NamelabelNetworkNodeNodeSensorDisplayMax;
            Creat_textBoxNetworkNodeNodeSensor2DisplayMax();
		}

/// <summary>textBoxNetworkNodeNodeSensor2DisplayMaxを再作成する</summary>
        private void Creat_textBoxNetworkNodeNodeSensor2DisplayMax()
        {
            // Any DisplayMax editor left open is disposed first.
            if (textBoxNetworkNodeNodeSensor2DisplayMax != null)
            {
                textBoxNetworkNodeNodeSensor2DisplayMax.Dispose();
            }
            textBoxNetworkNodeNodeSensor2DisplayMax = new TextBox();
            this.panelNetworkNodeNodeSensor2.Controls.Add(this.textBoxNetworkNodeNodeSensor2DisplayMax);
            // The editor sits at (70, 70) scaled, on the label's row.
            this.textBoxNetworkNodeNodeSensor2DisplayMax.Location = new Point((int)( 70 * MagnifXEnterWindow), (int)( 70 * MagnifYEnterWindow));
            this.textBoxNetworkNodeNodeSensor2DisplayMax.Size     = new Size ((int)( 75 * MagnifXEnterWindow), (int)( 18 * MagnifYEnterWindow));
            this.textBoxNetworkNodeNodeSensor2DisplayMax.Font     = new Font( PDAT_Model1_Enter.BasicFontName, 8 * MagnifFontSize  );
            // The editor starts with Sensor2.DisplayMax and no unit.
            this.textBoxNetworkNodeNodeSensor2DisplayMax.Text     = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.DisplayMax );
            this.textBoxNetworkNodeNodeSensor2DisplayMax.DoubleClick += new EventHandler( textBoxNetworkNodeNodeSensor2DisplayMax_DoubleClick );
        }
/// <summary>textBoxNetworkNodeNodeSensor2DisplayMax_DoubleClickイベント処理</summary>
		private void textBoxNetworkNodeNodeSensor2DisplayMax_DoubleClick(object sender, EventArgs e)
		{
            double TempValue = 0.0;
            // A failed parse keeps the old DisplayMax. A successful one, such as "100", stores
            // 100.
            if( double.TryParse(textBoxNetworkNodeNodeSensor2DisplayMax.Text,out TempValue))
            {
                // The value is written into Sensor2 of the node chosen by Selected_Node.
                PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.DisplayMax = TempValue;
            }
            // The label is rebuilt with the stored DisplayMax and its Unit.
            labelNetworkNodeNodeSensor2DisplayMax.Text = string.Format( PDAT_Model1_Enter.NamelabelNetworkNodeNodeSensorDisplayMax + PDAT_C1Constant.EnumFormat_SensorKind( PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Kind,0), PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.DisplayMax, PDAT_E1Parameter.Node[PDAT_E1Parameter.Selected_Node].Sensor2.Unit);
            // Disposing the box finishes the last of the edit cycles handled here.
            textBoxNetworkNodeNodeSensor2DisplayMax.Dispose();
		}
	}
}
