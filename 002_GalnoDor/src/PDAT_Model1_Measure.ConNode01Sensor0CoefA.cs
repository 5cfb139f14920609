/*
 * Lets the user edit the CoefA coefficient of sensor 0 on remote node 1 through a label and a
 * temporary text box inside panelConNode01Sensor0. Creat_labelConNode01Sensor0CoefA must run
 * first: it builds the label from PDAT_M1Parameter.Remote[1].Sensor0.CoefA and wires its Click. A
 * click opens the text box holding the current value. A left double-click on the box writes a
 * parsed value back and flags the settings as changed. Any double-click then refreshes the label
 * and disposes the box.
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

        //リモートNodeのセンサ領域のCoefA用ラベルを作成Begin
        private void Creat_labelConNode01Sensor0CoefA()
        {
            // Disposing the earlier label first means a repeated call replaces the label rather
            // than stacking a second one in the panel.
            if (labelConNode01Sensor0CoefA != null)
            {
                labelConNode01Sensor0CoefA.Dispose();						//ラベルを削除する
            }
            labelConNode01Sensor0CoefA = new Label();						//ラベル作成	
            panelConNode01Sensor0.Controls.Add(labelConNode01Sensor0CoefA);	//ラベルのテキストボック領域を配置	
            // Coordinates scale with the window magnification: at a factor of 1.5 the label sits
            // at (3, 270).
            labelConNode01Sensor0CoefA.Location = new Point((int)(2 * MagnifXMainWindow), (int)(180 * MagnifYMainWindow));			//ラベルのテキストボック領域の位置座標を設定
            labelConNode01Sensor0CoefA.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode01Sensor0CoefA.AutoSize = true;						//TRUE
            // Index 1 of Remote ties this label to remote node 01, and the label shows the
            // coefficient stored there.
            labelConNode01Sensor0CoefA.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[1].Sensor0.CoefA);
            labelConNode01Sensor0CoefA.Click += new EventHandler(labelConNode01Sensor0CoefA_Click);	//クリックのイベントを追加する	
        }
        //リモートNodeのセンサ領域のCoefA用ラベルを作成end
        private void labelConNode01Sensor0CoefA_Click(object sender, EventArgs e)
        {
            // The box opens to the right of the label at x 62, and the label shows a caption
            // meanwhile.
            Creat_textBoxConNode01Sensor0CoefA();
            labelConNode01Sensor0CoefA.Text = NamelabelConNodeSensorCoefA;
        }

        //リモートNodeのセンサ領域のCoefA用テキストボック設定Begin
        private void Creat_textBoxConNode01Sensor0CoefA()
        {
            // A second click on the label while a box is open replaces that box instead of adding
            // another.
            if (textBoxConNode01Sensor0CoefA != null)
            {
                textBoxConNode01Sensor0CoefA.Dispose();					//テキストボック領域を削除する
            }
            textBoxConNode01Sensor0CoefA = new TextBox();				//テキストボック領域作成
            //リモートNodeのセンサ領域にテキストボック領域を配置
            panelConNode01Sensor0.Controls.Add(textBoxConNode01Sensor0CoefA);
            textBoxConNode01Sensor0CoefA.Location = new Point((int)(62 * MagnifXMainWindow), (int)(180 * MagnifYMainWindow));			//テキストボック領域の位置座標を設定
            // At a factor of 1.0 the height is 80, but a single-line TextBox sizes its height to
            // the font.
            textBoxConNode01Sensor0CoefA.Size = new Size((int)(80 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));					//テキストボック領域のサイズを設定
            textBoxConNode01Sensor0CoefA.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            //リモートNodeのセンサ領域の指示値(変数)をテキストボック領域にコピーする
            textBoxConNode01Sensor0CoefA.Text = String.Format(FormattextBoxCalibrationSimpleNewValue, PDAT_M1Parameter.Remote[1].Sensor0.CoefA);
            textBoxConNode01Sensor0CoefA.MouseClick += new MouseEventHandler(textBoxConNode01Sensor0CoefA_MouseClick); //マウスのクリックイベント追加
            textBoxConNode01Sensor0CoefA.MouseDoubleClick += new MouseEventHandler(textBoxConNode01Sensor0CoefA_MouseDoubleClick); 	//マウスのダブルクリックイベント追加
        }
        //リモートNodeのセンサ領域のCoefA用テキストボック設定end
        private void textBoxConNode01Sensor0CoefA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double ChangeParam = 0;
            // Only a left double-click stores anything. A right or other double-click falls
            // through to the refresh and close below, which discards the typed text.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Unparsable text keeps the previous coefficient, while the settings are still
                    // marked as changed.
                    if (double.TryParse(textBoxConNode01Sensor0CoefA.Text, out ChangeParam))
                    {
                        PDAT_M1Parameter.Remote[1].Sensor0.CoefA = ChangeParam;//CoefA値を「変数」に記録する
                    }
                    // The flag is raised only on a left double-click.
                    PDAT_M1Parameter.ParamChanged = true; // 設定変更あり
                    break;
                case MouseButtons.Right:
                    break;
            }
            //指示値を表示内容を更新
            labelConNode01Sensor0CoefA.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[1].Sensor0.CoefA);
            //「textBoxConNode01Sensor0CoefA」を削除する
            textBoxConNode01Sensor0CoefA.Dispose();
            // Clearing the field keeps Creat_textBoxConNode01Sensor0CoefA from disposing this box
            // again the next time it opens one.
            textBoxConNode01Sensor0CoefA = null;
        }
        /*************************************************************************************/
        //[public function]リモート接続しているリモートNodeに関する情報領域のend
        //
    }
}
