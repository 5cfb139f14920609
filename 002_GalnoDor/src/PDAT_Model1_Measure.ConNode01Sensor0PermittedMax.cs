/*
 * Lets the user view and edit the PermittedMax value of Sensor0 on entry 1 of
 * PDAT_M1Parameter.Remote in panelConNode01Sensor0. The label shows the value with a format string
 * chosen by the sensor's Kind, together with its Unit. Clicking the label hides it and opens a
 * text box at the same spot. A left double-click parses the box and stores the value. Every
 * double-click then reformats and shows the label again and disposes the box, so the box handlers
 * depend on the label existing.
 */
using System;
using System.Windows.Forms;
using GalnoDor;
using PDAT_Common_Model1;
using System.Drawing;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form     // 自分を表示するForm
    {
       
        /*************************************************************************************/
        //[public function]リモート接続しているリモートNodeに関する情報領域
        //
        
        //リモートNodeのセンサ領域のPermittedMax用ラベルを作成set
        private void Creat_labelConNode01Sensor0PermittedMax()
        {
            // Disposing the old label removes it from the panel, so a repeated call replaces it
            // instead of stacking another label with its own click handler.
            if (labelConNode01Sensor0PermittedMax != null)
            {
                labelConNode01Sensor0PermittedMax.Dispose();
            }
            labelConNode01Sensor0PermittedMax = new Label();
            panelConNode01Sensor0.Controls.Add(labelConNode01Sensor0PermittedMax);
            // The text box uses these same scaled coordinates, so it covers the label exactly
            // while an edit is open.
            labelConNode01Sensor0PermittedMax.Location = new Point((int)(100 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            labelConNode01Sensor0PermittedMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode01Sensor0PermittedMax.AutoSize = true;
            // EnumFormat_SensorKind gives the format string for this Kind, which is filled with
            // PermittedMax and Unit.
            labelConNode01Sensor0PermittedMax.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[1].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[1].Sensor0.Unit);
            labelConNode01Sensor0PermittedMax.Click += new EventHandler(labelConNode01Sensor0PermittedMax_Click);
        }
        //リモートNodeのセンサ領域のPermittedMax用ラベルを作成end
        private void labelConNode01Sensor0PermittedMax_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode01Sensor0PermittedMax();
            // The label is hidden because the box sits on the same spot; the double-click handler
            // makes it visible again.
            labelConNode01Sensor0PermittedMax.Visible = false;			//必要時、「領域情報」のパラメータラベルを見えない状態にする。
        }

        //リモートNodeのセンサ領域のPermittedMax用テキストボック設定Begin
        private void Creat_textBoxConNode01Sensor0PermittedMax()
        {
            // A second label click replaces any open box rather than leaving the old one on the
            // panel.
            if (textBoxConNode01Sensor0PermittedMax != null)
            {
                textBoxConNode01Sensor0PermittedMax.Dispose();
            }
            textBoxConNode01Sensor0PermittedMax = new TextBox();
            panelConNode01Sensor0.Controls.Add(textBoxConNode01Sensor0PermittedMax);
            textBoxConNode01Sensor0PermittedMax.Location = new Point((int)(100 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            // 90 design units wide; with MagnifXMainWindow at 1.5 that is 135 pixels.
            textBoxConNode01Sensor0PermittedMax.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            textBoxConNode01Sensor0PermittedMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // BringToFront puts the box above the label it overlaps, and Focus, called once the
            // box is on the panel, moves the caret into it.
            textBoxConNode01Sensor0PermittedMax.BringToFront();
            textBoxConNode01Sensor0PermittedMax.Focus();								//カレット移動
            textBoxConNode01Sensor0PermittedMax.Text = PDAT_M1Parameter.Remote[1].Sensor0.PermittedMax.ToString();
            textBoxConNode01Sensor0PermittedMax.MouseClick += new MouseEventHandler(textBoxConNode01Sensor0PermittedMax_MouseClick);
            textBoxConNode01Sensor0PermittedMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode01Sensor0PermittedMax_MouseDoubleClick);
        }
        //リモートNodeのセンサ領域のPermittedMax用テキストボック設定end
        private void textBoxConNode01Sensor0PermittedMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double ChangeParam = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Text that fails to parse leaves PermittedMax unchanged, yet ParamChanged is
                    // still set for a left double-click.
                    if (double.TryParse(textBoxConNode01Sensor0PermittedMax.Text, out ChangeParam))
                    {
                        PDAT_M1Parameter.Remote[1].Sensor0.PermittedMax = ChangeParam;//許容値上を「変数」に記録する
                    }
                    PDAT_M1Parameter.ParamChanged = true; // 設定変更あり
                    break;
                // A right double-click, or any other button, stores nothing and only restores the
                // label and closes the box, so it works as cancel.
                case MouseButtons.Right:
                    break;
            }
            //指示値を表示内容を更新
            labelConNode01Sensor0PermittedMax.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[1].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[1].Sensor0.Unit);
            // Showing the label again undoes the hiding done by
            // labelConNode01Sensor0PermittedMax_Click.
            labelConNode01Sensor0PermittedMax.Visible = true;
           //「textBoxConNode01Sensor0PermittedMax」を削除する
            textBoxConNode01Sensor0PermittedMax.Dispose();
            // Clearing the field records that no edit box is open.
            textBoxConNode01Sensor0PermittedMax = null;
        }
        private void textBoxConNode01Sensor0PermittedMax_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A single left click in the box marks the parameters as changed even before a
                    // value is committed.
                    PDAT_M1Parameter.ParamChanged = true; // 設定変更あり
                    break;
                case MouseButtons.Right:
                    break;
            }
        }
        /*************************************************************************************/
        //[public function]リモート接続しているリモートNodeに関する情報領域のend
        //
    }
}
