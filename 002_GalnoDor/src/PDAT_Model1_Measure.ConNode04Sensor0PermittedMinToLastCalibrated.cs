/*
 * Builds and drives the panel controls for sensor 0 of remote node 4, reading and writing
 * PDAT_M1Parameter.Remote[4].Sensor0 directly. Each Creat_label method disposes any previous
 * label, adds a new one to panelConNode04Sensor0 at a point scaled by MagnifXMainWindow and
 * MagnifYMainWindow, and fills its text from the stored value. Except for the calibration date, it
 * also hooks a Click handler. A label click builds an editor: a text box that covers the hidden
 * label or sits beside a label cut back to its name, or a combo box of unit texts. A left
 * double-click on a text box parses it, stores the value if parsing succeeds, sets ParamChanged,
 * rewrites the label from the stored value and disposes the box, while choosing a unit stores the
 * item text and rewrites the unit label and four limit labels. The handlers reach every label
 * through its field, so each label they touch must already exist.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using PDAT_Common_Model1;

namespace GalnoDor
{
    /// <summary>
    /// Edits the settings of the first sensor on remote node 4. Each value shows as a label;
    /// clicking it opens an editor in its place, and a double-click commits the value back into
    /// PDAT_M1Parameter.Remote[4].Sensor0.
    /// </summary>
    public partial class PDAT_Model1_Measure : Form
    {
        // 形式など

        // 使われているもの



        /// <summary>
        /// Year, month and day are written unpadded, so a date in March on the 5th shows as 3月5日.
        /// </summary>
        private readonly string FormatlabelConNodeSensorLastCalibrated = "既校正日  {0}年{1}月{2}日";




        /// <summary>
        /// All controls below are created into this panel, which must exist before any Creat_
        /// method runs.
        /// </summary>
        private System.Windows.Forms.Panel panelConNode04Sensor0;

        /// <summary>
        /// Of these four limit labels, only PermittedMin is built and edited in this code; all four
        /// are rewritten by the unit handler whenever a unit is chosen.
        /// </summary>
        private System.Windows.Forms.Label labelConNode04Sensor0DisplayMax;
        private System.Windows.Forms.Label labelConNode04Sensor0DisplayMin;
        private System.Windows.Forms.Label labelConNode04Sensor0PermittedMax;
        private System.Windows.Forms.Label labelConNode04Sensor0PermittedMin;
        /// <summary>
        /// This field holds the open PermittedMin editor or null; the double-click handler sets it
        /// back to null after disposing the box.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxConNode04Sensor0PermittedMin;

        /// <summary>
        /// The unit label is hidden while the combo box is open and shown again once a unit is
        /// chosen.
        /// </summary>
        private Label labelConNode04Sensor0Unit;
        /// <summary>
        /// This field holds the unit combo box; the create method disposes whatever it holds before
        /// building a new one.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxConNode04Sensor0Unit;
        /// <summary>
        /// The percent label stays visible while its box is open, showing only its name text.
        /// </summary>
        private Label labelConNode04Sensor0Percent;
        private System.Windows.Forms.TextBox textBoxConNode04Sensor0Percent;
        /// <summary>
        /// The ADCA, ADCB, CoefA and CoefB labels work the same way as the percent label: name only
        /// while the box beside them is open.
        /// </summary>
        private Label labelConNode04Sensor0ADCA;
        private System.Windows.Forms.TextBox textBoxConNode04Sensor0ADCA;
        private Label labelConNode04Sensor0ADCB;
        private System.Windows.Forms.TextBox textBoxConNode04Sensor0ADCB;
        private Label labelConNode04Sensor0CoefA;
        private System.Windows.Forms.TextBox textBoxConNode04Sensor0CoefA;

        private Label labelConNode04Sensor0CoefB;
        private System.Windows.Forms.TextBox textBoxConNode04Sensor0CoefB;
        /// <summary>
        /// This label only shows the calibration date; no editor or click handler belongs to it.
        /// </summary>
        private Label labelConNode04Sensor0LastCalibrated;


		//*******************************************************
		//*******************************************************
		// Sensor0の通報制限内　下限表示ボックスを作成
		//*******************************************************
		//*******************************************************
		private void Creat_labelConNode04Sensor0PermittedMin(){
			// Disposing the old label first stops a second call from leaving a stale label behind
			// in the panel.
			if(labelConNode04Sensor0PermittedMin != null){
				labelConNode04Sensor0PermittedMin.Dispose();
			}
			// A new label is made on every call, and the field is pointed at it so the click
			// handler and the unit handler reach the current one.
			labelConNode04Sensor0PermittedMin = new Label();
            // Because the panel is the parent, the location set below is measured from the panel's
            // top-left corner, not the form's.
            panelConNode04Sensor0.Controls.Add(this.labelConNode04Sensor0PermittedMin);
            // The edit box uses this same position, so it covers the label exactly while the label
            // is hidden.
            labelConNode04Sensor0PermittedMin.Location = new System.Drawing.Point((int)(100.0f * MagnifXMainWindow), (int)(100.0f * MagnifYMainWindow));   //こっち2016/01/09
            // Font size is 8 points times MagnifFontSize; with a factor of 1.25 the label uses 10
            // points.
            labelConNode04Sensor0PermittedMin.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			// With AutoSize on, the label width follows the formatted text, so no Size is given.
			labelConNode04Sensor0PermittedMin.AutoSize = true;
            // The format string is picked by sensor kind with a second argument of 0; {0} takes
            // PermittedMin and {1} the unit. The double-click and unit handlers repeat this exact
            // call, so any change here must be made in all three places.
            labelConNode04Sensor0PermittedMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind , 0), 
                                                    PDAT_M1Parameter.Remote[4].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[4].Sensor0.Unit);
            // Each call attaches Click to a brand-new label, so handlers do not pile up on one
            // control.
            labelConNode04Sensor0PermittedMin.Click += new EventHandler(labelConNode04Sensor0PermittedMin_Click);
		}

		//*******************************************************
		//*******************************************************
		// Sensor0の通報制限内　下限表示ボックスをクリックしたとき
		//*******************************************************
		//*******************************************************
		private void labelConNode04Sensor0PermittedMin_Click(object sender, EventArgs e){
			// The box is built first and then the label is hidden; because both share one point,
			// the box appears in the label's place.
			Creat_textBoxConNode04Sensor0PermittedMin();
			// The double-click handler on the box is what makes this label visible again.
			labelConNode04Sensor0PermittedMin.Visible = false;
		}

		//*******************************************************
		//*******************************************************
		// Sensor0の通報制限内　下限表示ボックスのテキストボックスを作成
		//*******************************************************
		//*******************************************************
		private void Creat_textBoxConNode04Sensor0PermittedMin(){
			// A previous box from an earlier click is disposed so only one editor exists per
			// field.
			if(textBoxConNode04Sensor0PermittedMin != null){
				textBoxConNode04Sensor0PermittedMin.Dispose();
			}
			// A fresh TextBox is created for each edit so it always starts from the stored value.
			textBoxConNode04Sensor0PermittedMin = new TextBox();
            // The box joins the same panel as the label, so the two share one coordinate space.
            panelConNode04Sensor0.Controls.Add(this.textBoxConNode04Sensor0PermittedMin);
            // With MagnifXMainWindow 1.5 and MagnifYMainWindow 1.0 this point is (150, 100), the
            // same as the label.
            textBoxConNode04Sensor0PermittedMin.Location = new System.Drawing.Point((int)(100.0f * MagnifXMainWindow), (int)(100.0f * MagnifYMainWindow));  //こっち2016/01/09
			// The width is 90 and the height 20 before scaling.
			textBoxConNode04Sensor0PermittedMin.Size = new System.Drawing.Size((int)(90.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
            textBoxConNode04Sensor0PermittedMin.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            // The box shows PermittedMin through plain ToString, without the kind format or unit,
            // so the user edits the bare number.
            textBoxConNode04Sensor0PermittedMin.Text = PDAT_M1Parameter.Remote[4].Sensor0.PermittedMin.ToString();
			// The box shares the label's location, so it has to be raised to take the clicks.
			textBoxConNode04Sensor0PermittedMin.BringToFront();      //こっち2016/01/09 最前面に表示
			// The MouseClick handler marks the parameters as changed; the MouseDoubleClick handler
			// commits the text and closes the box.
			textBoxConNode04Sensor0PermittedMin.MouseClick += new MouseEventHandler(this.textBoxConNode04Sensor0PermittedMin_MouseClick);
            // A left double-click is what stores the text; pressing Enter or leaving the box does
            // nothing in this code.
            textBoxConNode04Sensor0PermittedMin.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode04Sensor0PermittedMin_MouseDoubleClick);
        }

        //******************************************************************
        //******************************************************************
        //通報制限内下限値のMouseダブルクリックイベント　
        //******************************************************************
        // 2016/11/30
        // Double型 数値チェックは勝手にしてくれる。
        //******************************************************************
        //******************************************************************
        private void textBoxConNode04Sensor0PermittedMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // When TryParse fails it sets this variable to 0, but the value is then not stored, so
            // the start value never reaches the parameters.
            double wkValueDouble = 0.0f;

            // Only the left button commits. A right double-click skips the store but still runs
            // the redraw and dispose below, which closes the editor and leaves the value
            // unchanged.
            switch (e.Button)
            {
                case MouseButtons.Left:

                    // Parsing uses the current culture. Text that does not parse keeps the
                    // previous value, and the label then shows that previous value, so the
                    // rejected text is lost without a message.
                    if (double.TryParse(textBoxConNode04Sensor0PermittedMin.Text, out wkValueDouble))
                    {
                        // Example: text "12.5" stores 12.5. With "." as the decimal point, "12,5"
                        // is read with "," as a group separator and stores 125.
                        PDAT_M1Parameter.Remote[4].Sensor0.PermittedMin = wkValueDouble;
                    }
                    // The changed flag is set even when parsing fails, because it does not depend
                    // on the parse result.
                    PDAT_M1Parameter.ParamChanged = true;
                    // Leaving the switch here goes straight to the redraw and dispose steps shared
                    // by both buttons.
                    break;

                // A right button takes no action in the switch, yet the code after it still closes
                // the editor.
                case MouseButtons.Right:
                    break;
            }

            // The label is redrawn from the stored value, not from the box text, so it always
            // shows what was actually kept.
            labelConNode04Sensor0PermittedMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind, 0),PDAT_M1Parameter.Remote[4].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[4].Sensor0.Unit);
            // This undoes the hide done by the label click, so the label shows again in the box's
            // place.
            labelConNode04Sensor0PermittedMin.Visible = true;
            // The box is disposed here, and the next label click builds a new one.
            textBoxConNode04Sensor0PermittedMin.Dispose();
            // With the field back to null, the next create call skips its dispose step.
            textBoxConNode04Sensor0PermittedMin = null;
        }


        //******************************************************************
        //******************************************************************
        //通報制限内下限値のMouseClickイベント　1回のクリックでもこれが起こるのはよろしくないが仕方ない
        //******************************************************************
        //2016/07/07
        //******************************************************************
        //******************************************************************
        private void textBoxConNode04Sensor0PermittedMin_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A single left click only raises the changed flag; it neither reads nor
                    // stores the box text.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                // Right clicks leave the changed flag as it was.
                case MouseButtons.Right:
                    break;
            }
        }

		//*******************************************************
		//*******************************************************
		// Sensor0の単位表示ラベルを作成
		//*******************************************************
		//*******************************************************
		private void Creat_labelConNode04Sensor0Unit(){
			// As with the other labels, an earlier unit label is disposed so only one stays in the
			// panel.
			if(labelConNode04Sensor0Unit != null){
				labelConNode04Sensor0Unit.Dispose();
			}
			// The field is re-pointed at the new label that the selection handler later rewrites.
			labelConNode04Sensor0Unit = new Label();
            panelConNode04Sensor0.Controls.Add(this.labelConNode04Sensor0Unit);
            // The point is x = 4, y = 120 before scaling, and the combo box later opens at this
            // same point.
            labelConNode04Sensor0Unit.Location = new System.Drawing.Point((int)(4.0f * MagnifXMainWindow), (int)(120.0f * MagnifYMainWindow));   //こっち2016/01/09
            labelConNode04Sensor0Unit.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			labelConNode04Sensor0Unit.AutoSize = true;
            // The stored Unit string is shown as is after the 単位 prefix, without any kind-based
            // format.
            labelConNode04Sensor0Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[4].Sensor0.Unit);
			// Clicking the unit label opens the combo box in its place.
			labelConNode04Sensor0Unit.Click += new EventHandler(labelConNode04Sensor0Unit_Click);
		}

		//*******************************************************
		//*******************************************************
		// Sensor0の単位表示ラベルをクリックしたとき
		//*******************************************************
		//*******************************************************
		private void labelConNode04Sensor0Unit_Click(object sender, EventArgs e){
			// The label is hidden before the combo box is built, since the box covers the same
			// point.
			labelConNode04Sensor0Unit.Visible = false;
			// After this call the combo field points to the new box that the selection handler
			// reads.
			Creat_comboBoxConNode04Sensor0Unit();
		}

		//*******************************************************
		//*******************************************************
		// Sensor0の単位を表示する为のコンボボックス
		// 作成及びイベントの追加
		//*******************************************************
		//*******************************************************
		private void Creat_comboBoxConNode04Sensor0Unit(){
			// Any box left from an earlier click is disposed before the new one replaces it.
			if(comboBoxConNode04Sensor0Unit != null){
				comboBoxConNode04Sensor0Unit.Dispose();
			}
			// A fresh box is built for each edit, so its item list is always the one added below.
			comboBoxConNode04Sensor0Unit = new ComboBox();

            // The box is added to the panel before it is placed, so its location is taken relative
            // to the panel.
            panelConNode04Sensor0.Controls.Add(comboBoxConNode04Sensor0Unit);
            // This point matches the unit label, so the box covers it while the label is hidden.
            comboBoxConNode04Sensor0Unit.Location = new System.Drawing.Point((int)(4.0f * MagnifXMainWindow), (int)(120.0f * MagnifYMainWindow));   //こっち2016/01/09
			// The width is 75 and the height 20 before scaling.
			comboBoxConNode04Sensor0Unit.Size = new System.Drawing.Size((int)(75.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
            comboBoxConNode04Sensor0Unit.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            // SelectionChangeCommitted fires only on a user choice, not on the Text assignment
            // below, so building the box does not overwrite the unit.
            comboBoxConNode04Sensor0Unit.SelectionChangeCommitted += new EventHandler(this.comboBoxConNode04Sensor0Unit_SelectionChangeCommitted);
			// Raising the box keeps it above the hidden label and other panel controls at this
			// point.
			comboBoxConNode04Sensor0Unit.BringToFront();      //こっち2016/01/09 最前面に表示
			// The box is new at this point, so Clear only guards against adding the list twice.
			comboBoxConNode04Sensor0Unit.Items.Clear();
            // The starting text comes from the sensor kind through EnumName_Unit, not from the
            // stored Unit string, and is only shown until the user picks an item.
            comboBoxConNode04Sensor0Unit.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[4].Sensor0.Kind);

            // 2015/10/20
            // 選択できる単位はここできめている。
            comboBoxConNode04Sensor0Unit.Items.Add("度C");       // 0
            // Item order sets SelectedIndex, but the handler stores only the item text, so the
            // position itself is never saved.
            comboBoxConNode04Sensor0Unit.Items.Add("kPa");      // 1
            comboBoxConNode04Sensor0Unit.Items.Add("%RH");      // 2
            comboBoxConNode04Sensor0Unit.Items.Add("l/m");      // 3
            comboBoxConNode04Sensor0Unit.Items.Add("mA");       // 4
            comboBoxConNode04Sensor0Unit.Items.Add("G");        // 5
            comboBoxConNode04Sensor0Unit.Items.Add("度");       // 6
            // Picking this item stores the two question marks as the unit text.
            comboBoxConNode04Sensor0Unit.Items.Add("??");       // 7

            // Items 8 to 11 repeat the texts of items 0 to 3, and 12 and 13 are both PPM; picking
            // item 0 or item 8 stores the same Unit "度C".
            comboBoxConNode04Sensor0Unit.Items.Add("度C");      // 8
            comboBoxConNode04Sensor0Unit.Items.Add("kPa");      // 9
            comboBoxConNode04Sensor0Unit.Items.Add("%RH");      // 10
            comboBoxConNode04Sensor0Unit.Items.Add("l/m");      // 11
            comboBoxConNode04Sensor0Unit.Items.Add("PPM");      // 12
            comboBoxConNode04Sensor0Unit.Items.Add("PPM");      // 13

            // Choosing this item stores a unit made only of spaces.
            comboBoxConNode04Sensor0Unit.Items.Add("  ");      // 14

        }

		//*******************************************************
		//*******************************************************
		// Sensor0の単位を選択したとき
		//*******************************************************
		//*******************************************************
		private void comboBoxConNode04Sensor0Unit_SelectionChangeCommitted(object sender, System.EventArgs e){
            // SelectedIndex is read from the committed choice, which is always a valid index when
            // this event fires.
            PDAT_M1Parameter.Remote[4].Sensor0.Unit = comboBoxConNode04Sensor0Unit.Items[comboBoxConNode04Sensor0Unit.SelectedIndex].ToString();
            // The flag is raised only after Unit has been written, so anything that reacts to it
            // sees the new unit.
            PDAT_M1Parameter.ParamChanged = true;
            // The unit label takes the new text at once, before it is made visible again below.
            labelConNode04Sensor0Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[4].Sensor0.Unit);

            // 選択した単位が代わったら項目(液晶表示最大・最小　通報制限外上限・下限)の値を書き換える
            labelConNode04Sensor0DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind, 0),PDAT_M1Parameter.Remote[4].Sensor0.DisplayMax , PDAT_M1Parameter.Remote[4].Sensor0.Unit);
            // The display and permitted limit labels all take the unit as {1} in the kind-based
            // format, so they are rewritten here. Those labels must already exist when the unit is
            // changed.
            labelConNode04Sensor0DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind, 0),PDAT_M1Parameter.Remote[4].Sensor0.DisplayMin , PDAT_M1Parameter.Remote[4].Sensor0.Unit);
            // The permitted maximum is rewritten with the same kind-based format and the new unit.
            labelConNode04Sensor0PermittedMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind , 0),PDAT_M1Parameter.Remote[4].Sensor0.PermittedMax , PDAT_M1Parameter.Remote[4].Sensor0.Unit);
            // This is the same text the PermittedMin label builder writes, so both show the same
            // value and unit.
            labelConNode04Sensor0PermittedMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[4].Sensor0.Kind , 0),PDAT_M1Parameter.Remote[4].Sensor0.PermittedMin , PDAT_M1Parameter.Remote[4].Sensor0.Unit);

            // This reverses the hide done in the unit label click handler.
            labelConNode04Sensor0Unit.Visible = true;
			// The combo box is disposed after use. Clicking the unit label again builds a fresh
			// one with the same list.
			comboBoxConNode04Sensor0Unit.Dispose();
		}

		//*******************************************************
		//*******************************************************
		// パーセント表示ラベルを作成
		//*******************************************************
		//*******************************************************
		private void Creat_labelConNode04Sensor0Percent(){
			// An earlier percent label is disposed so a second build leaves only one in the panel.
			if(labelConNode04Sensor0Percent != null){
				labelConNode04Sensor0Percent.Dispose();
			}
			// The field is re-pointed at the new label that the click and double-click handlers
			// use.
			labelConNode04Sensor0Percent = new Label();
            panelConNode04Sensor0.Controls.Add(labelConNode04Sensor0Percent);
            // The point is x = 70 on the same row as the unit label, y = 120, before scaling.
            labelConNode04Sensor0Percent.Location = new System.Drawing.Point((int)(70.0f * MagnifXMainWindow), (int)(120.0f * MagnifYMainWindow)); //こっち2016/01/09
            labelConNode04Sensor0Percent.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			labelConNode04Sensor0Percent.AutoSize = true;

            // FormatlabelConNodeSensorPercent takes Percent as its only argument, with no unit.
            labelConNode04Sensor0Percent.Text = string.Format(FormatlabelConNodeSensorPercent,
                                                    PDAT_M1Parameter.Remote[4].Sensor0.Percent);
            // Clicking opens the box at x = 120 and cuts the label down to its name.
            labelConNode04Sensor0Percent.Click += new EventHandler(labelConNode04Sensor0Percent_Click);
		}

		//*******************************************************
		//*******************************************************
		// パーセント表示のクリックイベント
		//*******************************************************
		//*******************************************************
		private void labelConNode04Sensor0Percent_Click(object sender, EventArgs e){
			// The label is not hidden here, because the box sits to its right at x = 120 instead
			// of on top of it.
			Creat_textBoxConNode04Sensor0Percent();
			// The label keeps only its name while the edit box to its right holds the value.
			labelConNode04Sensor0Percent.Text = NamelabelConNodeSensorPercent;
		}

		//*******************************************************
		//*******************************************************
		// Sensor0パーセント表示の为のボックスを作成
		//*******************************************************
		//*******************************************************
		private void Creat_textBoxConNode04Sensor0Percent(){
			// Any box from an earlier click is disposed so only one percent editor exists.
			if(textBoxConNode04Sensor0Percent != null){
				textBoxConNode04Sensor0Percent.Dispose();
			}
			// A fresh box starts from the stored Percent each time it opens.
			textBoxConNode04Sensor0Percent = new TextBox();
            panelConNode04Sensor0.Controls.Add(textBoxConNode04Sensor0Percent);
            // With a factor of 1.0 the box starts at x = 120, which is 50 units right of the label
            // at x = 70.
            textBoxConNode04Sensor0Percent.Location = new System.Drawing.Point((int)(120.0f * MagnifXMainWindow), (int)(120.0f * MagnifYMainWindow));      //こっち2016/01/09
			// The width is only 40 before scaling, so long values scroll inside the box.
			textBoxConNode04Sensor0Percent.Size = new System.Drawing.Size((int)(40.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
            textBoxConNode04Sensor0Percent.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            // The percent is a float here. Its default ToString can show more digits than the
            // one-decimal label.
            textBoxConNode04Sensor0Percent.Text = PDAT_M1Parameter.Remote[4].Sensor0.Percent.ToString();
			// Raising the box keeps it drawn above neighbouring controls on the same row.
			textBoxConNode04Sensor0Percent.BringToFront();      //こっち2016/01/09 最前面に表示
			// As with the other fields, a single left click only sets the changed flag.
			textBoxConNode04Sensor0Percent.MouseClick += new MouseEventHandler(this.textBoxConNode04Sensor0Percent_MouseClick);
            // A double-click commits the text and closes the editor.
            textBoxConNode04Sensor0Percent.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode04Sensor0Percent_MouseDoubleClick);
        }

        //******************************************************************
        //******************************************************************
        //Sensor0パーセントのMouseダブルクリックイベント　
        //******************************************************************
        // 2016/11/30
        // Float型 数値チェックは勝手にしてくれる。
        //******************************************************************
        //******************************************************************
        private void textBoxConNode04Sensor0Percent_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // float matches the float.TryParse call below, which writes Percent.
            float wkValueFloat = 0.0f;

            // Both buttons fall through to the label restore and dispose after the switch.
            switch (e.Button)
            {

            case MouseButtons.Left:
                    // Example: "45.5" stores 45.5; text such as "abc" fails to parse, Percent
                    // keeps its value, and the label is rebuilt from that old value.
                    if(float.TryParse(textBoxConNode04Sensor0Percent.Text, out wkValueFloat))
                    {
                        // Percent is only overwritten when parsing succeeds.
                        PDAT_M1Parameter.Remote[4].Sensor0.Percent = wkValueFloat;
                    }
                    // The changed flag is set regardless of whether the parse succeeded.
                    PDAT_M1Parameter.ParamChanged = true;
                    // After the break, control moves on to the code that restores the label and
                    // closes the box.
                    break;

            // A right double-click leaves Percent untouched but still closes the editor.
            case MouseButtons.Right:
                    break;
            }

            // The label goes back from its name text to the formatted stored value.
            labelConNode04Sensor0Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[4].Sensor0.Percent);
            // The label was never hidden in this field, so this line has no visible effect.
            labelConNode04Sensor0Percent.Visible = true;
            // Disposing removes the box. The label text has already been restored above.
            textBoxConNode04Sensor0Percent.Dispose();
            // With the field back to null, the next create call has nothing to dispose.
            textBoxConNode04Sensor0Percent = null;
        }


        //******************************************************************
        //******************************************************************
        //Sensor0パーセントのMouseClickイベント　1回のクリックでもこれが起こるのはよろしくないが仕方ない
        //******************************************************************
        //2016/07/07
        //******************************************************************
        //******************************************************************
        private void textBoxConNode04Sensor0Percent_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A single left click marks a change without touching Percent.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
        }

		//*******************************************************
		//*******************************************************
		// ADCA値表示ラベルを作成
		//*******************************************************
		//*******************************************************
		private void Creat_labelConNode04Sensor0ADCA(){
			// An earlier ADCA label is disposed before a new one is built.
			if(labelConNode04Sensor0ADCA != null){
				labelConNode04Sensor0ADCA.Dispose();
			}
			// The field is re-pointed so the click and double-click handlers reach this label.
			labelConNode04Sensor0ADCA = new Label();
            panelConNode04Sensor0.Controls.Add(labelConNode04Sensor0ADCA);
            // Rows step down by 20 scaled units: ADCA at 140, ADCB at 160, CoefA at 180, CoefB at
            // 200 and the calibration date at 220.
            labelConNode04Sensor0ADCA.Location = new System.Drawing.Point((int)(2.0f * MagnifXMainWindow), (int)(140.0f * MagnifYMainWindow));    //こっち2016/01/09
            labelConNode04Sensor0ADCA.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			// With AutoSize on, the label width follows the text, so the value is never cut off.
			labelConNode04Sensor0ADCA.AutoSize = true;
            // Eight fixed decimals are used, so 0.5 shows as 0.50000000.
            labelConNode04Sensor0ADCA.Text = string.Format("ADCA値     {0:0.00000000}" , 
                                                    PDAT_M1Parameter.Remote[4].Sensor0.ADCA);
            // Clicking swaps the value for the box beside the label.
            labelConNode04Sensor0ADCA.Click += new EventHandler(labelConNode04Sensor0ADCA_Click);
		}

		//*******************************************************
		//*******************************************************
		// ADCA値のクリックイベント
		//*******************************************************
		//*******************************************************
		private void labelConNode04Sensor0ADCA_Click(object sender, EventArgs e){
			// The box is created before the label text is replaced. The label stays visible with
			// only its name.
			Creat_textBoxConNode04Sensor0ADCA();
			// The label drops its value, which now appears only in the box.
			labelConNode04Sensor0ADCA.Text = NamelabelConNodeSensorADCA;
		}

		//*******************************************************
		//*******************************************************
		// Sensor0ADCA値表示の为のボックスを作成
		//*******************************************************
		//*******************************************************
		private void Creat_textBoxConNode04Sensor0ADCA(){
			// Any box from an earlier click is disposed so only one ADCA editor exists.
			if(textBoxConNode04Sensor0ADCA != null){
				textBoxConNode04Sensor0ADCA.Dispose();
			}
			// The box sits at x = 62, beside the label text. Because the box does not overlap the
			// label, it is raised only so that it draws on top.
			textBoxConNode04Sensor0ADCA = new TextBox();
			// The box joins the panel beside the label rather than on top of it.
			panelConNode04Sensor0.Controls.Add(textBoxConNode04Sensor0ADCA);
			// With a factor of 1.0 the box starts at x = 62, y = 140, on the same row as the
			// label.
			textBoxConNode04Sensor0ADCA.Location = new System.Drawing.Point((int)(62.0f * MagnifXMainWindow), (int)(140.0f * MagnifYMainWindow));   //こっち2016/01/09
			// The width is 80 and the height 20 before scaling.
			textBoxConNode04Sensor0ADCA.Size = new System.Drawing.Size((int)(80.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
			textBoxConNode04Sensor0ADCA.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			// The box uses the label's eight-decimal format, so committing unchanged text stores
			// the rounded value: 0.123456789 becomes 0.12345679.
			textBoxConNode04Sensor0ADCA.Text = string.Format("{0:0.00000000}",PDAT_M1Parameter.Remote[4].Sensor0.ADCA);
			// Raising the box keeps it above other controls near this row.
			textBoxConNode04Sensor0ADCA.BringToFront();      //こっち2016/01/09 最前面に表示
			// A single left click only raises the changed flag.
			textBoxConNode04Sensor0ADCA.MouseClick += new MouseEventHandler(this.textBoxConNode04Sensor0ADCA_MouseClick);
            // A double-click parses the box text into ADCA and closes the box.
            textBoxConNode04Sensor0ADCA.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode04Sensor0ADCA_MouseDoubleClick);
        }

        //******************************************************************
        //******************************************************************
        //ADCA値のMouseダブルクリックイベント　
        //******************************************************************
        // 2016/08/10
        // Double型 数値チェックは勝手にしてくれる。
        //******************************************************************
        //******************************************************************
        private void textBoxConNode04Sensor0ADCA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // If parsing fails, this holds 0 but is not stored.
            double wkValueDouble = 0.0f;

            // Both buttons reach the label rewrite and dispose after the switch.
            switch (e.Button)
            {
                case MouseButtons.Left:

                    // Parsing follows the current culture; text that fails leaves ADCA as it was.
                    if (double.TryParse(textBoxConNode04Sensor0ADCA.Text, out wkValueDouble))
                    {
                        // ADCA is overwritten only on a successful parse.
                        PDAT_M1Parameter.Remote[4].Sensor0.ADCA = wkValueDouble;
                    }
                    // The changed flag is raised even for a right-free left commit whose text
                    // failed to parse.
                    PDAT_M1Parameter.ParamChanged = true;

                    // After the break, the label is rebuilt from the stored ADCA.
                    break;

                // A right double-click closes the editor without storing anything.
                case MouseButtons.Right:
                    break;
            }

            // Unlike the percent field, the label visibility is not touched because it was never
            // hidden.
            labelConNode04Sensor0ADCA.Text = string.Format("ADCA値     {0:0.00000000}" , PDAT_M1Parameter.Remote[4].Sensor0.ADCA);
            // Disposing removes the box from the panel.
            textBoxConNode04Sensor0ADCA.Dispose();
            // Clearing the field lets the next create call skip its dispose step.
            textBoxConNode04Sensor0ADCA = null;
        }


        //******************************************************************
        //******************************************************************
        //ADCA値のMouseClickイベント　1回のクリックでもこれが起こるのはよろしくないが仕方ない
        //******************************************************************
        //2016/07/07
        //******************************************************************
        //******************************************************************
        private void textBoxConNode04Sensor0ADCA_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A single left click marks a change without reading the box.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
        }

		//*******************************************************
		//*******************************************************
		// ADCB値表示ラベルを作成
		//*******************************************************
		//*******************************************************
		private void Creat_labelConNode04Sensor0ADCB(){
			// An earlier ADCB label is disposed so only one stays in the panel.
			if(labelConNode04Sensor0ADCB != null){
				labelConNode04Sensor0ADCB.Dispose();
			}
			// The field is re-pointed so the handlers reach this label.
			labelConNode04Sensor0ADCB = new Label();
			panelConNode04Sensor0.Controls.Add(labelConNode04Sensor0ADCB);
            // The point is x = 2, y = 160, the row below ADCA.
            labelConNode04Sensor0ADCB.Location = new System.Drawing.Point((int)(2.0f * MagnifXMainWindow), (int)(160.0f * MagnifYMainWindow)); //こっち2016/01/09
            labelConNode04Sensor0ADCB.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			labelConNode04Sensor0ADCB.AutoSize = true;
            // Six fixed decimals are used here, two fewer than ADCA, so 0.5 shows as 0.500000.
            labelConNode04Sensor0ADCB.Text = string.Format("ADCB値     {0:0.000000}" , 
                                                    PDAT_M1Parameter.Remote[4].Sensor0.ADCB);
            // Clicking opens the box beside the label.
            labelConNode04Sensor0ADCB.Click += new EventHandler(labelConNode04Sensor0ADCB_Click);
		}

		//*******************************************************
		//*******************************************************
		// ADCB値のクリックイベント
		//*******************************************************
		//*******************************************************
		private void labelConNode04Sensor0ADCB_Click(object sender, EventArgs e){
			// The box is built before the label text is cut to its name, the same order as ADCA.
			Creat_textBoxConNode04Sensor0ADCB();
			// The label keeps only its name while the box holds the value.
			labelConNode04Sensor0ADCB.Text = NamelabelConNodeSensorADCB;
		}

		//*******************************************************
		//*******************************************************
		// Sensor0ADCB値表示の为のボックスを作成
		//*******************************************************
		//*******************************************************
		private void Creat_textBoxConNode04Sensor0ADCB(){
			// Any box from an earlier click is disposed first.
			if(textBoxConNode04Sensor0ADCB != null){
				textBoxConNode04Sensor0ADCB.Dispose();
			}
			// A fresh box starts from the stored ADCB each time.
			textBoxConNode04Sensor0ADCB = new TextBox();
			panelConNode04Sensor0.Controls.Add(textBoxConNode04Sensor0ADCB);
            // With a factor of 1.0 the box starts at x = 62, y = 160, on the label's row.
            textBoxConNode04Sensor0ADCB.Location = new System.Drawing.Point((int)(62.0f * MagnifXMainWindow), (int)(160.0f * MagnifYMainWindow));                    //こっち2016/01/09
			// The width is 80 and the height 20 before scaling.
			textBoxConNode04Sensor0ADCB.Size = new System.Drawing.Size((int)(80.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
			textBoxConNode04Sensor0ADCB.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            // The box text is rounded to six decimals, so committing it unchanged stores the
            // rounded value.
            textBoxConNode04Sensor0ADCB.Text = string.Format(FormattextBoxCalibrationSimpleNewValue,PDAT_M1Parameter.Remote[4].Sensor0.ADCB);
            // Raising the box keeps it drawn above nearby controls.
            textBoxConNode04Sensor0ADCB.BringToFront();      //こっち2016/01/09 最前面に表示
			// A single left click sets the changed flag only.
			textBoxConNode04Sensor0ADCB.MouseClick += new MouseEventHandler(this.textBoxConNode04Sensor0ADCB_MouseClick);
            // A double-click commits the text into ADCB and closes the box.
            textBoxConNode04Sensor0ADCB.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode04Sensor0ADCB_MouseDoubleClick);
        }

        //******************************************************************
        //******************************************************************
        //Sensor0のADCBのMouseダブルクリックイベント　
        //******************************************************************
        //2016/07/08
        //******************************************************************
        //******************************************************************
        private void textBoxConNode04Sensor0ADCB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // On a failed parse this holds 0 and is not stored.
            double wkValueDouble = 0.0f;

            switch (e.Button)
            {
                case MouseButtons.Left:

                    // Text that does not parse in the current culture leaves ADCB unchanged.
                    if (double.TryParse(textBoxConNode04Sensor0ADCB.Text, out wkValueDouble))
                    {
                        // ADCB is written only when parsing succeeds.
                        PDAT_M1Parameter.Remote[4].Sensor0.ADCB = wkValueDouble;
                    }
                    // The flag is set whether or not the parse succeeded.
                    PDAT_M1Parameter.ParamChanged = true;

                    // After the break, the label is rebuilt from the stored ADCB.
                    break;

                // A right double-click only closes the editor.
                case MouseButtons.Right:
                    break;
            }

            // The label is rebuilt with its literal six-decimal format, not from the box text.
            labelConNode04Sensor0ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[4].Sensor0.ADCB);
            textBoxConNode04Sensor0ADCB.Dispose();
            // Clearing the field means the next create call has nothing to dispose.
            textBoxConNode04Sensor0ADCB = null;

        }


        //******************************************************************
        //******************************************************************
        //Sensor0のADCBのMouseClickイベント　1回のクリックでもこれが起こるのはよろしくないが仕方ない
        //******************************************************************
        //2016/07/08
        //******************************************************************
        //******************************************************************
        private void textBoxConNode04Sensor0ADCB_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A single left click marks a change without storing the text.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
        }

		//*******************************************************
		//*******************************************************
		// Sensor0の検量線A 表示ラベルを作成
		//*******************************************************
		//*******************************************************
		private void Creat_labelConNode04Sensor0CoefA(){
			// An earlier CoefA label is disposed before the new one is built.
			if(labelConNode04Sensor0CoefA != null){
				labelConNode04Sensor0CoefA.Dispose();
			}
			// The field is re-pointed so the click and double-click handlers reach this label.
			labelConNode04Sensor0CoefA = new Label();
			panelConNode04Sensor0.Controls.Add(labelConNode04Sensor0CoefA);
            // The point is x = 2, y = 180, the row below ADCB.
            labelConNode04Sensor0CoefA.Location = new System.Drawing.Point((int)(2.0f * MagnifXMainWindow), (int)(180.0f * MagnifYMainWindow)); //こっち2016/01/09
            labelConNode04Sensor0CoefA.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			labelConNode04Sensor0CoefA.AutoSize = true;
            // FormatlabelRemoteSensorContent_SensorCoefA takes CoefA as its only argument.
            labelConNode04Sensor0CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA , PDAT_M1Parameter.Remote[4].Sensor0.CoefA);
			// Clicking opens the box at x = 62 beside the label.
			labelConNode04Sensor0CoefA.Click += new EventHandler(labelConNode04Sensor0CoefA_Click);
		}

		//*******************************************************
		//*******************************************************
		// CoefAのクリックイベント
		//*******************************************************
		//*******************************************************
		private void labelConNode04Sensor0CoefA_Click(object sender, EventArgs e){
			// This opens the edit box beside the label and leaves only the name text in the label.
			Creat_textBoxConNode04Sensor0CoefA();
			// The label keeps only its name while the box holds the value.
			labelConNode04Sensor0CoefA.Text = NamelabelConNodeSensorCoefA;
		}

		//*******************************************************
		//*******************************************************
		// Sensor0の検量線A値表示の为のボックスを作成
		//*******************************************************
		//*******************************************************
		private void Creat_textBoxConNode04Sensor0CoefA(){
			// Any box from an earlier click is disposed so only one CoefA editor exists.
			if(textBoxConNode04Sensor0CoefA != null){
				textBoxConNode04Sensor0CoefA.Dispose();
			}
			// A fresh box starts from the stored CoefA each time.
			textBoxConNode04Sensor0CoefA = new TextBox();
			panelConNode04Sensor0.Controls.Add(textBoxConNode04Sensor0CoefA);
            // With a factor of 1.0 the box starts at x = 62, y = 180. Unlike the ADC boxes, this
            // box is not raised with BringToFront.
            textBoxConNode04Sensor0CoefA.Location = new System.Drawing.Point((int)(62.0f * MagnifXMainWindow), (int)(180.0f * MagnifYMainWindow));             //こっち2016/01/09
			// The width and the requested height are both 80 before scaling.
			textBoxConNode04Sensor0CoefA.Size = new System.Drawing.Size((int)(80.0f * MagnifXMainWindow), (int)(80.0f * MagnifYMainWindow));
            textBoxConNode04Sensor0CoefA.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
            // Six decimals here match the label format, so a commit with unchanged text does not
            // change what the label shows.
            textBoxConNode04Sensor0CoefA.Text = string.Format(FormattextBoxCalibrationSimpleNewValue ,PDAT_M1Parameter.Remote[4].Sensor0.CoefA);
			// A single left click only sets the changed flag.
			textBoxConNode04Sensor0CoefA.MouseClick += new MouseEventHandler(this.textBoxConNode04Sensor0CoefA_MouseClick);
            // A double-click commits the text into CoefA and closes the box.
            textBoxConNode04Sensor0CoefA.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode04Sensor0CoefA_MouseDoubleClick);
        }

        //******************************************************************
        //******************************************************************
        //検量線A値のMouseダブルクリックイベント　
        //******************************************************************
        //2016/07/08
        //******************************************************************
        //******************************************************************
        private void textBoxConNode04Sensor0CoefA_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // On a failed parse this holds 0 and is not stored.
            double wkValueDouble = 0.0f;

            switch (e.Button)
            {
                case MouseButtons.Left:

                    // Text that does not parse leaves CoefA as it was.
                    if (double.TryParse(textBoxConNode04Sensor0CoefA.Text, out wkValueDouble))
                    {
                        // CoefA is replaced only by a successfully parsed value.
                        PDAT_M1Parameter.Remote[4].Sensor0.CoefA = wkValueDouble;
                    }
                    // The flag is set whether or not the parse succeeded.
                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                // A right double-click closes the box without storing.
                case MouseButtons.Right:
                    break;
            }

            // The label is rebuilt from the stored CoefA with its own format field.
            labelConNode04Sensor0CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[4].Sensor0.CoefA);
            textBoxConNode04Sensor0CoefA.Dispose();
            // Clearing the field lets the next create call skip its dispose step.
            textBoxConNode04Sensor0CoefA = null;

        }


        //******************************************************************
        //******************************************************************
        //Sensor0の検量線AのMouseClickイベント　1回のクリックでもこれが起こるのはよろしくないが仕方ない
        //******************************************************************
        //2016/07/07
        //******************************************************************
        //******************************************************************
        private void textBoxConNode04Sensor0CoefA_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A single left click marks a change without reading the box.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
        }

		//*******************************************************
		//*******************************************************
		// Sensor0の検量線B 表示ラベルを作成
		//*******************************************************
		//*******************************************************
		private void Creat_labelConNode04Sensor0CoefB(){
			// An earlier CoefB label is disposed before a new one is built.
			if(labelConNode04Sensor0CoefB != null){
				labelConNode04Sensor0CoefB.Dispose();
			}
			// The field is re-pointed so the handlers reach this label.
			labelConNode04Sensor0CoefB = new Label();
			panelConNode04Sensor0.Controls.Add(labelConNode04Sensor0CoefB);
            // The point is x = 2, y = 200, the row below CoefA.
            labelConNode04Sensor0CoefB.Location = new System.Drawing.Point((int)(2.0f * MagnifXMainWindow), (int)(200.0f * MagnifYMainWindow)); //こっち2016/01/09
            labelConNode04Sensor0CoefB.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			labelConNode04Sensor0CoefB.AutoSize = true;
            // FormatlabelRemoteSensorContent_SensorCoefB takes CoefB as its only argument.
            labelConNode04Sensor0CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB,PDAT_M1Parameter.Remote[4].Sensor0.CoefB);
            // Clicking opens the box beside the label.
            labelConNode04Sensor0CoefB.Click += new EventHandler(labelConNode04Sensor0CoefB_Click);
		}

		//*******************************************************
		//*******************************************************
		// CoefBのクリックイベント
		//*******************************************************
		//*******************************************************
		private void labelConNode04Sensor0CoefB_Click(object sender, EventArgs e){
			// The box is built first, then the label is cut to its name.
			Creat_textBoxConNode04Sensor0CoefB();
			labelConNode04Sensor0CoefB.Text = NamelabelConNodeSensorCoefB;
		}

		//*******************************************************
		//*******************************************************
		// Sensor0の検量線B値表示の为のボックスを作成
		//*******************************************************
		//*******************************************************
		private void Creat_textBoxConNode04Sensor0CoefB(){
			// Any box from an earlier click is disposed first.
			if(textBoxConNode04Sensor0CoefB != null){
				textBoxConNode04Sensor0CoefB.Dispose();
			}
			// The CoefB box text uses the round-trip form, so committing it unchanged keeps every
			// digit of CoefB.
			textBoxConNode04Sensor0CoefB = new TextBox();
			panelConNode04Sensor0.Controls.Add(textBoxConNode04Sensor0CoefB);
            // With a factor of 1.0 the box starts at x = 62, y = 200, and like CoefA it is not
            // raised.
            textBoxConNode04Sensor0CoefB.Location = new System.Drawing.Point((int)(62.0f * MagnifXMainWindow), (int)(200.0f * MagnifYMainWindow));                      //こっち2016/01/09
			// The width is 80 and the height 20 before scaling.
			textBoxConNode04Sensor0CoefB.Size = new System.Drawing.Size((int)(80.0f * MagnifXMainWindow), (int)(20.0f * MagnifYMainWindow));
			textBoxConNode04Sensor0CoefB.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			// With "R", 0.1 shows as "0.1", while a value that needs all its digits shows every
			// one of them.
			textBoxConNode04Sensor0CoefB.Text = string.Format("{0:R}" , PDAT_M1Parameter.Remote[4].Sensor0.CoefB);
			// A single left click only sets the changed flag.
			textBoxConNode04Sensor0CoefB.MouseClick += new MouseEventHandler(this.textBoxConNode04Sensor0CoefB_MouseClick);
            // A double-click commits the text into CoefB and closes the box.
            textBoxConNode04Sensor0CoefB.MouseDoubleClick += new MouseEventHandler(this.textBoxConNode04Sensor0CoefB_MouseDoubleClick);
        }

        //******************************************************************
        //******************************************************************
        //検量線B値のMouseダブルクリックイベント　
        //******************************************************************
        //******************************************************************
        private void textBoxConNode04Sensor0CoefB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // On a failed parse this holds 0 and is not stored.
            double wkValueDouble = 0.0f;

            switch (e.Button)
            {
                case MouseButtons.Left:

                    // Text that does not parse leaves CoefB unchanged.
                    if (double.TryParse(textBoxConNode04Sensor0CoefB.Text, out wkValueDouble))
                    {
                        // CoefB is written only when parsing succeeds.
                        PDAT_M1Parameter.Remote[4].Sensor0.CoefB = wkValueDouble;
                    }
                    // The flag is set whether or not the parse succeeded.
                    PDAT_M1Parameter.ParamChanged = true;

                    break;

                // A right double-click closes the box without storing.
                case MouseButtons.Right:
                    break;
            }

            // The label uses its own format field, which can show fewer digits than the round-trip
            // box text.
            labelConNode04Sensor0CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB , PDAT_M1Parameter.Remote[4].Sensor0.CoefB);
            textBoxConNode04Sensor0CoefB.Dispose();
            // Clearing the field lets the next create call skip its dispose step.
            textBoxConNode04Sensor0CoefB = null;

        }


        //******************************************************************
        //******************************************************************
        //検量線B値のMouseClickイベント　1回のクリックでもこれが起こるのはよろしくないが仕方ない
        //******************************************************************
        //2016/07/07
        //******************************************************************
        //******************************************************************
        private void textBoxConNode04Sensor0CoefB_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A single left click marks a change without touching CoefB.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
        }

		//*******************************************************
		//*******************************************************
		// Sensor0の既校正日  表示ラベルを作成
		//*******************************************************
		//*******************************************************
		private void Creat_labelConNode04Sensor0LastCalibrated(){
			// An earlier date label is disposed so only one stays in the panel.
			if(labelConNode04Sensor0LastCalibrated != null){
				labelConNode04Sensor0LastCalibrated.Dispose();
			}
			// The new label is kept in the field so later code can reach the current one.
			labelConNode04Sensor0LastCalibrated = new Label();
			panelConNode04Sensor0.Controls.Add(labelConNode04Sensor0LastCalibrated);
            // The point is x = 2, y = 220, the last row of the panel.
            labelConNode04Sensor0LastCalibrated.Location = new System.Drawing.Point((int)(2.0f * MagnifXMainWindow), (int)(220.0f * MagnifYMainWindow));    //こっち2016/01/09
			labelConNode04Sensor0LastCalibrated.Font = new Font(BasicFontName, 8.0f * MagnifFontSize);
			// No Click handler is attached, so the date can be seen but not edited here.
			labelConNode04Sensor0LastCalibrated.AutoSize = true;
            // Year, month and day are read separately from LastCalibrated and filled into the 年月日
            // pattern.
            labelConNode04Sensor0LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated , 
                                                    PDAT_M1Parameter.Remote[4].Sensor0.LastCalibrated.Year,
                                                    PDAT_M1Parameter.Remote[4].Sensor0.LastCalibrated.Month,
                                                    PDAT_M1Parameter.Remote[4].Sensor0.LastCalibrated.Day
                                                    );
		}


    }
}
