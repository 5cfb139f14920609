/*
 * Builds, at runtime, the controls for sensor slots 1 and 2 of the analysis window, and holds the
 * init sequences for slots 0 to 2 plus shared reset steps. Each Init_panelSensorGraphN makes the
 * slot's outer panel and title. Only when that slot's Active flag is set does it go on to a fixed
 * run of Creat_ calls that build the graph, the condition and statistics panels and the three list
 * buttons; an inactive slot gets just a title message. Every Creat_ method here follows one
 * pattern: dispose any control already held in the field, create a new one, add it to a parent an
 * earlier call must have made, and place it with coordinates multiplied by the window's
 * magnification factors. Text is read from PDAT_A1Parameter when a control is created, and the
 * list buttons write their slot's draw range back into PDAT_A1Parameter before filling the slot's
 * rich text box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace VelvoVel
{
    public partial class VelvoVel : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds the info label in slot 1's condition panel, so panelSensorCondition1 must
        /// already exist or the Add call throws. Disposing the old label first also removes it from
        /// its parent, so calling this again replaces the label instead of stacking a second one.
        /// </summary>
        private void Creat_labelSensorInfo1()
        {
            if (labelSensorInfo1 != null)
            {
                labelSensorInfo1.Dispose();
            }
            labelSensorInfo1 = new System.Windows.Forms.Label();
            panelSensorCondition1.Controls.Add(labelSensorInfo1);
            // x 160 puts the label on the first row beside anything at x 5. With both factors at
            // 1.5 the point becomes (240, 7), because the int cast drops the .5 of 7.5.
            labelSensorInfo1.Location = new Point((int)(160 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            labelSensorInfo1.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            labelSensorInfo1.AutoSize = true;
            // Raises the label to the top of its parent's z-order, so it draws over any sibling it
            // overlaps.
            labelSensorInfo1.BringToFront();
            // The text is read once, here. A later change to Sensor1.SensorInfo shows only after
            // this method runs again.
            labelSensorInfo1.Text = string.Format(FormatlabelSensorInfo, PDAT_A1Parameter.DispRemote.Sensor1.SensorInfo);
        }

        /// <summary>
        /// Second row of the condition panel: y 25 of a panel 50 high. Its label prefix is written
        /// in the code, not taken from a format field like the other labels use.
        /// </summary>
        private void Creat_labelSensorLocation1()
        {
            if (labelSensorLocation1 != null)
            {
                labelSensorLocation1.Dispose();
            }
            labelSensorLocation1 = new System.Windows.Forms.Label();
            panelSensorCondition1.Controls.Add(labelSensorLocation1);
            labelSensorLocation1.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(25 * MagnifYAnalysisWindow));
            labelSensorLocation1.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            labelSensorLocation1.AutoSize = true;
            labelSensorLocation1.BringToFront();
            labelSensorLocation1.Text = string.Format("設置場所: {0}", PDAT_A1Parameter.DispRemote.Sensor1.SensorLocation);
        }

        /// <summary>
        /// Rebuilds the statistics panel in graph panel 1. The five statistics labels are added to
        /// it, so it must be created before them. At scale 1 it spans y 625 to 775, just below the
        /// last list button's bottom edge at 615.
        /// </summary>
        private void Creat_panelSensorStatistics1()
        {
            if (panelSensorStatistics1 != null)
            {
                panelSensorStatistics1.Dispose();
            }
            panelSensorStatistics1 = new System.Windows.Forms.Panel();
            panelGraphSensor1.Controls.Add(panelSensorStatistics1);
            panelSensorStatistics1.Location = new Point((int)(250 * MagnifXAnalysisWindow), (int)(625 * MagnifYAnalysisWindow));
            panelSensorStatistics1.Size = new System.Drawing.Size((int)(170 * MagnifXAnalysisWindow), (int)(150 * MagnifYAnalysisWindow));
            panelSensorStatistics1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panelSensorStatistics1.BackColor = System.Drawing.Color.FromName(BackColorpanelSensorStatistics);
            // Each new panel gets its own subscription, so the handler is attached once per panel
            // instance and does not pile up across rebuilds.
            panelSensorStatistics1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelSensorStatistics1_MouseClick);
        }

        void panelSensorStatistics1_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// First of five statistics rows stacked 25 units apart, at y 5, 30, 55, 80 and 105. Each
        /// row reads one field of Statistics[1], and index 1 matches this sensor slot.
        /// </summary>
        private void Creat_labelSensorTotal1()
        {
            if (labelSensorTotal1 != null)
            {
                labelSensorTotal1.Dispose();
            }
            labelSensorTotal1 = new System.Windows.Forms.Label();
            panelSensorStatistics1.Controls.Add(labelSensorTotal1);
            labelSensorTotal1.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            labelSensorTotal1.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            labelSensorTotal1.AutoSize = true;
            // Formatted once at creation, so it shows whatever Statistics[1] held then. In the
            // init sequence that is right after Calculate_Stat(1).
            labelSensorTotal1.Text = string.Format(FormatlabelSensorTotal, PDAT_A1Parameter.Statistics[1].Number);
        }

        /// <summary>
        /// Same pattern as the total row, one row down at y 30, formatting Statistics[1].Maximum.
        /// </summary>
        private void Creat_labelSensorRecordedMax1()
        {
            if (labelSensorRecordedMax1 != null)
            {
                labelSensorRecordedMax1.Dispose();
            }
            labelSensorRecordedMax1 = new System.Windows.Forms.Label();
            panelSensorStatistics1.Controls.Add(labelSensorRecordedMax1);
            labelSensorRecordedMax1.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
            labelSensorRecordedMax1.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            labelSensorRecordedMax1.AutoSize = true;
            labelSensorRecordedMax1.Text = string.Format(FormatlabelSensorRecordedMax, PDAT_A1Parameter.Statistics[1].Maximum);
        }

        /// <summary>
        /// Row at y 55 with Statistics[1].Minimum. Like every row, it needs panelSensorStatistics1
        /// to exist already.
        /// </summary>
        private void Creat_labelSensorRecordedMin1()
        {
            if (labelSensorRecordedMin1 != null)
            {
                labelSensorRecordedMin1.Dispose();
            }
            labelSensorRecordedMin1 = new System.Windows.Forms.Label();
            panelSensorStatistics1.Controls.Add(labelSensorRecordedMin1);
            labelSensorRecordedMin1.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(55 * MagnifYAnalysisWindow));
            labelSensorRecordedMin1.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            labelSensorRecordedMin1.AutoSize = true;
            labelSensorRecordedMin1.Text = string.Format(FormatlabelSensorRecordedMin, PDAT_A1Parameter.Statistics[1].Minimum);
        }

        /// <summary>
        /// Row at y 80 with Statistics[1].Average.
        /// </summary>
        private void Creat_labelSensorAverage1()
        {
            if (labelSensorAverage1 != null)
            {
                labelSensorAverage1.Dispose();
            }
            labelSensorAverage1 = new System.Windows.Forms.Label();
            panelSensorStatistics1.Controls.Add(labelSensorAverage1);
            labelSensorAverage1.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(80 * MagnifYAnalysisWindow));
            labelSensorAverage1.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            labelSensorAverage1.AutoSize = true;
            labelSensorAverage1.Text = string.Format(FormatlabelSensorAverage, PDAT_A1Parameter.Statistics[1].Average);
        }

        /// <summary>
        /// Last row at y 105 with Statistics[1].Sigma. At a y factor of 1 this leaves 45 units of
        /// the 150-high panel below its top.
        /// </summary>
        private void Creat_labelSensorSigma1()
        {
            if (labelSensorSigma1 != null)
            {
                labelSensorSigma1.Dispose();
            }
            labelSensorSigma1 = new System.Windows.Forms.Label();
            panelSensorStatistics1.Controls.Add(labelSensorSigma1);
            labelSensorSigma1.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(105 * MagnifYAnalysisWindow));
            labelSensorSigma1.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            labelSensorSigma1.AutoSize = true;
            labelSensorSigma1.Text = string.Format(FormatlabelSensorSigma, PDAT_A1Parameter.Statistics[1].Sigma);
        }

        /// <summary>
        /// Top of the three list buttons stacked at x 250 in graph panel 1. At scale 1 this one
        /// spans y 490 to 530, the abnormal list 535 to 575 and the normal list 580 to 615. The
        /// Click handler goes on the fresh button, so rebuilding does not attach it twice.
        /// </summary>
        private void Creat_buttonGraph1AllData()
        {
            if (buttonGraph1AllData != null)
            {
                buttonGraph1AllData.Dispose();
            }
            buttonGraph1AllData = new System.Windows.Forms.Button();
            panelGraphSensor1.Controls.Add(buttonGraph1AllData);
            buttonGraph1AllData.Location = new Point((int)(250 * MagnifXAnalysisWindow), (int)(490 * MagnifYAnalysisWindow));
            buttonGraph1AllData.Size = new System.Drawing.Size((int)(75 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            // Bold like the abnormal-list button; the normal-list button uses the regular face.
            buttonGraph1AllData.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize, System.Drawing.FontStyle.Bold);
            buttonGraph1AllData.Text = NamebuttonGraphAllData;
            buttonGraph1AllData.Click += new System.EventHandler(this.buttonGraph1AllData_Click);
        }

        /// <summary>
        /// Lists every row for slot 1. The draw range is widened to the whole measurement array in
        /// the shared PDAT_A1Parameter arrays, so it stays widened after the click, and the rich
        /// text box is then filled from DispDataString(1).
        /// </summary>
        private void buttonGraph1AllData_Click(object sender, System.EventArgs e)
        {
            //全データ
            PDAT_A1Parameter.StartDrawPoint[1] = 0;
            // The end is one past the last index, as the string builders stop before it.
            PDAT_A1Parameter.EndDrawPoint[1] = PDAT_A1Parameter.DispData.MeasuredTime.Length;

            // Assigning Text replaces the previous listing. The range above is written before this
            // call is made.
            richTextGraph1DataBox.Text = DispDataString(1);
        }

        /// <summary>
        /// Middle list button, at y 535 in the same column, wired to the abnormal-only listing.
        /// </summary>
        private void Creat_buttonGraph1AbnormalList()
        {
            if (buttonGraph1AbnormalList != null)
            {
                buttonGraph1AbnormalList.Dispose();
            }
            buttonGraph1AbnormalList = new System.Windows.Forms.Button();
            panelGraphSensor1.Controls.Add(buttonGraph1AbnormalList);
            buttonGraph1AbnormalList.Location = new Point((int)(250 * MagnifXAnalysisWindow), (int)(535 * MagnifYAnalysisWindow));
            buttonGraph1AbnormalList.Size = new System.Drawing.Size((int)(75 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            buttonGraph1AbnormalList.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize, System.Drawing.FontStyle.Bold);
            buttonGraph1AbnormalList.Text = NamebuttonGraphAbnormalList;
            buttonGraph1AbnormalList.Click += new System.EventHandler(this.buttonGraph1AbnormalList_Click);
        }

        /// <summary>
        /// Sets the same whole-array range as the all-data button, so DispAbnormalDataString(1) is
        /// called over the same span as the full listing; its result replaces the box text.
        /// </summary>
        private void buttonGraph1AbnormalList_Click(object sender, System.EventArgs e)
        {
            //異常のみ
            PDAT_A1Parameter.StartDrawPoint[1] = 0;
            PDAT_A1Parameter.EndDrawPoint[1] = PDAT_A1Parameter.DispData.MeasuredTime.Length;

            richTextGraph1DataBox.Text = DispAbnormalDataString(1);
        }

        /// <summary>
        /// Bottom list button at y 580. It is 35 high, 5 less than the other two, so it ends at
        /// 615, 10 units above the statistics panel at 625.
        /// </summary>
        private void Creat_buttonGraph1NormalList()
        {
            if (buttonGraph1NormalList != null)
            {
                buttonGraph1NormalList.Dispose();
            }
            buttonGraph1NormalList = new System.Windows.Forms.Button();
            panelGraphSensor1.Controls.Add(buttonGraph1NormalList);
            buttonGraph1NormalList.Location = new Point((int)(250 * MagnifXAnalysisWindow), (int)(580 * MagnifYAnalysisWindow));
            buttonGraph1NormalList.Size = new System.Drawing.Size((int)(75 * MagnifXAnalysisWindow), (int)(35 * MagnifYAnalysisWindow));
            buttonGraph1NormalList.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            buttonGraph1NormalList.Text = NamebuttonGraphNormalList;
            buttonGraph1NormalList.Click += new System.EventHandler(this.buttonGraph1NormalList_Click);
        }

        /// <summary>
        /// Normal-only listing for slot 1, with the range set exactly as the other two list buttons
        /// set it.
        /// </summary>
        private void buttonGraph1NormalList_Click(object sender, System.EventArgs e)
        {
            //正常のみ
            PDAT_A1Parameter.StartDrawPoint[1] = 0;
            PDAT_A1Parameter.EndDrawPoint[1] = PDAT_A1Parameter.DispData.MeasuredTime.Length;

            richTextGraph1DataBox.Text = DispNormalDataString(1);
        }

        /// <summary>
        /// Rebuilds slot 2's condition panel, which is the parent of the kind, info and location
        /// labels, so it must come before them; Init_panelSensorGraph2 keeps that order. It sits at
        /// (5, 435) and is 400 by 50. With both factors at 0.8 that becomes (4, 348), 320 by 40.
        /// </summary>
        private void Creat_panelSensorCondition2()
        {
            if (panelSensorCondition2 != null)
            {
                panelSensorCondition2.Dispose();
            }
            panelSensorCondition2 = new System.Windows.Forms.Panel();
            panelGraphSensor2.Controls.Add(panelSensorCondition2);
            panelSensorCondition2.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(435 * MagnifYAnalysisWindow));
            panelSensorCondition2.Size = new System.Drawing.Size((int)(400 * MagnifXAnalysisWindow), (int)(50 * MagnifYAnalysisWindow));
            // The back colour is a fixed name here, while the statistics panels take theirs from
            // BackColorpanelSensorStatistics.
            panelSensorCondition2.BackColor = System.Drawing.Color.FromName("AliceBlue");
            panelSensorCondition2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        }

        /// <summary>
        /// First-row label at (5, 5) in the condition panel. PDAT_C1Constant.EnumName_SensorKind
        /// turns the kind into display text before the format string is applied.
        /// </summary>
        private void Creat_labelSensorKind2()
        {
            if (labelSensorKind2 != null)
            {
                labelSensorKind2.Dispose();
            }
            labelSensorKind2 = new System.Windows.Forms.Label();
            panelSensorCondition2.Controls.Add(labelSensorKind2);
            labelSensorKind2.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            labelSensorKind2.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            labelSensorKind2.AutoSize = true;
            labelSensorKind2.BringToFront();
            labelSensorKind2.Text = string.Format(FormatlabelSensorKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_A1Parameter.DispRemote.Sensor2.Kind));
        }

        /// <summary>
        /// Slot 2 info label on the first row at x 160, beside the kind label at x 5.
        /// </summary>
        private void Creat_labelSensorInfo2()
        {
            if (labelSensorInfo2 != null)
            {
                labelSensorInfo2.Dispose();
            }
            labelSensorInfo2 = new System.Windows.Forms.Label();
            panelSensorCondition2.Controls.Add(labelSensorInfo2);
            labelSensorInfo2.Location = new Point((int)(160 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            labelSensorInfo2.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            labelSensorInfo2.AutoSize = true;
            labelSensorInfo2.BringToFront();
            labelSensorInfo2.Text = string.Format(FormatlabelSensorInfo, PDAT_A1Parameter.DispRemote.Sensor2.SensorInfo);
        }

        /// <summary>
        /// Slot 2 location label on the second row at y 25, under the kind label.
        /// </summary>
        private void Creat_labelSensorLocation2()
        {
            if (labelSensorLocation2 != null)
            {
                labelSensorLocation2.Dispose();
            }
            labelSensorLocation2 = new System.Windows.Forms.Label();
            panelSensorCondition2.Controls.Add(labelSensorLocation2);
            labelSensorLocation2.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(25 * MagnifYAnalysisWindow));
            labelSensorLocation2.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            labelSensorLocation2.AutoSize = true;
            labelSensorLocation2.BringToFront();
            labelSensorLocation2.Text = string.Format("設置場所: {0}", PDAT_A1Parameter.DispRemote.Sensor2.SensorLocation);
        }

        /// <summary>
        /// Statistics panel for graph panel 2, at the same place and size as slot 1's. It must
        /// exist before the five slot 2 statistics labels are added.
        /// </summary>
        private void Creat_panelSensorStatistics2()
        {
            if (panelSensorStatistics2 != null)
            {
                panelSensorStatistics2.Dispose();
            }
            panelSensorStatistics2 = new System.Windows.Forms.Panel();
            panelGraphSensor2.Controls.Add(panelSensorStatistics2);
            panelSensorStatistics2.Location = new Point((int)(250 * MagnifXAnalysisWindow), (int)(625 * MagnifYAnalysisWindow));
            panelSensorStatistics2.Size = new System.Drawing.Size((int)(170 * MagnifXAnalysisWindow), (int)(150 * MagnifYAnalysisWindow));
            panelSensorStatistics2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panelSensorStatistics2.BackColor = System.Drawing.Color.FromName(BackColorpanelSensorStatistics);
            panelSensorStatistics2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelSensorStatistics2_MouseClick);
        }

        void panelSensorStatistics2_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Slot 2 rows read Statistics[2] and use the same y steps as slot 1 (5, 30, 55, 80, 105);
        /// this first row formats Statistics[2].Number.
        /// </summary>
        private void Creat_labelSensorTotal2()
        {
            if (labelSensorTotal2 != null)
            {
                labelSensorTotal2.Dispose();
            }
            labelSensorTotal2 = new System.Windows.Forms.Label();
            panelSensorStatistics2.Controls.Add(labelSensorTotal2);
            labelSensorTotal2.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(5 * MagnifYAnalysisWindow));
            labelSensorTotal2.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            labelSensorTotal2.AutoSize = true;
            labelSensorTotal2.Text = string.Format(FormatlabelSensorTotal, PDAT_A1Parameter.Statistics[2].Number);
        }

        /// <summary>
        /// Row at y 30 with Statistics[2].Maximum.
        /// </summary>
        private void Creat_labelSensorRecordedMax2()
        {
            if (labelSensorRecordedMax2 != null)
            {
                labelSensorRecordedMax2.Dispose();
            }
            labelSensorRecordedMax2 = new System.Windows.Forms.Label();
            panelSensorStatistics2.Controls.Add(labelSensorRecordedMax2);
            labelSensorRecordedMax2.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(30 * MagnifYAnalysisWindow));
            labelSensorRecordedMax2.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            labelSensorRecordedMax2.AutoSize = true;
            labelSensorRecordedMax2.Text = string.Format(FormatlabelSensorRecordedMax, PDAT_A1Parameter.Statistics[2].Maximum);
        }

        /// <summary>
        /// Row at y 55 with Statistics[2].Minimum.
        /// </summary>
        private void Creat_labelSensorRecordedMin2()
        {
            if (labelSensorRecordedMin2 != null)
            {
                labelSensorRecordedMin2.Dispose();
            }
            labelSensorRecordedMin2 = new System.Windows.Forms.Label();
            panelSensorStatistics2.Controls.Add(labelSensorRecordedMin2);
            labelSensorRecordedMin2.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(55 * MagnifYAnalysisWindow));
            labelSensorRecordedMin2.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            labelSensorRecordedMin2.AutoSize = true;
            labelSensorRecordedMin2.Text = string.Format(FormatlabelSensorRecordedMin, PDAT_A1Parameter.Statistics[2].Minimum);
        }

        /// <summary>
        /// Row at y 80 with Statistics[2].Average.
        /// </summary>
        private void Creat_labelSensorAverage2()
        {
            if (labelSensorAverage2 != null)
            {
                labelSensorAverage2.Dispose();
            }
            labelSensorAverage2 = new System.Windows.Forms.Label();
            panelSensorStatistics2.Controls.Add(labelSensorAverage2);
            labelSensorAverage2.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(80 * MagnifYAnalysisWindow));
            labelSensorAverage2.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            labelSensorAverage2.AutoSize = true;
            labelSensorAverage2.Text = string.Format(FormatlabelSensorAverage, PDAT_A1Parameter.Statistics[2].Average);
        }

        /// <summary>
        /// Last row at y 105 with Statistics[2].Sigma.
        /// </summary>
        private void Creat_labelSensorSigma2()
        {
            if (labelSensorSigma2 != null)
            {
                labelSensorSigma2.Dispose();
            }
            labelSensorSigma2 = new System.Windows.Forms.Label();
            panelSensorStatistics2.Controls.Add(labelSensorSigma2);
            labelSensorSigma2.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(105 * MagnifYAnalysisWindow));
            labelSensorSigma2.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            labelSensorSigma2.AutoSize = true;
            labelSensorSigma2.Text = string.Format(FormatlabelSensorSigma, PDAT_A1Parameter.Statistics[2].Sigma);
        }

        /// <summary>
        /// Slot 2's list buttons mirror slot 1's positions in graph panel 2 and write index 2 of
        /// the draw-point arrays.
        /// </summary>
        private void Creat_buttonGraph2AllData()
        {
            if (buttonGraph2AllData != null)
            {
                buttonGraph2AllData.Dispose();
            }
            buttonGraph2AllData = new System.Windows.Forms.Button();
            panelGraphSensor2.Controls.Add(buttonGraph2AllData);
            buttonGraph2AllData.Location = new Point((int)(250 * MagnifXAnalysisWindow), (int)(490 * MagnifYAnalysisWindow));
            buttonGraph2AllData.Size = new System.Drawing.Size((int)(75 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            buttonGraph2AllData.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize, System.Drawing.FontStyle.Bold);
            buttonGraph2AllData.Text = NamebuttonGraphAllData;
            buttonGraph2AllData.Click += new System.EventHandler(this.buttonGraph2AllData_Click);
        }

        /// <summary>
        /// Sets slot 2's range to 0 up to MeasuredTime.Length, then writes the full listing into
        /// richTextGraph2DataBox.
        /// </summary>
        private void buttonGraph2AllData_Click(object sender, System.EventArgs e)
        {
            //全データ
            PDAT_A1Parameter.StartDrawPoint[2] = 0;
            PDAT_A1Parameter.EndDrawPoint[2] = PDAT_A1Parameter.DispData.MeasuredTime.Length;

            richTextGraph2DataBox.Text = DispDataString(2);
        }

        /// <summary>
        /// Middle button for slot 2 at y 535, wired to the abnormal-only listing.
        /// </summary>
        private void Creat_buttonGraph2AbnormalList()
        {
            if (buttonGraph2AbnormalList != null)
            {
                buttonGraph2AbnormalList.Dispose();
            }
            buttonGraph2AbnormalList = new System.Windows.Forms.Button();
            panelGraphSensor2.Controls.Add(buttonGraph2AbnormalList);
            buttonGraph2AbnormalList.Location = new Point((int)(250 * MagnifXAnalysisWindow), (int)(535 * MagnifYAnalysisWindow));
            buttonGraph2AbnormalList.Size = new System.Drawing.Size((int)(75 * MagnifXAnalysisWindow), (int)(40 * MagnifYAnalysisWindow));
            buttonGraph2AbnormalList.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize, System.Drawing.FontStyle.Bold);
            buttonGraph2AbnormalList.Text = NamebuttonGraphAbnormalList;
            buttonGraph2AbnormalList.Click += new System.EventHandler(this.buttonGraph2AbnormalList_Click);
        }

        /// <summary>
        /// Same whole-array range for slot 2 before calling DispAbnormalDataString(2).
        /// </summary>
        private void buttonGraph2AbnormalList_Click(object sender, System.EventArgs e)
        {
            //異常のみ
            PDAT_A1Parameter.StartDrawPoint[2] = 0;
            PDAT_A1Parameter.EndDrawPoint[2] = PDAT_A1Parameter.DispData.MeasuredTime.Length;

            richTextGraph2DataBox.Text = DispAbnormalDataString(2);
        }

        /// <summary>
        /// Bottom button for slot 2 at y 580, 35 high like slot 1's.
        /// </summary>
        private void Creat_buttonGraph2NormalList()
        {
            if (buttonGraph2NormalList != null)
            {
                buttonGraph2NormalList.Dispose();
            }
            buttonGraph2NormalList = new System.Windows.Forms.Button();
            panelGraphSensor2.Controls.Add(buttonGraph2NormalList);
            buttonGraph2NormalList.Location = new Point((int)(250 * MagnifXAnalysisWindow), (int)(580 * MagnifYAnalysisWindow));
            buttonGraph2NormalList.Size = new System.Drawing.Size((int)(75 * MagnifXAnalysisWindow), (int)(35 * MagnifYAnalysisWindow));
            buttonGraph2NormalList.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize);
            buttonGraph2NormalList.Text = NamebuttonGraphNormalList;
            buttonGraph2NormalList.Click += new System.EventHandler(this.buttonGraph2NormalList_Click);
        }

        /// <summary>
        /// Normal-only listing for slot 2 over the full range.
        /// </summary>
        private void buttonGraph2NormalList_Click(object sender, System.EventArgs e)
        {
            //正常のみ
            PDAT_A1Parameter.StartDrawPoint[2] = 0;
            PDAT_A1Parameter.EndDrawPoint[2] = PDAT_A1Parameter.DispData.MeasuredTime.Length;

            richTextGraph2DataBox.Text = DispNormalDataString(2);
        }

        /// <summary>
        /// Builds the status mark for measurement i of a sensor slot from the bits of
        /// MeasuredStatus[i]. Each slot owns two bits, shown as an up arrow and then a down arrow:
        /// 0x01/0x02 for slot 0, 0x04/0x08 for slot 1, 0x10/0x20 for slot 2. Bits 0x40 and 0x80 are
        /// checked for every slot. The result always starts with one space. Example: status 0x45
        /// for slot 1 has 0x04 and 0x40 set, giving " ↑0"; for slot 2 the same status gives " 0".
        /// </summary>
        private string String_ErrorStatus(int i, int Sensor)
        {
            string String_Out = " ";
            // A Sensor value other than 0, 1 or 2 matches no case, so only the shared 0x40 and
            // 0x80 bits can add to the result.
            switch (Sensor)
            {
                case 0:
                    // Each test masks a single bit. A status with both of a slot's bits set yields
                    // both arrows, up first.
                    if ((PDAT_A1Parameter.DispData.MeasuredStatus[i] & 0x01) > 0)
                    {
                        String_Out += "↑";
                    }

                    if ((PDAT_A1Parameter.DispData.MeasuredStatus[i] & 0x02) > 0)
                    {
                        String_Out += "↓";
                    }
                    break;
                case 1:
                    if ((PDAT_A1Parameter.DispData.MeasuredStatus[i] & 0x04) > 0)
                    {
                        String_Out += "↑";
                    }

                    if ((PDAT_A1Parameter.DispData.MeasuredStatus[i] & 0x08) > 0)
                    {
                        String_Out += "↓";
                    }
                    break;
                case 2:
                    if ((PDAT_A1Parameter.DispData.MeasuredStatus[i] & 0x10) > 0)
                    {
                        String_Out += "↑";
                    }

                    if ((PDAT_A1Parameter.DispData.MeasuredStatus[i] & 0x20) > 0)
                    {
                        String_Out += "↓";
                    }
                    break;
            }
            // Checked after the switch for every slot, so these marks always follow any arrows.
            if ((PDAT_A1Parameter.DispData.MeasuredStatus[i] & 0x40) > 0)
            {
                String_Out += "0";
            }
            if ((PDAT_A1Parameter.DispData.MeasuredStatus[i] & 0x80) > 0)
            {
                String_Out += "＠";
            }
            return String_Out;
        }

        /// <summary>
        /// Builds slot 0's graph area. The outer panel and title are made whatever the Active flag
        /// says, so the title exists for the message in the else branch. In the active branch, each
        /// panel is created before the labels added to it. The statistics labels come after
        /// Calculate_Stat(0) because they format Statistics[0] when they are created.
        /// </summary>
        private void Init_panelSensorGraph0()
        {
            Creat_panelGraphSensor0();
            Creat_labelGraphSensor0Title();

            if (PDAT_A1Parameter.DispRemote.Sensor0.Active)
            {
                Creat_GraphSensor0();
                Creat_labelGraph0Xmin();
                Creat_labelGraph0XMax();
                Creat_labelGraph0YMin();
                Creat_labelGraph0YMax();
                Creat_labelGraph0PermittedMax();
                Creat_labelGraph0PermittedMin();
                Creat_richTextGraph0DataBox();
                Creat_buttonGraph0OnePointMag();
                Creat_buttonGraph0TwoPointMag();
                // In each init sequence Calcul_DispRect runs before GraphBoxNodeSensor; keep that
                // order when moving steps.
                Calcul_DispRect();
                GraphBoxNodeSensor(0);
                Creat_panelSensorCondition0();
                Creat_labelSensorKind0();
                Creat_labelSensorInfo0();
                Creat_labelSensorLocation0();
                Creat_panelSensorStatistics0();
                Calculate_Stat(0);
                Creat_labelSensorTotal0();
                Creat_labelSensorRecordedMax0();
                Creat_labelSensorRecordedMin0();
                Creat_labelSensorAverage0();
                Creat_labelSensorSigma0();
                Creat_buttonGraph0NormalList();
                Creat_buttonGraph0AllData();
                Creat_buttonGraph0AbnormalList();
            }
            else
            {
                // An inactive slot gets only the panel and this not-configured title. None of its
                // other Creat_ steps run, which is why Reset_MagnifButtons checks Active and null
                // before touching that slot's buttons.
                labelGraphSensor0Title.Text = "このチャンネルは未設定です";
            }
        }

        /// <summary>
        /// Same sequence for slot 1, reading Sensor1.Active and passing 1 to GraphBoxNodeSensor and
        /// Calculate_Stat.
        /// </summary>
        private void Init_panelSensorGraph1()
        {
            Creat_panelGraphSensor1();
            Creat_labelGraphSensor1Title();

            if (PDAT_A1Parameter.DispRemote.Sensor1.Active)
            {
                Creat_GraphSensor1();
                Creat_labelGraph1Xmin();
                Creat_labelGraph1XMax();
                Creat_labelGraph1YMin();
                Creat_labelGraph1YMax();
                Creat_labelGraph1PermittedMax();
                Creat_labelGraph1PermittedMin();
                Creat_richTextGraph1DataBox();
                Creat_buttonGraph1OnePointMag();
                Creat_buttonGraph1TwoPointMag();
                Calcul_DispRect();
                GraphBoxNodeSensor(1);
                Creat_panelSensorCondition1();
                Creat_labelSensorKind1();
                Creat_labelSensorInfo1();
                Creat_labelSensorLocation1();
                Creat_panelSensorStatistics1();
                // Runs after the statistics panel exists and before the five labels that read
                // Statistics[1].
                Calculate_Stat(1);
                Creat_labelSensorTotal1();
                Creat_labelSensorRecordedMax1();
                Creat_labelSensorRecordedMin1();
                Creat_labelSensorAverage1();
                Creat_labelSensorSigma1();
                Creat_buttonGraph1NormalList();
                Creat_buttonGraph1AllData();
                Creat_buttonGraph1AbnormalList();
            }
            else
            {
                labelGraphSensor1Title.Text = "このチャンネルは未設定です";
            }
        }

        /// <summary>
        /// Same sequence for slot 2. Each of the three Init methods calls Calcul_DispRect right
        /// before its own GraphBoxNodeSensor call.
        /// </summary>
        private void Init_panelSensorGraph2()
        {
            Creat_panelGraphSensor2();
            Creat_labelGraphSensor2Title();

            if (PDAT_A1Parameter.DispRemote.Sensor2.Active)
            {
                Creat_GraphSensor2();
                Creat_labelGraph2Xmin();
                Creat_labelGraph2XMax();
                Creat_labelGraph2YMin();
                Creat_labelGraph2YMax();
                Creat_labelGraph2PermittedMax();
                Creat_labelGraph2PermittedMin();
                Creat_richTextGraph2DataBox();
                Creat_buttonGraph2OnePointMag();
                Creat_buttonGraph2TwoPointMag();
                Calcul_DispRect();
                GraphBoxNodeSensor(2);
                Creat_panelSensorCondition2();
                Creat_labelSensorKind2();
                Creat_labelSensorInfo2();
                Creat_labelSensorLocation2();
                Creat_panelSensorStatistics2();
                Calculate_Stat(2);
                Creat_labelSensorTotal2();
                Creat_labelSensorRecordedMax2();
                Creat_labelSensorRecordedMin2();
                Creat_labelSensorAverage2();
                Creat_labelSensorSigma2();
                Creat_buttonGraph2NormalList();
                Creat_buttonGraph2AllData();
                Creat_buttonGraph2AbnormalList();
            }
            else
            {
                labelGraphSensor2Title.Text = "このチャンネルは未設定です";
            }
        }

        /// <summary>
        /// Returns both magnification buttons of every active slot to the off colour, skipping any
        /// that were never built. It then calls Assign_MagnifParams for the selected remote. The
        /// null checks matter because these buttons exist only after an Init call for an active
        /// slot.
        /// </summary>
        private void Reset_MagnifButtons()
        {
            if (PDAT_A1Parameter.DispRemote.Sensor0.Active)
            {
                if (buttonGraph0OnePointMag != null)
                {
                    buttonGraph0OnePointMag.BackColor = Color.FromName(buttonGraphOffColor);
                }
                if (buttonGraph0TwoPointMag != null)
                {
                    buttonGraph0TwoPointMag.BackColor = Color.FromName(buttonGraphOffColor);
                }
            }
            if (PDAT_A1Parameter.DispRemote.Sensor1.Active)
            {
                if (buttonGraph1OnePointMag != null)
                {
                    buttonGraph1OnePointMag.BackColor = Color.FromName(buttonGraphOffColor);
                }
                if (buttonGraph1TwoPointMag != null)
                {
                    buttonGraph1TwoPointMag.BackColor = Color.FromName(buttonGraphOffColor);
                }
            }
            if (PDAT_A1Parameter.DispRemote.Sensor2.Active)
            {
                if (buttonGraph2OnePointMag != null)
                {
                    buttonGraph2OnePointMag.BackColor = Color.FromName(buttonGraphOffColor);
                }
                if (buttonGraph2TwoPointMag != null)
                {
                    buttonGraph2TwoPointMag.BackColor = Color.FromName(buttonGraphOffColor);
                }
            }
            // Called on every run, even if no button colour was changed above.
            Assign_MagnifParams(PDAT_A1Parameter.SelectedDispRemote);
        }

        /// <summary>
        /// Resets each slot's draw range. Active slots get 0 up to MeasuredTime.Length, the same
        /// range the list buttons set; inactive slots get 0 up to 1. With 500 measurements, slots 0
        /// and 2 active and slot 1 inactive, the ranges are 0–500, 0–1 and 0–500.
        /// </summary>
        private void Reset_DrawPoint()
        {
            //Sensor 0
            PDAT_A1Parameter.StartDrawPoint[0] = 0;
            // The end value is the array length, one past the last index, as the list buttons set it.
            PDAT_A1Parameter.EndDrawPoint[0] = PDAT_A1Parameter.DispRemote.Sensor0.Active ? PDAT_A1Parameter.DispData.MeasuredTime.Length : 1;

            //Sensor 1
            PDAT_A1Parameter.StartDrawPoint[1] = 0;
            PDAT_A1Parameter.EndDrawPoint[1] = PDAT_A1Parameter.DispRemote.Sensor1.Active ? PDAT_A1Parameter.DispData.MeasuredTime.Length : 1;

            //Sensor 2
            PDAT_A1Parameter.StartDrawPoint[2] = 0;
            PDAT_A1Parameter.EndDrawPoint[2] = PDAT_A1Parameter.DispRemote.Sensor2.Active ? PDAT_A1Parameter.DispData.MeasuredTime.Length : 1;
        }


        /// <summary>
        /// Enables each graph print button exactly when its slot is Active and disables it
        /// otherwise, so the three buttons mirror the three Active flags.
        /// </summary>
        private void Reset_PrintButtons()
        {
            buttonRemoteGeneralGraph0Print.Enabled = (PDAT_A1Parameter.DispRemote.Sensor0.Active);
            buttonRemoteGeneralGraph1Print.Enabled = (PDAT_A1Parameter.DispRemote.Sensor1.Active);
            buttonRemoteGeneralGraph2Print.Enabled = (PDAT_A1Parameter.DispRemote.Sensor2.Active);
        }
    }
}
