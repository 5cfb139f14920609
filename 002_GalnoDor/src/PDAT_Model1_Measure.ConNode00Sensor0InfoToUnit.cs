/*
 * Builds and edits the sensor-0 settings block of the first remote node on panelConNode00Sensor0,
 * reading and writing the shared record PDAT_M1Parameter.Remote[0].Sensor0. The location, display
 * limits, permitted limits and unit are shown as labels. Clicking one hides it and places an
 * editor (a text box, or a combo box for the unit) at the same scaled point, filled from the
 * record. Ending the edit writes the value back or drops it, redraws the label from the record,
 * shows it again and disposes the editor. The info text box's double-click follows the same commit
 * or discard rule. Edits set PDAT_M1Parameter.ParamChanged, and the Creat_ label methods must run
 * before any handler here that uses those label fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using LPR2430ERAV2;

using PDAT_Common_Model1;     // 共通構造体・共通定数

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {
        #region -- 定数 --
        // フォント名

        // 画面文字列用
        private readonly string FormatlabelConNodeSensorInfo = "センサ情報: {0}";
        /// <summary>
        /// Filled with the stored sensor location. It is used when the location label is built and
        /// again each time a location edit ends, so the label text always has this one form.
        /// </summary>
        private readonly string FormatlabelConNodeSensorLocation = "センサ位置 {0}";
        /// <summary>
        /// Column header placed above the two value columns: the display values at scaled x 44 and
        /// the permitted values at x 100.
        /// </summary>
        private readonly string NamelabelConNodeSensorMaxMin = "表示限界　  許容限界";
        /// <summary>
        /// Caption for the upper-limit row at y 80. It is static text with no click handler.
        /// </summary>
        private readonly string NamelabelConNodeSensorMaxValue = "上限値";
        /// <summary>
        /// Caption for the lower-limit row at y 100, also without a click handler.
        /// </summary>
        private readonly string NamelabelConNodeSensorMinValue = "下限値";

        #endregion -- 定数 --

        #region -- 部品 --
        // パネル
        Panel panelConNode00Sensor0;

        // ラベル
        Label labelConNode00Sensor0Info;
        /// <summary>
        /// Editor for the info text. Its double-click handler disposes it and sets this field to
        /// null, so null here means no info edit is open.
        /// </summary>
        TextBox textBoxConNode00Sensor0Info;

        /// <summary>
        /// The location label and its text box sit at the same point. The label is hidden while the
        /// box is open and shown again when the edit ends.
        /// </summary>
        Label labelConNode00Sensor0Location;
        /// <summary>
        /// Null when no location edit is open. Each Creat_ call disposes any earlier box before
        /// making a new one.
        /// </summary>
        TextBox textBoxConNode00Sensor0Location;

        /// <summary>
        /// Header above the limit columns. It holds fixed text only.
        /// </summary>
        Label labelConNode00Sensor0MaxMin;
        /// <summary>
        /// Row captions for the upper and lower limit rows. Neither reacts to clicks.
        /// </summary>
        Label labelConNode00Sensor0MaxValue;
        Label labelConNode00Sensor0MinValue;

        /// <summary>
        /// Display upper limit: a label at scaled (44, 80), swapped for a text box at the same
        /// point while it is being edited.
        /// </summary>
        Label labelConNode00Sensor0DisplayMax;
        TextBox textBoxConNode00Sensor0DisplayMax;
        /// <summary>
        /// Display lower limit, one row below the upper limit at scaled (44, 100).
        /// </summary>
        Label labelConNode00Sensor0DisplayMin;
        TextBox textBoxConNode00Sensor0DisplayMin;

        /// <summary>
        /// Permitted upper limit, in the second value column at scaled (100, 80).
        /// </summary>
        Label labelConNode00Sensor0PermittedMax;
        TextBox textBoxConNode00Sensor0PermittedMax;
        /// <summary>
        /// Permitted lower limit at scaled (100, 100).
        /// </summary>
        Label labelConNode00Sensor0PermittedMin;
        TextBox textBoxConNode00Sensor0PermittedMin;


        /// <summary>
        /// Unit label and its combo-box editor at scaled (4, 120). A committed choice also rewrites
        /// the four limit labels, because their text includes the unit.
        /// </summary>
        Label labelConNode00Sensor0Unit;
        ComboBox comboBoxConNode00Sensor0Unit;

        #endregion -- 部品 --

        #region -- 測定対象情報(センサ情報) テキストフィールド操作 --
        /// <summary>
        /// ローカル(子機)・センサ情報テキストフィールド矩形
        /// のマウスダブルクリックイベント
        /// </summary>
        private void textBoxConNode00Sensor0Info_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A left double-click commits the typed info and a right double-click discards it;
            // both dispose the box and null the field. Any other button leaves the box open,
            // although the label below is still redrawn and shown.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // An empty box keeps the earlier info, because SensorInfo is overwritten only
                    // by non-empty text. Entering nothing therefore does not clear the stored
                    // value.
                    if (textBoxConNode00Sensor0Info.Text != "")
                    {
                        PDAT_M1Parameter.Remote[0].Sensor0.SensorInfo = textBoxConNode00Sensor0Info.Text;
                    }
                    // Disposing removes the box from the panel, and nulling the field records that
                    // no info edit is open.
                    textBoxConNode00Sensor0Info.Dispose();
                    textBoxConNode00Sensor0Info = null;
                    // パラメータ変更フラグを立ち上げ
                    // ウインドクローズ時にパラメータを保存しますかとダイアログ表示
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                // Discard path: the stored info is untouched, so the label below is redrawn with
                // the old value and no change flag is set.
                case MouseButtons.Right:
                    textBoxConNode00Sensor0Info.Dispose();
                    textBoxConNode00Sensor0Info = null;
                    break;
            }
            // ダブルクリックイベントのラベルの文字列更新
            labelConNode00Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[0].Sensor0.SensorInfo);
            // ダブルクリックイベントのラベル表示
            labelConNode00Sensor0Info.Visible = true;
        }
        #endregion -- 測定対象情報(センサ情報) テキストフィールド操作 --

        #region -- 測定対象情報(センサ位置) ラベル、テキストフィールド生成 --
        /// <summary>
        /// ローカル(子機)・センサ位置ラベルを表示
        /// </summary>
        private void Creat_labelConNode00Sensor0Location()
        {
            // Disposing the earlier label first means a repeated call replaces the label instead
            // of stacking a second copy on the panel.
            if (labelConNode00Sensor0Location != null)
            {
                labelConNode00Sensor0Location.Dispose();
            }
            labelConNode00Sensor0Location = new Label();
            panelConNode00Sensor0.Controls.Add(labelConNode00Sensor0Location);
            // Positions are design coordinates multiplied by the window magnification and
            // truncated by the int cast. At 1.3 on both axes, (2, 42) becomes (2.6, 54.6), which
            // truncates to (2, 54).
            labelConNode00Sensor0Location.Location = new Point((int)(2.0F * MagnifXMainWindow), (int)(42.0F * MagnifYMainWindow));
            // The font scales in the same way: at MagnifFontSize 1.5 the 8-point base becomes 12
            // points.
            labelConNode00Sensor0Location.Font = new Font(BasicFontName, 8.0F * MagnifFontSize);
            // AutoSize lets the label grow or shrink to fit the location text, whose length
            // varies.
            labelConNode00Sensor0Location.AutoSize = true;

            labelConNode00Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[0].Sensor0.SensorLocation);
            // Clicking this label opens the text-box editor. The handler is attached to the new
            // label only, because any earlier label has just been disposed.
            labelConNode00Sensor0Location.Click += new EventHandler(labelConNode00Sensor0Location_Click);
        }
        /// <summary>
        /// ローカル(子機)・センサ位置ラベルのクリックイベント
        /// </summary>
        private void labelConNode00Sensor0Location_Click(object sender, EventArgs e)
        {
            // The box is created over the label's point, then the label is hidden until the edit
            // ends.
            Creat_textBoxConNode00Sensor0Location();
            // クリックラベルを非表示
            labelConNode00Sensor0Location.Visible = false;
        }
        /// <summary>
        /// ローカル(子機)・センサ位置テキストフィールドを表示
        /// </summary>
        private void Creat_textBoxConNode00Sensor0Location()
        {
            // Disposes a box left from an earlier edit before building the new one.
            if (textBoxConNode00Sensor0Location != null)
            {
                textBoxConNode00Sensor0Location.Dispose();
            }
            textBoxConNode00Sensor0Location = new TextBox();
            panelConNode00Sensor0.Controls.Add(textBoxConNode00Sensor0Location);

            textBoxConNode00Sensor0Location.Location = new Point((int)(2.0F * MagnifXMainWindow), (int)(42.0F * MagnifYMainWindow));
            // Sized 150 by 42 design units, larger than the 90 by 20 boxes used for the numeric
            // limits.
            textBoxConNode00Sensor0Location.Size = new Size((int)(150.0F * MagnifXMainWindow), (int)(42.0F * MagnifYMainWindow));
            textBoxConNode00Sensor0Location.Font = new Font(BasicFontName, 8.0F * MagnifFontSize);
            // Filled with the stored location, so committing without typing writes back the same
            // text.
            textBoxConNode00Sensor0Location.Text = PDAT_M1Parameter.Remote[0].Sensor0.SensorLocation;
            // BringToFront keeps the box above the label and any other panel control at that spot.
            // Focus puts the caret in the box for typing.
            textBoxConNode00Sensor0Location.BringToFront();
            textBoxConNode00Sensor0Location.Focus();
            // Single click and double click are both wired up. A left or right double-click ends
            // the edit; a right single click also ends it, as a cancel.
            textBoxConNode00Sensor0Location.MouseClick += new MouseEventHandler(textBoxConNode00Sensor0Location_MouseClick);
            textBoxConNode00Sensor0Location.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor0Location_MouseDoubleClick);
        }
        /// <summary>
        /// ローカル(子機)・センサ位置テキストフィールド矩形のマウスクリックイベント
        /// </summary>
        private void textBoxConNode00Sensor0Location_MouseClick(object sender, MouseEventArgs e)
        {
            // A left click only sets the change flag, whether or not the text has been edited. A
            // right click cancels by restoring the label and removing the box.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // パラメータ変更フラグを立ち上げ
                    // ウインドクローズ時にパラメータを保存しますかとダイアログ表示
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                // Cancel: the label is redrawn from the stored location, which this path never
                // changes, then the box is disposed.
                case MouseButtons.Right:
                    // クリックイベントのラベルの文字列更新
                    labelConNode00Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[0].Sensor0.SensorLocation);
                    // クリックイベントのラベル表示
                    labelConNode00Sensor0Location.Visible = true;
                    // テキストフィールドを削除
                    textBoxConNode00Sensor0Location.Dispose();
                    // Nulled so that a null field means no location edit is open.
                    textBoxConNode00Sensor0Location = null;
                    break;
            }
        }
        /// <summary>
        /// ローカル(子機)・センサ位置テキストフィールド矩形のマウスダブルクリックイベント
        /// </summary>
        private void textBoxConNode00Sensor0Location_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same rule as the info box: left keeps non-empty text, right drops it, and other
            // buttons leave the box open while the label is shown again.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Empty text is ignored, so the stored location is not cleared by an empty
                    // entry.
                    if (textBoxConNode00Sensor0Location.Text != "")
                    {
                        PDAT_M1Parameter.Remote[0].Sensor0.SensorLocation = textBoxConNode00Sensor0Location.Text;
                    }
                    textBoxConNode00Sensor0Location.Dispose();
                    textBoxConNode00Sensor0Location = null;
                    // パラメータ変更フラグを立ち上げ
                    // ウインドクローズ時にパラメータを保存しますかとダイアログ表示
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                // Discard: the stored location stays as it was and the change flag is not touched.
                case MouseButtons.Right:
                    textBoxConNode00Sensor0Location.Dispose();
                    textBoxConNode00Sensor0Location = null;
                    break;
            }
            // ダブルクリックイベントのラベルの文字列更新
            labelConNode00Sensor0Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[0].Sensor0.SensorLocation);
            // ダブルクリックイベントのラベル表示
            labelConNode00Sensor0Location.Visible = true;
        }
        #endregion -- 測定対象情報(センサ位置) ラベル、テキストフィールド生成 --

        #region -- ローカル(子機)・センサ０表示限界許容限界ラベル生成 --
        /// <summary>
        /// ローカル(子機)・センサ０表示限界　  許容限界ラベルを表示
        /// </summary>
        private void Creat_labelConNode00Sensor0MaxMin()
        {
            // Same dispose-then-create pattern as the other Creat_ methods, so calling it again
            // rebuilds the header.
            if (labelConNode00Sensor0MaxMin != null)
            {
                labelConNode00Sensor0MaxMin.Dispose();
            }
            labelConNode00Sensor0MaxMin = new Label();
            panelConNode00Sensor0.Controls.Add(labelConNode00Sensor0MaxMin);
            // Placed at scaled y 60, above the two limit rows at y 80 and y 100.
            labelConNode00Sensor0MaxMin.Location = new Point((int)(50.0F * MagnifXMainWindow), (int)(60.0F * MagnifYMainWindow));
            labelConNode00Sensor0MaxMin.Font = new Font(BasicFontName, 8.0F * MagnifFontSize);
            labelConNode00Sensor0MaxMin.AutoSize = true;

            labelConNode00Sensor0MaxMin.Text = NamelabelConNodeSensorMaxMin;
        }
        #endregion -- ローカル(子機)・センサ０表示限界許容限界ラベル生成 --

        #region -- ローカル(子機)・センサ０上限値ラベル生成 --
        /// <summary>
        /// ローカル(子機)・センサ０上限値ラベルを表示
        /// </summary>
        private void Creat_labelConNode00Sensor0MaxValue()
        {
            if (labelConNode00Sensor0MaxValue != null)
            {
                labelConNode00Sensor0MaxValue.Dispose();
            }
            labelConNode00Sensor0MaxValue = new Label();
            panelConNode00Sensor0.Controls.Add(labelConNode00Sensor0MaxValue);
            // Caption column at x 2, to the left of the value columns at x 44 and x 100.
            labelConNode00Sensor0MaxValue.Location = new Point((int)(2.0F * MagnifXMainWindow), (int)(80.0F * MagnifYMainWindow));
            labelConNode00Sensor0MaxValue.Font = new Font(BasicFontName, 8.0F * MagnifFontSize);
            labelConNode00Sensor0MaxValue.AutoSize = true;

            labelConNode00Sensor0MaxValue.Text = NamelabelConNodeSensorMaxValue;
        }
        #endregion -- ローカル(子機)・センサ０上限値ラベル生成 --

        #region -- ローカル(子機)・センサ０下限値ラベル生成 --
        /// <summary>
        /// ローカル(子機)・センサ０下限値ラベルを表示
        /// </summary>
        private void Creat_labelConNode00Sensor0MinValue()
        {
            if (labelConNode00Sensor0MinValue != null)
            {
                labelConNode00Sensor0MinValue.Dispose();
            }
            labelConNode00Sensor0MinValue = new Label();
            panelConNode00Sensor0.Controls.Add(labelConNode00Sensor0MinValue);
            // Same caption column, one row lower at y 100.
            labelConNode00Sensor0MinValue.Location = new Point((int)(2.0F * MagnifXMainWindow), (int)(100.0F * MagnifYMainWindow));
            labelConNode00Sensor0MinValue.Font = new Font(BasicFontName, 8.0F * MagnifFontSize);
            labelConNode00Sensor0MinValue.AutoSize = true;

            labelConNode00Sensor0MinValue.Text = NamelabelConNodeSensorMinValue;
        }
        #endregion -- ローカル(子機)・センサ０下限値ラベル生成 --

        #region -- ローカル(子機)・センサ０表示上限値ラベル、テキストフィールド生成 --
        /// <summary>
        /// ローカル(子機)・センサ０表示上限値ラベルを表示
        /// </summary>
        private void Creat_labelConNode00Sensor0DisplayMax()
        {
            // Replaces any earlier display-upper label so only one exists on the panel.
            if (labelConNode00Sensor0DisplayMax != null)
            {
                labelConNode00Sensor0DisplayMax.Dispose();
            }
            labelConNode00Sensor0DisplayMax = new Label();
            panelConNode00Sensor0.Controls.Add(labelConNode00Sensor0DisplayMax);
            labelConNode00Sensor0DisplayMax.Location = new Point((int)(44.0F * MagnifXMainWindow), (int)(80.0F * MagnifYMainWindow));
            labelConNode00Sensor0DisplayMax.Font = new Font(BasicFontName, 8.0F * MagnifFontSize);
            labelConNode00Sensor0DisplayMax.AutoSize = true;

            // The format string comes from EnumFormat_SensorKind for the sensor's Kind, with 0 as
            // its second argument. The value is passed as format argument 0 and the unit as
            // argument 1. This same expression is repeated wherever this label is refreshed,
            // including the unit commit handler.
            labelConNode00Sensor0DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[0].Sensor0.Unit);
            // Clicking the value opens its numeric editor.
            labelConNode00Sensor0DisplayMax.Click += new EventHandler(labelConNode00Sensor0DisplayMax_Click);
        }
        /// <summary>
        /// ローカル(子機)・センサ０表示上限値ラベルのクリックイベント
        /// </summary>
        private void labelConNode00Sensor0DisplayMax_Click(object sender, EventArgs e)
        {
            // Opens the edit box over the label, then hides the label until the edit ends.
            Creat_textBoxConNode00Sensor0DisplayMax();
            // クリックラベルを非表示
            labelConNode00Sensor0DisplayMax.Visible = false;
        }
        /// <summary>
        /// ローカル(子機)・センサ０表示上限値テキストフィールドを表示
        /// </summary>
        private void Creat_textBoxConNode00Sensor0DisplayMax()
        {
            // Disposes any box left from an earlier edit so only one editor is on the panel.
            if (textBoxConNode00Sensor0DisplayMax != null)
            {
                textBoxConNode00Sensor0DisplayMax.Dispose();
            }
            textBoxConNode00Sensor0DisplayMax = new TextBox();
            panelConNode00Sensor0.Controls.Add(textBoxConNode00Sensor0DisplayMax);

            textBoxConNode00Sensor0DisplayMax.Location = new Point((int)(44.0F * MagnifXMainWindow), (int)(80.0F * MagnifYMainWindow));
            // 90 by 20 design units; at magnification 2 on both axes the box is 180 by 40 pixels.
            textBoxConNode00Sensor0DisplayMax.Size = new Size((int)(90.0F * MagnifXMainWindow), (int)(20.0F * MagnifYMainWindow));
            textBoxConNode00Sensor0DisplayMax.Font = new Font(BasicFontName, 8.0F * MagnifFontSize);
            textBoxConNode00Sensor0DisplayMax.BringToFront();
            textBoxConNode00Sensor0DisplayMax.Focus();
            // Filled by double.ToString in the current culture, the same culture Double.TryParse
            // uses when the edit is committed.
            textBoxConNode00Sensor0DisplayMax.Text = PDAT_M1Parameter.Remote[0].Sensor0.DisplayMax.ToString();
            textBoxConNode00Sensor0DisplayMax.MouseClick += new MouseEventHandler(textBoxConNode00Sensor0DisplayMax_MouseClick);
            textBoxConNode00Sensor0DisplayMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor0DisplayMax_MouseDoubleClick);
        }
        /// <summary>
        /// ローカル(子機)・センサ０表示上限値テキストフィールド矩形のマウスダブルクリックイベント
        /// </summary>
        private void textBoxConNode00Sensor0DisplayMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Starts at 0.0, but it is stored only when TryParse succeeds, so this starting value
            // never reaches the parameter.
            double daDouble = 0.0;
            // Left commits and right cancels. With every button, including any other, the code
            // after the switch redraws the label and disposes the box, so each double-click ends
            // the edit.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Text that parses, such as "12.5", stores 12.5. Text that does not parse,
                    // such as "abc" or an empty box, leaves DisplayMax unchanged, but the change
                    // flag is still set and the box is still closed.
                    if (Double.TryParse(textBoxConNode00Sensor0DisplayMax.Text, out daDouble))
                    {
                        PDAT_M1Parameter.Remote[0].Sensor0.DisplayMax = daDouble;
                    }
                    // パラメータ変更フラグを立ち上げ
                    // ウインドクローズ時にパラメータを保存しますかとダイアログ表示
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                // Cancel: nothing is stored and the change flag keeps its current value.
                case MouseButtons.Right:
                    break;
            }
            // ダブルクリックイベントのラベルの文字列更新
            labelConNode00Sensor0DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[0].Sensor0.Unit);
            // ダブルクリックイベントのラベル表示
            labelConNode00Sensor0DisplayMax.Visible = true;
            // The box is disposed only after the label is visible again, and the field is nulled
            // to record that no edit is open.
            textBoxConNode00Sensor0DisplayMax.Dispose();
            textBoxConNode00Sensor0DisplayMax = null;
        }
        /// <summary>
        /// ローカル(子機)・センサ０表示上限値テキストフィールド矩形のマウスクリックイベント
        /// </summary>
        private void textBoxConNode00Sensor0DisplayMax_MouseClick(object sender, MouseEventArgs e)
        {
            // A single left click in the box sets the change flag before any value is committed. A
            // right click does nothing here, unlike the location box where it cancels.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // パラメータ変更フラグを立ち上げ
                    // ウインドクローズ時にパラメータを保存しますかとダイアログ表示
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
        }
        #endregion -- ローカル(子機)・センサ０表示上限値ラベル、テキストフィールド生成 --

        #region -- ローカル(子機)・センサ０表示下限値ラベル、テキストフィールド生成 --
        /// <summary>
        /// ローカル(子機)・センサ０表示下限値ラベルを表示
        /// </summary>
        private void Creat_labelConNode00Sensor0DisplayMin()
        {
            // Replaces any earlier display-lower label.
            if (labelConNode00Sensor0DisplayMin != null)
            {
                labelConNode00Sensor0DisplayMin.Dispose();
            }
            labelConNode00Sensor0DisplayMin = new Label();
            panelConNode00Sensor0.Controls.Add(labelConNode00Sensor0DisplayMin);
            labelConNode00Sensor0DisplayMin.Location = new Point((int)(44.0F * MagnifXMainWindow), (int)(100.0F * MagnifYMainWindow));
            labelConNode00Sensor0DisplayMin.Font = new Font(BasicFontName, 8.0F * MagnifFontSize);
            labelConNode00Sensor0DisplayMin.AutoSize = true;

            // Same format rule as the display upper label, filled with DisplayMin and the unit.
            labelConNode00Sensor0DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[0].Sensor0.Unit);
            labelConNode00Sensor0DisplayMin.Click += new EventHandler(labelConNode00Sensor0DisplayMin_Click);
        }
        /// <summary>
        /// ローカル(子機)・センサ０表示下限値ラベルのクリックイベント
        /// </summary>
        private void labelConNode00Sensor0DisplayMin_Click(object sender, EventArgs e)
        {
            // Opens the editor over the label and hides the label until the edit ends.
            Creat_textBoxConNode00Sensor0DisplayMin();
            // クリックラベルを非表示
            labelConNode00Sensor0DisplayMin.Visible = false;
        }
        /// <summary>
        /// ローカル(子機)・センサ０表示下限値テキストフィールドを表示
        /// </summary>
        private void Creat_textBoxConNode00Sensor0DisplayMin()
        {
            // Disposes any box left from an earlier lower-limit edit.
            if (textBoxConNode00Sensor0DisplayMin != null)
            {
                textBoxConNode00Sensor0DisplayMin.Dispose();
            }
            textBoxConNode00Sensor0DisplayMin = new TextBox();
            panelConNode00Sensor0.Controls.Add(textBoxConNode00Sensor0DisplayMin);

            // Same column and size as the display upper box, one row lower.
            textBoxConNode00Sensor0DisplayMin.Location = new Point((int)(44.0F * MagnifXMainWindow), (int)(100.0F * MagnifYMainWindow));
            textBoxConNode00Sensor0DisplayMin.Size = new Size((int)(90.0F * MagnifXMainWindow), (int)(20.0F * MagnifYMainWindow));
            textBoxConNode00Sensor0DisplayMin.Font = new Font(BasicFontName, 8.0F * MagnifFontSize);
            textBoxConNode00Sensor0DisplayMin.BringToFront();
            textBoxConNode00Sensor0DisplayMin.Focus();
            // Filled with the stored lower limit in current-culture text, matching the parse used
            // on commit.
            textBoxConNode00Sensor0DisplayMin.Text = PDAT_M1Parameter.Remote[0].Sensor0.DisplayMin.ToString();
            textBoxConNode00Sensor0DisplayMin.MouseClick += new MouseEventHandler(textBoxConNode00Sensor0DisplayMin_MouseClick);
            textBoxConNode00Sensor0DisplayMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor0DisplayMin_MouseDoubleClick);
        }
        /// <summary>
        /// ローカル(子機)・センサ０表示下限値テキストフィールド矩形のマウスダブルクリックイベント
        /// </summary>
        private void textBoxConNode00Sensor0DisplayMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a successful parse replaces DisplayMin; this 0.0 is never stored on its own.
            double daDouble = 0.0;
            // As with the upper limit, every button ends in the label being shown again and the
            // box being disposed.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // For example, "-5" stores -5.0, while "5,0" parses or fails depending on the
                    // current culture's number format.
                    if (Double.TryParse(textBoxConNode00Sensor0DisplayMin.Text, out daDouble))
                    {
                        PDAT_M1Parameter.Remote[0].Sensor0.DisplayMin = daDouble;
                    }
                    // パラメータ変更フラグを立ち上げ
                    // ウインドクローズ時にパラメータを保存しますかとダイアログ表示
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                // Cancel keeps the old lower limit and leaves the change flag as it was.
                case MouseButtons.Right:
                    break;
            }

            // ダブルクリックイベントのラベルの文字列更新
            labelConNode00Sensor0DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[0].Sensor0.Unit);
            // ダブルクリックイベントのラベル表示
            labelConNode00Sensor0DisplayMin.Visible = true;
            // The field is nulled after disposal, so a later Creat_ call finds nothing to dispose.
            textBoxConNode00Sensor0DisplayMin.Dispose();
            textBoxConNode00Sensor0DisplayMin = null;
        }
        /// <summary>
        /// ローカル(子機)・センサ０表示下限値テキストフィールド矩形のマウスクリックイベント
        /// </summary>
        private void textBoxConNode00Sensor0DisplayMin_MouseClick(object sender, MouseEventArgs e)
        {
            // A left click sets the change flag even if no value is committed later; a right click
            // has no effect.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // パラメータ変更フラグを立ち上げ
                    // ウインドクローズ時にパラメータを保存しますかとダイアログ表示
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
        }
        #endregion -- ローカル(子機)・センサ０表示下限値ラベル、テキストフィールド生成 --

        #region -- ローカル(子機)・センサ０許容上限値ラベル、テキストフィールド生成 --
        /// <summary>
        /// ローカル(子機)・センサ０許容上限値ラベルを表示
        /// </summary>
        private void Creat_labelConNode00Sensor0PermittedMax()
        {
            // Replaces any earlier permitted-upper label.
            if (labelConNode00Sensor0PermittedMax != null)
            {
                labelConNode00Sensor0PermittedMax.Dispose();
            }
            labelConNode00Sensor0PermittedMax = new Label();
            panelConNode00Sensor0.Controls.Add(labelConNode00Sensor0PermittedMax);
            labelConNode00Sensor0PermittedMax.Location = new Point((int)(100.0F * MagnifXMainWindow), (int)(80.0F * MagnifYMainWindow));
            labelConNode00Sensor0PermittedMax.Font = new Font(BasicFontName, 8.0F * MagnifFontSize);
            labelConNode00Sensor0PermittedMax.AutoSize = true;

            // Uses the same Kind-based format as the display labels, filled with PermittedMax and
            // the unit.
            labelConNode00Sensor0PermittedMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[0].Sensor0.Unit);
            labelConNode00Sensor0PermittedMax.Click += new EventHandler(labelConNode00Sensor0PermittedMax_Click);
        }
        /// <summary>
        /// ローカル(子機)・センサ０許容上限値ラベルのクリックイベント
        /// </summary>
        private void labelConNode00Sensor0PermittedMax_Click(object sender, EventArgs e)
        {
            // Opens the editor at the label's point, then hides the label.
            Creat_textBoxConNode00Sensor0PermittedMax();
            // クリックラベルを非表示
            labelConNode00Sensor0PermittedMax.Visible = false;
        }
        /// <summary>
        /// ローカル(子機)・センサ０許容上限値テキストフィールドを表示
        /// </summary>
        private void Creat_textBoxConNode00Sensor0PermittedMax()
        {
            // Disposes any earlier permitted-upper box before creating the new one.
            if (textBoxConNode00Sensor0PermittedMax != null)
            {
                textBoxConNode00Sensor0PermittedMax.Dispose();
            }
            textBoxConNode00Sensor0PermittedMax = new TextBox();
            panelConNode00Sensor0.Controls.Add(textBoxConNode00Sensor0PermittedMax);

            // Second value column at x 100, on the upper-limit row at y 80.
            textBoxConNode00Sensor0PermittedMax.Location = new Point((int)(100.0F * MagnifXMainWindow), (int)(80.0F * MagnifYMainWindow));
            textBoxConNode00Sensor0PermittedMax.Size = new Size((int)(90.0F * MagnifXMainWindow), (int)(20.0F * MagnifYMainWindow));
            textBoxConNode00Sensor0PermittedMax.Font = new Font(BasicFontName, 8.0F * MagnifFontSize);
            textBoxConNode00Sensor0PermittedMax.BringToFront();
            textBoxConNode00Sensor0PermittedMax.Focus();
            // Filled with the stored permitted upper limit as current-culture text.
            textBoxConNode00Sensor0PermittedMax.Text = PDAT_M1Parameter.Remote[0].Sensor0.PermittedMax.ToString();
            textBoxConNode00Sensor0PermittedMax.MouseClick += new MouseEventHandler(textBoxConNode00Sensor0PermittedMax_MouseClick);
            textBoxConNode00Sensor0PermittedMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor0PermittedMax_MouseDoubleClick);
        }
        /// <summary>
        /// ローカル(子機)・センサ０許容上限値テキストフィールド矩形のマウスダブルクリックイベント
        /// </summary>
        private void textBoxConNode00Sensor0PermittedMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Holds the parsed value; it is written to PermittedMax only if parsing succeeds.
            double daDouble = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A parse failure keeps the old PermittedMax, but the flag is still set and
                    // the edit still closes. No check against PermittedMin or the display limits
                    // is made here.
                    if (Double.TryParse(textBoxConNode00Sensor0PermittedMax.Text, out daDouble))
                    {
                        PDAT_M1Parameter.Remote[0].Sensor0.PermittedMax = daDouble;
                    }
                    // パラメータ変更フラグを立ち上げ
                    // ウインドクローズ時にパラメータを保存しますかとダイアログ表示
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                // Cancel stores nothing.
                case MouseButtons.Right:
                    break;
            }
            // ダブルクリックイベントのラベルの文字列更新
            labelConNode00Sensor0PermittedMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[0].Sensor0.Unit);
            // ダブルクリックイベントのラベル表示
            labelConNode00Sensor0PermittedMax.Visible = true;
            // Editor removed after the label is shown again, and the field nulled.
            textBoxConNode00Sensor0PermittedMax.Dispose();
            textBoxConNode00Sensor0PermittedMax = null;
        }
        /// <summary>
        /// ローカル(子機)・センサ０許容上限値テキストフィールド矩形のマウスクリックイベント
        /// </summary>
        private void textBoxConNode00Sensor0PermittedMax_MouseClick(object sender, MouseEventArgs e)
        {
            // A left click raises the change flag; a right click is ignored.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // パラメータ変更フラグを立ち上げ
                    // ウインドクローズ時にパラメータを保存しますかとダイアログ表示
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
        }
        #endregion -- ローカル(子機)・センサ０許容上限値ラベル、テキストフィールド生成 --

        #region -- ローカル(子機)・センサ０許容下限値ラベル、テキストフィールド生成 --
        /// <summary>
        /// ローカル(子機)・センサ０許容下限値ラベルを表示
        /// </summary>
        private void Creat_labelConNode00Sensor0PermittedMin()
        {
            // Replaces any earlier permitted-lower label.
            if (labelConNode00Sensor0PermittedMin != null)
            {
                labelConNode00Sensor0PermittedMin.Dispose();
            }
            labelConNode00Sensor0PermittedMin = new Label();
            panelConNode00Sensor0.Controls.Add(labelConNode00Sensor0PermittedMin);
            labelConNode00Sensor0PermittedMin.Location = new Point((int)(100.0F * MagnifXMainWindow), (int)(100.0F * MagnifYMainWindow));
            labelConNode00Sensor0PermittedMin.Font = new Font(BasicFontName, 8.0F * MagnifFontSize);
            labelConNode00Sensor0PermittedMin.AutoSize = true;

            // Filled with PermittedMin and the unit through the Kind-based format.
            labelConNode00Sensor0PermittedMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[0].Sensor0.Unit);
            labelConNode00Sensor0PermittedMin.Click += new EventHandler(labelConNode00Sensor0PermittedMin_Click);
        }
        /// <summary>
        /// ローカル(子機)・センサ０許容下限値ラベルのクリックイベント
        /// </summary>
        private void labelConNode00Sensor0PermittedMin_Click(object sender, EventArgs e)
        {
            // Opens the editor over the label and hides the label.
            Creat_textBoxConNode00Sensor0PermittedMin();
            // クリックラベルを非表示
            labelConNode00Sensor0PermittedMin.Visible = false;
        }
        /// <summary>
        /// ローカル(子機)・センサ０許容下限値テキストフィールドを表示
        /// </summary>
        private void Creat_textBoxConNode00Sensor0PermittedMin()
        {
            // Disposes any earlier permitted-lower box.
            if (textBoxConNode00Sensor0PermittedMin != null)
            {
                textBoxConNode00Sensor0PermittedMin.Dispose();
            }
            textBoxConNode00Sensor0PermittedMin = new TextBox();
            panelConNode00Sensor0.Controls.Add(textBoxConNode00Sensor0PermittedMin);

            // Bottom-right cell of the limit grid, at scaled (100, 100).
            textBoxConNode00Sensor0PermittedMin.Location = new Point((int)(100.0F * MagnifXMainWindow), (int)(100.0F * MagnifYMainWindow));
            textBoxConNode00Sensor0PermittedMin.Size = new Size((int)(90.0F * MagnifXMainWindow), (int)(20.0F * MagnifYMainWindow));
            textBoxConNode00Sensor0PermittedMin.Font = new Font(BasicFontName, 8.0F * MagnifFontSize);
            // Here the text is set before BringToFront and Focus, the reverse of the other limit
            // boxes; the box ends up filled, on top and focused in both orders.
            textBoxConNode00Sensor0PermittedMin.Text = PDAT_M1Parameter.Remote[0].Sensor0.PermittedMin.ToString();
            textBoxConNode00Sensor0PermittedMin.BringToFront();
            textBoxConNode00Sensor0PermittedMin.Focus();
            textBoxConNode00Sensor0PermittedMin.MouseClick += new MouseEventHandler(textBoxConNode00Sensor0PermittedMin_MouseClick);
            textBoxConNode00Sensor0PermittedMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode00Sensor0PermittedMin_MouseDoubleClick);
        }
        /// <summary>
        /// ローカル(子機)・センサ０許容下限値テキストフィールド矩形のマウスダブルクリックイベント
        /// </summary>
        private void textBoxConNode00Sensor0PermittedMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Written to PermittedMin only on a successful parse.
            double daDouble = 0.0;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // As with the other limits, "abc" leaves PermittedMin unchanged while still
                    // marking parameters as changed.
                    if (Double.TryParse(textBoxConNode00Sensor0PermittedMin.Text, out daDouble))
                    {
                        PDAT_M1Parameter.Remote[0].Sensor0.PermittedMin = daDouble;
                    }
                    // パラメータ変更フラグを立ち上げ
                    // ウインドクローズ時にパラメータを保存しますかとダイアログ表示
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                // Cancel leaves PermittedMin and the change flag as they were.
                case MouseButtons.Right:
                    break;
            }
            // ダブルクリックイベントのラベルの文字列更新
            labelConNode00Sensor0PermittedMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[0].Sensor0.Unit);
            // ダブルクリックイベントのラベル表示
            labelConNode00Sensor0PermittedMin.Visible = true;
            // The box is disposed and the field nulled after the label is restored.
            textBoxConNode00Sensor0PermittedMin.Dispose();
            textBoxConNode00Sensor0PermittedMin = null;
        }
        /// <summary>
        /// ローカル(子機)・センサ０許容下限値テキストフィールド矩形のマウスクリックイベント
        /// </summary>
        private void textBoxConNode00Sensor0PermittedMin_MouseClick(object sender, MouseEventArgs e)
        {
            // A left click sets the change flag; a right click does nothing.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // パラメータ変更フラグを立ち上げ
                    // ウインドクローズ時にパラメータを保存しますかとダイアログ表示
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    break;
            }
        }
        #endregion -- ローカル(子機)・センサ０許容下限値ラベル、テキストフィールド生成 --









        #region -- 測定対象情報(センサ単位) ラベル生成 --
        /// <summary>
        /// ローカル(子機)・センサ単位ラベルを表示
        /// </summary>
        private void Creat_labelConNode00Sensor0Unit()
        {
            // Replaces any earlier unit label.
            if (labelConNode00Sensor0Unit != null)
            {
                labelConNode00Sensor0Unit.Dispose();
            }
            labelConNode00Sensor0Unit = new Label();
            panelConNode00Sensor0.Controls.Add(labelConNode00Sensor0Unit);
            // Placed at scaled (4, 120), below the limit rows; the combo box opens at the same
            // point.
            labelConNode00Sensor0Unit.Location = new Point((int)(4.0F * MagnifXMainWindow), (int)(120.0F * MagnifYMainWindow));
            labelConNode00Sensor0Unit.Font = new Font(BasicFontName, 8.0F * MagnifFontSize);
            labelConNode00Sensor0Unit.AutoSize = true;

            // Built from a literal pattern rather than one of the constants above. The commit
            // handler rebuilds the same text, so both places must stay in step.
            labelConNode00Sensor0Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[0].Sensor0.Unit);
            // Clicking the unit label opens the combo-box editor.
            labelConNode00Sensor0Unit.Click += new EventHandler(labelConNode00Sensor0Unit_Click);
        }
        /// <summary>
        /// ローカル(子機)・センサ単位ラベルのクリックイベント
        /// </summary>
        private void labelConNode00Sensor0Unit_Click(object sender, EventArgs e)
        {
            // クリックラベルを非表示
            labelConNode00Sensor0Unit.Visible = false;
            // Here the label is hidden before the combo box is built, the reverse of the value
            // labels. Either way the editor ends up at the label's point.
            Creat_comboBoxConNode00Sensor0Unit();
        }
        #endregion -- 測定対象情報(センサ単位) ラベル生成 --

        #region -- 測定対象情報(センサ単位) コンボボックス生成・操作 --
        /// <summary>
        /// 測定対象情報(センサ単位)・コンボボックスを表示
        /// </summary>
        private void Creat_comboBoxConNode00Sensor0Unit()
        {
            // Disposes any earlier combo box before creating the new one.
            if (comboBoxConNode00Sensor0Unit != null)
            {
                comboBoxConNode00Sensor0Unit.Dispose();
            }
            comboBoxConNode00Sensor0Unit = new ComboBox();
            panelConNode00Sensor0.Controls.Add(comboBoxConNode00Sensor0Unit);

            comboBoxConNode00Sensor0Unit.Location = new Point((int)(4.0F * MagnifXMainWindow), (int)(120.0F * MagnifYMainWindow));
            comboBoxConNode00Sensor0Unit.Size = new Size((int)(75.0F * MagnifXMainWindow), (int)(20.0F * MagnifYMainWindow));
            comboBoxConNode00Sensor0Unit.Font = new Font(BasicFontName, 8.0F * MagnifFontSize);
            // Only SelectionChangeCommitted is handled. WinForms raises it for a user's choice,
            // not for Text or Items set in code, so filling the box below stores nothing.
            comboBoxConNode00Sensor0Unit.SelectionChangeCommitted += new EventHandler(comboBoxConNode00Sensor0Unit_SelectionChangeCommitted);
            comboBoxConNode00Sensor0Unit.BringToFront();
            comboBoxConNode00Sensor0Unit.Items.Clear();
            // The shown text is derived from Kind by EnumName_Unit, not read from the stored Unit
            // string, so the two can differ. No item is selected until the user picks one.
            comboBoxConNode00Sensor0Unit.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_Unit(PDAT_M1Parameter.Remote[0].Sensor0.Kind);

            // Fifteen entries are offered. The stored unit is the chosen entry's text, not its
            // index, so a repeated entry, such as the second "度C" or "PPM", stores the same string
            // as the first.
            comboBoxConNode00Sensor0Unit.Items.Add("度C");
            comboBoxConNode00Sensor0Unit.Items.Add("kPa");
            comboBoxConNode00Sensor0Unit.Items.Add("%RH");
            comboBoxConNode00Sensor0Unit.Items.Add("l/m");
            comboBoxConNode00Sensor0Unit.Items.Add("mA");
            comboBoxConNode00Sensor0Unit.Items.Add("G");
            comboBoxConNode00Sensor0Unit.Items.Add("度");
            comboBoxConNode00Sensor0Unit.Items.Add("??");
            comboBoxConNode00Sensor0Unit.Items.Add("度C");
            comboBoxConNode00Sensor0Unit.Items.Add("kPa");
            comboBoxConNode00Sensor0Unit.Items.Add("%RH");
            comboBoxConNode00Sensor0Unit.Items.Add("l/m");
            comboBoxConNode00Sensor0Unit.Items.Add("PPM");
            comboBoxConNode00Sensor0Unit.Items.Add("PPM");
            // The last entry is two spaces, so choosing it stores a unit that displays as blank.
            comboBoxConNode00Sensor0Unit.Items.Add("  ");
        }
        /// <summary>
        /// 測定対象情報(センサ単位)コンボボックスの選択確定イベント
        /// </summary>
        private void comboBoxConNode00Sensor0Unit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Reads the chosen item through SelectedIndex, which is 0 to 14 for these fifteen
            // items. The unit is stored before any label is rebuilt, so every label below picks up
            // the new value.
            PDAT_M1Parameter.Remote[0].Sensor0.Unit = comboBoxConNode00Sensor0Unit.Items[comboBoxConNode00Sensor0Unit.SelectedIndex].ToString();
            // The flag is set here directly, because the combo box has no separate click handler.
            PDAT_M1Parameter.ParamChanged = true;
            // ラベルの文字列更新
            labelConNode00Sensor0Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[0].Sensor0.Unit);
            // 再描画
            labelConNode00Sensor0DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[0].Sensor0.Unit);
            // This label and the display upper label just above are rebuilt, along with the two
            // permitted labels, because each passes the unit as format argument 1. All four must
            // already exist, since their fields are used without a null check.
            labelConNode00Sensor0DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[0].Sensor0.Unit);
            labelConNode00Sensor0PermittedMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[0].Sensor0.Unit);
            labelConNode00Sensor0PermittedMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[0].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[0].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[0].Sensor0.Unit);
            // ラベル表示
            labelConNode00Sensor0Unit.Visible = true;
            // Disposing the combo box ends the unit edit. The unit label has just been shown again
            // in its place.
            comboBoxConNode00Sensor0Unit.Dispose();
        }
        #endregion -- 測定対象情報(センサ単位) コンボボックス生成・操作 --
    }
}
