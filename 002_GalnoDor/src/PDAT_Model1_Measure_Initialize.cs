/*
 * Fits the form to the screen's working area and derives the scale factors that layout positions
 * and font sizes multiply by, relative to a 1286×738 design size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using PDAT_Common_Model1;

namespace GalnoDor
{
    // PDAT_Model1_MeasureのMeasure画面表示からDeviceが操作状態になるまでの処理を記した部分クラスファイル
    public partial class PDAT_Model1_Measure : Form
    {
        // Set_MainWindow() : 
        private void Set_MainWindow()
        {
            SizeXFullScreen = Screen.GetWorkingArea(this).Width;
            SizeYFullScreen = Screen.GetWorkingArea(this).Height;

            Size = new Size(SizeXFullScreen, SizeYFullScreen);
            this.Location = new Point(0, 0);
            this.SetStyle(ControlStyles.StandardDoubleClick, true);
            ReMagnif_MainWindow();
            Text = MainTitle;
            StartPosition = FormStartPosition.CenterScreen;
        }

        // ReMagnif_MainWindow() :
        private void ReMagnif_MainWindow()
        {
            SizeXCurrentMainWindow = this.Size.Width;
            SizeYCurrentMainWindow = this.Size.Height;
            MagnifXMainWindow
                = (Single)SizeXCurrentMainWindow / 1286f;
            MagnifYMainWindow
                = (Single)SizeYCurrentMainWindow / 738f;

            // For a 1024×768 form, X is 0.796 and Y is 1.041, so Y drops to 0.796 and
            // MagnifFontSize becomes 0.796; Y is only ever lowered to X, never X to Y.
            if (MagnifXMainWindow < MagnifYMainWindow)
                MagnifYMainWindow = MagnifXMainWindow;

            MagnifFontSize = ((MagnifXMainWindow + MagnifYMainWindow) / 2);
        }


    }
}
