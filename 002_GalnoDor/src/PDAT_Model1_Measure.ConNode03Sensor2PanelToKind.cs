/*
 * Manages the sensor-2 panel of remote 3: it builds the bordered panel, its active checkbox and
 * its kind label, and commits open inline editors back into PDAT_M1Parameter.Remote[3].Sensor2. A
 * click on the panel runs Replace_Remote03Sensor2. For each field, that method reads any TextBox
 * still open, stores the parsed value if parsing succeeds, disposes the editor and refreshes the
 * matching label from the stored value. Hovering over the panel completes a pending button drop by
 * setting remote 3 (and, for sensor drops, sensor 2) as the destination and calling the matching
 * assign method. Toggling the active checkbox builds or tears down the panel contents and records
 * the flag.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;

namespace GalnoDor 
{
    public partial class PDAT_Model1_Measure : Form 
    {
        /// <summary>
        /// Commits all open sensor-2 editors in one pass and refreshes each label that exists. Each
        /// editor block dereferences its label without a null check, so a TextBox may only exist
        /// while its label does. A failed parse leaves the stored value unchanged but still sets
        /// ParamChanged and closes the editor, so invalid input is dropped without any message.
        /// </summary>
        private void Replace_Remote03Sensor2()
        {
            // Shared out variable for the double fields. TryParse sets it to 0 on failure, but
            // each store sits inside the success branch, so that 0 is never written.
            double wValue = 0.0;

            // The kind combo box is only disposed here; its selection is not read in this method.
            if (conboBoxlabelConNode03Sensor2Kind != null)
            {
                conboBoxlabelConNode03Sensor2Kind.Dispose();
            }

            if (labelConNode03Sensor2Kind != null)
            {
                labelConNode03Sensor2Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[ 3].Sensor2.Kind);
                labelConNode03Sensor2Kind.Visible = true;
            }

            if (textBoxConNode03Sensor2Info != null)
            {
                // An empty Info box keeps the previous text instead of clearing it. Any non-empty
                // text, even only spaces, replaces it.
                if (textBoxConNode03Sensor2Info.Text != "")
                {
                    PDAT_M1Parameter.Remote[ 3].Sensor2.SensorInfo = textBoxConNode03Sensor2Info.Text;
                }
                // ParamChanged is set whenever an editor was open, even if its text was empty and
                // nothing was stored.
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode03Sensor2Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[ 3].Sensor2.SensorInfo);
                labelConNode03Sensor2Info.Visible = true;
                textBoxConNode03Sensor2Info.Dispose();
                textBoxConNode03Sensor2Info = null;
            }

            if (textBoxConNode03Sensor2Location != null)
            {
                if (textBoxConNode03Sensor2Location.Text != "")
                {
                    PDAT_M1Parameter.Remote[ 3].Sensor2.SensorLocation = textBoxConNode03Sensor2Location.Text;
                }
                PDAT_M1Parameter.ParamChanged = true;
                labelConNode03Sensor2Location.Text = string.Format(FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[ 3].Sensor2.SensorLocation);
                labelConNode03Sensor2Location.Visible = true;
                textBoxConNode03Sensor2Location.Dispose();
                textBoxConNode03Sensor2Location = null;
            }

            if (labelConNode03Sensor2Info != null)
            {
                labelConNode03Sensor2Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[ 3].Sensor2.SensorInfo);
            }

            // double.TryParse follows the current culture, so the decimal separator it accepts
            // depends on the machine's settings. For example, "12.5" gives 12.5 where the
            // separator is a period.
            if (textBoxConNode03Sensor2DisplayMax != null)
            {
                if (double.TryParse(textBoxConNode03Sensor2DisplayMax.Text, out wValue))
                {
                    PDAT_M1Parameter.Remote[ 3].Sensor2.DisplayMax = wValue;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode03Sensor2DisplayMax.Dispose();
                textBoxConNode03Sensor2DisplayMax = null;
                labelConNode03Sensor2DisplayMax.Visible = true;
            }

            if (labelConNode03Sensor2DisplayMax != null)
            {
                // The format string comes from the sensor kind. The value is format argument 0 and
                // the unit is argument 1, so the display and permitted labels follow the stored
                // Kind on each refresh.
                labelConNode03Sensor2DisplayMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[ 3].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[ 3].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[ 3].Sensor2.Unit);
            }

            if (textBoxConNode03Sensor2DisplayMin != null)
            {
                if (double.TryParse(textBoxConNode03Sensor2DisplayMin.Text, out wValue))
                {
                    PDAT_M1Parameter.Remote[ 3].Sensor2.DisplayMin = wValue;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode03Sensor2DisplayMin.Dispose();
                textBoxConNode03Sensor2DisplayMin = null;
                labelConNode03Sensor2DisplayMin.Visible = true;
            }

            if (labelConNode03Sensor2DisplayMin != null)
            {
                labelConNode03Sensor2DisplayMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[ 3].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[ 3].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[ 3].Sensor2.Unit);
            }

            if (textBoxConNode03Sensor2PermittedMax != null)
            {
                if (double.TryParse(textBoxConNode03Sensor2PermittedMax.Text, out wValue))
                {
                    PDAT_M1Parameter.Remote[ 3].Sensor2.PermittedMax = wValue;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode03Sensor2PermittedMax.Dispose();
                textBoxConNode03Sensor2PermittedMax = null;
                labelConNode03Sensor2PermittedMax.Visible = true;
            }

            if (labelConNode03Sensor2PermittedMax != null)
            {
                labelConNode03Sensor2PermittedMax.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[ 3].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[ 3].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[ 3].Sensor2.Unit);
            }

            if (textBoxConNode03Sensor2PermittedMin != null)
            {
                if (double.TryParse(textBoxConNode03Sensor2PermittedMin.Text, out wValue))
                {
                    PDAT_M1Parameter.Remote[ 3].Sensor2.PermittedMin = wValue;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode03Sensor2PermittedMin.Dispose();
                textBoxConNode03Sensor2PermittedMin = null;
                labelConNode03Sensor2PermittedMin.Visible = true;
            }

            if (labelConNode03Sensor2PermittedMin != null)
            {
                labelConNode03Sensor2PermittedMin.Text = string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[ 3].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[ 3].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[ 3].Sensor2.Unit);
            }

            // Closing the unit combo box only shows the label again. The label text below is built
            // from the stored Unit, not from the combo box.
            if (comboBoxConNode03Sensor2Unit != null)
            {
                comboBoxConNode03Sensor2Unit.Dispose();
                labelConNode03Sensor2Unit.Visible = true;
            }

            if (labelConNode03Sensor2Unit != null)
            {
                labelConNode03Sensor2Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[ 3].Sensor2.Unit);
            }

            // Percent, VoltageMax and VoltageMin are parsed as float and the three count fields as
            // int; each block declares its own local of that type.
            if (textBoxConNode03Sensor2Percent != null)
            {
                float wValue1 = 0.0f;
                if (float.TryParse(textBoxConNode03Sensor2Percent.Text, out wValue1))
                {
                    PDAT_M1Parameter.Remote[ 3].Sensor2.Percent = wValue1;
                }
                PDAT_M1Parameter.ParamChanged = true;
                // This block refreshes only the percent text; it does not change the label's
                // visibility.
                textBoxConNode03Sensor2Percent.Dispose();
                textBoxConNode03Sensor2Percent = null;
            }

            if (labelConNode03Sensor2Percent != null)
            {
                labelConNode03Sensor2Percent.Text = string.Format(FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[ 3].Sensor2.Percent);
            }

            if (textBoxConNode03Sensor2ADCA != null)
            {
                if (double.TryParse(textBoxConNode03Sensor2ADCA.Text, out wValue))
                {
                    PDAT_M1Parameter.Remote[ 3].Sensor2.ADCA = wValue;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode03Sensor2ADCA.Dispose();
                textBoxConNode03Sensor2ADCA = null;
            }

            if (labelConNode03Sensor2ADCA != null)
            {
                // The format always shows eight decimals after the caption, so 0.5 reads
                // 0.50000000. ADCB below uses six.
                labelConNode03Sensor2ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[ 3].Sensor2.ADCA);
            }

            if (textBoxConNode03Sensor2ADCB != null)
            {
                if (double.TryParse(textBoxConNode03Sensor2ADCB.Text, out wValue))
                {
                    PDAT_M1Parameter.Remote[ 3].Sensor2.ADCB = wValue;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode03Sensor2ADCB.Dispose();
                textBoxConNode03Sensor2ADCB = null;
            }

            if (labelConNode03Sensor2ADCB != null)
            {
                labelConNode03Sensor2ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[ 3].Sensor2.ADCB);
            }

            if (textBoxConNode03Sensor2CoefA != null)
            {
                if (double.TryParse(textBoxConNode03Sensor2CoefA.Text, out wValue))
                {
                    PDAT_M1Parameter.Remote[ 3].Sensor2.CoefA = wValue;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode03Sensor2CoefA.Dispose();
                textBoxConNode03Sensor2CoefA = null;
            }

            if (labelConNode03Sensor2CoefA != null)
            {
                labelConNode03Sensor2CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[ 3].Sensor2.CoefA);
            }

            if (textBoxConNode03Sensor2CoefB != null)
            {
                if (double.TryParse(textBoxConNode03Sensor2CoefB.Text, out wValue))
                {
                    PDAT_M1Parameter.Remote[ 3].Sensor2.CoefB = wValue;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode03Sensor2CoefB.Dispose();
                textBoxConNode03Sensor2CoefB = null;
            }

            if (labelConNode03Sensor2CoefB != null)
            {
                labelConNode03Sensor2CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[ 3].Sensor2.CoefB);
            }

            // LastCalibrated has no editor here. Its label is only refreshed, with year, month and
            // day passed as three separate format arguments.
            if (labelConNode03Sensor2LastCalibrated != null)
            {
                labelConNode03Sensor2LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated, PDAT_M1Parameter.Remote[ 3].Sensor2.LastCalibrated.Year, PDAT_M1Parameter.Remote[ 3].Sensor2.LastCalibrated.Month, PDAT_M1Parameter.Remote[ 3].Sensor2.LastCalibrated.Day);
            }

            if (textBoxConNode03Sensor2VoltageMax != null)
            {
                float wValue1 = 0.0f;
                if (float.TryParse(textBoxConNode03Sensor2VoltageMax.Text, out wValue1))
                {
                    PDAT_M1Parameter.Remote[ 3].Sensor2.VoltageMax = wValue1;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode03Sensor2VoltageMax.Dispose();
                textBoxConNode03Sensor2VoltageMax = null;
            }

            if (labelConNode03Sensor2VoltageMax != null)
            {
                // One decimal place: a stored 3.14 shows as 3.1.
                labelConNode03Sensor2VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[ 3].Sensor2.VoltageMax);
            }

            if (textBoxConNode03Sensor2VoltageMin != null)
            {
                float wValue1 = 0.0f;
                if (float.TryParse(textBoxConNode03Sensor2VoltageMin.Text, out wValue1))
                {
                    PDAT_M1Parameter.Remote[ 3].Sensor2.VoltageMin = wValue1;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode03Sensor2VoltageMin.Dispose();
                textBoxConNode03Sensor2VoltageMin = null;
            }

            if (labelConNode03Sensor2VoltageMin != null)
            {
                labelConNode03Sensor2VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[ 3].Sensor2.VoltageMin);
            }

            if (textBoxConNode03Sensor2AveragePoint != null)
            {
                int wValue2 = 0;
                if (int.TryParse(textBoxConNode03Sensor2AveragePoint.Text, out wValue2))
                {
                    PDAT_M1Parameter.Remote[ 3].Sensor2.AveragePoint = wValue2;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode03Sensor2AveragePoint.Dispose();
                textBoxConNode03Sensor2AveragePoint = null;
                // For the int fields, the label is refreshed only inside the editor branch. When
                // no editor is open, these labels keep their current text.
                labelConNode03Sensor2AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[ 3].Sensor2.AveragePoint);
            }

            // The high-elimination flag is copied straight from the checkbox, without setting
            // ParamChanged.
            if (checkBoxConNode03Sensor2HighElelimation != null)
            {
                PDAT_M1Parameter.Remote[ 3].Sensor2.HighElelimation = checkBoxConNode03Sensor2HighElelimation.Checked;
            }

            if (textBoxConNode03Sensor2AverageCount != null)
            {
                int wValue2 = 0;
                if (int.TryParse(textBoxConNode03Sensor2AverageCount.Text, out wValue2))
                {
                    PDAT_M1Parameter.Remote[ 3].Sensor2.AverageCount = wValue2;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode03Sensor2AverageCount.Dispose();
                textBoxConNode03Sensor2AverageCount = null;
                labelConNode03Sensor2AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[ 3].Sensor2.AverageCount);
            }

            if (textBoxConNode03Sensor2ADCPermit != null)
            {
                int wValue2 = 0;
                if (int.TryParse(textBoxConNode03Sensor2ADCPermit.Text, out wValue2))
                {
                    PDAT_M1Parameter.Remote[ 3].Sensor2.ADCPermit = wValue2;
                }
                PDAT_M1Parameter.ParamChanged = true;
                textBoxConNode03Sensor2ADCPermit.Dispose();
                textBoxConNode03Sensor2ADCPermit = null;
                labelConNode03Sensor2ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[ 3].Sensor2.ADCPermit);
            }
        }

        /// <summary>
        /// Recreates the sensor-2 panel inside panelConNode03 at design x 470. With both
        /// magnifications at 1.5 it lands at (705, 0) with size 243 × 477. Disposing the old panel
        /// also disposes the controls on it, but their fields keep their references.
        /// </summary>
        private void Creat_panelConNode03Sensor2()
        {
            if (panelConNode03Sensor2 != null)
            {
                panelConNode03Sensor2.Dispose();
            }

            panelConNode03Sensor2 = new Panel();
            panelConNode03.Controls.Add(panelConNode03Sensor2);
            panelConNode03Sensor2.Location = new Point((int)(470 * MagnifXMainWindow), (int)(0 * MagnifYMainWindow));
            panelConNode03Sensor2.Size = new Size((int)(162 * MagnifXMainWindow), (int)(318 * MagnifYMainWindow));
            panelConNode03Sensor2.BorderStyle = BorderStyle.FixedSingle;
            // Double-click on this panel is routed to panelConNode03_DoubleClick; single click and
            // hover have handlers of their own.
            panelConNode03Sensor2.DoubleClick += new System.EventHandler(this.panelConNode03_DoubleClick);
            panelConNode03Sensor2.Click += new System.EventHandler(this.panelConNode03Sensor2_Click);
            panelConNode03Sensor2.MouseHover += new System.EventHandler(this.panelConNode03Sensor2_MouseHover);
        }
        
        /// <summary>
        /// Completes a drop when the pointer rests over this panel. Each flag is handled
        /// independently, so two pending drops are both applied in one hover. Each flag is cleared
        /// after handling, so its assignment runs once per drop. Node and sensor drops also dispose
        /// their selection and content panels after assigning.
        /// </summary>
        private void panelConNode03Sensor2_MouseHover(object sender, EventArgs e)
        {
            if (ProductButtonDropped)
            {
                // The destination is written before the assign call; the product and lot calls
                // also receive it as an argument.
                PDAT_M1Parameter.DestinationRemote = 3;

                Assign_ProductCondition(PDAT_M1Parameter.DestinationRemote);

                ProductButtonDropped = false;
            }

            if (NodeButtonDropped)
            {
                PDAT_M1Parameter.DestinationRemote = 3;

                Assign_RemoteNode();
                NodeButtonDropped = false;
                Dispose_panelRemoteNodeSelect();
                Dispose_panelRemoteNodeContent();
            }

            if (LotNumberButtonDropped)
            {
                // Lot drops set DestinationLot to 3, not DestinationRemote.
                PDAT_M1Parameter.DestinationLot = 3;

                Assign_LotNumberCondition(PDAT_M1Parameter.DestinationLot);

                LotNumberButtonDropped = false;
            }

            if (SensorButtonDropped)
            {
                PDAT_M1Parameter.DestinationRemote = 3;
                // Sensor drops target sensor 2 of remote 3.
                PDAT_M1Parameter.DestinationSensor = 2;

                Assign_RemoteSensor();
                SensorButtonDropped = false;
                Dispose_panelRemoteSensorSelect();
                Dispose_panelRemoteSensorContent();
            }
        }

        /// <summary>
        /// A click on the panel commits any open editors.
        /// </summary>
        private void panelConNode03Sensor2_Click(object sender, EventArgs e)
        {
            Replace_Remote03Sensor2();
        }

        #region panelRemoteNode03Content:無線機(03)の搬送台車情報 Panel

        /// <summary>
        /// Builds the active checkbox at the panel's top-left from the stored flag. Only Click is
        /// wired, so assigning Checked here does not trigger a rebuild.
        /// </summary>
        private void Creat_checkBoxNode03Sensor2Active()
        {
            if (checkBoxNode03Sensor2Active != null)
            {
                checkBoxNode03Sensor2Active.Dispose();
            }

            checkBoxNode03Sensor2Active = new CheckBox();
            panelConNode03Sensor2.Controls.Add(checkBoxNode03Sensor2Active);
            checkBoxNode03Sensor2Active.Location = new Point((int)(4 * MagnifXMainWindow), (int)(2 * MagnifYMainWindow));
            checkBoxNode03Sensor2Active.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            checkBoxNode03Sensor2Active.AutoSize = true;
            checkBoxNode03Sensor2Active.Text = NameConNodeSensor2Active;
            checkBoxNode03Sensor2Active.Checked = PDAT_M1Parameter.Remote[ 3].Sensor2.Active;
            checkBoxNode03Sensor2Active.Click += new System.EventHandler(this.checkBoxNode03Sensor2Active_Click);
        }

        private void checkBoxNode03Sensor2Active_Click(object sender, EventArgs e)
        {
            // By the time Click fires the checkbox has already toggled, so Checked holds the new
            // state. When checked, the panel contents are rebuilt; when unchecked, they are
            // disposed. The stored Active flag is written afterwards, so it still holds the
            // previous value while those calls run.
            if (checkBoxNode03Sensor2Active.Checked)
            {
                Init_panelConNode03Sensor2();
            }
            else
            {
                Dispose_panelCondNode03Sensor2();
            }

            PDAT_M1Parameter.Remote[3].Sensor2.Active = checkBoxNode03Sensor2Active.Checked;

            PDAT_M1Parameter.ParamChanged = true;
        }

        /// <summary>
        /// Creates the kind label beside the active checkbox, with its colour and name taken from
        /// the stored sensor kind. Clicking it opens the kind combo box.
        /// </summary>
        private void Creat_labelConNode03Sensor2Kind()
        {
            if (labelConNode03Sensor2Kind != null)
            {
                labelConNode03Sensor2Kind.Dispose();
            }

            labelConNode03Sensor2Kind = new Label();
            panelConNode03Sensor2.Controls.Add(labelConNode03Sensor2Kind);
            labelConNode03Sensor2Kind.Location = new Point((int)(80 * MagnifXMainWindow), (int)(3 * MagnifYMainWindow));
            labelConNode03Sensor2Kind.Font = new Font(BasicFontName, 9 * MagnifFontSize);
            labelConNode03Sensor2Kind.AutoSize = true;
            labelConNode03Sensor2Kind.BackColor = PDAT_Common_Model1.PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[ 3].Sensor2.Kind);
            labelConNode03Sensor2Kind.Text = PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[ 3].Sensor2.Kind);
            labelConNode03Sensor2Kind.Click += new System.EventHandler(this.labelConNode03Sensor2Kind_Click);
            labelConNode03Sensor2Kind.Visible = true;
        }

        /// <summary>
        /// The kind label is hidden while the combo box replaces it. Replace_Remote03Sensor2
        /// disposes the combo box and shows the label again.
        /// </summary>
        private void labelConNode03Sensor2Kind_Click(object sender, EventArgs e)
        {
            labelConNode03Sensor2Kind.Visible = false;
            Creat_conboBoxlabelConNode03Sensor2Kind();
        }

        #endregion // panelRemoteNode03Content:無線機(03)の搬送台車情報 Panel
    }
}
