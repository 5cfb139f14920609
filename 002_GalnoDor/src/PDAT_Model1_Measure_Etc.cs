using System.Windows.Forms;


namespace GalnoDor
{
    // PDAT_Model1_MeasureのMeasure画面表示からDeviceが操作状態になるまでの処理を記した部分クラスファイル
    public partial class PDAT_Model1_Measure : Form
    {
    }
}
