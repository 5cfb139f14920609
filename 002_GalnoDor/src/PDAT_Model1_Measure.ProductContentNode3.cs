/*
 * Builds, at run time, the part of the product-configuration display that shows node 3 inside
 * panelProductContentNode3. It holds a name label and three bordered sensor panels stacked
 * vertically, and each panel carries four rows: sensor kind, unit, allowed maximum and allowed
 * minimum. Each builder disposes the control its field still holds, creates a fresh one, adds it
 * to its parent, and scales its position and font by MagnifXMainWindow, MagnifYMainWindow and
 * MagnifFontSize. Text is read from PDAT_M1Parameter.Product[ProductNumber].Node3, and
 * PDAT_C1Constant supplies kind names and number formats. Show_ProductContent calls the builders
 * parent-first, so each sensor panel exists before its rows are added to it.
 */
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;
using GalnoDor;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {

        /// <summary>
        /// 製品構成子機名称書式文字
        /// </summary>
        private const string FormatlabelProductContentNodeName = "子機名称 {0}";

        /// <summary>
        /// 製品構成制御センサ単位書式文字
        /// </summary>
        private const string FormatlabelProductContentNodeControlSensorUnit = "単位  {0}";

        /// <summary>
        /// 焦点
        /// </summary>
        private System.Windows.Forms.Panel panelProductContentNode3;
        /// <summary>
        /// Label that shows "子機名称 " followed by Node3.Name, placed at (5, 20) inside
        /// panelProductContentNode3 before scaling. Creat_labelProductContentNode3Name disposes any
        /// previous instance first. Disposing a control removes it from its parent, so a repeated
        /// call replaces the old label instead of adding a second one.
        /// </summary>
        private System.Windows.Forms.Label labelProductContentNode3Name;
        /// <summary>
        /// First of three sensor panels inside panelProductContentNode3, at (0, 40) and 149 by 70
        /// before scaling, with a Fixed3D border. Its Enabled mirrors
        /// Node3.ControlSensor0.Assigned. When that is false the rows are still built and filled,
        /// but they render disabled through their parent. Disposing this panel on rebuild also
        /// disposes the labels it contains, so its four row builders must run again after it.
        /// </summary>
        private System.Windows.Forms.Panel panelProductContentNode3ControlSensor0;
        /// <summary>
        /// Second sensor panel; its top at y = 110 equals 40 + 70, so it sits flush under the
        /// first. At MagnifYMainWindow = 1.5 the first panel spans 60 to 165 and this one starts at
        /// 165. Enabled follows ControlSensor1.Assigned.
        /// </summary>
        private System.Windows.Forms.Panel panelProductContentNode3ControlSensor1;
        /// <summary>
        /// Third sensor panel, at y = 180 = 110 + 70, so the stack of three ends at y = 250 before
        /// scaling. Each scaled value is truncated by the int cast, so at some factors a panel's
        /// bottom and the next top differ by a pixel. At 1.15, for example, 126 + 80 = 206 against
        /// 207. Enabled follows ControlSensor2.Assigned.
        /// </summary>
        private System.Windows.Forms.Panel panelProductContentNode3ControlSensor2;
        /// <summary>
        /// Kind row of sensor 0 at (5, 5) in panelProductContentNode3ControlSensor0; its text is
        /// "センサ種 " plus whatever EnumName_SensorKind returns for ControlSensor0.Kind. The row is
        /// added to whatever panel the field holds at call time. If the panel is rebuilt after this
        /// row, the new row is disposed together with the old panel, which is why the panel builder
        /// runs first.
        /// </summary>
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor0Kind;
        /// <summary>
        /// Unit row at (5, 20), 15 units below the kind row. Its text uses
        /// FormatlabelProductContentNodeControlSensorUnit, so ControlSensor0.Unit follows "単位" and
        /// two spaces. string.Format turns a null Unit into an empty string.
        /// </summary>
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor0Unit;
        /// <summary>
        /// Allowed-maximum row at (5, 35). Its format string is "許容最高 " followed by the result of
        /// EnumFormat_SensorKind(Kind, 0), so placeholders in that result index AllowedMaximum as
        /// {0} and Unit as {1}. For example, a returned "{0} {1}" with 25 and "℃" gives "許容最高 25
        /// ℃". An unbalanced brace in the returned string makes string.Format throw
        /// FormatException.
        /// </summary>
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor0AllowedMaximum;
        /// <summary>
        /// Allowed-minimum row at (5, 50), formatted like the maximum row but from AllowedMinimum,
        /// which leaves 20 units to the panel's 70-unit bottom. Row positions scale by
        /// MagnifYMainWindow while the auto-sized 8-point text scales by MagnifFontSize, so the two
        /// factors together decide whether rows overlap.
        /// </summary>
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor0AllowedMinimum;
        /// <summary>
        /// Kind row for sensor 1, with the same offsets and text rule as sensor 0 but added to
        /// panelProductContentNode3ControlSensor1 and read from ControlSensor1.Kind.
        /// </summary>
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor1Kind;
        /// <summary>
        /// Unit row for sensor 1 at (5, 20) in its own panel; its text comes from
        /// ControlSensor1.Unit through the shared unit format constant.
        /// </summary>
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor1Unit;
        /// <summary>
        /// Allowed-maximum row for sensor 1; its number format depends on ControlSensor1.Kind, so
        /// sensors of different kinds can show their limits in different formats.
        /// </summary>
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor1AllowedMaximum;
        /// <summary>
        /// Allowed-minimum row for sensor 1 at (5, 50), built from ControlSensor1.AllowedMinimum
        /// and Unit in the same composite format as the maximum row.
        /// </summary>
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor1AllowedMinimum;
        /// <summary>
        /// Kind row for sensor 2 at (5, 5); as with every row here, its coordinates are relative to
        /// its own sensor panel, not to panelProductContentNode3.
        /// </summary>
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor2Kind;
        /// <summary>
        /// Unit row for sensor 2. Each row builder creates a new Font from BasicFontName at 8 ×
        /// MagnifFontSize points, for example 12 points at a factor of 1.5.
        /// </summary>
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor2Unit;
        /// <summary>
        /// Allowed-maximum row for sensor 2, reading ControlSensor2.AllowedMaximum and Unit with
        /// the format chosen by ControlSensor2.Kind.
        /// </summary>
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor2AllowedMaximum;
        /// <summary>
        /// Allowed-minimum row for sensor 2 at (5, 50), the bottom row of the lowest sensor panel
        /// in node 3's block.
        /// </summary>
        private System.Windows.Forms.Label labelProductContentNode3ControlSensor2AllowedMinimum;

        /// <summary>
        /// 焦点生成II
        /// </summary>
        /// <param name="ProductNumber"></param>
        private void Creat_labelProductContentNode3Name(int ProductNumber)
        {
            // 焦点が作成済
            if (labelProductContentNode3Name != null)
            {
                // 焦点が表示済
                labelProductContentNode3Name.Dispose();
            }

            // 焦点を生成
            labelProductContentNode3Name = new Label();

            // パネル上に貼付
            panelProductContentNode3.Controls.Add(labelProductContentNode3Name);

            // 左
            labelProductContentNode3Name.Location = new Point
                ((int)(5f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));

            // フォント情報
            labelProductContentNode3Name.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);

            // 自動設定
            labelProductContentNode3Name.AutoSize = true;

            // テキスト
            labelProductContentNode3Name.Text = string.Format(FormatlabelProductContentNodeName,
                PDAT_M1Parameter.Product[ProductNumber].Node3.Name);
        }

        /// <summary>
        /// パネル生成II
        /// </summary>
        /// <param name="ProductNumber"></param>
        private void Creat_panelProductContentNode3ControlSensor0(int ProductNumber)
        {
            // パネルが作成済
            if (panelProductContentNode3ControlSensor0 != null)
            {
                // パネルが表示済
                panelProductContentNode3ControlSensor0.Dispose();
            }

            // パネルを生成
            panelProductContentNode3ControlSensor0 = new Panel();

            // パネルを貼付
            panelProductContentNode3.Controls.Add(panelProductContentNode3ControlSensor0);

            // 座標
            panelProductContentNode3ControlSensor0.Location = new Point
                ((int)(0f * MagnifXMainWindow), (int)(40f * MagnifYMainWindow));

            // サイズを設定
            panelProductContentNode3ControlSensor0.Size = new Size
                ((int)(149f * MagnifXMainWindow),
                (int)(70f * MagnifYMainWindow));

            // 枠
            panelProductContentNode3ControlSensor0.BorderStyle = BorderStyle.Fixed3D;

            // 有無
            panelProductContentNode3ControlSensor0.Enabled = PDAT_M1Parameter.Product[ProductNumber].Node3.
                ControlSensor0.Assigned;
        }

        /// <summary>
        /// パネル生成II
        /// </summary>
        /// <param name="ProductNumber"></param>
        private void Creat_panelProductContentNode3ControlSensor1(int ProductNumber)
        {
            // パネルが作成済
            if (panelProductContentNode3ControlSensor1 != null)
            {
                // パネルが表示済
                panelProductContentNode3ControlSensor1.Dispose();
            }

            // パネルを生成
            panelProductContentNode3ControlSensor1 = new Panel();

            // パネルを貼付
            panelProductContentNode3.Controls.Add(panelProductContentNode3ControlSensor1);

            // 座標
            panelProductContentNode3ControlSensor1.Location = new Point
                ((int)(0f * MagnifXMainWindow), (int)(110f * MagnifYMainWindow));

            // サイズを設定
            panelProductContentNode3ControlSensor1.Size = new Size
                ((int)(149f * MagnifXMainWindow),
                (int)(70f * MagnifYMainWindow));

            // 枠
            panelProductContentNode3ControlSensor1.BorderStyle = BorderStyle.Fixed3D;

            // 有無
            panelProductContentNode3ControlSensor1.Enabled = PDAT_M1Parameter.Product[ProductNumber].Node3.
                ControlSensor1.Assigned;
        }

        /// <summary>
        /// パネル生成II
        /// </summary>
        /// <param name="ProductNumber"></param>
        private void Creat_panelProductContentNode3ControlSensor2(int ProductNumber)
        {
            // パネルが作成済
            if (panelProductContentNode3ControlSensor2 != null)
            {
                // パネルが表示済
                panelProductContentNode3ControlSensor2.Dispose();
            }

            // パネルを生成
            panelProductContentNode3ControlSensor2 = new Panel();

            // パネルを貼付
            panelProductContentNode3.Controls.Add(panelProductContentNode3ControlSensor2);

            // 座標
            panelProductContentNode3ControlSensor2.Location = new Point((int)
                (0f * MagnifXMainWindow), (int)(180f * MagnifYMainWindow));

            // サイズを設定
            panelProductContentNode3ControlSensor2.Size = new Size((int)
                (149f * MagnifXMainWindow), (int)
                (70f * MagnifYMainWindow));

            // 枠
            panelProductContentNode3ControlSensor2.BorderStyle = BorderStyle.Fixed3D;

            // 有無
            panelProductContentNode3ControlSensor2.Enabled = PDAT_M1Parameter.Product[ProductNumber].Node3.
                ControlSensor2.Assigned;
        }

        /// <summary>
        /// 焦点生成II
        /// </summary>
        /// <param name="ProductNumber"></param>
        private void Creat_labelProductContentNode3ControlSensor0Kind(int ProductNumber)
        {
            // 焦点が作成済
            if (labelProductContentNode3ControlSensor0Kind != null)
            {
                // 焦点が表示済
                labelProductContentNode3ControlSensor0Kind.Dispose();
            }

            // 焦点を生成
            labelProductContentNode3ControlSensor0Kind = new Label();

            // パネル上に貼付
            panelProductContentNode3ControlSensor0.Controls.Add(labelProductContentNode3ControlSensor0Kind);

            // 左
            labelProductContentNode3ControlSensor0Kind.Location = new Point
                ((int)(5f * MagnifXMainWindow), (int)(5f * MagnifYMainWindow));

            // フォント情報
            labelProductContentNode3ControlSensor0Kind.Font = new System.Drawing.Font
                (BasicFontName, 8f * MagnifFontSize);

            // 自動設定
            labelProductContentNode3ControlSensor0Kind.AutoSize = true;

            // テキスト
            labelProductContentNode3ControlSensor0Kind.Text = string.Format
                ("センサ種 {0}", PDAT_C1Constant.EnumName_SensorKind
                (PDAT_M1Parameter.Product[ProductNumber].Node3.ControlSensor0.Kind));
        }

        /// <summary>
        /// 焦点生成II
        /// </summary>
        /// <param name="ProductNumber"></param>
        private void Creat_labelProductContentNode3ControlSensor0Unit(int ProductNumber)
        {
            // 焦点が作成済
            if (labelProductContentNode3ControlSensor0Unit != null)
            {
                // 焦点が表示済
                labelProductContentNode3ControlSensor0Unit.Dispose();
            }

            // 焦点を生成
            labelProductContentNode3ControlSensor0Unit = new Label();

            // パネル上に貼付
            panelProductContentNode3ControlSensor0.Controls.Add(labelProductContentNode3ControlSensor0Unit);

            // 左
            labelProductContentNode3ControlSensor0Unit.Location = new Point
                ((int)(5f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));

            // フォント情報
            labelProductContentNode3ControlSensor0Unit.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);

            // 自動設定
            labelProductContentNode3ControlSensor0Unit.AutoSize = true;

            // テキスト
            labelProductContentNode3ControlSensor0Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit,
                PDAT_M1Parameter.Product[ProductNumber].Node3.ControlSensor0.Unit);
        }

        /// <summary>
        /// 焦点生成II
        /// </summary>
        /// <param name="ProductNumber"></param>
        private void Creat_labelProductContentNode3ControlSensor0AllowedMaximum(int ProductNumber)
        {
            // 焦点が作成済
            if (labelProductContentNode3ControlSensor0AllowedMaximum != null)
            {
                // 焦点が表示済
                labelProductContentNode3ControlSensor0AllowedMaximum.Dispose();
            }

            // 焦点を生成
            labelProductContentNode3ControlSensor0AllowedMaximum = new Label();

            // パネル上に貼付
            panelProductContentNode3ControlSensor0.Controls.Add(labelProductContentNode3ControlSensor0AllowedMaximum);

            // 左
            labelProductContentNode3ControlSensor0AllowedMaximum.Location = new Point
                ((int)(5f * MagnifXMainWindow), (int)(35f * MagnifYMainWindow));

            // フォント情報
            labelProductContentNode3ControlSensor0AllowedMaximum.Font = new System.Drawing.Font(BasicFontName, 8f * MagnifFontSize);

            // 自動設定
            labelProductContentNode3ControlSensor0AllowedMaximum.AutoSize = true;

            // テキスト
            labelProductContentNode3ControlSensor0AllowedMaximum.Text = string.Format("許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind
                (PDAT_M1Parameter.Product[ProductNumber].Node3.ControlSensor0.Kind, 0),
                PDAT_M1Parameter.Product[ProductNumber].Node3.ControlSensor0.AllowedMaximum,
                PDAT_M1Parameter.Product[ProductNumber].Node3.ControlSensor0.Unit);
        }

        /// <summary>
        /// 焦点生成II
        /// </summary>
        /// <param name="ProductNumber"></param>
        private void Creat_labelProductContentNode3ControlSensor0AllowedMinimum(int ProductNumber)
        {
            // 焦点が作成済
            if (labelProductContentNode3ControlSensor0AllowedMinimum != null)
            {
                // 焦点が表示済
                labelProductContentNode3ControlSensor0AllowedMinimum.Dispose();
            }

            // 焦点を生成
            labelProductContentNode3ControlSensor0AllowedMinimum = new Label();

            // パネル上に貼付
            panelProductContentNode3ControlSensor0.Controls.
                Add(labelProductContentNode3ControlSensor0AllowedMinimum);

            // 左
            labelProductContentNode3ControlSensor0AllowedMinimum.Location = new Point
                ((int)(5f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));

            // フォント情報
            labelProductContentNode3ControlSensor0AllowedMinimum.Font = new System.Drawing.Font
                (BasicFontName, 8f * MagnifFontSize);

            // 自動設定
            labelProductContentNode3ControlSensor0AllowedMinimum.AutoSize = true;

            // テキスト
            labelProductContentNode3ControlSensor0AllowedMinimum.Text = string.Format("許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind
                    (PDAT_M1Parameter.Product[ProductNumber].Node3.ControlSensor0.Kind, 0),
                PDAT_M1Parameter.Product[ProductNumber].Node3.ControlSensor0.AllowedMinimum,
                PDAT_M1Parameter.Product[ProductNumber].Node3.ControlSensor0.Unit);
        }

        /// <summary>
        /// 焦点生成II
        /// </summary>
        /// <param name="ProductNumber"></param>
        private void Creat_labelProductContentNode3ControlSensor1Kind(int ProductNumber)
        {
            // 焦点が作成済
            if (labelProductContentNode3ControlSensor1Kind != null)
            {
                // 焦点が表示済
                labelProductContentNode3ControlSensor1Kind.Dispose();
            }

            // 焦点を生成
            labelProductContentNode3ControlSensor1Kind = new Label();

            // パネル上に貼付
            panelProductContentNode3ControlSensor1.Controls.Add(labelProductContentNode3ControlSensor1Kind);

            // 左
            labelProductContentNode3ControlSensor1Kind.Location = new Point
                ((int)(5f * MagnifXMainWindow), (int)(5f * MagnifYMainWindow));

            // フォント情報
            labelProductContentNode3ControlSensor1Kind.Font = new System.Drawing.Font(BasicFontName,
                8f * MagnifFontSize);

            // 自動設定
            labelProductContentNode3ControlSensor1Kind.AutoSize = true;

            // テキスト
            labelProductContentNode3ControlSensor1Kind.Text = string.Format
                ("センサ種 {0}", PDAT_C1Constant.EnumName_SensorKind(
                PDAT_M1Parameter.Product[ProductNumber].Node3.ControlSensor1.Kind));
        }

        /// <summary>
        /// 焦点生成II
        /// </summary>
        /// <param name="ProductNumber"></param>
        private void Creat_labelProductContentNode3ControlSensor1Unit(int ProductNumber)
        {
            // 焦点が作成済
            if (labelProductContentNode3ControlSensor1Unit != null)
            {
                // 焦点が表示済
                labelProductContentNode3ControlSensor1Unit.Dispose();
            }

            // 焦点を生成
            labelProductContentNode3ControlSensor1Unit = new Label();

            // パネル上に貼付
            panelProductContentNode3ControlSensor1.Controls.Add(labelProductContentNode3ControlSensor1Unit);

            // 左
            labelProductContentNode3ControlSensor1Unit.Location = new Point
                ((int)(5f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));

            // フォント情報
            labelProductContentNode3ControlSensor1Unit.Font = new System.Drawing.Font(BasicFontName,
                8f * MagnifFontSize);

            // 自動設定
            labelProductContentNode3ControlSensor1Unit.AutoSize = true;

            // テキスト
            labelProductContentNode3ControlSensor1Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit,
                PDAT_M1Parameter.Product[ProductNumber].Node3.ControlSensor1.Unit);
        }

        /// <summary>
        /// 焦点生成II
        /// </summary>
        /// <param name="ProductNumber"></param>
        private void Creat_labelProductContentNode3ControlSensor1AllowedMaximum(int ProductNumber)
        {
            // 焦点が作成済
            if (labelProductContentNode3ControlSensor1AllowedMaximum != null)
            {
                // 焦点が表示済
                labelProductContentNode3ControlSensor1AllowedMaximum.Dispose();
            }

            // 焦点を生成
            labelProductContentNode3ControlSensor1AllowedMaximum = new Label();

            // パネル上に貼付
            panelProductContentNode3ControlSensor1.Controls.Add(labelProductContentNode3ControlSensor1AllowedMaximum);

            // 左
            labelProductContentNode3ControlSensor1AllowedMaximum.Location = new Point
                ((int)(5f * MagnifXMainWindow), (int)(35f * MagnifYMainWindow));

            // フォント情報
            labelProductContentNode3ControlSensor1AllowedMaximum.Font = new System.Drawing.Font(BasicFontName,
                8f * MagnifFontSize);

            // 自動設定
            labelProductContentNode3ControlSensor1AllowedMaximum.AutoSize = true;

            // テキスト
            labelProductContentNode3ControlSensor1AllowedMaximum.Text = string.Format("許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind
                    (PDAT_M1Parameter.Product[ProductNumber].Node3.ControlSensor1.Kind, 0),
                PDAT_M1Parameter.Product[ProductNumber].Node3.ControlSensor1.AllowedMaximum,
                PDAT_M1Parameter.Product[ProductNumber].Node3.ControlSensor1.Unit);
        }

        /// <summary>
        /// 焦点生成II
        /// </summary>
        /// <param name="ProductNumber"></param>
        private void Creat_labelProductContentNode3ControlSensor1AllowedMinimum(int ProductNumber)
        {
            // 焦点が作成済
            if (labelProductContentNode3ControlSensor1AllowedMinimum != null)
            {
                // 焦点が表示済
                labelProductContentNode3ControlSensor1AllowedMinimum.Dispose();
            }

            // 焦点を生成
            labelProductContentNode3ControlSensor1AllowedMinimum = new Label();

            // パネル上に貼付
            panelProductContentNode3ControlSensor1.Controls.
                Add(labelProductContentNode3ControlSensor1AllowedMinimum);

            // 左
            labelProductContentNode3ControlSensor1AllowedMinimum.Location = new Point
                ((int)(5f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));

            // フォント情報
            labelProductContentNode3ControlSensor1AllowedMinimum.Font = new System.Drawing.Font(BasicFontName,
                8f * MagnifFontSize);

            // 自動設定
            labelProductContentNode3ControlSensor1AllowedMinimum.AutoSize = true;

            // テキスト
            labelProductContentNode3ControlSensor1AllowedMinimum.Text = string.Format("許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind
                    (PDAT_M1Parameter.Product[ProductNumber].Node3.ControlSensor1.Kind, 0),
                PDAT_M1Parameter.Product[ProductNumber].Node3.ControlSensor1.AllowedMinimum,
                PDAT_M1Parameter.Product[ProductNumber].Node3.ControlSensor1.Unit);
        }

        /// <summary>
        /// 焦点生成II
        /// </summary>
        /// <param name="ProductNumber"></param>
        private void Creat_labelProductContentNode3ControlSensor2Kind(int ProductNumber)
        {
            // 焦点が作成済
            if (labelProductContentNode3ControlSensor2Kind != null)
            {
                // 焦点が表示済
                labelProductContentNode3ControlSensor2Kind.Dispose();
            }

            // 焦点を生成
            labelProductContentNode3ControlSensor2Kind = new Label();

            // パネル上に貼付
            panelProductContentNode3ControlSensor2.Controls.Add(labelProductContentNode3ControlSensor2Kind);

            // 左
            labelProductContentNode3ControlSensor2Kind.Location = new Point
                ((int)(5f * MagnifXMainWindow), (int)(5f * MagnifYMainWindow));

            // フォント情報
            labelProductContentNode3ControlSensor2Kind.Font = new System.Drawing.Font(BasicFontName,
                8f * MagnifFontSize);

            // 自動設定
            labelProductContentNode3ControlSensor2Kind.AutoSize = true;

            // テキスト
            labelProductContentNode3ControlSensor2Kind.Text = string.Format
                ("センサ種 {0}", PDAT_C1Constant.EnumName_SensorKind(
                PDAT_M1Parameter.Product[ProductNumber].Node3.ControlSensor2.Kind));
        }

        /// <summary>
        /// 焦点生成II
        /// </summary>
        /// <param name="ProductNumber"></param>
        private void Creat_labelProductContentNode3ControlSensor2Unit(int ProductNumber)
        {
            // 焦点が作成済
            if (labelProductContentNode3ControlSensor2Unit != null)
            {
                // 焦点が表示済
                labelProductContentNode3ControlSensor2Unit.Dispose();
            }

            // 焦点を生成
            labelProductContentNode3ControlSensor2Unit = new Label();

            // パネル上に貼付
            panelProductContentNode3ControlSensor2.Controls.Add(labelProductContentNode3ControlSensor2Unit);

            // 左
            labelProductContentNode3ControlSensor2Unit.Location = new Point
                ((int)(5f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));

            // フォント情報
            labelProductContentNode3ControlSensor2Unit.Font = new System.Drawing.Font(BasicFontName,
                8f * MagnifFontSize);

            // 自動設定
            labelProductContentNode3ControlSensor2Unit.AutoSize = true;

            // テキスト
            labelProductContentNode3ControlSensor2Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit,
                PDAT_M1Parameter.Product[ProductNumber].Node3.ControlSensor2.Unit);
        }

        /// <summary>
        /// 焦点生成II
        /// </summary>
        /// <param name="ProductNumber"></param>
        private void Creat_labelProductContentNode3ControlSensor2AllowedMaximum(int ProductNumber)
        {
            // 焦点が作成済
            if (labelProductContentNode3ControlSensor2AllowedMaximum != null)
            {
                // 焦点が表示済
                labelProductContentNode3ControlSensor2AllowedMaximum.Dispose();
            }

            // 焦点を生成
            labelProductContentNode3ControlSensor2AllowedMaximum = new Label();

            // パネル上に貼付
            panelProductContentNode3ControlSensor2.Controls.Add(labelProductContentNode3ControlSensor2AllowedMaximum);

            // 左
            labelProductContentNode3ControlSensor2AllowedMaximum.Location = new Point
                ((int)(5f * MagnifXMainWindow), (int)(35f * MagnifYMainWindow));

            // フォント情報
            labelProductContentNode3ControlSensor2AllowedMaximum.Font = new System.Drawing.Font(BasicFontName,
                8f * MagnifFontSize);

            // 自動設定
            labelProductContentNode3ControlSensor2AllowedMaximum.AutoSize = true;

            // テキスト
            labelProductContentNode3ControlSensor2AllowedMaximum.Text = string.Format("許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind
                    (PDAT_M1Parameter.Product[ProductNumber].Node3.ControlSensor2.Kind, 0),
                PDAT_M1Parameter.Product[ProductNumber].Node3.ControlSensor2.AllowedMaximum,
                PDAT_M1Parameter.Product[ProductNumber].Node3.ControlSensor2.Unit);
        }

        /// <summary>
        /// 焦点生成II
        /// </summary>
        /// <param name="ProductNumber"></param>
        private void Creat_labelProductContentNode3ControlSensor2AllowedMinimum(int ProductNumber)
        {
            // 焦点が作成済
            if (labelProductContentNode3ControlSensor2AllowedMinimum != null)
            {
                // 焦点が表示済
                labelProductContentNode3ControlSensor2AllowedMinimum.Dispose();
            }

            // 焦点を生成
            labelProductContentNode3ControlSensor2AllowedMinimum = new Label();

            // パネル上に貼付
            panelProductContentNode3ControlSensor2.Controls.Add(labelProductContentNode3ControlSensor2AllowedMinimum);

            // 左
            labelProductContentNode3ControlSensor2AllowedMinimum.Location = new Point
                ((int)(5f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));

            // フォント情報
            labelProductContentNode3ControlSensor2AllowedMinimum.Font = new System.Drawing.Font(BasicFontName,
                8f * MagnifFontSize);

            // 自動設定
            labelProductContentNode3ControlSensor2AllowedMinimum.AutoSize = true;

            // テキスト
            labelProductContentNode3ControlSensor2AllowedMinimum.Text = string.Format("許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind
                    (PDAT_M1Parameter.Product[ProductNumber].Node3.ControlSensor2.Kind, 0),
                PDAT_M1Parameter.Product[ProductNumber].Node3.ControlSensor2.AllowedMinimum,
                PDAT_M1Parameter.Product[ProductNumber].Node3.ControlSensor2.Unit);
        }

        /// <summary>
        /// 製品構成表示
        /// </summary>
        /// <param name="ProductNumber">製品番号</param>
        private void Show_ProductContent(int ProductNumber)
        {
            //-----------------------------------
            // 0配下
            //-----------------------------------
            // 表題0製品名称生成
            // 表題0製品生産区分生成
            // 表題0計測方式生成
            // 表題0サンプル数生成
            Creat_labelProductContentProductName(ProductNumber);
            // Product-level labels are built before any node panel. Every call in this method gets
            // the same ProductNumber, and the node 3 builders index PDAT_M1Parameter.Product with
            // it, so the display describes one product entry.
            Creat_labelProductContentProductionCatagory(ProductNumber);
            Creat_labelProductContentMethod(ProductNumber);
            // Sampling label closes the product-level group; node panels and their contents follow
            // in node order 0 to 3.
            Creat_labelProductContentSampling(ProductNumber);

            //-----------------------------------
            // 0配下
            //-----------------------------------
            // 子機パネル0生成
            Creat_panelProductContentNode0(ProductNumber);

            // 子機焦点0記号生成
            // 子機焦点0名称生成
            Creat_labelProductContentNode0MAC(ProductNumber);
            // Node 0's name label follows its MAC label and Creat_panelProductContentNode0,
            // keeping the parent-first order that the node 3 builders rely on.
            Creat_labelProductContentNode0Name(ProductNumber);

            // 制御センサパネル0生成
            // 制御センサパネル1生成
            // 制御センサパネル2生成
            Creat_panelProductContentNode0ControlSensor0(ProductNumber);
            // Node 0's three sensor panels are created together before any of their rows, so no
            // new row is added to a panel that a later call would dispose.
            Creat_panelProductContentNode0ControlSensor1(ProductNumber);
            Creat_panelProductContentNode0ControlSensor2(ProductNumber);

            // 制御センサ焦点0種別生成
            // 制御センサ焦点0単位生成
            // 制御センサ焦点0許容最高生成
            // 制御センサ焦点0許容最低生成
            Creat_labelProductContentNode0ControlSensor0Kind(ProductNumber);
            // The unit, maximum and minimum rows of node 0's first sensor follow its kind row,
            // matching the four rows per sensor panel built for node 3.
            Creat_labelProductContentNode0ControlSensor0Unit(ProductNumber);
            Creat_labelProductContentNode0ControlSensor0AllowedMaximum(ProductNumber);
            Creat_labelProductContentNode0ControlSensor0AllowedMinimum(ProductNumber);

            // 制御センサ焦点1種別生成
            // 制御センサ焦点1単位生成
            // 制御センサ焦点1許容最高生成
            // 制御センサ焦点1許容最低生成
            Creat_labelProductContentNode0ControlSensor1Kind(ProductNumber);
            // Node 0's second sensor rows, in the same kind, unit, maximum, minimum order.
            Creat_labelProductContentNode0ControlSensor1Unit(ProductNumber);
            Creat_labelProductContentNode0ControlSensor1AllowedMaximum(ProductNumber);
            Creat_labelProductContentNode0ControlSensor1AllowedMinimum(ProductNumber);

            // 制御センサ焦点2種別生成
            // 制御センサ焦点2単位生成
            // 制御センサ焦点2許容最高生成
            // 制御センサ焦点2許容最低生成
            Creat_labelProductContentNode0ControlSensor2Kind(ProductNumber);
            // Node 0's third sensor rows finish its block before node 1's panel is built.
            Creat_labelProductContentNode0ControlSensor2Unit(ProductNumber);
            Creat_labelProductContentNode0ControlSensor2AllowedMaximum(ProductNumber);
            Creat_labelProductContentNode0ControlSensor2AllowedMinimum(ProductNumber);

            //-----------------------------------
            // 1配下
            //-----------------------------------
            // 子機パネル1生成
            Creat_panelProductContentNode1(ProductNumber);

            // 子機焦点1記号生成
            // 子機焦点1名称生成
            Creat_labelProductContentNode1MAC(ProductNumber);
            // Node 1 repeats node 0's sequence with its own builders: node panel, then MAC and
            // name labels, then sensor panels, then rows.
            Creat_labelProductContentNode1Name(ProductNumber);

            // 制御センサパネル0生成
            // 制御センサパネル1生成
            // 制御センサパネル2生成
            Creat_panelProductContentNode1ControlSensor0(ProductNumber);
            // Node 1's sensor panels, all three before any of their rows.
            Creat_panelProductContentNode1ControlSensor1(ProductNumber);
            Creat_panelProductContentNode1ControlSensor2(ProductNumber);

            // 制御センサ焦点0種別生成
            // 制御センサ焦点0単位生成
            // 制御センサ焦点0許容最高生成
            // 制御センサ焦点0許容最低生成
            Creat_labelProductContentNode1ControlSensor0Kind(ProductNumber);
            // Rows for node 1's first sensor.
            Creat_labelProductContentNode1ControlSensor0Unit(ProductNumber);
            Creat_labelProductContentNode1ControlSensor0AllowedMaximum(ProductNumber);
            Creat_labelProductContentNode1ControlSensor0AllowedMinimum(ProductNumber);

            // 制御センサ焦点1種別生成
            // 制御センサ焦点1単位生成
            // 制御センサ焦点1許容最高生成
            // 制御センサ焦点1許容最低生成
            Creat_labelProductContentNode1ControlSensor1Kind(ProductNumber);
            // Rows for node 1's second sensor, in the same order as the first.
            Creat_labelProductContentNode1ControlSensor1Unit(ProductNumber);
            Creat_labelProductContentNode1ControlSensor1AllowedMaximum(ProductNumber);
            Creat_labelProductContentNode1ControlSensor1AllowedMinimum(ProductNumber);

            // 制御センサ焦点2種別生成
            // 制御センサ焦点2単位生成
            // 制御センサ焦点2許容最高生成
            // 制御センサ焦点2許容最低生成
            Creat_labelProductContentNode1ControlSensor2Kind(ProductNumber);
            // Rows for node 1's third sensor, the last controls of node 1.
            Creat_labelProductContentNode1ControlSensor2Unit(ProductNumber);
            Creat_labelProductContentNode1ControlSensor2AllowedMaximum(ProductNumber);
            Creat_labelProductContentNode1ControlSensor2AllowedMinimum(ProductNumber);

            //-----------------------------------
            // 2配下
            //-----------------------------------
            // 子機パネル2生成
            Creat_panelProductContentNode2(ProductNumber);

            // 子機焦点2記号生成
            // 子機焦点2名称生成
            Creat_labelProductContentNode2MAC(ProductNumber);
            // Node 2 follows node 1's sequence, starting from Creat_panelProductContentNode2 and
            // its two header labels.
            Creat_labelProductContentNode2Name(ProductNumber);

            // 制御センサパネル0生成
            // 制御センサパネル1生成
            // 制御センサパネル2生成
            Creat_panelProductContentNode2ControlSensor0(ProductNumber);
            // Node 2's sensor panels are created before the rows that are placed on them.
            Creat_panelProductContentNode2ControlSensor1(ProductNumber);
            Creat_panelProductContentNode2ControlSensor2(ProductNumber);

            // 制御センサ焦点0種別生成
            // 制御センサ焦点0単位生成
            // 制御センサ焦点0許容最高生成
            // 制御センサ焦点0許容最低生成
            Creat_labelProductContentNode2ControlSensor0Kind(ProductNumber);
            // Rows for node 2's first sensor.
            Creat_labelProductContentNode2ControlSensor0Unit(ProductNumber);
            Creat_labelProductContentNode2ControlSensor0AllowedMaximum(ProductNumber);
            Creat_labelProductContentNode2ControlSensor0AllowedMinimum(ProductNumber);

            // 制御センサ焦点1種別生成
            // 制御センサ焦点1単位生成
            // 制御センサ焦点1許容最高生成
            // 制御センサ焦点1許容最低生成
            Creat_labelProductContentNode2ControlSensor1Kind(ProductNumber);
            // Rows for node 2's second sensor.
            Creat_labelProductContentNode2ControlSensor1Unit(ProductNumber);
            Creat_labelProductContentNode2ControlSensor1AllowedMaximum(ProductNumber);
            Creat_labelProductContentNode2ControlSensor1AllowedMinimum(ProductNumber);

            // 制御センサ焦点2種別生成
            // 制御センサ焦点2単位生成
            // 制御センサ焦点2許容最高生成
            // 制御センサ焦点2許容最低生成
            Creat_labelProductContentNode2ControlSensor2Kind(ProductNumber);
            // Rows for node 2's third sensor, completing node 2 before node 3's block begins.
            Creat_labelProductContentNode2ControlSensor2Unit(ProductNumber);
            Creat_labelProductContentNode2ControlSensor2AllowedMaximum(ProductNumber);
            Creat_labelProductContentNode2ControlSensor2AllowedMinimum(ProductNumber);

            //-----------------------------------
            // 3配下
            //-----------------------------------
            // 子機パネル3生成
            Creat_panelProductContentNode3(ProductNumber);

            // 子機焦点3記号生成
            // 子機焦点3名称生成
            Creat_labelProductContentNode3MAC(ProductNumber);
            // Adds node 3's name label to panelProductContentNode3, so it must come after
            // Creat_panelProductContentNode3 has set that field. Counting this label, each run
            // rebuilds sixteen node 3 controls declared in this file: one name label, three sensor
            // panels and twelve rows.
            Creat_labelProductContentNode3Name(ProductNumber);

            // 制御センサパネル0生成
            // 制御センサパネル1生成
            // 制御センサパネル2生成
            Creat_panelProductContentNode3ControlSensor0(ProductNumber);
            // Rebuilding sensor panel 0 disposes the old panel along with the rows it held. The
            // row fields keep pointing at those disposed labels until the row builders below
            // replace them, which is why the rows are rebuilt right after the panels.
            Creat_panelProductContentNode3ControlSensor1(ProductNumber);
            // The three panels take absolute positions (y = 40, 110 and 180 before scaling), so
            // their order among themselves does not affect the layout, but all three must exist
            // before the row builders that follow.
            Creat_panelProductContentNode3ControlSensor2(ProductNumber);

            // 制御センサ焦点0種別生成
            // 制御センサ焦点0単位生成
            // 制御センサ焦点0許容最高生成
            // 制御センサ焦点0許容最低生成
            Creat_labelProductContentNode3ControlSensor0Kind(ProductNumber);
            // Node 3's sensor 0 rows: kind at y = 5, unit at 20, maximum at 35 and minimum at 50,
            // all inside panelProductContentNode3ControlSensor0.
            Creat_labelProductContentNode3ControlSensor0Unit(ProductNumber);
            // The order of the four row calls only sets creation order, since each row has its own
            // fixed position.
            Creat_labelProductContentNode3ControlSensor0AllowedMaximum(ProductNumber);
            // The maximum and minimum rows change with the sensor kind because their number format
            // comes from EnumFormat_SensorKind, while the unit is passed as argument {1}.
            Creat_labelProductContentNode3ControlSensor0AllowedMinimum(ProductNumber);

            // 制御センサ焦点1種別生成
            // 制御センサ焦点1単位生成
            // 制御センサ焦点1許容最高生成
            // 制御センサ焦点1許容最低生成
            Creat_labelProductContentNode3ControlSensor1Kind(ProductNumber);
            // Sensor 1 rows go into panelProductContentNode3ControlSensor1, whose Enabled value
            // from ControlSensor1.Assigned also decides whether these rows render as disabled.
            Creat_labelProductContentNode3ControlSensor1Unit(ProductNumber);
            Creat_labelProductContentNode3ControlSensor1AllowedMaximum(ProductNumber);
            // The minimum row sits at (5, 50) like the minimum rows of the other two sensors.
            Creat_labelProductContentNode3ControlSensor1AllowedMinimum(ProductNumber);

            // 制御センサ焦点2種別生成
            // 制御センサ焦点2単位生成
            // 制御センサ焦点2許容最高生成
            // 制御センサ焦点2許容最低生成
            Creat_labelProductContentNode3ControlSensor2Kind(ProductNumber);
            // Sensor 2 rows finish node 3. After them, every control field declared in this file
            // refers to a newly created control under panelProductContentNode3.
            Creat_labelProductContentNode3ControlSensor2Unit(ProductNumber);
            Creat_labelProductContentNode3ControlSensor2AllowedMaximum(ProductNumber);
            // The minimum row of node 3's last sensor is the final control built. The method
            // returns nothing and does not refresh or lay out the form explicitly.
            Creat_labelProductContentNode3ControlSensor2AllowedMinimum(ProductNumber);
        }
    }
}
