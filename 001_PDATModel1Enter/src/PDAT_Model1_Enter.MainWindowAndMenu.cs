using System.Drawing;
using System.Windows.Forms;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter
    {
        /// <summary>
        /// The initial values equal the 1286 x 738 base layout, so until ReMagnif_EnterWindow runs
        /// every factor is 1.000 and controls come out at their base size.
        /// </summary>
        private int SizeXCurrentEnterWindow = 1286;
        private int SizeYCurrentEnterWindow = 738;
        private int SizeXFullScreen = 1286;
        private int SizeYFullScreen = 738;
        private float MagnifXEnterWindow = 1.000f;
        private float MagnifYEnterWindow = 1.000f;
        private float MagnifFontSize = 1.000f;
        /// <summary>
        /// Returns a reference to the static field itself. Writes made through this property change
        /// PDAT_E1Parameter.ParameterAutoLot directly rather than a local copy.
        /// </summary>
        private ref PDAT_E1Parameter.ParameterAutoLot_Type ParameterAutoLot => ref PDAT_E1Parameter.ParameterAutoLot;

        public PDAT_Model1_Enter()
        {
            InitializeComponent();
            LPR2430ERAV2.Parameter.Init_Parameter();
            PDAT_E1Parameter.Init_Parameter_E1();
            // Runs after both parameter initialisations. It must run before anything that builds
            // controls, since those scale by the factors it sets.
            Set_EnterWindow();
        }

//------------------------------接続NodeヘッダーInit-----------------------------------------
        private void Init_panelNetworkNodeHeader()
        {
            // The flags are set before any control is built. The teardown in
            // Dispose_panelNetworkNodeCreation sets both back to false.
            PDAT_E1Parameter.NetworkNodetoBuild = false;
            PDAT_E1Parameter.NetworkNodeDone = true;
            // The container panel is created first and the twenty node panels, indexed 00 to 19,
            // last. Show_panelNetworkNodeNode relies on the node panels existing.
            Creat_panelNetworkNodeCreation();
            Creat_labelNetworkNodeTitle();
            Creat_radioButtonNewNodes();
            Creat_radioButtonCurrentNodes();
            Creat_checkBoxUseBasicSetting();
            Creat_buttonNetworkNodeGetNode();
            Creat_buttonNetworkNodeSetNode();
            Creat_buttonNetworkNodeInitNode();
            Creat_panelNetworkNodeNode00();
            Creat_panelNetworkNodeNode01();
            Creat_panelNetworkNodeNode02();
            Creat_panelNetworkNodeNode03();
            Creat_panelNetworkNodeNode04();
            Creat_panelNetworkNodeNode05();
            Creat_panelNetworkNodeNode06();
            Creat_panelNetworkNodeNode07();
            Creat_panelNetworkNodeNode08();
            Creat_panelNetworkNodeNode09();
            Creat_panelNetworkNodeNode10();
            Creat_panelNetworkNodeNode11();
            Creat_panelNetworkNodeNode12();
            Creat_panelNetworkNodeNode13();
            Creat_panelNetworkNodeNode14();
            Creat_panelNetworkNodeNode15();
            Creat_panelNetworkNodeNode16();
            Creat_panelNetworkNodeNode17();
            Creat_panelNetworkNodeNode18();
            Creat_panelNetworkNodeNode19();
        }

//------------------------------設定変更パネルNodeInit-----------------------------------------
        private void Init_panelNetworkNodeNodeModif()
        {
            // The modification panel and the three sensor panels are built before their labels.
            // Each sensor block then follows the same five-field order: info, permitted max and
            // min, display max and min.
            Creat_panelNetworkNodeNodeModif();
            Creat_panelNetworkNodeNodeSensor0();
            Creat_panelNetworkNodeNodeSensor1();
            Creat_panelNetworkNodeNodeSensor2();
            Creat_labelNetworkNodeNodeAddress();
            Creat_labelNetworkNodeNodeMAC();
            Creat_labelNetworkNodeNodeName();
            Creat_labelNetworkNodeNodeMethod();
            Creat_labelNetworkNodeNodeHardware();

//------------------------------センサー情報Header-----------------------------------------
            Creat_labelNetworkNodeNodeSensor0();
            Creat_labelNetworkNodeNodeSensor1();
            Creat_labelNetworkNodeNodeSensor2();

//-----------------------------Sensor0-----------------------------------------
            Creat_labelNetworkNodeNodeSensor0SensorInfo();
            Creat_labelNetworkNodeNodeSensor0PermittedMax();
            Creat_labelNetworkNodeNodeSensor0PermittedMin();
            Creat_labelNetworkNodeNodeSensor0DisplayMax();
            Creat_labelNetworkNodeNodeSensor0DisplayMin();

//-----------------------------Sensor1-----------------------------------------
            Creat_labelNetworkNodeNodeSensor1SensorInfo();
            Creat_labelNetworkNodeNodeSensor1PermittedMax();
            Creat_labelNetworkNodeNodeSensor1PermittedMin();
            Creat_labelNetworkNodeNodeSensor1DisplayMax();
            Creat_labelNetworkNodeNodeSensor1DisplayMin();

//-----------------------------Sensor2-----------------------------------------
            Creat_labelNetworkNodeNodeSensor2SensorInfo();
            Creat_labelNetworkNodeNodeSensor2PermittedMax();
            Creat_labelNetworkNodeNodeSensor2PermittedMin();
            Creat_labelNetworkNodeNodeSensor2DisplayMax();
            Creat_labelNetworkNodeNodeSensor2DisplayMin();

        }

        /// <summary>
        /// PanelNumber is valid from 0 to 19. Any other value matches no case and changes nothing.
        /// The chosen panel must already be created, or setting Visible throws
        /// NullReferenceException.
        /// </summary>
        private void Show_panelNetworkNodeNode(int PanelNumber, bool Show)
        {
            switch(PanelNumber)
            {
                case 0: panelNetworkNodeNode00.Visible = Show; break;
                case 1: panelNetworkNodeNode01.Visible = Show; break;
                case 2: panelNetworkNodeNode02.Visible = Show; break;
                case 3: panelNetworkNodeNode03.Visible = Show; break;
                case 4: panelNetworkNodeNode04.Visible = Show; break;
                case 5: panelNetworkNodeNode05.Visible = Show; break;
                case 6: panelNetworkNodeNode06.Visible = Show; break;
                case 7: panelNetworkNodeNode07.Visible = Show; break;
                case 8: panelNetworkNodeNode08.Visible = Show; break;
                case 9: panelNetworkNodeNode09.Visible = Show; break;

                case 10: panelNetworkNodeNode10.Visible = Show; break;
                case 11: panelNetworkNodeNode11.Visible = Show; break;
                case 12: panelNetworkNodeNode12.Visible = Show; break;
                case 13: panelNetworkNodeNode13.Visible = Show; break;
                case 14: panelNetworkNodeNode14.Visible = Show; break;
                case 15: panelNetworkNodeNode15.Visible = Show; break;
                case 16: panelNetworkNodeNode16.Visible = Show; break;
                case 17: panelNetworkNodeNode17.Visible = Show; break;
                case 18: panelNetworkNodeNode18.Visible = Show; break;
                case 19: panelNetworkNodeNode19.Visible = Show; break;
            }
        }

//------------------------------接続Node登録Panel-----------------------------------------
        private void Dispose_panelNetworkNodeCreation()
        {
            // Releases the node registration UI and resets both node flags to false, whereas the
            // init sets the done flag to true. The fields are not set to null, so a later call
            // finds them non-null and calls Dispose on them again.
            if (panelNetworkNodeCreation != null)
            {
                panelNetworkNodeCreation.Dispose();
            }
            if (labelNetworkNodeTitle != null)
            {
                labelNetworkNodeTitle.Dispose();
            }
            if (radioButtonNewNodes != null)
            {
                radioButtonNewNodes.Dispose();
            }
            if (radioButtonCurrentNodes != null)
            {
                radioButtonCurrentNodes.Dispose();
            }
            if (checkBoxUseBasicSetting != null)
            {
                checkBoxUseBasicSetting.Dispose();
            }
            if (buttonNetworkNodeGetNode != null)
            {
                buttonNetworkNodeGetNode.Dispose();
            }
            if (buttonNetworkNodeSetNode != null)
            {
                buttonNetworkNodeSetNode.Dispose();
            }
            if (buttonNetworkNodeInitNode != null)
            {
                buttonNetworkNodeInitNode.Dispose();
            }
            Dispose_panelNetworkNodeNode();
            PDAT_E1Parameter.NetworkNodetoBuild = false;
            PDAT_E1Parameter.NetworkNodeDone = false;
            // Only the visibility of the port-name item is tested. After its Click handler runs,
            // that item is hidden and the combo box is shown, so in that state this block is
            // skipped and Close_USBConnection is not called here.
            if (toolStripMenuItemComPortName.Visible)
            {
                toolStripMenuItemComPortName.Visible = false;
                toolStripComboBoxComPortSelect.Visible = false;
                Close_USBConnection();
            }
        }

//--------------------------------Nodeリスト+設定変更PanelDispose----------------------------------
        private void Dispose_panelNetworkNodeNode()
        {
            // Disposes whichever of the twenty node panels exist. It then tears down the
            // modification panel and the product sensor selection, so one call clears everything
            // below the header.
            if (panelNetworkNodeNode00 != null)
            {
                panelNetworkNodeNode00.Dispose();
            }
            if (panelNetworkNodeNode01 != null)
            {
                panelNetworkNodeNode01.Dispose();
            }
            if (panelNetworkNodeNode02 != null)
            {
                panelNetworkNodeNode02.Dispose();
            }
            if (panelNetworkNodeNode03 != null)
            {
                panelNetworkNodeNode03.Dispose();
            }
            if (panelNetworkNodeNode04 != null)
            {
                panelNetworkNodeNode04.Dispose();
            }
            if (panelNetworkNodeNode05 != null)
            {
                panelNetworkNodeNode05.Dispose();
            }
            if (panelNetworkNodeNode06 != null)
            {
                panelNetworkNodeNode06.Dispose();
            }
            if (panelNetworkNodeNode07 != null)
            {
                panelNetworkNodeNode07.Dispose();
            }
            if (panelNetworkNodeNode08 != null)
            {
                panelNetworkNodeNode08.Dispose();
            }
            if (panelNetworkNodeNode09 != null)
            {
                panelNetworkNodeNode09.Dispose();
            }

            if (panelNetworkNodeNode10 != null)
            {
                panelNetworkNodeNode10.Dispose();
            }
            if (panelNetworkNodeNode11 != null)
            {
                panelNetworkNodeNode11.Dispose();
            }
            if (panelNetworkNodeNode12 != null)
            {
                panelNetworkNodeNode12.Dispose();
            }
            if (panelNetworkNodeNode13 != null)
            {
                panelNetworkNodeNode13.Dispose();
            }
            if (panelNetworkNodeNode14 != null)
            {
                panelNetworkNodeNode14.Dispose();
            }
            if (panelNetworkNodeNode15 != null)
            {
                panelNetworkNodeNode15.Dispose();
            }
            if (panelNetworkNodeNode16 != null)
            {
                panelNetworkNodeNode16.Dispose();
            }
            if (panelNetworkNodeNode17 != null)
            {
                panelNetworkNodeNode17.Dispose();
            }
            if (panelNetworkNodeNode18 != null)
            {
                panelNetworkNodeNode18.Dispose();
            }
            if (panelNetworkNodeNode19 != null)
            {
                panelNetworkNodeNode19.Dispose();
            }
            // Runs after the node panels are disposed, and disposes the modification panel and
            // every label, text box and combo box of the three sensor blocks.
            Dispose_panelNetworkNodeNodeModif();
            Dispose_panelProductSensorSelect();
        }

//--------------------------------設定変更Panel+SetDispose----------------------------------
        private void Dispose_panelNetworkNodeNodeModif()
        {
            // Every field is null-checked, so this can run when only part of the modification UI
            // was ever built.
            if (panelNetworkNodeNodeModif != null)
            {
                panelNetworkNodeNodeModif.Dispose();
            }
            if (panelNetworkNodeNodeSensor0 != null)
            {
                panelNetworkNodeNodeSensor0.Dispose();
            }
            if (panelNetworkNodeNodeSensor1 != null)
            {
                panelNetworkNodeNodeSensor1.Dispose();
            }
            if (panelNetworkNodeNodeSensor2 != null)
            {
                panelNetworkNodeNodeSensor2.Dispose();
            }
            if (labelNetworkNodeNodeAddress != null)
            {
                labelNetworkNodeNodeAddress.Dispose();
            }
            if (labelNetworkNodeNodeMAC != null)
            {
                labelNetworkNodeNodeMAC.Dispose();
            }
            if (labelNetworkNodeNodeName != null)
            {
                labelNetworkNodeNodeName.Dispose();
            }
            if (textBoxNetworkNodeNodeName != null)
            {
                textBoxNetworkNodeNodeName.Dispose();
            }
            if (labelNetworkNodeNodeMethod != null)
            {
                labelNetworkNodeNodeMethod.Dispose();
            }
            if (comboBoxNetworkNodeNodeMethod != null)
            {
                comboBoxNetworkNodeNodeMethod.Dispose();
            }
            if (labelNetworkNodeNodeHardware != null)
            {
                labelNetworkNodeNodeHardware.Dispose();
            }
            if (comboBoxNetworkNodeNodeHardware != null)
            {
                comboBoxNetworkNodeNodeHardware.Dispose();
            }

            if (labelNetworkNodeNodeSensor0 != null)
            {
                labelNetworkNodeNodeSensor0.Dispose();
            }
            if (comboBoxNetworkNodeNodeSensor0 != null)
            {
                comboBoxNetworkNodeNodeSensor0.Dispose();
            }
            if (labelNetworkNodeNodeSensor1 != null)
            {
                labelNetworkNodeNodeSensor1.Dispose();
            }
            if (comboBoxNetworkNodeNodeSensor1 != null)
            {
                comboBoxNetworkNodeNodeSensor1.Dispose();
            }
            if (labelNetworkNodeNodeSensor2 != null)
            {
                labelNetworkNodeNodeSensor2.Dispose();
            }
            if (comboBoxNetworkNodeNodeSensor2 != null)
            {
                comboBoxNetworkNodeNodeSensor2.Dispose();
            }

            if (labelNetworkNodeNodeSensor0SensorInfo != null)
            {
                labelNetworkNodeNodeSensor0SensorInfo.Dispose();
            }
            if (textBoxNetworkNodeNodeSensor0SensorInfo != null)
            {
                textBoxNetworkNodeNodeSensor0SensorInfo.Dispose();
            }
            if (labelNetworkNodeNodeSensor0PermittedMax != null)
            {
                labelNetworkNodeNodeSensor0PermittedMax.Dispose();
            }
            if (textBoxNetworkNodeNodeSensor0PermittedMax != null)
            {
                textBoxNetworkNodeNodeSensor0PermittedMax.Dispose();
            }
            if (labelNetworkNodeNodeSensor0PermittedMin != null)
            {
                labelNetworkNodeNodeSensor0PermittedMin.Dispose();
            }
            if (textBoxNetworkNodeNodeSensor0PermittedMin != null)
            {
                textBoxNetworkNodeNodeSensor0PermittedMin.Dispose();
            }
            if (labelNetworkNodeNodeSensor0DisplayMax != null)
            {
                labelNetworkNodeNodeSensor0DisplayMax.Dispose();
            }
            if (textBoxNetworkNodeNodeSensor0DisplayMax != null)
            {
                textBoxNetworkNodeNodeSensor0DisplayMax.Dispose();
            }
            if (labelNetworkNodeNodeSensor0DisplayMin != null)
            {
                labelNetworkNodeNodeSensor0DisplayMin.Dispose();
            }
            if (textBoxNetworkNodeNodeSensor0DisplayMin != null)
            {
                textBoxNetworkNodeNodeSensor0DisplayMin.Dispose();
            }
            if (labelNetworkNodeNodeSensor1SensorInfo != null)
            {
                labelNetworkNodeNodeSensor1SensorInfo.Dispose();
            }
            if (textBoxNetworkNodeNodeSensor1SensorInfo != null)
            {
                textBoxNetworkNodeNodeSensor1SensorInfo.Dispose();
            }
            if (labelNetworkNodeNodeSensor1PermittedMax != null)
            {
                labelNetworkNodeNodeSensor1PermittedMax.Dispose();
            }
            if (textBoxNetworkNodeNodeSensor1PermittedMax != null)
            {
                textBoxNetworkNodeNodeSensor1PermittedMax.Dispose();
            }
            if (labelNetworkNodeNodeSensor1PermittedMin != null)
            {
                labelNetworkNodeNodeSensor1PermittedMin.Dispose();
            }
            if (textBoxNetworkNodeNodeSensor1PermittedMin != null)
            {
                textBoxNetworkNodeNodeSensor1PermittedMin.Dispose();
            }
            if (labelNetworkNodeNodeSensor1DisplayMax != null)
            {
                labelNetworkNodeNodeSensor1DisplayMax.Dispose();
            }
            if (textBoxNetworkNodeNodeSensor1DisplayMax != null)
            {
                textBoxNetworkNodeNodeSensor1DisplayMax.Dispose();
            }
            if (labelNetworkNodeNodeSensor1DisplayMin != null)
            {
                labelNetworkNodeNodeSensor1DisplayMin.Dispose();
            }
            if (textBoxNetworkNodeNodeSensor1DisplayMin != null)
            {
                textBoxNetworkNodeNodeSensor1DisplayMin.Dispose();
            }
            if (labelNetworkNodeNodeSensor2SensorInfo != null)
            {
                labelNetworkNodeNodeSensor2SensorInfo.Dispose();
            }
            if (textBoxNetworkNodeNodeSensor2SensorInfo != null)
            {
                textBoxNetworkNodeNodeSensor2SensorInfo.Dispose();
            }
            if (labelNetworkNodeNodeSensor2PermittedMax != null)
            {
                labelNetworkNodeNodeSensor2PermittedMax.Dispose();
            }
            if (textBoxNetworkNodeNodeSensor2PermittedMax != null)
            {
                textBoxNetworkNodeNodeSensor2PermittedMax.Dispose();
            }
            if (labelNetworkNodeNodeSensor2PermittedMin != null)
            {
                labelNetworkNodeNodeSensor2PermittedMin.Dispose();
            }
            if (textBoxNetworkNodeNodeSensor2PermittedMin != null)
            {
                textBoxNetworkNodeNodeSensor2PermittedMin.Dispose();
            }
            if (labelNetworkNodeNodeSensor2DisplayMax != null)
            {
                labelNetworkNodeNodeSensor2DisplayMax.Dispose();
            }
            if (textBoxNetworkNodeNodeSensor2DisplayMax != null)
            {
                textBoxNetworkNodeNodeSensor2DisplayMax.Dispose();
            }
            if (labelNetworkNodeNodeSensor2DisplayMin != null)
            {
                labelNetworkNodeNodeSensor2DisplayMin.Dispose();
            }
            if (textBoxNetworkNodeNodeSensor2DisplayMin != null)
            {
                textBoxNetworkNodeNodeSensor2DisplayMin.Dispose();
            }
        }
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components only. Controls built by the Creat_
            // methods are not in it and are released through the Dispose_ methods in this file.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
//------------------------------Windowです関連-----------------------------------------
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PDAT_Model1_Enter));
            this.SuspendLayout();
            // 
            // PDAT_Model1_Enter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PDAT_Model1_Enter";
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PDAT_Model1_Enter_FormClosing);
            this.Load += new System.EventHandler(this.PDAT_Model1_Enter_Load);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Recomputes the scale factors from the current outer size against the 1286 x 738 base
        /// layout. Every Creat_ method multiplies its coordinates and font sizes by these factors,
        /// so call this before rebuilding controls after a size change.
        /// </summary>
        private void ReMagnif_EnterWindow()
        {
            SizeXCurrentEnterWindow = this.Size.Width;
            SizeYCurrentEnterWindow = this.Size.Height;
            MagnifXEnterWindow = (float)SizeXCurrentEnterWindow / 1286.000f;
            MagnifYEnterWindow = (float)SizeYCurrentEnterWindow / 738.000f;
            // Only the vertical factor is clamped: it ends as the smaller of the two, so vertical
            // scaling never exceeds horizontal. The horizontal factor is never clamped. Example:
            // 1286 x 1476 gives X = 1.000 and Y = 2.000, and Y becomes 1.000.
            if(MagnifYEnterWindow < MagnifXEnterWindow)
            {
                MagnifYEnterWindow = MagnifYEnterWindow;
            }
            else
            {
                MagnifYEnterWindow = MagnifXEnterWindow;
            }
            // Font scale is the mean of the two factors after the clamp. Example: 1920 x 1040
            // gives X = 1920 / 1286 ≈ 1.493 and Y = 1040 / 738 ≈ 1.409, which is kept because it
            // is smaller, so the font scale is ≈ 1.451 and a 9 pt menu font becomes about 13.06
            // pt.
            MagnifFontSize = (MagnifXEnterWindow+MagnifYEnterWindow)/2.000f;
        }

        /// <summary>
        /// Sizes the form to the working area of the screen that holds it, then derives the scale
        /// factors from that size. The constructor runs this last, so the factors are set before
        /// any Creat_ method reads them.
        /// </summary>
        private void Set_EnterWindow()
        {
            SizeXFullScreen = System.Windows.Forms.Screen.GetWorkingArea(this).Width;
            SizeYFullScreen = System.Windows.Forms.Screen.GetWorkingArea(this).Height;
            this.Size = new System.Drawing.Size(SizeXFullScreen, SizeYFullScreen);
            this.Location = new System.Drawing.Point(0,0);
            // This must follow the Size assignment, because ReMagnif_EnterWindow reads this.Size.
            // Before this call the factors keep their initial 1.000.
            ReMagnif_EnterWindow();
            this.Text = EnterTitle;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        }

