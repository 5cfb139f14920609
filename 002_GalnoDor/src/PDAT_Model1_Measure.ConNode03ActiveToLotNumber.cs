/*
 * Builds, updates and disposes the WinForms controls for node 03 on the 14-node parameter screen,
 * covering both the main node panel and the connection panel panelConNode03. Every Creat_ method
 * shown disposes any earlier instance held in its field before making a new one, so calling it
 * again replaces the control rather than stacking a second copy. Positions and sizes are design
 * units multiplied by MagnifXMainWindow and MagnifYMainWindow, and font sizes by MagnifFontSize.
 * The two toggle buttons flip the Active and MeasureStatus flags of PDAT_M1Parameter.Remote[3].
 * The site entry follows a fixed sequence: clicking the label opens a text box, and
 * double-clicking that box writes the text back and restores the label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PDAT_Common_Model1;
using GalnoDor.Properties;

namespace GalnoDor
{
  /// <summary>
  /// パラメータ入力画面フォーム（１４台版）のノード０３を作成削除する。
  /// </summary>

  public partial class PDAT_Model1_Measure
  {
    /// <summary>
    /// パラメータ入力画面フォーム（１４台版）内のノード０３面を生成初期化する。
    /// </summary>
    private void Init_PanelNode03()
    {
      // The order of these calls sets the order in which controls join panelNode03's Controls
      // collection, and that order decides which of any overlapping controls draws on top.
      Creat_buttonSelect03();
      Creat_buttonTest03();
      Creat_labelMAC03();
      Creat_labelNodeSite03();
      Creat_labelNodeLotNumber03();
      Creat_labelProductName03();
      Creat_buttonR03S0();
      Creat_buttonR03S1();
      Creat_buttonR03S2();
      Creat_labelUnitR03S0();
      Creat_labelUnitR03S1();
      Creat_labelUnitR03S2();
      Creat_labelPermitMax03();
      Creat_labelPermitMin03();
      Creat_labelYDispMax03();
      Creat_labelYDispMin03();
      Creat_labelXDispMax03();
      Creat_labelXDispMin03();
      Creat_buttonWarning03();
      Creat_GraphBoxNode03();
      Creat_labelGraphBoxNode03Sensor();
      Creat_GraphBoxNode03Sensor();
      Creat_richTextBoxNode03();
      Creat_panelLargeWarning03();
    }

    /// <summary>
    /// パラメータ入力画面フォーム（１４台版）のノード０３テキストボックス面、グラフボックス面、パラメータ面を消去する。
    /// </summary>
    private void Dispose_PanelNode03()
    {
      // Each null check skips a control that was never created, and disposing a WinForms control
      // also removes it from its parent. The fields keep pointing at the disposed objects, so a
      // later Creat_ call disposes them again; a second Dispose on a Component does nothing.
      if (buttonSelect03 != null) buttonSelect03.Dispose();
      if (buttonTest03 != null) buttonTest03.Dispose();
      if (labelMAC03 != null) labelMAC03.Dispose();
      if (labelNodeName03 != null) labelNodeName03.Dispose();
      if (labelNodeSite03 != null) labelNodeSite03.Dispose();
      if (labelNodeLotNumber03 != null) labelNodeLotNumber03.Dispose();
      if (labelProductName03 != null) labelProductName03.Dispose();
      if (buttonR03S0 != null) buttonR03S0.Dispose();
      if (buttonR03S1 != null) buttonR03S1.Dispose();
      if (buttonR03S2 != null) buttonR03S2.Dispose();
      if (labelUnitR03S0 != null) labelUnitR03S0.Dispose();
      if (labelUnitR03S1 != null) labelUnitR03S1.Dispose();
      if (labelUnitR03S2 != null) labelUnitR03S2.Dispose();
      if (labelPermitMax03 != null) labelPermitMax03.Dispose();
      if (labelPermitMin03 != null) labelPermitMin03.Dispose();
      if (labelYDispMax03 != null) labelYDispMax03.Dispose();
      if (labelYDispMin03 != null) labelYDispMin03.Dispose();
      if (labelXDispMax03 != null) labelXDispMax03.Dispose();
      if (labelXDispMin03 != null) labelXDispMin03.Dispose();
      if (buttonWarning03 != null) buttonWarning03.Dispose();
      if (panelLargeWarning03 != null) panelLargeWarning03.Dispose();
      if (GraphBoxNode03 != null) GraphBoxNode03.Dispose();
      if (labelGraphBoxNode03Sensor != null) labelGraphBoxNode03Sensor.Dispose();
      if (GraphBoxNode03Sensor0 != null) GraphBoxNode03Sensor0.Dispose();
      if (GraphBoxNode03Sensor1 != null) GraphBoxNode03Sensor1.Dispose();
      if (GraphBoxNode03Sensor2 != null) GraphBoxNode03Sensor2.Dispose();
      if (richTextBoxNode03 != null) richTextBoxNode03.Dispose();
    }

    /// <summary>
    /// パラメータ入力画面フォーム（１４台版）内のノード０３パネル面の稼動ボタン（停止中と稼動中）を作成する。
    /// </summary>
    private void Creat_buttonConNode03Active()
    {
      // panelConNode03 must already exist, because the new button is added to it right after being
      // created.
      if (buttonConNode03Active != null) buttonConNode03Active.Dispose();
      buttonConNode03Active = new System.Windows.Forms.Button();
      panelConNode03.Controls.Add(buttonConNode03Active);
      // In design units this is 68 wide at x 3, which ends at x 71. The measure-status button
      // starts at x 73, leaving a 2-unit gap between the two.
      buttonConNode03Active.Location = new System.Drawing.Point((int)(3 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
      buttonConNode03Active.Size = new System.Drawing.Size((int)(68 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
      buttonConNode03Active.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
      // Caption and colour are read from the current Active flag when the button is built. When
      // the flag is true the button shows NamePosbuttonConNodeActive on ColorOnColor; when false
      // it shows the fixed stopped caption on ColorOffColor.
      buttonConNode03Active.Text = (PDAT_M1Parameter.Remote[3].Active != false) ? NamePosbuttonConNodeActive : "停止中";
      buttonConNode03Active.BackColor = (PDAT_M1Parameter.Remote[3].Active != false) ? ColorOnColor : ColorOffColor;
      // The handler is attached only to the newly made button. The disposed predecessor takes its
      // own subscription with it, so one click never fires the handler twice.
      buttonConNode03Active.Click += new System.EventHandler(buttonConNode03Active_Click);
    }

    /// <summary>
    /// ノード０３パネル面の稼動ボタン（停止中と稼動中）がクリックされると呼び出される。
    /// ノード０３パネル面の稼動ボタンの表示が変わり稼動状態が変更される。
    /// </summary>
    private void buttonConNode03Active_Click(object sender, EventArgs e)
    {
      // The flag is inverted in place, so each click alternates it: true becomes false and false
      // becomes true. This handler sets no ParamChanged flag.
      PDAT_M1Parameter.Remote[3].Active = !PDAT_M1Parameter.Remote[3].Active;
      // These two lines use the same expressions as Creat_buttonConNode03Active, so the button
      // looks the same after a toggle as it would if rebuilt. If one place changes, the other must
      // change with it.
      buttonConNode03Active.Text = (PDAT_M1Parameter.Remote[3].Active != false) ? NamePosbuttonConNodeActive : "停止中";
      buttonConNode03Active.BackColor = (PDAT_M1Parameter.Remote[3].Active != false) ? ColorOnColor : ColorOffColor;
    }

    /// <summary>
    /// パラメータ入力画面フォーム（１４台版）内のノード０３パネル面の稼動状態ボタン（停止中と稼動中）を作成する。
    /// </summary>
    private void Creat_buttonConNode03MesureStatus()
    {
      if (buttonConNode03MesureStatus != null) buttonConNode03MesureStatus.Dispose();
      buttonConNode03MesureStatus = new System.Windows.Forms.Button();
      panelConNode03.Controls.Add(buttonConNode03MesureStatus);
      // At x 73 this button sits beside the Active button on the same y 5 row, with the same 68 by
      // 25 size.
      buttonConNode03MesureStatus.Location = new System.Drawing.Point((int)(73 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
      buttonConNode03MesureStatus.Size = new System.Drawing.Size((int)(68 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
      buttonConNode03MesureStatus.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
      buttonConNode03MesureStatus.Text = (PDAT_M1Parameter.Remote[3].MeasureStatus != false) ? NamePosbuttonConNodeMesureStatus : "停止中";
      buttonConNode03MesureStatus.BackColor = (PDAT_M1Parameter.Remote[3].MeasureStatus != false) ? ColorOnColor : ColorOffColor;
      buttonConNode03MesureStatus.Click += new System.EventHandler(buttonConNode03MesureStatus_Click);
    }

    /// <summary>
    /// ノード０３パネル面の稼動状態ボタン（停止中と稼動中）がクリックされると呼び出される。
    /// ノード０３パネル面の稼動状態ボタンの表示が変わり測定状態が変更される。
    /// </summary>
    private void buttonConNode03MesureStatus_Click(object sender, EventArgs e)
    {
      // The toggle works the same way as the Active button but on MeasureStatus, and it uses its
      // own on-state caption, NamePosbuttonConNodeMesureStatus.
      PDAT_M1Parameter.Remote[3].MeasureStatus = !PDAT_M1Parameter.Remote[3].MeasureStatus;
      buttonConNode03MesureStatus.Text = (PDAT_M1Parameter.Remote[3].MeasureStatus != false) ? NamePosbuttonConNodeMesureStatus : "停止中";
      buttonConNode03MesureStatus.BackColor = (PDAT_M1Parameter.Remote[3].MeasureStatus != false) ? ColorOnColor : ColorOffColor;
    }

    /// <summary>
    /// パラメータ入力画面フォーム（１４台版）内のノード０３パネル面のネットワークアドレス項目を作成する。
    /// </summary>
    private void Creat_labelConNode03NetworkAddress()
    {
      if (labelConNode03NetworkAddress != null) labelConNode03NetworkAddress.Dispose();
      labelConNode03NetworkAddress = new System.Windows.Forms.Label();
      panelConNode03.Controls.Add(labelConNode03NetworkAddress);
      // The connection-panel labels stack at y 32, 52, 72, 92 and 112, a pitch of 20 design units.
      // A new row belongs at the next multiple, so it does not overlap.
      labelConNode03NetworkAddress.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(32 * MagnifYMainWindow));
      labelConNode03NetworkAddress.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
      labelConNode03NetworkAddress.AutoSize = true;
      // Element 1 of NetworkAddress is passed before element 0, so the format string receives them
      // in that order.
      labelConNode03NetworkAddress.Text = String.Format(FormatlabelConNodeNetworkAddress, PDAT_M1Parameter.Remote[3].NetworkAddress[1], PDAT_M1Parameter.Remote[3].NetworkAddress[0]);
    }

    /// <summary>
    /// パラメータ入力画面フォーム（１４台版）内のノード０３パネル面のＭＡＣアドレス項目を作成する。
    /// </summary>
    private void Creat_labelConNode03MacAddress()
    {
      if (labelConNode03MacAddress != null) labelConNode03MacAddress.Dispose();
      labelConNode03MacAddress = new System.Windows.Forms.Label();
      panelConNode03.Controls.Add(labelConNode03MacAddress);
      labelConNode03MacAddress.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(52 * MagnifYMainWindow));
      labelConNode03MacAddress.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
      labelConNode03MacAddress.AutoSize = true;
      // The MAC text comes from PDAT_C1Constant.EnumName_MAC applied to the stored MacAddress,
      // with a fixed "MAC  " prefix.
      labelConNode03MacAddress.Text = String.Format("MAC  {0}", PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Remote[3].MacAddress));
    }

    /// <summary>
    /// パラメータ入力画面フォーム（１４台版）内のノード０３パネル面の現場ノード名項目を作成する。
    /// </summary>
    private void Creat_labelConNode03RemoteName()
    {
      if (labelConNode03RemoteName != null) labelConNode03RemoteName.Dispose();
      labelConNode03RemoteName = new System.Windows.Forms.Label();
      panelConNode03.Controls.Add(labelConNode03RemoteName);
      labelConNode03RemoteName.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(72 * MagnifYMainWindow));
      labelConNode03RemoteName.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
      labelConNode03RemoteName.AutoSize = true;
      labelConNode03RemoteName.Text = String.Format(FormatlabelConNodeRemoteName, PDAT_M1Parameter.Remote[3].RemoteName);
    }

    /// <summary>
    /// パラメータ入力画面フォーム（１４台版）内のノード０３パネル面の設置場所項目を作成する。
    /// </summary>
    private void Creat_labelConNode03RemoteSite()
    {
      if (labelConNode03RemoteSite != null) labelConNode03RemoteSite.Dispose();
      labelConNode03RemoteSite = new System.Windows.Forms.Label();
      panelConNode03.Controls.Add(labelConNode03RemoteSite);
      labelConNode03RemoteSite.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(92 * MagnifYMainWindow));
      labelConNode03RemoteSite.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
      labelConNode03RemoteSite.AutoSize = true;
      labelConNode03RemoteSite.Text = String.Format(FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[3].RemoteSite);
      // Only this label and the lot-number label are clickable, and a click starts an edit of that
      // value.
      labelConNode03RemoteSite.Click += new System.EventHandler(labelConNode03RemoteSite_Click);
    }

    /// <summary>
    /// 設置場所項目がクリックされると呼び出される。
    /// 設置場所項目内に設置場所を入力するテキストボックスを作成する。
    /// 設置場所項目の表示が変わる。
    /// </summary>
    private void labelConNode03RemoteSite_Click(object sender, EventArgs e)
    {
      // While the edit is open, the label shows the plain caption NamelabelConNodeRemoteSite
      // instead of the formatted value. The text box, at x 32 on the same row, covers the spot
      // where the value was.
      labelConNode03RemoteSite.Text = NamelabelConNodeRemoteSite;
      Creat_textBoxConNode03RemoteSite();
    }

    /// <summary>
    /// パラメータ入力画面フォーム（１４台版）内のノード０３パネル面の設置場所項目内に設置場所を入力するテキストボックスを作成する。
    /// </summary>
    private void Creat_textBoxConNode03RemoteSite()
    {
      // A second click on the label while a box is open disposes that box and opens a fresh one
      // filled with the stored value. Any unsaved typing is lost.
      if (textBoxConNode03RemoteSite != null) textBoxConNode03RemoteSite.Dispose();
      textBoxConNode03RemoteSite = new System.Windows.Forms.TextBox();
      panelConNode03.Controls.Add(textBoxConNode03RemoteSite);
      textBoxConNode03RemoteSite.Location = new System.Drawing.Point((int)(32 * MagnifXMainWindow), (int)(92 * MagnifYMainWindow));
      textBoxConNode03RemoteSite.Size = new System.Drawing.Size((int)(110 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
      textBoxConNode03RemoteSite.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
      // BringToFront keeps the box above the AutoSize label it overlaps on the y 92 row.
      textBoxConNode03RemoteSite.BringToFront();
      textBoxConNode03RemoteSite.Focus();
      // The box starts with the current stored site, so an immediate double-click writes the same
      // value back.
      textBoxConNode03RemoteSite.Text = PDAT_M1Parameter.Remote[3].RemoteSite;
      // Double-click is the only commit shown. No Enter key or focus-loss handler is attached.
      textBoxConNode03RemoteSite.DoubleClick += new System.EventHandler(textBoxConNode03RemoteSite_DoubleClick);
    }

    /// <summary>
    /// パラメータ入力画面フォーム（１４台版）内のノード０３パネル面の設置場所を入力するテキストボックスでダブルクリックされると呼び出される。
    /// テキストボックスの設置場所を読込、ノード０３パネル面の設置場所項目へ出力し、テキストボックスを削除する。
    /// </summary>
    private void textBoxConNode03RemoteSite_DoubleClick(object sender, EventArgs e)
    {
      // Empty text is ignored, so the stored site and ParamChanged stay as they were. The label is
      // restored and the box removed either way.
      if (textBoxConNode03RemoteSite.Text != "")
      {
        PDAT_M1Parameter.Remote[3].RemoteSite = textBoxConNode03RemoteSite.Text;
        // ParamChanged marks the shared parameters as edited. The flag is set only when a
        // non-empty value is written.
        PDAT_M1Parameter.ParamChanged = true;
      }
      labelConNode03RemoteSite.Text = String.Format(FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[3].RemoteSite);
      // Disposing the box removes it from panelConNode03. The field still refers to the disposed
      // box until the next label click replaces it.
      textBoxConNode03RemoteSite.Dispose();
    }

    /// <summary>
    /// パラメータ入力画面フォーム（１４台版）内のノード０３パネル面のロット番号の項目を作成する。
    /// </summary>
    private void Creat_labelConNode03LotNumber()
    {
      // The lot-number label takes the row at y 112, below the site row. A click on it is routed
      // to labelConNode03LotNumber_Click.
      if (labelConNode03LotNumber != null) labelConNode03LotNumber.Dispose();
      labelConNode03LotNumber = new System.Windows.Forms.Label();
      panelConNode03.Controls.Add(labelConNode03LotNumber);
      labelConNode03LotNumber.Location = new System.Drawing.Point((int)(2 * MagnifXMainWindow), (int)(112 * MagnifYMainWindow));
      labelConNode03LotNumber.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
      labelConNode03LotNumber.AutoSize = true;
      labelConNode03LotNumber.Text = String.Format(FormatlabelConNodeLotNumber, PDAT_M1Parameter.Remote[3].LotNumber);
      labelConNode03LotNumber.Click += new System.EventHandler(labelConNode03LotNumber_Click);
    }
  }
}
