/*
 * Lets the user pick one of 16 remotes' three sensors for calibration, then swaps the selection
 * screen for the calibration screen. Init_panelCalibrationSelect switches the main menu into
 * calibration mode and builds a title plus one panel per remote and per sensor. The Remote 15
 * Sensor 2 tile paints its sensor's kind, coefficients and last calibration date from
 * PDAT_M1Parameter.Remote[15].Sensor2. Double-clicking that tile stores the choice in
 * PDAT_M1Parameter.CalibrationRemote and CalibrationSensor, tears the selection screen down and
 * calls Init_panelCalibration, which reads those two values to load DummySensor before building
 * the calibration controls. The Dispose_ methods release a screen's controls, and the two
 * whole-screen ones also return the menu to free-operation mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using PDAT_Common_Model1;

namespace GalnoDor
{
    // PDAT_Model1_MeasureのMeasure画面表示からDeviceが操作状態になるまでの処理を記した部分クラスファイル
    public partial class PDAT_Model1_Measure : Form
    {
        // Draw_panelCalibrationSelectRemote15Sensor2() : panelCalibrationSelectRemote15Sensor2の描画処理
        private void Draw_panelCalibrationSelectRemote15Sensor2(Graphics g)
        {
            // An active sensor gets four rows of text (name, coefficient A, coefficient B, last
            // calibration date), while an inactive one gets only the not-active text on the first
            // row. Each row's base y (5, 35, 50, 65) is multiplied by MagnifYMainWindow, so with
            // MagnifYMainWindow at 1.5 the rows land at 7.5, 52.5, 75 and 97.5 pixels. Every row
            // uses a font of 8 points times MagnifFontSize, created anew on each call.
            if (PDAT_M1Parameter.Remote[15].Sensor2.Active == true)
            {
                // The name row passes the literal 3 as the first format argument, followed by the
                // display name that PDAT_C1Constant.EnumName_SensorKind returns for the sensor's
                // Kind.
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorName, 3,
                    PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[15].Sensor2.Kind)),
                    new Font(BasicFontName, 8.0f * MagnifFontSize),
                    Brushes.Black, 5 + MagnifXMainWindow, 5 * MagnifYMainWindow);
                // Coefficients A and B each have their own format string, so how many digits are
                // shown is decided by those strings and not here.
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefA,
                    PDAT_M1Parameter.Remote[15].Sensor2.CoefA),
                    new Font(BasicFontName, 8.0f * MagnifFontSize), Brushes.Black,
                    5 * MagnifXMainWindow, 35 * MagnifYMainWindow);
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorCoefB,
                    PDAT_M1Parameter.Remote[15].Sensor2.CoefB),
                    new Font(BasicFontName, 8.0f * MagnifFontSize), Brushes.Black,
                    5 * MagnifXMainWindow, 50 * MagnifYMainWindow);
                // Year, month and day go in as three separate arguments, so the format string
                // decides their order and separators, and no time of day ever reaches the text.
                g.DrawString(string.Format(FormatpanelCalibrationSelectRemoteSensorLastCalibrated,
                    PDAT_M1Parameter.Remote[15].Sensor2.LastCalibrated.Year,
                    PDAT_M1Parameter.Remote[15].Sensor2.LastCalibrated.Month,
                    PDAT_M1Parameter.Remote[15].Sensor2.LastCalibrated.Day),
                    new Font(BasicFontName, 8.0f * MagnifFontSize), Brushes.Black,
                    5 + MagnifXMainWindow, 65 * MagnifYMainWindow);
            }
            else
            {
                // Only this text is drawn for an inactive sensor, at the same top-row position as
                // the name row, so its coefficients and date are not shown at all.
                g.DrawString(NamepanelCalibrationSelectRemoteSensorNotActive,
                    new Font(BasicFontName, 8.0f * MagnifFontSize), Brushes.Black,
                    5 + MagnifXMainWindow, 5 * MagnifYMainWindow);
            }
        }

        // panelCalibrationSelectRemote15Sensor2Paint() 
        private void panelCalibrationSelectRemote15Sensor2_Paint(object sender,
            PaintEventArgs e)
        {
            // Drawing with the paint event's Graphics means the tile is redrawn from current
            // parameter values on every repaint, since nothing drawn here is kept between paints.
            Graphics g = e.Graphics;

            Draw_panelCalibrationSelectRemote15Sensor2(g);
        }

        // panelCalibrationSelectRemote15Sensor2_DoubleClick() : 
        private void panelCalibrationSelectRemote15Sensor2_DoubleClick(
            object sender, EventArgs e)
        {
            // Both numbers must be stored before Init_panelCalibration runs, because it reads them
            // to choose which sensor goes into DummySensor; here they select Remote[15].Sensor2.
            PDAT_M1Parameter.CalibrationRemote = 15;
            PDAT_M1Parameter.CalibrationSensor = 2;
            // The selection screen's controls are released before any calibration control is
            // created; this call also sets the menu to FreeOperation mode.
            Dispose_panelCalibrationSelect();
            Init_panelCalibration();
        }

        // Init_panelCalibration() : 
        private void Init_panelCalibration()
        {
            // DummySensor starts as a fresh sensor from PDAT_C1Parameter.Init_SingleSensor(), so a
            // CalibrationSensor value other than 0, 1 or 2 leaves that default in place instead of
            // data from an earlier selection.
            DummySensor = PDAT_C1Parameter.Init_SingleSensor();

            // CalibrationSensor picks Sensor0, Sensor1 or Sensor2 of the remote whose index is
            // CalibrationRemote; that index is used directly, so it has to be a valid position in
            // PDAT_M1Parameter.Remote.
            switch (PDAT_M1Parameter.CalibrationSensor)
            {
                case 0:
                    DummySensor = PDAT_M1Parameter.Remote[
                        PDAT_M1Parameter.CalibrationRemote].Sensor0;
                    break;

                case 1:
                    DummySensor = PDAT_M1Parameter.Remote[
                        PDAT_M1Parameter.CalibrationRemote].Sensor1;
                    break;

                case 2:
                    DummySensor = PDAT_M1Parameter.Remote[
                        PDAT_M1Parameter.CalibrationRemote].Sensor2;
                    break;

                default:
                    break;
            }

            // The controls are created after DummySensor is chosen, in this order: the outer panel
            // with its title and reset button, the simple-calibration panel with its title and
            // current-value label, the coefficient panel with its title and current-value label,
            // and the ADC panel with its title. The input boxes and execute buttons that
            // Dispose_panelCalibration also releases are not created by this method.
            Creat_panelCalibration();
            Creat_labelCalibrationTitle();
            Creat_buttonCalibrationReset();
            Creat_panelCalibrationSimple();
            Creat_labelCalibrationSimpleTitle();
            Creat_labelCalibrationSimpleCurrent();
            Creat_panelCalibrationCoefs();
            Creat_labelCalibrationCoefsTitle();
            Creat_labelCalibrationCoefsCurrent();
            Creat_panelCalibrationADCs();
            Creat_labelCalibrationADCsTitle();
        }

        // Init_panelCalibrationSelect() : 
        private void Init_panelCalibrationSelect()
        {
            // The main menu is put into the Calibaraion mode before any selection control exists;
            // Dispose_panelCalibrationSelect later puts it back to FreeOperation.
            Set_MenuStripMain(PDAT_M1Constant.MainMode_Type.Calibaraion);
            // The outer selection panel and its title come first, then sixteen groups for remotes
            // 00 to 15, each creating the remote's panel followed by its Sensor0, Sensor1 and
            // Sensor2 panels, 66 creations in all.
            Creat_panelCalibrationSelect();
            Creat_labelCalibrationSelectTitel();

            Creat_panelCalibrationSelectRemote00();
            Creat_panelCalibrationSelectRemote00Sensor0();
            Creat_panelCalibrationSelectRemote00Sensor1();
            Creat_panelCalibrationSelectRemote00Sensor2();

            Creat_panelCalibrationSelectRemote01();
            Creat_panelCalibrationSelectRemote01Sensor0();
            Creat_panelCalibrationSelectRemote01Sensor1();
            Creat_panelCalibrationSelectRemote01Sensor2();

            Creat_panelCalibrationSelectRemote02();
            Creat_panelCalibrationSelectRemote02Sensor0();
            Creat_panelCalibrationSelectRemote02Sensor1();
            Creat_panelCalibrationSelectRemote02Sensor2();

            Creat_panelCalibrationSelectRemote03();
            Creat_panelCalibrationSelectRemote03Sensor0();
            Creat_panelCalibrationSelectRemote03Sensor1();
            Creat_panelCalibrationSelectRemote03Sensor2();

            Creat_panelCalibrationSelectRemote04();
            Creat_panelCalibrationSelectRemote04Sensor0();
            Creat_panelCalibrationSelectRemote04Sensor1();
            Creat_panelCalibrationSelectRemote04Sensor2();

            Creat_panelCalibrationSelectRemote05();
            Creat_panelCalibrationSelectRemote05Sensor0();
            Creat_panelCalibrationSelectRemote05Sensor1();
            Creat_panelCalibrationSelectRemote05Sensor2();

            Creat_panelCalibrationSelectRemote06();
            Creat_panelCalibrationSelectRemote06Sensor0();
            Creat_panelCalibrationSelectRemote06Sensor1();
            Creat_panelCalibrationSelectRemote06Sensor2();

            Creat_panelCalibrationSelectRemote07();
            Creat_panelCalibrationSelectRemote07Sensor0();
            Creat_panelCalibrationSelectRemote07Sensor1();
            Creat_panelCalibrationSelectRemote07Sensor2();

            Creat_panelCalibrationSelectRemote08();
            Creat_panelCalibrationSelectRemote08Sensor0();
            Creat_panelCalibrationSelectRemote08Sensor1();
            Creat_panelCalibrationSelectRemote08Sensor2();

            Creat_panelCalibrationSelectRemote09();
            Creat_panelCalibrationSelectRemote09Sensor0();
            Creat_panelCalibrationSelectRemote09Sensor1();
            Creat_panelCalibrationSelectRemote09Sensor2();

            Creat_panelCalibrationSelectRemote10();
            Creat_panelCalibrationSelectRemote10Sensor0();
            Creat_panelCalibrationSelectRemote10Sensor1();
            Creat_panelCalibrationSelectRemote10Sensor2();

            Creat_panelCalibrationSelectRemote11();
            Creat_panelCalibrationSelectRemote11Sensor0();
            Creat_panelCalibrationSelectRemote11Sensor1();
            Creat_panelCalibrationSelectRemote11Sensor2();

            Creat_panelCalibrationSelectRemote12();
            Creat_panelCalibrationSelectRemote12Sensor0();
            Creat_panelCalibrationSelectRemote12Sensor1();
            Creat_panelCalibrationSelectRemote12Sensor2();

            Creat_panelCalibrationSelectRemote13();
            Creat_panelCalibrationSelectRemote13Sensor0();
            Creat_panelCalibrationSelectRemote13Sensor1();
            Creat_panelCalibrationSelectRemote13Sensor2();

            Creat_panelCalibrationSelectRemote14();
            Creat_panelCalibrationSelectRemote14Sensor0();
            Creat_panelCalibrationSelectRemote14Sensor1();
            Creat_panelCalibrationSelectRemote14Sensor2();

            // Remote 15's Sensor2 panel is the tile whose painting and double-click are handled in
            // this file.
            Creat_panelCalibrationSelectRemote15();
            Creat_panelCalibrationSelectRemote15Sensor0();
            Creat_panelCalibrationSelectRemote15Sensor1();
            Creat_panelCalibrationSelectRemote15Sensor2();
        }

        // Dispose_panelCalibration() : 
        private void Dispose_panelCalibration()
        {
            // Each calibration control is disposed only if its field is not null, so the method
            // can run when parts of the screen were never created. The fields keep their
            // references after Dispose, so a second call disposes the same objects again.
            if (panelCalibration != null)
            {
                // Disposing a control also removes it from its parent's Controls collection, so
                // each control leaves the form as it is released.
                panelCalibration.Dispose();
            }
            if (labelCalibrationTitle != null)
            {
                labelCalibrationTitle.Dispose();
            }
            if (buttonCalibrationReset!= null)
            {
                buttonCalibrationReset.Dispose();
            }
            if (panelCalibrationSimple != null)
            {
                panelCalibrationSimple.Dispose();
            }
            if (labelCalibrationSimpleTitle != null)
            {
                labelCalibrationSimpleTitle.Dispose();
            }
            if (labelCalibrationSimpleCurrent != null)
            {
                labelCalibrationSimpleCurrent.Dispose();
            }
            // The value-meaning label, new-value box and execute button of the simple panel are
            // not created by Init_panelCalibration; they are released here whenever their fields
            // hold an object.
            if (labelCalibrationSimpleValueMeaning != null)
            {
                labelCalibrationSimpleValueMeaning.Dispose();
            }
            if (textBoxCalibrationSimpleNewValue != null)
            {
                textBoxCalibrationSimpleNewValue.Dispose();
            }
            if (buttonCalibrationSimpleExecute != null)
            {
                buttonCalibrationSimpleExecute.Dispose();
            }
            if (panelCalibrationCoefs != null)
            {
                panelCalibrationCoefs.Dispose();
            }
            if (labelCalibrationCoefsCurrent != null)
            {
                labelCalibrationCoefsCurrent.Dispose();
            }
            // The coefficient measure and actual labels, high and low text boxes and execute
            // button are the same set that Dispose_panelCalibrtionCoefs releases on its own.
            if (labelCalibrationCoefsMeasure != null)
            {
                labelCalibrationCoefsMeasure.Dispose();
            }
            if (labellCalibrationCoedfsHighLow != null)
            {
                labellCalibrationCoedfsHighLow.Dispose();
            }
            if (textBoxCalibrationCoefsMeasureHigh != null)
            {
                textBoxCalibrationCoefsMeasureHigh.Dispose();
            }
            if (textBoxCalibrationCoefsMeasureLow != null)
            {
                textBoxCalibrationCoefsMeasureLow.Dispose();
            }
            if (labelCalibrationCoefsActual != null)
            {
                labelCalibrationCoefsActual.Dispose();
            }
            if (textBoxCalibrationCoefsActualHigh != null)
            {
                textBoxCalibrationCoefsActualHigh.Dispose();
            }
            if (textBoxCalibrationCoefsActualLow != null)
            {
                textBoxCalibrationCoefsActualLow.Dispose();
            }
            if (buttonCalibrationCoefsExecute != null)
            {
                buttonCalibrationCoefsExecute.Dispose();
            }
            if (panelCalibrationADCs != null)
            {
                panelCalibrationADCs.Dispose();
            }
            if (labelCalibrationCoefsTitle != null)
            {
                labelCalibrationCoefsTitle.Dispose();
            }
            if (labelCalibrationADCsTitle != null)
            {
                labelCalibrationADCsTitle.Dispose();
            }

            // The menu goes back to FreeOperation mode only after every calibration control has
            // been released.
            Set_MenuStripMain(PDAT_M1Constant.MainMode_Type.FreeOperation);
        }

        // Dispose_panelCalibrtionCoefs() : 
        private void Dispose_panelCalibrtionCoefs()
        {
            // Releases only the coefficient input controls (measure and actual labels, their high
            // and low text boxes and the execute button), leaving panelCalibrationCoefs, its title
            // and current-value label and the rest of the calibration screen in place. Unlike
            // Dispose_panelCalibration, it does not change the menu mode.
            if (labelCalibrationCoefsMeasure != null)
            {
                labelCalibrationCoefsMeasure.Dispose();
            }
            if (labellCalibrationCoedfsHighLow != null)
            {
                labellCalibrationCoedfsHighLow.Dispose();
            }
            if (textBoxCalibrationCoefsMeasureHigh != null)
            {
                textBoxCalibrationCoefsMeasureHigh.Dispose();
            }
            if (textBoxCalibrationCoefsMeasureLow != null)
            {
                textBoxCalibrationCoefsMeasureLow.Dispose();
            }
            if (labelCalibrationCoefsActual != null)
            {
                labelCalibrationCoefsActual.Dispose();
            }
            if (textBoxCalibrationCoefsActualHigh != null)
            {
                textBoxCalibrationCoefsActualHigh.Dispose();
            }
            if (textBoxCalibrationCoefsActualLow != null)
            {
                textBoxCalibrationCoefsActualLow.Dispose();
            }
            if (buttonCalibrationCoefsExecute != null)
            {
                buttonCalibrationCoefsExecute.Dispose();
            }
        }

        // Dispose_panelCalibrationSelect() : 
        private void Dispose_panelCalibrationSelect()
        {
            // Mirrors Init_panelCalibrationSelect: the outer panel and title first, then each
            // remote's panel followed by its three sensor panels, for remotes 00 to 15. Only the
            // null check guards each call, so controls never created are skipped and ones already
            // disposed are disposed again on a later call.
            if (panelCalibrationSelect != null)
            {
                panelCalibrationSelect.Dispose();
            }
            if (labelCalibrationSelectTitel != null)
            {
                labelCalibrationSelectTitel.Dispose();
            }

            if (panelCalibrationSelectRemote00 != null)
            {
                panelCalibrationSelectRemote00.Dispose();
            }
            if (panelCalibrationSelectRemote00Sensor0 != null)
            {
                panelCalibrationSelectRemote00Sensor0.Dispose();
            }
            if (panelCalibrationSelectRemote00Sensor1 != null)
            {
                panelCalibrationSelectRemote00Sensor1.Dispose();
            }
            if (panelCalibrationSelectRemote00Sensor2 != null)
            {
                panelCalibrationSelectRemote00Sensor2.Dispose();
            }


            if (panelCalibrationSelectRemote01 != null)
            {
                panelCalibrationSelectRemote01.Dispose();
            }
            if (panelCalibrationSelectRemote01Sensor0 != null)
            {
                panelCalibrationSelectRemote01Sensor0.Dispose();
            }
            if (panelCalibrationSelectRemote01Sensor1 != null)
            {
                panelCalibrationSelectRemote01Sensor1.Dispose();
            }
            if (panelCalibrationSelectRemote01Sensor2 != null)
            {
                panelCalibrationSelectRemote01Sensor2.Dispose();
            }


            if (panelCalibrationSelectRemote02 != null)
            {
                panelCalibrationSelectRemote02.Dispose();
            }
            if (panelCalibrationSelectRemote02Sensor0 != null)
            {
                panelCalibrationSelectRemote02Sensor0.Dispose();
            }
            if (panelCalibrationSelectRemote02Sensor1 != null)
            {
                panelCalibrationSelectRemote02Sensor1.Dispose();
            }
            if (panelCalibrationSelectRemote02Sensor2 != null)
            {
                panelCalibrationSelectRemote02Sensor2.Dispose();
            }


            if (panelCalibrationSelectRemote03 != null)
            {
                panelCalibrationSelectRemote03.Dispose();
            }
            if (panelCalibrationSelectRemote03Sensor0 != null)
            {
                panelCalibrationSelectRemote03Sensor0.Dispose();
            }
            if (panelCalibrationSelectRemote03Sensor1 != null)
            {
                panelCalibrationSelectRemote03Sensor1.Dispose();
            }
            if (panelCalibrationSelectRemote03Sensor2 != null)
            {
                panelCalibrationSelectRemote03Sensor2.Dispose();
            }


            if (panelCalibrationSelectRemote04 != null)
            {
                panelCalibrationSelectRemote04.Dispose();
            }
            if (panelCalibrationSelectRemote04Sensor0 != null)
            {
                panelCalibrationSelectRemote04Sensor0.Dispose();
            }
            if (panelCalibrationSelectRemote04Sensor1 != null)
            {
                panelCalibrationSelectRemote04Sensor1.Dispose();
            }
            if (panelCalibrationSelectRemote04Sensor2 != null)
            {
                panelCalibrationSelectRemote04Sensor2.Dispose();
            }


            if (panelCalibrationSelectRemote05 != null)
            {
                panelCalibrationSelectRemote05.Dispose();
            }
            if (panelCalibrationSelectRemote05Sensor0 != null)
            {
                panelCalibrationSelectRemote05Sensor0.Dispose();
            }
            if (panelCalibrationSelectRemote05Sensor1 != null)
            {
                panelCalibrationSelectRemote05Sensor1.Dispose();
            }
            if (panelCalibrationSelectRemote05Sensor2 != null)
            {
                panelCalibrationSelectRemote05Sensor2.Dispose();
            }


            if (panelCalibrationSelectRemote06 != null)
            {
                panelCalibrationSelectRemote06.Dispose();
            }
            if (panelCalibrationSelectRemote06Sensor0 != null)
            {
                panelCalibrationSelectRemote06Sensor0.Dispose();
            }
            if (panelCalibrationSelectRemote06Sensor1 != null)
            {
                panelCalibrationSelectRemote06Sensor1.Dispose();
            }
            if (panelCalibrationSelectRemote06Sensor2 != null)
            {
                panelCalibrationSelectRemote06Sensor2.Dispose();
            }


            if (panelCalibrationSelectRemote07 != null)
            {
                panelCalibrationSelectRemote07.Dispose();
            }
            if (panelCalibrationSelectRemote07Sensor0 != null)
            {
                panelCalibrationSelectRemote07Sensor0.Dispose();
            }
            if (panelCalibrationSelectRemote07Sensor1 != null)
            {
                panelCalibrationSelectRemote07Sensor1.Dispose();
            }
            if (panelCalibrationSelectRemote07Sensor2 != null)
            {
                panelCalibrationSelectRemote07Sensor2.Dispose();
            }


            if (panelCalibrationSelectRemote08 != null)
            {
                panelCalibrationSelectRemote08.Dispose();
            }
            if (panelCalibrationSelectRemote08Sensor0 != null)
            {
                panelCalibrationSelectRemote08Sensor0.Dispose();
            }
            if (panelCalibrationSelectRemote08Sensor1 != null)
            {
                panelCalibrationSelectRemote08Sensor1.Dispose();
            }
            if (panelCalibrationSelectRemote08Sensor2 != null)
            {
                panelCalibrationSelectRemote08Sensor2.Dispose();
            }


            if (panelCalibrationSelectRemote09 != null)
            {
                panelCalibrationSelectRemote09.Dispose();
            }
            if (panelCalibrationSelectRemote09Sensor0 != null)
            {
                panelCalibrationSelectRemote09Sensor0.Dispose();
            }
            if (panelCalibrationSelectRemote09Sensor1 != null)
            {
                panelCalibrationSelectRemote09Sensor1.Dispose();
            }
            if (panelCalibrationSelectRemote09Sensor2 != null)
            {
                panelCalibrationSelectRemote09Sensor2.Dispose();
            }


            if (panelCalibrationSelectRemote10 != null)
            {
                panelCalibrationSelectRemote10.Dispose();
            }
            if (panelCalibrationSelectRemote10Sensor0 != null)
            {
                panelCalibrationSelectRemote10Sensor0.Dispose();
            }
            if (panelCalibrationSelectRemote10Sensor1 != null)
            {
                panelCalibrationSelectRemote10Sensor1.Dispose();
            }
            if (panelCalibrationSelectRemote10Sensor2 != null)
            {
                panelCalibrationSelectRemote10Sensor2.Dispose();
            }


            if (panelCalibrationSelectRemote11 != null)
            {
                panelCalibrationSelectRemote11.Dispose();
            }
            if (panelCalibrationSelectRemote11Sensor0 != null)
            {
                panelCalibrationSelectRemote11Sensor0.Dispose();
            }
            if (panelCalibrationSelectRemote11Sensor1 != null)
            {
                panelCalibrationSelectRemote11Sensor1.Dispose();
            }
            if (panelCalibrationSelectRemote11Sensor2 != null)
            {
                panelCalibrationSelectRemote11Sensor2.Dispose();
            }


            if (panelCalibrationSelectRemote12 != null)
            {
                panelCalibrationSelectRemote12.Dispose();
            }
            if (panelCalibrationSelectRemote12Sensor0 != null)
            {
                panelCalibrationSelectRemote12Sensor0.Dispose();
            }
            if (panelCalibrationSelectRemote12Sensor1 != null)
            {
                panelCalibrationSelectRemote12Sensor1.Dispose();
            }
            if (panelCalibrationSelectRemote12Sensor2 != null)
            {
                panelCalibrationSelectRemote12Sensor2.Dispose();
            }


            if (panelCalibrationSelectRemote13 != null)
            {
                panelCalibrationSelectRemote13.Dispose();
            }
            if (panelCalibrationSelectRemote13Sensor0 != null)
            {
                panelCalibrationSelectRemote13Sensor0.Dispose();
            }
            if (panelCalibrationSelectRemote13Sensor1 != null)
            {
                panelCalibrationSelectRemote13Sensor1.Dispose();
            }
            if (panelCalibrationSelectRemote13Sensor2 != null)
            {
                panelCalibrationSelectRemote13Sensor2.Dispose();
            }


            if (panelCalibrationSelectRemote14 != null)
            {
                panelCalibrationSelectRemote14.Dispose();
            }
            if (panelCalibrationSelectRemote14Sensor0 != null)
            {
                panelCalibrationSelectRemote14Sensor0.Dispose();
            }
            if (panelCalibrationSelectRemote14Sensor1 != null)
            {
                panelCalibrationSelectRemote14Sensor1.Dispose();
            }
            if (panelCalibrationSelectRemote14Sensor2 != null)
            {
                panelCalibrationSelectRemote14Sensor2.Dispose();
            }


            if (panelCalibrationSelectRemote15 != null)
            {
                panelCalibrationSelectRemote15.Dispose();
            }
            if (panelCalibrationSelectRemote15Sensor0 != null)
            {
                panelCalibrationSelectRemote15Sensor0.Dispose();
            }
            if (panelCalibrationSelectRemote15Sensor1 != null)
            {
                panelCalibrationSelectRemote15Sensor1.Dispose();
            }
            if (panelCalibrationSelectRemote15Sensor2 != null)
            {
                panelCalibrationSelectRemote15Sensor2.Dispose();
            }

            // After all 66 selection controls are released, the menu returns to FreeOperation
            // mode; when this runs from a tile's double-click, Init_panelCalibration follows
            // immediately.
            Set_MenuStripMain(PDAT_M1Constant.MainMode_Type.FreeOperation);
        }
    }
}
