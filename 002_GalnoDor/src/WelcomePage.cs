using System.Drawing;
using System.Windows.Forms;

namespace GalnoDor
{
    /// <summary>
    /// ようこそ画面: shows the WelcomeMessage picture in the middle of the screen while the main
    /// form looks for the base station and loads the system files.
    /// </summary>
    public class WelcomePage : Form
    {
        private PictureBox pictureBoxWelcomeMessage;

        public WelcomePage()
        {
            pictureBoxWelcomeMessage = new PictureBox();
            pictureBoxWelcomeMessage.Dock = DockStyle.Fill;
            pictureBoxWelcomeMessage.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBoxWelcomeMessage.Image = Properties.Resources.WelcomeMessage;
            Controls.Add(pictureBoxWelcomeMessage);

            ClientSize = new Size(480, 320);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Icon = Properties.Resources.PDAT_M1Measure;
            Text = "製造データ自動転送無線ネットワークにようこそ";
        }
    }
}
