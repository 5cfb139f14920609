/*
 * Holds the main form's window-size and scaling fields, its constructor, and the builders for the
 * welcome panel and its labels. Each builder disposes the previous control if there is one,
 * creates a new one and places it with coordinates multiplied by the magnification fields. The
 * panel must therefore exist before its labels are added to it.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

using PDAT_Common_Model1;

namespace VelvoVel
{
    public partial class VelvoVel : Form
    {
        /// <summary>
        /// Default analysis window size in pixels. The full-screen pair starts with the same 1286
        /// by 980.
        /// </summary>
        int SizeXCurrentAnalysisWindow = 1286;
        int SizeYCurrentAnalysisWindow = 980;

        int SizeXFullScreen = 1286;
        int SizeYFullScreen = 980;

        /// <summary>
        /// Scale factors for layout positions, sizes and font sizes; 1.0 keeps the design values.
        /// </summary>
        float MagnifXAnalysisWindow = 1.0f;
        float MagnifYAnalysisWindow = 1.0f;
        float MagnifFontSize = 1.0f;

        Color ColorGraphBack = System.Drawing.Color.LightGray;
        Color ColorGraphPen = System.Drawing.Color.Black;

        Rectangle[] AreaRect = new Rectangle[3];
        Point[] StartPoint = new Point[3];

        /// <summary>
        /// Builds the menus and toolbar first, then initializes the shared parameters before
        /// Set_AnalysisWindow and Creat_MainFrame run.
        /// </summary>
        public VelvoVel()
        {
            InitializeComponent();  //ﾒﾆｭｰ・ﾂｰﾙﾊﾞｰ

            PDAT_A1Parameter.Init_ParameterA1(); //ﾃﾞｰﾀ集計する為のﾊﾟﾗﾒｰﾀ
            Set_AnalysisWindow();
            Creat_MainFrame();
        }

        /// <summary>
        /// Recreates the welcome panel, disposing any previous one. The (int) casts truncate: with
        /// magnification 0.9 the panel is placed at (342, 288) and sized 360 by 360.
        /// </summary>
        private void Creat_panelAnalysisWelcome()
        {
            if (panelAnalysisWelcome != null) panelAnalysisWelcome.Dispose();
            panelAnalysisWelcome = new Panel();
            this.Controls.Add(panelAnalysisWelcome);
            panelAnalysisWelcome.Location = new Point((int)(380.0f * MagnifXAnalysisWindow), (int)(320.0f * MagnifYAnalysisWindow));
            panelAnalysisWelcome.Size = new Size((int)(400.0f * MagnifXAnalysisWindow), (int)(400.0f * MagnifYAnalysisWindow));
            panelAnalysisWelcome.BorderStyle = BorderStyle.Fixed3D;
            panelAnalysisWelcome.BackColor = System.Drawing.Color.FromName("PaleGreen");
            panelAnalysisWelcome.BringToFront();
        }

        /// <summary>
        /// Must run after Creat_panelAnalysisWelcome, because the label is added to that panel. Its
        /// y position is 20 scaled by MagnifYAnalysisWindow.
        /// </summary>
        private void Creat_labelAnalysisTitle()
        {
            // Disposing the earlier label removes it from its parent before the new one is added.
            if (labelAnalysisTitle != null) labelAnalysisTitle.Dispose();
            labelAnalysisTitle = new Label();
            panelAnalysisWelcome.Controls.Add(labelAnalysisTitle);
            labelAnalysisTitle.Location = new Point((int)(40.0f * MagnifXAnalysisWindow), (int)(20 * MagnifYAnalysisWindow));
            labelAnalysisTitle.Font = new Font(BasicFontName, (FontSizelabelAnalysisTitle * MagnifFontSize));
            labelAnalysisTitle.AutoSize = true;
            labelAnalysisTitle.Text = NamelabelAnalysisTitle;
        }
        /// <summary>
        /// Must run after Creat_panelAnalysisWelcome. It places the label at (70, 70) scaled and
        /// sizes its font as FontSizepanelAnalysisWelcome times MagnifFontSize.
        /// </summary>
        private void Creat_labelAnlysisWorkSelect()
        {
            if (labelAnlysisWorkSelect != null) labelAnlysisWorkSelect.Dispose();
            labelAnlysisWorkSelect = new Label();
            panelAnalysisWelcome.Controls.Add(labelAnlysisWorkSelect);
            labelAnlysisWorkSelect.Location = new Point((int)(70.0f * MagnifXAnalysisWindow), (int)(70.0f * MagnifYAnalysisWindow));
            labelAnlysisWorkSelect.Font = new Font(BasicFontName, (FontSizepanelAnalysisWelcome * MagnifFontSize));
            labelAnlysisWorkSelect.AutoSize = true;
            labelAnlysisWorkSelect.Text = NamelabelAnlysisWorkSelect;
        }

 
    }
}
