using System.Windows.Forms;
using System.Drawing;
using System.Threading;


namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
    {
        // 基本フォント名
        private const string BasicFontName = "ＭＳ　明朝";
        /// <summary>
        /// The select button cycles Main, Graph, Data, Param and back to Main, and shows the name
        /// of the current view.
        /// </summary>
        private const string NameNodebuttonSelectMain = "主画面";
        private const string NameNodebuttonSelectParam = "統計値";
        private const string NameNodebuttonSelectData = "測定値";
        private const string NameNodebuttonSelectGraph = "グラフ";
        /// <summary>
        /// 統計値パネルのback color
        /// </summary>
        public const string ColorDispParam = "LightCoral";
        /// <summary>
        /// Shown in a unit's panel both while no unit is found in the search and after registration
        /// when that unit is not active.
        /// </summary>
        private const string NamelabelRegistrationRemoteNotFound = "測定子機が未登録です";
        /// <summary>
        /// Address bytes go in high byte first, NetAddress[1] then NetAddress[0], so bytes 0x0A and
        /// 0x03 show as "0A-03".
        /// </summary>
        private const string FormatlabelRegistrationRemoteFound = "測定子機を登録  {0:X2}-{1:X2}";
        /// <summary>
        /// Confirming shows the panels of all sixteen remotes, switches to free operation and
        /// disposes the registration panel.
        /// </summary>
        private const string NamebuttonRegistrationDone = "確認";
        /// <summary>
        /// 登録子機表示ボックス
        /// </summary>
        private System.Windows.Forms.Panel panelNode07;
        private System.Windows.Forms.Panel panelNode06;
        private System.Windows.Forms.Panel panelNode05;
        private System.Windows.Forms.Panel panelNode04;
        /// <summary>
        /// During a search the maximum is 16, one step per unit. Afterwards the bar is hidden and
        /// set back to Marquee.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarMain;
        private System.Windows.Forms.TabControl tabControlPDAT_M1Main;
        private System.Windows.Forms.Panel panelNode03;
        /// <summary>
        /// Stopped for the whole search and started again only after every unit's working condition
        /// has been read.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Panel panelNode02;
        private System.Windows.Forms.Panel panelRegistration;
        private System.Windows.Forms.Label labelRegistrationTitle;
        /// <summary>
        /// Panels 00 to 15 match remote numbers 0 to 15 and are all disposed together before a new
        /// search.
        /// </summary>
        private System.Windows.Forms.Panel panelRegistrationRemote00;
        private System.Windows.Forms.Panel panelRegistrationRemote01;
        private System.Windows.Forms.Panel panelRegistrationRemote02;
        private System.Windows.Forms.Panel panelRegistrationRemote03;
        private System.Windows.Forms.Panel panelRegistrationRemote04;
        private System.Windows.Forms.Panel panelRegistrationRemote05;
        private System.Windows.Forms.Panel panelRegistrationRemote06;
        private System.Windows.Forms.Panel panelRegistrationRemote07;
        private System.Windows.Forms.Panel panelRegistrationRemote08;
        private System.Windows.Forms.Panel panelRegistrationRemote09;
        private System.Windows.Forms.Panel panelRegistrationRemote10;
        private System.Windows.Forms.Panel panelRegistrationRemote11;
        private System.Windows.Forms.Panel panelRegistrationRemote12;
        private System.Windows.Forms.Panel panelRegistrationRemote13;
        private System.Windows.Forms.Panel panelRegistrationRemote14;
        private System.Windows.Forms.Panel panelRegistrationRemote15;
        private System.Windows.Forms.Button buttonRegistrationDone;
        private System.Windows.Forms.Button buttonRegistrationAgain;
        private System.Windows.Forms.Panel panelNode01;
        private System.Windows.Forms.Button buttonSelect01;
        private System.Windows.Forms.Button buttonTest01;
        private System.Windows.Forms.Label labelMAC01;
        private System.Windows.Forms.Label labelNodeSite01;
        private System.Windows.Forms.Label labelNodeLotNumber01;
        private System.Windows.Forms.Label labelProductName01;
        private System.Windows.Forms.Button buttonR01S0;
        private System.Windows.Forms.Button buttonR01S1;
        private System.Windows.Forms.Button buttonR01S2;
        private System.Windows.Forms.Label labelUnitR01S0;
        private System.Windows.Forms.Label labelUnitR01S1;
        private System.Windows.Forms.Label labelUnitR01S2;
        private System.Windows.Forms.Label labelPermitMax01;
        private System.Windows.Forms.Label labelPermitMin01;
        private System.Windows.Forms.Label labelYDispMax01;
        private System.Windows.Forms.Label labelYDispMin01;
        private System.Windows.Forms.Label labelXDispMax01;
        private System.Windows.Forms.Label labelXDispMin01;
        private System.Windows.Forms.PictureBox GraphBoxNode01;
        private System.Windows.Forms.RichTextBox richTextBoxNode01;
        private System.Windows.Forms.Panel panelNode00;

        /// <summary>
        /// Windowサイズ係数
        /// </summary>
        private float MagnifXMainWindow;//Windowサイズ係数
        private float MagnifYMainWindow;//Windowサイズ係数
        private float MagnifFontSize; // フォント長さ係数

        /// <summary>
        /// Set true again at the start of every registration search.
        /// </summary>
        private bool FirstTime;
        /// <summary>
        /// Back color of an active remote's node panel. ColorOffColor is used for inactive ones.
        /// </summary>
        Color ColorOnColor;
        Color ColorFound;
        Color ColorOffColor;
    }
}
