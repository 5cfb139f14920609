/*
 * Lets the user view and edit the Percent value of Sensor0 on entry 1 of PDAT_M1Parameter.Remote
 * in panelConNode01Sensor0. A label shows the value with FormatlabelConNodeSensorPercent. Clicking
 * the label opens a text box to its right and swaps the label text for a name string. A left
 * double-click parses the box as float and stores it. Every double-click then reformats the label
 * and disposes the box, so the box handlers depend on the label field having been created first.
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

        //リモートNodeのセンサ領域のPercent用ラベルを作成Begin
        private void Creat_labelConNode01Sensor0Percent()
        {
            // Disposing the old label removes it from the panel, so a repeated call replaces it
            // instead of adding a duplicate with a second click handler.
            if (labelConNode01Sensor0Percent != null)
            {
                labelConNode01Sensor0Percent.Dispose();						//ラベルを削除する
            }
            labelConNode01Sensor0Percent = new Label();						//ラベル作成	
            panelConNode01Sensor0.Controls.Add(labelConNode01Sensor0Percent);	//ラベルのテキストボック領域を配置	
            // Design coordinates are scaled by the window magnification and truncated; with
            // MagnifYMainWindow at 1.25 the y of 120 becomes 150.
            labelConNode01Sensor0Percent.Location = new Point((int)(70 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));		//ラベルのテキストボック領域の位置座標を設定
            labelConNode01Sensor0Percent.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode01Sensor0Percent.AutoSize = true;						//TRUE
            labelConNode01Sensor0Percent.Text = String.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[1].Sensor0.Percent);
            labelConNode01Sensor0Percent.Click += new EventHandler(labelConNode01Sensor0Percent_Click);	//クリックのイベントを追加する
        }
        //リモートNodeのセンサ領域のPercent用ラベルを作成end
        private void labelConNode01Sensor0Percent_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode01Sensor0Percent();
            // The label at x 70 stays visible beside the box at x 120, so it shows
            // NamelabelConNodeSensorPercent while the edit is open.
            labelConNode01Sensor0Percent.Text = NamelabelConNodeSensorPercent;
        }

        //リモートNodeのセンサ領域のPercent用テキストボック設定Begin
        private void Creat_textBoxConNode01Sensor0Percent()
        {
            // A second label click replaces an open box rather than leaving the old one on the
            // panel.
            if (textBoxConNode01Sensor0Percent != null)
            {
                textBoxConNode01Sensor0Percent.Dispose();			//テキストボック領域を削除する
            }
            textBoxConNode01Sensor0Percent = new TextBox();			//テキストボック領域作成
            //リモートNodeのセンサ領域にテキストボック領域を配置
            panelConNode01Sensor0.Controls.Add(textBoxConNode01Sensor0Percent);
            textBoxConNode01Sensor0Percent.Location = new Point((int)(120 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));			//テキストボック領域の位置座標を設定
            // The box is 40 design units wide, the narrowest of these editors, scaled like its
            // position.
            textBoxConNode01Sensor0Percent.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));					//テキストボック領域のサイズを設定
            textBoxConNode01Sensor0Percent.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            //リモートNodeのセンサ領域の指示値(変数)をテキストボック領域にコピーする
            textBoxConNode01Sensor0Percent.Text = PDAT_M1Parameter.Remote[1].Sensor0.Percent.ToString();
            textBoxConNode01Sensor0Percent.BringToFront();
            textBoxConNode01Sensor0Percent.Focus();								//カレット移動
            textBoxConNode01Sensor0Percent.MouseClick += new MouseEventHandler(textBoxConNode01Sensor0Percent_MouseClick);							//マウスのクリックイベント追加
            textBoxConNode01Sensor0Percent.MouseDoubleClick += new MouseEventHandler(textBoxConNode01Sensor0Percent_MouseDoubleClick); 	//マウスのダブルクリックイベント追加
        }
        //リモートNodeのセンサ領域のPercent用テキストボック設定end
        private void textBoxConNode01Sensor0Percent_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Percent is held as float, so it is parsed with float.TryParse; the text 12.5 stores
            // 12.5f.
            float ChangeParam = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Text that fails to parse leaves Percent unchanged, but a left double-click
                    // still sets ParamChanged.
                    if (float.TryParse(textBoxConNode01Sensor0Percent.Text, out ChangeParam))
                    {
                        PDAT_M1Parameter.Remote[1].Sensor0.Percent = ChangeParam;//変化率を「変数」に記録する
                    }
                    PDAT_M1Parameter.ParamChanged = true; // 設定変更あり
                    break;
                // A right double-click, or any other button, stores nothing and only restores the
                // label and closes the box.
                case MouseButtons.Right:
                    break;
            }
            //指示値を表示内容を更新
            labelConNode01Sensor0Percent.Text = String.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[1].Sensor0.Percent);
            // Setting Visible ensures the label shows after the edit, whatever its earlier state.
            labelConNode01Sensor0Percent.Visible = true;
            //「textBoxConNode01Sensor0Percent」を削除する
            textBoxConNode01Sensor0Percent.Dispose();
            // Clearing the field records that no edit box is open.
            textBoxConNode01Sensor0Percent = null;
        }

        private void textBoxConNode01Sensor0Percent_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A single left click in the box marks the parameters as changed even before
                    // any value is committed.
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
