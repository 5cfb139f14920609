/*
 * Builds and tears down the production entry area. The init method creates a container panel, a
 * title label and twenty unit panels numbered 00 to 19, always in that order. The dispose method
 * removes the same controls and then delegates to three further dispose methods for the content,
 * sensor-selection and node-selection areas.
 */
using System.Windows.Forms;
using LPR2430ERAV2;
using PDAT_Common_Model1;

namespace PDAT_Model1_Enter
{
    /// <summary>
    /// 本クラスは、画面コントロールの配置と参照を行う関数群です。
    ///  (1)生産情報：情報の再表示
    /// </summary>
    public partial class PDAT_Model1_Enter
    {
        /// <summary>
        /// (1)生産情報：コントロールの初期化
        /// </summary>
        private void Init_panelProductCreation()
        {
            // The container is created before the title and units. If those controls are added to
            // it as children, it has to exist before their creation methods run, because adding to
            // a null panel would throw.
            Creat_panelProductEnterCreation();

            Creat_labelProductEnterTitle();

            // Each of the twenty unit panels has one Creat_ call here and a matching Dispose line
            // below. Adding a unit means adding to both lists.
            Creat_panelProductEnterUnit00();
            Creat_panelProductEnterUnit01();
            Creat_panelProductEnterUnit02();
            Creat_panelProductEnterUnit03();
            Creat_panelProductEnterUnit04();
            Creat_panelProductEnterUnit05();
            Creat_panelProductEnterUnit06();
            Creat_panelProductEnterUnit07();
            Creat_panelProductEnterUnit08();
            Creat_panelProductEnterUnit09();

            Creat_panelProductEnterUnit10();
            Creat_panelProductEnterUnit11();
            Creat_panelProductEnterUnit12();
            Creat_panelProductEnterUnit13();
            Creat_panelProductEnterUnit14();
            Creat_panelProductEnterUnit15();
            Creat_panelProductEnterUnit16();
            Creat_panelProductEnterUnit17();
            Creat_panelProductEnterUnit18();
            Creat_panelProductEnterUnit19();
        }

        /// <summary>
        /// (1)生産情報：再表示の領域を画面から消して、Creat_panelProductEnterCreation()で再び作る。
        /// </summary>
        private void Dispose_panelProductCreation()
        {
            // (a)登録情報の表示
            if (panelProductEnterCreation != null) panelProductEnterCreation.Dispose();

            // (b)ラベル
            if (labelProductEnterTitle != null) labelProductEnterTitle.Dispose();

            // (c)各種表示
            if (panelProductEnterUnit00 != null) panelProductEnterUnit00.Dispose();
            // Each unit is null-checked on its own. The method therefore still runs when
            // Init_panelProductCreation was never called or stopped partway through.
            if (panelProductEnterUnit01 != null) panelProductEnterUnit01.Dispose();
            if (panelProductEnterUnit02 != null) panelProductEnterUnit02.Dispose();
            if (panelProductEnterUnit03 != null) panelProductEnterUnit03.Dispose();
            if (panelProductEnterUnit04 != null) panelProductEnterUnit04.Dispose();
            if (panelProductEnterUnit05 != null) panelProductEnterUnit05.Dispose();
            if (panelProductEnterUnit06 != null) panelProductEnterUnit06.Dispose();
            if (panelProductEnterUnit07 != null) panelProductEnterUnit07.Dispose();
            if (panelProductEnterUnit08 != null) panelProductEnterUnit08.Dispose();
            if (panelProductEnterUnit09 != null) panelProductEnterUnit09.Dispose();

            if (panelProductEnterUnit10 != null) panelProductEnterUnit10.Dispose();
            if (panelProductEnterUnit11 != null) panelProductEnterUnit11.Dispose();
            if (panelProductEnterUnit12 != null) panelProductEnterUnit12.Dispose();
            if (panelProductEnterUnit13 != null) panelProductEnterUnit13.Dispose();
            if (panelProductEnterUnit14 != null) panelProductEnterUnit14.Dispose();
            if (panelProductEnterUnit15 != null) panelProductEnterUnit15.Dispose();
            if (panelProductEnterUnit16 != null) panelProductEnterUnit16.Dispose();
            if (panelProductEnterUnit17 != null) panelProductEnterUnit17.Dispose();
            if (panelProductEnterUnit18 != null) panelProductEnterUnit18.Dispose();
            if (panelProductEnterUnit19 != null) panelProductEnterUnit19.Dispose();

            // (d)生産情報の使用に必要なすべての表示領域の削除
            Dispose_panelProductContent();

            // (e)センサ位置の選択に必要な表示領域の削除
            Dispose_panelProductSensorSelect();

            // (f)ノードの再表示関連の表示領域の削除
            Dispose_panelProductNodeSelect();
        }
    }
}
