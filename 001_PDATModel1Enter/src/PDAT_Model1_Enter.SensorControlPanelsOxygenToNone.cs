/*
 * Builds, paints and handles clicks for the sensor cards bound to entries 12 to 15 of
 * PDAT_E1Parameter.Sensor. Each Creat_ method creates that card's Panel inside panelSensor, places
 * it in the row at y 522, colours it from the entry's Active flag, wires its handlers and draws it
 * once. The card's Paint handler later redraws it through its Draw_ method, which reads the
 * parameter values afresh on every call. A MouseClick writes the card's index into Selected_Sensor
 * and sets ParamChanged. A left click then calls Init_panelSensorContentParts, and a right click
 * flips Active and recolours the card. The state these methods share is PDAT_E1Parameter and the
 * Magnif scale factors, which also scale every drawing coordinate.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : Form
    {
        /// <summary>
        /// Draws the card for the sensor at index 12. Rows sit 20
        /// unscaled units apart, from y 5 to y 145. Column x 5 holds labels, x 60 the display
        /// limits and x 130 the permitted limits, under the heading drawn at y 45. Every value is
        /// read from PDAT_E1Parameter at draw time, so a repaint always shows the current
        /// parameters.
        /// </summary>
        private void Draw_panelSensorOxygenControl(Graphics g)
        {
            // センサ種類
            g.DrawString(string.Format(FormatlabelSensorGeneralKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[12].Kind)),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow));

            // センサ情報
            g.DrawString(string.Format(FormatlabelSensorGeneralInfo, PDAT_E1Parameter.Sensor[12].SensorInfo),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 25 * MagnifYEnterWindow));


            // 表示限界　　　 許容限界
            g.DrawString(NamelabelSensorGeneralMaxMin,
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(60 * MagnifXEnterWindow, 45 * MagnifYEnterWindow));

            // 上限値
            g.DrawString(NamelabelSensorGeneralMaxValue,
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow));

            // 上限値表示限界値
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[12].Kind, 0),
                PDAT_E1Parameter.Sensor[12].DisplayMax,
                PDAT_E1Parameter.Sensor[12].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(60 * MagnifXEnterWindow, 65 * MagnifYEnterWindow));

            // 上限値　許容限界値
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[12].Kind, 0),
                PDAT_E1Parameter.Sensor[12].PermittedMax,
                PDAT_E1Parameter.Sensor[12].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(130 * MagnifXEnterWindow, 65 * MagnifYEnterWindow));

            // 下限値
            g.DrawString(NamelabelSensorGeneralMinValue,
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 85 * MagnifYEnterWindow));

            // 下限値表示限界値
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[12].Kind, 0),
                PDAT_E1Parameter.Sensor[12].DisplayMin,
                PDAT_E1Parameter.Sensor[12].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(60 * MagnifXEnterWindow, 85 * MagnifYEnterWindow));

            // 下限値許容限界値
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[12].Kind, 0),
                PDAT_E1Parameter.Sensor[12].PermittedMin,
                PDAT_E1Parameter.Sensor[12].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(130 * MagnifXEnterWindow, 85 * MagnifYEnterWindow));


            // 単位
            g.DrawString(string.Format(FormatlabelSensorGeneralUnit, PDAT_E1Parameter.Sensor[12].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 105 * MagnifYEnterWindow));

            // パーセント
            g.DrawString(string.Format(FormatlabelSensorGeneralPercent, PDAT_E1Parameter.Sensor[12].Percent),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(130 * MagnifXEnterWindow, 105 * MagnifYEnterWindow));

            // ＡＤＣＡ
            g.DrawString(string.Format(FormatlabelSensorGeneralADCA, PDAT_E1Parameter.Sensor[12].ADCA),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 125 * MagnifYEnterWindow));

            // ＡＤＣＢ
            g.DrawString(string.Format(FormatlabelSensorGeneralADCB, PDAT_E1Parameter.Sensor[12].ADCB),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 145 * MagnifYEnterWindow));

        }

        /// <summary>
        /// Runs whenever WinForms invalidates the index-12 card, including after a BackColor
        /// change, so the text is drawn again over the new background.
        /// </summary>
        private void panelSensorOxygenControl_Paint(object sender, PaintEventArgs e)
        {
            // e.Graphics belongs to the paint event, and WinForms releases it after the handler
            // returns, so it is not disposed here. The Creat_ methods do dispose the Graphics they
            // make themselves.
            Graphics g = e.Graphics;
            Draw_panelSensorOxygenControl(g);
        }

        /// <summary>
        /// Click handler for the index-12 card. Both shared fields are written before the button is
        /// checked, so a middle or extra button still selects sensor 12 and marks the parameters
        /// changed, even though the switch ignores those buttons.
        /// </summary>
        private void panelSensorOxygenControl_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 12;
            // ParamChanged is only ever set to true here. Two right clicks put Active back where
            // it started, but the flag still reads true.
            PDAT_E1Parameter.ParamChanged = true;
            switch (e.Button)
            {
                // Init_panelSensorContentParts runs after Selected_Sensor has become 12, so it
                // sees this card's index as the current one.
                case MouseButtons.Left:
                    // 元に戻す。	
                    Init_panelSensorContentParts();
                    break;
                // The toggle reads the entry through Selected_Sensor, which was set to 12 a few
                // lines above, so it changes the same entry this card draws.
                case MouseButtons.Right:
                    // アクティブの状態を変更
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active = !PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;
                    // Same colour rule the card gets when it is created: Active true gives
                    // BackColorpanelSensorActive and false gives Transparent. Setting BackColor
                    // invalidates the panel, so Paint redraws the text without an explicit
                    // Invalidate.
                    panelSensorOxygenControl.BackColor = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active ?
                        Color.FromName(BackColorpanelSensorActive) : Color.FromName("Transparent");
                    break;
            }
        }

        /// <summary>
        /// Wired to the card's DoubleClick event but does nothing, so any effect of a double click
        /// comes from the MouseClick handler.
        /// </summary>
        private void panelSensorOxygenControl_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the card for Sensor[13], in the second slot of the row (unscaled x 321). Call
        /// it again whenever the card has to be recreated, for example after the magnification
        /// factors change.
        /// </summary>
        private void Creat_panelSensorDiOxideControl()
        {
            // The field is null only before the first build. After that the old panel is disposed,
            // and disposing a WinForms control removes it from its parent's Controls, so a rebuild
            // replaces the card instead of stacking a second one at the same spot.
            if (panelSensorDiOxideControl != null)
            {
                panelSensorDiOxideControl.Dispose();
            }

            // The field now refers to the new panel. The old handlers stay attached to the
            // disposed instance and are not reused.
            panelSensorDiOxideControl = new Panel();
            // Location and Size set next are relative to panelSensor, because that is the parent
            // the panel is added to here.
            panelSensor.Controls.Add(panelSensorDiOxideControl);
            // The cast truncates the scaled value: with MagnifXEnterWindow 1.5, 321 × 1.5 = 481.5
            // becomes x 481.
            panelSensorDiOxideControl.Location = new Point((int)(321 * MagnifXEnterWindow), (int)(522 * MagnifYEnterWindow));
            // The width equals the column step of 321, so at scale 1.0 this card spans x 321 to
            // 642, and the Sensor[14] card starts exactly at 642.
            panelSensorDiOxideControl.Size = new Size((int)(321 * MagnifXEnterWindow), (int)(164 * MagnifYEnterWindow));
            panelSensorDiOxideControl.BorderStyle = BorderStyle.Fixed3D;
            // Initial colour from Sensor[13].Active, using the same rule as a right click so the
            // card looks the same whether it was just built or just toggled.
            panelSensorDiOxideControl.BackColor = PDAT_E1Parameter.Sensor[13].Active ? Color.FromName(BackColorpanelSensorActive) : Color.FromName("Transparent");

            // The handlers are attached to the brand-new panel, so each instance gets them once,
            // however often Creat_ runs.
            panelSensorDiOxideControl.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSensorDiOxideControl_Paint);
            panelSensorDiOxideControl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelSensorDiOxideControl_MouseClick);
            panelSensorDiOxideControl.DoubleClick += new System.EventHandler(this.panelSensorDiOxideControl_DoubleClick);

            // Draws right away with a Graphics obtained from the panel. That drawing is not kept;
            // whatever shows after the next invalidation comes from the Paint handler calling the
            // same Draw_ method.
            Graphics g = panelSensorDiOxideControl.CreateGraphics();
            Draw_panelSensorDiOxideControl(g);
            // This Graphics was created here rather than handed in by a paint event, so it is
            // disposed here to release its device context.
            g.Dispose();
        }

        /// <summary>
        /// Draws the card for Sensor[13] with the same rows and columns as the index-12 card. Each
        /// limit is drawn with the format string returned by EnumFormat_SensorKind(Kind, 0), with
        /// the limit as argument {0} and Unit as {1}. The Percent value shares row y 105 with the
        /// unit, in column x 130.
        /// </summary>
        private void Draw_panelSensorDiOxideControl(Graphics g)
        {
            // センサ種類
            g.DrawString(string.Format(FormatlabelSensorGeneralKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[13].Kind)),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow));

            // センサ情報
            g.DrawString(string.Format(FormatlabelSensorGeneralInfo, PDAT_E1Parameter.Sensor[13].SensorInfo),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 25 * MagnifYEnterWindow));


            // 表示限界　　　 許容限界
            g.DrawString(NamelabelSensorGeneralMaxMin,
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(60 * MagnifXEnterWindow, 45 * MagnifYEnterWindow));

            // 上限値
            g.DrawString(NamelabelSensorGeneralMaxValue,
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow));

            // 上限値表示限界値
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[13].Kind, 0),
                PDAT_E1Parameter.Sensor[13].DisplayMax,
                PDAT_E1Parameter.Sensor[13].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(60 * MagnifXEnterWindow, 65 * MagnifYEnterWindow));

            // 上限値　許容限界値
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[13].Kind, 0),
                PDAT_E1Parameter.Sensor[13].PermittedMax,
                PDAT_E1Parameter.Sensor[13].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(130 * MagnifXEnterWindow, 65 * MagnifYEnterWindow));

            // 下限値
            g.DrawString(NamelabelSensorGeneralMinValue,
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 85 * MagnifYEnterWindow));

            // 下限値表示限界値
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[13].Kind, 0),
                PDAT_E1Parameter.Sensor[13].DisplayMin,
                PDAT_E1Parameter.Sensor[13].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(60 * MagnifXEnterWindow, 85 * MagnifYEnterWindow));

            // 下限値許容限界値
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[13].Kind, 0),
                PDAT_E1Parameter.Sensor[13].PermittedMin,
                PDAT_E1Parameter.Sensor[13].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(130 * MagnifXEnterWindow, 85 * MagnifYEnterWindow));


            // 単位
            g.DrawString(string.Format(FormatlabelSensorGeneralUnit, PDAT_E1Parameter.Sensor[13].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 105 * MagnifYEnterWindow));

            // パーセント
            g.DrawString(string.Format(FormatlabelSensorGeneralPercent, PDAT_E1Parameter.Sensor[13].Percent),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(130 * MagnifXEnterWindow, 105 * MagnifYEnterWindow));

            // ＡＤＣＡ
            g.DrawString(string.Format(FormatlabelSensorGeneralADCA, PDAT_E1Parameter.Sensor[13].ADCA),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 125 * MagnifYEnterWindow));

            // ＡＤＣＢ
            g.DrawString(string.Format(FormatlabelSensorGeneralADCB, PDAT_E1Parameter.Sensor[13].ADCB),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 145 * MagnifYEnterWindow));

        }

        /// <summary>
        /// Paint entry for the Sensor[13] card. It always delegates to the Draw_ method, so layout
        /// changes belong there, not here.
        /// </summary>
        private void panelSensorDiOxideControl_Paint(object sender, PaintEventArgs e)
        {
            // Owned by the paint event; not disposed here.
            Graphics g = e.Graphics;
            Draw_panelSensorDiOxideControl(g);
        }

        /// <summary>
        /// Click handler for the Sensor[13] card. Other cards' handlers write their own index into
        /// the same Selected_Sensor, so the most recent click decides which sensor is selected.
        /// </summary>
        private void panelSensorDiOxideControl_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 13;
            // Set on every click before the button is tested, including buttons the switch
            // ignores.
            PDAT_E1Parameter.ParamChanged = true;
            switch (e.Button)
            {
                // Left button: Init_panelSensorContentParts runs with Selected_Sensor already set
                // to 13.
                case MouseButtons.Left:
                    // 元に戻す。	
                    Init_panelSensorContentParts();
                    break;
                // Right button: flips Sensor[13].Active, reached through Selected_Sensor, which
                // now holds 13. Two right clicks restore the starting value.
                case MouseButtons.Right:
                    // アクティブの状態を変更
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active = !PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;
                    // Recolouring invalidates the panel, so the card repaints with the new
                    // background and the same text.
                    panelSensorDiOxideControl.BackColor = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active ?
                        Color.FromName(BackColorpanelSensorActive) : Color.FromName("Transparent");
                    break;
            }
        }

        /// <summary>
        /// Wired but empty; a double click acts only through MouseClick.
        /// </summary>
        private void panelSensorDiOxideControl_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the card for Sensor[14], in the third slot of the row (unscaled x 642). Same
        /// steps as the Sensor[13] card: dispose the old panel, create and add the new one, place,
        /// colour, wire, draw once.
        /// </summary>
        private void Creat_panelSensorOtherControl()
        {
            // Skipped only on the first build; later builds dispose the previous panel, which also
            // removes it from panelSensor.
            if (panelSensorOtherControl != null)
            {
                panelSensorOtherControl.Dispose();
            }

            panelSensorOtherControl = new Panel();
            // Added to panelSensor before being placed, so the coordinates that follow are within
            // panelSensor.
            panelSensor.Controls.Add(panelSensorOtherControl);
            // Worked example at scale 0.8: x = (int)(642 × 0.8) = (int)513.6 = 513 and y =
            // (int)(522 × 0.8) = (int)417.6 = 417.
            panelSensorOtherControl.Location = new Point((int)(642 * MagnifXEnterWindow), (int)(522 * MagnifYEnterWindow));
            // At scale 0.8 the width is (int)256.8 = 256, so this card ends at 769 while the
            // Sensor[15] card starts at (int)(963 × 0.8) = 770. Truncation can shift neighbouring
            // edges by a pixel.
            panelSensorOtherControl.Size = new Size((int)(321 * MagnifXEnterWindow), (int)(164 * MagnifYEnterWindow));
            panelSensorOtherControl.BorderStyle = BorderStyle.Fixed3D;
            // Background follows Sensor[14].Active when the card is built.
            panelSensorOtherControl.BackColor = PDAT_E1Parameter.Sensor[14].Active ? Color.FromName(BackColorpanelSensorActive) : Color.FromName("Transparent");

            // Wiring goes on the new instance only; the disposed panel's subscriptions are left
            // with it.
            panelSensorOtherControl.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSensorOtherControl_Paint);
            panelSensorOtherControl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelSensorOtherControl_MouseClick);
            panelSensorOtherControl.DoubleClick += new System.EventHandler(this.panelSensorOtherControl_DoubleClick);

            // The immediate draw is not retained; repaints come from
            // panelSensorOtherControl_Paint.
            Graphics g = panelSensorOtherControl.CreateGraphics();
            Draw_panelSensorOtherControl(g);
            // Disposed because this method created it with CreateGraphics.
            g.Dispose();
        }

        /// <summary>
        /// Draws the card for Sensor[14] with the same layout as the other cards. Every row makes
        /// its own Font of 8 × MagnifFontSize points, so with MagnifFontSize 1.25 the text is 10
        /// points, scaled separately from the X and Y positions.
        /// </summary>
        private void Draw_panelSensorOtherControl(Graphics g)
        {
            // センサ種類
            g.DrawString(string.Format(FormatlabelSensorGeneralKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[14].Kind)),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow));

            // センサ情報
            g.DrawString(string.Format(FormatlabelSensorGeneralInfo, PDAT_E1Parameter.Sensor[14].SensorInfo),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 25 * MagnifYEnterWindow));


            // 表示限界　　　 許容限界
            g.DrawString(NamelabelSensorGeneralMaxMin,
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(60 * MagnifXEnterWindow, 45 * MagnifYEnterWindow));

            // 上限値
            g.DrawString(NamelabelSensorGeneralMaxValue,
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow));

            // 上限値表示限界値
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[14].Kind, 0),
                PDAT_E1Parameter.Sensor[14].DisplayMax,
                PDAT_E1Parameter.Sensor[14].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(60 * MagnifXEnterWindow, 65 * MagnifYEnterWindow));

            // 上限値　許容限界値
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[14].Kind, 0),
                PDAT_E1Parameter.Sensor[14].PermittedMax,
                PDAT_E1Parameter.Sensor[14].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(130 * MagnifXEnterWindow, 65 * MagnifYEnterWindow));

            // 下限値
            g.DrawString(NamelabelSensorGeneralMinValue,
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 85 * MagnifYEnterWindow));

            // 下限値表示限界値
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[14].Kind, 0),
                PDAT_E1Parameter.Sensor[14].DisplayMin,
                PDAT_E1Parameter.Sensor[14].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(60 * MagnifXEnterWindow, 85 * MagnifYEnterWindow));

            // 下限値許容限界値
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[14].Kind, 0),
                PDAT_E1Parameter.Sensor[14].PermittedMin,
                PDAT_E1Parameter.Sensor[14].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(130 * MagnifXEnterWindow, 85 * MagnifYEnterWindow));


            // 単位
            g.DrawString(string.Format(FormatlabelSensorGeneralUnit, PDAT_E1Parameter.Sensor[14].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 105 * MagnifYEnterWindow));

            // パーセント
            g.DrawString(string.Format(FormatlabelSensorGeneralPercent, PDAT_E1Parameter.Sensor[14].Percent),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(130 * MagnifXEnterWindow, 105 * MagnifYEnterWindow));

            // ＡＤＣＡ
            g.DrawString(string.Format(FormatlabelSensorGeneralADCA, PDAT_E1Parameter.Sensor[14].ADCA),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 125 * MagnifYEnterWindow));

            // ＡＤＣＢ
            g.DrawString(string.Format(FormatlabelSensorGeneralADCB, PDAT_E1Parameter.Sensor[14].ADCB),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 145 * MagnifYEnterWindow));

        }

        /// <summary>
        /// Paint entry for the Sensor[14] card; the text always reflects the current Sensor[14]
        /// values.
        /// </summary>
        private void panelSensorOtherControl_Paint(object sender, PaintEventArgs e)
        {
            // Supplied by the paint event and not disposed here.
            Graphics g = e.Graphics;
            Draw_panelSensorOtherControl(g);
        }

        /// <summary>
        /// Click handler for the Sensor[14] card: select 14, set ParamChanged, then act on the
        /// button.
        /// </summary>
        private void panelSensorOtherControl_MouseClick(object sender, MouseEventArgs e)
        {
            // Written before the switch, so Init_panelSensorContentParts and the toggle below both
            // use index 14.
            PDAT_E1Parameter.Selected_Sensor = 14;
            PDAT_E1Parameter.ParamChanged = true;
            switch (e.Button)
            {
                // Left button: calls Init_panelSensorContentParts for the sensor just selected.
                case MouseButtons.Left:
                    // 元に戻す。	
                    Init_panelSensorContentParts();
                    break;
                // Right button: flips Sensor[14].Active and recolours the card to match.
                case MouseButtons.Right:
                    // アクティブの状態を変更
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active = !PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;
                    // BackColor changes invalidate the panel; Paint then redraws the text over the
                    // new colour.
                    panelSensorOtherControl.BackColor = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active ?
                        Color.FromName(BackColorpanelSensorActive) : Color.FromName("Transparent");
                    break;
            }
        }

        /// <summary>
        /// Wired but empty; a double click has no effect of its own.
        /// </summary>
        private void panelSensorOtherControl_DoubleClick(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Rebuilds the card for Sensor[15], in the fourth slot of the row (unscaled x 963). At
        /// scale 1.0 its right edge is 963 + 321 = 1284.
        /// </summary>
        private void Creat_panelSensorNone()
        {
            // First call finds null; later calls dispose the previous panel, which drops it from
            // panelSensor before the replacement is added.
            if (panelSensorNone != null)
            {
                panelSensorNone.Dispose();
            }

            // The new instance replaces the field's reference. Anything still holding the old
            // panel would be holding a disposed control.
            panelSensorNone = new Panel();
            panelSensor.Controls.Add(panelSensorNone);
            // Worked example at scale 1.25: x = (int)1203.75 = 1203 and y = (int)652.5 = 652.
            panelSensorNone.Location = new Point((int)(963 * MagnifXEnterWindow), (int)(522 * MagnifYEnterWindow));
            // Height 164 scaled the same way as y. The text drawn lowest sits at unscaled y 145
            // inside this height.
            panelSensorNone.Size = new Size((int)(321 * MagnifXEnterWindow), (int)(164 * MagnifYEnterWindow));
            panelSensorNone.BorderStyle = BorderStyle.Fixed3D;
            // Initial colour from Sensor[15].Active, matching what a right click would produce.
            panelSensorNone.BackColor = PDAT_E1Parameter.Sensor[15].Active ? Color.FromName(BackColorpanelSensorActive) : Color.FromName("Transparent");

            // Each new panel gets its own Paint, MouseClick and DoubleClick subscriptions.
            panelSensorNone.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSensorNone_Paint);
            panelSensorNone.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelSensorNone_MouseClick);
            panelSensorNone.DoubleClick += new System.EventHandler(this.panelSensorNone_DoubleClick);

            // The one-off draw is not retained; the Paint handler provides the lasting picture.
            Graphics g = panelSensorNone.CreateGraphics();
            Draw_panelSensorNone(g);
            // Released here because this method created it.
            g.Dispose();
        }

        /// <summary>
        /// Draws the card for Sensor[15] with the same layout as the other cards. Kind is passed to
        /// both EnumName_SensorKind, for the heading row, and EnumFormat_SensorKind, for all four
        /// limit rows, so the numeric format follows the sensor kind.
        /// </summary>
        private void Draw_panelSensorNone(Graphics g)
        {
            // センサ種類
            g.DrawString(string.Format(FormatlabelSensorGeneralKind, PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[15].Kind)),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow));

            // センサ情報
            g.DrawString(string.Format(FormatlabelSensorGeneralInfo, PDAT_E1Parameter.Sensor[15].SensorInfo),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 25 * MagnifYEnterWindow));


            // 表示限界　　　 許容限界
            g.DrawString(NamelabelSensorGeneralMaxMin,
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(60 * MagnifXEnterWindow, 45 * MagnifYEnterWindow));

            // 上限値
            g.DrawString(NamelabelSensorGeneralMaxValue,
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow));

            // 上限値表示限界値
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[15].Kind, 0),
                PDAT_E1Parameter.Sensor[15].DisplayMax,
                PDAT_E1Parameter.Sensor[15].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(60 * MagnifXEnterWindow, 65 * MagnifYEnterWindow));

            // 上限値　許容限界値
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[15].Kind, 0),
                PDAT_E1Parameter.Sensor[15].PermittedMax,
                PDAT_E1Parameter.Sensor[15].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(130 * MagnifXEnterWindow, 65 * MagnifYEnterWindow));

            // 下限値
            g.DrawString(NamelabelSensorGeneralMinValue,
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 85 * MagnifYEnterWindow));

            // 下限値表示限界値
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[15].Kind, 0),
                PDAT_E1Parameter.Sensor[15].DisplayMin,
                PDAT_E1Parameter.Sensor[15].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(60 * MagnifXEnterWindow, 85 * MagnifYEnterWindow));

            // 下限値許容限界値
            g.DrawString(string.Format(PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[15].Kind, 0),
                PDAT_E1Parameter.Sensor[15].PermittedMin,
                PDAT_E1Parameter.Sensor[15].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(130 * MagnifXEnterWindow, 85 * MagnifYEnterWindow));


            // 単位
            g.DrawString(string.Format(FormatlabelSensorGeneralUnit, PDAT_E1Parameter.Sensor[15].Unit),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 105 * MagnifYEnterWindow));

            // パーセント
            g.DrawString(string.Format(FormatlabelSensorGeneralPercent, PDAT_E1Parameter.Sensor[15].Percent),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(130 * MagnifXEnterWindow, 105 * MagnifYEnterWindow));

            // ＡＤＣＡ
            g.DrawString(string.Format(FormatlabelSensorGeneralADCA, PDAT_E1Parameter.Sensor[15].ADCA),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 125 * MagnifYEnterWindow));

            // ＡＤＣＢ
            g.DrawString(string.Format(FormatlabelSensorGeneralADCB, PDAT_E1Parameter.Sensor[15].ADCB),
                new Font(BasicFontName, 8 * MagnifFontSize), Brushes.Black,
                new PointF(5 * MagnifXEnterWindow, 145 * MagnifYEnterWindow));

        }

        /// <summary>
        /// Paint entry for the Sensor[15] card, called on every invalidation, including the one
        /// caused by a recolour.
        /// </summary>
        private void panelSensorNone_Paint(object sender, PaintEventArgs e)
        {
            // The event's Graphics; WinForms releases it, so it is not disposed here.
            Graphics g = e.Graphics;
            Draw_panelSensorNone(g);
        }

        /// <summary>
        /// Click handler for the Sensor[15] card, with the same order as the others: select, flag
        /// the change, then branch on the button.
        /// </summary>
        private void panelSensorNone_MouseClick(object sender, MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor = 15;
            // Raised on every click, including clicks the switch ignores.
            PDAT_E1Parameter.ParamChanged = true;
            switch (e.Button)
            {
                // Left button: Init_panelSensorContentParts runs with Selected_Sensor already 15.
                case MouseButtons.Left:
                    // 元に戻す。	
                    Init_panelSensorContentParts();
                    break;
                // Right button: Sensor[15].Active is inverted, so two right clicks leave it as it
                // was.
                case MouseButtons.Right:
                    // アクティブの状態を変更
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active = !PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;
                    // The colour follows the new Active value, and setting BackColor triggers the
                    // repaint.
                    panelSensorNone.BackColor = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active ?
                        Color.FromName(BackColorpanelSensorActive) : Color.FromName("Transparent");
                    break;
            }
        }

        /// <summary>
        /// Wired to DoubleClick but empty; only MouseClick changes any state.
        /// </summary>
        private void panelSensorNone_DoubleClick(object sender, EventArgs e)
        {

        }
    }
}