//------------------------------メニューバーです関連-----------------------------------------
        private void Creat_menuStripPDAT_M1Enter()
        {
            // Disposing a control also removes it from its parent's Controls, so the old strip
            // leaves the form before the new one is added below.
            if (menuStripPDAT_M1Enter != null)
            {
                menuStripPDAT_M1Enter.Dispose();
            }
            // The seven items added below must already exist, since they are taken from their
            // fields as they stand. Creat_EnterFrame builds them before calling this.
            menuStripPDAT_M1Enter = new System.Windows.Forms.MenuStrip();            
            // Each rebuild creates a new Font scaled by the current font factor, so controls
            // rebuilt after ReMagnif_EnterWindow pick up the new size.
            menuStripPDAT_M1Enter.Font = new System.Drawing.Font(BasicFontName, 9.000f * MagnifFontSize);
            menuStripPDAT_M1Enter.MdiWindowListItem = this.toolStripMenuItemComPortName;
            // The order of these Add calls sets the left-to-right order of the items on the strip.
            menuStripPDAT_M1Enter.Items.Add(this.toolStripComboBoxComPortSelect);
            menuStripPDAT_M1Enter.Items.Add(this.toolStripMenuItemComPortName);
            menuStripPDAT_M1Enter.Items.Add(this.toolStripMenuItemNode);
            menuStripPDAT_M1Enter.Items.Add(this.toolStripMenuItemSensor);
            menuStripPDAT_M1Enter.Items.Add(this.toolStripMenuItemProduct);
            menuStripPDAT_M1Enter.Items.Add(this.toolStripMenuItemParameter);
            menuStripPDAT_M1Enter.Items.Add(this.toolStripMenuItemVoiceRegister);
            menuStripPDAT_M1Enter.Location = new System.Drawing.Point(0, 0);
            menuStripPDAT_M1Enter.Name = "menuStripPDAT_M1Enter";
            // The width is truncated to int after scaling. Example: 1270 × 1.493 ≈ 1896.1 becomes
            // 1896. Dock Top then stretches the strip to the form's width, so only the scaled
            // height of 22 takes effect.
            menuStripPDAT_M1Enter.Size = new System.Drawing.Size((int)(1270.000f * MagnifXEnterWindow), (int)(22.000f * MagnifYEnterWindow));
            menuStripPDAT_M1Enter.BackColor = Color.FromName("LightGray");
            menuStripPDAT_M1Enter.TabIndex = 1;
            menuStripPDAT_M1Enter.Text = "menuStrip1";
            menuStripPDAT_M1Enter.Dock = DockStyle.Top;
            this.Controls.Add(menuStripPDAT_M1Enter);
        }

        /// <summary>
        /// Starts hidden. It becomes visible only through the port-name item's Click handler. Each
        /// rebuild disposes the old combo box and attaches the handler to the new one.
        /// </summary>
        private void Creat_toolStripComboBoxComPortSelect()
        {
            if (toolStripComboBoxComPortSelect != null)
            {
                toolStripComboBoxComPortSelect.Dispose();
            }
            toolStripComboBoxComPortSelect = new System.Windows.Forms.ToolStripComboBox();
            // The font is scaled the same way as the strip's, so the combo box matches the other
            // menu items at any window size.
            toolStripComboBoxComPortSelect.Font = new System.Drawing.Font(BasicFontName, 9.000f * MagnifFontSize);
            toolStripComboBoxComPortSelect.Visible = false;
            toolStripComboBoxComPortSelect.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxComPortSelect_SelectedIndexChanged);
        }

        /// <summary>
        /// Starts hidden, like the combo box. Its visibility is what
        /// Dispose_panelNetworkNodeCreation tests before closing the USB connection.
        /// </summary>
        private void Creat_toolStripMenuItemComPortName()
        {
            if (toolStripMenuItemComPortName != null)
            {
                toolStripMenuItemComPortName.Dispose();
            }
            toolStripMenuItemComPortName = new System.Windows.Forms.ToolStripMenuItem();            
            toolStripMenuItemComPortName.Font = new System.Drawing.Font(BasicFontName, 9.000f * MagnifFontSize);
            toolStripMenuItemComPortName.Text = NametoolStripMenuItemComPortName;
            toolStripMenuItemComPortName.Visible = false;
            toolStripMenuItemComPortName.Click += new System.EventHandler(this.toolStripMenuItemComPortName_Click);
        }
        /// <summary>
        /// Swaps the port-name item for the selection combo box. Dispose_panelNetworkNodeCreation
        /// hides both again.
        /// </summary>
        private void toolStripMenuItemComPortName_Click(object sender, System.EventArgs e)
        {
            toolStripComboBoxComPortSelect.Enabled = true;
            toolStripComboBoxComPortSelect.Visible = true;
            toolStripMenuItemComPortName.Visible = false;
        }

        private void Creat_toolStripMenuItemNode()
        {
            if (toolStripMenuItemNode != null)
            {
                toolStripMenuItemNode.Dispose();
            }
            // Recreated on every rebuild, and the Click handler is attached to the new instance
            // only.
            toolStripMenuItemNode = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemNode.Font = new System.Drawing.Font(BasicFontName, 9.000f * MagnifFontSize);
            toolStripMenuItemNode.Text = NametoolStripMenuItemNode;
            toolStripMenuItemNode.Click += new System.EventHandler(this.toolStripMenuItemNode_Click);
        }

        private void Creat_toolStripMenuItemSensor()
        {
            if (toolStripMenuItemSensor != null)
            {
                toolStripMenuItemSensor.Dispose();
            }
            toolStripMenuItemSensor = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemSensor.Font = new System.Drawing.Font(BasicFontName, 9.000f * MagnifFontSize);
            toolStripMenuItemSensor.Text = NametoolStripMenuItemSensor;
            toolStripMenuItemSensor.Click += new System.EventHandler(this.toolStripMenuItemSensor_Click);
        }

        private void Creat_toolStripMenuItemProduct()
        {
            if (toolStripMenuItemProduct != null)
            {
                toolStripMenuItemProduct.Dispose();
            }
            toolStripMenuItemProduct = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemProduct.Font = new System.Drawing.Font(BasicFontName, 9.000f * MagnifFontSize);
            toolStripMenuItemProduct.Text = NametoolStripMenuItemProductChoice;
            toolStripMenuItemProduct.Click += new System.EventHandler(this.toolStripMenuItemProduct_Click);
        }

        private void Creat_toolStripMenuItemParameter()
        {
            if (toolStripMenuItemParameter != null)
            {
                toolStripMenuItemParameter.Dispose();
            }
            toolStripMenuItemParameter = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemParameter.Font = new System.Drawing.Font(BasicFontName, 9.000f * MagnifFontSize);
            toolStripMenuItemParameter.Text = NametoolStripMenuItemParameter;
            toolStripMenuItemParameter.Click += new System.EventHandler(this.toolStripMenuItemParameter_Click);
        }

        private void Creat_toolStripMenuItemVoiceRegister()
        {
            if (toolStripMenuItemVoiceRegister != null)
            {
                toolStripMenuItemVoiceRegister.Dispose();
            }
            toolStripMenuItemVoiceRegister = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemVoiceRegister.Font = new System.Drawing.Font(BasicFontName, 9.000f * MagnifFontSize);
            toolStripMenuItemVoiceRegister.Text = NametoolStripMenuItemVoiceRegister;
            toolStripMenuItemVoiceRegister.Click += new System.EventHandler(this.toolStripMenuItemVoiceRegister_Click);
        }

        /// <summary>
        /// The order matters. All items are created first and the strip last, because
        /// Creat_menuStripPDAT_M1Enter adds the item fields to its Items collection.
        /// </summary>
        private void Creat_EnterFrame()
        {
            Creat_toolStripComboBoxComPortSelect();
            Creat_toolStripMenuItemComPortName();
            Creat_toolStripMenuItemNode();
            Creat_toolStripMenuItemSensor();
            Creat_toolStripMenuItemProduct();
            Creat_toolStripMenuItemParameter();
            Creat_toolStripMenuItemVoiceRegister();
            Creat_menuStripPDAT_M1Enter();
        }


