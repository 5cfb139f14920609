/*
 * Shows and edits the settings of sensor 2 on node 00, read from and written back to
 * PDAT_M1Parameter.Remote[0].Sensor2, inside a bordered panel placed in panelConNode00. Each
 * setting normally appears as a label. Clicking a label hides it and opens a text box or combo box
 * at the same spot. Clicking the panel runs Replace_Remote00Sensor2, which writes every open
 * editor back to the record, disposes it and refreshes the labels. An editor field that is not
 * null means that editor is open, and PDAT_M1Parameter.ParamChanged is set after edits. Changing
 * the kind can reload the whole record through NeedToBeModifiedRemote00Sensor2, and hovering over
 * the panel completes pending drops that assign a product, node, lot or sensor to node 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;
using LPR2430ERAV2;

namespace GalnoDor
{
    partial class PDAT_Model1_Measure
    {
        /// <summary>
        /// ノードのセンサの2の置換
        /// </summary>
        private void Replace_Remote00Sensor2()
        {
            // One double is reused by every decimal field below, and each TryParse overwrites it.
            // Because each assignment sits under a successful parse, text that fails to parse
            // leaves the stored value as it was.
            double d;

            // An open kind combo box is closed here without reading its choice. The kind is stored
            // only by conboBoxlabelConNode00Sensor2Kind_SelectionChangeCommitted, so the label
            // below shows the kind already held in the record.
            if ( conboBoxlabelConNode00Sensor2Kind != null )
                conboBoxlabelConNode00Sensor2Kind.Dispose(); // ノードのセンサの2の種別コンボボックス

            // The kind label is refreshed from the record and made visible again, in case the
            // combo box had hidden it.
            if ( labelConNode00Sensor2Kind != null ) {
                labelConNode00Sensor2Kind.Text = PDAT_C1Constant.EnumName_SensorKind( PDAT_M1Parameter.Remote[ 0 ].Sensor2.Kind ); // ノードのセンサの2の種別ラベル
                labelConNode00Sensor2Kind.Visible = true;
            }

            // A non-null text box means the info editor is open. Empty text keeps the stored info,
            // so the info cannot be cleared to an empty string this way. ParamChanged is still set
            // even when nothing was stored.
            if ( textBoxConNode00Sensor2Info != null ) {
                if ( textBoxConNode00Sensor2Info.Text != "" )
                    PDAT_M1Parameter.Remote[ 0 ].Sensor2.SensorInfo = textBoxConNode00Sensor2Info.Text;
                PDAT_M1Parameter.ParamChanged = true;

                // The label is built from the record rather than from the text box, so it shows
                // the stored value even when the box was left empty.
                labelConNode00Sensor2Info.Text      = string.Format( FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[ 0 ].Sensor2.SensorInfo ); // ノードのセンサの2の情報ラベル
                labelConNode00Sensor2Info.Visible   = true;
                textBoxConNode00Sensor2Info.Dispose(); // ノードのセンサの2の情報テキストボックス
                // The field is set to null after Dispose so that later null checks here and in the
                // mouse handlers treat the editor as closed.
                textBoxConNode00Sensor2Info = null;
            }

            // This follows the same pattern as the info block: non-empty text replaces
            // SensorLocation, and the label shows the record value.
            if ( textBoxConNode00Sensor2Location != null ) {
                if ( textBoxConNode00Sensor2Location.Text != "" )
                    PDAT_M1Parameter.Remote[ 0 ].Sensor2.SensorLocation = textBoxConNode00Sensor2Location.Text;
                PDAT_M1Parameter.ParamChanged = true;

                labelConNode00Sensor2Location.Text      = string.Format( FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[ 0 ].Sensor2.SensorLocation ); // ノードのセンサの2の設置場所ラベル
                labelConNode00Sensor2Location.Visible   = true;
                textBoxConNode00Sensor2Location.Dispose(); // ノードのセンサの2の設置場所テキストボックス
                textBoxConNode00Sensor2Location = null;
            }

            // This runs whether or not an editor was open, so the info label always matches the
            // record after a panel click.
            if ( labelConNode00Sensor2Info != null )
                labelConNode00Sensor2Info.Text = string.Format( FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[ 0 ].Sensor2.SensorInfo ); // ノードのセンサの2の情報ラベル

            // TryParse uses the current culture. For example, "120.5" stores 120.5 in DisplayMax,
            // while "abc" or an empty box keeps the old value. In both cases the box closes and
            // the label returns.
            if ( textBoxConNode00Sensor2DisplayMax != null ) {
                if ( double.TryParse( textBoxConNode00Sensor2DisplayMax.Text, out d ) )
                    PDAT_M1Parameter.Remote[ 0 ].Sensor2.DisplayMax = d;
                PDAT_M1Parameter.ParamChanged = true;

                textBoxConNode00Sensor2DisplayMax.Dispose(); // ノードのセンサの2の表示上限テキストボックス
                textBoxConNode00Sensor2DisplayMax = null;
                labelConNode00Sensor2DisplayMax.Visible = true;
            }

            // The format string comes from EnumFormat_SensorKind for the current kind. It receives
            // the value as argument 0 and Unit as argument 1, so its text changes with the kind.
            if ( labelConNode00Sensor2DisplayMax != null )
                labelConNode00Sensor2DisplayMax.Text = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[ 0 ].Sensor2.Kind ), PDAT_M1Parameter.Remote[ 0 ].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[ 0 ].Sensor2.Unit ); // ノードのセンサの2の表示上限ラベル

            // The lower display limit follows the same parse, store, close and show steps as the
            // upper limit. No check compares the two values.
            if ( textBoxConNode00Sensor2DisplayMin != null ) {
                if ( double.TryParse( textBoxConNode00Sensor2DisplayMin.Text, out d ) )
                    PDAT_M1Parameter.Remote[ 0 ].Sensor2.DisplayMin = d;
                PDAT_M1Parameter.ParamChanged = true;

                textBoxConNode00Sensor2DisplayMin.Dispose(); // ノードのセンサの2の表示下限テキストボックス
                textBoxConNode00Sensor2DisplayMin = null;
                labelConNode00Sensor2DisplayMin.Visible = true;
            }

            // This uses the same kind-dependent format as the display maximum, with DisplayMin as
            // argument 0.
            if ( labelConNode00Sensor2DisplayMin != null )
                labelConNode00Sensor2DisplayMin.Text = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[ 0 ].Sensor2.Kind ), PDAT_M1Parameter.Remote[ 0 ].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[ 0 ].Sensor2.Unit ); // ノードのセンサの2の表示下限ラベル

            // The permitted upper limit is parsed as a double. Bad text keeps the stored
            // PermittedMax.
            if ( textBoxConNode00Sensor2PermittedMax != null ) {
                if ( double.TryParse( textBoxConNode00Sensor2PermittedMax.Text, out d ) )
                    PDAT_M1Parameter.Remote[ 0 ].Sensor2.PermittedMax = d;
                PDAT_M1Parameter.ParamChanged = true;

                textBoxConNode00Sensor2PermittedMax.Dispose(); // ノードのセンサの2の許可上限テキストボックス
                textBoxConNode00Sensor2PermittedMax = null;
                labelConNode00Sensor2PermittedMax.Visible = true;
            }

            if ( labelConNode00Sensor2PermittedMax != null )
                labelConNode00Sensor2PermittedMax.Text = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[ 0 ].Sensor2.Kind ), PDAT_M1Parameter.Remote[ 0 ].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[ 0 ].Sensor2.Unit ); // ノードのセンサの2の許可値上限ラベル

            // The permitted lower limit follows the same steps as the upper one.
            if ( textBoxConNode00Sensor2PermittedMin != null ) {
                if ( double.TryParse( textBoxConNode00Sensor2PermittedMin.Text, out d ) )
                    PDAT_M1Parameter.Remote[ 0 ].Sensor2.PermittedMin = d;
                PDAT_M1Parameter.ParamChanged = true;

                textBoxConNode00Sensor2PermittedMin.Dispose(); // ノードのセンサの2の許可下限テキストボックス
                textBoxConNode00Sensor2PermittedMin = null;
                labelConNode00Sensor2PermittedMin.Visible = true;
            }

            if ( labelConNode00Sensor2PermittedMin != null )
                labelConNode00Sensor2PermittedMin.Text = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[ 0 ].Sensor2.Kind ), PDAT_M1Parameter.Remote[ 0 ].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[ 0 ].Sensor2.Unit ); // ノードのセンサの2の許可値下限ラベル

            // The unit combo box is disposed without reading its selection, so the unit shown
            // below is still the one stored in the record.
            if ( comboBoxConNode00Sensor2Unit != null ) {
                comboBoxConNode00Sensor2Unit.Dispose(); // ノードのセンサの2の単位コンボボックス
                labelConNode00Sensor2Unit.Visible = true;
            }


            // The unit label always shows the stored Unit after the prefix text.
            if ( labelConNode00Sensor2Unit != null )
                labelConNode00Sensor2Unit.Text = string.Format( "単位 {0}", PDAT_M1Parameter.Remote[ 0 ].Sensor2.Unit ); // ノードのセンサの2の単位ラベル

            // Percent is parsed as a float, not a double, and stored only when the parse succeeds.
            if ( textBoxConNode00Sensor2Percent != null ) {
                float f = 0;
                if ( float.TryParse( textBoxConNode00Sensor2Percent.Text, out f ) )
                    PDAT_M1Parameter.Remote[ 0 ].Sensor2.Percent = f;
                PDAT_M1Parameter.ParamChanged = true;

                textBoxConNode00Sensor2Percent.Dispose(); // ノードのセンサの2の比率テキストボックス
                textBoxConNode00Sensor2Percent = null;
            }

            if ( labelConNode00Sensor2Percent != null )
                labelConNode00Sensor2Percent.Text = string.Format( FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[ 0 ].Sensor2.Percent ); // ノードのセンサの2の比率ラベル

            // ADCA is a double taken from its text box when one is open.
            if ( textBoxConNode00Sensor2ADCA != null ) {
                if ( double.TryParse( textBoxConNode00Sensor2ADCA.Text, out d ) )
                    PDAT_M1Parameter.Remote[ 0 ].Sensor2.ADCA = d;
                PDAT_M1Parameter.ParamChanged = true;

                textBoxConNode00Sensor2ADCA.Dispose(); // ノードのセンサの2のADCAテキストボックス
                textBoxConNode00Sensor2ADCA = null;
            }

            // The eight-decimal format rounds the display. For example, an ADCA of 0.001234567
            // shows as 0.00123457, while the record keeps the full value.
            if ( labelConNode00Sensor2ADCA != null )
                labelConNode00Sensor2ADCA.Text = string.Format( "ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[ 0 ].Sensor2.ADCA ); // ノードのセンサの2のADCAラベル

            if ( textBoxConNode00Sensor2ADCB != null ) {
                if ( double.TryParse( textBoxConNode00Sensor2ADCB.Text, out d ) )
                    PDAT_M1Parameter.Remote[ 0 ].Sensor2.ADCB = d;
                PDAT_M1Parameter.ParamChanged = true;

                textBoxConNode00Sensor2ADCB.Dispose(); // ノードのセンサの2のADCBテキストボックス
                textBoxConNode00Sensor2ADCB = null;
            }

            // ADCB is shown with six decimals. For example, 1.23456789 shows as 1.234568.
            if ( labelConNode00Sensor2ADCB != null )
                labelConNode00Sensor2ADCB.Text = string.Format( "ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[ 0 ].Sensor2.ADCB ); // ノードのセンサの2のADCBラベル

            // CoefA and CoefB follow the same double parse and close steps. Their labels use
            // format strings held in separate fields.
            if ( textBoxConNode00Sensor2CoefA != null ) {
                if ( double.TryParse( textBoxConNode00Sensor2CoefA.Text, out d ) )
                    PDAT_M1Parameter.Remote[ 0 ].Sensor2.CoefA = d;
                PDAT_M1Parameter.ParamChanged = true;

                textBoxConNode00Sensor2CoefA.Dispose(); // ノードのセンサの2のCoefAテキストボックス
                textBoxConNode00Sensor2CoefA = null;
            }

            if ( labelConNode00Sensor2CoefA != null )
                labelConNode00Sensor2CoefA.Text = string.Format( FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[ 0 ].Sensor2.CoefA ); // ノードのセンサの2のCoefAラベル

            if ( textBoxConNode00Sensor2CoefB != null ) {
                if ( double.TryParse( textBoxConNode00Sensor2CoefB.Text, out d ) )
                    PDAT_M1Parameter.Remote[ 0 ].Sensor2.CoefB = d;
                PDAT_M1Parameter.ParamChanged = true;

                textBoxConNode00Sensor2CoefB.Dispose(); // ノードのセンサの2のCoefBテキストボックス
                textBoxConNode00Sensor2CoefB = null;
            }

            if ( labelConNode00Sensor2CoefB != null )
                labelConNode00Sensor2CoefB.Text = string.Format( FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[ 0 ].Sensor2.CoefB ); // ノードのセンサの2のCoefBラベル

            // LastCalibrated has no editor in this file and is only displayed. Year, month and day
            // are passed as arguments 0, 1 and 2 of the format.
            if ( labelConNode00Sensor2LastCalibrated != null )
                labelConNode00Sensor2LastCalibrated.Text = string.Format( FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[ 0 ].Sensor2.LastCalibrated.Year, PDAT_M1Parameter.Remote[ 0 ].Sensor2.LastCalibrated.Month, PDAT_M1Parameter.Remote[ 0 ].Sensor2.LastCalibrated.Day ); // ノードのセンサの2の最終校正ラベル

            // VoltageMax is parsed as a float.
            if ( textBoxConNode00Sensor2VoltageMax != null ) {
                float f = 0;
                if ( float.TryParse( textBoxConNode00Sensor2VoltageMax.Text, out f ) )
                    PDAT_M1Parameter.Remote[ 0 ].Sensor2.VoltageMax = f;
                PDAT_M1Parameter.ParamChanged = true;

                textBoxConNode00Sensor2VoltageMax.Dispose(); // ノードのセンサの2の上限電圧テキストボックス
                textBoxConNode00Sensor2VoltageMax = null;
            }

            // One decimal place is shown. For example, 4.96 displays as 5.0 V.
            if ( labelConNode00Sensor2VoltageMax != null )
                labelConNode00Sensor2VoltageMax.Text = string.Format( "電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[ 0 ].Sensor2.VoltageMax ); // ノードのセンサの2の上限電圧ラベル

            // VoltageMin is parsed the same way as VoltageMax and shown with one decimal.
            if ( textBoxConNode00Sensor2VoltageMin != null ) {
                float f = 0;
                if ( float.TryParse( textBoxConNode00Sensor2VoltageMin.Text, out f ) )
                    PDAT_M1Parameter.Remote[ 0 ].Sensor2.VoltageMin = f;
                PDAT_M1Parameter.ParamChanged = true;

                textBoxConNode00Sensor2VoltageMin.Dispose(); // ノードのセンサの2の下限電圧テキストボックス
                textBoxConNode00Sensor2VoltageMin = null;
            }

            if ( labelConNode00Sensor2VoltageMin != null )
                labelConNode00Sensor2VoltageMin.Text = string.Format( "電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[ 0 ].Sensor2.VoltageMin ); // ノードのセンサの2の下限電圧ラベル

            // AveragePoint must parse as an int, so text such as "3.5" fails and keeps the old
            // value. Unlike the fields above, its label is refreshed only inside this block, when
            // an editor was open.
            if ( textBoxConNode00Sensor2AveragePoint != null ) {
                int i;
                if ( int.TryParse( textBoxConNode00Sensor2AveragePoint.Text, out i ) )
                    PDAT_M1Parameter.Remote[ 0 ].Sensor2.AveragePoint = i;
                PDAT_M1Parameter.ParamChanged = true;

                textBoxConNode00Sensor2AveragePoint.Dispose(); // ノードのセンサの2の平均化数テキストボックス
                textBoxConNode00Sensor2AveragePoint = null;

                labelConNode00Sensor2AveragePoint.Text = string.Format( FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[ 0 ].Sensor2.AveragePoint ); // ノードのセンサの2の平均化数ラベル
            }

            // The high-value check box state is copied into the record whenever the check box
            // exists. This step does not set ParamChanged.
            if ( checkBoxConNode00Sensor2HighElelimation != null )
                PDAT_M1Parameter.Remote[ 0 ].Sensor2.HighElelimation = checkBoxConNode00Sensor2HighElelimation.Checked; // ノードのセンサの2の高値除

            // AverageCount uses int parsing and refreshes its label inside the block, like
            // AveragePoint.
            if ( textBoxConNode00Sensor2AverageCount != null ) {
                int i;
                if ( int.TryParse( textBoxConNode00Sensor2AverageCount.Text, out i ) )
                    PDAT_M1Parameter.Remote[ 0 ].Sensor2.AverageCount = i;
                PDAT_M1Parameter.ParamChanged = true;

                textBoxConNode00Sensor2AverageCount.Dispose(); // ノードのセンサの2の平均回数テキストボックス
                textBoxConNode00Sensor2AverageCount = null;

                labelConNode00Sensor2AverageCount.Text = string.Format( FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[ 0 ].Sensor2.AverageCount ); // ノードのセンサの2の平均回数ラベル
            }

            // ADCPermit is parsed as an int, stored on success, and its label is refreshed after
            // the box closes.
            if ( textBoxConNode00Sensor2ADCPermit != null ) {
                int i;
                if ( int.TryParse( textBoxConNode00Sensor2ADCPermit.Text, out i ) )
                    PDAT_M1Parameter.Remote[ 0 ].Sensor2.ADCPermit = i;
                PDAT_M1Parameter.ParamChanged = true;

                textBoxConNode00Sensor2ADCPermit.Dispose(); // ノードのセンサの2のADC許容値テキストボックス
                textBoxConNode00Sensor2ADCPermit = null;

                labelConNode00Sensor2ADCPermit.Text = string.Format( FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[ 0 ].Sensor2.ADCPermit ); // ノードのセンサの2のADC許容値ラベル
            }
        }

        /// <summary>
        /// ノードのセンサの2の作成
        /// </summary>
        private void Creat_panelConNode00Sensor2()
        {
            // Disposing an existing panel also disposes the child controls it contains, so any
            // labels or editors built on it go with it.
            if ( panelConNode00Sensor2 != null )
                panelConNode00Sensor2.Dispose(); // ノードのセンサの2

            panelConNode00Sensor2 = new Panel();
            panelConNode00.Controls.Add( panelConNode00Sensor2 );
            // Layout uses base pixel values scaled by the window factors. For example, with both
            // factors at 1.5 the panel sits at x 705 and measures 243 by 477.
            panelConNode00Sensor2.Location      = new Point( ( int ) ( 470f * MagnifXMainWindow ), ( int ) ( 0f * MagnifYMainWindow ) );
            panelConNode00Sensor2.Size          = new Size( ( int ) ( 162f * MagnifXMainWindow ), ( int ) ( 318f * MagnifYMainWindow ) );
            panelConNode00Sensor2.BorderStyle   = BorderStyle.FixedSingle;
            // A double click uses the node 00 panel's handler. A single click commits open edits,
            // and hovering completes pending drops.
            panelConNode00Sensor2.DoubleClick   += new EventHandler( panelConNode00_DoubleClick );
            panelConNode00Sensor2.Click         += new EventHandler( panelConNode00Sensor2_Click );
            panelConNode00Sensor2.MouseHover    += new EventHandler( panelConNode00Sensor2_MouseHover );
        }

        private void panelConNode00Sensor2_MouseHover( object sender, EventArgs e )
        {
            // MouseHover acts as the drop target. Each flag is set elsewhere, handled on the first
            // hover over this panel and then cleared, so later hovers do nothing. If more than one
            // flag is set, all are handled in this order.
            if ( ProductButtonDropped ) {
                // ノードの製品条件を割り当てる
                PDAT_M1Parameter.DestinationRemote = 0;
                // DestinationRemote is set before the call, and the same value is passed in.
                Assign_ProductCondition( PDAT_M1Parameter.DestinationRemote );
                ProductButtonDropped = false;
            }

            if ( NodeButtonDropped ) {
                // ノード00にノードを割り当てる
                PDAT_M1Parameter.DestinationRemote = 0;
                // Assign_RemoteNode takes no argument, so setting DestinationRemote first is what
                // targets node 0.
                Assign_RemoteNode();
                NodeButtonDropped = false;
                // After a node is placed, its selection and content panels are closed.
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }

            if ( LotNumberButtonDropped ) {
                // ノードのロット番号条件を割り当てる
                PDAT_M1Parameter.DestinationLot = 0;
                // The lot destination index is set to 0 before its assignment method runs.
                Assign_LotNumberCondition( PDAT_M1Parameter.DestinationLot );
                LotNumberButtonDropped = false;
            }

            if ( SensorButtonDropped ) {
                // ノード00にセンサ2を置く
                PDAT_M1Parameter.DestinationRemote = 0;
                // Slot 2 of node 0 is the target. Assign_RemoteSensor is called only after both
                // destinations are set.
                PDAT_M1Parameter.DestinationSensor  = 2;
    
                Assign_RemoteSensor();
                SensorButtonDropped = false;
                // After a sensor is placed, the sensor selection and content panels are closed.
                Dispose_panelRemoteSensorSelect();
                Dispose_panelRemoteSensorContent();
            }
        }

        private void panelConNode00Sensor2_Click( object sender, EventArgs e )
        {
            // A single click on the panel background commits and closes every open editor for this
            // sensor.
            Replace_Remote00Sensor2();
        }

        /// <summary>
        /// ノードのセンサの2の使用状態チェックボックスの作成
        /// </summary>
        private void Creat_checkBoxNode00Sensor2Active()
        {
            if ( checkBoxNode00Sensor2Active != null )
                checkBoxNode00Sensor2Active.Dispose(); // ノードのセンサの2の使用状態

            checkBoxNode00Sensor2Active = new CheckBox();
            panelConNode00Sensor2.Controls.Add( checkBoxNode00Sensor2Active );
            checkBoxNode00Sensor2Active.Location    = new Point( ( int ) ( 4f * MagnifXMainWindow ), ( int ) ( 2f * MagnifYMainWindow ) );
            checkBoxNode00Sensor2Active.Font        = new Font( BasicFontName, 9f * MagnifFontSize );
            checkBoxNode00Sensor2Active.AutoSize    = true;
            checkBoxNode00Sensor2Active.Text        = NameConNodeSensor2Active;
            // The check box starts from the stored Active flag. It is only read back in its Click
            // handler.
            checkBoxNode00Sensor2Active.Checked     = PDAT_M1Parameter.Remote[ 0 ].Sensor2.Active;
            checkBoxNode00Sensor2Active.Click       += new EventHandler( checkBoxNode00Sensor2Active_Click );
        }

        /// <summary>
        /// ノードのセンサの2の使用状態チェックボックスクリック
        /// </summary>
        private void checkBoxNode00Sensor2Active_Click( object sender, EventArgs e )
        {
            // The panel contents are shown or removed first, and the new state is stored only
            // afterwards.
            if ( checkBoxNode00Sensor2Active.Checked )
                Init_panelConNode00Sensor2(); // ノードのセンサ2の表示
            else
                Dispose_panelCondNode00Sensor2(); // ノードのセンサ2の消去

            PDAT_M1Parameter.Remote[ 0 ].Sensor2.Active = checkBoxNode00Sensor2Active.Checked;              // ノードのセンサの2の使用状態
            PDAT_M1Parameter.ParamChanged               = true;
        }

        /// <summary>
        /// ノードのセンサの2の種別ラベルの作成
        /// </summary>
        private void Creat_labelConNode00Sensor2Kind()
        {
            if ( labelConNode00Sensor2Kind != null )
                labelConNode00Sensor2Kind.Dispose(); // ノードのセンサの2の種別ラベル

            labelConNode00Sensor2Kind = new Label();
            panelConNode00Sensor2.Controls.Add( labelConNode00Sensor2Kind );
            // The label shares its location with the kind combo box, so the combo box visually
            // replaces it while open.
            labelConNode00Sensor2Kind.Location      = new Point( ( int ) ( 80f * MagnifXMainWindow ), ( int ) ( 3f * MagnifYMainWindow ) );
            labelConNode00Sensor2Kind.Font          = new Font( BasicFontName, 9f * MagnifFontSize );
            labelConNode00Sensor2Kind.AutoSize      = true;
            // The background colour and text both come from the stored kind, so the label shows
            // the kind at a glance.
            labelConNode00Sensor2Kind.BackColor     = PDAT_C1Constant.EnumColor_SensorKind( PDAT_M1Parameter.Remote[ 0 ].Sensor2.Kind );
            labelConNode00Sensor2Kind.Text          = PDAT_C1Constant.EnumName_SensorKind( PDAT_M1Parameter.Remote[ 0 ].Sensor2.Kind );
            labelConNode00Sensor2Kind.Click         += new EventHandler( labelConNode00Sensor2Kind_Click );
            labelConNode00Sensor2Kind.Visible       = true;
        }

        /// <summary>
        /// ノードのセンサの2の種別ラベルクリック
        /// </summary>
        private void labelConNode00Sensor2Kind_Click( object sender, EventArgs e )
        {
            // The label is hidden before the combo box is created, and the combo box takes its
            // place.
            labelConNode00Sensor2Kind.Visible   = false;
            Creat_conboBoxlabelConNode00Sensor2Kind();
        }

        /// <summary>
        /// ノードのセンサの2の種別コンボボックスの作成
        /// </summary>
        private void Creat_conboBoxlabelConNode00Sensor2Kind()
        {
            // Any earlier combo box is disposed first, so only one kind editor exists at a time.
            if ( conboBoxlabelConNode00Sensor2Kind != null )
                conboBoxlabelConNode00Sensor2Kind.Dispose(); // ノードのセンサの2の種別コンボボックス

            conboBoxlabelConNode00Sensor2Kind = new ComboBox();
            panelConNode00Sensor2.Controls.Add( conboBoxlabelConNode00Sensor2Kind );
            conboBoxlabelConNode00Sensor2Kind.Location                   = new Point( ( int ) ( 80f * MagnifXMainWindow ), ( int ) ( 3f * MagnifYMainWindow ) );
            conboBoxlabelConNode00Sensor2Kind.Size                       = new Size( ( int ) ( 80f * MagnifXMainWindow ), ( int ) ( 20f * MagnifYMainWindow ) );
            conboBoxlabelConNode00Sensor2Kind.Font                       = new Font( BasicFontName, 9f * MagnifFontSize );
            conboBoxlabelConNode00Sensor2Kind.SelectionChangeCommitted   += new EventHandler( conboBoxlabelConNode00Sensor2Kind_SelectionChangeCommitted );
            // The text is set to the current kind name before the items are added. This shows the
            // current kind while no item is selected yet.
            conboBoxlabelConNode00Sensor2Kind.Items.Clear();
            conboBoxlabelConNode00Sensor2Kind.Text = PDAT_C1Constant.EnumName_SensorKind( PDAT_M1Parameter.Remote[ 0 ].Sensor2.Kind );
            // There are sixteen entries, and the last one means unset. The commit handler passes
            // the chosen item text to EnumType_SensorType, so these strings must agree with that
            // lookup.
            conboBoxlabelConNode00Sensor2Kind.Items.Add( "K型熱電対" );
            conboBoxlabelConNode00Sensor2Kind.Items.Add( "圧力センサ" );
            conboBoxlabelConNode00Sensor2Kind.Items.Add( "湿度センサ" );
            conboBoxlabelConNode00Sensor2Kind.Items.Add( "流量センサ" );
            conboBoxlabelConNode00Sensor2Kind.Items.Add( "電流センサ" );
            conboBoxlabelConNode00Sensor2Kind.Items.Add( "加速度センサ" );
            conboBoxlabelConNode00Sensor2Kind.Items.Add( "角度センサ" );
            conboBoxlabelConNode00Sensor2Kind.Items.Add( "他のセンサ" );
            conboBoxlabelConNode00Sensor2Kind.Items.Add( "温度制御機" );
            conboBoxlabelConNode00Sensor2Kind.Items.Add( "圧力制御機" );
            conboBoxlabelConNode00Sensor2Kind.Items.Add( "湿度制御機" );
            conboBoxlabelConNode00Sensor2Kind.Items.Add( "流量制御機" );
            conboBoxlabelConNode00Sensor2Kind.Items.Add( "酸素制御機" );
            conboBoxlabelConNode00Sensor2Kind.Items.Add( "炭酸ガス制御機" );
            conboBoxlabelConNode00Sensor2Kind.Items.Add( "他の制御機" );
            conboBoxlabelConNode00Sensor2Kind.Items.Add( "未設定" );
            // BringToFront draws the combo box above the hidden label and the other controls on
            // the panel.
            conboBoxlabelConNode00Sensor2Kind.BringToFront();
        }

        /// <summary>
        /// ノード00のセンサの2の修正が必要なとき
        /// </summary>
        private void NeedToBeModifiedRemote00Sensor2()
        {
            // The whole Sensor2 record is replaced by what EnumData_SensorKind returns for the
            // current kind. Every edited value shown below, from info and location to limits,
            // coefficients and voltages, is overwritten. The labels are written without null
            // checks, so all of them must already exist.
            PDAT_M1Parameter.Remote[ 0 ].Sensor2 = PDAT_C1Parameter.EnumData_SensorKind( PDAT_M1Parameter.Remote[ 0 ].Sensor2.Kind ); // ノードのセンサ2

            labelConNode00Sensor2Info.Text                  = string.Format( FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[ 0 ].Sensor2.SensorInfo ); // ノードのセンサの2の情報ラベル
            labelConNode00Sensor2Location.Text              = string.Format( FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[ 0 ].Sensor2.SensorLocation ); // ノードのセンサの2の設置場所ラベル
            labelConNode00Sensor2DisplayMax.Text            = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[ 0 ].Sensor2.Kind ), PDAT_M1Parameter.Remote[ 0 ].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[ 0 ].Sensor2.Unit ); // ノードのセンサの2の表示上限ラベル
            labelConNode00Sensor2DisplayMin.Text            = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[ 0 ].Sensor2.Kind ), PDAT_M1Parameter.Remote[ 0 ].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[ 0 ].Sensor2.Unit ); // ノードのセンサの2の表示下限ラベル
            labelConNode00Sensor2PermittedMax.Text          = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[ 0 ].Sensor2.Kind ), PDAT_M1Parameter.Remote[ 0 ].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[ 0 ].Sensor2.Unit ); // ノードのセンサの2の許可値上限ラベル
            labelConNode00Sensor2PermittedMin.Text          = string.Format( PDAT_C1Constant.EnumFormat_SensorKind( PDAT_M1Parameter.Remote[ 0 ].Sensor2.Kind ), PDAT_M1Parameter.Remote[ 0 ].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[ 0 ].Sensor2.Unit ); // ノードのセンサの2の許可値下限ラベル
            // The unit label is refreshed because the replaced record can carry a different Unit.
            labelConNode00Sensor2Unit.Text                  = string.Format( "単位 {0}", PDAT_M1Parameter.Remote[ 0 ].Sensor2.Unit ); // ノードのセンサの2ノ単位ラベル
            labelConNode00Sensor2Percent.Text               = string.Format( FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[ 0 ].Sensor2.Percent ); // ノードのセンサの2の比率ラベル
            labelConNode00Sensor2ADCA.Text                  = string.Format( "ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[ 0 ].Sensor2.ADCA ); // ノードのセンサの2のADCAラベル
            labelConNode00Sensor2ADCB.Text                  = string.Format( "ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[ 0 ].Sensor2.ADCB ); // ノードのセンサの2のADCBラベル
            labelConNode00Sensor2CoefA.Text                 = string.Format( FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[ 0 ].Sensor2.CoefA ); // ノードのセンサの2のCoefAラベル
            labelConNode00Sensor2CoefB.Text                 = string.Format( FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[ 0 ].Sensor2.CoefB ); // ノードのセンサの2のCoefBラベル
            // LastCalibrated also comes from the replacement record.
            labelConNode00Sensor2LastCalibrated.Text        = string.Format( FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[ 0 ].Sensor2.LastCalibrated.Year, PDAT_M1Parameter.Remote[ 0 ].Sensor2.LastCalibrated.Month, PDAT_M1Parameter.Remote[ 0 ].Sensor2.LastCalibrated.Day ); // ノードのセンサの2の最終校正ラベル
            labelConNode00Sensor2VoltageMax.Text            = string.Format( "電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[ 0 ].Sensor2.VoltageMax ); // ノードのセンサの2の上限電圧ラベル
            labelConNode00Sensor2VoltageMin.Text            = string.Format( "電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[ 0 ].Sensor2.VoltageMin ); // ノードのセンサの2の下限電圧ラベル
        }

        private void conboBoxlabelConNode00Sensor2Kind_SelectionChangeCommitted( object sender, EventArgs e )
        {
            // In SelectionChangeCommitted the user has picked an item, so SelectedIndex points at
            // a real entry.
            string s = ( string ) ( conboBoxlabelConNode00Sensor2Kind.Items[ conboBoxlabelConNode00Sensor2Kind.SelectedIndex ] );
            conboBoxlabelConNode00Sensor2Kind.Text = s; // ノードのセンサの2の種別コンボボックス

            // There are three paths. If the chosen kind differs from the kind assigned to slot 2,
            // the user must confirm, and answering No leaves the kind as it was. If it matches the
            // assigned kind but differs from the current one, it is applied without asking. If it
            // equals both, the user is asked whether to reload the defaults anyway.
            PDAT_C1Constant.SensorKind_Type SensorKind = PDAT_C1Constant.EnumType_SensorType( s );
            if ( SensorKind != PDAT_M1Parameter.Remote[ 0 ].AssignedSensor.Sensor2 )
            {
                if ( MessageBox.Show( string.Format( MessageConNodelabelConNodeSensorKind, s ), CaptionConNodelabelConNodeSensorKind, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation ) == DialogResult.Yes )
                {
                    PDAT_M1Parameter.Remote[ 0 ].Sensor2.Kind = SensorKind;
                    MessageBox.Show( MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK );
                    // Applying a new kind always reloads the record, so fields edited earlier are
                    // lost.
                    NeedToBeModifiedRemote00Sensor2(); // ノード00のセンサの2の修正が必要なとき
                    PDAT_M1Parameter.ParamChanged = true;
                }
            }
            else if ( PDAT_M1Parameter.Remote[ 0 ].Sensor2.Kind != SensorKind )
            {
                PDAT_M1Parameter.Remote[ 0 ].Sensor2.Kind = SensorKind;
                MessageBox.Show( MessageConNodelabelConNodeSensorKindDoChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.OK );
                NeedToBeModifiedRemote00Sensor2(); // ノード00のセンサの2の修正が必要なとき
                PDAT_M1Parameter.ParamChanged = true;
            }
            else if ( MessageBox.Show( MessageConNodelabelConNodeSensorKindChange, CaptionConNodelabelConNodeSensorKindChange, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk ) == DialogResult.Yes )
            {
                NeedToBeModifiedRemote00Sensor2(); // ノード00のセンサの2の修正が必要なとき
                PDAT_M1Parameter.ParamChanged = true;
            }

            // The label is rebuilt from the record, so after a No answer it shows the old kind
            // again.
            labelConNode00Sensor2Kind.BackColor = PDAT_C1Constant.EnumColor_SensorKind( PDAT_M1Parameter.Remote[ 0 ].Sensor2.Kind );
            labelConNode00Sensor2Kind.Text      = PDAT_C1Constant.EnumName_SensorKind( PDAT_M1Parameter.Remote[ 0 ].Sensor2.Kind ); // ノードのセンサの2の種別ラベル

            // The combo box is disposed after every commit, and the label comes back.
            conboBoxlabelConNode00Sensor2Kind.Dispose(); // ノードのセンサの2の種別コンボボックス
            labelConNode00Sensor2Kind.Visible    = true;

            // ParamChanged is set on every path, including when the user answered No.
            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// ノードのセンサの2の情報ラベルの作成
        /// </summary>
        private void Creat_labelConNode00Sensor2Info()
        {
            if ( labelConNode00Sensor2Info != null )
                labelConNode00Sensor2Info.Dispose(); // ノードのセンサ2

            labelConNode00Sensor2Info = new Label();
            panelConNode00Sensor2.Controls.Add( labelConNode00Sensor2Info );
            // The info label and its text box share this location, so the box overlays the label.
            labelConNode00Sensor2Info.Location      = new Point( ( int ) ( 2f * MagnifXMainWindow ), ( int ) ( 23f * MagnifYMainWindow ) );
            labelConNode00Sensor2Info.Font          = new Font( BasicFontName, 8f * MagnifFontSize );
            labelConNode00Sensor2Info.AutoSize      = true;
            labelConNode00Sensor2Info.Text          = string.Format( FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[ 0 ].Sensor2.SensorInfo ); // ノードのセンサ2の情報ラベル
            labelConNode00Sensor2Info.Click         += new EventHandler( labelConNode00Sensor2Info_Click );
        }

        private void labelConNode00Sensor2Info_Click( object sender, EventArgs e )
        {
            // The text box is created before the label is hidden.
            Creat_textBoxConNode00Sensor2Info();
            labelConNode00Sensor2Info.Visible = false;
        }

        /// <summary>
        /// ノードのセンサの2の情報テキストボックスの作成
        /// </summary>
        private void Creat_textBoxConNode00Sensor2Info()
        {
            if ( textBoxConNode00Sensor2Info != null )
                textBoxConNode00Sensor2Info.Dispose(); // ノードのセンサの2の情報テキストボックス

            textBoxConNode00Sensor2Info             = new TextBox();
            panelConNode00Sensor2.Controls.Add( textBoxConNode00Sensor2Info );
            textBoxConNode00Sensor2Info.Location    = new Point( ( int ) ( 2f * MagnifXMainWindow ), ( int ) ( 23f * MagnifYMainWindow ) );
            textBoxConNode00Sensor2Info.Size        = new Size( ( int ) ( 150f * MagnifXMainWindow ), ( int ) ( 20f * MagnifYMainWindow ) );
            textBoxConNode00Sensor2Info.Font        = new Font( BasicFontName, 8f * MagnifFontSize );
            // The box starts with the stored info, so committing without typing keeps the same
            // value.
            textBoxConNode00Sensor2Info.Text        = PDAT_M1Parameter.Remote[ 0 ].Sensor2.SensorInfo; // ノードのセンサの2の情報テキストボックス
            textBoxConNode00Sensor2Info.BringToFront();
            // Focus lets the user type straight away after clicking the label.
            textBoxConNode00Sensor2Info.Focus();
            textBoxConNode00Sensor2Info.MouseClick          += new MouseEventHandler( textBoxConNode00Sensor2Info_MouseClick );
            textBoxConNode00Sensor2Info.MouseDoubleClick    += new MouseEventHandler( textBoxConNode00Sensor2Info_MouseDoubleClick );
        }

        private void textBoxConNode00Sensor2Info_MouseClick( object sender, MouseEventArgs e )
        {
            // A left click inside the box only sets ParamChanged. A right click cancels: it
            // restores the label from the record and discards the box without saving.
            switch ( e.Button )
            {
            case MouseButtons.Left:
                PDAT_M1Parameter.ParamChanged = true;
                break;
            case MouseButtons.Right:
                labelConNode00Sensor2Info.Text  = string.Format( FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[ 0 ].Sensor2.SensorInfo ); // ノードのセンサの2の情報ラベル
                labelConNode00Sensor2Info.Visible = true;
                textBoxConNode00Sensor2Info.Dispose(); // ノードのセンサの2の情報テキストボックス
                // The field is set to null so that a later Replace_Remote00Sensor2 skips the info
                // block.
                textBoxConNode00Sensor2Info = null;
                break;
            }
        }

        private void textBoxConNode00Sensor2Info_MouseDoubleClick( object sender, MouseEventArgs e )
        {
            // A left double click commits non-empty text, and empty text keeps the old info. A
            // right double click discards the box unsaved.
            switch ( e.Button )
            {
            case MouseButtons.Left:
                if ( textBoxConNode00Sensor2Info.Text != "" )
                    PDAT_M1Parameter.Remote[ 0 ].Sensor2.SensorInfo = textBoxConNode00Sensor2Info.Text;
                textBoxConNode00Sensor2Info.Dispose(); // ノードのセンサの2の情報テキストボックス
                textBoxConNode00Sensor2Info = null;

                PDAT_M1Parameter.ParamChanged = true;
                break;
            case MouseButtons.Right:
                textBoxConNode00Sensor2Info.Dispose(); // ノードのセンサの2の情報テキストボックス
                textBoxConNode00Sensor2Info = null;
                break;
            }
            // This runs after either button, so the label always reappears showing the value held
            // in the record.
            labelConNode00Sensor2Info.Text      = string.Format( FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[ 0 ].Sensor2.SensorInfo ); // ノードのセンサの2の情報ラベル
            labelConNode00Sensor2Info.Visible   = true;
        }
    }
}
