/*
 * Creates and disposes the node detail panel and its seven labels: address, MAC, node type, name
 * and three sensor entries numbered 0 to 2. Init and Dispose list the same eight controls in the
 * same order, so a control added to one list should be added to the other.
 */
using System.Windows.Forms;
using LPR2430ERAV2;
using PDAT_Common_Model1;

namespace PDAT_Model1_Enter
{
    /// <summary>
    /// 本クラスは、画面コントロールの配置と参照を行う関数群です。
    ///  (1)生産情報：設定したノード情報の表示
    /// </summary>
    public partial class PDAT_Model1_Enter
    {
        /// <summary>
        /// (1)生産情報：ノード名称等の表示のための配置初期化
        /// </summary>
        private void Init_panelProductNodeContent()
        {
            // The panel is created before the labels, so it exists before any label that might be
            // placed in it.
            Creat_panelProductNodeContent();
            Creat_labelProductNodeContentAddress();
            Creat_labelProductNodeContentMAC();
            Creat_labelProductNodeContentNodeType();
            Creat_labelProductNodeContentName();
            Creat_labelProductNodeContentSensor0();
            Creat_labelProductNodeContentSensor1();
            Creat_labelProductNodeContentSensor2();
        }

        /// <summary>
        /// (1)生産情報：ノード名称等の表示の表示領域をページから消去
        /// </summary>
        private void Dispose_panelProductNodeContent()
        {
            // Disposing the panel may already dispose labels contained in it. The null-checked
            // calls that follow still cover each label field individually.
            if (panelProductNodeContent != null) panelProductNodeContent.Dispose();
            if (labelProductNodeContentAddress != null) labelProductNodeContentAddress.Dispose();
            if (labelProductNodeContentMAC != null) labelProductNodeContentMAC.Dispose();
            if (labelProductNodeContentNodeType != null) labelProductNodeContentNodeType.Dispose();
            if (labelProductNodeContentName != null) labelProductNodeContentName.Dispose();
            if (labelProductNodeContentSensor0 != null) labelProductNodeContentSensor0.Dispose();
            if (labelProductNodeContentSensor1 != null) labelProductNodeContentSensor1.Dispose();
            if (labelProductNodeContentSensor2 != null) labelProductNodeContentSensor2.Dispose();
        }
    }
}
