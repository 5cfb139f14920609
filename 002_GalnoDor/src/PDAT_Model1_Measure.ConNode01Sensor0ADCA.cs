/*
 * Shows the ADCA value of remote node 1's sensor 0 as a clickable label and lets the user edit it
 * in place. Clicking the label builds a text box beside it and switches the label to a caption. A
 * left double-click parses the text into PDAT_M1Parameter.Remote[1].Sensor0.ADCA. Any double-click
 * then rewrites the label from the stored value and disposes and nulls the box. Both Creat_
 * methods dispose any earlier instance in their field before building a new one.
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

        //リモートNodeのセンサ領域のADCA用ラベルを作成Begin
        private void Creat_labelConNode01Sensor0ADCA()
        {
            // Disposing the earlier label first keeps repeated calls from stacking copies on the
            // panel.
            if (labelConNode01Sensor0ADCA != null)
            {
                labelConNode01Sensor0ADCA.Dispose();					//ラベルを削除する
            }
            labelConNode01Sensor0ADCA = new Label();					//ラベル作成	
            panelConNode01Sensor0.Controls.Add(labelConNode01Sensor0ADCA);//ラベルのテキストボック領域を配置	
            // Base coordinates are scaled by the window magnification. For example, with
            // MagnifYMainWindow = 1.5, y = 140 becomes 210 px, and the cast truncates any
            // fraction.
            labelConNode01Sensor0ADCA.Location = new Point((int)(2 * MagnifXMainWindow), (int)(140 * MagnifYMainWindow));		//ラベルのテキストボック領域の位置座標を設定
            labelConNode01Sensor0ADCA.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode01Sensor0ADCA.AutoSize = true;					//TRUE
            // Shows eight decimal places, so an ADCA of 0.5 reads "0.50000000".
            labelConNode01Sensor0ADCA.Text = String.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[1].Sensor0.ADCA);
            labelConNode01Sensor0ADCA.Click += new EventHandler(labelConNode01Sensor0ADCA_Click);//クリックのイベントを追加する
        }
        //リモートNodeのセンサ領域のADCA用ラベルを作成end
        private void labelConNode01Sensor0ADCA_Click(object sender, EventArgs e)
        {
            // Like the rate field, the label stays visible, shows a caption, and the box opens to
            // its right at x 62.
            Creat_textBoxConNode01Sensor0ADCA();
            // The caption replaces the value only while the box is open, and the double-click
            // handler writes the formatted value back.
            labelConNode01Sensor0ADCA.Text = NamelabelConNodeSensorADCA;
        }

        //リモートNodeのセンサ領域のADCA用テキストボック設定Begin
        private void Creat_textBoxConNode01Sensor0ADCA()
        {
            // Clicking the label while a box is already open replaces that box instead of adding a
            // second one.
            if (textBoxConNode01Sensor0ADCA != null)
            {
                textBoxConNode01Sensor0ADCA.Dispose();					//テキストボック領域を削除する
            }
            textBoxConNode01Sensor0ADCA = new TextBox();				//テキストボック領域作成
            //リモートNodeのセンサ領域にテキストボック領域を配置
            panelConNode01Sensor0.Controls.Add(textBoxConNode01Sensor0ADCA);
            textBoxConNode01Sensor0ADCA.Location = new Point((int)(62 * MagnifXMainWindow), (int)(140 * MagnifYMainWindow));			//テキストボック領域の位置座標を設定
            textBoxConNode01Sensor0ADCA.Size = new Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));					//テキストボック領域のサイズを設定
            textBoxConNode01Sensor0ADCA.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            //リモートNodeのセンサ領域の指示値(変数)をテキストボック領域にコピーする
            textBoxConNode01Sensor0ADCA.Text = String.Format("{0:0.00000000}", PDAT_M1Parameter.Remote[1].Sensor0.ADCA);
            textBoxConNode01Sensor0ADCA.BringToFront();
            // Focus is given here so typing goes straight into the new box.
            textBoxConNode01Sensor0ADCA.Focus();						//カレット移動
            textBoxConNode01Sensor0ADCA.MouseClick += new MouseEventHandler(textBoxConNode01Sensor0ADCA_MouseClick);							//マウスのクリックイベント追加
            textBoxConNode01Sensor0ADCA.MouseDoubleClick += new MouseEventHandler(textBoxConNode01Sensor0ADCA_MouseDoubleClick); 	//マウスのダブルクリックイベント追加
        }
        //リモートNodeのセンサ領域のADCA用テキストボック設定end
        private void textBoxConNode01Sensor0ADCA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The starting value is never stored, because the assignment below runs only when
            // TryParse succeeds.
            double ChangeParam = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Parsing follows the current culture. Text with a decimal separator that
                    // culture does not use fails and keeps the old value.
                    if (double.TryParse(textBoxConNode01Sensor0ADCA.Text, out ChangeParam))
                    {
                        PDAT_M1Parameter.Remote[1].Sensor0.ADCA = ChangeParam;//ADCA値を「変数」に記録する
                    }
                    // This flag is set even when parsing failed, so a rejected entry still counts
                    // as a change.
                    PDAT_M1Parameter.ParamChanged = true; // 設定変更あり
                    break;
                case MouseButtons.Right:
                    // A right double-click stores nothing, but the label still reverts and the box
                    // closes below.
                    break;
            }
            //指示値を表示内容を更新
            labelConNode01Sensor0ADCA.Text = String.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[1].Sensor0.ADCA);
            //「textBoxConNode01Sensor0ADCA」を削除する
            textBoxConNode01Sensor0ADCA.Dispose();
            // Nulling the field lets the next Creat_textBoxConNode01Sensor0ADCA call skip
            // disposing a box that is already gone.
            textBoxConNode01Sensor0ADCA = null;
        }

        /// <summary>
        /// A left click in this box also marks the settings as changed.
        /// </summary>
        private void textBoxConNode01Sensor0ADCA_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A single click only flags the change, and the value itself is stored on
                    // double-click.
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
