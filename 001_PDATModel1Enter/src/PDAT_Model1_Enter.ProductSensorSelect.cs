/*
 * Builds a movable sensor-picker panel on the form and lets a sensor button be clicked or dragged
 * out of it to assign a sensor. Creat_panelProductSensorSelect must run before the title and
 * button creators, because they add their controls to the panel it makes. Pressing button 00 sets
 * Selected_Sensor to 0 and moves the button onto the form so it can be dragged past the panel's
 * edges. Releasing the button returns it to its slot and records whether it was dropped outside. A
 * click instead calls Assign_ProductSensor directly, and hovering shows a content popup for sensor
 * 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PDAT_Model1_Enter
{
    public partial class PDAT_Model1_Enter : Form
    {
        void Creat_panelProductSensorSelect()
        {
            // Disposes any earlier panel, so repeated calls replace it rather than stacking panels
            // with duplicate handlers.
            if (panelProductSensorSelect != null)
            {
                panelProductSensorSelect.Dispose();
            }
            panelProductSensorSelect = new Panel();
            Controls.Add(panelProductSensorSelect);
            // Position and size scale with the window magnification. For example, a
            // MagnifXEnterWindow of 1.5 places the left edge at 1629 and makes the panel 300 wide.
            panelProductSensorSelect.Location = new Point((int)(1086F * MagnifXEnterWindow), (int)(  0F * MagnifYEnterWindow));
            panelProductSensorSelect.Size = new Size((int)( 200F * MagnifXEnterWindow), (int)( 738F * MagnifYEnterWindow));
            panelProductSensorSelect.Font = new Font(BasicFontName, (float)(8F * MagnifFontSize));
            panelProductSensorSelect.BorderStyle = BorderStyle.Fixed3D;
            panelProductSensorSelect.BackColor = Color.FromName("LemonChiffon");

            panelProductSensorSelect.BringToFront();

            panelProductSensorSelect.Click += panelProductSensorSelect_Click;
            panelProductSensorSelect.DoubleClick += panelProductSensorSelect_DoubleClick;
            panelProductSensorSelect.MouseUp += panelProductSensorSelect_MouseUp;
            panelProductSensorSelect.MouseMove += panelProductSensorSelect_MouseMove;
            panelProductSensorSelect.MouseDown += panelProductSensorSelect_MouseDown;
            panelProductSensorSelect.MouseHover += panelProductSensorSelect_MouseHover;
        }

        void panelProductSensorSelect_Click(object sender,EventArgs e)
        {
        }

        void panelProductSensorSelect_DoubleClick(object sender,EventArgs e)
        {
            Dispose_panelProductSensorSelect();
        }

        void panelProductSensorSelect_MouseDown(object sender,MouseEventArgs e)
        {
            // Only X is recorded, so dragging moves the panel horizontally by the pointer's offset
            // since the press.
            panelMoving = true;
            HoldPosX = e.X;
        }

        void panelProductSensorSelect_MouseMove(object sender,MouseEventArgs e)
        {
            if (panelMoving)
            {
                panelProductSensorSelect.Location = new Point(panelProductSensorSelect.Location.X + e.X - HoldPosX);
            }
        }

        void panelProductSensorSelect_MouseHover(object sender,EventArgs e)
        {
            // Hovering over the panel itself clears the sensor drop flag.
            SensorButtonDropped = false;
        }

        void panelProductSensorSelect_MouseUp(object sender,MouseEventArgs e)
        {
            panelMoving = false;
        }

        void Creat_labelProductSensorSelectTitle()
        {
            if (labelProductSensorSelectTitle != null)
            {
                labelProductSensorSelectTitle.Dispose();
            }
            labelProductSensorSelectTitle = new Label();
            // The label is added to the panel, so panelProductSensorSelect must already exist when
            // this runs.
            panelProductSensorSelect.Controls.Add(labelProductSensorSelectTitle);
            labelProductSensorSelectTitle.Location = new Point((int)( 20F * MagnifXEnterWindow), (int)( 15F * MagnifYEnterWindow));
            labelProductSensorSelectTitle.Font = new Font(BasicFontName, (float)(9F * MagnifFontSize),FontStyle.Bold);
            labelProductSensorSelectTitle.AutoSize = true;
            labelProductSensorSelectTitle.Text = NamelabelProductSensorSelectTitle;
        }

        void Creat_buttonProductSensorSelect00()
        {
            if (buttonProductSensorSelect00 != null)
            {
                buttonProductSensorSelect00.Dispose();
            }
            buttonProductSensorSelect00 = new Button();
            panelProductSensorSelect.Controls.Add(buttonProductSensorSelect00);
            buttonProductSensorSelect00.Location = new Point((int)(5F * MagnifXEnterWindow), (int)(50F * MagnifYEnterWindow));
            buttonProductSensorSelect00.Size = new Size((int)(90F * MagnifXEnterWindow), (int)(50F * MagnifYEnterWindow));
            // When sensor 0 is active, the button shows its kind name and sensor info on two
            // lines; otherwise it shows a fixed placeholder. The next lines disable the button for
            // an inactive sensor, so that sensor cannot be picked.
            buttonProductSensorSelect00.Text = PDAT_E1Parameter.Sensor[0].Active ? string.Format("{0}\n{1}", PDAT_Common_Model1.PDAT_C1Constant.EnumName_SensorKind(PDAT_E1Parameter.Sensor[0].Kind), PDAT_E1Parameter.Sensor[0].SensorInfo) : "未設定";
            buttonProductSensorSelect00.Font = new Font(BasicFontName, (float)(8F * MagnifFontSize));
            buttonProductSensorSelect00.Enabled = PDAT_E1Parameter.Sensor[0].Active;
            buttonProductSensorSelect00.MouseDown += buttonProductSensorSelect00_MouseDown;
            buttonProductSensorSelect00.MouseMove += buttonProductSensorSelect00_MouseMove;
            buttonProductSensorSelect00.MouseUp += buttonProductSensorSelect00_MouseUp;
            buttonProductSensorSelect00.Click += buttonProductSensorSelect00_Click;
            buttonProductSensorSelect00.MouseLeave += buttonProductSensorSelect00_MouseLeave;
            buttonProductSensorSelect00.MouseHover += buttonProductSensorSelect00_MouseHover;
        }

        void buttonProductSensorSelect00_MouseDown(object sender,MouseEventArgs e)
        {
            PDAT_E1Parameter.Selected_Sensor=0;
            buttonSensorMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;
            // Moves the button from the panel onto the form and converts its panel-relative
            // position to form coordinates so it can be dragged beyond the panel. For example,
            // with the panel at (1086, 0) and the button at (5, 50), the button is placed at
            // (1091, 50).
            Controls.Add(buttonProductSensorSelect00);
            buttonProductSensorSelect00.Location = new Point(panelProductSensorSelect.Location.X + buttonProductSensorSelect00.Location.X, panelProductSensorSelect.Location.Y + buttonProductSensorSelect00.Location.Y);
            buttonProductSensorSelect00.BringToFront();
        }

        void buttonProductSensorSelect00_MouseMove(object sender,MouseEventArgs e)
        {
            if (buttonSensorMoving)
            {
                // Moves the button by the pointer's offset from where it was pressed, in both
                // axes.
                buttonProductSensorSelect00.Location = new Point(buttonProductSensorSelect00.Location.X + e.X - HoldPosX, buttonProductSensorSelect00.Location.Y + e.Y - HoldPosY);
            }
        }

        /// <summary>
        /// Ending a drag always returns the button to its home slot on the panel. The drop flag is
        /// set for the target view to act on only when the button was dragged off the panel; a
        /// click (Click fires first and has assigned the sensor) leaves it clear. The panel and
        /// content popup are closed.
        /// </summary>
        void buttonProductSensorSelect00_MouseUp(object sender,MouseEventArgs e)
        {
            buttonSensorMoving = false;
            SensorButtonDropped = !panelProductSensorSelect.Bounds.Contains(buttonProductSensorSelect00.Location);
            panelProductSensorSelect.Controls.Add(buttonProductSensorSelect00);
            buttonProductSensorSelect00.Location = new Point((int)(5F * MagnifXEnterWindow), (int)(50F * MagnifYEnterWindow));
            buttonProductSensorSelect00.BringToFront();
            Dispose_panelProductSensorSelect();
            Dispose_panelProductSensorContent();
        }

        void buttonProductSensorSelect00_MouseHover(object sender,EventArgs e)
        {
            // The popup is not shown while the button is being dragged.
            if (!buttonSensorMoving)
            {
                PDAT_E1Parameter.Selected_Sensor = 0;
                Show_panelProductSensorContent();
            }
        }

        void buttonProductSensorSelect00_MouseLeave(object sender,EventArgs e)
        {
            Dispose_panelProductSensorContent();
        }

        void buttonProductSensorSelect00_Click(object sender,EventArgs e)
        {
            // Sensor 0 is selected before assigning, because Assign_ProductSensor reads the
            // selection from shared state.
            PDAT_E1Parameter.Selected_Sensor= 0;
            Assign_ProductSensor();
            Dispose_panelProductSensorSelect();
        }
    }
}
