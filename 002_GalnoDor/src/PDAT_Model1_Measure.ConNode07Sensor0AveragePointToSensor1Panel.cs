/*
 * Handles in-place editing of the settings shown for remote 7's two sensors on the measurement
 * form, storing results in the shared PDAT_M1Parameter.Remote[7] record and raising its
 * ParamChanged flag. Each editable value follows one cycle: a Creat_label method places a scaled,
 * clickable label. Clicking it swaps the label text for a field name and creates a TextBox beside
 * it. Double-clicking the TextBox parses the text, stores it only when parsing succeeds, disposes
 * the box, nulls its field and re-renders the label. The code treats a non-null TextBox field as
 * an open edit, and Replace_Remote07Sensor1 relies on that to commit every open Sensor1 edit in
 * one pass. Dispose_panelCondNode07Sensor0 tears down the Sensor0 panel's controls for a rebuild,
 * and Creat_panelConNode07Sensor1 builds the Sensor1 container panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Xml.XPath;
using System.Drawing.Printing;
using LPR2430ERAV2;

using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
    {
        /// <summary>
        /// 各リモート毎のリモート内容を表示するパネル内の平均回数コンポ
        /// </summary>
        private void textBoxConNode07Sensor1AveragePoint_DoubleClick(System.Object sender, System.EventArgs e)
        {
            // iParam's starting 0 is never written to the parameter, because the assignment sits
            // inside the TryParse success branch.
            int iParam = new int();
            // int.TryParse with the current culture accepts surrounding whitespace and a sign, so
            // " 8 " stores 8. Text such as "", "12a" or a number beyond Int32 range fails, which
            // leaves Remote[7].Sensor1.AveragePoint unchanged, and the label below then shows the
            // old value again.
            if(int.TryParse(textBoxConNode07Sensor1AveragePoint.Text,out iParam))
            {
                PDAT_M1Parameter.Remote[7].Sensor1.AveragePoint = iParam;
            }

            // The flag is raised whether or not parsing succeeded, so any double-click commit
            // marks the parameters as modified.
            PDAT_M1Parameter.ParamChanged = true;
            // ユーザー入力コンポを削除
            textBoxConNode07Sensor1AveragePoint.Dispose();
            // Nulling the field after Dispose is what makes the null checks in
            // Replace_Remote07Sensor1 treat the AveragePoint edit as closed. Disposing also
            // removes the box from its parent panel's Controls.
            textBoxConNode07Sensor1AveragePoint = null;

            // リモート内容を表示するラベルを更新
            labelConNode07Sensor1AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[7].Sensor1.AveragePoint);
        }

        /// <summary>
        /// Builds the Sensor0 average-point label at design position (2, 260), scaled by the window
        /// magnification. The (Int32) cast truncates fractions: with MagnifYMainWindow 1.5 the top
        /// is 390, and with 1.3 it is 338. The label shows the stored AveragePoint through
        /// FormatlabelConNodeSensorAveragePoint and opens an edit box when clicked.
        /// </summary>
        private void Creat_labelConNode07Sensor0AveragePoint()
        {
            // Disposing the old label also takes it out of panelConNode07Sensor0.Controls, so
            // repeated rebuilds leave one label and one Click subscription rather than stacked
            // copies.
            if (labelConNode07Sensor0AveragePoint != null)
                labelConNode07Sensor0AveragePoint.Dispose(); // Create時にすでに同じものが有れば破棄して新しく作成

            labelConNode07Sensor0AveragePoint = new System.Windows.Forms.Label();
            // Location is interpreted relative to panelConNode07Sensor0, so that panel has to be
            // created before this method runs; a null panel field throws here.
            panelConNode07Sensor0.Controls.Add(labelConNode07Sensor0AveragePoint);
            labelConNode07Sensor0AveragePoint.Location = new System.Drawing.Point((Int32)(2 * MagnifXMainWindow), (Int32)(260 * MagnifYMainWindow));
            // Point size is 8 times MagnifFontSize, e.g. 8 × 1.25 gives a 10-point font, keeping
            // text proportional to the scaled coordinates.
            labelConNode07Sensor0AveragePoint.Font = new System.Drawing.Font(BasicFontName,
                                                                          8 * MagnifFontSize);
            // AutoSize lets the width follow the text, which alternates between the formatted
            // value and the shorter or longer field name shown during an edit.
            labelConNode07Sensor0AveragePoint.AutoSize = true;
            labelConNode07Sensor0AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[7].Sensor0.AveragePoint);
            labelConNode07Sensor0AveragePoint.Visible = true;

            // The subscription is attached to this fresh instance, so each rebuild yields exactly
            // one Click handler per label.
            labelConNode07Sensor0AveragePoint.Click += new System.EventHandler(this.labelConNode07Sensor0AveragePoint_Click);
        }

        /// <summary>
        /// Opens an edit: the label switches from the value to the field name
        /// NamelabelConNodeSensorAveragePoint, and the edit box is created to its right at x=65.
        /// The name therefore stays visible as a caption next to the box while the value sits
        /// inside it.
        /// </summary>
        private void labelConNode07Sensor0AveragePoint_Click(System.Object sender, System.EventArgs e)
        {
            labelConNode07Sensor0AveragePoint.Text = NamelabelConNodeSensorAveragePoint;
            Creat_textBoxConNode07Sensor0AveragePoint();
        }

        /// <summary>
        /// Creates the Sensor0 AveragePoint edit box: 50×20 at design position (65, 260), scaled
        /// like the label, prefilled with the stored value. The edit is committed only through the
        /// DoubleClick handler attached at the end.
        /// </summary>
        private void Creat_textBoxConNode07Sensor0AveragePoint()
        {
            // Clicking the label again while a box is open disposes that box without parsing it,
            // so any typed text is dropped and the new box shows the stored value again.
            if (textBoxConNode07Sensor0AveragePoint != null)
                textBoxConNode07Sensor0AveragePoint.Dispose(); // Create時にすでに同じものが有れば破棄して新しく作成

            textBoxConNode07Sensor0AveragePoint = new System.Windows.Forms.TextBox();
            panelConNode07Sensor0.Controls.Add(textBoxConNode07Sensor0AveragePoint);
            textBoxConNode07Sensor0AveragePoint.Location = new System.Drawing.Point((Int32)(65 * MagnifXMainWindow), (Int32)(260 * MagnifYMainWindow));
            textBoxConNode07Sensor0AveragePoint.Size = new System.Drawing.Size((Int32)(50 * MagnifXMainWindow), (Int32)(20 * MagnifYMainWindow));
            textBoxConNode07Sensor0AveragePoint.Font = new System.Drawing.Font(BasicFontName,
                                                                               8 * MagnifFontSize);
            // BringToFront puts the box at the top of the panel's z-order, so it is drawn over any
            // sibling at the same spot, such as a label whose AutoSize width reaches past x=65.
            textBoxConNode07Sensor0AveragePoint.BringToFront();
            textBoxConNode07Sensor0AveragePoint.Focus();
            // "{0:0}" writes the integer with no decimals and no group separators, e.g. 1500
            // becomes "1500", which int.TryParse reads back to the same value.
            textBoxConNode07Sensor0AveragePoint.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[7].Sensor0.AveragePoint);

            // DoubleClick is the only event this code subscribes on the new box, so pressing Enter
            // or moving focus away does not commit the value.
            textBoxConNode07Sensor0AveragePoint.DoubleClick += new System.EventHandler(this.textBoxConNode07Sensor0AveragePoint_DoubleClick);
        }

        /// <summary>
        /// 各リモート毎のリモート内容を表示するパネル内の平均回数コンポ
        /// </summary>
        private void textBoxConNode07Sensor0AveragePoint_DoubleClick(System.Object sender, System.EventArgs e)
        {
            int iParam = new int();
            // Same rule as the Sensor1 handler, applied to Remote[7].Sensor0. No range is
            // enforced: "-3" parses and is stored as -3, while "3.5" fails integer parsing and
            // keeps the previous value.
            if (int.TryParse(textBoxConNode07Sensor0AveragePoint.Text, out iParam))
            {
                PDAT_M1Parameter.Remote[7].Sensor0.AveragePoint = iParam;
            }

            // Raised even when the text could not be parsed.
            PDAT_M1Parameter.ParamChanged = true;
            // ユーザー入力コンポを削除
            textBoxConNode07Sensor0AveragePoint.Dispose();
            // The null marks the edit as closed for Creat_textBoxConNode07Sensor0AveragePoint and
            // Dispose_panelCondNode07Sensor0, which both test the field before disposing.
            textBoxConNode07Sensor0AveragePoint = null;

            // リモート内容を表示するラベルを更新
            labelConNode07Sensor0AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[7].Sensor0.AveragePoint);
        }

        /// <summary>
        /// リモート内容表示エリアの
        /// 各リモート毎のリモート内容を表示するパネル内の
        /// 高圧排除チェックコンポ作成
        /// </summary>
        private void Creat_checkBoxConNode07Sensor0HighElelimation()
        {
            // A leftover checkbox is disposed first, which also drops its CheckedChanged
            // subscription along with the control.
            if (checkBoxConNode07Sensor0HighElelimation != null)
                checkBoxConNode07Sensor0HighElelimation.Dispose(); // Create時にすでに同じものが有れば破棄して新しく作成

            checkBoxConNode07Sensor0HighElelimation = new System.Windows.Forms.CheckBox();
            panelConNode07Sensor0.Controls.Add(checkBoxConNode07Sensor0HighElelimation);
            // Placed at design y=280, the row between the average-point row at 260 and the
            // AverageCount/ADCPermit row at 300.
            checkBoxConNode07Sensor0HighElelimation.Location = new System.Drawing.Point((Int32)(3 * MagnifXMainWindow), (Int32)(280 * MagnifYMainWindow));
            checkBoxConNode07Sensor0HighElelimation.Font = new System.Drawing.Font(BasicFontName,
                                                                                   8 * MagnifFontSize);
            checkBoxConNode07Sensor0HighElelimation.AutoSize = true;
            checkBoxConNode07Sensor0HighElelimation.Text = NamecheckBoxConNodeSensorHighElelimation;
            // Checked is assigned before CheckedChanged is subscribed at the end of this method.
            // Setting the initial state therefore does not run the handler, which would otherwise
            // dispose open edit boxes and raise ParamChanged during construction.
            checkBoxConNode07Sensor0HighElelimation.Checked = PDAT_M1Parameter.Remote[7].Sensor0.HighElelimation;
            // Both label fields must already hold controls here, or this line throws
            // NullReferenceException. Creat_labelConNode07Sensor0AverageCount and
            // Creat_labelConNode07Sensor0ADCPermit therefore have to run before this method.
            // Running them afterwards would also reset Visible to false, whatever the flag.
            labelConNode07Sensor0AverageCount.Visible = PDAT_M1Parameter.Remote[7].Sensor0.HighElelimation; // 高圧排除有り時のみ表示
            labelConNode07Sensor0ADCPermit.Visible = PDAT_M1Parameter.Remote[7].Sensor0.HighElelimation; // 高圧排除有り時のみ表示

            // The handler is wired last, so only user toggles after construction reach it.
            checkBoxConNode07Sensor0HighElelimation.CheckedChanged += new System.EventHandler(this.checkBoxConNode07Sensor0HighElelimation_CheckedChanged);
        }

        /// <summary>
        /// 各リモート毎のリモート内容を表示するパネル内の高圧排除チェックコンポ
        /// </summary>
        private void checkBoxConNode07Sensor0HighElelimation_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // 他データの変更時にぐるぐる起きない様に
            if (textBoxConNode07Sensor0AverageCount != null)
                textBoxConNode07Sensor0AverageCount.Dispose();
            // Open AverageCount and ADCPermit edit boxes are disposed without parsing, so values
            // typed but not yet double-clicked are lost when the box is toggled. Nulling the
            // fields marks both edits as closed.
            textBoxConNode07Sensor0AverageCount = null;
            if (textBoxConNode07Sensor0ADCPermit != null)
                textBoxConNode07Sensor0ADCPermit.Dispose();
            textBoxConNode07Sensor0ADCPermit = null;

            // The stored flag is copied from the control only after the edit boxes are gone, so no
            // half-open edit remains that depends on the new state.
            PDAT_M1Parameter.Remote[7].Sensor0.HighElelimation = checkBoxConNode07Sensor0HighElelimation.Checked;
            PDAT_M1Parameter.ParamChanged = true;
            // Unchecking hides both labels but leaves Remote[7].Sensor0.AverageCount and ADCPermit
            // as they were. Checking again shows the same stored values.
            labelConNode07Sensor0AverageCount.Visible = PDAT_M1Parameter.Remote[7].Sensor0.HighElelimation; // 高圧排除有り時のみ表示
            labelConNode07Sensor0ADCPermit.Visible = PDAT_M1Parameter.Remote[7].Sensor0.HighElelimation; // 高圧排除有り時のみ表示
        }

        /// <summary>
        /// リモート内容表示エリアの
        /// 各リモート毎のリモート内容を表示するパネル内の平均回数コンポ作成
        /// </summary>
        private void Creat_labelConNode07Sensor0AverageCount()
        {
            // Disposal also detaches the Click handler of the replaced label.
            if (labelConNode07Sensor0AverageCount != null)
                labelConNode07Sensor0AverageCount.Dispose(); // Create時にすでに同じものが有れば破棄して新しく作成

            labelConNode07Sensor0AverageCount = new System.Windows.Forms.Label();
            panelConNode07Sensor0.Controls.Add(labelConNode07Sensor0AverageCount);
            // Shares the design row y=300 with the ADCPermit label at x=70, below the checkbox at
            // y=280.
            labelConNode07Sensor0AverageCount.Location = new System.Drawing.Point((Int32)(2 * MagnifXMainWindow), (Int32)(300 * MagnifYMainWindow));
            labelConNode07Sensor0AverageCount.Font = new System.Drawing.Font(BasicFontName,
                                                                          8 * MagnifFontSize);
            labelConNode07Sensor0AverageCount.AutoSize = true;
            labelConNode07Sensor0AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[7].Sensor0.AverageCount);
            // The label starts hidden. Only Creat_checkBoxConNode07Sensor0HighElelimation and its
            // CheckedChanged handler turn it on, and only when HighElelimation is true.
            labelConNode07Sensor0AverageCount.Visible = false; // 高圧排除有り時のみ表示

            labelConNode07Sensor0AverageCount.Click += new System.EventHandler(this.labelConNode07Sensor0AverageCount_Click);
        }

        /// <summary>
        /// 各リモート毎のリモート内容を表示するパネル内の平均回数ラベル
        /// </summary>
        private void labelConNode07Sensor0AverageCount_Click(System.Object sender, System.EventArgs e)
        {
            // The label text changes to the field name while the box below holds the value.
            labelConNode07Sensor0AverageCount.Text = NamelabelConNodeSensorAverageCount;
            Creat_textBoxConNode07Sensor0AverageCount();
            // ParamChanged is raised as soon as the edit opens, before any value is entered.
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Builds the AverageCount edit box at design position (40, 300), 50 units wide, so it
        /// spans x 40–90. That span reaches the ADCPermit label at x=70, and BringToFront below
        /// draws the box over it. The box is prefilled with the stored count.
        /// </summary>
        private void Creat_textBoxConNode07Sensor0AverageCount()
        {
            if (textBoxConNode07Sensor0AverageCount != null)
                textBoxConNode07Sensor0AverageCount.Dispose(); // Create時にすでに同じものが有れば破棄して新しく作成

            textBoxConNode07Sensor0AverageCount = new System.Windows.Forms.TextBox();
            panelConNode07Sensor0.Controls.Add(textBoxConNode07Sensor0AverageCount);
            textBoxConNode07Sensor0AverageCount.Location = new System.Drawing.Point((Int32)(40 * MagnifXMainWindow), (Int32)(300 * MagnifYMainWindow));
            textBoxConNode07Sensor0AverageCount.Size = new System.Drawing.Size((Int32)(50 * MagnifXMainWindow), (Int32)(20 * MagnifYMainWindow));
            textBoxConNode07Sensor0AverageCount.Font = new System.Drawing.Font(BasicFontName,
                                                                               8 * MagnifFontSize);
            textBoxConNode07Sensor0AverageCount.BringToFront();
            textBoxConNode07Sensor0AverageCount.Focus();
            // Integer shown without decimals, e.g. 16 as "16", so the round trip through
            // int.TryParse is exact.
            textBoxConNode07Sensor0AverageCount.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[7].Sensor0.AverageCount);

            // Committed only through this DoubleClick handler, or discarded by the checkbox toggle
            // or a second label click.
            textBoxConNode07Sensor0AverageCount.DoubleClick += new System.EventHandler(this.textBoxConNode07Sensor0AverageCount_DoubleClick);
        }

        /// <summary>
        /// 各リモート毎のリモート内容を表示するパネル内の平均回数コンポ
        /// </summary>
        private void textBoxConNode07Sensor0AverageCount_DoubleClick(System.Object sender, System.EventArgs e)
        {
            int iParam = new int();
            // A failed parse, e.g. "abc" or "", keeps the previous AverageCount. In either case
            // the box is then closed and the label re-rendered.
            if (int.TryParse(textBoxConNode07Sensor0AverageCount.Text, out iParam))
            {
                PDAT_M1Parameter.Remote[7].Sensor0.AverageCount = iParam;
            }

            // ユーザー入力コンポを削除
            textBoxConNode07Sensor0AverageCount.Dispose();
            // Nulling lets the CheckedChanged handler and Dispose_panelCondNode07Sensor0 skip this
            // box on later calls.
            textBoxConNode07Sensor0AverageCount = null;

            // リモート内容を表示するラベルを更新
            labelConNode07Sensor0AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[7].Sensor0.AverageCount);
        }

        /// <summary>
        /// リモート内容表示エリアの
        /// 各リモート毎のリモート内容を表示するパネル内のADCPermitコンポ作成
        /// </summary>
        private void Creat_labelConNode07Sensor0ADCPermit()
        {
            // The old label and its Click handler are discarded before the replacement is created.
            if (labelConNode07Sensor0ADCPermit != null)
                labelConNode07Sensor0ADCPermit.Dispose(); // Create時にすでに同じものが有れば破棄して新しく作成

            labelConNode07Sensor0ADCPermit = new System.Windows.Forms.Label();
            panelConNode07Sensor0.Controls.Add(labelConNode07Sensor0ADCPermit);
            // Design position (70, 300) puts it on the same row as the AverageCount label, to its
            // right.
            labelConNode07Sensor0ADCPermit.Location = new System.Drawing.Point((Int32)(70 * MagnifXMainWindow), (Int32)(300 * MagnifYMainWindow));
            labelConNode07Sensor0ADCPermit.Font = new System.Drawing.Font(BasicFontName,
                                                                          8 * MagnifFontSize);
            labelConNode07Sensor0ADCPermit.AutoSize = true;
            // Shown through FormatlabelConNodeSensorADCPermit. As with AverageCount, it is visible
            // only while HighElelimation is on.
            labelConNode07Sensor0ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[7].Sensor0.ADCPermit);
            // Creat_checkBoxConNode07Sensor0HighElelimation must run after this to apply the
            // stored flag.
            labelConNode07Sensor0ADCPermit.Visible = false; // 高圧排除有り時のみ表示

            labelConNode07Sensor0ADCPermit.Click += new System.EventHandler(this.labelConNode07Sensor0ADCPermit_Click);
        }

        /// <summary>
        /// 各リモート毎のリモート内容を表示するパネル内のADCPermitラベル
        /// </summary>
        private void labelConNode07Sensor0ADCPermit_Click(System.Object sender, System.EventArgs e)
        {
            // Swaps the value text for NamelabelConNodeSensorADCPermit and opens the edit box.
            // Unlike the AverageCount label click, this leaves ParamChanged alone until the
            // commit.
            labelConNode07Sensor0ADCPermit.Text = NamelabelConNodeSensorADCPermit;
            Creat_textBoxConNode07Sensor0ADCPermit();
        }

        /// <summary>
        /// Builds the ADCPermit edit box at design position (135, 300), to the right of its label,
        /// sized and scaled the same as the other edit boxes.
        /// </summary>
        private void Creat_textBoxConNode07Sensor0ADCPermit()
        {
            if (textBoxConNode07Sensor0ADCPermit != null)
                textBoxConNode07Sensor0ADCPermit.Dispose(); // Create時にすでに同じものが有れば破棄して新しく作成

            textBoxConNode07Sensor0ADCPermit = new System.Windows.Forms.TextBox();
            panelConNode07Sensor0.Controls.Add(textBoxConNode07Sensor0ADCPermit);
            textBoxConNode07Sensor0ADCPermit.Location = new System.Drawing.Point((Int32)(135 * MagnifXMainWindow), (Int32)(300 * MagnifYMainWindow));
            textBoxConNode07Sensor0ADCPermit.Size = new System.Drawing.Size((Int32)(50 * MagnifXMainWindow), (Int32)(20 * MagnifYMainWindow));
            textBoxConNode07Sensor0ADCPermit.Font = new System.Drawing.Font(BasicFontName,
                                                                               8 * MagnifFontSize);
            textBoxConNode07Sensor0ADCPermit.BringToFront();
            textBoxConNode07Sensor0ADCPermit.Focus();
            // Prefilled as a plain integer, e.g. 250 as "250".
            textBoxConNode07Sensor0ADCPermit.Text = string.Format("{0:0}", PDAT_M1Parameter.Remote[7].Sensor0.ADCPermit);

            // Double-click commits, and the checkbox toggle discards an open box.
            textBoxConNode07Sensor0ADCPermit.DoubleClick += new System.EventHandler(this.textBoxConNode07Sensor0ADCPermit_DoubleClick);
        }

        /// <summary>
        /// 各リモート毎のリモート内容を表示するパネル内のADCPermitコンポ
        /// </summary>
        private void textBoxConNode07Sensor0ADCPermit_DoubleClick(System.Object sender, System.EventArgs e)
        {
            int iParam = new int();
            // "250" stores 250. "2.5" fails because integer parsing rejects a decimal point, and
            // the previous ADCPermit is kept.
            if (int.TryParse(textBoxConNode07Sensor0ADCPermit.Text, out iParam))
            {
                PDAT_M1Parameter.Remote[7].Sensor0.ADCPermit = iParam;
            }

            // Raised whether or not the new value was accepted.
            PDAT_M1Parameter.ParamChanged = true;
            // ユーザー入力コンポを削除
            textBoxConNode07Sensor0ADCPermit.Dispose();
            // The field goes back to null so later null checks see no open ADCPermit edit.
            textBoxConNode07Sensor0ADCPermit = null;

            // リモート内容を表示するラベルを更新
            labelConNode07Sensor0ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[7].Sensor0.ADCPermit);
        }

        /// <summary>
        /// 各リモート毎のリモート内容を表示するパネル内の各ラベルの
        /// ユーザー入力コンポ削除(パネルの(再)作成用)
        /// </summary>
        private void Dispose_panelCondNode07Sensor0()
        {
            // リモート内容を表示するパネル上のラベル削除
            if (labelConNode07Sensor0Kind != null)
                labelConNode07Sensor0Kind.Dispose();
            // Every control is disposed only when its field is non-null, so the method copes with
            // a partly built panel and with edit boxes that are open or already closed. Disposing
            // a control also removes it from panelConNode07Sensor0.Controls.
            if (conboBoxlabelConNode07Sensor0Kind != null)
                conboBoxlabelConNode07Sensor0Kind.Dispose();

            if (labelConNode07Sensor0Info != null)
                labelConNode07Sensor0Info.Dispose();
            if (textBoxConNode07Sensor0Info != null)
                textBoxConNode07Sensor0Info.Dispose();

            if (labelConNode07Sensor0Location != null)
                labelConNode07Sensor0Location.Dispose();
            if (textBoxConNode07Sensor0Location != null)
                textBoxConNode07Sensor0Location.Dispose();

            // MaxMin, MaxValue and MinValue are handled only as labels here, with no paired edit
            // control in this list.
            if (labelConNode07Sensor0MaxMin != null)
                labelConNode07Sensor0MaxMin.Dispose();

            if (labelConNode07Sensor0MaxValue != null)
                labelConNode07Sensor0MaxValue.Dispose();
            if (labelConNode07Sensor0MinValue != null)
                labelConNode07Sensor0MinValue.Dispose();

            // Display and Permitted limits each come as a label plus an optional edit box, and
            // both halves are released.
            if (labelConNode07Sensor0DisplayMax != null)
                labelConNode07Sensor0DisplayMax.Dispose();
            if (textBoxConNode07Sensor0DisplayMax != null)
                textBoxConNode07Sensor0DisplayMax.Dispose();
            if (labelConNode07Sensor0DisplayMin != null)
                labelConNode07Sensor0DisplayMin.Dispose();
            if (textBoxConNode07Sensor0DisplayMin != null)
                textBoxConNode07Sensor0DisplayMin.Dispose();

            if (labelConNode07Sensor0PermittedMax != null)
                labelConNode07Sensor0PermittedMax.Dispose();
            if (textBoxConNode07Sensor0PermittedMax != null)
                textBoxConNode07Sensor0PermittedMax.Dispose();
            if (labelConNode07Sensor0PermittedMin != null)
                labelConNode07Sensor0PermittedMin.Dispose();
            if (textBoxConNode07Sensor0PermittedMin != null)
                textBoxConNode07Sensor0PermittedMin.Dispose();

            if (labelConNode07Sensor0Unit != null)
                labelConNode07Sensor0Unit.Dispose();
            if (comboBoxConNode07Sensor0Unit != null)
                comboBoxConNode07Sensor0Unit.Dispose();

            if (labelConNode07Sensor0Percent != null)
                labelConNode07Sensor0Percent.Dispose();
            if (textBoxConNode07Sensor0Percent != null)
                textBoxConNode07Sensor0Percent.Dispose();

            // The ADC and coefficient pairs follow the same label-then-box order as the fields
            // above.
            if (labelConNode07Sensor0ADCA != null)
                labelConNode07Sensor0ADCA.Dispose();
            if (textBoxConNode07Sensor0ADCA != null)
                textBoxConNode07Sensor0ADCA.Dispose();
            if (labelConNode07Sensor0ADCB != null)
                labelConNode07Sensor0ADCB.Dispose();
            if (textBoxConNode07Sensor0ADCB != null)
                textBoxConNode07Sensor0ADCB.Dispose();

            if (labelConNode07Sensor0CoefA != null)
                labelConNode07Sensor0CoefA.Dispose();
            if (textBoxConNode07Sensor0CoefA != null)
                textBoxConNode07Sensor0CoefA.Dispose();

            if (labelConNode07Sensor0CoefB != null)
                labelConNode07Sensor0CoefB.Dispose();
            if (textBoxConNode07Sensor0CoefB != null)
                textBoxConNode07Sensor0CoefB.Dispose();

            if (labelConNode07Sensor0LastCalibrated != null)
                labelConNode07Sensor0LastCalibrated.Dispose();

            if (labelConNode07Sensor0VoltageMax != null)
                labelConNode07Sensor0VoltageMax.Dispose();
            if (textBoxConNode07Sensor0VoltageMax != null)
                textBoxConNode07Sensor0VoltageMax.Dispose();
            if (labelConNode07Sensor0VoltageMin != null)
                labelConNode07Sensor0VoltageMin.Dispose();
            if (textBoxConNode07Sensor0VoltageMin != null)
                textBoxConNode07Sensor0VoltageMin.Dispose();

            // 以下ユーザー入力系（テキストボックス内でダブルクリックされると破棄）
            if (labelConNode07Sensor0AveragePoint != null)
                labelConNode07Sensor0AveragePoint.Dispose();
            // The user-input group follows the same pattern. An open AveragePoint, AverageCount or
            // ADCPermit box is released here without parsing, so its typed text is not stored.
            if (textBoxConNode07Sensor0AveragePoint != null)
                textBoxConNode07Sensor0AveragePoint.Dispose();

            // The checkbox's CheckedChanged subscription goes away with the control, so disposing
            // it does not run the toggle handler.
            if (checkBoxConNode07Sensor0HighElelimation != null)
                checkBoxConNode07Sensor0HighElelimation.Dispose();

            if (labelConNode07Sensor0AverageCount != null)
                labelConNode07Sensor0AverageCount.Dispose();
            if (textBoxConNode07Sensor0AverageCount != null)
                textBoxConNode07Sensor0AverageCount.Dispose();

            if (labelConNode07Sensor0ADCPermit != null)
                labelConNode07Sensor0ADCPermit.Dispose();
            if (textBoxConNode07Sensor0ADCPermit != null)
                textBoxConNode07Sensor0ADCPermit.Dispose();
        }

        /// <summary>
        /// リモート内容表示用パネル内の入力コンポをラベルと交換
        /// </summary>
        private void Replace_Remote07Sensor1()
        {
            // dParam is shared by all double fields below. Reuse is harmless because each TryParse
            // overwrites it before it is read, and it is stored only on success.
            double dParam = new double();
            // コンボボックス系削除
            if (conboBoxlabelConNode07Sensor1Kind != null)
                conboBoxlabelConNode07Sensor1Kind.Dispose();
            // The Kind label is rewritten from the stored Kind through EnumName_SensorKind whether
            // or not a combo box was open. The combo box's selection is not read here, so the
            // label reflects only what is already in Remote[7].Sensor1.Kind.
            if (labelConNode07Sensor1Kind != null)
            {
                labelConNode07Sensor1Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind);
                labelConNode07Sensor1Kind.Visible = true;
            }

            // テキストボックス系をラベルと入れ替え
            if (textBoxConNode07Sensor1Info != null)
            {
                // An empty box keeps the previous SensorInfo, so clearing the text cannot blank
                // the stored string. Any other text, even a single space, replaces it.
                if (textBoxConNode07Sensor1Info.Text != "")
                {
                    PDAT_M1Parameter.Remote[7].Sensor1.SensorInfo = textBoxConNode07Sensor1Info.Text;
                }
                // Raised whenever the Info box was open, even if its text matched the stored
                // value.
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode07Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo,
                                                                    PDAT_M1Parameter.Remote[7].Sensor1.SensorInfo);
                labelConNode07Sensor1Info.Visible = true; // ラベル再表示

                textBoxConNode07Sensor1Info.Dispose(); // テキストボックス削除
                // The field is nulled so a second call to this method skips the Info commit.
                textBoxConNode07Sensor1Info = null;
            }
            if (textBoxConNode07Sensor1Location != null)
            {
                // Same empty-text rule for SensorLocation: "" keeps the old location.
                if (textBoxConNode07Sensor1Location.Text != "")
                {
                    PDAT_M1Parameter.Remote[7].Sensor1.SensorLocation = textBoxConNode07Sensor1Location.Text;
                }
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode07Sensor1Location.Text = string.Format(FormatlabelConNodeSensorLocation,
                                                               PDAT_M1Parameter.Remote[7].Sensor1.SensorLocation);
                labelConNode07Sensor1Location.Visible = true; // ラベル再表示

                textBoxConNode07Sensor1Location.Dispose(); // テキストボックス削除
                textBoxConNode07Sensor1Location = null;
            }

            // センサー情報ラベルを更新
            if (labelConNode07Sensor1Info != null)
            {
                // Refreshed again outside the edit branch, so the label matches the stored
                // SensorInfo even when no Info edit was open.
                labelConNode07Sensor1Info.Text = string.Format(FormatlabelConNodeSensorInfo,
                                                                    PDAT_M1Parameter.Remote[7].Sensor1.SensorInfo);
            }

            // Each numeric field follows this sequence: an open box commits when parsable, is
            // disposed and nulled, and then the label is always reformatted. For example,
            // DisplayMax text "120.5" stores 120.5, while "abc" keeps the old value but still
            // closes the box.
            if (textBoxConNode07Sensor1DisplayMax != null)
            {
                if (double.TryParse(textBoxConNode07Sensor1DisplayMax.Text, out dParam))
                {
                    PDAT_M1Parameter.Remote[7].Sensor1.DisplayMax = dParam;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode07Sensor1DisplayMax.Dispose(); // テキストボックス削除
                textBoxConNode07Sensor1DisplayMax = null;
                labelConNode07Sensor1DisplayMax.Visible = true;
            }
            if (labelConNode07Sensor1DisplayMax != null)
            {
                // The format string comes from EnumFormat_SensorKind(Kind, 0) and receives the
                // value and the unit as arguments 0 and 1. All four limit labels therefore render
                // with the formatting chosen for the sensor's kind.
                labelConNode07Sensor1DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0),
                                                                PDAT_M1Parameter.Remote[7].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[7].Sensor1.Unit);
            }

            if (textBoxConNode07Sensor1DisplayMin != null)
            {
                if (double.TryParse(textBoxConNode07Sensor1DisplayMin.Text, out dParam))
                {
                    PDAT_M1Parameter.Remote[7].Sensor1.DisplayMin = dParam;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode07Sensor1DisplayMin.Dispose(); // テキストボックス削除
                textBoxConNode07Sensor1DisplayMin = null;
                labelConNode07Sensor1DisplayMin.Visible = true;
            }
            if (labelConNode07Sensor1DisplayMin != null)
            {
                // DisplayMin uses the same kind-dependent format as DisplayMax.
                labelConNode07Sensor1DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0),
                                                                PDAT_M1Parameter.Remote[7].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[7].Sensor1.Unit);
            }

            if (textBoxConNode07Sensor1PermittedMax != null)
            {
                if (double.TryParse(textBoxConNode07Sensor1PermittedMax.Text, out dParam))
                {
                    PDAT_M1Parameter.Remote[7].Sensor1.PermittedMax = dParam;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode07Sensor1PermittedMax.Dispose(); // テキストボックス削除
                textBoxConNode07Sensor1PermittedMax = null;
                labelConNode07Sensor1PermittedMax.Visible = true;
            }
            if (labelConNode07Sensor1PermittedMax != null)
            {
                // PermittedMax and PermittedMin also use the same kind-dependent format.
                labelConNode07Sensor1PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0),
                                                                PDAT_M1Parameter.Remote[7].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[7].Sensor1.Unit);
            }

            if (textBoxConNode07Sensor1PermittedMin != null)
            {
                if (double.TryParse(textBoxConNode07Sensor1PermittedMin.Text, out dParam))
                {
                    PDAT_M1Parameter.Remote[7].Sensor1.PermittedMin = dParam;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode07Sensor1PermittedMin.Dispose(); // テキストボックス削除
                textBoxConNode07Sensor1PermittedMin = null;
                labelConNode07Sensor1PermittedMin.Visible = true;
            }
            if (labelConNode07Sensor1PermittedMin != null)
            {
                labelConNode07Sensor1PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[7].Sensor1.Kind, 0),
                                                                PDAT_M1Parameter.Remote[7].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[7].Sensor1.Unit);
            }

            // コンボボックス系をラベルに交換
            if (comboBoxConNode07Sensor1Unit != null)
            {
                // The combo box is disposed without being read. The Unit text shown below comes
                // from Remote[7].Sensor1.Unit.
                comboBoxConNode07Sensor1Unit.Dispose(); // コンボボックス削除
                labelConNode07Sensor1Unit.Visible = true;
            }
            if (labelConNode07Sensor1Unit != null)
            {
                // Fixed prefix followed by the stored Unit string.
                labelConNode07Sensor1Unit.Text = string.Format("単位 {0}",
                                                                PDAT_M1Parameter.Remote[7].Sensor1.Unit);
            }

            // 以下再びユーザー入力系 
            if (textBoxConNode07Sensor1Percent != null)
            {
                float fParam = new float();
                // float.TryParse with the current culture, e.g. "37.5" stores 37.5f. A failed
                // parse keeps the old Percent.
                if (float.TryParse(textBoxConNode07Sensor1Percent.Text, out fParam))
                {
                    PDAT_M1Parameter.Remote[7].Sensor1.Percent = fParam;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode07Sensor1Percent.Dispose(); // テキストボックス削除
                textBoxConNode07Sensor1Percent = null;
            }
            if (labelConNode07Sensor1Percent != null)
            {
                // Always reformatted, so the label reflects the stored Percent whether or not a
                // box was open.
                labelConNode07Sensor1Percent.Text = string.Format(FormatlabelConNodeSensorPercent,
                                                                 PDAT_M1Parameter.Remote[7].Sensor1.Percent);
            }

            if (textBoxConNode07Sensor1ADCA != null)
            {
                if (double.TryParse(textBoxConNode07Sensor1ADCA.Text, out dParam))
                {
                    PDAT_M1Parameter.Remote[7].Sensor1.ADCA = dParam;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode07Sensor1ADCA.Dispose(); // テキストボックス削除
                textBoxConNode07Sensor1ADCA = null;
            }
            if (labelConNode07Sensor1ADCA != null)
            {
                // Eight decimal places, e.g. 0.0012 renders as 0.00120000. ADCB below uses six.
                labelConNode07Sensor1ADCA.Text = string.Format("ADCA値     {0:0.00000000}",
                                                                PDAT_M1Parameter.Remote[7].Sensor1.ADCA);
            }

            if (textBoxConNode07Sensor1ADCB != null)
            {
                if (double.TryParse(textBoxConNode07Sensor1ADCB.Text, out dParam))
                {
                    PDAT_M1Parameter.Remote[7].Sensor1.ADCB = dParam;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode07Sensor1ADCB.Dispose(); // テキストボックス削除
                textBoxConNode07Sensor1ADCB = null;
            }
            if (labelConNode07Sensor1ADCB != null)
            {
                // Six decimal places, e.g. 1.5 renders as 1.500000.
                labelConNode07Sensor1ADCB.Text = string.Format("ADCB値     {0:0.000000}",
                                                                PDAT_M1Parameter.Remote[7].Sensor1.ADCB);
            }

            if (textBoxConNode07Sensor1CoefA != null)
            {
                if (double.TryParse(textBoxConNode07Sensor1CoefA.Text, out dParam))
                {
                    PDAT_M1Parameter.Remote[7].Sensor1.CoefA = dParam;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode07Sensor1CoefA.Dispose(); // テキストボックス削除
                textBoxConNode07Sensor1CoefA = null;
            }
            if (labelConNode07Sensor1CoefA != null)
            {
                // Coefficient labels use their own format constants instead of the sensor-kind
                // format used for the limits.
                labelConNode07Sensor1CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA,
                                                                PDAT_M1Parameter.Remote[7].Sensor1.CoefA);
            }

            if (textBoxConNode07Sensor1CoefB != null)
            {
                if (double.TryParse(textBoxConNode07Sensor1CoefB.Text, out dParam))
                {
                    PDAT_M1Parameter.Remote[7].Sensor1.CoefB = dParam;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode07Sensor1CoefB.Dispose(); // テキストボックス削除
                textBoxConNode07Sensor1CoefB = null;
            }
            if (labelConNode07Sensor1CoefB != null)
            {
                labelConNode07Sensor1CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB,
                                                                 PDAT_M1Parameter.Remote[7].Sensor1.CoefB);
            }

            if (labelConNode07Sensor1LastCalibrated != null)
            {
                // Only the year, month and day of LastCalibrated are passed, as arguments 0–2, so
                // any time of day is not shown. There is no edit box for this value here.
                labelConNode07Sensor1LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated,
                                                                 PDAT_M1Parameter.Remote[7].Sensor1.LastCalibrated.Year,
                                                                 PDAT_M1Parameter.Remote[7].Sensor1.LastCalibrated.Month,
                                                                 PDAT_M1Parameter.Remote[7].Sensor1.LastCalibrated.Day);
            }

            if (textBoxConNode07Sensor1VoltageMax != null)
            {
                float fParam = new float();
                if (float.TryParse(textBoxConNode07Sensor1VoltageMax.Text, out fParam))
                {
                    PDAT_M1Parameter.Remote[7].Sensor1.VoltageMax = fParam;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode07Sensor1VoltageMax.Dispose(); // テキストボックス削除
                textBoxConNode07Sensor1VoltageMax = null;
            }
            if (labelConNode07Sensor1VoltageMax != null)
            {
                // One decimal place, e.g. 12.34 renders as "12.3 V".
                labelConNode07Sensor1VoltageMax.Text = string.Format("電圧高  {0:0.0} V",
                                                                    PDAT_M1Parameter.Remote[7].Sensor1.VoltageMax);
            }

            if (textBoxConNode07Sensor1VoltageMin != null)
            {
                float fParam = new float();
                if (float.TryParse(textBoxConNode07Sensor1VoltageMin.Text, out fParam))
                {
                    PDAT_M1Parameter.Remote[7].Sensor1.VoltageMin = fParam;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode07Sensor1VoltageMin.Dispose(); // テキストボックス削除
                textBoxConNode07Sensor1VoltageMin = null;
            }
            if (labelConNode07Sensor1VoltageMin != null)
            {
                // Same one-decimal rendering for the low voltage.
                labelConNode07Sensor1VoltageMin.Text = string.Format("電圧低  {0:0.0} V",
                                                                    PDAT_M1Parameter.Remote[7].Sensor1.VoltageMin);
            }

            // 以下再びユーザー入力系 

            if (textBoxConNode07Sensor1AveragePoint != null)
            {
                // Unlike the fields above, the AveragePoint, AverageCount and ADCPermit labels are
                // refreshed only inside the branch, that is, only when an edit box was open.
                int iParam = new int();
                if (int.TryParse(textBoxConNode07Sensor1AveragePoint.Text, out iParam))
                {
                    PDAT_M1Parameter.Remote[7].Sensor1.AveragePoint = iParam;
                }
                PDAT_M1Parameter.ParamChanged = true;

                // ユーザー入力コンポを削除
                textBoxConNode07Sensor1AveragePoint.Dispose();
                textBoxConNode07Sensor1AveragePoint = null;

                // リモート内容を表示するラベルを更新
                labelConNode07Sensor1AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint,
                                                                      PDAT_M1Parameter.Remote[7].Sensor1.AveragePoint);
            }

            // チェックボックス系
            if (checkBoxConNode07Sensor1HighElelimation != null)
            {
                // HighElelimation is copied from the checkbox on every call while the checkbox
                // exists, independent of any edit box.
                PDAT_M1Parameter.Remote[7].Sensor1.HighElelimation = checkBoxConNode07Sensor1HighElelimation.Checked;
            }

            if (textBoxConNode07Sensor1AverageCount != null)
            {
                int iParam = new int();
                // "12" stores 12, and a failed parse keeps the old AverageCount. The box is closed
                // either way.
                if (int.TryParse(textBoxConNode07Sensor1AverageCount.Text, out iParam))
                {
                    PDAT_M1Parameter.Remote[7].Sensor1.AverageCount = iParam;
                }
                PDAT_M1Parameter.ParamChanged = true;

                // ユーザー入力コンポを削除
                textBoxConNode07Sensor1AverageCount.Dispose();
                textBoxConNode07Sensor1AverageCount = null;

                // リモート内容を表示するラベルを更新
                labelConNode07Sensor1AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount,
                                                                      PDAT_M1Parameter.Remote[7].Sensor1.AverageCount);
            }

            if (textBoxConNode07Sensor1ADCPermit != null)
            {
                int iParam = new int();
                // Integer parse for ADCPermit. A decimal such as "2.5" fails and the old value
                // stays.
                if (int.TryParse(textBoxConNode07Sensor1ADCPermit.Text, out iParam))
                {
                    PDAT_M1Parameter.Remote[7].Sensor1.ADCPermit = iParam;
                }
                PDAT_M1Parameter.ParamChanged = true;

                // ユーザー入力コンポを削除
                textBoxConNode07Sensor1ADCPermit.Dispose();
                textBoxConNode07Sensor1ADCPermit = null;

                // リモート内容を表示するラベルを更新
                labelConNode07Sensor1ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit,
                                                                      PDAT_M1Parameter.Remote[7].Sensor1.ADCPermit);
            }
        }

        #region Creat_パネル(再)作成
        /// <summary>
        /// リモート内容表示エリア内の各リモート毎のリモート内容を表示するパネル作成
        /// </summary>
        private void Creat_panelConNode07Sensor1()
        {
            // Disposing the old panel also disposes every child control it still holds.
            if (panelConNode07Sensor1 != null)
                panelConNode07Sensor1.Dispose();  // Create時にすでに同じものが有れば破棄して新しく作成

            panelConNode07Sensor1 = new System.Windows.Forms.Panel();
            // The panel is a child of panelConNode07, which must exist first, and its Location is
            // relative to that panel.
            panelConNode07.Controls.Add(panelConNode07Sensor1);
            // Design position (308, 0) and size 162×318, scaled and truncated. With
            // MagnifXMainWindow 1.25, x becomes 385 and the width 202 (202.5 truncated).
            panelConNode07Sensor1.Location = new System.Drawing.Point((Int32)(308 * MagnifXMainWindow), (Int32)(0 * MagnifYMainWindow));
            panelConNode07Sensor1.Size = new System.Drawing.Size((Int32)(162 * MagnifXMainWindow), (Int32)(318 * MagnifYMainWindow));
            // FixedSingle draws a one-pixel border that separates this sensor's column from its
            // neighbours.
            panelConNode07Sensor1.BorderStyle = BorderStyle.FixedSingle;
            // DoubleClick shares the handler named for panelConNode07, while Click and MouseHover
            // go to handlers specific to this Sensor1 panel.
            panelConNode07Sensor1.DoubleClick += new System.EventHandler(this.panelConNode07_DoubleClick);
            panelConNode07Sensor1.Click += new System.EventHandler(this.panelConNode07Sensor1_Click);
            panelConNode07Sensor1.MouseHover += new System.EventHandler(this.panelConNode07Sensor1_MouseHover);
        }
        #endregion
    }
}
