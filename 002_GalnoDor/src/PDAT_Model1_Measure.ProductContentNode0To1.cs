/*
 * Builds part of the measurement form's product-content area: the name label and three sensor
 * sub-panels of node 0 with their kind, unit and allowed-range labels, then the node 1 panel with
 * its MAC, name and sensor panels. Every builder follows one pattern. It disposes the control
 * already held in its field, creates a fresh one and adds it to a parent held in another field. It
 * then places and sizes the control by multiplying base coordinates with MagnifXMainWindow and
 * MagnifYMainWindow, and fills it from PDAT_M1Parameter.Product[ProductNumber]. A parent must
 * therefore be built before its children, and rebuilding a parent disposes the children it holds,
 * so they must be rebuilt after it.
 */
using System.Drawing;
using System.Windows.Forms;

using PDAT_Common_Model1;

namespace GalnoDor
{
    //--------------------------------------------------------------------------------
    public partial class PDAT_Model1_Measure : Form
    {
        //--------------------------------------------------------------------------------
        private void Creat_labelProductContentNode0Name(int ProductNumber)
        {
            // Disposing the earlier label also removes it from its parent's Controls, so repeated
            // calls leave one name label instead of stacking copies; on the first call the field
            // is null and nothing is disposed.
            if (labelProductContentNode0Name != null)
            {
                labelProductContentNode0Name.Dispose();
            }
            // The new label goes into panelProductContentNode0, which must already exist, or
            // Controls.Add fails on a null parent.
            labelProductContentNode0Name = new Label();
            panelProductContentNode0.Controls.Add(labelProductContentNode0Name);
            // Base coordinates are scaled per axis and truncated by the int cast: with
            // MagnifXMainWindow 1.5 and MagnifYMainWindow 1.25, base (5, 20) becomes (7, 25).
            labelProductContentNode0Name.Location = new Point((int)(5f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            // The font follows its own scale factor, independent of the window factors: an 8-point
            // base with MagnifFontSize 1.25 gives 10 points.
            labelProductContentNode0Name.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            // AutoSize lets the label's width follow its text, so no Size is set.
            labelProductContentNode0Name.AutoSize = true;
            // FormatlabelProductContentNodeName receives the node's Name as argument {0};
            // ProductNumber must be a valid index into PDAT_M1Parameter.Product.
            labelProductContentNode0Name.Text = string.Format(FormatlabelProductContentNodeName, PDAT_M1Parameter.Product[ProductNumber].Node0.Name);
        }

        /// <summary>
        /// Creates the first of three equal sensor panels stacked inside panelProductContentNode0.
        /// The sensor 0 Kind, Unit and allowed-range labels are added to this panel, so it must
        /// exist before those builders run, and recreating it disposes those labels along with it.
        /// </summary>
        private void Creat_panelProductContentNode0ControlSensor0(int ProductNumber)
        {
            if (panelProductContentNode0ControlSensor0 != null)
            {
                panelProductContentNode0ControlSensor0.Dispose();
            }
            panelProductContentNode0ControlSensor0 = new Panel();
            panelProductContentNode0.Controls.Add(panelProductContentNode0ControlSensor0);
            // X base 0 keeps the panel flush with the node panel's left edge, and Y base 40 leaves
            // the rows above it for the node name label placed at 20.
            panelProductContentNode0ControlSensor0.Location = new Point((int)(0f * MagnifXMainWindow), (int)(40f * MagnifYMainWindow));
            // Each sensor panel is 149 by 70 base units, so panels starting at 40, 110 and 180
            // touch without gaps and the third ends at 250.
            panelProductContentNode0ControlSensor0.Size = new Size((int)(149f * MagnifXMainWindow), (int)(70f * MagnifYMainWindow));
            panelProductContentNode0ControlSensor0.BorderStyle = BorderStyle.Fixed3D;
            // A sensor that is not Assigned gets a disabled panel; in Windows Forms a disabled
            // parent also disables its child labels, so they stay visible but appear disabled.
            panelProductContentNode0ControlSensor0.Enabled = PDAT_M1Parameter.Product[ProductNumber].Node0.ControlSensor0.Assigned;
        }
        /// <summary>
        /// Same as the sensor 0 panel, one slot lower: base Y 110 is 40 plus the 70-unit panel
        /// height.
        /// </summary>
        private void Creat_panelProductContentNode0ControlSensor1(int ProductNumber)
        {
            if (panelProductContentNode0ControlSensor1 != null)
            {
                panelProductContentNode0ControlSensor1.Dispose();
            }
            panelProductContentNode0ControlSensor1 = new Panel();
            panelProductContentNode0.Controls.Add(panelProductContentNode0ControlSensor1);
            panelProductContentNode0ControlSensor1.Location = new Point((int)(0f * MagnifXMainWindow), (int)(110f * MagnifYMainWindow));
            panelProductContentNode0ControlSensor1.Size = new Size((int)(149f * MagnifXMainWindow), (int)(70f * MagnifYMainWindow));
            panelProductContentNode0ControlSensor1.BorderStyle = BorderStyle.Fixed3D;
            panelProductContentNode0ControlSensor1.Enabled = PDAT_M1Parameter.Product[ProductNumber].Node0.ControlSensor1.Assigned;
        }
        /// <summary>
        /// The third slot sits at base Y 180 = 110 + 70; its bottom edge at 250 must stay inside
        /// the enclosing node panel's height.
        /// </summary>
        private void Creat_panelProductContentNode0ControlSensor2(int ProductNumber)
        {
            if (panelProductContentNode0ControlSensor2 != null)
            {
                panelProductContentNode0ControlSensor2.Dispose();
            }
            panelProductContentNode0ControlSensor2 = new Panel();
            panelProductContentNode0.Controls.Add(panelProductContentNode0ControlSensor2);
            panelProductContentNode0ControlSensor2.Location = new Point((int)(0f * MagnifXMainWindow), (int)(180f * MagnifYMainWindow));
            panelProductContentNode0ControlSensor2.Size = new Size((int)(149f * MagnifXMainWindow), (int)(70f * MagnifYMainWindow));
            panelProductContentNode0ControlSensor2.BorderStyle = BorderStyle.Fixed3D;
            panelProductContentNode0ControlSensor2.Enabled = PDAT_M1Parameter.Product[ProductNumber].Node0.ControlSensor2.Assigned;
        }

        /// <summary>
        /// Top row of the sensor 0 panel. Its coordinates are relative to that panel, not to the
        /// node panel, so the same (5, 5) is reused for every sensor's Kind label.
        /// </summary>
        private void Creat_labelProductContentNode0ControlSensor0Kind(int ProductNumber)
        {
            if (labelProductContentNode0ControlSensor0Kind != null)
            {
                labelProductContentNode0ControlSensor0Kind.Dispose();
            }
            labelProductContentNode0ControlSensor0Kind = new Label();
            panelProductContentNode0ControlSensor0.Controls.Add(labelProductContentNode0ControlSensor0Kind);
            labelProductContentNode0ControlSensor0Kind.Location = new Point((int)(5f * MagnifXMainWindow), (int)(5f * MagnifYMainWindow));
            labelProductContentNode0ControlSensor0Kind.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode0ControlSensor0Kind.AutoSize = true;
            // EnumName_SensorKind turns the sensor's Kind into display text, which fills argument
            // {0} after the fixed prefix.
            labelProductContentNode0ControlSensor0Kind.Text = string.Format("センサ種 {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Product[ProductNumber].Node0.ControlSensor0.Kind));
        }
        /// <summary>
        /// Second row of the sensor 0 panel, 15 base units below the Kind label.
        /// </summary>
        private void Creat_labelProductContentNode0ControlSensor0Unit(int ProductNumber)
        {
            if (labelProductContentNode0ControlSensor0Unit != null)
            {
                labelProductContentNode0ControlSensor0Unit.Dispose();
            }
            labelProductContentNode0ControlSensor0Unit = new Label();
            panelProductContentNode0ControlSensor0.Controls.Add(labelProductContentNode0ControlSensor0Unit);
            labelProductContentNode0ControlSensor0Unit.Location = new Point((int)(5f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            labelProductContentNode0ControlSensor0Unit.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode0ControlSensor0Unit.AutoSize = true;
            // FormatlabelProductContentNodeControlSensorUnit receives the sensor's Unit as
            // argument {0}.
            labelProductContentNode0ControlSensor0Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_M1Parameter.Product[ProductNumber].Node0.ControlSensor0.Unit);
        }
        /// <summary>
        /// Third row of the sensor 0 panel, showing the upper limit of the sensor's allowed range.
        /// </summary>
        private void Creat_labelProductContentNode0ControlSensor0AllowedMaximum(int ProductNumber)
        {
            if (labelProductContentNode0ControlSensor0AllowedMaximum != null)
            {
                labelProductContentNode0ControlSensor0AllowedMaximum.Dispose();
            }
            labelProductContentNode0ControlSensor0AllowedMaximum = new Label();
            panelProductContentNode0ControlSensor0.Controls.Add(labelProductContentNode0ControlSensor0AllowedMaximum);
            labelProductContentNode0ControlSensor0AllowedMaximum.Location = new Point((int)(5f * MagnifXMainWindow), (int)(35f * MagnifYMainWindow));
            labelProductContentNode0ControlSensor0AllowedMaximum.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode0ControlSensor0AllowedMaximum.AutoSize = true;
            // The format string is assembled at run time from the fixed prefix plus the pattern
            // EnumFormat_SensorKind returns for this Kind (called with 0), so the value's
            // presentation depends on the sensor kind. In that pattern {0} is AllowedMaximum and
            // {1} is Unit; a placeholder index of 2 or more would make string.Format throw
            // FormatException.
            labelProductContentNode0ControlSensor0AllowedMaximum.Text = string.Format("許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Product[ProductNumber].Node0.ControlSensor0.Kind, 0),
                PDAT_M1Parameter.Product[ProductNumber].Node0.ControlSensor0.AllowedMaximum,
                PDAT_M1Parameter.Product[ProductNumber].Node0.ControlSensor0.Unit);
        }
        /// <summary>
        /// Mirrors the maximum label with AllowedMinimum and the same Kind-dependent pattern. It
        /// sits on the fourth row at base Y 50, so the rows at 5, 20, 35 and 50, spaced 15 apart,
        /// fit within the 70-unit panel.
        /// </summary>
        private void Creat_labelProductContentNode0ControlSensor0AllowedMinimum(int ProductNumber)
        {
            if (labelProductContentNode0ControlSensor0AllowedMinimum != null)
            {
                labelProductContentNode0ControlSensor0AllowedMinimum.Dispose();
            }
            labelProductContentNode0ControlSensor0AllowedMinimum = new Label();
            panelProductContentNode0ControlSensor0.Controls.Add(labelProductContentNode0ControlSensor0AllowedMinimum);
            labelProductContentNode0ControlSensor0AllowedMinimum.Location = new Point((int)(5f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));
            labelProductContentNode0ControlSensor0AllowedMinimum.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode0ControlSensor0AllowedMinimum.AutoSize = true;
            labelProductContentNode0ControlSensor0AllowedMinimum.Text = string.Format("許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Product[ProductNumber].Node0.ControlSensor0.Kind, 0),
                PDAT_M1Parameter.Product[ProductNumber].Node0.ControlSensor0.AllowedMinimum,
                PDAT_M1Parameter.Product[ProductNumber].Node0.ControlSensor0.Unit);
        }

        /// <summary>
        /// The sensor 1 builders repeat the sensor 0 ones with identical in-panel coordinates, but
        /// they add to panelProductContentNode0ControlSensor1 and read Node0.ControlSensor1, so
        /// that panel must be created first.
        /// </summary>
        private void Creat_labelProductContentNode0ControlSensor1Kind(int ProductNumber)
        {
            if (labelProductContentNode0ControlSensor1Kind != null)
            {
                labelProductContentNode0ControlSensor1Kind.Dispose();
            }
            labelProductContentNode0ControlSensor1Kind = new Label();
            panelProductContentNode0ControlSensor1.Controls.Add(labelProductContentNode0ControlSensor1Kind);
            labelProductContentNode0ControlSensor1Kind.Location = new Point((int)(5f * MagnifXMainWindow), (int)(5f * MagnifYMainWindow));
            labelProductContentNode0ControlSensor1Kind.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode0ControlSensor1Kind.AutoSize = true;
            labelProductContentNode0ControlSensor1Kind.Text = string.Format("センサ種 {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Product[ProductNumber].Node0.ControlSensor1.Kind));
        }
        /// <summary>
        /// Unit row of sensor 1, formatted with the same shared pattern as the other Unit labels.
        /// </summary>
        private void Creat_labelProductContentNode0ControlSensor1Unit(int ProductNumber)
        {
            if (labelProductContentNode0ControlSensor1Unit != null)
            {
                labelProductContentNode0ControlSensor1Unit.Dispose();
            }
            labelProductContentNode0ControlSensor1Unit = new Label();
            panelProductContentNode0ControlSensor1.Controls.Add(labelProductContentNode0ControlSensor1Unit);
            labelProductContentNode0ControlSensor1Unit.Location = new Point((int)(5f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            labelProductContentNode0ControlSensor1Unit.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode0ControlSensor1Unit.AutoSize = true;
            labelProductContentNode0ControlSensor1Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_M1Parameter.Product[ProductNumber].Node0.ControlSensor1.Unit);
        }
        /// <summary>
        /// Upper-limit row of sensor 1. Its pattern comes from sensor 1's own Kind, so it can
        /// differ from sensor 0's even on the same node.
        /// </summary>
        private void Creat_labelProductContentNode0ControlSensor1AllowedMaximum(int ProductNumber)
        {
            if (labelProductContentNode0ControlSensor1AllowedMaximum != null)
            {
                labelProductContentNode0ControlSensor1AllowedMaximum.Dispose();
            }
            labelProductContentNode0ControlSensor1AllowedMaximum = new Label();
            panelProductContentNode0ControlSensor1.Controls.Add(labelProductContentNode0ControlSensor1AllowedMaximum);
            labelProductContentNode0ControlSensor1AllowedMaximum.Location = new Point((int)(5f * MagnifXMainWindow), (int)(35f * MagnifYMainWindow));
            labelProductContentNode0ControlSensor1AllowedMaximum.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode0ControlSensor1AllowedMaximum.AutoSize = true;
            labelProductContentNode0ControlSensor1AllowedMaximum.Text = string.Format("許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Product[ProductNumber].Node0.ControlSensor1.Kind, 0),
                PDAT_M1Parameter.Product[ProductNumber].Node0.ControlSensor1.AllowedMaximum,
                PDAT_M1Parameter.Product[ProductNumber].Node0.ControlSensor1.Unit);
        }
        /// <summary>
        /// Lower-limit row of sensor 1, reading AllowedMinimum with the same Kind-dependent pattern
        /// as the row above it.
        /// </summary>
        private void Creat_labelProductContentNode0ControlSensor1AllowedMinimum(int ProductNumber)
        {
            if (labelProductContentNode0ControlSensor1AllowedMinimum != null)
            {
                labelProductContentNode0ControlSensor1AllowedMinimum.Dispose();
            }
            labelProductContentNode0ControlSensor1AllowedMinimum = new Label();
            panelProductContentNode0ControlSensor1.Controls.Add(labelProductContentNode0ControlSensor1AllowedMinimum);
            labelProductContentNode0ControlSensor1AllowedMinimum.Location = new Point((int)(5f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));
            labelProductContentNode0ControlSensor1AllowedMinimum.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode0ControlSensor1AllowedMinimum.AutoSize = true;
            labelProductContentNode0ControlSensor1AllowedMinimum.Text = string.Format("許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Product[ProductNumber].Node0.ControlSensor1.Kind, 0),
                PDAT_M1Parameter.Product[ProductNumber].Node0.ControlSensor1.AllowedMinimum,
                PDAT_M1Parameter.Product[ProductNumber].Node0.ControlSensor1.Unit);
        }

        /// <summary>
        /// The sensor 2 builders target panelProductContentNode0ControlSensor2 and read
        /// Node0.ControlSensor2; that panel must exist before any of them is called.
        /// </summary>
        private void Creat_labelProductContentNode0ControlSensor2Kind(int ProductNumber)
        {
            if (labelProductContentNode0ControlSensor2Kind != null)
            {
                labelProductContentNode0ControlSensor2Kind.Dispose();
            }
            labelProductContentNode0ControlSensor2Kind = new Label();
            panelProductContentNode0ControlSensor2.Controls.Add(labelProductContentNode0ControlSensor2Kind);
            labelProductContentNode0ControlSensor2Kind.Location = new Point((int)(5f * MagnifXMainWindow), (int)(5f * MagnifYMainWindow));
            labelProductContentNode0ControlSensor2Kind.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode0ControlSensor2Kind.AutoSize = true;
            labelProductContentNode0ControlSensor2Kind.Text = string.Format("センサ種 {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Product[ProductNumber].Node0.ControlSensor2.Kind));
        }
        /// <summary>
        /// Unit row of sensor 2 at base Y 20 inside its panel.
        /// </summary>
        private void Creat_labelProductContentNode0ControlSensor2Unit(int ProductNumber)
        {
            if (labelProductContentNode0ControlSensor2Unit != null)
            {
                labelProductContentNode0ControlSensor2Unit.Dispose();
            }
            labelProductContentNode0ControlSensor2Unit = new Label();
            panelProductContentNode0ControlSensor2.Controls.Add(labelProductContentNode0ControlSensor2Unit);
            labelProductContentNode0ControlSensor2Unit.Location = new Point((int)(5f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            labelProductContentNode0ControlSensor2Unit.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode0ControlSensor2Unit.AutoSize = true;
            labelProductContentNode0ControlSensor2Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_M1Parameter.Product[ProductNumber].Node0.ControlSensor2.Unit);
        }
        /// <summary>
        /// Upper-limit row of sensor 2; the pattern rules described for sensor 0 apply here as
        /// well.
        /// </summary>
        private void Creat_labelProductContentNode0ControlSensor2AllowedMaximum(int ProductNumber)
        {
            if (labelProductContentNode0ControlSensor2AllowedMaximum != null)
            {
                labelProductContentNode0ControlSensor2AllowedMaximum.Dispose();
            }
            labelProductContentNode0ControlSensor2AllowedMaximum = new Label();
            panelProductContentNode0ControlSensor2.Controls.Add(labelProductContentNode0ControlSensor2AllowedMaximum);
            labelProductContentNode0ControlSensor2AllowedMaximum.Location = new Point((int)(5f * MagnifXMainWindow), (int)(35f * MagnifYMainWindow));
            labelProductContentNode0ControlSensor2AllowedMaximum.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode0ControlSensor2AllowedMaximum.AutoSize = true;
            labelProductContentNode0ControlSensor2AllowedMaximum.Text = string.Format("許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Product[ProductNumber].Node0.ControlSensor2.Kind, 0),
                PDAT_M1Parameter.Product[ProductNumber].Node0.ControlSensor2.AllowedMaximum,
                PDAT_M1Parameter.Product[ProductNumber].Node0.ControlSensor2.Unit);
        }
        /// <summary>
        /// Lower-limit row of sensor 2, the last row of the third sensor panel.
        /// </summary>
        private void Creat_labelProductContentNode0ControlSensor2AllowedMinimum(int ProductNumber)
        {
            if (labelProductContentNode0ControlSensor2AllowedMinimum != null)
            {
                labelProductContentNode0ControlSensor2AllowedMinimum.Dispose();
            }
            labelProductContentNode0ControlSensor2AllowedMinimum = new Label();
            panelProductContentNode0ControlSensor2.Controls.Add(labelProductContentNode0ControlSensor2AllowedMinimum);
            labelProductContentNode0ControlSensor2AllowedMinimum.Location = new Point((int)(5f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));
            labelProductContentNode0ControlSensor2AllowedMinimum.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode0ControlSensor2AllowedMinimum.AutoSize = true;
            labelProductContentNode0ControlSensor2AllowedMinimum.Text = string.Format("許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Product[ProductNumber].Node0.ControlSensor2.Kind, 0),
                PDAT_M1Parameter.Product[ProductNumber].Node0.ControlSensor2.AllowedMinimum,
                PDAT_M1Parameter.Product[ProductNumber].Node0.ControlSensor2.Unit);
        }

        /// <summary>
        /// Unlike the sensor panels, this panel is added to panelProductContent, the outer content
        /// area. It is the parent of every Node1 control built below, so it must be created before
        /// them, and rebuilding it disposes all of them.
        /// </summary>
        private void Creat_panelProductContentNode1(int ProductNumber)
        {
            if (panelProductContentNode1 != null)
            {
                panelProductContentNode1.Dispose();
            }
            panelProductContentNode1 = new Panel();
            panelProductContent.Controls.Add(panelProductContentNode1);
            // At base X 150 the panel begins one unit past a 149-unit-wide column starting at 0,
            // and base Y 45 sets its top within panelProductContent.
            panelProductContentNode1.Location = new Point((int)(150f * MagnifXMainWindow), (int)(45f * MagnifYMainWindow));
            // A height of 252 holds the three 70-unit sensor panels that run from 40 to 250, with
            // 2 units to spare.
            panelProductContentNode1.Size = new Size((int)(149f * MagnifXMainWindow), (int)(252f * MagnifYMainWindow));
            panelProductContentNode1.BorderStyle = BorderStyle.Fixed3D;
            // When Node1 is not Assigned, the whole node panel is disabled, and so is every sensor
            // panel inside it, whatever that sensor's own Assigned value is.
            panelProductContentNode1.Enabled = PDAT_M1Parameter.Product[ProductNumber].Node1.Assigned;
            // Sets the background by known color name, so node 1's panel is tinted LightSkyBlue.
            panelProductContentNode1.BackColor = Color.FromName("LightSkyBlue");
        }

        /// <summary>
        /// Top row of the node 1 panel, above the name row at 20.
        /// </summary>
        private void Creat_labelProductContentNode1MAC(int ProductNumber)
        {
            if (labelProductContentNode1MAC != null)
            {
                labelProductContentNode1MAC.Dispose();
            }
            labelProductContentNode1MAC = new Label();
            panelProductContentNode1.Controls.Add(labelProductContentNode1MAC);
            labelProductContentNode1MAC.Location = new Point((int)(5f * MagnifXMainWindow), (int)(5f * MagnifYMainWindow));
            labelProductContentNode1MAC.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode1MAC.AutoSize = true;
            // EnumName_MAC converts Node1.MAC into the text shown after the fixed MAC prefix.
            labelProductContentNode1MAC.Text = string.Format("MAC {0}", PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Product[ProductNumber].Node1.MAC));
        }
        /// <summary>
        /// Second row of the node 1 panel; it uses the same name format as node 0, so a change to
        /// FormatlabelProductContentNodeName affects both.
        /// </summary>
        private void Creat_labelProductContentNode1Name(int ProductNumber)
        {
            if (labelProductContentNode1Name != null)
            {
                labelProductContentNode1Name.Dispose();
            }
            labelProductContentNode1Name = new Label();
            panelProductContentNode1.Controls.Add(labelProductContentNode1Name);
            labelProductContentNode1Name.Location = new Point((int)(5f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            labelProductContentNode1Name.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode1Name.AutoSize = true;
            labelProductContentNode1Name.Text = string.Format(FormatlabelProductContentNodeName, PDAT_M1Parameter.Product[ProductNumber].Node1.Name);
        }

        /// <summary>
        /// Same geometry as the node 0 sensor 0 panel, but the parent is panelProductContentNode1,
        /// so the node 1 panel must be built first.
        /// </summary>
        private void Creat_panelProductContentNode1ControlSensor0(int ProductNumber)
        {
            if (panelProductContentNode1ControlSensor0 != null)
            {
                panelProductContentNode1ControlSensor0.Dispose();
            }
            panelProductContentNode1ControlSensor0 = new Panel();
            panelProductContentNode1.Controls.Add(panelProductContentNode1ControlSensor0);
            panelProductContentNode1ControlSensor0.Location = new Point((int)(0f * MagnifXMainWindow), (int)(40f * MagnifYMainWindow));
            panelProductContentNode1ControlSensor0.Size = new Size((int)(149f * MagnifXMainWindow), (int)(70f * MagnifYMainWindow));
            panelProductContentNode1ControlSensor0.BorderStyle = BorderStyle.Fixed3D;
            // The sensor's Assigned flag takes effect only while the node 1 panel itself is
            // enabled, because a disabled parent disables this panel too.
            panelProductContentNode1ControlSensor0.Enabled = PDAT_M1Parameter.Product[ProductNumber].Node1.ControlSensor0.Assigned;
        }
        /// <summary>
        /// Second sensor slot of node 1 at base Y 110, directly below sensor 0.
        /// </summary>
        private void Creat_panelProductContentNode1ControlSensor1(int ProductNumber)
        {
            if (panelProductContentNode1ControlSensor1 != null)
            {
                panelProductContentNode1ControlSensor1.Dispose();
            }
            panelProductContentNode1ControlSensor1 = new Panel();
            panelProductContentNode1.Controls.Add(panelProductContentNode1ControlSensor1);
            panelProductContentNode1ControlSensor1.Location = new Point((int)(0f * MagnifXMainWindow), (int)(110f * MagnifYMainWindow));
            panelProductContentNode1ControlSensor1.Size = new Size((int)(149f * MagnifXMainWindow), (int)(70f * MagnifYMainWindow));
            panelProductContentNode1ControlSensor1.BorderStyle = BorderStyle.Fixed3D;
            panelProductContentNode1ControlSensor1.Enabled = PDAT_M1Parameter.Product[ProductNumber].Node1.ControlSensor1.Assigned;
        }
        /// <summary>
        /// Third sensor slot of node 1 at base Y 180, ending at 250 inside the 252-unit node panel.
        /// </summary>
        private void Creat_panelProductContentNode1ControlSensor2(int ProductNumber)
        {
            if (panelProductContentNode1ControlSensor2 != null)
            {
                panelProductContentNode1ControlSensor2.Dispose();
            }
            panelProductContentNode1ControlSensor2 = new Panel();
            panelProductContentNode1.Controls.Add(panelProductContentNode1ControlSensor2);
            panelProductContentNode1ControlSensor2.Location = new Point((int)(0f * MagnifXMainWindow), (int)(180f * MagnifYMainWindow));
            panelProductContentNode1ControlSensor2.Size = new Size((int)(149f * MagnifXMainWindow), (int)(70f * MagnifYMainWindow));
            panelProductContentNode1ControlSensor2.BorderStyle = BorderStyle.Fixed3D;
            panelProductContentNode1ControlSensor2.Enabled = PDAT_M1Parameter.Product[ProductNumber].Node1.ControlSensor2.Assigned;
        }

        /// <summary>
        /// The node 1 sensor labels reuse the node 0 in-panel layout, but they read Node1 data and
        /// attach to the node 1 sensor panels.
        /// </summary>
        private void Creat_labelProductContentNode1ControlSensor0Kind(int ProductNumber)
        {
            if (labelProductContentNode1ControlSensor0Kind != null)
            {
                labelProductContentNode1ControlSensor0Kind.Dispose();
            }
            labelProductContentNode1ControlSensor0Kind = new Label();
            panelProductContentNode1ControlSensor0.Controls.Add(labelProductContentNode1ControlSensor0Kind);
            labelProductContentNode1ControlSensor0Kind.Location = new Point((int)(5f * MagnifXMainWindow), (int)(5f * MagnifYMainWindow));
            labelProductContentNode1ControlSensor0Kind.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode1ControlSensor0Kind.AutoSize = true;
            // The Kind is shown through EnumName_SensorKind, as for node 0, so both nodes display
            // a given kind with the same text.
            labelProductContentNode1ControlSensor0Kind.Text = string.Format("センサ種 {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Product[ProductNumber].Node1.ControlSensor0.Kind));
        }
        /// <summary>
        /// Unit row for node 1 sensor 0.
        /// </summary>
        private void Creat_labelProductContentNode1ControlSensor0Unit(int ProductNumber)
        {
            if (labelProductContentNode1ControlSensor0Unit != null)
            {
                labelProductContentNode1ControlSensor0Unit.Dispose();
            }
            labelProductContentNode1ControlSensor0Unit = new Label();
            panelProductContentNode1ControlSensor0.Controls.Add(labelProductContentNode1ControlSensor0Unit);
            labelProductContentNode1ControlSensor0Unit.Location = new Point((int)(5f * MagnifXMainWindow), (int)(20f * MagnifYMainWindow));
            labelProductContentNode1ControlSensor0Unit.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode1ControlSensor0Unit.AutoSize = true;
            labelProductContentNode1ControlSensor0Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_M1Parameter.Product[ProductNumber].Node1.ControlSensor0.Unit);
        }
        /// <summary>
        /// Upper-limit row for node 1 sensor 0. The Kind-dependent pattern receives AllowedMaximum
        /// as {0} and Unit as {1}, as on node 0.
        /// </summary>
        private void Creat_labelProductContentNode1ControlSensor0AllowedMaximum(int ProductNumber)
        {
            if (labelProductContentNode1ControlSensor0AllowedMaximum != null)
            {
                labelProductContentNode1ControlSensor0AllowedMaximum.Dispose();
            }
            labelProductContentNode1ControlSensor0AllowedMaximum = new Label();
            panelProductContentNode1ControlSensor0.Controls.Add(labelProductContentNode1ControlSensor0AllowedMaximum);
            labelProductContentNode1ControlSensor0AllowedMaximum.Location = new Point((int)(5f * MagnifXMainWindow), (int)(35f * MagnifYMainWindow));
            labelProductContentNode1ControlSensor0AllowedMaximum.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode1ControlSensor0AllowedMaximum.AutoSize = true;
            labelProductContentNode1ControlSensor0AllowedMaximum.Text = string.Format("許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Product[ProductNumber].Node1.ControlSensor0.Kind, 0),
                PDAT_M1Parameter.Product[ProductNumber].Node1.ControlSensor0.AllowedMaximum,
                PDAT_M1Parameter.Product[ProductNumber].Node1.ControlSensor0.Unit);
        }
        /// <summary>
        /// Lower-limit row for node 1 sensor 0 at base Y 50, the last of its four rows.
        /// </summary>
        private void Creat_labelProductContentNode1ControlSensor0AllowedMinimum(int ProductNumber)
        {
            if (labelProductContentNode1ControlSensor0AllowedMinimum != null)
            {
                labelProductContentNode1ControlSensor0AllowedMinimum.Dispose();
            }
            labelProductContentNode1ControlSensor0AllowedMinimum = new Label();
            panelProductContentNode1ControlSensor0.Controls.Add(labelProductContentNode1ControlSensor0AllowedMinimum);
            labelProductContentNode1ControlSensor0AllowedMinimum.Location = new Point((int)(5f * MagnifXMainWindow), (int)(50f * MagnifYMainWindow));
            labelProductContentNode1ControlSensor0AllowedMinimum.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode1ControlSensor0AllowedMinimum.AutoSize = true;
            labelProductContentNode1ControlSensor0AllowedMinimum.Text = string.Format("許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Product[ProductNumber].Node1.ControlSensor0.Kind, 0),
                PDAT_M1Parameter.Product[ProductNumber].Node1.ControlSensor0.AllowedMinimum,
                PDAT_M1Parameter.Product[ProductNumber].Node1.ControlSensor0.Unit);
        }

        /// <summary>
        /// Kind row for node 1 sensor 1. It is added to panelProductContentNode1ControlSensor1 and
        /// reads Node1.ControlSensor1.
        /// </summary>
        private void Creat_labelProductContentNode1ControlSensor1Kind(int ProductNumber)
        {
            if (labelProductContentNode1ControlSensor1Kind != null)
            {
                labelProductContentNode1ControlSensor1Kind.Dispose();
            }
            labelProductContentNode1ControlSensor1Kind = new Label();
            panelProductContentNode1ControlSensor1.Controls.Add(labelProductContentNode1ControlSensor1Kind);
            labelProductContentNode1ControlSensor1Kind.Location = new Point((int)(5f * MagnifXMainWindow), (int)(5f * MagnifYMainWindow));
            labelProductContentNode1ControlSensor1Kind.Font = new Font(BasicFontName, 8f * MagnifFontSize);
            labelProductContentNode1ControlSensor1Kind.AutoSize = true;
            labelProductContentNode1ControlSensor1Kind.Text = string.Format("センサ種 {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Product[ProductNumber].Node1.ControlSensor1.Kind));
        }
    }
}
