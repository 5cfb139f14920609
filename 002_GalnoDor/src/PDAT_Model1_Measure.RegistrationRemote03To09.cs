/*
 * Builds and paints the registration boxes for remote slots 3 to 9 on the measurement form, one
 * fixed-size panel per slot laid out in a grid inside panelRegistration. Each Creat_ method throws
 * away any earlier panel for its slot, makes a new one, draws it once straight away and then hooks
 * its Paint event, whose handler calls the matching Draw_ method with size 8. Every Draw_ method
 * reads the shared PDAT_M1Parameter state. Once RegistrationDone is set, it shows the Remote
 * entry's address, MAC, name, product and three assigned sensors, or a not-found label. Before
 * that, it shows either a prompt with the Node's address or the same not-found label. All
 * positions and font sizes are multiplied by the form's MagnifXMainWindow, MagnifYMainWindow and
 * MagnifFontSize factors.
 */
namespace GalnoDor
{
    using LPR2430ERAV2;
    using PDAT_Common_Model1;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public partial class PDAT_Model1_Measure : Form
    {



        //------------------------------------------------panelRegistrationRemote03
        //
        private void Draw_panelRegistrationRemote03(Graphics g, float FontSize)
        {
            // RegistrationDone picks the data source for this box: Remote[3] once it is set,
            // Node[3] before that. Both tables are read at the same index as the panel's number.
            if (PDAT_M1Parameter.RegistrationDone)
            {
                // Only an Active remote gets the details view; an inactive slot after registration
                // falls back to the not-found text.
                if (PDAT_M1Parameter.Remote[3].Active)
                {
                    // Only this branch writes BackColor; the other branches keep whatever color
                    // the panel already has, so a once-found slot stays ColorFound until its panel
                    // is recreated. panelRegistrationRemote03 must already be assigned here, or
                    // this line throws.
                    panelRegistrationRemote03.BackColor = ColorFound;
                    // The address is printed high byte first: NetworkAddress[1], a dash, then
                    // NetworkAddress[0], each as at least two uppercase hex digits. For example,
                    // [0]=0x0A and [1]=0x3C give "アドレス 3C-0A".
                    g.DrawString("アドレス " + string.Format("{0:X2}-{1:X2}", PDAT_M1Parameter.Remote[3].NetworkAddress[1], PDAT_M1Parameter.Remote[3].NetworkAddress[0]), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(5f * MagnifYMainWindow));
                    // Rows are 15 design units apart, from 5 down to 95. With MagnifYMainWindow at
                    // 1.5, this MAC row at 20 lands 30 pixels down.
                    g.DrawString("MAC " + PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[3].MacAddress), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(20f * MagnifYMainWindow));
                    g.DrawString("名称 " + PDAT_M1Parameter.Remote[3].RemoteName, new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(35f * MagnifYMainWindow));
                    // The product row ignores the FontSize argument and always uses 8 times
                    // MagnifFontSize; with the 8 passed by the callers shown, the size matches the
                    // other rows.
                    g.DrawString("製品 " + PDAT_M1Parameter.Remote[3].ProductName, new Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(50f * MagnifYMainWindow));
                    // The three sensor rows show Sensor0, Sensor1 and Sensor2 as sensors 1, 2 and
                    // 3, each turned into text by PDAT_C1Constant.EnumName_SensorKind.
                    g.DrawString("設定センサ１ " + PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[3].AssignedSensor.Sensor0), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(65f * MagnifYMainWindow));
                    g.DrawString("設定センサ２ " + PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[3].AssignedSensor.Sensor1), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(80f * MagnifYMainWindow));
                    g.DrawString("設定センサ３ " + PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[3].AssignedSensor.Sensor2), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(95f * MagnifYMainWindow));
                }
                else
                {
                    // Not-found text sits at (10, 20) scaled, a wider left margin than the 5 used
                    // by the details rows.
                    g.DrawString(NamelabelRegistrationRemoteNotFound, new Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, (float)(10f * MagnifXMainWindow), (float)(20f * MagnifYMainWindow));
                }
            }
            else if (PDAT_M1Parameter.Node[3].Exist)
            {
                // The two Node address bytes are packed into an object array so string.Format
                // receives them as its two arguments, again high byte first.
                object[] objArray = new object[]
                {
                PDAT_M1Parameter.Node[3].NetAddress[1],
                PDAT_M1Parameter.Node[3].NetAddress[0]
                };
                // Bold prompt to register the measuring unit, followed by its address; NetAddress
                // [0]=0x01 and [1]=0x80 give "測定子機を登録  80-01".
                g.DrawString(string.Format("測定子機を登録  {0:X2}-{1:X2}", objArray), new Font(BasicFontName, 8f * MagnifFontSize, FontStyle.Bold), Brushes.Black, (float)(10f * MagnifXMainWindow), (float)(20f * MagnifYMainWindow));
            }
            else
            {
                // Neither registered nor present as a Node: the same not-found label as an
                // inactive remote.
                g.DrawString(NamelabelRegistrationRemoteNotFound, new Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, (float)(10f * MagnifXMainWindow), (float)(20f * MagnifYMainWindow));
            }
        }
        //------------------------------------------------panelRegistrationRemote04
        //
        private void Creat_panelRegistrationRemote04()
        {
            // An existing panel is disposed first, which also removes it from panelRegistration's
            // controls. Repeated calls therefore replace the box rather than stacking a second
            // one, and the old Paint subscription goes away with the old object.
            if (this.panelRegistrationRemote04 != null)
            {
                this.panelRegistrationRemote04.Dispose();
            }
            // A fresh Panel means the Paint handler below is attached once per panel instance.
            this.panelRegistrationRemote04 = new Panel();
            this.panelRegistration.Controls.Add(this.panelRegistrationRemote04);
            this.panelRegistrationRemote04.BorderStyle = BorderStyle.Fixed3D;
            // This Graphics comes from CreateGraphics and is used only for the single immediate
            // draw further down.
            Graphics g = this.panelRegistrationRemote04.CreateGraphics();
            // Grid placement: x steps of 199 units (1, 200, 399, 598) equal the panel width, so
            // boxes sit edge to edge. Row 150 holds slots 4 to 7, and row 270 holds slots 8 and 9.
            // The int cast truncates, so with MagnifXMainWindow at 1.25 this left edge is 1.25 → 1
            // pixel.
            this.panelRegistrationRemote04.Location = new Point((int)(1f * this.MagnifXMainWindow), (int)(150f * this.MagnifYMainWindow));
            // Every slot box is 199 by 120 design units; 199 × 1.1 = 218.9 is truncated to 218
            // pixels wide.
            this.panelRegistrationRemote04.Size = new Size((int)(199f * this.MagnifXMainWindow), (int)(120f * this.MagnifYMainWindow));
            // Font明朝8
            this.panelRegistrationRemote04.Font = new Font("ＭＳ\u3000明朝", 8f * this.MagnifFontSize);
            // Drawing through CreateGraphics is not retained by Windows and is wiped at the next
            // repaint, which is why the Paint handler is hooked next. The field is assigned above,
            // so Draw_ can already set its BackColor.
            Draw_panelRegistrationRemote04(g, 8f);
            // From here on, every repaint of this panel goes through
            // panelRegistrationRemote04_Paint.
            this.panelRegistrationRemote04.Paint += new PaintEventHandler(this.panelRegistrationRemote04_Paint);
        }

        /// <summary>
        /// Paint callback: redraws slot 4 with the Graphics supplied by the event, using base size
        /// 8, whenever the panel needs repainting.
        /// </summary>
        private void panelRegistrationRemote04_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelRegistrationRemote04 (g,8f);
        }

        private void Draw_panelRegistrationRemote04(Graphics g, float FontSize)
        {
            // Same three-way choice as slot 3, read from index 4 of Remote and Node.
            if (PDAT_M1Parameter.RegistrationDone)
            {
                if (PDAT_M1Parameter.Remote[4].Active)
                {
                    // The color change happens during drawing, so it takes effect on the first
                    // draw that finds Remote[4] Active.
                    panelRegistrationRemote04.BackColor = ColorFound;
                    // X2 pads single-digit bytes, so NetworkAddress [1]=0x00 and [0]=0x05 print
                    // "00-05".
                    g.DrawString("アドレス " + string.Format("{0:X2}-{1:X2}", PDAT_M1Parameter.Remote[4].NetworkAddress[1], PDAT_M1Parameter.Remote[4].NetworkAddress[0]), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(5f * MagnifYMainWindow));
                    g.DrawString("MAC " + PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[4].MacAddress), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(20f * MagnifYMainWindow));
                    g.DrawString("名称 " + PDAT_M1Parameter.Remote[4].RemoteName, new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(35f * MagnifYMainWindow));
                    g.DrawString("製品 " + PDAT_M1Parameter.Remote[4].ProductName, new Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(50f * MagnifYMainWindow));
                    g.DrawString("設定センサ１ " + PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[4].AssignedSensor.Sensor0), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(65f * MagnifYMainWindow));
                    g.DrawString("設定センサ２ " + PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[4].AssignedSensor.Sensor1), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(80f * MagnifYMainWindow));
                    g.DrawString("設定センサ３ " + PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[4].AssignedSensor.Sensor2), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(95f * MagnifYMainWindow));
                }
                else
                {
                    g.DrawString(NamelabelRegistrationRemoteNotFound, new Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, (float)(10f * MagnifXMainWindow), (float)(20f * MagnifYMainWindow));
                }
            }
            else if (PDAT_M1Parameter.Node[4].Exist)
            {
                object[] objArray = new object[]
                {
                PDAT_M1Parameter.Node[4].NetAddress[1],
                PDAT_M1Parameter.Node[4].NetAddress[0]
                };
                // The prompt uses FontStyle.Bold and a fixed 8-point base, independent of the
                // FontSize argument.
                g.DrawString(string.Format("測定子機を登録  {0:X2}-{1:X2}", objArray), new Font(BasicFontName, 8f * MagnifFontSize, FontStyle.Bold), Brushes.Black, (float)(10f * MagnifXMainWindow), (float)(20f * MagnifYMainWindow));
            }
            else
            {
                g.DrawString(NamelabelRegistrationRemoteNotFound, new Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, (float)(10f * MagnifXMainWindow), (float)(20f * MagnifYMainWindow));
            }
        }

        //------------------------------------------------panelRegistrationRemote05
        //
        private void Creat_panelRegistrationRemote05()
        {
            // Same recreate-and-hook sequence as slot 4, for slot 5.
            if (this.panelRegistrationRemote05 != null)
            {
                this.panelRegistrationRemote05.Dispose();
            }
            this.panelRegistrationRemote05 = new Panel();
            this.panelRegistration.Controls.Add(this.panelRegistrationRemote05);
            this.panelRegistrationRemote05.BorderStyle = BorderStyle.Fixed3D;
            Graphics g = this.panelRegistrationRemote05.CreateGraphics();
            // Second column of the first row: x = 200 units, so with MagnifXMainWindow at 1.5 the
            // box starts 300 pixels from the left of panelRegistration.
            this.panelRegistrationRemote05.Location = new Point((int)(200f * this.MagnifXMainWindow), (int)(150f * this.MagnifYMainWindow));
            this.panelRegistrationRemote05.Size = new Size((int)(199f * this.MagnifXMainWindow), (int)(120f * this.MagnifYMainWindow));
            // Font明朝8
            this.panelRegistrationRemote05.Font = new Font("ＭＳ\u3000明朝", 8f * this.MagnifFontSize);
            // The one-off draw runs after the field is set, because Draw_panelRegistrationRemote05
            // writes panelRegistrationRemote05.BackColor when Remote[5] is Active.
            Draw_panelRegistrationRemote05(g, 8f);
            this.panelRegistrationRemote05.Paint += new PaintEventHandler(this.panelRegistrationRemote05_Paint);
        }

        private void panelRegistrationRemote05_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Each repaint of slot 5 passes 8, so FontSize × MagnifFontSize gives 8, or 12 when
            // MagnifFontSize is 1.5.
            Draw_panelRegistrationRemote05(g, 8f);
        }
        private void Draw_panelRegistrationRemote05(Graphics g, float FontSize)
        {
            // Registered view from Remote[5], or the pre-registration view from Node[5].
            if (PDAT_M1Parameter.RegistrationDone)
            {
                if (PDAT_M1Parameter.Remote[5].Active)
                {
                    panelRegistrationRemote05.BackColor = ColorFound;
                    // Byte order in the text is [1] then [0]; swapping the indexes would reverse
                    // the printed address.
                    g.DrawString("アドレス " + string.Format("{0:X2}-{1:X2}", PDAT_M1Parameter.Remote[5].NetworkAddress[1], PDAT_M1Parameter.Remote[5].NetworkAddress[0]), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(5f * MagnifYMainWindow));
                    g.DrawString("MAC " + PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[5].MacAddress), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(20f * MagnifYMainWindow));
                    g.DrawString("名称 " + PDAT_M1Parameter.Remote[5].RemoteName, new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(35f * MagnifYMainWindow));
                    g.DrawString("製品 " + PDAT_M1Parameter.Remote[5].ProductName, new Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(50f * MagnifYMainWindow));
                    g.DrawString("設定センサ１ " + PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[5].AssignedSensor.Sensor0), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(65f * MagnifYMainWindow));
                    g.DrawString("設定センサ２ " + PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[5].AssignedSensor.Sensor1), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(80f * MagnifYMainWindow));
                    g.DrawString("設定センサ３ " + PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[5].AssignedSensor.Sensor2), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(95f * MagnifYMainWindow));
                }
                else
                {
                    // An inactive Remote[5] after registration shows the same not-found string
                    // used when no Node exists.
                    g.DrawString(NamelabelRegistrationRemoteNotFound, new Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, (float)(10f * MagnifXMainWindow), (float)(20f * MagnifYMainWindow));
                }
            }
            else if (PDAT_M1Parameter.Node[5].Exist)
            {
                object[] objArray = new object[]
                {
                PDAT_M1Parameter.Node[5].NetAddress[1],
                PDAT_M1Parameter.Node[5].NetAddress[0]
                };
                // Pre-registration prompt for slot 5, drawn at (10, 20) scaled.
                g.DrawString(string.Format("測定子機を登録  {0:X2}-{1:X2}", objArray), new Font(BasicFontName, 8f * MagnifFontSize, FontStyle.Bold), Brushes.Black, (float)(10f * MagnifXMainWindow), (float)(20f * MagnifYMainWindow));
            }
            else
            {
                g.DrawString(NamelabelRegistrationRemoteNotFound, new Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, (float)(10f * MagnifXMainWindow), (float)(20f * MagnifYMainWindow));
            }
        }

        //------------------------------------------------panelRegistrationRemote06
        //
        private void Creat_panelRegistrationRemote06()
        {
            // Slot 6 is rebuilt the same way; disposing first keeps only one box per slot in
            // panelRegistration.
            if (this.panelRegistrationRemote06 != null)
            {
                this.panelRegistrationRemote06.Dispose();
            }
            this.panelRegistrationRemote06 = new Panel();
            this.panelRegistration.Controls.Add(this.panelRegistrationRemote06);
            this.panelRegistrationRemote06.BorderStyle = BorderStyle.Fixed3D;
            Graphics g = this.panelRegistrationRemote06.CreateGraphics();
            // Third column: x = 399 units, two panel widths plus the 1-unit start.
            this.panelRegistrationRemote06.Location = new Point((int)(399f * this.MagnifXMainWindow), (int)(150f * this.MagnifYMainWindow));
            this.panelRegistrationRemote06.Size = new Size((int)(199f * this.MagnifXMainWindow), (int)(120f * this.MagnifYMainWindow));
            // Font明朝8
            this.panelRegistrationRemote06.Font = new Font("ＭＳ\u3000明朝", 8f * this.MagnifFontSize);
            // First paint of slot 6 before the Paint handler exists; later paints come through
            // panelRegistrationRemote06_Paint.
            Draw_panelRegistrationRemote06(g, 8f);
            this.panelRegistrationRemote06.Paint += new PaintEventHandler(this.panelRegistrationRemote06_Paint);
        }

        private void panelRegistrationRemote06_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelRegistrationRemote06 (g, 8f);
        }
        /// <summary>
        /// Reads index 6 of Remote and Node; the layout rows are identical to the other slots.
        /// </summary>
        private void Draw_panelRegistrationRemote06(Graphics g, float FontSize)
        {
            if (PDAT_M1Parameter.RegistrationDone)
            {
                if (PDAT_M1Parameter.Remote[6].Active)
                {
                    // Only the Active path recolors the box to ColorFound.
                    panelRegistrationRemote06.BackColor = ColorFound;
                    g.DrawString("アドレス " + string.Format("{0:X2}-{1:X2}", PDAT_M1Parameter.Remote[6].NetworkAddress[1], PDAT_M1Parameter.Remote[6].NetworkAddress[0]), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(5f * MagnifYMainWindow));
                    g.DrawString("MAC " + PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[6].MacAddress), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(20f * MagnifYMainWindow));
                    g.DrawString("名称 " + PDAT_M1Parameter.Remote[6].RemoteName, new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(35f * MagnifYMainWindow));
                    g.DrawString("製品 " + PDAT_M1Parameter.Remote[6].ProductName, new Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(50f * MagnifYMainWindow));
                    g.DrawString("設定センサ１ " + PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[6].AssignedSensor.Sensor0), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(65f * MagnifYMainWindow));
                    g.DrawString("設定センサ２ " + PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[6].AssignedSensor.Sensor1), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(80f * MagnifYMainWindow));
                    g.DrawString("設定センサ３ " + PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[6].AssignedSensor.Sensor2), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(95f * MagnifYMainWindow));
                }
                else
                {
                    // Not-found text after registration for an inactive slot 6.
                    g.DrawString(NamelabelRegistrationRemoteNotFound, new Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, (float)(10f * MagnifXMainWindow), (float)(20f * MagnifYMainWindow));
                }
            }
            else if (PDAT_M1Parameter.Node[6].Exist)
            {
                object[] objArray = new object[]
                {
                PDAT_M1Parameter.Node[6].NetAddress[1],
                PDAT_M1Parameter.Node[6].NetAddress[0]
                };
                // NetAddress bytes for Node[6] are shown high byte first, two hex digits each at
                // minimum.
                g.DrawString(string.Format("測定子機を登録  {0:X2}-{1:X2}", objArray), new Font(BasicFontName, 8f * MagnifFontSize, FontStyle.Bold), Brushes.Black, (float)(10f * MagnifXMainWindow), (float)(20f * MagnifYMainWindow));
            }
            else
            {
                g.DrawString(NamelabelRegistrationRemoteNotFound, new Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, (float)(10f * MagnifXMainWindow), (float)(20f * MagnifYMainWindow));
            }
        }

        //------------------------------------------------panelRegistrationRemote07
        //
        private void Creat_panelRegistrationRemote07()
        {
            // Slot 7 rebuild, the last box in the first row.
            if (this.panelRegistrationRemote07 != null)
            {
                this.panelRegistrationRemote07.Dispose();
            }
            this.panelRegistrationRemote07 = new Panel();
            this.panelRegistration.Controls.Add(this.panelRegistrationRemote07);
            this.panelRegistrationRemote07.BorderStyle = BorderStyle.Fixed3D;
            Graphics g = this.panelRegistrationRemote07.CreateGraphics();
            // Fourth column: x = 598 units, so the right edge is at 598 + 199 = 797 units.
            this.panelRegistrationRemote07.Location = new Point((int)(598f * this.MagnifXMainWindow), (int)(150f * this.MagnifYMainWindow));
            this.panelRegistrationRemote07.Size = new Size((int)(199f * this.MagnifXMainWindow), (int)(120f * this.MagnifYMainWindow));
            // Font明朝8
            this.panelRegistrationRemote07.Font = new Font("ＭＳ\u3000明朝", 8f * this.MagnifFontSize);
            // Immediate draw of slot 7 while the new panel's field is already set.
            Draw_panelRegistrationRemote07(g, 8f);
            this.panelRegistrationRemote07.Paint += new PaintEventHandler(this.panelRegistrationRemote07_Paint);
        }

        private void panelRegistrationRemote07_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelRegistrationRemote07 (g, 8f);
        }
        /// <summary>
        /// Drawing routine for slot 7; with RegistrationDone false it never reads Remote[7].
        /// </summary>
        private void Draw_panelRegistrationRemote07(Graphics g, float FontSize)
        {
            if (PDAT_M1Parameter.RegistrationDone)
            {
                // Remote[7].Active selects the details view; otherwise the not-found label is
                // drawn.
                if (PDAT_M1Parameter.Remote[7].Active)
                {
                    panelRegistrationRemote07.BackColor = ColorFound;
                    g.DrawString("アドレス " + string.Format("{0:X2}-{1:X2}", PDAT_M1Parameter.Remote[7].NetworkAddress[1], PDAT_M1Parameter.Remote[7].NetworkAddress[0]), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(5f * MagnifYMainWindow));
                    g.DrawString("MAC " + PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[7].MacAddress), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(20f * MagnifYMainWindow));
                    g.DrawString("名称 " + PDAT_M1Parameter.Remote[7].RemoteName, new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(35f * MagnifYMainWindow));
                    g.DrawString("製品 " + PDAT_M1Parameter.Remote[7].ProductName, new Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(50f * MagnifYMainWindow));
                    g.DrawString("設定センサ１ " + PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[7].AssignedSensor.Sensor0), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(65f * MagnifYMainWindow));
                    g.DrawString("設定センサ２ " + PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[7].AssignedSensor.Sensor1), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(80f * MagnifYMainWindow));
                    // The last row sits at 95 units; with MagnifYMainWindow at 1.0 it starts 25
                    // units above the bottom of the 120-unit box.
                    g.DrawString("設定センサ３ " + PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[7].AssignedSensor.Sensor2), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(95f * MagnifYMainWindow));
                }
                else
                {
                    g.DrawString(NamelabelRegistrationRemoteNotFound, new Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, (float)(10f * MagnifXMainWindow), (float)(20f * MagnifYMainWindow));
                }
            }
            else if (PDAT_M1Parameter.Node[7].Exist)
            {
                object[] objArray = new object[]
                {
                PDAT_M1Parameter.Node[7].NetAddress[1],
                PDAT_M1Parameter.Node[7].NetAddress[0]
                };
                // Slot 7 prompt with the Node[7] address.
                g.DrawString(string.Format("測定子機を登録  {0:X2}-{1:X2}", objArray), new Font(BasicFontName, 8f * MagnifFontSize, FontStyle.Bold), Brushes.Black, (float)(10f * MagnifXMainWindow), (float)(20f * MagnifYMainWindow));
            }
            else
            {
                g.DrawString(NamelabelRegistrationRemoteNotFound, new Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, (float)(10f * MagnifXMainWindow), (float)(20f * MagnifYMainWindow));
            }
        }

        //------------------------------------------------panelRegistrationRemote08
        //
        private void Creat_panelRegistrationRemote08()
        {
            // These statements use the same fields as the other slots without the this. prefix.
            if (panelRegistrationRemote08 != null)
            {
                panelRegistrationRemote08.Dispose();
            }
            panelRegistrationRemote08 = new Panel();
            panelRegistration.Controls.Add(panelRegistrationRemote08);
            panelRegistrationRemote08.BorderStyle = BorderStyle.Fixed3D;
            Graphics g = panelRegistrationRemote08.CreateGraphics();
            // Second row: y = 270 units = 150 + 120, directly under the slot 4 box at the same x
            // of 1.
            panelRegistrationRemote08.Location = new Point((int)(1f * this.MagnifXMainWindow), (int)(270f * this.MagnifYMainWindow));
            panelRegistrationRemote08.Size = new Size((int)(199f * this.MagnifXMainWindow), (int)(120f * this.MagnifYMainWindow));
            // Font明朝8
            panelRegistrationRemote08.Font = new Font("ＭＳ\u3000明朝", 8f * this.MagnifFontSize);
            // Slot 8 is drawn once here, then handed to its Paint handler for later repaints.
            Draw_panelRegistrationRemote08(g, 8f);
            panelRegistrationRemote08.Paint += new PaintEventHandler(this.panelRegistrationRemote08_Paint);
        }

        private void panelRegistrationRemote08_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Draw_panelRegistrationRemote08 (g, 8f);
        }
        /// <summary>
        /// Drawing routine for slot 8, reading index 8 of Remote and Node.
        /// </summary>
        private void Draw_panelRegistrationRemote08(Graphics g, float FontSize)
        {
            if (PDAT_M1Parameter.RegistrationDone)
            {
                // Remote[8] is shown only when Active, after registration.
                if (PDAT_M1Parameter.Remote[8].Active)
                {
                    panelRegistrationRemote08.BackColor = ColorFound;
                    g.DrawString("アドレス " + string.Format("{0:X2}-{1:X2}", PDAT_M1Parameter.Remote[8].NetworkAddress[1], PDAT_M1Parameter.Remote[8].NetworkAddress[0]), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(5f * MagnifYMainWindow));
                    g.DrawString("MAC " + PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[8].MacAddress), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(20f * MagnifYMainWindow));
                    g.DrawString("名称 " + PDAT_M1Parameter.Remote[8].RemoteName, new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(35f * MagnifYMainWindow));
                    g.DrawString("製品 " + PDAT_M1Parameter.Remote[8].ProductName, new Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(50f * MagnifYMainWindow));
                    g.DrawString("設定センサ１ " + PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[8].AssignedSensor.Sensor0), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(65f * MagnifYMainWindow));
                    g.DrawString("設定センサ２ " + PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[8].AssignedSensor.Sensor1), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(80f * MagnifYMainWindow));
                    // The third sensor row uses AssignedSensor.Sensor2, labeled as sensor 3.
                    g.DrawString("設定センサ３ " + PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[8].AssignedSensor.Sensor2), new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, (float)(5f * MagnifXMainWindow), (float)(95f * MagnifYMainWindow));
                }
                else
                {
                    g.DrawString(NamelabelRegistrationRemoteNotFound, new Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, (float)(10f * MagnifXMainWindow), (float)(20f * MagnifYMainWindow));
                }
            }
            else if (PDAT_M1Parameter.Node[8].Exist)
            {
                object[] objArray = new object[]
                {
                PDAT_M1Parameter.Node[8].NetAddress[1],
                PDAT_M1Parameter.Node[8].NetAddress[0]
                };
                // Before registration, an existing Node[8] produces the bold register prompt.
                g.DrawString(string.Format("測定子機を登録  {0:X2}-{1:X2}", objArray), new Font(BasicFontName, 8f * MagnifFontSize, FontStyle.Bold), Brushes.Black, (float)(10f * MagnifXMainWindow), (float)(20f * MagnifYMainWindow));
            }
            else
            {
                // No Node[8] and no registration yet: the not-found label.
                g.DrawString(NamelabelRegistrationRemoteNotFound, new Font(BasicFontName, 8f * MagnifFontSize), Brushes.Black, (float)(10f * MagnifXMainWindow), (float)(20f * MagnifYMainWindow));
            }
        }

        //------------------------------------------------panelRegistrationRemote09
        //
        private void Creat_panelRegistrationRemote09()
        {
            // Slot 9 rebuild; any earlier box for this slot is disposed first.
            if (panelRegistrationRemote09 != null)
            {
                panelRegistrationRemote09.Dispose();
            }
            panelRegistrationRemote09 = new Panel();
            panelRegistration.Controls.Add(panelRegistrationRemote09);
            panelRegistrationRemote09.BorderStyle = BorderStyle.Fixed3D;
            Graphics g = panelRegistrationRemote09.CreateGraphics();
            // Second row, second column: (200, 270) units, just below slot 5.
            panelRegistrationRemote09.Location = new Point((int)(200f * this.MagnifXMainWindow), (int)(270f * this.MagnifYMainWindow));
            panelRegistrationRemote09.Size = new Size((int)(199f * this.MagnifXMainWindow), (int)(120f * this.MagnifYMainWindow));
            // Font明朝8
            panelRegistrationRemote09.Font = new Font("ＭＳ\u3000明朝", 8f * this.MagnifFontSize);
            // The first paint goes through Draw_panelRegistrationRemote09 with base size 8, as for
            // every other slot.
            Draw_panelRegistrationRemote09(g, 8f);
            // Later repaints of slot 9 come through panelRegistrationRemote09_Paint.
            panelRegistrationRemote09.Paint += new PaintEventHandler(this.panelRegistrationRemote09_Paint);
        }

    }
}
