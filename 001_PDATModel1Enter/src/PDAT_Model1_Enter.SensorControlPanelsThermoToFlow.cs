/*
 * Creates, lays out, draws and handles clicks for the panels of sensor slots 8 to 12 inside
 * panelSensor, using the slot data in PDAT_E1Parameter.Sensor. For slots 9 to 12 a Creat_ method
 * replaces any old panel, places it on a grid of 321 by 164 cells scaled by MagnifXEnterWindow and
 * MagnifYEnterWindow, colors it from the slot's Active flag, attaches its handlers and draws it
 * once through the matching Draw_ method. The Paint handlers for slots 9 to 11 call the same Draw_
 * method, so the first draw and later repaints show the same text. The MouseClick handlers for
 * slots 8 to 11 write their slot number into Selected_Sensor and set ParamChanged. After that, a
 * left click calls Init_panelSensorContentParts and a right click flips the slot's Active flag and
 * recolors its panel.
 */
using System;
using System.Media;
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : System.Windows.Forms.Form
    {
        // -------------------------------------
        // panelSensorThermoControl  温度センサ制御部
        // -------------------------------------
        /// <summary>パネルのマウスクリック処理</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void
        panelSensorThermoControl_MouseClick(
                object sender
                , System.Windows.Forms.MouseEventArgs e
            )
        {
            // ---------------------------------
            //　センサ番号選択
            // ---------------------------------
            PDAT_E1Parameter.Selected_Sensor = 8;
            // Selected_Sensor and ParamChanged are set before the button is checked. Any button
            // therefore selects slot 8 and marks the parameters as changed, including a middle
            // click, which falls through to default.
            PDAT_E1Parameter.ParamChanged = true;

            // ---------------------------------
            switch (e.Button)
            {
                // A left click leaves the panel's Active flag and color as they are and only calls
                // Init_panelSensorContentParts, after Selected_Sensor already names slot 8.
                case MouseButtons.Left:
                    // 表示更新
                    Init_panelSensorContentParts();
                    break;
                // Selected_Sensor was set to 8 just above, so this branch always toggles slot 8.
                // Two right clicks in a row bring Active back to its first value.
                case MouseButtons.Right:
                    // アクティブ切替
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active
                        = !PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;
                    // This is the same color rule the Creat_ methods use when they build a panel.
                    // Active gives the named color held in BackColorpanelSensorActive, and
                    // inactive gives Transparent, so panelSensor shows through. If the rule
                    // changes here it must change there as well, or a rebuilt panel will show a
                    // different color from a clicked one.
                    panelSensorThermoControl.BackColor
                         = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active ?
                         System.Drawing.Color.FromName(BackColorpanelSensorActive) :
                         System.Drawing.Color.FromName("Transparent");
                    break;

                // Buttons other than left and right have no effect past the selection made above.
                default:
                    break;
            }
        }

        /// <summary>パネルのダブルクリック処理</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void
        panelSensorThermoControl_DoubleClick(
                object sender
                , System.EventArgs e
            )
        {
        }



        // -------------------------------------
        // panelSensorPressureControl  気圧センサ制御部
        // -------------------------------------
        private void
        Creat_panelSensorPressureControl(
            )
        {
            // The panel field is null on the first call. On later calls the old panel is disposed
            // before its replacement is built. In Windows Forms, disposing a control also removes
            // it from its parent's Controls, so calling this method again swaps the panel instead
            // of stacking a second one on top.
            if (panelSensorPressureControl != null)
            {
                panelSensorPressureControl.Dispose();
            }
            // ---------------------------------
            panelSensorPressureControl
                = new System.Windows.Forms.Panel();
            // The panel joins panelSensor before its layout is set, so Location below is measured
            // from panelSensor's client area, not from the form.
            panelSensor.Controls.Add
                (panelSensorPressureControl);

            // ---------------------------------
            panelSensorPressureControl.Location
                = new System.Drawing.Point
                (
                (int)(321 * MagnifXEnterWindow)
                ,
                (int)(358 * MagnifYEnterWindow)
                );
            // Location (321, 358) puts slot 9 in the second 321-unit column of the row that starts
            // at y 358. The (int) casts truncate. With MagnifXEnterWindow 1.25, x is (int)401.25 =
            // 401 and the width is also 401, so the right edge at 802 meets the humidity panel's x
            // of (int)802.5 = 802.
            panelSensorPressureControl.Size
                = new System.Drawing.Size
                (
                (int)(321 * MagnifXEnterWindow)
                ,
                (int)(164 * MagnifYEnterWindow)
                );
            // Fixed3D draws its border inside the panel, so the Draw_ text offsets count from
            // inside that border, in client coordinates.
            panelSensorPressureControl.BorderStyle
                = BorderStyle.Fixed3D;

            // ---------------------------------
            panelSensorPressureControl.BackColor
                 = PDAT_E1Parameter.Sensor[9].Active ?
                 System.Drawing.Color.FromName(BackColorpanelSensorActive) :
                 System.Drawing.Color.FromName("Transparent");
            // The handlers are attached to the new panel object, so each rebuilt panel starts with
            // one subscription per event. The Paint handler redraws the same text whenever Windows
            // Forms asks for a repaint, for example after the panel is uncovered or invalidated.
            panelSensorPressureControl.Paint
                    += new System.Windows.Forms.PaintEventHandler(
                        this.panelSensorPressureControl_Paint);
            // MouseClick is used instead of Click because the handler needs MouseEventArgs.Button
            // to tell a left click from a right click.
            panelSensorPressureControl.MouseClick
                    += new System.Windows.Forms.MouseEventHandler(
                        this.panelSensorPressureControl_MouseClick);
            // The DoubleClick handler has an empty body, so a double click adds nothing beyond
            // what the MouseClick handler does.
            panelSensorPressureControl.DoubleClick
                    += new System.EventHandler(
                        this.panelSensorPressureControl_DoubleClick);

            // ---------------------------------
            System.Drawing.Graphics
                drawPanel
                        = panelSensorPressureControl.CreateGraphics();
            // This draws the text right away through a Graphics from CreateGraphics. Windows Forms
            // does not keep that output, so any later repaint depends on the Paint handler
            // attached above.
            Draw_panelSensorPressureControl(drawPanel);
            // This method made the Graphics object, so it disposes it here, straight after
            // drawing.
            drawPanel.Dispose();

        }

        /// <summary>パネルの描画処理</summary>
        /// <param name="g"></param>
        private void Draw_panelSensorPressureControl(System.Drawing.Graphics g)
        {
            // The text sits on a fixed grid. Rows are at y 5, 25, 45, 65, 85, 105, 125 and 145, 20
            // units apart. Columns are at x 5 for labels, 60 for display limits and 130 for
            // permitted limits. Each position is multiplied by the window factors, and the font
            // size is 8 times MagnifFontSize. With MagnifYEnterWindow 1.25 the last row lands at
            // 181.25, inside the 205-pixel panel height. Row 1 puts the kind name from
            // EnumName_SensorKind into FormatlabelSensorGeneralKind.
            g.DrawString(
                String.Format(FormatlabelSensorGeneralKind
                    , PDAT_C1Constant.EnumName_SensorKind(
                        PDAT_E1Parameter.Sensor[9].Kind))
                        , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 5f * MagnifXEnterWindow
                        , 5f * MagnifYEnterWindow);
            // Row 2 shows slot 9's SensorInfo through FormatlabelSensorGeneralInfo.
            g.DrawString(String.Format(FormatlabelSensorGeneralInfo
                        , PDAT_E1Parameter.Sensor[9].SensorInfo)
                        , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 5f * MagnifXEnterWindow
                        , 25f * MagnifYEnterWindow);
            // Row 3 holds only the heading text NamelabelSensorGeneralMaxMin. It starts at the 60
            // column, above the two limit columns.
            g.DrawString(NamelabelSensorGeneralMaxMin
                        , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 60f * MagnifXEnterWindow
                        , 45f * MagnifYEnterWindow);
            // Row 4 is the maximum row. This label goes in the left column, the display maximum at
            // 60 and the permitted maximum at 130.
            g.DrawString(NamelabelSensorGeneralMaxValue
                        , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 5f * MagnifXEnterWindow
                        , 65f * MagnifYEnterWindow);
            // The format string comes from EnumFormat_SensorKind for this slot's Kind with a
            // second argument of 0. String.Format fills it with the value and then Unit, so how
            // the number is shown depends on the sensor kind.
            g.DrawString(
                String.Format(PDAT_C1Constant.EnumFormat_SensorKind(
                    PDAT_E1Parameter.Sensor[9].Kind
                    , 0)
                    , PDAT_E1Parameter.Sensor[9].DisplayMax
                    , PDAT_E1Parameter.Sensor[9].Unit)
                        , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 60f * MagnifXEnterWindow
                        , 65f * MagnifYEnterWindow);

            // The permitted maximum uses the same format string and unit as the display maximum,
            // so both numbers in row 4 share one notation.
            g.DrawString(
                String.Format(PDAT_C1Constant.EnumFormat_SensorKind(
                    PDAT_E1Parameter.Sensor[9].Kind
                    , 0)
                    , PDAT_E1Parameter.Sensor[9].PermittedMax
                    , PDAT_E1Parameter.Sensor[9].Unit)
                        , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 130f * MagnifXEnterWindow
                        , 65f * MagnifYEnterWindow);


            // Row 5 repeats the layout of row 4 for the minimum values.
            g.DrawString(NamelabelSensorGeneralMinValue
                        , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 5f * MagnifXEnterWindow
                        , 85f * MagnifYEnterWindow);
            // The display minimum is formatted the same way as the display maximum, with Kind, the
            // 0 argument and Unit, in the 60 column.
            g.DrawString(
                String.Format(PDAT_C1Constant.EnumFormat_SensorKind(
                    PDAT_E1Parameter.Sensor[9].Kind, 0)
                    , PDAT_E1Parameter.Sensor[9].DisplayMin
                    , PDAT_E1Parameter.Sensor[9].Unit)
                    , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 60f * MagnifXEnterWindow
                        , 85f * MagnifYEnterWindow);
            // The permitted minimum goes in the 130 column, below the permitted maximum.
            g.DrawString(
                String.Format(PDAT_C1Constant.EnumFormat_SensorKind(
                    PDAT_E1Parameter.Sensor[9].Kind, 0)
                    , PDAT_E1Parameter.Sensor[9].PermittedMin
                    , PDAT_E1Parameter.Sensor[9].Unit)
                    , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 130f * MagnifXEnterWindow
                        , 85f * MagnifYEnterWindow);


            // Row 6 puts two fields on one line: Unit in the left column and Percent in the 130
            // column.
            g.DrawString(String.Format(FormatlabelSensorGeneralUnit
                    , PDAT_E1Parameter.Sensor[9].Unit)
                    , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 5f * MagnifXEnterWindow
                        , 105f * MagnifYEnterWindow);

            // Percent goes through its own format string, FormatlabelSensorGeneralPercent, and not
            // the format chosen by sensor kind used for the limits.
            g.DrawString(String.Format(FormatlabelSensorGeneralPercent
                    , PDAT_E1Parameter.Sensor[9].Percent)
                    , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 130f * MagnifXEnterWindow
                        , 105f * MagnifYEnterWindow);

            // Rows 7 and 8 show ADCA and ADCB in the left column, each through its own format
            // string.
            g.DrawString(String.Format(FormatlabelSensorGeneralADCA
                    , PDAT_E1Parameter.Sensor[9].ADCA)
                    , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 5f * MagnifXEnterWindow
                        , 125f * MagnifYEnterWindow);
            // ADCB at row offset 145 is the lowest text. With MagnifYEnterWindow 1.0 it starts 19
            // units above the panel's 164-unit height.
            g.DrawString(String.Format(FormatlabelSensorGeneralADCB
                    , PDAT_E1Parameter.Sensor[9].ADCB)
                    , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 5f * MagnifXEnterWindow
                        , 145f * MagnifYEnterWindow);
        }

        /// <summary>パネルの描画処理</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void
        panelSensorPressureControl_Paint(
                object sender
                , System.Windows.Forms.PaintEventArgs e
            )
        {
            // e.Graphics belongs to the paint event and is clipped to the area being repainted. It
            // is passed straight on and is not disposed here, because Windows Forms owns it.
            System.Drawing.Graphics g = e.Graphics;
            // Calling the same Draw_ method as Creat_panelSensorPressureControl keeps the
            // repainted text identical to the first draw.
            Draw_panelSensorPressureControl(g);
        }

        /// <summary>パネルのクリック処理</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void
        panelSensorPressureControl_MouseClick(
                object sender
                , System.Windows.Forms.MouseEventArgs e
            )
        {
            // ---------------------------------
            //　センサ番号選択
            // ---------------------------------
            PDAT_E1Parameter.Selected_Sensor = 9;
            // As in the slot 8 handler, the selection and changed flag are set before the button
            // is looked at, here for slot 9.
            PDAT_E1Parameter.ParamChanged = true;

            // ---------------------------------
            switch (e.Button)
            {
                // A left click leaves slot 9's Active flag alone and calls
                // Init_panelSensorContentParts after Selected_Sensor names slot 9.
                case MouseButtons.Left:
                    // 表示更新
                    Init_panelSensorContentParts();
                    break;
                // Selected_Sensor is 9 at this point, so a right click toggles slot 9's Active
                // flag.
                case MouseButtons.Right:
                    // アクティブ切替
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active
                        = !PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;
                    // This repeats the creation-time color rule, so a clicked panel and a rebuilt
                    // one show the same color for the same Active value.
                    panelSensorPressureControl.BackColor
                         = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active ?
                         System.Drawing.Color.FromName(BackColorpanelSensorActive) :
                         System.Drawing.Color.FromName("Transparent");
                    break;

                // Other buttons leave slot 9 selected and flagged as changed, and do nothing else.
                default:
                    break;
            }
        }

        /// <summary>パネルのダブルクリック処理</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void
        panelSensorPressureControl_DoubleClick(
                object sender
                , System.EventArgs e
            )
        {
        }



        // -------------------------------------
        // panelSensorHumidityControl  湿度センサ制御部
        // -------------------------------------
        private void
        Creat_panelSensorHumidityControl(
                )
        {
            // This follows the same replace-and-rebuild steps as the pressure panel, for slot 10.
            // Disposing first keeps only one humidity panel inside panelSensor.
            if (panelSensorHumidityControl != null)
            {
                panelSensorHumidityControl.Dispose();
            }
            // ---------------------------------
            panelSensorHumidityControl
                = new System.Windows.Forms.Panel();
            // The panel is added to panelSensor before Location is set, so its coordinates are
            // measured from panelSensor.
            panelSensor.Controls.Add
                (panelSensorHumidityControl);

            // ---------------------------------
            panelSensorHumidityControl.Location
                = new System.Drawing.Point
                (
                (int)(642 * MagnifXEnterWindow)
                ,
                (int)(358 * MagnifYEnterWindow)
                );
            // Slot 10 sits at x 642 = 2 × 321, the third column of the row at y 358, with the same
            // 321 by 164 cell size as its neighbours.
            panelSensorHumidityControl.Size
                = new System.Drawing.Size
                (
                (int)(321 * MagnifXEnterWindow)
                ,
                (int)(164 * MagnifYEnterWindow)
                );
            // The border style is the same as on the other panels, so their client areas and text
            // offsets match.
            panelSensorHumidityControl.BorderStyle
                = BorderStyle.Fixed3D;

            // ---------------------------------
            panelSensorHumidityControl.BackColor
                 = PDAT_E1Parameter.Sensor[10].Active ?
                 System.Drawing.Color.FromName(BackColorpanelSensorActive) :
                 System.Drawing.Color.FromName("Transparent");
            // Paint, MouseClick and DoubleClick are attached to the new panel only, and the old
            // panel was disposed above.
            panelSensorHumidityControl.Paint
                    += new System.Windows.Forms.PaintEventHandler(
                        this.panelSensorHumidityControl_Paint);
            panelSensorHumidityControl.MouseClick
                    += new System.Windows.Forms.MouseEventHandler(
                        this.panelSensorHumidityControl_MouseClick);
            panelSensorHumidityControl.DoubleClick
                    += new System.EventHandler(
                        this.panelSensorHumidityControl_DoubleClick);

            // ---------------------------------
            System.Drawing.Graphics
                drawPanel
                        = panelSensorHumidityControl.CreateGraphics();
            // The first draw goes through a Graphics from CreateGraphics. Later repaints come from
            // panelSensorHumidityControl_Paint.
            Draw_panelSensorHumidityControl(drawPanel);
            // The Graphics made by CreateGraphics is disposed as soon as the first draw is done.
            drawPanel.Dispose();
        }

        /// <summary>パネルの描画処理
        /// </summary>
        /// <param name="g"></param>
        private void Draw_panelSensorHumidityControl(System.Drawing.Graphics g)
        {
            // The rows and columns are the same as in Draw_panelSensorPressureControl, with slot
            // 10 as the only difference. A change to one panel's layout has to be copied to the
            // others to keep them aligned.
            g.DrawString(
                String.Format(FormatlabelSensorGeneralKind
                    , PDAT_C1Constant.EnumName_SensorKind(
                        PDAT_E1Parameter.Sensor[10].Kind))
                        , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 5f * MagnifXEnterWindow
                        , 5f * MagnifYEnterWindow);
            g.DrawString(String.Format(FormatlabelSensorGeneralInfo
                        , PDAT_E1Parameter.Sensor[10].SensorInfo)
                        , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 5f * MagnifXEnterWindow
                        , 25f * MagnifYEnterWindow);
            g.DrawString(NamelabelSensorGeneralMaxMin
                        , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 60f * MagnifXEnterWindow
                        , 45f * MagnifYEnterWindow);
            g.DrawString(NamelabelSensorGeneralMaxValue
                        , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 5f * MagnifXEnterWindow
                        , 65f * MagnifYEnterWindow);
            // Row 4 of slot 10 uses the kind-based format with argument 0, filled with the value
            // and then Unit, the same as the pressure panel.
            g.DrawString(
                String.Format(PDAT_C1Constant.EnumFormat_SensorKind(
                    PDAT_E1Parameter.Sensor[10].Kind
                    , 0)
                    , PDAT_E1Parameter.Sensor[10].DisplayMax
                    , PDAT_E1Parameter.Sensor[10].Unit)
                        , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 60f * MagnifXEnterWindow
                        , 65f * MagnifYEnterWindow);

            g.DrawString(
                String.Format(PDAT_C1Constant.EnumFormat_SensorKind(
                    PDAT_E1Parameter.Sensor[10].Kind
                    , 0)
                    , PDAT_E1Parameter.Sensor[10].PermittedMax
                    , PDAT_E1Parameter.Sensor[10].Unit)
                        , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 130f * MagnifXEnterWindow
                        , 65f * MagnifYEnterWindow);


            g.DrawString(NamelabelSensorGeneralMinValue
                        , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 5f * MagnifXEnterWindow
                        , 85f * MagnifYEnterWindow);
            // Row 5 of slot 10 shows the display minimum in the 60 column and the permitted
            // minimum in the 130 column.
            g.DrawString(
                String.Format(PDAT_C1Constant.EnumFormat_SensorKind(
                    PDAT_E1Parameter.Sensor[10].Kind, 0)
                    , PDAT_E1Parameter.Sensor[10].DisplayMin
                    , PDAT_E1Parameter.Sensor[10].Unit)
                    , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 60f * MagnifXEnterWindow
                        , 85f * MagnifYEnterWindow);
            g.DrawString(
                String.Format(PDAT_C1Constant.EnumFormat_SensorKind(
                    PDAT_E1Parameter.Sensor[10].Kind, 0)
                    , PDAT_E1Parameter.Sensor[10].PermittedMin
                    , PDAT_E1Parameter.Sensor[10].Unit)
                    , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 130f * MagnifXEnterWindow
                        , 85f * MagnifYEnterWindow);


            g.DrawString(String.Format(FormatlabelSensorGeneralUnit
                    , PDAT_E1Parameter.Sensor[10].Unit)
                    , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 5f * MagnifXEnterWindow
                        , 105f * MagnifYEnterWindow);

            // Percent shares row 6 with Unit, in the 130 column.
            g.DrawString(String.Format(FormatlabelSensorGeneralPercent
                    , PDAT_E1Parameter.Sensor[10].Percent)
                    , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 130f * MagnifXEnterWindow
                        , 105f * MagnifYEnterWindow);

            g.DrawString(String.Format(FormatlabelSensorGeneralADCA
                    , PDAT_E1Parameter.Sensor[10].ADCA)
                    , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 5f * MagnifXEnterWindow
                        , 125f * MagnifYEnterWindow);
            // The ADCB line at offset 145 is the last row, matching the other panels.
            g.DrawString(String.Format(FormatlabelSensorGeneralADCB
                    , PDAT_E1Parameter.Sensor[10].ADCB)
                    , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 5f * MagnifXEnterWindow
                        , 145f * MagnifYEnterWindow);
        }

        /// <summary>パネルの描画処理</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void
        panelSensorHumidityControl_Paint(
                object sender
                , System.Windows.Forms.PaintEventArgs e
            )
        {
            // The event's Graphics is borrowed from Windows Forms and is not disposed here.
            System.Drawing.Graphics g = e.Graphics;
            Draw_panelSensorHumidityControl(g);
        }

        /// <summary>パネルのクリック処理</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void
        panelSensorHumidityControl_MouseClick(
                object sender
                , System.Windows.Forms.MouseEventArgs e
            )
        {
            // ---------------------------------
            //　センサ番号選択
            // ---------------------------------
            PDAT_E1Parameter.Selected_Sensor = 10;
            // Slot 10 becomes the selection and ParamChanged is set for any button, before the
            // switch.
            PDAT_E1Parameter.ParamChanged = true;

            // ---------------------------------
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // 表示更新
                    Init_panelSensorContentParts();
                    break;
                // With Selected_Sensor just set to 10, a right click toggles slot 10's Active
                // flag.
                case MouseButtons.Right:
                    // アクティブ切替
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active
                        = !PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;
                    // The color follows the same active-or-transparent rule as
                    // Creat_panelSensorHumidityControl.
                    panelSensorHumidityControl.BackColor
                         = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active ?
                         System.Drawing.Color.FromName(BackColorpanelSensorActive) :
                         System.Drawing.Color.FromName("Transparent");
                    break;

                // Other buttons do nothing beyond the selection above.
                default:
                    break;
            }

        }

        /// <summary>パネルのダブルクリック処理</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void
        panelSensorHumidityControl_DoubleClick(
                object sender
                , System.EventArgs e
            )
        {
        }

        // -------------------------------------
        // panelSensorFlowControl  流量センサ制御部
        // -------------------------------------
        private void
        Creat_panelSensorFlowControl(
                )
        {
            // This rebuilds the flow panel for slot 11 with the same steps. The old panel, if
            // there is one, is disposed and so removed from panelSensor first.
            if (panelSensorFlowControl != null)
            {
                panelSensorFlowControl.Dispose();
            }
            // ---------------------------------
            panelSensorFlowControl
                = new System.Windows.Forms.Panel();
            panelSensor.Controls.Add
                (panelSensorFlowControl);

            // ---------------------------------
            panelSensorFlowControl.Location
                = new System.Drawing.Point
                (
                (int)(963 * MagnifXEnterWindow)
                ,
                (int)(358 * MagnifYEnterWindow)
                );
            // x 963 = 3 × 321 puts slot 11 in the fourth column of the row at y 358. With a factor
            // of 1.25 its left edge is (int)1203.75 = 1203.
            panelSensorFlowControl.Size
                = new System.Drawing.Size
                (
                (int)(321 * MagnifXEnterWindow)
                ,
                (int)(164 * MagnifYEnterWindow)
                );
            panelSensorFlowControl.BorderStyle
                = BorderStyle.Fixed3D;

            // ---------------------------------
            panelSensorFlowControl.BackColor
                 = PDAT_E1Parameter.Sensor[11].Active ?
                 System.Drawing.Color.FromName(BackColorpanelSensorActive) :
                 System.Drawing.Color.FromName("Transparent");
            // The handler wiring matches the other slots, and the Paint handler reuses
            // Draw_panelSensorFlowControl.
            panelSensorFlowControl.Paint
                    += new System.Windows.Forms.PaintEventHandler(
                        this.panelSensorFlowControl_Paint);
            panelSensorFlowControl.MouseClick
                    += new System.Windows.Forms.MouseEventHandler(
                        this.panelSensorFlowControl_MouseClick);
            panelSensorFlowControl.DoubleClick
                    += new System.EventHandler(
                        this.panelSensorFlowControl_DoubleClick);

            // ---------------------------------
            System.Drawing.Graphics
                drawPanel
                        = panelSensorFlowControl.CreateGraphics();
            // The first draw is done immediately and is not kept. The Paint handler draws the
            // panel again when needed.
            Draw_panelSensorFlowControl(drawPanel);
            drawPanel.Dispose();
        }

        /// <summary>パネルの描画処理
        /// </summary>
        /// <param name="g"></param>
        private void Draw_panelSensorFlowControl(System.Drawing.Graphics g)
        {
            // The layout is the same eight rows as the other slots, reading from slot 11.
            g.DrawString(
                String.Format(FormatlabelSensorGeneralKind
                    , PDAT_C1Constant.EnumName_SensorKind(
                        PDAT_E1Parameter.Sensor[11].Kind))
                        , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 5f * MagnifXEnterWindow
                        , 5f * MagnifYEnterWindow);
            g.DrawString(String.Format(FormatlabelSensorGeneralInfo
                        , PDAT_E1Parameter.Sensor[11].SensorInfo)
                        , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 5f * MagnifXEnterWindow
                        , 25f * MagnifYEnterWindow);
            g.DrawString(NamelabelSensorGeneralMaxMin
                        , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 60f * MagnifXEnterWindow
                        , 45f * MagnifYEnterWindow);
            g.DrawString(NamelabelSensorGeneralMaxValue
                        , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 5f * MagnifXEnterWindow
                        , 65f * MagnifYEnterWindow);
            // Slot 11's display maximum uses the kind-based format with argument 0, filled with
            // the value and then Unit.
            g.DrawString(
                String.Format(PDAT_C1Constant.EnumFormat_SensorKind(
                    PDAT_E1Parameter.Sensor[11].Kind
                    , 0)
                    , PDAT_E1Parameter.Sensor[11].DisplayMax
                    , PDAT_E1Parameter.Sensor[11].Unit)
                        , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 60f * MagnifXEnterWindow
                        , 65f * MagnifYEnterWindow);

            g.DrawString(
                String.Format(PDAT_C1Constant.EnumFormat_SensorKind(
                    PDAT_E1Parameter.Sensor[11].Kind
                    , 0)
                    , PDAT_E1Parameter.Sensor[11].PermittedMax
                    , PDAT_E1Parameter.Sensor[11].Unit)
                        , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 130f * MagnifXEnterWindow
                        , 65f * MagnifYEnterWindow);


            g.DrawString(NamelabelSensorGeneralMinValue
                        , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 5f * MagnifXEnterWindow
                        , 85f * MagnifYEnterWindow);
            g.DrawString(
                String.Format(PDAT_C1Constant.EnumFormat_SensorKind(
                    PDAT_E1Parameter.Sensor[11].Kind, 0)
                    , PDAT_E1Parameter.Sensor[11].DisplayMin
                    , PDAT_E1Parameter.Sensor[11].Unit)
                    , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 60f * MagnifXEnterWindow
                        , 85f * MagnifYEnterWindow);
            g.DrawString(
                String.Format(PDAT_C1Constant.EnumFormat_SensorKind(
                    PDAT_E1Parameter.Sensor[11].Kind, 0)
                    , PDAT_E1Parameter.Sensor[11].PermittedMin
                    , PDAT_E1Parameter.Sensor[11].Unit)
                    , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 130f * MagnifXEnterWindow
                        , 85f * MagnifYEnterWindow);


            g.DrawString(String.Format(FormatlabelSensorGeneralUnit
                    , PDAT_E1Parameter.Sensor[11].Unit)
                    , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 5f * MagnifXEnterWindow
                        , 105f * MagnifYEnterWindow);

            // Percent sits in row 6 at the 130 column, next to Unit.
            g.DrawString(String.Format(FormatlabelSensorGeneralPercent
                    , PDAT_E1Parameter.Sensor[11].Percent)
                    , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 130f * MagnifXEnterWindow
                        , 105f * MagnifYEnterWindow);
            g.DrawString(String.Format(FormatlabelSensorGeneralADCA
                    , PDAT_E1Parameter.Sensor[11].ADCA)
                    , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 5f * MagnifXEnterWindow
                        , 125f * MagnifYEnterWindow);
            // ADCB in row 8 is the last text drawn for slot 11.
            g.DrawString(String.Format(FormatlabelSensorGeneralADCB
                    , PDAT_E1Parameter.Sensor[11].ADCB)
                    , new System.Drawing.Font(BasicFontName
                        , 8 * MagnifFontSize)
                        , System.Drawing.Brushes.Black, 5f * MagnifXEnterWindow
                        , 145f * MagnifYEnterWindow);
 
        }

        /// <summary>パネルの描画処理</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void
        panelSensorFlowControl_Paint(
                object sender
                , System.Windows.Forms.PaintEventArgs e
            )
        {
            // The paint event's Graphics is used directly and not disposed, because Windows Forms
            // owns it.
            System.Drawing.Graphics g = e.Graphics;
            Draw_panelSensorFlowControl(g);
        }

        /// <summary>パネルのクリック処理</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void
        panelSensorFlowControl_MouseClick(
                object sender
                , System.Windows.Forms.MouseEventArgs e
            )
        {
            // ---------------------------------
            //　センサ番号選択
            // ---------------------------------
            PDAT_E1Parameter.Selected_Sensor = 11;
            // Selecting slot 11 and setting ParamChanged happen before the switch, so they apply
            // to any button.
            PDAT_E1Parameter.ParamChanged = true;

            // ---------------------------------
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // 表示更新
                    Init_panelSensorContentParts();
                    break;
                // Selected_Sensor is 11 here, so a right click toggles slot 11's Active flag.
                case MouseButtons.Right:
                    // アクティブ切替
                    PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active
                        = !PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active;
                    // The recolor uses the same rule as Creat_panelSensorFlowControl, so clicked
                    // and rebuilt panels agree.
                    panelSensorFlowControl.BackColor
                         = PDAT_E1Parameter.Sensor[PDAT_E1Parameter.Selected_Sensor].Active ?
                         System.Drawing.Color.FromName(BackColorpanelSensorActive) :
                         System.Drawing.Color.FromName("Transparent");
                    break;

                default:
                    break;
            }

        }

        /// <summary>パネルのダブルクリック処理</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void
        panelSensorFlowControl_DoubleClick(
                object sender
                , System.EventArgs e
            )
        {
        }


        /// <summary>
        /// Builds the slot 12 panel with the same steps as the other Creat_ methods. It starts a
        /// new row at x 0, and y 522 = 358 + 164 is the bottom edge of the row above. Its Paint,
        /// MouseClick and DoubleClick handlers are the slot 12 methods named below.
        /// </summary>
        private void
        Creat_panelSensorOxygenControl(
            )
        {
            // The field is null on the first call. On later calls the old slot 12 panel is
            // disposed, which removes it from panelSensor before the new one is added.
            if (panelSensorOxygenControl != null)
            {
                panelSensorOxygenControl.Dispose();
            }
            // ---------------------------------
            panelSensorOxygenControl
                = new System.Windows.Forms.Panel();
            // The panel is added to panelSensor first, so Location is measured from panelSensor's
            // client area.
            panelSensor.Controls.Add
                (panelSensorOxygenControl);

            // ---------------------------------
            panelSensorOxygenControl.Location
                = new System.Drawing.Point
                (
                (int)(0 * MagnifXEnterWindow)
                ,
                (int)(522 * MagnifYEnterWindow)
                );
            // The size is the same 321 by 164 cell, scaled and truncated. With MagnifYEnterWindow
            // 1.25 the top is (int)652.5 = 652 and the height is 205.
            panelSensorOxygenControl.Size
                = new System.Drawing.Size
                (
                (int)(321 * MagnifXEnterWindow)
                ,
                (int)(164 * MagnifYEnterWindow)
                );
            // Fixed3D matches the other panels, so the text offsets start inside the same kind of
            // border.
            panelSensorOxygenControl.BorderStyle
                = BorderStyle.Fixed3D;

            // ---------------------------------
            panelSensorOxygenControl.BackColor
                 = PDAT_E1Parameter.Sensor[12].Active ?
                 System.Drawing.Color.FromName(BackColorpanelSensorActive) :
                 System.Drawing.Color.FromName("Transparent");
            // Repaints of this panel go to panelSensorOxygenControl_Paint.
            panelSensorOxygenControl.Paint
                    += new System.Windows.Forms.PaintEventHandler(
                        this.panelSensorOxygenControl_Paint);
            // MouseClick is wired so the handler can read which button was pressed.
            panelSensorOxygenControl.MouseClick
                    += new System.Windows.Forms.MouseEventHandler(
                        this.panelSensorOxygenControl_MouseClick);
            // DoubleClick is wired for slot 12 in the same way as for slots 9 to 11.
            panelSensorOxygenControl.DoubleClick
                    += new System.EventHandler(
                        this.panelSensorOxygenControl_DoubleClick);

            // ---------------------------------
            System.Drawing.Graphics
                drawPanel
                        = panelSensorOxygenControl.CreateGraphics();
            // Draws the panel once right away through CreateGraphics, using
            // Draw_panelSensorOxygenControl.
            Draw_panelSensorOxygenControl(drawPanel);
            // The Graphics object this method created is released straight after the first draw.
            drawPanel.Dispose();

        }
    }
}
