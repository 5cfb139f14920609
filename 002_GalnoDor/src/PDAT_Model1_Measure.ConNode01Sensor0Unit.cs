/*
 * Lets the user choose the Unit string of Sensor0 on entry 1 of PDAT_M1Parameter.Remote in
 * panelConNode01Sensor0. A label shows the unit. Clicking the label hides it and opens a combo box
 * of fixed unit strings on the same spot. Picking an item stores its text as Unit and sets
 * ParamChanged. It then refreshes this label and the DisplayMax, DisplayMin, PermittedMax and
 * PermittedMin labels, whose text embeds the unit, and disposes the combo box.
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

        //リモートNodeのセンサ領域のUnit用ラベルを作成set
        private void Creat_labelConNode01Sensor0Unit()
        {
            // Disposing the old label removes it from the panel, so a repeated call replaces it
            // instead of adding a second label with another click handler.
            if (labelConNode01Sensor0Unit != null)
            {
                labelConNode01Sensor0Unit.Dispose();
            }
            labelConNode01Sensor0Unit = new Label();												//ラベルを作成	
            panelConNode01Sensor0.Controls.Add(labelConNode01Sensor0Unit);							//ラベルのテキストボック領域を配置
            labelConNode01Sensor0Unit.Location = new Point((int)(4 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));	//ラベルのテキストボック領域の位置座標を設定
            labelConNode01Sensor0Unit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            labelConNode01Sensor0Unit.AutoSize = true;												//TRUE
            // The text is the fixed prefix 単位 followed by the stored Unit string.
            labelConNode01Sensor0Unit.Text = String.Format("単位 {0}", PDAT_M1Parameter.Remote[1].Sensor0.Unit);
            labelConNode01Sensor0Unit.Click += new EventHandler(labelConNode01Sensor0Unit_Click);	//クリックのイベントを追加する	
        }
        //リモートNodeのセンサ領域のUnit用ラベルを作成end
        private void labelConNode01Sensor0Unit_Click(object sender, EventArgs e)
        {
            // The label is hidden first because the combo box is placed at the same scaled
            // position.
            labelConNode01Sensor0Unit.Visible = false;			//必要時、「領域情報」のパラメータラベルを見えない状態にする。
            Creat_comboBoxConNode01Sensor0Unit();
        }

        //リモートNodeのセンサ領域のUnit用コンボボック設定Begin
        private void Creat_comboBoxConNode01Sensor0Unit()
        {
            // A repeated label click replaces any existing combo box rather than stacking another
            // on the panel.
            if (comboBoxConNode01Sensor0Unit != null)
            {
                comboBoxConNode01Sensor0Unit.Dispose();
            }
            comboBoxConNode01Sensor0Unit = new ComboBox();		//コンボボック領域を作成			
            panelConNode01Sensor0.Controls.Add(comboBoxConNode01Sensor0Unit);	   //コンボボック領域を配置
            comboBoxConNode01Sensor0Unit.Location = new Point((int)(4 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));			//コンボボック領域の位置座標を設定
            comboBoxConNode01Sensor0Unit.Size = new Size((int)(75 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));						//コンボボック領域のサイズを設定
            comboBoxConNode01Sensor0Unit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // SelectionChangeCommitted is raised only when the user picks an item, not when Text
            // or Items are set in code below, so filling the box stores nothing.
            comboBoxConNode01Sensor0Unit.SelectionChangeCommitted += new EventHandler(comboBoxConNode01Sensor0Unit_SelectionChangeCommitted);//イベントハンドラを登録
            comboBoxConNode01Sensor0Unit.BringToFront();				//最上面に表示する	

            comboBoxConNode01Sensor0Unit.Items.Clear();				//コンボボック領域の初期リストアイテムをクリアする
            // The initial text comes from the sensor Kind through EnumName_Unit, not from the
            // stored Unit, and is set before the list is filled.
            comboBoxConNode01Sensor0Unit.Text = PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[1].Sensor0.Kind);
            // コンボボック領域の初期リストアイテムの設定
            comboBoxConNode01Sensor0Unit.Items.Add("度C");
            comboBoxConNode01Sensor0Unit.Items.Add("kPa");
            comboBoxConNode01Sensor0Unit.Items.Add("%RH");
            comboBoxConNode01Sensor0Unit.Items.Add("l/m");
            comboBoxConNode01Sensor0Unit.Items.Add("mA");
            comboBoxConNode01Sensor0Unit.Items.Add("G");
            comboBoxConNode01Sensor0Unit.Items.Add("度");
            comboBoxConNode01Sensor0Unit.Items.Add("??");
            
            comboBoxConNode01Sensor0Unit.Items.Add("度C");
            comboBoxConNode01Sensor0Unit.Items.Add("kPa");
            comboBoxConNode01Sensor0Unit.Items.Add("%RH");
            comboBoxConNode01Sensor0Unit.Items.Add("l/m");

            // These two entries have the same text, so picking either one stores PPM.
            comboBoxConNode01Sensor0Unit.Items.Add("PPM");
            comboBoxConNode01Sensor0Unit.Items.Add("PPM");
            comboBoxConNode01Sensor0Unit.Items.Add("  ");

        }

        //リモートNodeのセンサ領域のUnit用コンボボック設定end
        private void comboBoxConNode01Sensor0Unit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectedIndex is read here, before the combo box is disposed at the end, and the
            // item's text becomes the new Unit.
            PDAT_M1Parameter.Remote[1].Sensor0.Unit = comboBoxConNode01Sensor0Unit.Items[comboBoxConNode01Sensor0Unit.SelectedIndex].ToString();//選択した単位を変数に記録する
            PDAT_M1Parameter.ParamChanged = true;
            labelConNode01Sensor0Unit.Text = String.Format("単位 {0}", PDAT_M1Parameter.Remote[1].Sensor0.Unit);
            // Each limit label embeds the unit, so all four are reformatted with their Kind format
            // string; these labels must already exist or this handler throws.
            labelConNode01Sensor0DisplayMax.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[1].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[1].Sensor0.Unit);
            labelConNode01Sensor0DisplayMin.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[1].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[1].Sensor0.Unit);
            labelConNode01Sensor0PermittedMax.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[1].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[1].Sensor0.Unit);
            labelConNode01Sensor0PermittedMin.Text = String.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[1].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[1].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[1].Sensor0.Unit);
            // Showing the label again undoes the hiding done by labelConNode01Sensor0Unit_Click.
            labelConNode01Sensor0Unit.Visible = true;
            // Disposing the combo box removes it from the panel; the next label click creates a
            // new one.
            comboBoxConNode01Sensor0Unit.Dispose();
        }
        /*************************************************************************************/
        //[public function]リモート接続しているリモートNodeに関する情報領域のend
        //
    }
}