//--------------------モード選択関連----------------------------
        private void Creat_panelEnterModeSelect()
        {
            // Must run before the title, select label and mode buttons are created, because each
            // of them adds itself to this panel's Controls and would throw NullReferenceException
            // on a null panel.
            if (panelEnterModeSelect != null)
            {
                panelEnterModeSelect.Dispose();
            }
            panelEnterModeSelect = new System.Windows.Forms.Panel();
            this.Controls.Add(panelEnterModeSelect);
            // The base position is 400,100 with size 400 x 520. At X ≈ 1.493 the left edge lands
            // at 597.
            panelEnterModeSelect.Location = new System.Drawing.Point((int)(400.000f * MagnifXEnterWindow), (int)(100.000f * MagnifYEnterWindow));
            panelEnterModeSelect.Size = new System.Drawing.Size((int)(400.000f * MagnifXEnterWindow), (int)(520.000f * MagnifYEnterWindow));
            panelEnterModeSelect.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panelEnterModeSelect.BackColor = Color.FromName(BackColorpanelEnterModeSelect);
            panelEnterModeSelect.DoubleClick += new System.EventHandler(this.panelEnterModeSelect_DoubleClick);
            panelEnterModeSelect.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelEnterModeSelect_MouseClick);
            panelEnterModeSelect.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelEnterModeSelect_MouseUp);
            panelEnterModeSelect.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelEnterModeSelect_MouseMove);
            panelEnterModeSelect.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelEnterModeSelect_MouseDown);
        }
        private void panelEnterModeSelect_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void panelEnterModeSelect_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void panelEnterModeSelect_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void panelEnterModeSelect_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void panelEnterModeSelect_DoubleClick(object sender, System.EventArgs e)
        {
        }


        /// <summary>
        /// Needs panelEnterModeSelect to exist. Its location is relative to that panel, not to the
        /// form.
        /// </summary>
        private void Creat_labelEnterModeTitle()
        {
            if (labelEnterModeTitle != null)
            {
                labelEnterModeTitle.Dispose();
            }
            labelEnterModeTitle = new System.Windows.Forms.Label();
            panelEnterModeSelect.Controls.Add(labelEnterModeTitle);
            labelEnterModeTitle.Location = new System.Drawing.Point((int)(40.000f * MagnifXEnterWindow), (int)(20.000f * MagnifYEnterWindow));
            // Both header labels use 16 pt at base scale. AutoSize lets them grow with the scaled
            // font instead of clipping.
            labelEnterModeTitle.Font = new System.Drawing.Font(BasicFontName, 16.000f * MagnifFontSize);
            labelEnterModeTitle.AutoSize = true;
            labelEnterModeTitle.Text = NamelabelEnterModeTitle;
        }

        private void Creat_labelEnterModeSelect()
        {
            if (labelEnterModeSelect != null)
            {
                labelEnterModeSelect.Dispose();
            }
            labelEnterModeSelect = new System.Windows.Forms.Label();
            panelEnterModeSelect.Controls.Add(labelEnterModeSelect);
            labelEnterModeSelect.Location = new System.Drawing.Point((int)(70.000f * MagnifXEnterWindow), (int)(60.000f * MagnifYEnterWindow));
            labelEnterModeSelect.Font = new System.Drawing.Font(BasicFontName, 16.000f * MagnifFontSize);
            labelEnterModeSelect.AutoSize = true;
            labelEnterModeSelect.Text = NamelabelEnterModeSelect;
        }

        private void Creat_buttonEnterModeSensor()
        {
            if (buttonEnterModeSensor != null)
            {
                buttonEnterModeSensor.Dispose();
            }
            buttonEnterModeSensor = new Button();
            panelEnterModeSelect.Controls.Add(buttonEnterModeSensor);
            // The two mode buttons sit at base y = 100 and y = 180 with a height of 70, leaving a
            // 10-unit gap that scales with the vertical factor.
            buttonEnterModeSensor.Location = new System.Drawing.Point((int)(100.000f * MagnifXEnterWindow), (int)(100.000f * MagnifYEnterWindow));
            buttonEnterModeSensor.Size = new System.Drawing.Size((int)(190.000f * MagnifXEnterWindow), (int)(70.000f * MagnifYEnterWindow));
            buttonEnterModeSensor.Font = new System.Drawing.Font(BasicFontName, 14.000f * MagnifFontSize);
            buttonEnterModeSensor.BackColor = Color.FromName("White");
            buttonEnterModeSensor.Text = NamebuttonEnterModeSensor;
            buttonEnterModeSensor.Click += new System.EventHandler(this.buttonEnterModeSensor_Click);
        }

        /// <summary>
        /// The chosen mode is stored in the shared parameter before it is passed on, so
        /// Select_DisplayNemu and any later reader of DisplayMenu see the same value.
        /// </summary>
        private void buttonEnterModeSensor_Click(object sender, System.EventArgs e)
        {
            PDAT_E1Parameter.DisplayMenu = PDAT_E1Constant.DisplayMenu_Type.Sensor;
            Select_DisplayNemu(PDAT_E1Parameter.DisplayMenu);
        }

        private void Creat_buttonEnterModeParameter()
        {
            if (buttonEnterModeParameter != null)
            {
                buttonEnterModeParameter.Dispose();
            }
            buttonEnterModeParameter = new Button();
            panelEnterModeSelect.Controls.Add(buttonEnterModeParameter);
            buttonEnterModeParameter.Location = new System.Drawing.Point((int)(100.000f * MagnifXEnterWindow), (int)(180.000f * MagnifYEnterWindow));
            buttonEnterModeParameter.Size = new System.Drawing.Size((int)(190.000f * MagnifXEnterWindow), (int)(70.000f * MagnifYEnterWindow));
            buttonEnterModeParameter.Font = new System.Drawing.Font(BasicFontName, 14.000f * MagnifFontSize);
            buttonEnterModeParameter.BackColor = Color.FromName("White");
            buttonEnterModeParameter.Text = NamebuttonEnterModeParameter;
            buttonEnterModeParameter.Click += new System.EventHandler(this.buttonEnterModeParameter_Click);
        }

        /// <summary>
        /// Same pattern as the sensor button: store the mode first, then switch the display with
        /// it.
        /// </summary>
        private void buttonEnterModeParameter_Click(object sender, System.EventArgs e)
        {
            PDAT_E1Parameter.DisplayMenu = PDAT_E1Constant.DisplayMenu_Type.Parameter;
            Select_DisplayNemu(PDAT_E1Parameter.DisplayMenu);
        }

    }
}
