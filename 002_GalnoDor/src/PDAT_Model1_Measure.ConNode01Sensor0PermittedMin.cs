/*
 * Lets the user view and edit the PermittedMin value of Sensor0 on entry 1 of
 * PDAT_M1Parameter.Remote in panelConNode01Sensor0. The label shows the value with a
 * Kind-dependent format string and the Unit. Clicking the label hides it and places a text box on
 * the same spot. A left double-click parses the box and stores the value. Every double-click then
 * rewrites and shows the label and disposes the box, so the label must be created before the box
 * handlers run.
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

        //リモートNodeのセンサ領域のPermittedMin用ラベルを作成Begin
        private void Creat_labelConNode01Sensor0PermittedMin()
        {
            // Disposing the previous label also removes it from the panel, so a repeated call
            // replaces it rather than adding a duplicate with a second click handler.
            if (labelConNode01Sensor0PermittedMin != null)
            {
                labelConNode01Sensor0PermittedMin.Dispose();						//ラベルを削除する
            }
            labelConNode01Sensor0PermittedMin = new Label();						//ラベル作成	
            panelConNode01Sensor0.Controls.Add(labelConNode01Sensor0PermittedMin);	//ラベルのテキストボック領域を配置
            // At y 100 this sits 20 design units below the PermittedMax label at y 80, which
            // matches the 20-unit height of the edit box.
            labelConNode01Sensor0PermittedMin.Location = new Point((int)(100 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));//ラベルのテキストボック領域の位置座標を設定
            labelConNode01Sensor0PermittedMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode01Sensor0PermittedMin.AutoSize = true;						//TRUE
            // The format string from EnumFormat_SensorKind depends on the sensor Kind and is
            // filled with PermittedMin and Unit.
            labelConNode01Sensor0PermittedMin.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[1].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[1].Sensor0.Unit);
            labelConNode01Sensor0PermittedMin.Click += new EventHandler(labelConNode01Sensor0PermittedMin_Click);	//クリックのイベントを追加する				
        }
        //リモートNodeのセンサ領域のPermittedMin用ラベルを作成end
        private void labelConNode01Sensor0PermittedMin_Click(object sender, EventArgs e)
        {
            Creat_textBoxConNode01Sensor0PermittedMin();
            // The label is hidden because the box covers its spot; the double-click handler shows
            // it again.
            labelConNode01Sensor0PermittedMin.Visible = false;			//必要時、「領域情報」のパラメータラベルを見えない状態にする。
        }

        //リモートNodeのセンサ領域のPermittedMin用テキストボック設定Begin
        private void Creat_textBoxConNode01Sensor0PermittedMin()
        {
            // A second label click replaces any open box instead of leaving the old one on the
            // panel.
            if (textBoxConNode01Sensor0PermittedMin != null)
            {
                textBoxConNode01Sensor0PermittedMin.Dispose();		//テキストボック領域を削除する
            }
            textBoxConNode01Sensor0PermittedMin = new TextBox();		//テキストボック領域作成
            //リモートNodeのセンサ領域にテキストボック領域を配置
            panelConNode01Sensor0.Controls.Add(textBoxConNode01Sensor0PermittedMin);
            textBoxConNode01Sensor0PermittedMin.Location = new Point((int)(100 * MagnifXMainWindow), (int)(100 * MagnifYMainWindow));			//テキストボック領域の位置座標を設定
            // 90 design units wide, scaled and truncated like the position; with MagnifXMainWindow
            // at 1.25 that is 112 pixels.
            textBoxConNode01Sensor0PermittedMin.Size = new Size((int)(90 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));					//テキストボック領域のサイズを設定
            textBoxConNode01Sensor0PermittedMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            //リモートNodeのセンサ領域の指示値(変数)をテキストボック領域にコピーする
            textBoxConNode01Sensor0PermittedMin.Text = PDAT_M1Parameter.Remote[1].Sensor0.PermittedMin.ToString();
            // BringToFront keeps the box above the hidden label and other panel controls, and
            // Focus moves the caret into it.
            textBoxConNode01Sensor0PermittedMin.BringToFront();
            textBoxConNode01Sensor0PermittedMin.Focus();								//カレット移動
            textBoxConNode01Sensor0PermittedMin.MouseClick += new MouseEventHandler(textBoxConNode01Sensor0PermittedMin_MouseClick);							//マウスのクリックイベント追加
            textBoxConNode01Sensor0PermittedMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode01Sensor0PermittedMin_MouseDoubleClick); 	//マウスのダブルクリックイベント追加
        }
        //リモートNodeのセンサ領域のPermittedMin用テキストボック設定end
        private void textBoxConNode01Sensor0PermittedMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            double ChangeParam = 0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A left double-click stores the parsed value; text that fails to parse, such
                    // as an empty box, keeps the old PermittedMin, yet ParamChanged is still set.
                    if (double.TryParse(textBoxConNode01Sensor0PermittedMin.Text, out ChangeParam))
                    {
                        PDAT_M1Parameter.Remote[1].Sensor0.PermittedMin = ChangeParam;//許容値下を「変数」に記録する
                    }
                    PDAT_M1Parameter.ParamChanged = true; // 設定変更あり
                    break;
                // A right double-click, or any other button, stores nothing and only restores the
                // label and closes the box.
                case MouseButtons.Right:
                    break;
            }
            //指示値を表示内容を更新
            labelConNode01Sensor0PermittedMin.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[1].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[1].Sensor0.Unit);
            // Showing the label again undoes the hiding done by
            // labelConNode01Sensor0PermittedMin_Click.
            labelConNode01Sensor0PermittedMin.Visible = true;
             //「textBoxConNode01Sensor0PermittedMin」を削除する
            textBoxConNode01Sensor0PermittedMin.Dispose();
            // Clearing the field records that no edit box is open.
            textBoxConNode01Sensor0PermittedMin = null;
        }

        private void textBoxConNode01Sensor0PermittedMin_MouseClick(object sender, MouseEventArgs e)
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
