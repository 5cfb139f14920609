/*
 * Builds the movable sensor window on the entry screen and draws the thermocouple sensor summary
 * into it. Creat_panelSensor places a scaled, bordered panel on the form and wires drag handlers
 * that share panelMoving, HoldPosX and HoldPosY: mouse down starts a drag, move shifts the panel,
 * and up ends it. The title and sensor-content creators add children to that panel, so it must be
 * created first. ReDisp_SensorContent picks a creator from PDAT_E1Parameter.Selected_Sensor. The
 * thermocouple view draws Sensor[0] once at creation and again on every Paint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using LPR2430ERAV2;
using PDAT_Common_Model1;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter
    {
        /// <summary>
        /// Recreates the outer sensor panel on the form. Each position and size is a design value
        /// multiplied by the window magnification and then truncated to int.
        /// </summary>
        private void Creat_panelSensor()
        {
            if (panelSensor != null) panelSensor.Dispose(); // いったん登録情報を廃棄する
            panelSensor = new Panel();

            this.Controls.Add(panelSensor);

            // For example, with a vertical magnification of 1.5 the top edge is 22 × 1.5 = 33. A
            // width of 1286 × 1.25 = 1607.5 becomes 1607, because the cast drops the fraction.
            panelSensor.Location = new Point((int)(0 * MagnifXEnterWindow), (int)(22 * MagnifYEnterWindow));
            panelSensor.Size = new Size((int)(1286 * MagnifXEnterWindow), (int)(689 * MagnifYEnterWindow));
            panelSensor.BorderStyle = BorderStyle.Fixed3D;
            panelSensor.BackColor = Color.FromName("LemonChiffon");

            // マウス操作に関連する設定
            {
                // The handlers are attached to a freshly created Panel each time, so recreation
                // does not stack duplicate subscriptions on one object.
                panelSensor.DoubleClick += new EventHandler(this.panelSensor_DoubleClick);
                panelSensor.MouseUp += new MouseEventHandler(this.panelSensor_MouseUp);
                panelSensor.MouseMove += new MouseEventHandler(this.panelSensor_MouseMove);
                panelSensor.MouseDown += new MouseEventHandler(this.panelSensor_MouseDown);
            }
        }

        /// <summary>
        /// Adds the title label to panelSensor, so Creat_panelSensor must have run first. If
        /// panelSensor is still null, the Controls.Add call throws NullReferenceException.
        /// </summary>
        private void Creat_panelSensorTitle()
        {
            if (panelSensorTitle != null) panelSensorTitle.Dispose();
            panelSensorTitle = new Label();

            panelSensor.Controls.Add(panelSensorTitle);

            panelSensorTitle.Location = new Point((int)(5 * MagnifXEnterWindow), (int)(5 * MagnifYEnterWindow));
            // The font size is scaled by MagnifFontSize, and AutoSize lets the label grow to fit
            // the scaled text.
            panelSensorTitle.Font = new Font(BasicFontName, 9 * MagnifFontSize, FontStyle.Bold);
            panelSensorTitle.AutoSize = true;
            panelSensorTitle.Text = NamepanelSensorTitle;
        }

        /// <summary>
        /// パネルをマウスで移動するための設定。移動開始。
        /// </summary>
        private void panelSensor_MouseDown(object sender, MouseEventArgs e)
        {
            // e.X and e.Y are relative to the panel's client area, so the held position records
            // where inside the panel the pointer grabbed it.
            panelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
        }

        /// <summary>
        /// パネルをマウスで移動するための設定。移動中。
        /// </summary>
        private void panelSensor_MouseMove(object sender, MouseEventArgs e)
        {
            if (panelMoving == false)
            {
                ;        // 何もしません
            }
            else
            {
                // Adding the pointer's offset from the grab point keeps that point under the
                // pointer. For example, grabbed at (100, 50) with the pointer now at (110, 48)
                // inside the panel, the panel moves by (+10, −2). After that move the pointer is
                // again at (100, 50) relative to the panel.
                panelSensor.Location = new Point(panelSensor.Location.X + e.X - HoldPosX,
                                                    panelSensor.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// パネルをマウスで移動するための設定。移動終了。
        /// </summary>
        private void panelSensor_MouseUp(object sender, MouseEventArgs e)
        {
            // MouseMove also fires when no button is pressed. Clearing the flag here makes those
            // later events leave the panel where it is.
            panelMoving = false;
        }

        /// <summary>
        /// ボタンをダブルクリック可能にするための設定。ダミーの関数
        /// </summary>
        private void panelSensor_DoubleClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Values 0 to 14 each map to one sensor creator, and 15 maps to Creat_panelSensorNone. Any
        /// other value hits the default and leaves the display unchanged.
        /// </summary>
        private void ReDisp_SensorContent()
        {
            switch (PDAT_E1Parameter.Selected_Sensor)
            {
                case 0: Creat_panelSensorThermoCouple(); break;
                case 1: Creat_panelSensorPressure(); break;
                case 2: Creat_panelSensorHumidity(); break;
                case 3: Creat_panelSensorFlow(); break;
                case 4: Creat_panelSensorCurrent(); break;
                case 5: Creat_panelSensorAccelerometer(); break;
                case 6: Creat_panelSensorDegree(); break;
                case 7: Creat_panelSensorOther(); break;
                case 8: Creat_panelSensorThermoControl(); break;
                case 9: Creat_panelSensorPressureControl(); break;
                case 10: Creat_panelSensorHumidityControl(); break;
                case 11: Creat_panelSensorFlowControl(); break;
                case 12: Creat_panelSensorOxygenControl(); break;
                case 13: Creat_panelSensorDiOxideControl(); break;
                case 14: Creat_panelSensorOtherControl(); break;
                case 15: Creat_panelSensorNone(); break;
                default: break;
            }
        }

        /// <summary>
        /// センサー："熱電対（左）"のための表示を行う。
        /// </summary>
        private void Creat_panelSensorThermoCouple()
        {
            // The new panel is added to panelSensor, so panelSensor must exist. The previous
            // thermocouple panel is disposed first, so this method does not leave an old copy
            // inside panelSensor.
            if (panelSensorThermoCouple != null) panelSensorThermoCouple.Dispose();
            panelSensorThermoCouple = new Panel();

            panelSensor.Controls.Add(panelSensorThermoCouple);

            panelSensorThermoCouple.Location = new Point((int)(0 * MagnifXEnterWindow), (int)(30 * MagnifYEnterWindow));
            panelSensorThermoCouple.Size = new Size((int)(321 * MagnifXEnterWindow), (int)(164 * MagnifYEnterWindow));
            panelSensorThermoCouple.BorderStyle = BorderStyle.Fixed3D;
            // The background shows whether Sensor[0] is marked Active: it uses the color named by
            // BackColorpanelSensorActive when Active is true, and transparent otherwise.
            panelSensorThermoCouple.BackColor = PDAT_E1Parameter.Sensor[0].Active ? Color.FromName(BackColorpanelSensorActive) : Color.FromName("Transparent");

            // The Paint handler redraws the text each time WinForms repaints the panel. Drawing
            // through CreateGraphics below is not retained and would be lost on the next repaint
            // without this handler.
            panelSensorThermoCouple.Paint += new PaintEventHandler(this.panelSensorSensorContent_Paint);

            // マウス操作に関連する設定
            {
                panelSensorThermoCouple.MouseClick += new MouseEventHandler(this.panelSensorSensorContent_MouseClick);
                panelSensorThermoCouple.DoubleClick += new EventHandler(this.panelSensorSensorContent_DoubleClick);
            }

            Graphics g = panelSensorThermoCouple.CreateGraphics();
            Draw_panelSensorThermoCouple(g);
            g.Dispose();
        }

        /// <summary>
        /// Draws Sensor[0]'s fields as text in rows 20 design pixels apart, from y = 5 to y = 145,
        /// which fits inside the 164-pixel panel height. Captions sit at x = 5 and values in
        /// columns at x = 60 and x = 130, all scaled by the magnification.
        /// </summary>
        private void Draw_panelSensorThermoCouple(Graphics g)
        {
            int FontSize = 8;

            g.DrawString(string.Format(FormatlabelSensorGeneralKind, PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[0].Kind)),
                new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 5 * MagnifYEnterWindow));
            g.DrawString(string.Format(FormatlabelSensorGeneralInfo, PDAT_E1Parameter.Sensor[0].SensorInfo),
                new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 25 * MagnifYEnterWindow));

            g.DrawString(NamelabelSensorGeneralMaxMin,
                new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, new PointF(60 * MagnifXEnterWindow, 45 * MagnifYEnterWindow));

            g.DrawString(NamelabelSensorGeneralMaxValue,
                new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 65 * MagnifYEnterWindow));
            // The format string is chosen by sensor kind and filled with the value as argument 0
            // and Unit as argument 1. The display maximum goes in the x = 60 column and the
            // permitted maximum in the x = 130 column.
            g.DrawString(string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[0].Kind, 0), PDAT_E1Parameter.Sensor[0].DisplayMax, PDAT_E1Parameter.Sensor[0].Unit),
                new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, new PointF(60 * MagnifXEnterWindow, 65 * MagnifYEnterWindow));
            g.DrawString(string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[0].Kind, 0), PDAT_E1Parameter.Sensor[0].PermittedMax, PDAT_E1Parameter.Sensor[0].Unit),
                new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, new PointF(130 * MagnifXEnterWindow, 65 * MagnifYEnterWindow));

            g.DrawString(NamelabelSensorGeneralMinValue,
                new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 85 * MagnifYEnterWindow));
            g.DrawString(string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[0].Kind, 0), PDAT_E1Parameter.Sensor[0].DisplayMin, PDAT_E1Parameter.Sensor[0].Unit),
                new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, new PointF(60 * MagnifXEnterWindow, 85 * MagnifYEnterWindow));
            g.DrawString(string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_E1Parameter.Sensor[0].Kind, 0), PDAT_E1Parameter.Sensor[0].PermittedMin, PDAT_E1Parameter.Sensor[0].Unit),
                new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, new PointF(130 * MagnifXEnterWindow, 85 * MagnifYEnterWindow));

            // Unit and percent share the y = 105 row, in the left and right columns.
            g.DrawString(string.Format(FormatlabelSensorGeneralUnit, PDAT_E1Parameter.Sensor[0].Unit),
                new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 105 * MagnifYEnterWindow));
            g.DrawString(string.Format(FormatlabelSensorGeneralPercent, PDAT_E1Parameter.Sensor[0].Percent),
                new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, new PointF(130 * MagnifXEnterWindow, 105 * MagnifYEnterWindow));

            g.DrawString(string.Format(FormatlabelSensorGeneralADCA, PDAT_E1Parameter.Sensor[0].ADCA),
                new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 125 * MagnifYEnterWindow));
            g.DrawString(string.Format(FormatlabelSensorGeneralADCB, PDAT_E1Parameter.Sensor[0].ADCB),
                new Font(BasicFontName, FontSize * MagnifFontSize), Brushes.Black, new PointF(5 * MagnifXEnterWindow, 145 * MagnifYEnterWindow));
        }

        // ペイントイベント
        private void panelSensorSensorContent_Paint(object sender, PaintEventArgs e)
        {
            // Uses the Graphics supplied with the event, which belongs to the paint cycle and is
            // not disposed here. This handler always draws Sensor[0], whichever panel raised it.
            Graphics g = e.Graphics;
            Draw_panelSensorThermoCouple(g);
        }
    }
}
