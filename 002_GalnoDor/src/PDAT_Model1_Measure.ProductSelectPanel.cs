/*
 * Builds a product-selection panel on the measurement form and lets the user drag it horizontally.
 * Creat_panelProductSelect replaces any earlier panel, places it at scaled x 1086, and wires its
 * click and mouse handlers. A click arranges twenty product buttons in a two-column grid.
 * MouseDown, MouseMove and MouseUp share the form fields panelMoving and HoldPosX, moving the
 * panel only while the mouse button is held.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LPR2430ERAV2;
using GalnoDor;



namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
    {
        /// <summary>
        /// The previous panel is disposed before a new one is created, so the form holds a single
        /// instance and only the new panel receives the handlers.
        /// </summary>
        private void Creat_panelProductSelect()
        {
            if (panelProductSelect != null)
                panelProductSelect.Dispose();
            panelProductSelect = new System.Windows.Forms.Panel();

            this.Controls.Add(panelProductSelect);
            // Position and size scale with the window magnification and are truncated: at 1.5, x =
            // 1086 * 1.5 = 1629 and the height is 738 * 1.5 = 1107.
            panelProductSelect.Location = new Point((int)(1086 * MagnifXMainWindow), (int)(0 * MagnifYMainWindow));
            panelProductSelect.Size = new Size((int)(200 * MagnifXMainWindow), (int)(738 * MagnifYMainWindow));
            panelProductSelect.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            panelProductSelect.BorderStyle = BorderStyle.Fixed3D;
            panelProductSelect.BackColor = Color.LightBlue;
            panelProductSelect.BringToFront();
            panelProductSelect.Click += new System.EventHandler(panelProductSelect_Click);
            panelProductSelect.DoubleClick += new System.EventHandler(panelProductSelect_DoubleClick);
            panelProductSelect.MouseUp += new System.Windows.Forms.MouseEventHandler(panelProductSelect_MouseUp);
            panelProductSelect.MouseMove += new System.Windows.Forms.MouseEventHandler(panelProductSelect_MouseMove);
            panelProductSelect.MouseDown += new System.Windows.Forms.MouseEventHandler(panelProductSelect_MouseDown);
        }
        /// <summary>
        /// Places buttonProductSelect00 to 19 in two columns, even numbers at x 5 and odd numbers
        /// at x 97. Rows start at y 120 and step by 52, so button 07 is in row 3 at y = 120 + 3 *
        /// 52 = 276. All twenty button fields must already exist, or this throws a
        /// NullReferenceException.
        /// </summary>
        private void panelProductSelect_Click(object sender, System.EventArgs e)
        {
            buttonProductSelect00.Location = new Point((int)(5 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            buttonProductSelect01.Location = new Point((int)(97 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            buttonProductSelect02.Location = new Point((int)(5 * MagnifXMainWindow), (int)(172 * MagnifYMainWindow));
            buttonProductSelect03.Location = new Point((int)(97 * MagnifXMainWindow), (int)(172 * MagnifYMainWindow));
            buttonProductSelect04.Location = new Point((int)(5 * MagnifXMainWindow), (int)(224 * MagnifYMainWindow));
            buttonProductSelect05.Location = new Point((int)(97 * MagnifXMainWindow), (int)(224 * MagnifYMainWindow));
            buttonProductSelect06.Location = new Point((int)(5 * MagnifXMainWindow), (int)(276 * MagnifYMainWindow));
            buttonProductSelect07.Location = new Point((int)(97 * MagnifXMainWindow), (int)(276 * MagnifYMainWindow));
            buttonProductSelect08.Location = new Point((int)(5 * MagnifXMainWindow), (int)(328 * MagnifYMainWindow));
            buttonProductSelect09.Location = new Point((int)(97 * MagnifXMainWindow), (int)(328 * MagnifYMainWindow));
            buttonProductSelect10.Location = new Point((int)(5 * MagnifXMainWindow), (int)(380 * MagnifYMainWindow));
            buttonProductSelect11.Location = new Point((int)(97 * MagnifXMainWindow), (int)(380 * MagnifYMainWindow));
            buttonProductSelect12.Location = new Point((int)(5 * MagnifXMainWindow), (int)(432 * MagnifYMainWindow));
            buttonProductSelect13.Location = new Point((int)(97 * MagnifXMainWindow), (int)(432 * MagnifYMainWindow));
            buttonProductSelect14.Location = new Point((int)(5 * MagnifXMainWindow), (int)(484 * MagnifYMainWindow));
            buttonProductSelect15.Location = new Point((int)(97 * MagnifXMainWindow), (int)(484 * MagnifYMainWindow));
            buttonProductSelect16.Location = new Point((int)(5 * MagnifXMainWindow), (int)(536 * MagnifYMainWindow));
            buttonProductSelect17.Location = new Point((int)(97 * MagnifXMainWindow), (int)(536 * MagnifYMainWindow));
            buttonProductSelect18.Location = new Point((int)(5 * MagnifXMainWindow), (int)(588 * MagnifYMainWindow));
            buttonProductSelect19.Location = new Point((int)(97 * MagnifXMainWindow), (int)(588 * MagnifYMainWindow));
        }
        /// <summary>
        /// Starts a drag, recording the pointer's X relative to the panel at the moment of the
        /// press.
        /// </summary>
        private void panelProductSelect_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            panelMoving = true;
            HoldPosX = e.X;
        }

        /// <summary>
        /// While a drag is active, the new X is the current X plus the pointer's offset from
        /// HoldPosX. For example, X 1086 with a press at 20 and the pointer now at 50 gives 1116.
        /// </summary>
        private void panelProductSelect_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (panelMoving)
                panelProductSelect.Location = new Point(panelProductSelect.Location.X + e.X - HoldPosX);
        }

        /// <summary>
        /// Ends the drag, so later mouse moves without a press leave the panel where it is.
        /// </summary>
        private void panelProductSelect_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            panelMoving = false;
        }

    }

}
