/*
 * Holds the form's text and color constants and the control fields for the main tab, the node
 * panels, the remote registration status panels, the registration buttons and the widgets of node
 * 1's panel. The other file builds, shows and disposes these controls: the registration flow
 * creates the status panels and buttons, and Select_panelNode01 and Show_panelNode01Main switch
 * node 1's widgets between its views. The constants supply the selector button captions and the
 * confirm button caption.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Threading;


namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
    {
        // 基本フォント名
        private const string NameNodebuttonSelectParam = "統計値";
        /// <summary>
        /// Captions for buttonSelect01; Select_panelNode01 assigns one of them on each press as the
        /// view changes.
        /// </summary>
        private const string NameNodebuttonSelectData = "測定値";
        private const string NameNodebuttonSelectGraph = "グラフ";
        /// <summary>
        /// 統計値パネルのback color
        /// </summary>
        public const string ColorDispParam = "LightCoral";
        /// <summary>
        /// Caption given to buttonRegistrationDone each time Creat_buttonRegistrationDone rebuilds
        /// it.
        /// </summary>
        private const string NamebuttonRegistrationDone = "確認";
        private System.Windows.Forms.TabControl tabControlPDAT_M1Main;
        private System.Windows.Forms.Panel panelNode03;
        private System.Windows.Forms.Panel panelNode02;
        private System.Windows.Forms.Panel panelRegistrationRemote04;
        private System.Windows.Forms.Panel panelRegistrationRemote05;
        private System.Windows.Forms.Panel panelRegistrationRemote06;
        private System.Windows.Forms.Panel panelRegistrationRemote07;
        private System.Windows.Forms.Panel panelRegistrationRemote08;
        /// <summary>
        /// Rebuilt by Creat_panelRegistrationRemote15 and disposed by Dispose_panelRemote; the
        /// field keeps the disposed reference afterwards.
        /// </summary>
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
        /// <summary>
        /// These sensor buttons, their unit labels and the info labels above form the Left group in
        /// Show_panelNode01Main.
        /// </summary>
        private System.Windows.Forms.Button buttonR01S0;
        private System.Windows.Forms.Button buttonR01S1;
        private System.Windows.Forms.Button buttonR01S2;
        private System.Windows.Forms.Label labelUnitR01S0;
        private System.Windows.Forms.Label labelUnitR01S1;
        private System.Windows.Forms.Label labelUnitR01S2;
        /// <summary>
        /// The limit and axis labels and GraphBoxNode01 form the Right group in
        /// Show_panelNode01Main.
        /// </summary>
        private System.Windows.Forms.Label labelPermitMax01;
        private System.Windows.Forms.Label labelPermitMin01;
        private System.Windows.Forms.Label labelYDispMax01;
        private System.Windows.Forms.Label labelYDispMin01;
        private System.Windows.Forms.Label labelXDispMax01;
        private System.Windows.Forms.Label labelXDispMin01;
        private System.Windows.Forms.PictureBox GraphBoxNode01;
        /// <summary>
        /// Shows String_Data(1) in the Data view and String_Stat output in the Param view, and is
        /// hidden again on return to Main.
        /// </summary>
        private System.Windows.Forms.RichTextBox richTextBoxNode01;


    }
}
