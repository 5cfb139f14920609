/*
 * Builds, or rebuilds, the read-only product summary on the measurement form for the product
 * chosen by ProductNumber. Labels inside per-sensor panels show the sensor kind, unit and allowed
 * maximum and minimum, and the node column panels carry MAC and name rows. Each method disposes
 * the control in its field, creates a new one, adds it to a parent panel field, scales its
 * position, size and font by the form's magnification factors, and fills it from
 * PDAT_M1Parameter.Product[ProductNumber]. A panel has to be created before the labels inside it,
 * and rebuilding a panel disposes its children, so those children must be rebuilt afterwards. Each
 * panel's Enabled flag follows the Assigned flag of its node or sensor, which greys out everything
 * inside an unassigned one.
 */
using System.Windows.Forms;
using System.Drawing;
//============2018/07/30↓============
using System.Drawing.Drawing2D;
//============2018/07/30↑============
using System.Net.Sockets;
using LPR2430ERAV2;
using PDAT_Common_Model1;
namespace GalnoDor
{
	public partial class PDAT_Model1_Measure : Form
	{
		#region /////////////////測定 パネルと部品を作る/////////////////

		#region /////////////////パネル 製品種類 １ノード／//////////////

		#region 製品種類 １ノード・ セ－サ１
		/// <summary>
		/// Unit row of the Node1 sensor 1 panel at design y 20; rows in every sensor panel step by
		/// 15 (5, 20, 35, 50), so kind, unit, maximum and minimum stack without overlap at font
		/// size 8.
		/// </summary>
		private void Creat_labelProductContentNode1ControlSensor1Unit(int ProductNumber)
		{
			// Disposing a WinForms control also removes it from its parent's Controls collection,
			// so repeated calls leave one label instead of piling up copies; on the first call the
			// field is null and nothing is disposed.
			if (labelProductContentNode1ControlSensor1Unit != null) { labelProductContentNode1ControlSensor1Unit.Dispose(); }
			labelProductContentNode1ControlSensor1Unit = new Label();
			// This dereferences panelProductContentNode1ControlSensor1, so that panel must already
			// hold a control when this runs; a null field throws NullReferenceException here.
			panelProductContentNode1ControlSensor1.Controls.Add(this.labelProductContentNode1ControlSensor1Unit);
			// Design coordinates are multiplied by the magnification factors and truncated by the
			// int cast: with MagnifYMainWindow 1.5, y 20 becomes 30, and y 35 would become 52 from
			// 52.5.
			labelProductContentNode1ControlSensor1Unit.Location = new Point((int)(5 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			// The font size is scaled too but stays a float, so nothing is truncated; with
			// MagnifFontSize 1.25 the label is drawn at 10 points.
			labelProductContentNode1ControlSensor1Unit.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			// AutoSize makes the label's width and height follow its text, which is why no Size is
			// set; text running past the parent panel's edge is clipped by the panel.
			labelProductContentNode1ControlSensor1Unit.AutoSize = true;
			// FormatlabelProductContentNodeControlSensorUnit is a form-level pattern shared by
			// every sensor's unit row, with the unit as argument 0; changing it changes all those
			// rows at once.
			labelProductContentNode1ControlSensor1Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_M1Parameter.Product[ProductNumber].Node1.ControlSensor1.Unit);
		}
		/// <summary>
		/// Allowed-maximum row at design y 35, third in the sensor 1 panel.
		/// </summary>
		private void Creat_labelProductContentNode1ControlSensor1AllowedMaximum(int ProductNumber)
		{
			if (labelProductContentNode1ControlSensor1AllowedMaximum != null) { labelProductContentNode1ControlSensor1AllowedMaximum.Dispose(); }
			labelProductContentNode1ControlSensor1AllowedMaximum = new Label();
			panelProductContentNode1ControlSensor1.Controls.Add(this.labelProductContentNode1ControlSensor1AllowedMaximum);
			labelProductContentNode1ControlSensor1AllowedMaximum.Location = new Point((int)(5 * MagnifXMainWindow), (int)(35 * MagnifYMainWindow));
			labelProductContentNode1ControlSensor1AllowedMaximum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode1ControlSensor1AllowedMaximum.AutoSize = true;
			// The format pattern is built at run time from the fixed prefix plus whatever
			// EnumFormat_SensorKind returns for this sensor's kind with second argument 0, so the
			// number layout depends on the kind; the pattern then gets AllowedMaximum as argument
			// 0 and Unit as argument 1, and any placeholder index above 1 in the returned text
			// makes string.Format throw FormatException.
			labelProductContentNode1ControlSensor1AllowedMaximum.Text = string.Format("許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Product[ProductNumber].Node1.ControlSensor1.Kind, 0), PDAT_M1Parameter.Product[ProductNumber].Node1.ControlSensor1.AllowedMaximum, PDAT_M1Parameter.Product[ProductNumber].Node1.ControlSensor1.Unit);
		}
		/// <summary>
		/// Allowed-minimum row at design y 50, the last row of the panel, built exactly like the
		/// maximum row above it.
		/// </summary>
		private void Creat_labelProductContentNode1ControlSensor1AllowedMinimum(int ProductNumber)
		{
			if (labelProductContentNode1ControlSensor1AllowedMinimum != null) { labelProductContentNode1ControlSensor1AllowedMinimum.Dispose(); }
			labelProductContentNode1ControlSensor1AllowedMinimum = new Label();
			panelProductContentNode1ControlSensor1.Controls.Add(this.labelProductContentNode1ControlSensor1AllowedMinimum);
			labelProductContentNode1ControlSensor1AllowedMinimum.Location = new Point((int)(5 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
			labelProductContentNode1ControlSensor1AllowedMinimum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode1ControlSensor1AllowedMinimum.AutoSize = true;
			// Only the value argument differs from the maximum row; using the same kind-based
			// pattern makes both limits print with the same layout.
			labelProductContentNode1ControlSensor1AllowedMinimum.Text = string.Format("許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Product[ProductNumber].Node1.ControlSensor1.Kind, 0), PDAT_M1Parameter.Product[ProductNumber].Node1.ControlSensor1.AllowedMinimum, PDAT_M1Parameter.Product[ProductNumber].Node1.ControlSensor1.Unit);
		}
		#endregion

		#region 製品種類 １ノード・ セ－サ２
		/// <summary>
		/// Top row (y 5) of the Node1 sensor 2 panel; the kind's display name from
		/// EnumName_SensorKind goes into a fixed pattern, unlike the limit rows, where the kind
		/// chooses the pattern itself.
		/// </summary>
		private void Creat_labelProductContentNode1ControlSensor2Kind(int ProductNumber)
		{
			if (labelProductContentNode1ControlSensor2Kind != null) { labelProductContentNode1ControlSensor2Kind.Dispose(); }
			labelProductContentNode1ControlSensor2Kind = new Label();
			// The parent is the sensor 2 panel, a different container from sensor 1, so the same
			// offsets count from that panel's top-left corner.
			panelProductContentNode1ControlSensor2.Controls.Add(this.labelProductContentNode1ControlSensor2Kind);
			labelProductContentNode1ControlSensor2Kind.Location = new Point((int)(5 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
			labelProductContentNode1ControlSensor2Kind.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode1ControlSensor2Kind.AutoSize = true;
			// Every field read here goes through Node1.ControlSensor2; copying this method for
			// another sensor means changing the panel, the field and this path together.
			labelProductContentNode1ControlSensor2Kind.Text = string.Format("センサ種 {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Product[ProductNumber].Node1.ControlSensor2.Kind));
		}
		/// <summary>
		/// Unit row for sensor 2 at y 20, using the same shared unit pattern as sensor 1.
		/// </summary>
		private void Creat_labelProductContentNode1ControlSensor2Unit(int ProductNumber)
		{
			if (labelProductContentNode1ControlSensor2Unit != null) { labelProductContentNode1ControlSensor2Unit.Dispose(); }
			labelProductContentNode1ControlSensor2Unit = new Label();
			panelProductContentNode1ControlSensor2.Controls.Add(this.labelProductContentNode1ControlSensor2Unit);
			// The location comes from the factors current at call time; if MagnifXMainWindow or
			// MagnifYMainWindow change later, the label keeps its old position until this method
			// runs again.
			labelProductContentNode1ControlSensor2Unit.Location = new Point((int)(5 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			labelProductContentNode1ControlSensor2Unit.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode1ControlSensor2Unit.AutoSize = true;
			labelProductContentNode1ControlSensor2Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_M1Parameter.Product[ProductNumber].Node1.ControlSensor2.Unit);
		}
		/// <summary>
		/// Maximum row for sensor 2 at y 35; see the sensor 1 version for how the pattern is
		/// assembled.
		/// </summary>
		private void Creat_labelProductContentNode1ControlSensor2AllowedMaximum(int ProductNumber)
		{
			if (labelProductContentNode1ControlSensor2AllowedMaximum != null) { labelProductContentNode1ControlSensor2AllowedMaximum.Dispose(); }
			labelProductContentNode1ControlSensor2AllowedMaximum = new Label();
			panelProductContentNode1ControlSensor2.Controls.Add(this.labelProductContentNode1ControlSensor2AllowedMaximum);
			labelProductContentNode1ControlSensor2AllowedMaximum.Location = new Point((int)(5 * MagnifXMainWindow), (int)(35 * MagnifYMainWindow));
			labelProductContentNode1ControlSensor2AllowedMaximum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode1ControlSensor2AllowedMaximum.AutoSize = true;
			// Kind, value and unit are all read from the same sensor entry, so the pattern always
			// matches the sensor whose value it prints.
			labelProductContentNode1ControlSensor2AllowedMaximum.Text = string.Format("許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Product[ProductNumber].Node1.ControlSensor2.Kind, 0), PDAT_M1Parameter.Product[ProductNumber].Node1.ControlSensor2.AllowedMaximum, PDAT_M1Parameter.Product[ProductNumber].Node1.ControlSensor2.Unit);
		}
		/// <summary>
		/// Minimum row for sensor 2 at y 50, the fourth and last row of its panel.
		/// </summary>
		private void Creat_labelProductContentNode1ControlSensor2AllowedMinimum(int ProductNumber)
		{
			if (labelProductContentNode1ControlSensor2AllowedMinimum != null) { labelProductContentNode1ControlSensor2AllowedMinimum.Dispose(); }
			labelProductContentNode1ControlSensor2AllowedMinimum = new Label();
			panelProductContentNode1ControlSensor2.Controls.Add(this.labelProductContentNode1ControlSensor2AllowedMinimum);
			labelProductContentNode1ControlSensor2AllowedMinimum.Location = new Point((int)(5 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
			labelProductContentNode1ControlSensor2AllowedMinimum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode1ControlSensor2AllowedMinimum.AutoSize = true;
			// AllowedMinimum fills argument 0 and Unit fills argument 1, the same slots the
			// maximum row uses.
			labelProductContentNode1ControlSensor2AllowedMinimum.Text = string.Format("許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Product[ProductNumber].Node1.ControlSensor2.Kind, 0), PDAT_M1Parameter.Product[ProductNumber].Node1.ControlSensor2.AllowedMinimum, PDAT_M1Parameter.Product[ProductNumber].Node1.ControlSensor2.Unit);
		}
		#endregion

		#endregion

		#region /////////////////パネル 製品種類 ２ノード／//////////////

		#region 製品種類 ２ノード・ ノード１
		/// <summary>
		/// Column panel for the second node, placed in panelProductContent at design (1, 297) with
		/// size 149 by 252; the Node3 column starts at x 150, so 1 + 149 puts the two side by side
		/// with no gap.
		/// </summary>
		private void Creat_panelProductContentNode2(int ProductNumber)
		{
			// Disposing a container disposes its child controls as well, so rebuilding this panel
			// also disposes the sensor panels and labels inside it; their fields keep pointing at
			// disposed controls until their own methods run again.
			if (panelProductContentNode2 != null) { panelProductContentNode2.Dispose(); }
			panelProductContentNode2 = new Panel();
			panelProductContent.Controls.Add(this.panelProductContentNode2);
			// Truncation can shift the edges by a pixel: with MagnifXMainWindow 1.5, x is 1 (from
			// 1.5) and width is 223 (from 223.5), so the column ends at 224 while Node3 starts at
			// 225.
			panelProductContentNode2.Location = new Point((int)(1 * MagnifXMainWindow), (int)(297 * MagnifYMainWindow));
			panelProductContentNode2.Size = new Size((int)(149 * MagnifXMainWindow), (int)(252 * MagnifYMainWindow));
			panelProductContentNode2.BorderStyle = BorderStyle.Fixed3D;
			// If Node2.Assigned is false the panel is disabled, and a disabled container disables
			// everything inside it, so all its labels and sensor panels appear greyed.
			panelProductContentNode2.Enabled = PDAT_M1Parameter.Product[ProductNumber].Node2.Assigned;
			// The background is looked up by name through Color.FromName from
			// BackColorProductContentNode2, which gives this column a different color from the
			// Node3 column.
			panelProductContentNode2.BackColor = Color.FromName(BackColorProductContentNode2);
		}
		/// <summary>
		/// First row (y 5) of the Node2 column; EnumName_MAC turns the node's MAC value into the
		/// text placed after the fixed prefix.
		/// </summary>
		private void Creat_labelProductContentNode2MAC(int ProductNumber)
		{
			if (labelProductContentNode2MAC != null) { labelProductContentNode2MAC.Dispose(); }
			labelProductContentNode2MAC = new Label();
			// Added to panelProductContentNode2, so Creat_panelProductContentNode2 must run first;
			// otherwise this line throws, or the label lands on a panel that was replaced.
			panelProductContentNode2.Controls.Add(this.labelProductContentNode2MAC);
			labelProductContentNode2MAC.Location = new Point((int)(5 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
			labelProductContentNode2MAC.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode2MAC.AutoSize = true;
			labelProductContentNode2MAC.Text = string.Format("MAC {0}", PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Product[ProductNumber].Node2.MAC));
		}
		/// <summary>
		/// Second row (y 20) of the Node2 column, holding the node name.
		/// </summary>
		private void Creat_labelProductContentNode2Name(int ProductNumber)
		{
			if (labelProductContentNode2Name != null) { labelProductContentNode2Name.Dispose(); }
			labelProductContentNode2Name = new Label();
			panelProductContentNode2.Controls.Add(this.labelProductContentNode2Name);
			labelProductContentNode2Name.Location = new Point((int)(5 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			labelProductContentNode2Name.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode2Name.AutoSize = true;
			// FormatlabelProductContentNodeName is a form-level pattern that takes the name as
			// argument 0.
			labelProductContentNode2Name.Text = string.Format(FormatlabelProductContentNodeName, PDAT_M1Parameter.Product[ProductNumber].Node2.Name);
		}

		#region 制御パネル ０
		/// <summary>
		/// First of three sensor panels stacked in the Node2 column; each is 149 by 70 and they
		/// start at y 40, 110 and 180, so each begins where the one above ends and the last ends at
		/// 250, inside the column height of 252.
		/// </summary>
		private void Creat_panelProductContentNode2ControlSensor0(int ProductNumber)
		{
			if (panelProductContentNode2ControlSensor0 != null) { panelProductContentNode2ControlSensor0.Dispose(); }
			panelProductContentNode2ControlSensor0 = new Panel();
			panelProductContentNode2.Controls.Add(this.panelProductContentNode2ControlSensor0);
			// 0 times the factor is always 0, so the panel starts flush with the column's left
			// edge; y 40 leaves room above it for the MAC and name rows at 5 and 20.
			panelProductContentNode2ControlSensor0.Location = new Point((int)(0 * MagnifXMainWindow), (int)(40 * MagnifYMainWindow));
			panelProductContentNode2ControlSensor0.Size = new Size((int)(149 * MagnifXMainWindow), (int)(70 * MagnifYMainWindow));
			panelProductContentNode2ControlSensor0.BorderStyle = BorderStyle.Fixed3D;
			// This sensor-level flag works under the node-level one: if Node2 is unassigned, this
			// panel is disabled through its parent no matter what ControlSensor0.Assigned says.
			panelProductContentNode2ControlSensor0.Enabled = PDAT_M1Parameter.Product[ProductNumber].Node2.ControlSensor0.Assigned;
		}
		/// <summary>
		/// Kind row of sensor panel 0; all four label methods for this sensor need
		/// Creat_panelProductContentNode2ControlSensor0 to have run first.
		/// </summary>
		private void Creat_labelProductContentNode2ControlSensor0Kind(int ProductNumber)
		{
			if (labelProductContentNode2ControlSensor0Kind != null) { labelProductContentNode2ControlSensor0Kind.Dispose(); }
			labelProductContentNode2ControlSensor0Kind = new Label();
			panelProductContentNode2ControlSensor0.Controls.Add(this.labelProductContentNode2ControlSensor0Kind);
			// Same scaled (5, 5) position as the other kind rows, only split over two source
			// lines.
			labelProductContentNode2ControlSensor0Kind.Location = new Point(
				(int)(5 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
			labelProductContentNode2ControlSensor0Kind.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode2ControlSensor0Kind.AutoSize = true;
			labelProductContentNode2ControlSensor0Kind.Text = string.Format("センサ種 {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Product[ProductNumber].Node2.ControlSensor0.Kind));
		}
		/// <summary>
		/// Unit row of sensor panel 0 at y 20.
		/// </summary>
		private void Creat_labelProductContentNode2ControlSensor0Unit(int ProductNumber)
		{
			if (labelProductContentNode2ControlSensor0Unit != null) { labelProductContentNode2ControlSensor0Unit.Dispose(); }
			labelProductContentNode2ControlSensor0Unit = new Label();
			panelProductContentNode2ControlSensor0.Controls.Add(this.labelProductContentNode2ControlSensor0Unit);
			// Label offsets are relative to the sensor panel, so on screen this row sits at y 60
			// of the Node2 column (40 + 20) before scaling.
			labelProductContentNode2ControlSensor0Unit.Location = new Point(
				(int)(5 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			labelProductContentNode2ControlSensor0Unit.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode2ControlSensor0Unit.AutoSize = true;
			labelProductContentNode2ControlSensor0Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_M1Parameter.Product[ProductNumber].Node2.ControlSensor0.Unit);
		}
		/// <summary>
		/// Maximum row of sensor panel 0 at y 35.
		/// </summary>
		private void Creat_labelProductContentNode2ControlSensor0AllowedMaximum(int ProductNumber)
		{
			if (labelProductContentNode2ControlSensor0AllowedMaximum != null) { labelProductContentNode2ControlSensor0AllowedMaximum.Dispose(); }
			labelProductContentNode2ControlSensor0AllowedMaximum = new Label();
			panelProductContentNode2ControlSensor0.Controls.Add(this.labelProductContentNode2ControlSensor0AllowedMaximum);
			labelProductContentNode2ControlSensor0AllowedMaximum.Location = new Point(
				(int)(5 * MagnifXMainWindow), (int)(35 * MagnifYMainWindow));
			labelProductContentNode2ControlSensor0AllowedMaximum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode2ControlSensor0AllowedMaximum.AutoSize = true;
			// Node2.ControlSensor0 supplies kind, value and unit, so a sensor entry with an
			// inconsistent kind changes only the pattern, not the value shown.
			labelProductContentNode2ControlSensor0AllowedMaximum.Text = string.Format("許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Product[ProductNumber].Node2.ControlSensor0.Kind, 0), PDAT_M1Parameter.Product[ProductNumber].Node2.ControlSensor0.AllowedMaximum, PDAT_M1Parameter.Product[ProductNumber].Node2.ControlSensor0.Unit);
		}
		/// <summary>
		/// Minimum row of sensor panel 0 at y 50, ending with a 15-unit tail inside the 70-unit
		/// panel.
		/// </summary>
		private void Creat_labelProductContentNode2ControlSensor0AllowedMinimum(int ProductNumber)
		{
			if (labelProductContentNode2ControlSensor0AllowedMinimum != null) { labelProductContentNode2ControlSensor0AllowedMinimum.Dispose(); }
			labelProductContentNode2ControlSensor0AllowedMinimum = new Label();
			panelProductContentNode2ControlSensor0.Controls.Add(this.labelProductContentNode2ControlSensor0AllowedMinimum);
			labelProductContentNode2ControlSensor0AllowedMinimum.Location = new Point(
				(int)(5 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
			labelProductContentNode2ControlSensor0AllowedMinimum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode2ControlSensor0AllowedMinimum.AutoSize = true;
			// Built like the maximum row, with AllowedMinimum in argument 0.
			labelProductContentNode2ControlSensor0AllowedMinimum.Text = string.Format("許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Product[ProductNumber].Node2.ControlSensor0.Kind, 0), PDAT_M1Parameter.Product[ProductNumber].Node2.ControlSensor0.AllowedMinimum, PDAT_M1Parameter.Product[ProductNumber].Node2.ControlSensor0.Unit);
		}
		#endregion

		#region 制御パネル １
		/// <summary>
		/// Middle sensor panel, at y 110, right under sensor panel 0 (40 + 70).
		/// </summary>
		private void Creat_panelProductContentNode2ControlSensor1(int ProductNumber)
		{
			if (panelProductContentNode2ControlSensor1 != null) { panelProductContentNode2ControlSensor1.Dispose(); }
			panelProductContentNode2ControlSensor1 = new Panel();
			panelProductContentNode2.Controls.Add(this.panelProductContentNode2ControlSensor1);
			panelProductContentNode2ControlSensor1.Location = new Point((int)(0 * MagnifXMainWindow), (int)(110 * MagnifYMainWindow));
			panelProductContentNode2ControlSensor1.Size = new Size((int)(149 * MagnifXMainWindow), (int)(70 * MagnifYMainWindow));
			panelProductContentNode2ControlSensor1.BorderStyle = BorderStyle.Fixed3D;
			// Controlled by ControlSensor1.Assigned, independent of the other two sensor panels,
			// so any of the three can be greyed on its own.
			panelProductContentNode2ControlSensor1.Enabled = PDAT_M1Parameter.Product[ProductNumber].Node2.ControlSensor1.Assigned;
		}
		/// <summary>
		/// Kind row of sensor panel 1; its parent must be the panel just created, not the one for
		/// sensor 0.
		/// </summary>
		private void Creat_labelProductContentNode2ControlSensor1Kind(int ProductNumber)
		{
			if (labelProductContentNode2ControlSensor1Kind != null) { labelProductContentNode2ControlSensor1Kind.Dispose(); }
			labelProductContentNode2ControlSensor1Kind = new Label();
			panelProductContentNode2ControlSensor1.Controls.Add(this.labelProductContentNode2ControlSensor1Kind);
			labelProductContentNode2ControlSensor1Kind.Location = new Point((int)(5 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
			labelProductContentNode2ControlSensor1Kind.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode2ControlSensor1Kind.AutoSize = true;
			// EnumName_SensorKind gives the display name for the kind, which fills the single
			// placeholder.
			labelProductContentNode2ControlSensor1Kind.Text = string.Format("センサ種 {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Product[ProductNumber].Node2.ControlSensor1.Kind));
		}
		/// <summary>
		/// Unit row of sensor panel 1 at y 20.
		/// </summary>
		private void Creat_labelProductContentNode2ControlSensor1Unit(int ProductNumber)
		{
			if (labelProductContentNode2ControlSensor1Unit != null) { labelProductContentNode2ControlSensor1Unit.Dispose(); }
			labelProductContentNode2ControlSensor1Unit = new Label();
			panelProductContentNode2ControlSensor1.Controls.Add(this.labelProductContentNode2ControlSensor1Unit);
			labelProductContentNode2ControlSensor1Unit.Location = new Point((int)(5 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			labelProductContentNode2ControlSensor1Unit.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode2ControlSensor1Unit.AutoSize = true;
			labelProductContentNode2ControlSensor1Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_M1Parameter.Product[ProductNumber].Node2.ControlSensor1.Unit);
		}
		/// <summary>
		/// Maximum row of sensor panel 1 at y 35.
		/// </summary>
		private void Creat_labelProductContentNode2ControlSensor1AllowedMaximum(int ProductNumber)
		{
			if (labelProductContentNode2ControlSensor1AllowedMaximum != null) { labelProductContentNode2ControlSensor1AllowedMaximum.Dispose(); }
			labelProductContentNode2ControlSensor1AllowedMaximum = new Label();
			panelProductContentNode2ControlSensor1.Controls.Add(this.labelProductContentNode2ControlSensor1AllowedMaximum);
			labelProductContentNode2ControlSensor1AllowedMaximum.Location = new Point((int)(5 * MagnifXMainWindow), (int)(35 * MagnifYMainWindow));
			labelProductContentNode2ControlSensor1AllowedMaximum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode2ControlSensor1AllowedMaximum.AutoSize = true;
			labelProductContentNode2ControlSensor1AllowedMaximum.Text = string.Format("許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Product[ProductNumber].Node2.ControlSensor1.Kind, 0), PDAT_M1Parameter.Product[ProductNumber].Node2.ControlSensor1.AllowedMaximum, PDAT_M1Parameter.Product[ProductNumber].Node2.ControlSensor1.Unit);
		}
		/// <summary>
		/// Minimum row of sensor panel 1 at y 50.
		/// </summary>
		private void Creat_labelProductContentNode2ControlSensor1AllowedMinimum(int ProductNumber)
		{
			if (labelProductContentNode2ControlSensor1AllowedMinimum != null) { labelProductContentNode2ControlSensor1AllowedMinimum.Dispose(); }
			labelProductContentNode2ControlSensor1AllowedMinimum = new Label();
			panelProductContentNode2ControlSensor1.Controls.Add(this.labelProductContentNode2ControlSensor1AllowedMinimum);
			labelProductContentNode2ControlSensor1AllowedMinimum.Location = new Point((int)(5 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
			labelProductContentNode2ControlSensor1AllowedMinimum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode2ControlSensor1AllowedMinimum.AutoSize = true;
			labelProductContentNode2ControlSensor1AllowedMinimum.Text = string.Format("許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Product[ProductNumber].Node2.ControlSensor1.Kind, 0), PDAT_M1Parameter.Product[ProductNumber].Node2.ControlSensor1.AllowedMinimum, PDAT_M1Parameter.Product[ProductNumber].Node2.ControlSensor1.Unit);
		}
		#endregion

		#region 制御パネル ２
		/// <summary>
		/// Bottom sensor panel at y 180 (110 + 70); with MagnifYMainWindow 1.2 it starts at 216 and
		/// is 84 tall, ending at 300, while the column is 302 tall (302.4 truncated).
		/// </summary>
		private void Creat_panelProductContentNode2ControlSensor2(int ProductNumber)
		{
			if (panelProductContentNode2ControlSensor2 != null) { panelProductContentNode2ControlSensor2.Dispose(); }
			panelProductContentNode2ControlSensor2 = new Panel();
			panelProductContentNode2.Controls.Add(this.panelProductContentNode2ControlSensor2);
			panelProductContentNode2ControlSensor2.Location = new Point((int)(0 * MagnifXMainWindow), (int)(180 * MagnifYMainWindow));
			panelProductContentNode2ControlSensor2.Size = new Size((int)(149 * MagnifXMainWindow), (int)(70 * MagnifYMainWindow));
			panelProductContentNode2ControlSensor2.BorderStyle = BorderStyle.Fixed3D;
			// Controlled by ControlSensor2.Assigned, the last of the three sensor entries under
			// Node2.
			panelProductContentNode2ControlSensor2.Enabled = PDAT_M1Parameter.Product[ProductNumber].Node2.ControlSensor2.Assigned;
		}
		/// <summary>
		/// Kind row of sensor panel 2 at y 5.
		/// </summary>
		private void Creat_labelProductContentNode2ControlSensor2Kind(int ProductNumber)
		{
			if (labelProductContentNode2ControlSensor2Kind != null) { labelProductContentNode2ControlSensor2Kind.Dispose(); }
			labelProductContentNode2ControlSensor2Kind = new Label();
			panelProductContentNode2ControlSensor2.Controls.Add(this.labelProductContentNode2ControlSensor2Kind);
			labelProductContentNode2ControlSensor2Kind.Location = new Point((int)(5 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
			labelProductContentNode2ControlSensor2Kind.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode2ControlSensor2Kind.AutoSize = true;
			labelProductContentNode2ControlSensor2Kind.Text = string.Format("センサ種 {0}", PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Product[ProductNumber].Node2.ControlSensor2.Kind));
		}
		/// <summary>
		/// Unit row of sensor panel 2 at y 20, using the shared unit pattern.
		/// </summary>
		private void Creat_labelProductContentNode2ControlSensor2Unit(int ProductNumber)
		{
			if (labelProductContentNode2ControlSensor2Unit != null) { labelProductContentNode2ControlSensor2Unit.Dispose(); }
			labelProductContentNode2ControlSensor2Unit = new Label();
			panelProductContentNode2ControlSensor2.Controls.Add(this.labelProductContentNode2ControlSensor2Unit);
			labelProductContentNode2ControlSensor2Unit.Location = new Point((int)(5 * MagnifXMainWindow), (int)(20 * MagnifYMainWindow));
			labelProductContentNode2ControlSensor2Unit.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode2ControlSensor2Unit.AutoSize = true;
			labelProductContentNode2ControlSensor2Unit.Text = string.Format(FormatlabelProductContentNodeControlSensorUnit, PDAT_M1Parameter.Product[ProductNumber].Node2.ControlSensor2.Unit);
		}
		/// <summary>
		/// Maximum row of sensor panel 2 at y 35.
		/// </summary>
		private void Creat_labelProductContentNode2ControlSensor2AllowedMaximum(int ProductNumber)
		{
			if (labelProductContentNode2ControlSensor2AllowedMaximum != null) { labelProductContentNode2ControlSensor2AllowedMaximum.Dispose(); }
			labelProductContentNode2ControlSensor2AllowedMaximum = new Label();
			panelProductContentNode2ControlSensor2.Controls.Add(this.labelProductContentNode2ControlSensor2AllowedMaximum);
			labelProductContentNode2ControlSensor2AllowedMaximum.Location = new Point((int)(5 * MagnifXMainWindow), (int)(35 * MagnifYMainWindow));
			labelProductContentNode2ControlSensor2AllowedMaximum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode2ControlSensor2AllowedMaximum.AutoSize = true;
			labelProductContentNode2ControlSensor2AllowedMaximum.Text = string.Format("許容最高 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Product[ProductNumber].Node2.ControlSensor2.Kind, 0), PDAT_M1Parameter.Product[ProductNumber].Node2.ControlSensor2.AllowedMaximum, PDAT_M1Parameter.Product[ProductNumber].Node2.ControlSensor2.Unit);
		}
		/// <summary>
		/// Minimum row of sensor panel 2 at y 50, the last label in the Node2 column.
		/// </summary>
		private void Creat_labelProductContentNode2ControlSensor2AllowedMinimum(int ProductNumber)
		{
			if (labelProductContentNode2ControlSensor2AllowedMinimum != null) { labelProductContentNode2ControlSensor2AllowedMinimum.Dispose(); }
			labelProductContentNode2ControlSensor2AllowedMinimum = new Label();
			panelProductContentNode2ControlSensor2.Controls.Add(this.labelProductContentNode2ControlSensor2AllowedMinimum);
			labelProductContentNode2ControlSensor2AllowedMinimum.Location = new Point((int)(5 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
			labelProductContentNode2ControlSensor2AllowedMinimum.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode2ControlSensor2AllowedMinimum.AutoSize = true;
			labelProductContentNode2ControlSensor2AllowedMinimum.Text = string.Format("許容最低 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Product[ProductNumber].Node2.ControlSensor2.Kind, 0), PDAT_M1Parameter.Product[ProductNumber].Node2.ControlSensor2.AllowedMinimum, PDAT_M1Parameter.Product[ProductNumber].Node2.ControlSensor2.Unit);
		}
		#endregion
		#endregion

		#region 製品種類 ２ノード・ ノード２
		/// <summary>
		/// Column panel for the third node, the same size and y as the Node2 column but at x 150,
		/// directly to its right inside panelProductContent.
		/// </summary>
		private void Creat_panelProductContentNode3(int ProductNumber)
		{
			// As with Node2, disposing this panel also disposes anything inside it, such as its
			// MAC label.
			if (panelProductContentNode3 != null) { panelProductContentNode3.Dispose(); }
			panelProductContentNode3 = new Panel();
			panelProductContent.Controls.Add(this.panelProductContentNode3);
			panelProductContentNode3.Location = new Point((int)(150 * MagnifXMainWindow), (int)(297 * MagnifYMainWindow));
			panelProductContentNode3.Size = new Size((int)(149 * MagnifXMainWindow), (int)(252 * MagnifYMainWindow));
			panelProductContentNode3.BorderStyle = BorderStyle.Fixed3D;
			// Enabled follows Node3.Assigned only, so either column can be greyed without
			// affecting the other.
			panelProductContentNode3.Enabled = PDAT_M1Parameter.Product[ProductNumber].Node3.Assigned;
			// BackColorProductContentNode3 gives this column its own named background, separate
			// from the Node2 column.
			panelProductContentNode3.BackColor = Color.FromName(BackColorProductContentNode3);
		}
		/// <summary>
		/// MAC row for the third node, laid out like the Node2 MAC row but reading Node3.MAC.
		/// </summary>
		private void Creat_labelProductContentNode3MAC(int ProductNumber)
		{
			if (labelProductContentNode3MAC != null) { labelProductContentNode3MAC.Dispose(); }
			labelProductContentNode3MAC = new Label();
			// Needs Creat_panelProductContentNode3 to have run for this product first, because the
			// label goes into that panel's Controls.
			panelProductContentNode3.Controls.Add(this.labelProductContentNode3MAC);
			labelProductContentNode3MAC.Location = new Point((int)(5 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
			labelProductContentNode3MAC.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
			labelProductContentNode3MAC.AutoSize = true;
			labelProductContentNode3MAC.Text = string.Format("MAC {0}", PDAT_C1Constant.EnumName_MAC(PDAT_M1Parameter.Product[ProductNumber].Node3.MAC));
		}
		#endregion

		#endregion

		#endregion
	}
}
