/*
 * Builds the WinForms labels that describe the sensor chosen by PDAT_E1Parameter.Selected_Sensor,
 * and runs the create and dispose sequences for the sensor-select and product-content panels. Each
 * label creator disposes the label its field still holds, creates a new Label and adds it to
 * panelProductSensorContent. It places the label at x = 5 and at a y that rises by 15 from 35 to
 * 215, both scaled by the window magnification factors, and sets its text from one field of the
 * selected sensor. Show_panelProductSensorContent calls the creators in order, and the panel
 * creator runs first because every label is added to that panel.
 */
using System.Windows.Forms;
using System.Drawing;
using PDAT_Common_Model1;
using LPR2430ERAV2;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : Form
    {







        /// <summary>
        /// Shows the sensor's DisplayMax with its Unit. The format string is put together at run
        /// time from NamelabelProductSensorContent_SensorDisplayMax and the text
        /// EnumFormat_SensorKind returns for the sensor's Kind with a second argument of 0. The
        /// same pattern of dispose, create, add, place, size and format is used by every label
        /// creator below, with only the y offset and the source field changing.
        /// </summary>
        private void Creat_labelProductSensorContent_SensorDisplayMax()
        {
            // Rebuilding the panel calls this again, so the old label is disposed first; a
            // disposed WinForms control also leaves its parent's Controls collection, which keeps
            // repeated calls from stacking labels.
            if (this.labelProductSensorContent_SensorDisplayMax != null) this.labelProductSensorContent_SensorDisplayMax.Dispose();
            this.labelProductSensorContent_SensorDisplayMax = new Label();
            // This needs panelProductSensorContent to be non-null already, or Controls.Add throws;
            // Show_panelProductSensorContent makes sure of this by creating the panel first.
            this.panelProductSensorContent.Controls.Add(this.labelProductSensorContent_SensorDisplayMax);
            // The design offset is scaled and then cast to int, which truncates: with
            // MagnifYEnterWindow = 1.5, y = 35 * 1.5 = 52.5 becomes 52 pixels, while x = 5 * 1.5 =
            // 7.5 becomes 7.
            this.labelProductSensorContent_SensorDisplayMax.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(35 * MagnifYEnterWindow));
            // The font size follows the magnification in the same way, so MagnifFontSize = 1.25
            // gives an 8 * 1.25 = 10 point font.
            this.labelProductSensorContent_SensorDisplayMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            // With AutoSize the label's width follows its formatted text, so long values or unit
            // strings are never clipped, but they can run past the panel's right edge.
            this.labelProductSensorContent_SensorDisplayMax.AutoSize = true;
            // Because the name and the kind text are joined and then used as the format, any brace
            // in either part is read as a format item. Placeholder {0} receives DisplayMax and {1}
            // receives Unit. Selected_Sensor must be a valid index into PDAT_E1Parameter.Sensor
            // whenever this runs.
            this.labelProductSensorContent_SensorDisplayMax.Text = string.Format(NamelabelProductSensorContent_SensorDisplayMax + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind, 0),
                                                                                 PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMax, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
        }

        /// <summary>
        /// Same as the DisplayMax label but shows DisplayMin, one 15-unit row lower at y = 50, with
        /// the same name-plus-kind format and the same two arguments, value and then Unit.
        /// </summary>
        private void Creat_labelProductSensorContent_SensorDisplayMin()
        {
            if (this.labelProductSensorContent_SensorDisplayMin != null) this.labelProductSensorContent_SensorDisplayMin.Dispose();
            this.labelProductSensorContent_SensorDisplayMin = new Label();
            this.panelProductSensorContent.Controls.Add(this.labelProductSensorContent_SensorDisplayMin);
            this.labelProductSensorContent_SensorDisplayMin.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(50 * MagnifYEnterWindow));
            this.labelProductSensorContent_SensorDisplayMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelProductSensorContent_SensorDisplayMin.AutoSize = true;
            this.labelProductSensorContent_SensorDisplayMin.Text = string.Format(NamelabelProductSensorContent_SensorDisplayMin + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind, 0),
                                                                                 PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].DisplayMin, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
        }

        /// <summary>
        /// Shows PermittedMax at y = 65. Its format is also built from a name plus the sensor-kind
        /// text, so {0} is the limit and {1} is Unit.
        /// </summary>
        private void Creat_labelProductSensorContent_SensorPermittedMax()
        {
            if (this.labelProductSensorContent_SensorPermittedMax != null) this.labelProductSensorContent_SensorPermittedMax.Dispose();
            this.labelProductSensorContent_SensorPermittedMax = new Label();
            this.panelProductSensorContent.Controls.Add(this.labelProductSensorContent_SensorPermittedMax);
            this.labelProductSensorContent_SensorPermittedMax.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(65 * MagnifYEnterWindow));
            this.labelProductSensorContent_SensorPermittedMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelProductSensorContent_SensorPermittedMax.AutoSize = true;
            this.labelProductSensorContent_SensorPermittedMax.Text = string.Format(NamelabelProductSensorContent_SensorPermittedMax + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind, 0),
                                                                                   PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMax, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
        }

        /// <summary>
        /// Shows PermittedMin at y = 80, using the same composed format and argument order as the
        /// PermittedMax label.
        /// </summary>
        private void Creat_labelProductSensorContent_SensorPermittedMin()
        {
            if (this.labelProductSensorContent_SensorPermittedMin != null) this.labelProductSensorContent_SensorPermittedMin.Dispose();
            this.labelProductSensorContent_SensorPermittedMin = new Label();
            this.panelProductSensorContent.Controls.Add(this.labelProductSensorContent_SensorPermittedMin);
            this.labelProductSensorContent_SensorPermittedMin.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(80 * MagnifYEnterWindow));
            this.labelProductSensorContent_SensorPermittedMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelProductSensorContent_SensorPermittedMin.AutoSize = true;
            this.labelProductSensorContent_SensorPermittedMin.Text = string.Format(NamelabelProductSensorContent_SensorPermittedMin + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Kind, 0),
                                                                                   PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].PermittedMin, PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
        }

        /// <summary>
        /// Unlike the four labels above, this one uses a fixed format,
        /// FormatlabelProductSensorContent_SensorUnit, with no sensor-kind text, and passes only
        /// Unit, as {0}, at y = 95.
        /// </summary>
        private void Creat_labelProductSensorContent_SensorUnit()
        {
            if (this.labelProductSensorContent_SensorUnit != null) this.labelProductSensorContent_SensorUnit.Dispose();
            this.labelProductSensorContent_SensorUnit = new Label();
            this.panelProductSensorContent.Controls.Add(this.labelProductSensorContent_SensorUnit);
            this.labelProductSensorContent_SensorUnit.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(95 * MagnifYEnterWindow));
            this.labelProductSensorContent_SensorUnit.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelProductSensorContent_SensorUnit.AutoSize = true;
            this.labelProductSensorContent_SensorUnit.Text = string.Format(FormatlabelProductSensorContent_SensorUnit,
                                                                           PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Unit);
        }

        /// <summary>
        /// Shows the sensor's Percent at y = 110 through
        /// FormatlabelProductSensorContent_SensorPercent; the value is its only argument, so the
        /// format decides how it is rounded or padded.
        /// </summary>
        private void Creat_labelProductSensorContent_SensorPercent()
        {
            if (this.labelProductSensorContent_SensorPercent != null) this.labelProductSensorContent_SensorPercent.Dispose();
            this.labelProductSensorContent_SensorPercent = new Label();
            this.panelProductSensorContent.Controls.Add(this.labelProductSensorContent_SensorPercent);
            this.labelProductSensorContent_SensorPercent.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(110 * MagnifYEnterWindow));
            this.labelProductSensorContent_SensorPercent.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelProductSensorContent_SensorPercent.AutoSize = true;
            this.labelProductSensorContent_SensorPercent.Text = string.Format(FormatlabelProductSensorContent_SensorPercent,
                                                                              PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Percent);
        }

        /// <summary>
        /// Shows ADCA at y = 125. Like the remaining labels, it passes one value into a fixed
        /// format string and takes no kind or unit text.
        /// </summary>
        private void Creat_labelProductSensorContent_SensorADCA()
        {
            if (this.labelProductSensorContent_SensorADCA != null) this.labelProductSensorContent_SensorADCA.Dispose();
            this.labelProductSensorContent_SensorADCA = new Label();
            this.panelProductSensorContent.Controls.Add(this.labelProductSensorContent_SensorADCA);
            this.labelProductSensorContent_SensorADCA.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(125 * MagnifYEnterWindow));
            this.labelProductSensorContent_SensorADCA.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelProductSensorContent_SensorADCA.AutoSize = true;
            this.labelProductSensorContent_SensorADCA.Text = string.Format(FormatlabelProductSensorContent_SensorADCA,
                                                                           PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].ADCA);
        }

        /// <summary>
        /// Shows ADCB at y = 140, directly below ADCA, with its own fixed format string.
        /// </summary>
        private void Creat_labelProductSensorContent_SensorADCB()
        {
            if (this.labelProductSensorContent_SensorADCB != null) this.labelProductSensorContent_SensorADCB.Dispose();
            this.labelProductSensorContent_SensorADCB = new Label();
            this.panelProductSensorContent.Controls.Add(this.labelProductSensorContent_SensorADCB);
            this.labelProductSensorContent_SensorADCB.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(140 * MagnifYEnterWindow));
            this.labelProductSensorContent_SensorADCB.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelProductSensorContent_SensorADCB.AutoSize = true;
            this.labelProductSensorContent_SensorADCB.Text = string.Format(FormatlabelProductSensorContent_SensorADCB,
                                                                           PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].ADCB);
        }

        /// <summary>
        /// Shows CoefA at y = 155. Any decimal places come only from
        /// FormatlabelProductSensorContent_SensorCoefA, because the value is passed as it is.
        /// </summary>
        private void Creat_labelProductSensorContent_SensorCoefA()
        {
            if (this.labelProductSensorContent_SensorCoefA != null) this.labelProductSensorContent_SensorCoefA.Dispose();
            this.labelProductSensorContent_SensorCoefA = new Label();
            this.panelProductSensorContent.Controls.Add(this.labelProductSensorContent_SensorCoefA);
            this.labelProductSensorContent_SensorCoefA.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(155 * MagnifYEnterWindow));
            this.labelProductSensorContent_SensorCoefA.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelProductSensorContent_SensorCoefA.AutoSize = true;
            this.labelProductSensorContent_SensorCoefA.Text = string.Format(FormatlabelProductSensorContent_SensorCoefA,
                                                                            PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].CoefA);
        }

        /// <summary>
        /// Shows CoefB at y = 170 with its own format string, in the same way as CoefA.
        /// </summary>
        private void Creat_labelProductSensorContent_SensorCoefB()
        {
            if (this.labelProductSensorContent_SensorCoefB != null) this.labelProductSensorContent_SensorCoefB.Dispose();
            this.labelProductSensorContent_SensorCoefB = new Label();
            this.panelProductSensorContent.Controls.Add(this.labelProductSensorContent_SensorCoefB);
            this.labelProductSensorContent_SensorCoefB.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(170 * MagnifYEnterWindow));
            this.labelProductSensorContent_SensorCoefB.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelProductSensorContent_SensorCoefB.AutoSize = true;
            this.labelProductSensorContent_SensorCoefB.Text = string.Format(FormatlabelProductSensorContent_SensorCoefB,
                                                                            PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].CoefB);
        }

        /// <summary>
        /// Shows the last calibration at y = 185. Year, Month and Day are passed as three separate
        /// arguments, {0}, {1} and {2}, so their order, separators and padding are set by
        /// FormatlabelProductSensorContent_SensorLastCalibrated and not by a culture's date
        /// pattern.
        /// </summary>
        private void Creat_labelProductSensorContent_SensorLastCalibrated()
        {
            if (this.labelProductSensorContent_SensorLastCalibrated != null) this.labelProductSensorContent_SensorLastCalibrated.Dispose();
            this.labelProductSensorContent_SensorLastCalibrated = new Label();
            this.panelProductSensorContent.Controls.Add(this.labelProductSensorContent_SensorLastCalibrated);
            this.labelProductSensorContent_SensorLastCalibrated.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(185 * MagnifYEnterWindow));
            this.labelProductSensorContent_SensorLastCalibrated.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelProductSensorContent_SensorLastCalibrated.AutoSize = true;
            this.labelProductSensorContent_SensorLastCalibrated.Text = string.Format(FormatlabelProductSensorContent_SensorLastCalibrated,
                                                                                     PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].LastCalibrated.Year,
                                                                                     PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].LastCalibrated.Month,
                                                                                     PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].LastCalibrated.Day);
        }

        /// <summary>
        /// Shows VoltageMax at y = 200 through its own one-argument format.
        /// </summary>
        private void Creat_labelProductSensorContent_SensorVoltageMax()
        {
            if (this.labelProductSensorContent_SensorVoltageMax != null) this.labelProductSensorContent_SensorVoltageMax.Dispose();
            this.labelProductSensorContent_SensorVoltageMax = new Label();
            this.panelProductSensorContent.Controls.Add(this.labelProductSensorContent_SensorVoltageMax);
            this.labelProductSensorContent_SensorVoltageMax.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(200 * MagnifYEnterWindow));
            this.labelProductSensorContent_SensorVoltageMax.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelProductSensorContent_SensorVoltageMax.AutoSize = true;
            this.labelProductSensorContent_SensorVoltageMax.Text = string.Format(FormatlabelProductSensorContent_SensorVoltageMax,
                                                                                 PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].VoltageMax);
        }

        /// <summary>
        /// Shows VoltageMin at y = 215, the lowest of the rows that step by 15 here; a label added
        /// after it would go at 230.
        /// </summary>
        private void Creat_labelProductSensorContent_SensorVoltageMin()
        {
            if (this.labelProductSensorContent_SensorVoltageMin != null) this.labelProductSensorContent_SensorVoltageMin.Dispose();
            this.labelProductSensorContent_SensorVoltageMin = new Label();
            this.panelProductSensorContent.Controls.Add(this.labelProductSensorContent_SensorVoltageMin);
            this.labelProductSensorContent_SensorVoltageMin.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(215 * MagnifYEnterWindow));
            this.labelProductSensorContent_SensorVoltageMin.Font = new Font(BasicFontName, 8 * MagnifFontSize);
            this.labelProductSensorContent_SensorVoltageMin.AutoSize = true;
            this.labelProductSensorContent_SensorVoltageMin.Text = string.Format(FormatlabelProductSensorContent_SensorVoltageMin,
                                                                                 PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].VoltageMin);
        }

        /// <summary>
        /// Builds the sensor-select panel: first the panel, then its title, then sixteen buttons
        /// numbered 00 to 15. Dispose_panelProductSensorSelect disposes this same set of sixteen
        /// buttons, so a button added or removed here must also be added or removed there.
        /// </summary>
        private void Init_panelProductSensorSelect()
        {
            // The panel is created before its title and buttons, so it can hold them when they are
            // created.
            Creat_panelProductSensorSelect();
            Creat_labelProductSensorSelectTitle();

            Creat_buttonProductSensorSelect00();
            Creat_buttonProductSensorSelect01();
            Creat_buttonProductSensorSelect02();
            Creat_buttonProductSensorSelect03();
            Creat_buttonProductSensorSelect04();
            Creat_buttonProductSensorSelect05();
            Creat_buttonProductSensorSelect06();
            Creat_buttonProductSensorSelect07();
            Creat_buttonProductSensorSelect08();
            Creat_buttonProductSensorSelect09();
            Creat_buttonProductSensorSelect10();
            Creat_buttonProductSensorSelect11();
            Creat_buttonProductSensorSelect12();
            Creat_buttonProductSensorSelect13();
            Creat_buttonProductSensorSelect14();
            Creat_buttonProductSensorSelect15();
        }

        /// <summary>
        /// Takes down what Init_panelProductSensorSelect built, disposing the title and the sixteen
        /// buttons before the panel itself.
        /// </summary>
        private void Dispose_panelProductSensorSelect()
        {
            // Only the panel field is tested. The title and every button field are taken to be
            // non-null whenever the panel is, which is true once Init_panelProductSensorSelect has
            // run to the end. The fields keep their references after disposal, so this test still
            // passes on later calls.
            if (this.panelProductSensorSelect != null)
            {
                // The children go before the container, the reverse of the order in which
                // Init_panelProductSensorSelect created them.
                this.labelProductSensorSelectTitle.Dispose();

                this.buttonProductSensorSelect00.Dispose();
                this.buttonProductSensorSelect01.Dispose();
                this.buttonProductSensorSelect02.Dispose();
                this.buttonProductSensorSelect03.Dispose();
                this.buttonProductSensorSelect04.Dispose();
                this.buttonProductSensorSelect05.Dispose();
                this.buttonProductSensorSelect06.Dispose();
                this.buttonProductSensorSelect07.Dispose();
                this.buttonProductSensorSelect08.Dispose();
                this.buttonProductSensorSelect09.Dispose();
                this.buttonProductSensorSelect10.Dispose();
                this.buttonProductSensorSelect11.Dispose();
                this.buttonProductSensorSelect12.Dispose();
                this.buttonProductSensorSelect13.Dispose();
                this.buttonProductSensorSelect14.Dispose();
                this.buttonProductSensorSelect15.Dispose();

                // The panel is disposed last, after the title and all sixteen buttons have been
                // released.
                this.panelProductSensorSelect.Dispose();
            }
        }

        /// <summary>
        /// Builds the product summary. It starts with a header of panel, product name, production
        /// category, method and sampling labels, then adds four blocks for nodes 0 to 3. Each block
        /// holds a node panel, MAC and Name labels, three control-sensor panels and six labels per
        /// sensor. That makes 5 + 4 * 24 = 101 calls in all.
        /// </summary>
        private void Show_ProductContent()
        {
            // The product panel comes first, before any of the header labels or node blocks that
            // follow it.
            Creat_panelProductContent();
            Creat_labelProductContentProductName();
            Creat_labelProductContentProductionCatagory();
            Creat_labelProductContentMethod();
            Creat_labelProductContentSampling();

            // In each node block the node panel comes first, and all three control-sensor
            // sub-panels are created before any of their Kind, Unit, Allowed and Display labels.
            Creat_panelProductContentNode0();
            Creat_labelProductContentNode0MAC();
            Creat_labelProductContentNode0Name();
            Creat_panelProductContentNode0ControlSensor0();
            Creat_panelProductContentNode0ControlSensor1();
            Creat_panelProductContentNode0ControlSensor2();
            Creat_labelProductContentNode0ControlSensor0Kind();
            Creat_labelProductContentNode0ControlSensor0Unit();
            Creat_labelProductContentNode0ControlSensor0AllowedMaximum();
            Creat_labelProductContentNode0ControlSensor0AllowedMinimum();
            Creat_labelProductContentNode0ControlSensor0DisplayMaximum();
            Creat_labelProductContentNode0ControlSensor0DisplayMinimum();
            Creat_labelProductContentNode0ControlSensor1Kind();
            Creat_labelProductContentNode0ControlSensor1Unit();
            Creat_labelProductContentNode0ControlSensor1AllowedMaximum();
            Creat_labelProductContentNode0ControlSensor1AllowedMinimum();
            Creat_labelProductContentNode0ControlSensor1DisplayMaximum();
            Creat_labelProductContentNode0ControlSensor1DisplayMinimum();
            Creat_labelProductContentNode0ControlSensor2Kind();
            Creat_labelProductContentNode0ControlSensor2Unit();
            Creat_labelProductContentNode0ControlSensor2AllowedMaximum();
            Creat_labelProductContentNode0ControlSensor2AllowedMinimum();
            Creat_labelProductContentNode0ControlSensor2DisplayMaximum();
            Creat_labelProductContentNode0ControlSensor2DisplayMinimum();

            // Node 1 uses the same order as node 0: panel, MAC, Name, three sensor panels, then
            // Kind, Unit, AllowedMaximum, AllowedMinimum, DisplayMaximum and DisplayMinimum for
            // sensors 0, 1 and 2.
            Creat_panelProductContentNode1();
            Creat_labelProductContentNode1MAC();
            Creat_labelProductContentNode1Name();
            Creat_panelProductContentNode1ControlSensor0();
            Creat_panelProductContentNode1ControlSensor1();
            Creat_panelProductContentNode1ControlSensor2();
            Creat_labelProductContentNode1ControlSensor0Kind();
            Creat_labelProductContentNode1ControlSensor0Unit();
            Creat_labelProductContentNode1ControlSensor0AllowedMaximum();
            Creat_labelProductContentNode1ControlSensor0AllowedMinimum();
            Creat_labelProductContentNode1ControlSensor0DisplayMaximum();
            Creat_labelProductContentNode1ControlSensor0DisplayMinimum();
            Creat_labelProductContentNode1ControlSensor1Kind();
            Creat_labelProductContentNode1ControlSensor1Unit();
            Creat_labelProductContentNode1ControlSensor1AllowedMaximum();
            Creat_labelProductContentNode1ControlSensor1AllowedMinimum();
            Creat_labelProductContentNode1ControlSensor1DisplayMaximum();
            Creat_labelProductContentNode1ControlSensor1DisplayMinimum();
            Creat_labelProductContentNode1ControlSensor2Kind();
            Creat_labelProductContentNode1ControlSensor2Unit();
            Creat_labelProductContentNode1ControlSensor2AllowedMaximum();
            Creat_labelProductContentNode1ControlSensor2AllowedMinimum();
            Creat_labelProductContentNode1ControlSensor2DisplayMaximum();
            Creat_labelProductContentNode1ControlSensor2DisplayMinimum();

            // Node 2 follows the same 24-call sequence after its panel.
            Creat_panelProductContentNode2();
            Creat_labelProductContentNode2MAC();
            Creat_labelProductContentNode2Name();
            Creat_panelProductContentNode2ControlSensor0();
            Creat_panelProductContentNode2ControlSensor1();
            Creat_panelProductContentNode2ControlSensor2();
            Creat_labelProductContentNode2ControlSensor0Kind();
            Creat_labelProductContentNode2ControlSensor0Unit();
            Creat_labelProductContentNode2ControlSensor0AllowedMaximum();
            Creat_labelProductContentNode2ControlSensor0AllowedMinimum();
            Creat_labelProductContentNode2ControlSensor0DisplayMaximum();
            Creat_labelProductContentNode2ControlSensor0DisplayMinimum();
            Creat_labelProductContentNode2ControlSensor1Kind();
            Creat_labelProductContentNode2ControlSensor1Unit();
            Creat_labelProductContentNode2ControlSensor1AllowedMaximum();
            Creat_labelProductContentNode2ControlSensor1AllowedMinimum();
            Creat_labelProductContentNode2ControlSensor1DisplayMaximum();
            Creat_labelProductContentNode2ControlSensor1DisplayMinimum();
            Creat_labelProductContentNode2ControlSensor2Kind();
            Creat_labelProductContentNode2ControlSensor2Unit();
            Creat_labelProductContentNode2ControlSensor2AllowedMaximum();
            Creat_labelProductContentNode2ControlSensor2AllowedMinimum();
            Creat_labelProductContentNode2ControlSensor2DisplayMaximum();
            Creat_labelProductContentNode2ControlSensor2DisplayMinimum();

            // Node 3 is the last of the four blocks, also with 24 calls after its panel.
            Creat_panelProductContentNode3();
            Creat_labelProductContentNode3MAC();
            Creat_labelProductContentNode3Name();
            Creat_panelProductContentNode3ControlSensor0();
            Creat_panelProductContentNode3ControlSensor1();
            Creat_panelProductContentNode3ControlSensor2();
            Creat_labelProductContentNode3ControlSensor0Kind();
            Creat_labelProductContentNode3ControlSensor0Unit();
            Creat_labelProductContentNode3ControlSensor0AllowedMaximum();
            Creat_labelProductContentNode3ControlSensor0AllowedMinimum();
            Creat_labelProductContentNode3ControlSensor0DisplayMaximum();
            Creat_labelProductContentNode3ControlSensor0DisplayMinimum();
            Creat_labelProductContentNode3ControlSensor1Kind();
            Creat_labelProductContentNode3ControlSensor1Unit();
            Creat_labelProductContentNode3ControlSensor1AllowedMaximum();
            Creat_labelProductContentNode3ControlSensor1AllowedMinimum();
            Creat_labelProductContentNode3ControlSensor1DisplayMaximum();
            Creat_labelProductContentNode3ControlSensor1DisplayMinimum();
            Creat_labelProductContentNode3ControlSensor2Kind();
            Creat_labelProductContentNode3ControlSensor2Unit();
            Creat_labelProductContentNode3ControlSensor2AllowedMaximum();
            Creat_labelProductContentNode3ControlSensor2AllowedMinimum();
            Creat_labelProductContentNode3ControlSensor2DisplayMaximum();
            Creat_labelProductContentNode3ControlSensor2DisplayMinimum();
        }

        /// <summary>
        /// Builds the detail view for the selected sensor: the panel, then its labels from top to
        /// bottom. Each label creator disposes the label it replaces, so calling this again after
        /// Selected_Sensor changes updates the text without leaving duplicate labels.
        /// </summary>
        private void Show_panelProductSensorContent()
        {
            // This must run before every label creator below, because each of them adds its label
            // to panelProductSensorContent.
            Creat_panelProductSensorContent();
            Creat_labelProductSensorContent_SensorKind();
            Creat_labelProductSensorContent_SensorInfo();
            // The calls from here down match the rising y offsets, 35 through 215 in steps of 15.
            Creat_labelProductSensorContent_SensorDisplayMax();
            Creat_labelProductSensorContent_SensorDisplayMin();
            Creat_labelProductSensorContent_SensorPermittedMax();
            Creat_labelProductSensorContent_SensorPermittedMin();
            Creat_labelProductSensorContent_SensorUnit();
            Creat_labelProductSensorContent_SensorPercent();
            Creat_labelProductSensorContent_SensorADCA();
            Creat_labelProductSensorContent_SensorADCB();
            Creat_labelProductSensorContent_SensorCoefA();
            Creat_labelProductSensorContent_SensorCoefB();
            Creat_labelProductSensorContent_SensorLastCalibrated();
            Creat_labelProductSensorContent_SensorVoltageMax();
            Creat_labelProductSensorContent_SensorVoltageMin();
        }
    }
}
