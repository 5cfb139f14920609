/*
 * Runs the remote-registration flow of the measure form and then moves the form into normal
 * operation. Go_Registration stops the timer, resets node state, probes each remote slot with
 * Find_Remote and builds that slot's status panel as it goes, then sets RegistrationDone and reads
 * each remote's working condition. Registration checks the registered count and the
 * Assigned/Active flags to decide between leaving the registration panel open with the confirm and
 * retry buttons, or choosing display sensors, building each active remote's node panel and tearing
 * the registration panel down. The status panels read RegistrationDone on every paint, so the same
 * panel shows discovery data before that flag is set and configured remote details after it.
 * Select_panelNode01 cycles node 1's panel through its four views.
 */
namespace GalnoDor
{
    public partial class PDAT_Model1_Measure
    {
        #region 部品登録

        /// <summary>
        /// Builds the status panel for slot 15 inside panelRegistration. It draws once at once
        /// through CreateGraphics and then subscribes to Paint, because drawing done through
        /// CreateGraphics is lost on the next repaint and only the Paint handler keeps the text on
        /// screen.
        /// </summary>
        private void Creat_panelRegistrationRemote15()
        {
            // Disposes any panel left from an earlier call first, so repeated calls from
            // Go_Registration or Registration replace the panel instead of stacking a second one
            // in panelRegistration.
            if (panelRegistrationRemote15 != null) { panelRegistrationRemote15.Dispose(); }
            panelRegistrationRemote15 = new System.Windows.Forms.Panel();
            this.panelRegistration.Controls.Add(panelRegistrationRemote15);

            panelRegistrationRemote15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            System.Drawing.Graphics g = panelRegistrationRemote15.CreateGraphics();
            // Layout uses design coordinates scaled by the window factors; for example, with
            // MagnifXMainWindow at 1.5 the left edge becomes (int)(598 * 1.5) = 897.
            panelRegistrationRemote15.Location = new System.Drawing.Point((int)(598 * MagnifXMainWindow), (int)(390 * MagnifYMainWindow));
            panelRegistrationRemote15.Size = new System.Drawing.Size((int)(199 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            panelRegistrationRemote15.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            Draw_panelRegistrationRemote15(g, 8);

            // Every later repaint goes through panelRegistrationRemote15_Paint, which redraws the
            // same content with the Graphics supplied by the event.
            panelRegistrationRemote15.Paint += new System.Windows.Forms.PaintEventHandler(panelRegistrationRemote15_Paint);
        }
        /// <summary>
        /// Redraws with font size 8, the same size the creation method passes, so the text keeps
        /// one size between the first draw and later repaints.
        /// </summary>
        private void panelRegistrationRemote15_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            Draw_panelRegistrationRemote15(g, 8);
        }
        /// <summary>
        /// Chooses the content from two flags. Once RegistrationDone is set, an Active Remote[15]
        /// shows address, MAC, name, product and three assigned sensors, and an inactive one shows
        /// the not-found text. Before that, Node[15].Exist chooses between the discovered address
        /// and the not-found text. Lines stack every 15 design units from y = 5 to y = 95, and
        /// FontSize is multiplied by MagnifFontSize.
        /// </summary>
        private void Draw_panelRegistrationRemote15
        (
          System.Drawing.Graphics g,
          float FontSize
        )
        {
            if (PDAT_M1Parameter.RegistrationDone)
            {
                if (PDAT_M1Parameter.Remote[15].Active)
                {
                    // BackColor is set only in this branch, so the not-found and discovery states
                    // keep whatever color the panel already has.
                    panelRegistrationRemote15.BackColor = ColorFound;
                    // The address is printed with element 1 first, two hex digits each; for
                    // example, NetworkAddress[0] = 0x3A and [1] = 0x01 print as "01-3A".
                    g.DrawString
                    (
                      "アドレス " + PDAT_M1Parameter.Remote[15].NetworkAddress[1].ToString("X2") + "-" + PDAT_M1Parameter.Remote[15].NetworkAddress[0].ToString("X2"),
                      new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize),
                      System.Drawing.Brushes.Black,
                      5 * MagnifXMainWindow,
                      5 * MagnifYMainWindow
                    );
                    g.DrawString
                    (
                      "MAC " + PDAT_Common_Model1.PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[15].MacAddress),
                      new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize),
                      System.Drawing.Brushes.Black,
                      5 * MagnifXMainWindow,
                      20 * MagnifYMainWindow
                    );
                    g.DrawString
                    (
                      "名称 " + PDAT_M1Parameter.Remote[15].RemoteName,
                      new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize),
                      System.Drawing.Brushes.Black,
                      5 * MagnifXMainWindow,
                      35 * MagnifYMainWindow
                    );
                    // This line uses a fixed size of 8 instead of FontSize; it matches the other
                    // lines only while callers pass 8.
                    g.DrawString
                    (
                      "製品 " + PDAT_M1Parameter.Remote[15].ProductName,
                      new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize),
                      System.Drawing.Brushes.Black,
                      5 * MagnifXMainWindow,
                      50 * MagnifYMainWindow
                    );
                    // Sensor0, Sensor1 and Sensor2 of AssignedSensor appear as the first, second
                    // and third sensor lines, each turned into text by EnumName_SensorKind.
                    g.DrawString
                    (
                    "設定センサ１ " + PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[15].AssignedSensor.Sensor0),
                    new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize),
                    System.Drawing.Brushes.Black,
                    5 * MagnifXMainWindow,
                    65 * MagnifYMainWindow
                    );
                    g.DrawString
                    (
                      "設定センサ２ " + PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[15].AssignedSensor.Sensor1),
                      new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize),
                      System.Drawing.Brushes.Black,
                      5 * MagnifXMainWindow,
                      80 * MagnifYMainWindow
                    );
                    g.DrawString
                    (
                      "設定センサ３ " + PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[15].AssignedSensor.Sensor2),
                      new System.Drawing.Font(BasicFontName, FontSize * MagnifFontSize),
                      System.Drawing.Brushes.Black,
                      5 * MagnifXMainWindow,
                      95 * MagnifYMainWindow
                    );
                }
                else
                {
                    // Registration has finished but slot 15 did not become Active, so only the
                    // not-found text is drawn.
                    g.DrawString
                    (
                    NamelabelRegistrationRemoteNotFound,
                      new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize),
                      System.Drawing.Brushes.Black,
                      10 * MagnifXMainWindow,
                      20 * MagnifYMainWindow
                    );
                }
            }
            else
            {
                // Before registration completes, the panel shows the discovery result in Node[15]
                // rather than the configured Remote[15] data.
                if (PDAT_M1Parameter.Node[15].Exist)
                {
                    // The address bytes go to the format string element 1 first, the same order as
                    // the address line in the completed branch.
                    g.DrawString
                    (
                      string.Format(FormatlabelRegistrationRemoteFound, PDAT_M1Parameter.Node[15].NetAddress[1], PDAT_M1Parameter.Node[15].NetAddress[0]),
                      new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize, System.Drawing.FontStyle.Bold),
                      System.Drawing.Brushes.Black,
                      10 * MagnifXMainWindow,
                      20 * MagnifYMainWindow
                    );
                }
                else
                {
                    g.DrawString
                    (
                    NamelabelRegistrationRemoteNotFound,
                      new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize),
                      System.Drawing.Brushes.Black,
                      10 * MagnifXMainWindow,
                      20 * MagnifYMainWindow
                    );
                }
            }
        }
        /// <summary>
        /// Rebuilds the confirm button in panelRegistration with the same dispose-then-create
        /// pattern as the status panels, so calling it again from Registration's retry paths leaves
        /// one button.
        /// </summary>
        private void Creat_buttonRegistrationDone()
        {
            if (buttonRegistrationDone != null) { buttonRegistrationDone.Dispose(); }

            buttonRegistrationDone = new System.Windows.Forms.Button();
            panelRegistration.Controls.Add(buttonRegistrationDone);

            buttonRegistrationDone.Location = new System.Drawing.Point((int)(680 * MagnifXMainWindow), (int)(516 * MagnifYMainWindow));
            buttonRegistrationDone.Size = new System.Drawing.Size((int)(110 * MagnifXMainWindow), (int)(36 * MagnifYMainWindow));
            buttonRegistrationDone.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize, System.Drawing.FontStyle.Bold);
            buttonRegistrationDone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonRegistrationDone.FlatAppearance.BorderSize = 3;
            buttonRegistrationDone.FlatAppearance.BorderColor = System.Drawing.Color.FromName("Green");
            buttonRegistrationDone.Text = NamebuttonRegistrationDone;

            buttonRegistrationDone.Click += new System.EventHandler(this.buttonRegistrationDone_Click);

        }
        /// <summary>
        /// Confirms the current result. It builds or disposes the node panel for every slot with
        /// Show_ActiveRemote, switches the menu to FreeOperation, and removes the whole
        /// registration UI. Unlike the success path in Registration, it does not call
        /// Assign_LiveSensorNumber, so each remote keeps its existing DispSensor and MainDisplay
        /// values.
        /// </summary>
        private void buttonRegistrationDone_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; i++)
            {
                Show_ActiveRemote(i);
            }
            Set_MenuStripMain(PDAT_M1Constant.MainMode_Type.FreeOperation);
            Dispose_panelRegistration();
        }
        /// <summary>
        /// Rebuilds the retry button next to the confirm button, with the same dispose-then-create
        /// pattern and a yellow border.
        /// </summary>
        private void Creat_buttonRegistrationAgain()
        {
            if (buttonRegistrationAgain != null) { buttonRegistrationAgain.Dispose(); }

            buttonRegistrationAgain = new System.Windows.Forms.Button();
            panelRegistration.Controls.Add(buttonRegistrationAgain);

            buttonRegistrationAgain.Location = new System.Drawing.Point((int)(570 * MagnifXMainWindow), (int)(519 * MagnifYMainWindow));
            buttonRegistrationAgain.Size = new System.Drawing.Size((int)(80 * MagnifXMainWindow), (int)(30 * MagnifYMainWindow));
            buttonRegistrationAgain.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize, System.Drawing.FontStyle.Bold);
            buttonRegistrationAgain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonRegistrationAgain.FlatAppearance.BorderSize = 3;
            buttonRegistrationAgain.FlatAppearance.BorderColor = System.Drawing.Color.FromName("Yellow");
            buttonRegistrationAgain.Text = "もう一度";

            buttonRegistrationAgain.Click += new System.EventHandler(this.buttonRegistrationAgain_Click);

        }
        /// <summary>
        /// Clears RegistrationDone before re-running, so the status panels rebuilt inside
        /// Go_Registration first draw discovery data. Only the remote panels are disposed, so the
        /// title and both buttons stay on panelRegistration for the user's next choice.
        /// </summary>
        private void buttonRegistrationAgain_Click(object sender, System.EventArgs e)
        {
            PDAT_M1Parameter.RegistrationDone = false;
            Dispose_panelRemote();
            Go_Registration();
        }
        /// <summary>
        /// Disposes each of the sixteen status panels that has been created. The fields are not set
        /// to null, so the Creat_ methods later dispose these references again before replacing
        /// them.
        /// </summary>
        private void Dispose_panelRemote()
        {
            if (panelRegistrationRemote00 != null) { panelRegistrationRemote00.Dispose(); }
            if (panelRegistrationRemote01 != null) { panelRegistrationRemote01.Dispose(); }
            if (panelRegistrationRemote02 != null) { panelRegistrationRemote02.Dispose(); }
            if (panelRegistrationRemote03 != null) { panelRegistrationRemote03.Dispose(); }
            if (panelRegistrationRemote04 != null) { panelRegistrationRemote04.Dispose(); }
            if (panelRegistrationRemote05 != null) { panelRegistrationRemote05.Dispose(); }
            if (panelRegistrationRemote06 != null) { panelRegistrationRemote06.Dispose(); }
            if (panelRegistrationRemote07 != null) { panelRegistrationRemote07.Dispose(); }
            if (panelRegistrationRemote08 != null) { panelRegistrationRemote08.Dispose(); }
            if (panelRegistrationRemote09 != null) { panelRegistrationRemote09.Dispose(); }
            if (panelRegistrationRemote10 != null) { panelRegistrationRemote10.Dispose(); }
            if (panelRegistrationRemote11 != null) { panelRegistrationRemote11.Dispose(); }
            if (panelRegistrationRemote12 != null) { panelRegistrationRemote12.Dispose(); }
            if (panelRegistrationRemote13 != null) { panelRegistrationRemote13.Dispose(); }
            if (panelRegistrationRemote14 != null) { panelRegistrationRemote14.Dispose(); }
            if (panelRegistrationRemote15 != null) { panelRegistrationRemote15.Dispose(); }
        }
        /// <summary>
        /// Removes the remote panels, title and buttons before disposing the panelRegistration
        /// container itself.
        /// </summary>
        private void Dispose_panelRegistration()
        {
            Dispose_panelRemote();
            if (labelRegistrationTitle != null) { labelRegistrationTitle.Dispose(); }
            if (buttonRegistrationAgain != null) { buttonRegistrationAgain.Dispose(); }
            if (buttonRegistrationDone != null) { buttonRegistrationDone.Dispose(); }
            if (panelRegistration != null) { panelRegistration.Dispose(); }
        }
        /// <summary>
        /// Must run before the other registration methods, because they add controls to
        /// panelRegistration and Registration writes to labelRegistrationTitle.
        /// </summary>
        private void Init_Registration()
        {
            Creat_panelRegistration();
            Creat_labelRegistrationTitle();
        }
        /// <summary>
        /// Sends a slot number to that slot's panel creation method; a number outside 0 to 15
        /// matches no case and builds nothing.
        /// </summary>
        private void Show_panelRegistrationRemoteByOne(int Number)
        {
            switch (Number)
            {
                case 0:

                    Creat_panelRegistrationRemote00();
                    break;

                case 1:

                    Creat_panelRegistrationRemote01();
                    break;

                case 2:

                    Creat_panelRegistrationRemote02();
                    break;

                case 3:

                    Creat_panelRegistrationRemote03();
                    break;

                case 4:

                    Creat_panelRegistrationRemote04();
                    break;

                case 5:

                    Creat_panelRegistrationRemote05();
                    break;

                case 6:

                    Creat_panelRegistrationRemote06();
                    break;

                case 7:

                    Creat_panelRegistrationRemote07();
                    break;

                case 8:

                    Creat_panelRegistrationRemote08();
                    break;

                case 9:

                    Creat_panelRegistrationRemote09();
                    break;

                case 10:

                    Creat_panelRegistrationRemote10();
                    break;

                case 11:

                    Creat_panelRegistrationRemote11();
                    break;

                case 12:

                    Creat_panelRegistrationRemote12();
                    break;

                case 13:

                    Creat_panelRegistrationRemote13();
                    break;

                case 14:

                    Creat_panelRegistrationRemote14();
                    break;
                case 15:

                    Creat_panelRegistrationRemote15();
                    break;
            }
        }

        /// <summary>
        /// Slots 0 to 7 have node panels. An active slot builds its panel, shows both halves,
        /// highlights the DispSensor button, sets the on color, and draws the limit lines and the
        /// graph from 0 to LastDisplayed before Calcul_Rect. An inactive slot disposes its panel
        /// and records the off color. Slots 8 to 15 only record the color and, when active, call
        /// Calcul_Rect.
        /// </summary>
        private void Show_ActiveRemote(int RemoteNumber)
        {
            switch (RemoteNumber)
            {
                case 0:
                    if (PDAT_M1Parameter.Remote[RemoteNumber].Active)
                    {
                        Init_PanelNode00();
                        Show_panelNode00Main(true, true);
                        TurnOn_SensorButtonPanel00(PDAT_M1Parameter.Remote[RemoteNumber].DispSensor);
                        // The color is stored on the remote as well, so Show_panelNode00Main and
                        // its siblings can reapply it later whenever their left half is shown
                        // again.
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                        Show_LimitLineMainRemote00(true);
                        Show_GraphMainRemote00(0, PDAT_M1Parameter.Remote[0].LastDisplayed);
                        Calcul_Rect(RemoteNumber);
                    }
                    else
                    {
                        Dispose_PanelNode00();
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    // Applied after both branches, so the panel control ends with whichever color
                    // the remote now records.
                    panelNode00.BackColor = PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor;
                    break;
                case 1:
                    if (PDAT_M1Parameter.Remote[RemoteNumber].Active)
                    {
                        Init_PanelNode01();
                        Show_panelNode01Main(true, true);
                        TurnOn_SensorButtonPanel01(PDAT_M1Parameter.Remote[1].DispSensor);
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                        Show_LimitLineMainRemote01(true);
                        Show_GraphMainRemote01(0, PDAT_M1Parameter.Remote[1].LastDisplayed);
                        Calcul_Rect(RemoteNumber);
                    }
                    else
                    {
                        Dispose_PanelNode01();
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    panelNode01.BackColor = PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor;
                    break;
                case 2:
                    if (PDAT_M1Parameter.Remote[RemoteNumber].Active)
                    {
                        Init_PanelNode02();
                        // Both arguments are Active, which is true inside this branch, so this
                        // behaves like the (true, true) call used for slots 0 and 1.
                        Show_panelNode02Main(PDAT_M1Parameter.Remote[2].Active, PDAT_M1Parameter.Remote[2].Active);
                        TurnOn_SensorButtonPanel02(PDAT_M1Parameter.Remote[2].DispSensor);
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                        Show_LimitLineMainRemote02(true);
                        Show_GraphMainRemote02(0, PDAT_M1Parameter.Remote[2].LastDisplayed);
                        Calcul_Rect(RemoteNumber);
                    }
                    else
                    {
                        Dispose_PanelNode02();
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    panelNode02.BackColor = PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor;
                    break;
                case 3:
                    if (PDAT_M1Parameter.Remote[RemoteNumber].Active)
                    {
                        Init_PanelNode03();
                        Show_panelNode03Main(PDAT_M1Parameter.Remote[3].Active, PDAT_M1Parameter.Remote[3].Active);
                        TurnOn_SensorButtonPanel03(PDAT_M1Parameter.Remote[3].DispSensor);
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                        Show_LimitLineMainRemote03(true);
                        Show_GraphMainRemote03(0, PDAT_M1Parameter.Remote[3].LastDisplayed);
                        Calcul_Rect(RemoteNumber);
                    }
                    else
                    {
                        Dispose_PanelNode03();
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    panelNode03.BackColor = PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor;
                    break;
                case 4:
                    if (PDAT_M1Parameter.Remote[RemoteNumber].Active)
                    {
                        Init_PanelNode04();
                        Show_panelNode04Main(PDAT_M1Parameter.Remote[4].Active, PDAT_M1Parameter.Remote[4].Active);
                        TurnOn_SensorButtonPanel04(PDAT_M1Parameter.Remote[4].DispSensor);
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                        Show_LimitLineMainRemote04(true);
                        Show_GraphMainRemote04(0, PDAT_M1Parameter.Remote[4].LastDisplayed);
                        Calcul_Rect(RemoteNumber);
                    }
                    else
                    {
                        Dispose_PanelNode04();
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    panelNode04.BackColor = PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor;
                    break;
                case 5:
                    if (PDAT_M1Parameter.Remote[RemoteNumber].Active)
                    {
                        Init_PanelNode05();
                        Show_panelNode05Main(PDAT_M1Parameter.Remote[5].Active, PDAT_M1Parameter.Remote[5].Active);
                        TurnOn_SensorButtonPanel05(PDAT_M1Parameter.Remote[5].DispSensor);
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                        Show_LimitLineMainRemote05(true);
                        Show_GraphMainRemote05(0, PDAT_M1Parameter.Remote[5].LastDisplayed);
                        Calcul_Rect(RemoteNumber);
                    }
                    else
                    {
                        Dispose_PanelNode05();
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    panelNode05.BackColor = PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor;
                    break;
                case 6:
                    if (PDAT_M1Parameter.Remote[RemoteNumber].Active)
                    {
                        Init_PanelNode06();
                        Show_panelNode06Main(PDAT_M1Parameter.Remote[6].Active, PDAT_M1Parameter.Remote[6].Active);
                        TurnOn_SensorButtonPanel06(PDAT_M1Parameter.Remote[6].DispSensor);
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                        Show_LimitLineMainRemote06(true);
                        Show_GraphMainRemote06(0, PDAT_M1Parameter.Remote[6].LastDisplayed);
                        Calcul_Rect(RemoteNumber);
                    }
                    else
                    {
                        Dispose_PanelNode06();
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    panelNode06.BackColor = PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor;
                    break;
                case 7:
                    if (PDAT_M1Parameter.Remote[RemoteNumber].Active)
                    {
                        Init_PanelNode07();
                        Show_panelNode07Main(PDAT_M1Parameter.Remote[7].Active, PDAT_M1Parameter.Remote[7].Active);
                        TurnOn_SensorButtonPanel07(PDAT_M1Parameter.Remote[7].DispSensor);
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                        Show_LimitLineMainRemote07(true);
                        Show_GraphMainRemote07(0, PDAT_M1Parameter.Remote[7].LastDisplayed);
                        Calcul_Rect(RemoteNumber);
                    }
                    else
                    {
                        Dispose_PanelNode07();
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    panelNode07.BackColor = PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor;
                    break;
                // Slots 8 and above have no node panel here; only the recorded color changes and,
                // when active, Calcul_Rect runs.
                case 8:
                    if (PDAT_M1Parameter.Remote[RemoteNumber].Active)
                    {
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                        Calcul_Rect(RemoteNumber);
                    }
                    else
                    {
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    break;
                case 9:
                    if (PDAT_M1Parameter.Remote[RemoteNumber].Active)
                    {
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                        Calcul_Rect(RemoteNumber);
                    }
                    else
                    {
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    break;
                case 10:
                    if (PDAT_M1Parameter.Remote[RemoteNumber].Active)
                    {
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                        Calcul_Rect(RemoteNumber);
                    }
                    else
                    {
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    break;
                case 11:
                    if (PDAT_M1Parameter.Remote[RemoteNumber].Active)
                    {
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                        Calcul_Rect(RemoteNumber);
                    }
                    else
                    {
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    break;
                case 12:
                    if (PDAT_M1Parameter.Remote[RemoteNumber].Active)
                    {
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                        Calcul_Rect(RemoteNumber);
                    }
                    else
                    {
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    break;
                case 13:
                    if (PDAT_M1Parameter.Remote[RemoteNumber].Active)
                    {
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                        Calcul_Rect(RemoteNumber);
                    }
                    else
                    {
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    break;
                case 14:
                    if (PDAT_M1Parameter.Remote[RemoteNumber].Active)
                    {
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                        Calcul_Rect(RemoteNumber);
                    }
                    else
                    {
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    break;
                case 15:
                    if (PDAT_M1Parameter.Remote[RemoteNumber].Active)
                    {
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOnColor;
                        Calcul_Rect(RemoteNumber);
                    }
                    else
                    {
                        PDAT_M1Parameter.Remote[RemoteNumber].PanelBackColor = ColorOffColor;
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs the full probe in sequence on the calling thread. The timer is stopped first so its
        /// ticks do not run during the loop, measurement is switched off, and node state is reset
        /// with Init_Node before any slot is probed. The progress bar is switched to Blocks with a
        /// fixed maximum of 16 for the duration.
        /// </summary>
        private void Go_Registration()
        {
            int i;
            timer.Stop();
            tabControlPDAT_M1Main.SelectTab(0);
            PDAT_M1Parameter.Go_Measure = false;
            PDAT_M1Parameter.Init_Node();
            FirstTime = true;
            toolStripProgressBarMain.Style = System.Windows.Forms.ProgressBarStyle.Blocks;
            toolStripProgressBarMain.Maximum = 16;
            toolStripProgressBarMain.Visible = true;

            Start_Registration();

            for (i = 0; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; i++)
            {
                // The value is one ahead of the index, so after slot 0 the bar reads 1 and after
                // slot 15 it reads 16, a full bar.
                toolStripProgressBarMain.Value = i + 1;
                Find_Remote(i);
                // Each panel is built right after its slot is probed, while RegistrationDone is
                // still false, so it first shows the Node discovery result.
                Show_panelRegistrationRemoteByOne(i);
            }
            // From here on, repaints of the status panels switch to the configured Remote details,
            // and the working condition of every slot is read.
            PDAT_M1Parameter.RegistrationDone = true;
            for (i = 0; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; i++)
            {
                Get_RemoteWorkingCondition(i);
            }

            // The timer restarts only after every slot has been probed and read, and the bar is
            // hidden and put back to Marquee style.
            timer.Start();
            toolStripProgressBarMain.Visible = false;
            toolStripProgressBarMain.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
        }
        /// <summary>
        /// For each active remote, picks the first active sensor in the order 0, 1, 2 as
        /// DispSensor, and falls back to 0 when none is active. For example, Sensor0 inactive and
        /// Sensor1 active give DispSensor = 1. Inactive remotes keep their DispSensor, but every
        /// slot's MainDisplay is reset to Main.
        /// </summary>
        private void Assign_LiveSensorNumber()
        {
            for (int Index = 0; Index < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; Index++)
            {
                if (PDAT_M1Parameter.Remote[Index].Active)
                {
                    if (PDAT_M1Parameter.Remote[Index].Sensor0.Active)
                    {
                        PDAT_M1Parameter.Remote[Index].DispSensor = 0;
                    }
                    else if (PDAT_M1Parameter.Remote[Index].Sensor1.Active)
                    {
                        PDAT_M1Parameter.Remote[Index].DispSensor = 1;
                    }
                    else if (PDAT_M1Parameter.Remote[Index].Sensor2.Active)
                    {
                        PDAT_M1Parameter.Remote[Index].DispSensor = 2;
                    }
                    else
                    {
                        PDAT_M1Parameter.Remote[Index].DispSensor = 0;
                    }
                }
                PDAT_M1Parameter.MainDisplay[Index] = PDAT_M1Constant.MainDisplay_Type.Main;
            }
        }

        /// <summary>
        /// Returns true only when a fresh probe finds that LPR2430ERAV2.Parameter.Registered_Remote
        /// equals the number of Assigned remotes and every Assigned remote became Active. If
        /// registration was already done, it only redisplays the status panels and buttons without
        /// probing, and returns false.
        /// </summary>
        private bool Registration()
        {
            bool Check = false;
            int NumberRemote = 0;
            // The menu is put into Registration mode before the panel is shown; both success paths
            // later return it to FreeOperation.
            Set_MenuStripMain(PDAT_M1Constant.MainMode_Type.Registration);
            panelRegistration.Visible = true;
            for (int Index = 0; Index < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; Index++)
            {
                // Counts Assigned slots; this count is later compared with the registered count
                // reported after the probe.
                if (PDAT_M1Parameter.Remote[Index].Assigned) NumberRemote++;
            }

            // Registration already done: the existing results are redisplayed and the user chooses
            // confirm or retry.
            if (PDAT_M1Parameter.RegistrationDone)
            {
                // やり直し
                panelRegistration.Visible = true;
                for (int i = 0; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; i++)
                {
                    Show_panelRegistrationRemoteByOne(i);
                }
                Creat_buttonRegistrationDone();
                Creat_buttonRegistrationAgain();
            }
            else
            {
                Go_Registration();
                // A count mismatch leaves Check false without examining the flags; for example,
                // three assigned remotes but two registered fail at once.
                if (LPR2430ERAV2.Parameter.Registered_Remote == NumberRemote)
                {
                    Check = true;
                    for (int Index = 0; Index < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; Index++)
                    {
                        if (PDAT_M1Parameter.Remote[Index].Assigned)
                        {
                            // The AND keeps Check true only while every Assigned remote is Active,
                            // and unassigned slots are skipped. With zero assigned remotes and a
                            // registered count of 0, Check stays true.
                            Check &= PDAT_M1Parameter.Remote[Index].Active;
                        }
                    }
                }

                if (!Check)
                {
                    // On failure the panel stays open with both buttons, so the user can confirm
                    // the partial result or probe again.
                    labelRegistrationTitle.Text
                      = "登録測定子機状況        (登録されていない測定子機があります)";
                    Creat_buttonRegistrationDone();
                    Creat_buttonRegistrationAgain();
                }
                else
                {
                    labelRegistrationTitle.Text
                      = "登録測定子機状況        (正常に登録されました)";
                    // Display sensors are chosen before the node panels are built, because
                    // Show_ActiveRemote highlights the button for DispSensor.
                    Assign_LiveSensorNumber();
                    for (int i = 0; i < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; i++)
                    {
                        Show_ActiveRemote(i);
                    }
                    // The registration UI is removed only after the node panels have been built
                    // from the new Remote state.
                    Dispose_panelRegistration();
                    Set_MenuStripMain(PDAT_M1Constant.MainMode_Type.FreeOperation);
                }
            }
            return Check;
        }

        #region panelNode01
        /// <summary>
        /// Each call moves node 1's panel one step through the cycle Main, Graph, Data, Param and
        /// back to Main, updating the selector caption and color. Graph hides both halves and
        /// redraws the graph up to CurrentPosition, Data shows the left half with String_Data text,
        /// Param only replaces that text with statistics for DispSensor, and Main hides the text
        /// box and restores both halves.
        /// </summary>
        private void Select_panelNode01()
        {
            switch (PDAT_M1Parameter.MainDisplay[1])
            {
                case PDAT_M1Constant.MainDisplay_Type.Main:
                    PDAT_M1Parameter.MainDisplay[1] = PDAT_M1Constant.MainDisplay_Type.Graph;
                    buttonSelect01.Text = NameNodebuttonSelectGraph;
                    buttonSelect01.BackColor = System.Drawing.Color.FromName("Yellow");
                    Show_panelNode01Main(false, false);
                    Show_GraphBoxNode01Sensor();
                    Calcul_Rect(1);
                    // In the Graph view the graph is drawn from 0 to CurrentPosition, while the
                    // Main view drawn by Show_ActiveRemote ends at LastDisplayed.
                    Show_GraphMainRemote01(
                      0,
                      PDAT_M1Parameter.Remote[1].CurrentPosition
                      );
                    break;
                case PDAT_M1Constant.MainDisplay_Type.Graph:
                    PDAT_M1Parameter.MainDisplay[1] = PDAT_M1Constant.MainDisplay_Type.Data;
                    buttonSelect01.Text = NameNodebuttonSelectData;
                    buttonSelect01.BackColor = System.Drawing.Color.FromName("LightGray");
                    // The sensor graph drawn in the Graph view is erased before the left half
                    // returns, so it does not stay under the text box.
                    Erase_GraphBoxNode01Sensor();
                    Show_panelNode01Main(true, false);
                    richTextBoxNode01.Text = String_Data(1);
                    richTextBoxNode01.Visible = true;
                    richTextBoxNode01.BringToFront();
                    break;
                case PDAT_M1Constant.MainDisplay_Type.Data:
                    PDAT_M1Parameter.MainDisplay[1] = PDAT_M1Constant.MainDisplay_Type.Param;
                    buttonSelect01.Text = NameNodebuttonSelectParam;
                    buttonSelect01.BackColor = System.Drawing.Color.FromName(ColorDispParam);

                    // Only the text changes here; the text box is still visible and in front from
                    // the Data step.
                    richTextBoxNode01.Text = String_Stat(1, PDAT_M1Parameter.Remote[1].DispSensor);
                    break;
                case PDAT_M1Constant.MainDisplay_Type.Param:
                    PDAT_M1Parameter.MainDisplay[1] = PDAT_M1Constant.MainDisplay_Type.Main;
                    buttonSelect01.Text = NameNodebuttonSelectMain;
                    buttonSelect01.BackColor = System.Drawing.Color.FromName("LightGreen");
                    // The text box is hidden before both halves are shown again, so the Main
                    // widgets are not covered.
                    richTextBoxNode01.Visible = false;
                    Show_panelNode01Main(true, true);
                    break;
            }
            // Keeps the selector above the text box, which the Data step brings to the front.
            buttonSelect01.BringToFront();
        }
        /// <summary>
        /// Left shows or hides the identity labels, test button, sensor buttons and unit labels;
        /// Right does the same for the limit and axis labels and the graph box. The views call it
        /// with (true, true) for Main, (false, false) for Graph and (true, false) for Data.
        /// </summary>
        private void Show_panelNode01Main(bool Left, bool Right)
        {
            buttonTest01.Visible = Left;
            labelMAC01.Visible = Left;
            labelNodeSite01.Visible = Left;
            labelNodeLotNumber01.Visible = Left;
            labelProductName01.Visible = Left;
            buttonR01S0.Visible = Left;
            buttonR01S1.Visible = Left;
            buttonR01S2.Visible = Left;
            labelUnitR01S0.Visible = Left;
            labelUnitR01S1.Visible = Left;
            labelUnitR01S2.Visible = Left;
            labelPermitMax01.Visible = Right;
            labelPermitMin01.Visible = Right;
            labelYDispMax01.Visible = Right;
            labelYDispMin01.Visible = Right;
            labelXDispMax01.Visible = Right;
            labelXDispMin01.Visible = Right;
            GraphBoxNode01.Visible = Right;
            GraphBoxNode01.Visible = Right;
            if (Left)
            {
                // The recorded remote color is reapplied only when the left half is shown; hiding
                // it leaves the panel color unchanged.
                panelNode01.BackColor = PDAT_M1Parameter.Remote[1].PanelBackColor;
            }
        }
        #endregion

        #endregion

    }
}
