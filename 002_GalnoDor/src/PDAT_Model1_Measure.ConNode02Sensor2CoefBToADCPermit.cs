/*
 * Builds and manages the sensor 2 editing fields in panelConNode02Sensor2, backed by
 * PDAT_M1Parameter.Remote[2].Sensor2: CoefB, voltage high and low, averaging point and count, the
 * high-value exclusion checkbox, ADC permit, and a read-only last-calibrated label. Most values
 * follow one cycle. A label shows the stored value, clicking it opens a TextBox editor beside it,
 * and double-clicking the editor parses the text, stores it on success, refreshes the label, then
 * disposes the editor and nulls its field. Each creator disposes any earlier instance, adds the
 * new control to the panel, and scales its base position and size by the window magnification
 * factors. Edits raise the shared ParamChanged flag, which Init_PanelConNode02 clears before
 * building node 02, and Dispose_panelCondNode02Sensor2 tears the sensor 2 controls down.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using LPR2430ERAV2;


using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {

        #region 接点02/センサ02/CoefB/テキストBox

        /// <summary>
        /// 接点02/センサ02/CoefB/テキストBox
        /// </summary>
        private void Creat_textBoxConNode02Sensor2CoefB()
        {
            // CoefBコントロール作成
            if (textBoxConNode02Sensor2CoefB != null)
            {
                // Disposing the earlier editor also detaches it from its parent panel, so repeated
                // calls leave only one CoefB box on screen; the field is then overwritten by the
                // new instance.
                textBoxConNode02Sensor2CoefB.Dispose();
            }
            // Positions and sizes below are in base units multiplied by MagnifXMainWindow and
            // MagnifYMainWindow, then truncated by the int cast; with a factor of 1.25 the x
            // position 62 becomes 77.5 and is placed at 77.
            textBoxConNode02Sensor2CoefB = new System.Windows.Forms.TextBox();
            // CoefBコントロールをコンテナへ保存
            panelConNode02Sensor2.Controls.Add(textBoxConNode02Sensor2CoefB);
            // CoefBコントロール表示場所指定
            textBoxConNode02Sensor2CoefB.Location = new Point((int)(62 * MagnifXMainWindow), (int)(200 * MagnifYMainWindow));
            // CoefBコントロールサイズ指定
            textBoxConNode02Sensor2CoefB.Size = new Size((int)(80 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            // CoefBコントロールフォント指定
            textBoxConNode02Sensor2CoefB.Font = new Font(BasicFontName, 8 * this.MagnifFontSize);
            // CoefB前面表示
            textBoxConNode02Sensor2CoefB.BringToFront();
            // CoefBフォーカス取得
            textBoxConNode02Sensor2CoefB.Focus();
            // CoefB文字表示
            textBoxConNode02Sensor2CoefB.Text = string.Format("{0:R}", PDAT_M1Parameter.Remote[2].Sensor2.CoefB);
            // CoefBイベントハンドラ作成
            textBoxConNode02Sensor2CoefB.MouseClick += new MouseEventHandler(textBoxConNode02Sensor2CoefB_MouseClick);
            // MouseClick only marks the parameters as changed, while MouseDoubleClick commits the
            // text and closes the editor; each new TextBox gets its own subscriptions, so nothing
            // carries over from a disposed one.
            textBoxConNode02Sensor2CoefB.MouseDoubleClick += new MouseEventHandler(textBoxConNode02Sensor2CoefB_MouseDoubleClick);
        }

        /// <summary>
        /// 接点02/センサ02/CoefB/テキストBoxダブルクリックイベント処理
        /// </summary>
        /// <param name="sender">送信されたオブジェクト</param>
        /// <param name="e">イベント発生データ</param>
        private void textBoxConNode02Sensor2CoefB_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The 0.0 start value is never stored, because the assignment below runs only when
            // TryParse succeeds.
            double coefb = 0.0;
            // Only the left button commits; for the right or any other button the switch does
            // nothing, yet the label refresh and disposal after it still run, so any double-click
            // closes the editor.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // The box was filled with the R round-trip format, so committing untouched
                    // text parses back to the same double; empty or non-numeric text fails under
                    // the current culture's rules and leaves CoefB as it was.
                    if (double.TryParse(textBoxConNode02Sensor2CoefB.Text, out coefb))
                    {
                        PDAT_M1Parameter.Remote[2].Sensor2.CoefB = coefb;
                    }
                    // Raised on every left double-click, even when the parse failed and CoefB did
                    // not change.
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    // 誤操作の為処理しない
                    break;
            }

            // The label is rebuilt from the stored value whether or not it changed, so a rejected
            // entry simply reverts the display; labelConNode02Sensor2CoefB must already exist when
            // this runs.
            labelConNode02Sensor2CoefB.Text = string.Format(
                FormatlabelRemoteSensorContent_SensorCoefB,
                PDAT_M1Parameter.Remote[2].Sensor2.CoefB);

            // Disposing removes the editor from panelConNode02Sensor2, and nulling the field lets
            // the null checks in the creators and in Dispose_panelCondNode02Sensor2 treat the
            // editor as closed.
            textBoxConNode02Sensor2CoefB.Dispose();
            textBoxConNode02Sensor2CoefB = null;

        }

        /// <summary>
        /// 接点02/センサ02/CoefBBox/TextBox1クリックイベント処理
        /// </summary>
        /// <param name="sender">送信されたオブジェクト</param>
        /// <param name="e">イベント発生データ</param>
        private void textBoxConNode02Sensor2CoefB_MouseClick(object sender, MouseEventArgs e)
        {
            // A left click raises ParamChanged without touching CoefB; right and other buttons
            // change nothing.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    // 誤操作の為処理しない
                    break;
            }
        }

        #endregion

        #region 接点02/センサ02/最終校正日/Label

        /// <summary>
        /// 接点02/センサ02/LastCalibrated/Labelコントロール作成
        /// </summary>
        private void Creat_labelConNode02Sensor2LastCalibrated()
        {
            if (labelConNode02Sensor2LastCalibrated != null)
            {
                labelConNode02Sensor2LastCalibrated.Dispose();
            }
            // Display only: no click handler is attached, so the calibration date cannot be edited
            // from this panel. Year, Month and Day are each cast to int and passed as the three
            // arguments of FormatlabelConNodeSensorLastCalibrated.
            this.labelConNode02Sensor2LastCalibrated = new System.Windows.Forms.Label();
            // Label1コントロールをコンテナへ保存
            this.panelConNode02Sensor2.Controls.Add(this.labelConNode02Sensor2LastCalibrated);
            // Label1コントロール本体作成
            // コントロール表示場所指定
            this.labelConNode02Sensor2LastCalibrated.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(220 * MagnifYMainWindow));
            // コントロールフォント指定
            this.labelConNode02Sensor2LastCalibrated.Font = new System.Drawing.Font(BasicFontName, 8 * this.MagnifFontSize);
            // コントロールサイズ指定
            this.labelConNode02Sensor2LastCalibrated.AutoSize = true;
            // コントロール文字表示
            this.labelConNode02Sensor2LastCalibrated.Text = string.Format(
                FormatlabelConNodeSensorLastCalibrated,
                (int)PDAT_M1Parameter.Remote[2].Sensor2.LastCalibrated.Year,
                (int)PDAT_M1Parameter.Remote[2].Sensor2.LastCalibrated.Month,
                (int)PDAT_M1Parameter.Remote[2].Sensor2.LastCalibrated.Day);

        }

        #endregion

        #region 接点02/センサ02/電圧High/Label

        /// <summary>
        /// 接点02/センサ02/VoltageMax/Labelコントロール作成
        /// </summary>
        private void Creat_labelConNode02Sensor2VoltageMax()
        {
            if (labelConNode02Sensor2VoltageMax != null)
            {
                labelConNode02Sensor2VoltageMax.Dispose();
            }
            // The label shows the value with one decimal, so a stored 12.34 reads 電圧高  12.3 V; the
            // same literal format is used again when the editor closes, so both places must change
            // together.
            labelConNode02Sensor2VoltageMax = new System.Windows.Forms.Label();
            // VoltageMaxコントロールをコンテナへ保存
            panelConNode02Sensor2.Controls.Add(labelConNode02Sensor2VoltageMax);
            // VoltageMaxコントロール表示場所指定
            labelConNode02Sensor2VoltageMax.Location = new Point((int)(2 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            // VoltageMaxコントロールフォント指定
            labelConNode02Sensor2VoltageMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // VoltageMaxコントロールオートサイズ指定
            labelConNode02Sensor2VoltageMax.AutoSize = true;
            // VoltageMaxコントロール文字表示
            labelConNode02Sensor2VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[2].Sensor2.VoltageMax);
            // VoltageMax表示クリックイベント作成
            labelConNode02Sensor2VoltageMax.Click += new EventHandler(labelConNode02Sensor2VoltageMax_Click);
        }

        /// <summary>
        /// 接点02/センサ02/電圧Maxクリックイベント処理
        /// </summary>
        /// <param name="sender">送信されたオブジェクト</param>
        /// <param name="e">イベント発生データ</param>
        private void labelConNode02Sensor2VoltageMax_Click(object sender, EventArgs e)
        {
            // 電圧Maxテキストボックスを表示
            this.Creat_textBoxConNode02Sensor2VoltageMax();

            // While editing, the label shows only NamelabelConNodeSensorVoltageMax, because the
            // number now sits in the TextBox at x 40; the editor's double-click handler restores
            // the formatted text.
            labelConNode02Sensor2VoltageMax.Text = NamelabelConNodeSensorVoltageMax;
        }

        #endregion

        #region 接点02/センサ02/電圧Max/TextBox

        /// <summary>
        /// 接点02/センサ02/VoltageMax/TextBoxコントロール作成
        /// </summary>
        private void Creat_textBoxConNode02Sensor2VoltageMax()
        {
            // Clicking the label while an editor is already open disposes that editor and opens a
            // fresh one showing the stored value, so any uncommitted typing is lost.
            if (textBoxConNode02Sensor2VoltageMax != null)
            {
                textBoxConNode02Sensor2VoltageMax.Dispose();
            }
            // The editor shares the label's y 240 row and starts at x 40, over the value part of
            // the label; BringToFront keeps it drawn above the label.
            textBoxConNode02Sensor2VoltageMax = new System.Windows.Forms.TextBox();
            // VoltageMaxコントロールをコンテナへ保存
            panelConNode02Sensor2.Controls.Add(textBoxConNode02Sensor2VoltageMax);
            // VoltageMaxコントロール表示場所指定
            textBoxConNode02Sensor2VoltageMax.Location = new Point((int)(40 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            // VoltageMaxコントロールサイズ指定
            textBoxConNode02Sensor2VoltageMax.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            // VoltageMaxコントロールフォント指定
            textBoxConNode02Sensor2VoltageMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // VoltageMaxコントロール文字表示
            textBoxConNode02Sensor2VoltageMax.Text = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[2].Sensor2.VoltageMax);
            // VoltageMax前面表示
            textBoxConNode02Sensor2VoltageMax.BringToFront();
            // VoltageMaxフォーカス取得
            textBoxConNode02Sensor2VoltageMax.Focus();
            // VoltageMaxイベントハンドラ作成
            textBoxConNode02Sensor2VoltageMax.MouseClick += new MouseEventHandler(textBoxConNode02Sensor2VoltageMax_MouseClick);
            // Unlike the CoefB editor, the single-click handler here raises ParamChanged for every
            // mouse button.
            textBoxConNode02Sensor2VoltageMax.MouseDoubleClick += new MouseEventHandler(textBoxConNode02Sensor2VoltageMax_MouseDoubleClick);
        }

        /// <summary>
        /// 接点02/センサ02/電圧Max/TextBoxダブルクリックイベント処理
        /// </summary>
        /// <param name="sender">送信されたオブジェクト</param>
        /// <param name="e">イベント発生データ</param>
        private void textBoxConNode02Sensor2VoltageMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The editor was filled with the 0.0 format, so a stored 12.34 appears as 12.3, and a
            // left double-click on untouched text writes 12.3 back.
            float voltagemax = 0.0F;
            // Left commits; right and other buttons only close the editor and refresh the label.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // float.TryParse rejects empty or non-numeric text, leaving VoltageMax
                    // unchanged; no range check is applied here, so a negative value or one below
                    // VoltageMin is stored as typed.
                    if (float.TryParse(textBoxConNode02Sensor2VoltageMax.Text, out voltagemax))
                    {
                        PDAT_M1Parameter.Remote[2].Sensor2.VoltageMax = voltagemax;
                    }
                    // パラメータ変更中表示フラグ
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    // 誤操作の為処理しない
                    break;
            }

            // The format matches Creat_labelConNode02Sensor2VoltageMax, and the label is rebuilt
            // before the editor is disposed.
            labelConNode02Sensor2VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[2].Sensor2.VoltageMax);
            // Disposal detaches the box from the panel, and the null that follows lets later null
            // checks skip it.
            textBoxConNode02Sensor2VoltageMax.Dispose();
            textBoxConNode02Sensor2VoltageMax = null;
        }

        /// <summary>
        /// 接点02/センサ02/電圧Max/TextBoxクリックイベント処理
        /// </summary>
        /// <param name="sender">送信されたオブジェクト</param>
        /// <param name="e">イベント発生データ</param>
        private void textBoxConNode02Sensor2VoltageMax_MouseClick(object sender, MouseEventArgs e)
        {
            // パラメータ変更中表示フラグ
            PDAT_M1Parameter.ParamChanged = true;
        }

        #endregion

        #region 接点02/センサ02/電圧Min/Label

        /// <summary>
        /// 接点02/センサ02/VoltageMin/Labelコントロール作成
        /// </summary>
        private void Creat_labelConNode02Sensor2VoltageMin()
        {
            if (labelConNode02Sensor2VoltageMin != null)
            {
                labelConNode02Sensor2VoltageMin.Dispose();
            }
            // VoltageMin sits at x 80 on the same y 240 row as VoltageMax, with its editor at x
            // 120, so both label and editor pairs share one line of the panel.
            labelConNode02Sensor2VoltageMin = new System.Windows.Forms.Label();
            // VoltageMinコントロールをコンテナへ保存
            panelConNode02Sensor2.Controls.Add(labelConNode02Sensor2VoltageMin);
            // VoltageMinコントロール表示場所指定
            labelConNode02Sensor2VoltageMin.Location = new Point((int)(80 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            // VoltageMinコントロールフォント指定
            labelConNode02Sensor2VoltageMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // VoltageMinコントロールオートサイズ指定
            labelConNode02Sensor2VoltageMin.AutoSize = true;
            // VoltageMinコントロール文字表示
            labelConNode02Sensor2VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[2].Sensor2.VoltageMin);
            // VoltageMin表示クリックイベント作成
            labelConNode02Sensor2VoltageMin.Click += new EventHandler(labelConNode02Sensor2VoltageMin_Click);
        }

        /// <summary>
        /// 接点02/センサ02/電圧Minクリックイベント処理
        /// </summary>
        /// <param name="sender">送信されたオブジェクト</param>
        /// <param name="e">イベント発生データ</param>
        private void labelConNode02Sensor2VoltageMin_Click(object sender, EventArgs e)
        {
            // 電圧Minテキストボックスを表示
            Creat_textBoxConNode02Sensor2VoltageMin();

            // During editing the label shows only the name; the value returns when the editor is
            // double-clicked.
            labelConNode02Sensor2VoltageMin.Text = NamelabelConNodeSensorVoltageMin;
        }

        #endregion

        #region 接点02/センサ02/電圧Min/TextBox

        /// <summary>
        /// 接点02/センサ02/VoltageMin/TextBoxコントロール作成
        /// </summary>
        private void Creat_textBoxConNode02Sensor2VoltageMin()
        {
            if (textBoxConNode02Sensor2VoltageMin != null)
            {
                textBoxConNode02Sensor2VoltageMin.Dispose();
            }
            // The editor is 40 base units wide, for example 60 pixels at a horizontal factor of
            // 1.5.
            textBoxConNode02Sensor2VoltageMin = new System.Windows.Forms.TextBox();
            // VoltageMinコントロールをコンテナへ保存
            panelConNode02Sensor2.Controls.Add(textBoxConNode02Sensor2VoltageMin);
            // VoltageMinコントロール表示場所指定
            textBoxConNode02Sensor2VoltageMin.Location = new Point((int)(120 * MagnifXMainWindow), (int)(240 * MagnifYMainWindow));
            // VoltageMinコントロールサイズ指定
            textBoxConNode02Sensor2VoltageMin.Size = new Size((int)(40 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            // VoltageMinコントロールフォント指定
            textBoxConNode02Sensor2VoltageMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // VoltageMinコントロール文字表示
            textBoxConNode02Sensor2VoltageMin.Text = string.Format("{0:0.0}", PDAT_M1Parameter.Remote[2].Sensor2.VoltageMin);
            // VoltageMin前面表示
            textBoxConNode02Sensor2VoltageMin.BringToFront();
            // VoltageMinフォーカス取得
            textBoxConNode02Sensor2VoltageMin.Focus();
            // VoltageMinイベントハンドラ作成
            textBoxConNode02Sensor2VoltageMin.MouseClick += new MouseEventHandler(textBoxConNode02Sensor2VoltageMin_MouseClick);
            textBoxConNode02Sensor2VoltageMin.MouseDoubleClick += new MouseEventHandler(textBoxConNode02Sensor2VoltageMin_MouseDoubleClick);
        }

        /// <summary>
        /// 接点02/センサ02/電圧Min/TextBoxダブルクリックイベント処理
        /// </summary>
        /// <param name="sender">送信されたオブジェクト</param>
        /// <param name="e">イベント発生データ</param>
        private void textBoxConNode02Sensor2VoltageMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same commit rule as VoltageMax: a left double-click stores a parsed float, any other
            // button just closes, and the 0.0 start value is never written on a failed parse.
            float voltageMin = 0.0F;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // Rounding applies here too: a stored 0.05 is shown as 0.1 under the 0.0
                    // format, so committing untouched text changes VoltageMin to 0.1.
                    if (float.TryParse(textBoxConNode02Sensor2VoltageMin.Text, out voltageMin))
                    {
                        PDAT_M1Parameter.Remote[2].Sensor2.VoltageMin = voltageMin;
                    }
                    // パラメータ変更中表示フラグ
                    PDAT_M1Parameter.ParamChanged = true;
                    break;

                case MouseButtons.Right:
                    // 誤操作の為処理しない
                    break;
            }

            // Refreshed even when nothing was stored, so an invalid entry simply reverts to the
            // old value.
            labelConNode02Sensor2VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[2].Sensor2.VoltageMin);
            textBoxConNode02Sensor2VoltageMin.Dispose();
            textBoxConNode02Sensor2VoltageMin = null;
        }

        /// <summary>
        /// 接点02/センサ02/電圧Min/TextBoxクリックイベント処理
        /// </summary>
        /// <param name="sender">送信されたオブジェクト</param>
        /// <param name="e">イベント発生データ</param>
        private void textBoxConNode02Sensor2VoltageMin_MouseClick(object sender, MouseEventArgs e)
        {
            // パラメータ変更中表示フラグ
            PDAT_M1Parameter.ParamChanged = true;
        }

        #endregion

        #region 接点02/センサ02/平均化個数/Label

        /// <summary>
        /// 接点02/センサ02/平均化Point/Labelコントロール作成
        /// </summary>
        private void Creat_labelConNode02Sensor2AveragePoint()
        {
            if (labelConNode02Sensor2AveragePoint != null)
            {
                labelConNode02Sensor2AveragePoint.Dispose();
            }
            // The averaging-point label is made visible unconditionally, unlike the average-count
            // and ADC permit labels, whose visibility follows the high-value exclusion checkbox.
            labelConNode02Sensor2AveragePoint = new System.Windows.Forms.Label();
            // 平均化Pointコントロールをコンテナへ保存
            panelConNode02Sensor2.Controls.Add(labelConNode02Sensor2AveragePoint);
            // 平均化Pointコントロール表示場所指定
            labelConNode02Sensor2AveragePoint.Location = new Point((int)(2 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
            // 平均化Pointコントロールフォント指定
            labelConNode02Sensor2AveragePoint.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // 平均化Pointコントロールオートサイズ指定
            labelConNode02Sensor2AveragePoint.AutoSize = true;
            // 平均化Pointコントロール文字表示
            labelConNode02Sensor2AveragePoint.Text = string.Format(
                FormatlabelConNodeSensorAveragePoint,
                PDAT_M1Parameter.Remote[2].Sensor2.AveragePoint);
            // 平均化Point描画設定
            labelConNode02Sensor2AveragePoint.Visible = true;
            // 平均化Point表示クリックイベント作成
            labelConNode02Sensor2AveragePoint.Click += new EventHandler(labelConNode02Sensor2AveragePoint_Click);
        }

        /// <summary>
        /// 接点02/センサ02/平均化Pointクリックイベント処理
        /// </summary>
        /// <param name="sender">送信されたオブジェクト</param>
        /// <param name="e">イベント発生データ</param>
        private void labelConNode02Sensor2AveragePoint_Click(object sender, EventArgs e)
        {
            // Here the label is renamed before the editor is created, the reverse of the voltage
            // labels; the two steps touch separate controls, so the order has no effect.
            labelConNode02Sensor2AveragePoint.Text = NamelabelConNodeSensorAveragePoint;
            // 平均化Point Boxを表示
            Creat_textBoxConNode02Sensor2AveragePoint();
        }

        #endregion

        #region 接点02/センサ02/平均化Point/TextBox

        /// <summary>
        /// 接点02/センサ02/平均化Point/TextBoxコントロール作成
        /// </summary>
        private void Creat_textBoxConNode02Sensor2AveragePoint()
        {
            if (textBoxConNode02Sensor2AveragePoint != null)
            {
                textBoxConNode02Sensor2AveragePoint.Dispose();
            }
            // The editor is filled with {0:0}, which prints the integer AveragePoint as plain
            // digits.
            textBoxConNode02Sensor2AveragePoint = new System.Windows.Forms.TextBox();
            // 平均化PointコントロールをPanelコンテナへ保存
            panelConNode02Sensor2.Controls.Add(textBoxConNode02Sensor2AveragePoint);
            // 平均化Pointコントロール表示場所指定
            textBoxConNode02Sensor2AveragePoint.Location = new Point((int)(65 * MagnifXMainWindow), (int)(260 * MagnifYMainWindow));
            // 平均化Pointコントロールサイズ指定
            textBoxConNode02Sensor2AveragePoint.Size = new Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            // 平均化Pointコントロールフォント指定
            textBoxConNode02Sensor2AveragePoint.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // 平均化Point前面表示
            textBoxConNode02Sensor2AveragePoint.BringToFront();
            // 平均化Pointフォーカス取得
            textBoxConNode02Sensor2AveragePoint.Focus();
            // 平均化Point文字表示
            textBoxConNode02Sensor2AveragePoint.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[2].Sensor2.AveragePoint);
            // 平均化Pointイベントハンドラ作成
            textBoxConNode02Sensor2AveragePoint.DoubleClick += new EventHandler(textBoxConNode02Sensor2AveragePoint_DoubleClick);
        }

        /// <summary>
        /// 接点02/センサ02/平均化Point/TextBoxダブルクリックイベント処理
        /// </summary>
        /// <param name="sender">送信されたオブジェクト</param>
        /// <param name="e">イベント発生データ</param>
        private void textBoxConNode02Sensor2AveragePoint_DoubleClick(object sender, EventArgs e)
        {
            // 操作対象盤の入力保存先
            int averagePoint = 0;

            // Unlike the mouse handlers above, this DoubleClick handler commits on any button and
            // sets ParamChanged.
            if (int.TryParse(textBoxConNode02Sensor2AveragePoint.Text, out averagePoint))
            {
                // 入力値に問題ない場合パラメータにセットする
                PDAT_M1Parameter.Remote[2].Sensor2.AveragePoint = averagePoint;
            }

            // Set unconditionally, even after a failed parse. int.TryParse rejects decimals such
            // as 3.5 and empty text but accepts negatives such as -3, which are stored without a
            // range check.
            PDAT_M1Parameter.ParamChanged = true;
            // The editor is closed before the label refresh; the order does not matter, because
            // the refresh reads only the stored parameter.
            textBoxConNode02Sensor2AveragePoint.Dispose();
            textBoxConNode02Sensor2AveragePoint = null;

            // The label is rebuilt from the stored AveragePoint, so a rejected entry shows the
            // previous value again.
            labelConNode02Sensor2AveragePoint.Text = string.Format(
                FormatlabelConNodeSensorAveragePoint,
                PDAT_M1Parameter.Remote[2].Sensor2.AveragePoint);
        }

        #endregion

        #region 接点02/センサ02/高値排除ボタン/CheckBox

        /// <summary>
        /// 接点02/センサ02/高値排除ボタン/CheckBoxコントロール作成
        /// </summary>
        private void Creat_checkBoxConNode02Sensor2HighElelimation()
        {
            // This creator sets Visible on labelConNode02Sensor2AverageCount and
            // labelConNode02Sensor2ADCPermit, so their creators must run first or those lines
            // throw. Those creators also force Visible to false, so running them afterwards would
            // hide both labels even when HighElelimation is true.
            if (checkBoxConNode02Sensor2HighElelimation != null)
            {
                checkBoxConNode02Sensor2HighElelimation.Dispose();
            }
            // Checked is assigned before CheckedChanged is subscribed, so setting the initial
            // state neither runs the handler nor raises ParamChanged.
            checkBoxConNode02Sensor2HighElelimation = new System.Windows.Forms.CheckBox();
            // 高値排除ボタンをPanelコンテナへ保存
            panelConNode02Sensor2.Controls.Add(checkBoxConNode02Sensor2HighElelimation);
            // 高値排除ボタン表示場所
            checkBoxConNode02Sensor2HighElelimation.Location = new Point((int)(3 * MagnifXMainWindow), (int)(280 * MagnifYMainWindow));
            // 高値排除ボタンフォント指定
            checkBoxConNode02Sensor2HighElelimation.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // 高値排除ボタンオートサイズ指定
            checkBoxConNode02Sensor2HighElelimation.AutoSize = true;
            // 高値排除ボタン文字表示
            checkBoxConNode02Sensor2HighElelimation.Text = NamecheckBoxConNodeSensorHighElelimation;
            // 高値排除ボタンチック表示
            checkBoxConNode02Sensor2HighElelimation.Checked = PDAT_M1Parameter.Remote[2].Sensor2.HighElelimation;
            // 平均化Countの表示制御
            labelConNode02Sensor2AverageCount.Visible = PDAT_M1Parameter.Remote[2].Sensor2.HighElelimation;
            // ADCPermitの表示制御
            labelConNode02Sensor2ADCPermit.Visible = PDAT_M1Parameter.Remote[2].Sensor2.HighElelimation;
            // 高値排除ボタンイベントハンドラ作成
            checkBoxConNode02Sensor2HighElelimation.CheckedChanged += new EventHandler(checkBoxConNode02Sensor2HighElelimation_CheckedChanged);
        }

        /// <summary>
        /// 接点02/センサ02/高値排除CheckBoxオン切り替えイベント処理
        /// </summary>
        /// <param name="sender">送信されたオブジェクト</param>
        /// <param name="e">イベント発生データ</param>
        private void checkBoxConNode02Sensor2HighElelimation_CheckedChanged(object sender, EventArgs e)
        {
            // AverageCountTextBox/Dispose
            if (textBoxConNode02Sensor2AverageCount != null)
            {
                // Open average-count and ADC permit editors are closed without committing, so no
                // editor stays on screen beside a label that may be hidden next; any typed but
                // uncommitted text is lost.
                textBoxConNode02Sensor2AverageCount.Dispose();
                textBoxConNode02Sensor2AverageCount = null;
            }
            // ADCPermitTextBox/Dispose
            if (textBoxConNode02Sensor2ADCPermit != null)
            {
                textBoxConNode02Sensor2ADCPermit.Dispose();
                textBoxConNode02Sensor2ADCPermit = null;
            }

            // The stored flag follows the checkbox directly, and the two dependent labels are
            // shown only while it is true.
            PDAT_M1Parameter.Remote[2].Sensor2.HighElelimation = checkBoxConNode02Sensor2HighElelimation.Checked;
            PDAT_M1Parameter.ParamChanged = true;
            labelConNode02Sensor2AverageCount.Visible = PDAT_M1Parameter.Remote[2].Sensor2.HighElelimation;
            labelConNode02Sensor2ADCPermit.Visible = PDAT_M1Parameter.Remote[2].Sensor2.HighElelimation;
        }

        #endregion

        #region 接点02/センサ02/平均化個数/Label

        /// <summary>
        /// 接点02/センサ02/平均化Count/Labelコントロール作成
        /// </summary>
        private void Creat_labelConNode02Sensor2AverageCount()
        {
            if (labelConNode02Sensor2AverageCount != null)
            {
                labelConNode02Sensor2AverageCount.Dispose();
            }
            // Starts hidden; its visibility is set afterwards by the high-value exclusion
            // checkbox, which reads this label, so this label must be created before that
            // checkbox.
            labelConNode02Sensor2AverageCount = new System.Windows.Forms.Label();
            // 平均化Countコントロールをコンテナへ保存
            panelConNode02Sensor2.Controls.Add(labelConNode02Sensor2AverageCount);
            // 平均化Countコントロール表示場所指定
            labelConNode02Sensor2AverageCount.Location = new Point((int)(2 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            // 平均化Countコントロールフォント指定
            labelConNode02Sensor2AverageCount.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // 平均化Countコントロールオートサイズ指定
            labelConNode02Sensor2AverageCount.AutoSize = true;
            // 平均化Countコントロール文字表示
            labelConNode02Sensor2AverageCount.Text = string.Format(
                FormatlabelConNodeSensorAverageCount,
                PDAT_M1Parameter.Remote[2].Sensor2.AverageCount);
            // 平均化Count描画設定
            labelConNode02Sensor2AverageCount.Visible = false;
            // 平均化Count表示クリックイベント作成
            labelConNode02Sensor2AverageCount.Click += new EventHandler(labelConNode02Sensor2AverageCount_Click);
        }

        /// <summary>
        /// 接点02/センサ02/平均化Countクリックイベント処理
        /// </summary>
        /// <param name="sender">送信されたオブジェクト</param>
        /// <param name="e">イベント発生データ</param>
        private void labelConNode02Sensor2AverageCount_Click(object sender, EventArgs e)
        {
            // Unlike the other labels, opening the average-count editor already raises
            // ParamChanged, while committing it in the double-click handler does not.
            labelConNode02Sensor2AverageCount.Text = NamelabelConNodeSensorAverageCount;
            // 平均化Count Boxを表示
            Creat_textBoxConNode02Sensor2AverageCount();
            // パラメータ変更中表示フラグ
            PDAT_M1Parameter.ParamChanged = true;
        }

        #endregion

        #region 接点02/センサ02/平均化Count/TextBox


        /// <summary>
        /// 接点02/センサ02/平均化Count/TextBoxコントロール作成
        /// </summary>
        private void Creat_textBoxConNode02Sensor2AverageCount()
        {
            if (textBoxConNode02Sensor2AverageCount != null)
            {
                textBoxConNode02Sensor2AverageCount.Dispose();
            }
            // The editor is placed at x 40 on the y 300 row, overlapping the ADC permit label at x
            // 70; BringToFront keeps it on top.
            textBoxConNode02Sensor2AverageCount = new System.Windows.Forms.TextBox();
            // 平均化CountコントロールをPanelコンテナへ保存
            panelConNode02Sensor2.Controls.Add(textBoxConNode02Sensor2AverageCount);
            // 平均化Countコントロール表示場所指定
            textBoxConNode02Sensor2AverageCount.Location = new Point((int)(40 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            // 平均化Countコントロールサイズ指定
            textBoxConNode02Sensor2AverageCount.Size = new Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            // 平均化Countコントロールフォント指定
            textBoxConNode02Sensor2AverageCount.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // 平均化Count前面表示
            textBoxConNode02Sensor2AverageCount.BringToFront();
            // 平均化Countフォーカス取得
            textBoxConNode02Sensor2AverageCount.Focus();
            // 平均化Count文字表示
            textBoxConNode02Sensor2AverageCount.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[2].Sensor2.AverageCount);
            // 平均化Countイベントハンドラ作成
            textBoxConNode02Sensor2AverageCount.DoubleClick += new EventHandler(textBoxConNode02Sensor2AverageCount_DoubleClick);
        }

        /// <summary>
        /// 接点02/センサ02/平均化Count/TextBoxダブルクリックイベント処理
        /// </summary>
        /// <param name="sender">送信されたオブジェクト</param>
        /// <param name="e">イベント発生データ</param>
        private void textBoxConNode02Sensor2AverageCount_DoubleClick(object sender, EventArgs e)
        {
            // 操作対象盤の入力保存先
            int averageCount = 0;

            // int.TryParse accepts only signed whole numbers, so any other text leaves
            // AverageCount unchanged. ParamChanged is not set here; it was raised when the label
            // was clicked.
            if (int.TryParse(textBoxConNode02Sensor2AverageCount.Text, out averageCount))
            {
                // 入力値に問題ない場合パラメータにセットする
                PDAT_M1Parameter.Remote[2].Sensor2.AverageCount = averageCount;
            }

            // DoubleClick carries no button information, so a double-click with any button closes
            // the editor.
            textBoxConNode02Sensor2AverageCount.Dispose();
            textBoxConNode02Sensor2AverageCount = null;

            // Rebuilt from the stored AverageCount, so a failed parse shows the previous count
            // again.
            labelConNode02Sensor2AverageCount.Text = string.Format(
                FormatlabelConNodeSensorAverageCount,
                PDAT_M1Parameter.Remote[2].Sensor2.AverageCount);

        }

        #endregion

        #region 接点02/センサ02/ADCPermitLabel

        /// <summary>
        /// Creates the ADC permit label at x 70, y 300. Like the average-count label, it starts
        /// hidden and must exist before the high-value exclusion checkbox is created, because that
        /// checkbox sets its visibility.
        /// </summary>
        private void Creat_labelConNode02Sensor2ADCPermit()
        {
            if (labelConNode02Sensor2ADCPermit != null)
            {
                labelConNode02Sensor2ADCPermit.Dispose();
            }
            labelConNode02Sensor2ADCPermit = new System.Windows.Forms.Label();
            // ADCPermitコントロールをコンテナへ保存
            panelConNode02Sensor2.Controls.Add(labelConNode02Sensor2ADCPermit);
            // ADCPermitコントロール表示場所指定
            labelConNode02Sensor2ADCPermit.Location = new Point((int)(70 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            // ADCPermitコントロールフォント指定
            labelConNode02Sensor2ADCPermit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // ADCPermitコントロールオートサイズ指定
            labelConNode02Sensor2ADCPermit.AutoSize = true;
            // ADCPermitコントロール文字表示
            labelConNode02Sensor2ADCPermit.Text = string.Format(
                FormatlabelConNodeSensorADCPermit,
                PDAT_M1Parameter.Remote[2].Sensor2.ADCPermit);
            // ADCPermit描画設定
            labelConNode02Sensor2ADCPermit.Visible = false;
            // ADCPermit表示クリックイベント作成
            labelConNode02Sensor2ADCPermit.Click += new EventHandler(labelConNode02Sensor2ADCPermit_Click);
        }

        /// <summary>
        /// Switches the label to its bare name and opens the editor; the stored value changes only
        /// when the editor is double-clicked.
        /// </summary>
        private void labelConNode02Sensor2ADCPermit_Click(object sender, EventArgs e)
        {
            labelConNode02Sensor2ADCPermit.Text = NamelabelConNodeSensorADCPermit;
            // ADCPermitテキストボックスを表示
            Creat_textBoxConNode02Sensor2ADCPermit();
        }

        #endregion

        #region 接点02/センサ02/ADCPermitTextBox

        /// <summary>
        /// Recreates the ADC permit editor at x 135 on the y 300 row, 50 units wide and prefilled
        /// with the stored integer; any earlier editor is disposed first, losing its text.
        /// </summary>
        private void Creat_textBoxConNode02Sensor2ADCPermit()
        {
            if (textBoxConNode02Sensor2ADCPermit != null)
            {
                textBoxConNode02Sensor2ADCPermit.Dispose();
            }
            // Base units scale with the window, so at a horizontal factor of 2 this editor starts
            // at 270 pixels.
            textBoxConNode02Sensor2ADCPermit = new System.Windows.Forms.TextBox();
            // ADCPermitコントロールをコンテナへ保存
            panelConNode02Sensor2.Controls.Add(textBoxConNode02Sensor2ADCPermit);
            // ADCPermitコントロール表示場所指定
            textBoxConNode02Sensor2ADCPermit.Location = new Point((int)(135 * MagnifXMainWindow), (int)(300 * MagnifYMainWindow));
            // ADCPermitコントロールサイズ指定
            textBoxConNode02Sensor2ADCPermit.Size = new Size((int)(50 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
            // ADCPermitコントロールフォント指定
            textBoxConNode02Sensor2ADCPermit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // ADCPermit前面表示
            textBoxConNode02Sensor2ADCPermit.BringToFront();
            // ADCPermitフォーカス取得
            textBoxConNode02Sensor2ADCPermit.Focus();
            // ADCPermit文字表示
            textBoxConNode02Sensor2ADCPermit.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[2].Sensor2.ADCPermit);
            // ADCPermitイベントハンドラ作成
            textBoxConNode02Sensor2ADCPermit.DoubleClick += new EventHandler(textBoxConNode02Sensor2ADCPermit_DoubleClick);
        }

        /// <summary>
        /// Commits the ADC permit. A whole number replaces the stored value and other text keeps
        /// it; in either case ParamChanged is set, the editor is closed and the label is refreshed.
        /// </summary>
        private void textBoxConNode02Sensor2ADCPermit_DoubleClick(object sender, EventArgs e)
        {
            int adcPermit = 0;

            // The default integer styles allow surrounding white space and a leading sign, so " 42
            // " parses to 42 while "4e2" fails and is ignored.
            if (int.TryParse(textBoxConNode02Sensor2ADCPermit.Text, out adcPermit))
            {
                PDAT_M1Parameter.Remote[2].Sensor2.ADCPermit = adcPermit;
            }

            PDAT_M1Parameter.ParamChanged = true;
            textBoxConNode02Sensor2ADCPermit.Dispose();
            textBoxConNode02Sensor2ADCPermit = null;
            // Uses FormatlabelConNodeSensorADCPermit, the same format as
            // Creat_labelConNode02Sensor2ADCPermit, so the label looks as it did before editing.
            labelConNode02Sensor2ADCPermit.Text = string.Format(
                FormatlabelConNodeSensorADCPermit, 
                PDAT_M1Parameter.Remote[2].Sensor2.ADCPermit);
        }

        #endregion

        #region 接点02/センサ02/Dispose

        /// <summary>
        /// 接点02/センサ02/コントロール破棄
        /// </summary>
        private void Dispose_panelCondNode02Sensor2()
        {
            // Disposes each sensor 2 control whose field is non-null, open editors included;
            // disposing a control also detaches it from its parent panel.
            if (labelConNode02Sensor2Kind != null)
            {
                labelConNode02Sensor2Kind.Dispose();
            }
            if (conboBoxlabelConNode02Sensor2Kind != null)
            {
                conboBoxlabelConNode02Sensor2Kind.Dispose();
            }
            if (labelConNode02Sensor2Info != null)
            {
                labelConNode02Sensor2Info.Dispose();
            }
            if (textBoxConNode02Sensor2Info != null)
            {
                textBoxConNode02Sensor2Info.Dispose();
            }
            if (labelConNode02Sensor2Location != null)
            {
                labelConNode02Sensor2Location.Dispose();
            }
            if (textBoxConNode02Sensor2Location != null)
            {
                textBoxConNode02Sensor2Location.Dispose();
            }
            if (labelConNode02Sensor2MaxMin != null)
            {
                labelConNode02Sensor2MaxMin.Dispose();
            }
            if (labelConNode02Sensor2MaxValue != null)
            {
                labelConNode02Sensor2MaxValue.Dispose();
            }
            if (labelConNode02Sensor2MinValue != null)
            {
                labelConNode02Sensor2MinValue.Dispose();
            }
            if (labelConNode02Sensor2DisplayMax != null)
            {
                labelConNode02Sensor2DisplayMax.Dispose();
            }
            if (textBoxConNode02Sensor2DisplayMax != null)
            {
                textBoxConNode02Sensor2DisplayMax.Dispose();
            }
            if (labelConNode02Sensor2DisplayMin != null)
            {
                labelConNode02Sensor2DisplayMin.Dispose();
            }
            if (textBoxConNode02Sensor2DisplayMin != null)
            {
                textBoxConNode02Sensor2DisplayMin.Dispose();
            }
            if (labelConNode02Sensor2PermittedMax != null)
            {
                labelConNode02Sensor2PermittedMax.Dispose();
            }
            if (textBoxConNode02Sensor2PermittedMax != null)
            {
                textBoxConNode02Sensor2PermittedMax.Dispose();
            }
            if (labelConNode02Sensor2PermittedMin != null)
            {
                labelConNode02Sensor2PermittedMin.Dispose();
            }
            if (textBoxConNode02Sensor2PermittedMin != null)
            {
                textBoxConNode02Sensor2PermittedMin.Dispose();
            }
            if (labelConNode02Sensor2Unit != null)
            {
                labelConNode02Sensor2Unit.Dispose();
            }
            if (comboBoxConNode02Sensor2Unit != null)
            {
                comboBoxConNode02Sensor2Unit.Dispose();
            }
            if (labelConNode02Sensor2Percent != null)
            {
                labelConNode02Sensor2Percent.Dispose();
            }
            if (textBoxConNode02Sensor2Percent != null)
            {
                textBoxConNode02Sensor2Percent.Dispose();
            }
            if (labelConNode02Sensor2ADCA != null)
            {
                labelConNode02Sensor2ADCA.Dispose();
            }
            if (textBoxConNode02Sensor2ADCA != null)
            {
                textBoxConNode02Sensor2ADCA.Dispose();
            }
            if (labelConNode02Sensor2ADCB != null)
            {
                labelConNode02Sensor2ADCB.Dispose();
            }
            if (textBoxConNode02Sensor2ADCB != null)
            {
                textBoxConNode02Sensor2ADCB.Dispose();
            }
            if (labelConNode02Sensor2CoefA != null)
            {
                labelConNode02Sensor2CoefA.Dispose();
            }
            if (textBoxConNode02Sensor2CoefA != null)
            {
                textBoxConNode02Sensor2CoefA.Dispose();
            }
            if (labelConNode02Sensor2CoefB != null)
            {
                labelConNode02Sensor2CoefB.Dispose();
            }
            if (textBoxConNode02Sensor2CoefB != null)
            {
                textBoxConNode02Sensor2CoefB.Dispose();
            }
            if (labelConNode02Sensor2LastCalibrated != null)
            {
                labelConNode02Sensor2LastCalibrated.Dispose();
            }
            if (labelConNode02Sensor2VoltageMax != null)
            {
                labelConNode02Sensor2VoltageMax.Dispose();
            }
            if (textBoxConNode02Sensor2VoltageMax != null)
            {
                textBoxConNode02Sensor2VoltageMax.Dispose();
            }
            if (labelConNode02Sensor2VoltageMin != null)
            {
                labelConNode02Sensor2VoltageMin.Dispose();
            }
            if (textBoxConNode02Sensor2VoltageMin != null)
            {
                textBoxConNode02Sensor2VoltageMin.Dispose();
            }
            if (labelConNode02Sensor2AveragePoint != null)
            {
                labelConNode02Sensor2AveragePoint.Dispose();
            }
            if (textBoxConNode02Sensor2AveragePoint != null)
            {
                textBoxConNode02Sensor2AveragePoint.Dispose();
            }
            if (checkBoxConNode02Sensor2HighElelimation != null)
            {
                checkBoxConNode02Sensor2HighElelimation.Dispose();
            }
            if (labelConNode02Sensor2AverageCount != null)
            {
                labelConNode02Sensor2AverageCount.Dispose();
            }
            if (textBoxConNode02Sensor2AverageCount != null)
            {
                textBoxConNode02Sensor2AverageCount.Dispose();
            }            
            if (labelConNode02Sensor2ADCPermit != null)
            {
                labelConNode02Sensor2ADCPermit.Dispose();
            }
            // The fields keep referring to the disposed controls rather than being nulled, so a
            // later creator finds them non-null and calls Dispose on them again before replacing
            // them.
            if (textBoxConNode02Sensor2ADCPermit != null)
            {
                textBoxConNode02Sensor2ADCPermit.Dispose();
            }
        }

        #endregion

        #region 接点02 初期表示

        /// <summary>
        /// 接点02/初期表示
        /// </summary>
        private void Init_PanelConNode02()
        {
            // Cleared before anything is built, so the node starts out unchanged; the sensor 2
            // creators here assign initial values without raising the flag.
            PDAT_M1Parameter.ParamChanged = false;

            // The node panel is created ahead of the buttons and labels listed next.
            Creat_panelConNode02();                     // panelConNode02作成

            Creat_buttonConNode02Active();              // 有効ボタン作成
            Creat_buttonConNode02MesureStatus();        // 計測開始/停止ボタン作成
            Creat_labelConNode02NetworkAddress();       // ネットワークアドレス作成
            Creat_labelConNode02MacAddress();           // MACアドレス作成
            Creat_labelConNode02RemoteName();           // リモート名称作成
            Creat_labelConNode02RemoteSite();           // 親機名称作成
            Creat_labelConNode02LotNumber();            // ロット番号作成
            Creat_labelConNode02ProductName();          // 品名作成
            Creat_labelConNode02Method();               // 拡張タイプ作成
            Creat_labelConNode02DataStatus();           // ノードステイタス作成
            Creat_labelConNode02Sampling();             // サンプリングカウンタ作成
            Creat_labelConNode02InternalTemp();         // 内部温度
            Creat_labelConNode02Voltage();              // 入力電圧
            Creat_labelConNode02Last_LQI();             // 受信強度
            Creat_labelConNode02ADCBatt();              // ADCBatt
            Creat_labelConNode02AssignedSensor0();      // アサインドセンサ0
            Creat_labelConNode02AssignedSensor1();      // アサインドセンサ1
            // The three sensor sections follow these labels, each built as panel, then active
            // checkbox, then initial contents. The sensor 2 creators in this file add their
            // controls to panelConNode02Sensor2, so that panel must exist before they run.
            Creat_labelConNode02AssignedSensor2();      // アサインドセンサ2

            // センサ0パネル作成
            Creat_panelConNode02Sensor0();
            // センサ0/センサ有効ボタン作成
            Creat_checkBoxNode02Sensor0Active();
            // センサ0パネル/初期表示
            Init_panelConNode02Sensor0();


            // センサ1パネル作成
            Creat_panelConNode02Sensor1();
            // センサ1/センサ有効ボタン作成
            Creat_checkBoxNode02Sensor1Active();
            // センサ1パネル/初期表示
            Init_panelConNode02Sensor1();

            // センサ2パネル作成
            Creat_panelConNode02Sensor2();
            // センサ2/センサ有効ボタン作成
            Creat_checkBoxNode02Sensor2Active();
            // センサ2パネル/初期表示
            Init_panelConNode02Sensor2();


        }
        #endregion

    }
}
