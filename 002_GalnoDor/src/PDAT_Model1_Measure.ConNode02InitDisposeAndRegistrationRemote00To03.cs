/*
 * Builds and tears down two parts of the measurement form's WinForms UI: the sensor detail
 * controls of connected node 02, and a draggable registration status panel holding four
 * side-by-side tiles for remote slots 0 to 3. The sensor detail labels are created only when the
 * matching active checkbox is checked. Node 02 teardown first runs the Replace_ calls and
 * Calcul_Rect(02), then disposes the container, its children and the sensor panels.
 * Creat_panelRegistration must run before the title and tile creators, because they add their
 * controls to panelRegistration. Each tile is drawn once through CreateGraphics and again on every
 * Paint by a Draw_ method that reads PDAT_M1Parameter, while the drag handlers share panelMoving
 * and HoldPosX/HoldPosY.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO.Ports;

using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : Form
    {

        #region "登録済み数の表示関係"
        /// <summary>
        /// This string is passed to Color.FromName in Creat_panelRegistration, so it must be a
        /// known color name to give the intended background.
        /// </summary>
        private const String BackColorpanelRegistration = "Lavender";
        /// <summary>
        /// Heading text assigned to labelRegistrationTitle; the label is AutoSize, so its width
        /// follows this text.
        /// </summary>
        private const String NamelabelRegistrationTitle = "登録測定子機状況";

        //３．登録状況表示部

        private Label labelConNode02NetworkAddress;
        /// <summary>
        /// These node 02 controls are released in Dispose_panelConNode02Main, whose null checks let
        /// teardown run even for controls that were never created.
        /// </summary>
        private Label labelConNode02MacAddress;
        private Label labelConNode02RemoteName;
        private Label labelConNode02DataStatus;
        /// <summary>
        /// The Checked state of each SensorN active checkbox decides whether
        /// Init_panelConNode02SensorN builds that sensor's label set at all.
        /// </summary>
        private CheckBox checkBoxNode02Sensor0Active;
        /// <summary>
        /// Disposed twice in Dispose_panelConNode02, once before and once after
        /// checkBoxNode02Sensor1Active; both calls are guarded only by a null check.
        /// </summary>
        private Panel panelConNode02Sensor1;
        private CheckBox checkBoxNode02Sensor1Active;
        private CheckBox checkBoxNode02Sensor2Active;

        /// <summary>
        /// Child of panelRegistration, not of the form, so it needs panelRegistration to exist
        /// first.
        /// </summary>
        private Label labelRegistrationTitle;
        /// <summary>
        /// One tile per remote slot: tile N shows Remote[N] after registration, or Node[N] before
        /// it.
        /// </summary>
        private Panel panelRegistrationRemote00;
        private Panel panelRegistrationRemote01;
        private Panel panelRegistrationRemote02;
        private Panel panelRegistrationRemote03;

        /// <summary>
        /// Creates the full label set for sensor 0 of node 02, plus the high-elimination checkbox,
        /// only while checkBoxNode02Sensor0Active is checked. When it is unchecked, nothing is
        /// created and nothing is disposed, so labels from an earlier call stay as they were. The
        /// checkbox must already exist, or reading Checked throws.
        /// </summary>
        private void Init_panelConNode02Sensor0()
        {
            if (this.checkBoxNode02Sensor0Active.Checked)
            {
                // Kind and Info come first, followed by location, range, display and permitted
                // limits, unit, ADC and coefficient values, calibration, voltage, averaging and
                // ADC permit labels.
                this.Creat_labelConNode02Sensor0Kind();
                this.Creat_labelConNode02Sensor0Info();

                this.Creat_labelConNode02Sensor0Location();

                this.Creat_labelConNode02Sensor0MaxMin();
                this.Creat_labelConNode02Sensor0MaxValue();
                this.Creat_labelConNode02Sensor0MinValue();

                this.Creat_labelConNode02Sensor0DisplayMax();
                this.Creat_labelConNode02Sensor0DisplayMin();

                this.Creat_labelConNode02Sensor0PermittedMax();
                this.Creat_labelConNode02Sensor0PermittedMin();

                this.Creat_labelConNode02Sensor0Unit();
                this.Creat_labelConNode02Sensor0Percent();

                this.Creat_labelConNode02Sensor0ADCA();
                this.Creat_labelConNode02Sensor0ADCB();

                this.Creat_labelConNode02Sensor0CoefA();
                this.Creat_labelConNode02Sensor0CoefB();

                this.Creat_labelConNode02Sensor0LastCalibrated();

                this.Creat_labelConNode02Sensor0VoltageMax();
                this.Creat_labelConNode02Sensor0VoltageMin();

                this.Creat_labelConNode02Sensor0AveragePoint();
                this.Creat_labelConNode02Sensor0AverageCount();

                this.Creat_labelConNode02Sensor0ADCPermit();

                this.Creat_checkBoxConNode02Sensor0HighElelimation();
            }
        }

        /// <summary>
        /// Same pattern as sensor 0, for sensor 1, gated on checkBoxNode02Sensor1Active. An
        /// unchecked box leaves any existing sensor 1 labels untouched.
        /// </summary>
        private void Init_panelConNode02Sensor1()
        {
            if (this.checkBoxNode02Sensor1Active.Checked)
            {
                this.Creat_labelConNode02Sensor1Kind();
                this.Creat_labelConNode02Sensor1Info();

                this.Creat_labelConNode02Sensor1Location();

                this.Creat_labelConNode02Sensor1MaxMin();
                this.Creat_labelConNode02Sensor1MaxValue();
                this.Creat_labelConNode02Sensor1MinValue();

                this.Creat_labelConNode02Sensor1DisplayMax();
                this.Creat_labelConNode02Sensor1DisplayMin();

                this.Creat_labelConNode02Sensor1PermittedMax();
                this.Creat_labelConNode02Sensor1PermittedMin();

                this.Creat_labelConNode02Sensor1Unit();
                this.Creat_labelConNode02Sensor1Percent();

                this.Creat_labelConNode02Sensor1ADCA();
                this.Creat_labelConNode02Sensor1ADCB();

                this.Creat_labelConNode02Sensor1CoefA();
                this.Creat_labelConNode02Sensor1CoefB();

                this.Creat_labelConNode02Sensor1LastCalibrated();

                this.Creat_labelConNode02Sensor1VoltageMax();
                this.Creat_labelConNode02Sensor1VoltageMin();

                this.Creat_labelConNode02Sensor1AveragePoint();
                this.Creat_labelConNode02Sensor1AverageCount();

                this.Creat_labelConNode02Sensor1ADCPermit();

                this.Creat_checkBoxConNode02Sensor1HighElelimation();
            }
        }

        /// <summary>
        /// Same pattern, for sensor 2, gated on checkBoxNode02Sensor2Active.
        /// </summary>
        private void Init_panelConNode02Sensor2()
        {
            if (this.checkBoxNode02Sensor2Active.Checked)
            {
                this.Creat_labelConNode02Sensor2Kind();
                this.Creat_labelConNode02Sensor2Info();

                // Here the MaxMin label is created before the Location label, the reverse of the
                // order used for sensors 0 and 1.
                this.Creat_labelConNode02Sensor2MaxMin();

                this.Creat_labelConNode02Sensor2Location();

                this.Creat_labelConNode02Sensor2MaxValue();
                this.Creat_labelConNode02Sensor2MinValue();

                this.Creat_labelConNode02Sensor2DisplayMax();
                this.Creat_labelConNode02Sensor2DisplayMin();

                this.Creat_labelConNode02Sensor2PermittedMax();
                this.Creat_labelConNode02Sensor2PermittedMin();

                this.Creat_labelConNode02Sensor2Unit();
                this.Creat_labelConNode02Sensor2Percent();

                this.Creat_labelConNode02Sensor2ADCA();
                this.Creat_labelConNode02Sensor2ADCB();

                this.Creat_labelConNode02Sensor2CoefA();
                this.Creat_labelConNode02Sensor2CoefB();

                this.Creat_labelConNode02Sensor2LastCalibrated();

                this.Creat_labelConNode02Sensor2VoltageMax();
                this.Creat_labelConNode02Sensor2VoltageMin();

                this.Creat_labelConNode02Sensor2AveragePoint();
                this.Creat_labelConNode02Sensor2AverageCount();

                this.Creat_labelConNode02Sensor2ADCPermit();

                this.Creat_checkBoxConNode02Sensor2HighElelimation();
            }
        }

        /// <summary>
        /// Disposes every control of node 02's main portion that is non-null: address, MAC, name,
        /// site, lot, product, method, status, sampling inputs, the internal temperature, voltage,
        /// LQI and battery readouts, and the three assigned-sensor labels. The fields are not reset
        /// to null afterwards. A non-null field here therefore does not mean the control is still
        /// usable, and a second call reaches Dispose again on the same objects.
        /// </summary>
        private void Dispose_panelConNode02Main()
        {

            if (labelConNode02NetworkAddress != null)
            {
                labelConNode02NetworkAddress.Dispose();
            }

            if (labelConNode02MacAddress != null)
            {
                labelConNode02MacAddress.Dispose();
            }

            if (labelConNode02RemoteName != null)
            {
                labelConNode02RemoteName.Dispose();
            }

            if (labelConNode02RemoteSite != null)
            {
                labelConNode02RemoteSite.Dispose();
            }

            if (labelConNode02LotNumber != null)
            {
                labelConNode02LotNumber.Dispose();
            }

            if (textBoxConNode02LotNumber != null)
            {
                textBoxConNode02LotNumber.Dispose();
            }

            if (textBoxConNode02RemoteSite != null)
            {
                textBoxConNode02RemoteSite.Dispose();
            }

            if (labelConNode02ProductName != null)
            {
                labelConNode02ProductName.Dispose();
            }

            if (labelConNode02Method != null)
            {
                labelConNode02Method.Dispose();
            }

            if (labelConNode02DataStatus != null)
            {
                labelConNode02DataStatus.Dispose();
            }

            if (labelConNode02Sampling != null)
            {
                labelConNode02Sampling.Dispose();
            }

            // Both the minute and second sampling combo boxes and their text boxes are disposed,
            // so either kind of input may have been created.
            if (comboBoxBoxConNode02SamplingMinute != null)
            {
                comboBoxBoxConNode02SamplingMinute.Dispose();
            }

            if (comboBoxBoxConNode02SamplingSecond != null)
            {
                comboBoxBoxConNode02SamplingSecond.Dispose();
            }

            if (textBoxConNode02SamplingMinute != null)
            {
                textBoxConNode02SamplingMinute.Dispose();
            }

            if (textBoxConNode02SamplingSecond != null)
            {
                textBoxConNode02SamplingSecond.Dispose();
            }
            // Status readouts use the same null-guarded Dispose, written on one line each.
            if (labelConNode02InternalTemp != null) { labelConNode02InternalTemp.Dispose(); }
            if (labelConNode02Voltage != null) { labelConNode02Voltage.Dispose(); }
            if (labelConNode02Last_LQI != null) { labelConNode02Last_LQI.Dispose(); }
            if (labelConNode02ADCBatt != null) { labelConNode02ADCBatt.Dispose(); }

            // Assigned-sensor labels 0 to 2 are disposed last, after the sampling and status
            // controls.
            if (labelConNode02AssignedSensor0 != null)
            {
                labelConNode02AssignedSensor0.Dispose();
            }

            if (labelConNode02AssignedSensor1 != null)
            {
                labelConNode02AssignedSensor1.Dispose();
            }

            if (labelConNode02AssignedSensor2 != null)
            {
                labelConNode02AssignedSensor2.Dispose();
            }
        }

        /// <summary>
        /// Tears down node 02's area. The four Replace_ calls and Calcul_Rect(02) run before any
        /// Dispose, so anything they read from node 02's controls is still alive. Only after that
        /// are the container, the main-portion children, sensor 0's children and the sensor panels
        /// and checkboxes disposed.
        /// </summary>
        private void Dispose_panelConNode02()
        {
            // Sensor portions are handled 0, 1, 2, then the main portion, all before the layout
            // recalculation that follows.
            this.Replace_Remote02Sensor0();
            this.Replace_Remote02Sensor1();
            this.Replace_Remote02Sensor2();
            this.Replace_Remote02MainPortion();

            // Slot index 2 for this node; written with a leading zero to match the 02 naming.
            this.Calcul_Rect(02);

            // Disposing the container here comes before the explicit disposal of the controls
            // listed below.
            if (panelConNode02 != null)
            {
                panelConNode02.Dispose();
            }

            this.Dispose_panelConNode02Main();
            // Only sensor 0 has a dedicated child-disposal call in this sequence; sensors 1 and 2
            // have just their panel and active checkbox disposed here.
            this.Dispose_panelCondNode02Sensor0();

            // The active checkboxes are disposed as well, so Init_panelConNode02SensorN cannot be
            // called after this teardown without first recreating them.
            if (checkBoxNode02Sensor0Active != null)
            {
                checkBoxNode02Sensor0Active.Dispose();
            }

            if (panelConNode02Sensor0 != null)
            {
                panelConNode02Sensor0.Dispose();
            }

            if (panelConNode02Sensor1 != null)
            {
                panelConNode02Sensor1.Dispose();
            }

            if (checkBoxNode02Sensor1Active != null)
            {
                checkBoxNode02Sensor1Active.Dispose();
            }

            if (panelConNode02Sensor1 != null)
            {
                panelConNode02Sensor1.Dispose();
            }

            if (panelConNode02Sensor2 != null)
            {
                panelConNode02Sensor2.Dispose();
            }

            if (checkBoxNode02Sensor2Active != null)
            {
                checkBoxNode02Sensor2Active.Dispose();
            }

            if (panelConNode02Sensor2 != null)
            {
                panelConNode02Sensor2.Dispose();
            }
        }

        /// <summary>
        /// Replaces any existing registration panel with a new one on the form. Geometry is a base
        /// size times the window magnification, truncated by the int cast. For example,
        /// MagnifXMainWindow 1.25 and MagnifYMainWindow 1.0 give location (312, 80), since 312.5
        /// truncates to 312, and size (1000, 560). The mouse handlers are attached only to the new
        /// instance.
        /// </summary>
        void Creat_panelRegistration()
        {
            //登録数表示部
            if (panelRegistration != null)
            {
                panelRegistration.Dispose();
            }

            panelRegistration = new System.Windows.Forms.Panel();

            // Added to the form before sizing and BringToFront, so the panel has a parent and
            // BringToFront raises it above the form's existing controls.
            this.Controls.Add(this.panelRegistration);

            panelRegistration.Location = new System.Drawing.Point((int)(250 * MagnifXMainWindow), (int)(80 * MagnifYMainWindow));
            panelRegistration.Size = new System.Drawing.Size((int)(800 * MagnifXMainWindow), (int)(560 * MagnifYMainWindow));
            // The 8-point base font times MagnifFontSize becomes the default font for child
            // controls that do not set their own.
            panelRegistration.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            panelRegistration.BackColor = Color.FromName(BackColorpanelRegistration);
            panelRegistration.BorderStyle = BorderStyle.Fixed3D;
            panelRegistration.BringToFront();

            // Double-click closes the panel, and the three mouse handlers implement dragging; see
            // the handlers below.
            panelRegistration.DoubleClick += new System.EventHandler(this.panelRegistration_DoubleClick);
            panelRegistration.MouseUp += new MouseEventHandler(this.panelRegistration_MouseUp);
            panelRegistration.MouseMove += new MouseEventHandler(this.panelRegistration_MouseMove);
            panelRegistration.MouseDown += new MouseEventHandler(this.panelRegistration_MouseDown);

            // Created hidden. The title and tiles can be added before whatever code elsewhere
            // makes it visible.
            panelRegistration.Visible = false;

        }

        /// <summary>
        /// Starts a drag and records the grab point in panel client coordinates. Any mouse button
        /// starts a drag.
        /// </summary>
        private void panelRegistration_MouseDown(object sender, MouseEventArgs e)
        {
            panelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }

        /// <summary>
        /// e.X and e.Y are relative to the panel, which itself moves, so adding the offset from the
        /// grab point keeps that point under the cursor. Example: grabbed at (40, 10) and the mouse
        /// now at (45, 12) in client coordinates, the panel moves by (5, 2), and the cursor is back
        /// at (40, 10) relative to it. The new location is not clamped to the form.
        /// </summary>
        private void panelRegistration_MouseMove(object sender, MouseEventArgs e)
        {
            if (panelMoving == true)
            {
                panelRegistration.Location =
                    new System.Drawing.Point(panelRegistration.Location.X + e.X - HoldPosX,
                                             panelRegistration.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Ends the drag; without this, later mouse moves over the panel would keep shifting it.
        /// </summary>
        private void panelRegistration_MouseUp(object sender, MouseEventArgs e)
        {
            panelMoving = false;
        }

        /// <summary>
        /// Closes the registration view: disposes the panel through Dispose_panelRegistration and
        /// returns the main menu strip to the FreeOperation mode.
        /// </summary>
        private void panelRegistration_DoubleClick(object sender, EventArgs e)
        {
            this.Dispose_panelRegistration();
            this.Set_MenuStripMain(PDAT_M1Constant.MainMode_Type.FreeOperation);
        }

        /// <summary>
        /// Recreates the bold title label inside panelRegistration. It requires panelRegistration
        /// to be non-null, otherwise Controls.Add throws. Its font is 10 points times
        /// MagnifFontSize, larger than the panel's 8-point default.
        /// </summary>
        private void Creat_labelRegistrationTitle()
        {
            if (labelRegistrationTitle != null)
            {
                labelRegistrationTitle.Dispose();
            }

            labelRegistrationTitle = new System.Windows.Forms.Label();
            panelRegistration.Controls.Add(this.labelRegistrationTitle);

            labelRegistrationTitle.Location = new System.Drawing.Point((int)(10 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
            labelRegistrationTitle.Font = new Font(BasicFontName, 10f * MagnifFontSize, FontStyle.Bold);
            labelRegistrationTitle.AutoSize = true;
            labelRegistrationTitle.Text = NamelabelRegistrationTitle;
        }

        /// <summary>
        /// Recreates tile 0 inside panelRegistration. Every tile is 199 units wide and 120 high at
        /// y = 30, just under the title. Tiles start at x = 1, 200, 399 and 598, so the last one
        /// ends at 797 inside the 800-unit panel. Only this tile gets a DoubleClick handler.
        /// </summary>
        private void Creat_panelRegistrationRemote00()
        {
            if (panelRegistrationRemote00 != null)
            {
                panelRegistrationRemote00.Dispose();
            }

            panelRegistrationRemote00 = new System.Windows.Forms.Panel();
            panelRegistration.Controls.Add(this.panelRegistrationRemote00);

            panelRegistrationRemote00.BorderStyle = BorderStyle.Fixed3D;

            // Drawing through a CreateGraphics surface is not kept; after any repaint the tile
            // shows only what the Paint handler draws. This one-off call still matters, because
            // Draw_ sets BackColor to ColorFound for an active remote.
            Graphics paintArea = panelRegistrationRemote00.CreateGraphics();

            panelRegistrationRemote00.Location = new System.Drawing.Point((int)(1 * MagnifXMainWindow), (int)(30 * MagnifYMainWindow));
            panelRegistrationRemote00.Size = new System.Drawing.Size((int)(199 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            panelRegistrationRemote00.Font = new Font(BasicFontName, 8f * MagnifFontSize);

            // A base font size of 8; Draw_ multiplies it by MagnifFontSize.
            Draw_panelRegistrationRemote00(paintArea, 8f);

            // Handlers are attached after the first draw, so every later repaint goes through
            // Draw_panelRegistrationRemote00 with the Paint event's Graphics.
            panelRegistrationRemote00.Paint += new System.Windows.Forms.PaintEventHandler(this.panelRegistrationRemote00_Paint);
            panelRegistrationRemote00.DoubleClick += new System.EventHandler(this.panelRegistrationRemote00_DoubleClick);

        }

        private void panelRegistrationRemote00_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Redraws tile 0 on every Paint using the event's Graphics, so the tile reflects
        /// PDAT_M1Parameter as it is at paint time.
        /// </summary>
        private void panelRegistrationRemote00_Paint(object sender, PaintEventArgs e)
        {
            Graphics paintArea = e.Graphics;
            this.Draw_panelRegistrationRemote00(paintArea, 8f);
        }

        /// <summary>
        /// Picks one of three displays for slot 0. If RegistrationDone is set and Remote[0] is
        /// active, it colors the tile ColorFound and draws seven detail lines at y = 5, 20, 35, 50,
        /// 65, 80 and 95, spaced 15 units apart. If Remote[0] is not active, it draws the not-found
        /// text. If registration is not done, Node[0].Exist chooses between the not-found text and
        /// the bold found line. BackColor is set only in the active case and is never reset here.
        /// </summary>
        private void Draw_panelRegistrationRemote00(Graphics g, float FontSize)
        {
            if (PDAT_M1Parameter.RegistrationDone == true)
            {
                if (PDAT_M1Parameter.Remote[0].Active == true)
                {
                    panelRegistrationRemote00.BackColor = ColorFound;

                    // The address is printed high element first as two-digit uppercase hex. For
                    // example, NetworkAddress[1] = 0x01 and NetworkAddress[0] = 0x3C print
                    // "01-3C".
                    g.DrawString(String.Format("アドレス {0:X2}-{1:X2}",
                        PDAT_M1Parameter.Remote[0].NetworkAddress[1],
                        PDAT_M1Parameter.Remote[0].NetworkAddress[0]),
                        new Font(BasicFontName, FontSize * MagnifFontSize),
                        Brushes.Black,
                        5 * MagnifXMainWindow,
                        5 * MagnifYMainWindow);

                    // The MAC text comes from PDAT_C1Constant.EnumName_MAC rather than from raw
                    // formatting.
                    g.DrawString(String.Format("MAC {0}", PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[0].MacAddress)),
                        new Font(BasicFontName, FontSize * MagnifFontSize),
                        Brushes.Black,
                        5 * MagnifXMainWindow,
                        20 * MagnifYMainWindow);

                    g.DrawString(String.Format("名称 {0}", PDAT_M1Parameter.Remote[0].RemoteName),
                        new Font(BasicFontName, FontSize * MagnifFontSize),
                        Brushes.Black,
                        5 * MagnifXMainWindow,
                        35 * MagnifYMainWindow);

                    // Unlike the other lines, the product line uses a fixed 8f instead of the
                    // FontSize argument.
                    g.DrawString(String.Format("製品 {0}", PDAT_M1Parameter.Remote[0].ProductName),
                        new Font(BasicFontName, 8f * MagnifFontSize),
                        Brushes.Black,
                        5 * MagnifXMainWindow,
                        50 * MagnifYMainWindow);

                    // Display numbering is one-based: the first sensor line shows
                    // AssignedSensor.Sensor0, the second Sensor1, the third Sensor2, each named
                    // through EnumName_SensorKind.
                    g.DrawString(String.Format("設定センサ１ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[0].AssignedSensor.Sensor0)),
                        new Font(BasicFontName, FontSize * MagnifFontSize),
                        Brushes.Black,
                        5 * MagnifXMainWindow,
                        65 * MagnifYMainWindow);

                    g.DrawString(String.Format("設定センサ２ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[0].AssignedSensor.Sensor1)),
                        new Font(BasicFontName, FontSize * MagnifFontSize),
                        Brushes.Black,
                        5 * MagnifXMainWindow,
                        80 * MagnifYMainWindow);

                    g.DrawString(String.Format("設定センサ３ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[0].AssignedSensor.Sensor2)),
                        new Font(BasicFontName, FontSize * MagnifFontSize),
                        Brushes.Black,
                        5 * MagnifXMainWindow,
                        95 * MagnifYMainWindow);
                }
                else
                {
                    //登録測定子機が設定できっていない場合の表示
                    g.DrawString(NamelabelRegistrationRemoteNotFound,
                        new Font(BasicFontName, 8f * MagnifFontSize),
                        Brushes.Black,
                        10 * MagnifXMainWindow,
                        20 * MagnifYMainWindow);
                }
            }
            else
            {
                // Before registration completes, the tile reports from Node[0], the discovered
                // node, instead of Remote[0].
                if (PDAT_M1Parameter.Node[0].Exist == false)
                {
                    //登録測定子機が設定できっていない場合の表示
                    g.DrawString(NamelabelRegistrationRemoteNotFound,
                        new Font(BasicFontName, 8f * MagnifFontSize),
                        Brushes.Black,
                        10 * MagnifXMainWindow,
                        20 * MagnifYMainWindow);
                }
                else
                {
                    // The found format takes the two address elements in the same high-then-low
                    // order as the registered view, drawn in bold at (10, 20).
                    g.DrawString(String.Format(FormatlabelRegistrationRemoteFound,
                        PDAT_M1Parameter.Node[0].NetAddress[1],
                        PDAT_M1Parameter.Node[0].NetAddress[0]),
                        new Font(BasicFontName, 8f * MagnifFontSize, FontStyle.Bold),
                        Brushes.Black,
                        10 * MagnifXMainWindow,
                        20 * MagnifYMainWindow);
                }
            }
        }

        /// <summary>
        /// Tile 1 at x = 200. It is built like tile 0 but gets no DoubleClick handler.
        /// </summary>
        private void Creat_panelRegistrationRemote01()
        {
            if (panelRegistrationRemote01 != null)
            {
                panelRegistrationRemote01.Dispose();
            }

            panelRegistrationRemote01 = new System.Windows.Forms.Panel();
            panelRegistration.Controls.Add(this.panelRegistrationRemote01);

            panelRegistrationRemote01.BorderStyle = BorderStyle.Fixed3D;

            Graphics paintArea = panelRegistrationRemote01.CreateGraphics();

            panelRegistrationRemote01.Location = new System.Drawing.Point((int)(200 * MagnifXMainWindow), (int)(30 * MagnifYMainWindow));
            panelRegistrationRemote01.Size = new System.Drawing.Size((int)(199 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            panelRegistrationRemote01.Font = new Font(BasicFontName, 8f * MagnifFontSize);

            // This first draw can set the tile's BackColor when Remote[1] is already active; the
            // visible text comes from the Paint handler.
            Draw_panelRegistrationRemote01(paintArea, 8f);

            panelRegistrationRemote01.Paint += new System.Windows.Forms.PaintEventHandler(this.panelRegistrationRemote01_Paint);
        }

        /// <summary>
        /// Repaints tile 1 from current PDAT_M1Parameter data.
        /// </summary>
        private void panelRegistrationRemote01_Paint(object sender, PaintEventArgs e)
        {
            Graphics paintArea = e.Graphics;
            this.Draw_panelRegistrationRemote01(paintArea, 8f);
        }

        /// <summary>
        /// Same three-way display as tile 0, for slot index 1: Remote[1] after registration,
        /// Node[1] before it.
        /// </summary>
        private void Draw_panelRegistrationRemote01(Graphics g, float FontSize)
        {
            if (PDAT_M1Parameter.RegistrationDone == true)
            {
                if (PDAT_M1Parameter.Remote[1].Active == true)
                {
                    panelRegistrationRemote01.BackColor = ColorFound;

                    // Same high-then-low hex address order as tile 0, using Remote[1].
                    g.DrawString(String.Format("アドレス {0:X2}-{1:X2}",
                        PDAT_M1Parameter.Remote[1].NetworkAddress[1],
                        PDAT_M1Parameter.Remote[1].NetworkAddress[0]),
                        new Font(BasicFontName, FontSize * MagnifFontSize),
                        Brushes.Black,
                        5 * MagnifXMainWindow,
                        5 * MagnifYMainWindow);

                    g.DrawString(String.Format("MAC {0}", PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[1].MacAddress)),
                        new Font(BasicFontName, FontSize * MagnifFontSize),
                        Brushes.Black,
                        5 * MagnifXMainWindow,
                        20 * MagnifYMainWindow);

                    g.DrawString(String.Format("名称 {0}", PDAT_M1Parameter.Remote[1].RemoteName),
                        new Font(BasicFontName, FontSize * MagnifFontSize),
                        Brushes.Black,
                        5 * MagnifXMainWindow,
                        35 * MagnifYMainWindow);

                    g.DrawString(String.Format("製品 {0}", PDAT_M1Parameter.Remote[1].ProductName),
                        new Font(BasicFontName, 8f * MagnifFontSize),
                        Brushes.Black,
                        5 * MagnifXMainWindow,
                        50 * MagnifYMainWindow);

                    // Sensor lines one to three map to Sensor0 to Sensor2 of Remote[1].
                    g.DrawString(String.Format("設定センサ１ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[1].AssignedSensor.Sensor0)),
                        new Font(BasicFontName, FontSize * MagnifFontSize),
                        Brushes.Black,
                        5 * MagnifXMainWindow,
                        65 * MagnifYMainWindow);

                    g.DrawString(String.Format("設定センサ２ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[1].AssignedSensor.Sensor1)),
                        new Font(BasicFontName, FontSize * MagnifFontSize),
                        Brushes.Black,
                        5 * MagnifXMainWindow,
                        80 * MagnifYMainWindow);

                    g.DrawString(String.Format("設定センサ３ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[1].AssignedSensor.Sensor2)),
                        new Font(BasicFontName, FontSize * MagnifFontSize),
                        Brushes.Black,
                        5 * MagnifXMainWindow,
                        95 * MagnifYMainWindow);
                }
                else
                {
                    //登録測定子機が設定できっていない場合の表示
                    g.DrawString(NamelabelRegistrationRemoteNotFound,
                        new Font(BasicFontName, 8f * MagnifFontSize),
                        Brushes.Black,
                        10 * MagnifXMainWindow,
                        20 * MagnifYMainWindow);
                }
            }
            else
            {
                // Pre-registration state for slot 1 is taken from Node[1].Exist.
                if (PDAT_M1Parameter.Node[1].Exist == false)
                {
                    //登録測定子機が設定できっていない場合の表示
                    g.DrawString(NamelabelRegistrationRemoteNotFound,
                        new Font(BasicFontName, 8f * MagnifFontSize),
                        Brushes.Black,
                        10 * MagnifXMainWindow,
                        20 * MagnifYMainWindow);
                }
                else
                {
                    // Node[1]'s address is drawn in bold, high element first.
                    g.DrawString(String.Format(FormatlabelRegistrationRemoteFound,
                        PDAT_M1Parameter.Node[1].NetAddress[1],
                        PDAT_M1Parameter.Node[1].NetAddress[0]),
                        new Font(BasicFontName, 8f * MagnifFontSize, FontStyle.Bold),
                        Brushes.Black,
                        10 * MagnifXMainWindow,
                        20 * MagnifYMainWindow);
                }
            }
        }

        /// <summary>
        /// Tile 2 at x = 399, the third of the four columns.
        /// </summary>
        private void Creat_panelRegistrationRemote02()
        {
            if (panelRegistrationRemote02 != null)
            {
                panelRegistrationRemote02.Dispose();
            }

            panelRegistrationRemote02 = new System.Windows.Forms.Panel();
            panelRegistration.Controls.Add(this.panelRegistrationRemote02);

            panelRegistrationRemote02.BorderStyle = BorderStyle.Fixed3D;

            Graphics paintArea = panelRegistrationRemote02.CreateGraphics();

            panelRegistrationRemote02.Location = new System.Drawing.Point((int)(399 * MagnifXMainWindow), (int)(30 * MagnifYMainWindow));
            panelRegistrationRemote02.Size = new System.Drawing.Size((int)(199 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            panelRegistrationRemote02.Font = new Font(BasicFontName, 8f * MagnifFontSize);

            // The initial draw reads slot 2 and may set the found color before the first Paint.
            Draw_panelRegistrationRemote02(paintArea, 8f);

            panelRegistrationRemote02.Paint += new System.Windows.Forms.PaintEventHandler(this.panelRegistrationRemote02_Paint);
        }

        /// <summary>
        /// Repaints tile 2 from current data.
        /// </summary>
        private void panelRegistrationRemote02_Paint(object sender, PaintEventArgs e)
        {
            Graphics paintArea = e.Graphics;
            this.Draw_panelRegistrationRemote02(paintArea, 8f);
        }

        /// <summary>
        /// Same three-way display, for slot index 2: Remote[2] after registration, Node[2] before
        /// it.
        /// </summary>
        private void Draw_panelRegistrationRemote02(Graphics g, float FontSize)
        {
            if (PDAT_M1Parameter.RegistrationDone == true)
            {
                if (PDAT_M1Parameter.Remote[2].Active == true)
                {
                    panelRegistrationRemote02.BackColor = ColorFound;

                    // Hex address of Remote[2], high element first.
                    g.DrawString(String.Format("アドレス {0:X2}-{1:X2}",
                        PDAT_M1Parameter.Remote[2].NetworkAddress[1],
                        PDAT_M1Parameter.Remote[2].NetworkAddress[0]),
                        new Font(BasicFontName, FontSize * MagnifFontSize),
                        Brushes.Black,
                        5 * MagnifXMainWindow,
                        5 * MagnifYMainWindow);

                    g.DrawString(String.Format("MAC {0}", PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[2].MacAddress)),
                        new Font(BasicFontName, FontSize * MagnifFontSize),
                        Brushes.Black,
                        5 * MagnifXMainWindow,
                        20 * MagnifYMainWindow);

                    g.DrawString(String.Format("名称 {0}", PDAT_M1Parameter.Remote[2].RemoteName),
                        new Font(BasicFontName, FontSize * MagnifFontSize),
                        Brushes.Black,
                        5 * MagnifXMainWindow,
                        35 * MagnifYMainWindow);

                    g.DrawString(String.Format("製品 {0}", PDAT_M1Parameter.Remote[2].ProductName),
                        new Font(BasicFontName, 8f * MagnifFontSize),
                        Brushes.Black,
                        5 * MagnifXMainWindow,
                        50 * MagnifYMainWindow);

                    // One-based sensor labels for Remote[2]'s Sensor0 to Sensor2.
                    g.DrawString(String.Format("設定センサ１ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[2].AssignedSensor.Sensor0)),
                        new Font(BasicFontName, FontSize * MagnifFontSize),
                        Brushes.Black,
                        5 * MagnifXMainWindow,
                        65 * MagnifYMainWindow);

                    g.DrawString(String.Format("設定センサ２ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[2].AssignedSensor.Sensor1)),
                        new Font(BasicFontName, FontSize * MagnifFontSize),
                        Brushes.Black,
                        5 * MagnifXMainWindow,
                        80 * MagnifYMainWindow);

                    g.DrawString(String.Format("設定センサ３ {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[2].AssignedSensor.Sensor2)),
                        new Font(BasicFontName, FontSize * MagnifFontSize),
                        Brushes.Black,
                        5 * MagnifXMainWindow,
                        95 * MagnifYMainWindow);
                }
                else
                {
                    //登録測定子機が設定できっていない場合の表示
                    g.DrawString(NamelabelRegistrationRemoteNotFound,
                        new Font(BasicFontName, 8f * MagnifFontSize),
                        Brushes.Black,
                        10 * MagnifXMainWindow,
                        20 * MagnifYMainWindow);
                }
            }
            else
            {
                // Before registration, slot 2 reports only whether Node[2] exists and, if so, its
                // address.
                if (PDAT_M1Parameter.Node[2].Exist == false)
                {
                    //登録測定子機が設定できっていない場合の表示
                    g.DrawString(NamelabelRegistrationRemoteNotFound,
                        new Font(BasicFontName, 8f * MagnifFontSize),
                        Brushes.Black,
                        10 * MagnifXMainWindow,
                        20 * MagnifYMainWindow);
                }
                else
                {
                    g.DrawString(String.Format(FormatlabelRegistrationRemoteFound,
                        PDAT_M1Parameter.Node[2].NetAddress[1],
                        PDAT_M1Parameter.Node[2].NetAddress[0]),
                        new Font(BasicFontName, 8f * MagnifFontSize, FontStyle.Bold),
                        Brushes.Black,
                        10 * MagnifXMainWindow,
                        20 * MagnifYMainWindow);
                }
            }
        }

        /// <summary>
        /// Tile 3 at x = 598, ending at 797 in the 800-unit-wide registration panel.
        /// </summary>
        private void Creat_panelRegistrationRemote03()
        {
            if (panelRegistrationRemote03 != null)
            {
                panelRegistrationRemote03.Dispose();
            }

            panelRegistrationRemote03 = new System.Windows.Forms.Panel();
            panelRegistration.Controls.Add(this.panelRegistrationRemote03);

            panelRegistrationRemote03.BorderStyle = BorderStyle.Fixed3D;

            Graphics paintArea = panelRegistrationRemote03.CreateGraphics();

            panelRegistrationRemote03.Location = new System.Drawing.Point((int)(598 * MagnifXMainWindow), (int)(30 * MagnifYMainWindow));
            panelRegistrationRemote03.Size = new System.Drawing.Size((int)(199 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            panelRegistrationRemote03.Font = new Font(BasicFontName, 8f * MagnifFontSize);

            // One-off draw for slot 3 through the CreateGraphics surface, before the Paint handler
            // is attached.
            Draw_panelRegistrationRemote03(paintArea, 8f);

            panelRegistrationRemote03.Paint += new System.Windows.Forms.PaintEventHandler(this.panelRegistrationRemote03_Paint);
        }

        /// <summary>
        /// Repaints tile 3 by passing the event's Graphics and the 8-point base size to
        /// Draw_panelRegistrationRemote03.
        /// </summary>
        private void panelRegistrationRemote03_Paint(object sender, PaintEventArgs e)
        {
            Graphics paintArea = e.Graphics;
            this.Draw_panelRegistrationRemote03(paintArea, 8f);
        }
        #endregion
    }
}
