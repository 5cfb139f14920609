/*
 * Lets the user view and edit the ADCB value of Sensor0 on entry 1 of PDAT_M1Parameter.Remote
 * inside panelConNode01Sensor0. A label shows the value. Clicking the label opens a text box
 * beside it. A left double-click on the box parses the text and stores it. Any double-click then
 * rewrites the label from the stored value and disposes the box. The label and box fields are
 * shared by these methods, so the box handlers depend on the label having been created first.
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

        //リモートNodeのセンサ領域のADCB用ラベルを作成Begin
        private void Creat_labelConNode01Sensor0ADCB()
        {
            // Disposing the previous label also removes it from the panel, so calling this again
            // replaces the label instead of stacking a second one with its own click handler.
            if (labelConNode01Sensor0ADCB != null)
            {
                labelConNode01Sensor0ADCB.Dispose();						//ラベルを削除する
            }
            labelConNode01Sensor0ADCB = new Label();						//ラベル作成	
            panelConNode01Sensor0.Controls.Add(labelConNode01Sensor0ADCB);	//ラベルのテキストボック領域を配置	
            // Positions are design coordinates scaled by the window magnification and truncated by
            // the int cast; with MagnifXMainWindow at 1.5 the x of 2 becomes 3.
            labelConNode01Sensor0ADCB.Location = new Point((int)(2 * MagnifXMainWindow), (int)(160 * MagnifYMainWindow));			//ラベルのテキストボック領域の位置座標を設定
            labelConNode01Sensor0ADCB.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode01Sensor0ADCB.AutoSize = true;						//TRUE
            // The value is always shown with six decimals, so 0.5 reads as 0.500000.
            labelConNode01Sensor0ADCB.Text = String.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[1].Sensor0.ADCB);
            labelConNode01Sensor0ADCB.Click += new EventHandler(labelConNode01Sensor0ADCB_Click);	//クリックのイベントを追加する	
        }
        //リモートNodeのセンサ領域のADCB用ラベルを作成end
        private void labelConNode01Sensor0ADCB_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode01Sensor0ADCB();
            // The label stays visible at x 2 while the box starts at x 62, so its text is swapped
            // for NamelabelConNodeSensorADCB instead of the label being hidden.
            labelConNode01Sensor0ADCB.Text = NamelabelConNodeSensorADCB;
        }

        //リモートNodeのセンサ領域のADCB用テキストボック設定Begin
        private void Creat_textBoxConNode01Sensor0ADCB()
        {
            // A repeated label click replaces any open box; without this Dispose the old box would
            // stay on the panel next to the new one.
            if (textBoxConNode01Sensor0ADCB != null)
            {
                textBoxConNode01Sensor0ADCB.Dispose();					//テキストボック領域を削除する
            }
            textBoxConNode01Sensor0ADCB = new TextBox();				//テキストボック領域作成
            //リモートNodeのセンサ領域にテキストボック領域を配置
            panelConNode01Sensor0.Controls.Add(textBoxConNode01Sensor0ADCB);
            textBoxConNode01Sensor0ADCB.Location = new Point((int)(62 * MagnifXMainWindow), (int)(160 * MagnifYMainWindow));			//テキストボック領域の位置座標を設定
            textBoxConNode01Sensor0ADCB.Size = new Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));					//テキストボック領域のサイズを設定
            textBoxConNode01Sensor0ADCB.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            //リモートNodeのセンサ領域の指示値(変数)をテキストボック領域にコピーする
            textBoxConNode01Sensor0ADCB.Text = String.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[1].Sensor0.ADCB);
            // BringToFront lifts the box above the panel's other controls, and Focus puts the
            // caret in it so the user can type at once.
            textBoxConNode01Sensor0ADCB.BringToFront();
            textBoxConNode01Sensor0ADCB.Focus();						//カレット移動
            textBoxConNode01Sensor0ADCB.MouseClick += new MouseEventHandler(textBoxConNode01Sensor0ADCB_MouseClick);							//マウスのクリックイベント追加
            textBoxConNode01Sensor0ADCB.MouseDoubleClick += new MouseEventHandler(textBoxConNode01Sensor0ADCB_MouseDoubleClick); 	//マウスのダブルクリックイベント追加
        }
        //リモートNodeのセンサ領域のADCB用テキストボック設定end
        private void textBoxConNode01Sensor0ADCB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double ChangeParam = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Text that does not parse, such as an empty box, leaves ADCB unchanged, but
                    // ParamChanged is still set for any left double-click.
                    if (double.TryParse(textBoxConNode01Sensor0ADCB.Text, out ChangeParam))
                    {
                        PDAT_M1Parameter.Remote[1].Sensor0.ADCB = ChangeParam;//ADCB値を「変数」に記録する
                    }
                    PDAT_M1Parameter.ParamChanged = true; // 設定変更あり
                    break;
                // A right double-click, or any other button, stores nothing; the code below still
                // restores the label and closes the box, so it works as cancel.
                case MouseButtons.Right:
                    break;
            }
            //指示値を表示内容を更新
            labelConNode01Sensor0ADCB.Text = String.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[1].Sensor0.ADCB);
            //「textBoxConNode01Sensor0ADCB」を削除する
            textBoxConNode01Sensor0ADCB.Dispose();
            // Clearing the field tells Creat_textBoxConNode01Sensor0ADCB that no box is open.
            textBoxConNode01Sensor0ADCB = null;
        }
        private void textBoxConNode01Sensor0ADCB_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A single left click inside the box marks the parameters as changed, even if
                    // no value is edited afterwards.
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
