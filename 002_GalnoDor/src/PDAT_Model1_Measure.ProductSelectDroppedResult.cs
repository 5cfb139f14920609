using System;
using System.Windows.Forms;
using System.Drawing;

using PDAT_Common_Model1;

namespace GalnoDor
{
    public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
    {
			/// <summary>
			/// Refreshes the product name, the four limit labels and the graph for one remote. Only
			/// LPR0 to LPR3 have panels; any other Number changes nothing.
			/// </summary>
			private void ReDisp_DroppedResult(int Number)
			{
				// Remote[Number] is read before the switch, so Number must also be a valid index
				// there. Inactive remotes are left untouched.
				if(PDAT_M1Parameter.Remote[Number].Active)
				{
					Graphics g;
					switch(Number)
					{
						case (int)PDAT_C1Constant.NumberRemote.LPR0:
						{
							labelProductName00.Text = String.Format(FormatlabelConNodeProductName,
							PDAT_M1Parameter.Remote[Number].ProductName);
							
							// DispSensor picks Sensor0, 1 or 2 for the four limit labels. Any
							// other value leaves those labels showing their earlier text, while
							// the product name and the graph are still refreshed.
							switch(PDAT_M1Parameter.Remote[Number].DispSensor)
							{
								case 0:
								{
									// EnumFormat_SensorKind supplies the composite format string,
									// and its placeholders decide how the limit value and the unit
									// appear. The fixed prefix is joined onto the format itself
									// rather than passed as an argument, so it must contain no
									// braces.
									labelPermitMax00.Text = String.Format("許容上限  " +
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor0.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor0.PermittedMax,
										PDAT_M1Parameter.Remote[Number].Sensor0.Unit);
									
									labelPermitMin00.Text = String.Format("許容下限　 " +
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor0.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor0.PermittedMin,
										PDAT_M1Parameter.Remote[Number].Sensor0.Unit);
									
									labelYDispMax00.Text = String.Format(
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor0.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor0.DisplayMax,
										PDAT_M1Parameter.Remote[Number].Sensor0.Unit);
									
									labelYDispMin00.Text = String.Format(
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor0.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor0.DisplayMin,
										PDAT_M1Parameter.Remote[Number].Sensor0.Unit);
								}
								break;
								case 1:
								{
									labelPermitMax00.Text = String.Format("許容上限  " +
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor1.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor1.PermittedMax,
										PDAT_M1Parameter.Remote[Number].Sensor1.Unit);
									
									labelPermitMin00.Text = String.Format("許容下限　 " +
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor1.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor1.PermittedMin,
										PDAT_M1Parameter.Remote[Number].Sensor1.Unit);

									labelYDispMax00.Text = String.Format(
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor1.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor1.DisplayMax,
										PDAT_M1Parameter.Remote[Number].Sensor1.Unit);
									
									labelYDispMin00.Text = String.Format(
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor1.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor1.DisplayMin,
										PDAT_M1Parameter.Remote[Number].Sensor1.Unit);

								}
								break;
								case 2:
								{
									labelPermitMax00.Text = String.Format("許容上限  " +
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor2.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor2.PermittedMax,
										PDAT_M1Parameter.Remote[Number].Sensor2.Unit);
									
									labelPermitMin00.Text = String.Format("許容下限　 " +
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor2.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor2.PermittedMin,
										PDAT_M1Parameter.Remote[Number].Sensor2.Unit);
									
									labelYDispMax00.Text = String.Format(
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor2.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor2.DisplayMax,
										PDAT_M1Parameter.Remote[Number].Sensor2.Unit);
									
									labelYDispMin00.Text = String.Format(
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor2.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor2.DisplayMin,
										PDAT_M1Parameter.Remote[Number].Sensor2.Unit);
								}
								break;
							}

							// Calcul_Rect(Number) runs ahead of the clear and the limit-line
							// drawing, which come after it for this panel.
							Calcul_Rect(Number);
							// CreateGraphics draws straight onto the control without keeping the
							// result, so the next repaint of GraphBoxNode00 erases what is drawn
							// here.
							g = GraphBoxNode00.CreateGraphics();
							g.Clear(Color.FromName("LightGray"));
							Draw_LimitLineMainRemote00(g);
							// Each CreateGraphics call returns a new Graphics holding a GDI
							// handle, so it is disposed as soon as the limit lines are drawn.
							g.Dispose();
							Creat_GraphBoxNode00Sensor();
						}
						break;
						case (int)PDAT_C1Constant.NumberRemote.LPR1:
						{
							labelProductName01.Text = (string.Format(FormatlabelConNodeProductName,
							PDAT_M1Parameter.Remote[Number].ProductName));
							
							switch(PDAT_M1Parameter.Remote[Number].DispSensor)
							{
								case 0:
								{
									labelPermitMax01.Text = String.Format("許容上限  " +
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor0.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor0.PermittedMax,
										PDAT_M1Parameter.Remote[Number].Sensor0.Unit);
									
									labelPermitMin01.Text = String.Format("許容下限　 " +
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor0.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor0.PermittedMin,
										PDAT_M1Parameter.Remote[Number].Sensor0.Unit);
									
									labelYDispMax01.Text = String.Format(
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor0.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor0.DisplayMax,
										PDAT_M1Parameter.Remote[Number].Sensor0.Unit);
									
									labelYDispMin01.Text = String.Format(
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor0.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor0.DisplayMin,
										PDAT_M1Parameter.Remote[Number].Sensor0.Unit);
								}
								break;
								case 1:
								{
									labelPermitMax01.Text = String.Format("許容上限  " +
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor1.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor1.PermittedMax,
										PDAT_M1Parameter.Remote[Number].Sensor1.Unit);
									
									labelPermitMin01.Text = String.Format("許容下限　 " +
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor1.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor1.PermittedMin,
										PDAT_M1Parameter.Remote[Number].Sensor1.Unit);

									labelYDispMax01.Text = String.Format(
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor1.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor1.DisplayMax,
										PDAT_M1Parameter.Remote[Number].Sensor1.Unit);
									
									labelYDispMin01.Text = String.Format(
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor1.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor1.DisplayMin,
										PDAT_M1Parameter.Remote[Number].Sensor1.Unit);
								}
								break;
								case 2:
								{
									labelPermitMax01.Text = String.Format("許容上限  " +
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor2.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor2.PermittedMax,
										PDAT_M1Parameter.Remote[Number].Sensor2.Unit);
									
									labelPermitMin01.Text = String.Format("許容下限　 " +
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor2.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor2.PermittedMin,
										PDAT_M1Parameter.Remote[Number].Sensor2.Unit);
									
									labelYDispMax01.Text = String.Format(
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor2.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor2.DisplayMax,
										PDAT_M1Parameter.Remote[Number].Sensor2.Unit);
									
									labelYDispMin01.Text = String.Format(
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor2.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor2.DisplayMin,
										PDAT_M1Parameter.Remote[Number].Sensor2.Unit);
								}
								break;
							}

							Calcul_Rect(Number);
							g = GraphBoxNode01.CreateGraphics();
							g.Clear(Color.FromName("LightGray"));
							Draw_LimitLineMainRemote01(g);
							g.Dispose();
							Creat_GraphBoxNode01Sensor();
						}
						break;
						case (int)PDAT_C1Constant.NumberRemote.LPR2:
						{
							labelProductName02.Text = (string.Format(FormatlabelConNodeProductName,
							PDAT_M1Parameter.Remote[Number].ProductName));
							
							switch(PDAT_M1Parameter.Remote[Number].DispSensor)
							{
								case 0:
								{
									labelPermitMax02.Text = String.Format("許容上限  " +
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor0.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor0.PermittedMax,
										PDAT_M1Parameter.Remote[Number].Sensor0.Unit);
									
									labelPermitMin02.Text = String.Format("許容下限　 " +
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor0.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor0.PermittedMin,
										PDAT_M1Parameter.Remote[Number].Sensor0.Unit);
									
									labelYDispMax02.Text = String.Format(
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor0.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor0.DisplayMax,
										PDAT_M1Parameter.Remote[Number].Sensor0.Unit);
									
									labelYDispMin02.Text = String.Format(
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor0.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor0.DisplayMin,
										PDAT_M1Parameter.Remote[Number].Sensor0.Unit);
								}
								break;
								case 1:
								{
									labelPermitMax02.Text = String.Format("許容上限  " +
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor1.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor1.PermittedMax,
										PDAT_M1Parameter.Remote[Number].Sensor1.Unit);
									
									labelPermitMin02.Text = String.Format("許容下限　 " +
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor1.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor1.PermittedMin,
										PDAT_M1Parameter.Remote[Number].Sensor1.Unit);

									labelYDispMax02.Text = String.Format(
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor1.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor1.DisplayMax,
										PDAT_M1Parameter.Remote[Number].Sensor1.Unit);
									
									labelYDispMin02.Text = String.Format(
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor1.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor1.DisplayMin,
										PDAT_M1Parameter.Remote[Number].Sensor1.Unit);
								}
								break;
								case 2:
								{
									labelPermitMax02.Text = String.Format("許容上限  " +
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor2.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor2.PermittedMax,
										PDAT_M1Parameter.Remote[Number].Sensor2.Unit);
									
									labelPermitMin02.Text = String.Format("許容下限　 " +
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor2.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor2.PermittedMin,
										PDAT_M1Parameter.Remote[Number].Sensor2.Unit);
									
									labelYDispMax02.Text = String.Format(
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor2.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor2.DisplayMax,
										PDAT_M1Parameter.Remote[Number].Sensor2.Unit);
									
									labelYDispMin02.Text = String.Format(
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor2.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor2.DisplayMin,
										PDAT_M1Parameter.Remote[Number].Sensor2.Unit);
								}
								break;
							}

							Calcul_Rect(Number);
							g = GraphBoxNode02.CreateGraphics();
							g.Clear(Color.FromName("LightGray"));
							Draw_LimitLineMainRemote02(g);
							g.Dispose();
							Creat_GraphBoxNode02Sensor();
						}
						break;
						case (int)PDAT_C1Constant.NumberRemote.LPR3:
						{
							labelProductName03.Text = String.Format(FormatlabelConNodeProductName,
							PDAT_M1Parameter.Remote[Number].ProductName);
							
							switch(PDAT_M1Parameter.Remote[Number].DispSensor)
							{
								case 0:
									labelPermitMax03.Text = String.Format("許容上限  " +
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor0.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor0.PermittedMax,
										PDAT_M1Parameter.Remote[Number].Sensor0.Unit);
									
									labelPermitMin03.Text = String.Format("許容下限　 " +
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor0.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor0.PermittedMin,
										PDAT_M1Parameter.Remote[Number].Sensor0.Unit);
									
									labelYDispMax03.Text = String.Format(
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor0.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor0.DisplayMax,
										PDAT_M1Parameter.Remote[Number].Sensor0.Unit);
									
									labelYDispMin03.Text = String.Format(
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor0.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor0.DisplayMin,
										PDAT_M1Parameter.Remote[Number].Sensor0.Unit);
								break;
								case 1:
									labelPermitMax03.Text = String.Format("許容上限  " +
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor1.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor1.PermittedMax,
										PDAT_M1Parameter.Remote[Number].Sensor1.Unit);
									
									labelPermitMin03.Text = String.Format("許容下限　 " +
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor1.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor1.PermittedMin,
										PDAT_M1Parameter.Remote[Number].Sensor1.Unit);

									labelYDispMax03.Text = String.Format(
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor1.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor1.DisplayMax,
										PDAT_M1Parameter.Remote[Number].Sensor1.Unit);
									
									labelYDispMin03.Text = String.Format(
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor1.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor1.DisplayMin,
										PDAT_M1Parameter.Remote[Number].Sensor1.Unit);
								break;
								case 2:
									labelPermitMax03.Text = String.Format("許容上限  " +
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor2.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor2.PermittedMax,
										PDAT_M1Parameter.Remote[Number].Sensor2.Unit);
									
									labelPermitMin03.Text = String.Format("許容下限　 " +
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor2.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor2.PermittedMin,
										PDAT_M1Parameter.Remote[Number].Sensor2.Unit);
									
									labelYDispMax03.Text = String.Format(
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor2.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor2.DisplayMax,
										PDAT_M1Parameter.Remote[Number].Sensor2.Unit);
									
									labelYDispMin03.Text = String.Format(
										PDAT_Common_Model1.PDAT_C1Constant.EnumFormat_SensorKind(
										PDAT_M1Parameter.Remote[Number].Sensor2.Kind,0),
										PDAT_M1Parameter.Remote[Number].Sensor2.DisplayMin,
										PDAT_M1Parameter.Remote[Number].Sensor2.Unit);
								break;
							}

							Calcul_Rect(Number);
							g = GraphBoxNode03.CreateGraphics();
							g.Clear(Color.FromName("LightGray"));
							Draw_LimitLineMainRemote03(g);
							g.Dispose();
							Creat_GraphBoxNode03Sensor();
						}
						break;
					}
				}
			}

			private void Creat_labelProductSelectTitle()
        {
            // Disposing the old label also removes it from its parent's Controls, so repeated
            // calls do not stack labels or keep stale handlers.
            if (labelProductSelectTitle != null) labelProductSelectTitle.Dispose();
            labelProductSelectTitle = new System.Windows.Forms.Label();
            this.panelProductSelect.Controls.Add(this.labelProductSelectTitle);
            // Layout numbers are at base size and are scaled, then truncated by the int cast.
            // Example: with MagnifXMainWindow at 1.25, X is (int)25.0 = 25.
            labelProductSelectTitle.Location = new Point((int)(20 * MagnifXMainWindow), (int)(15 * MagnifYMainWindow));
            labelProductSelectTitle.Font = new System.Drawing.Font(BasicFontName, 9 * MagnifFontSize, FontStyle.Bold);
            labelProductSelectTitle.AutoSize = true;
            labelProductSelectTitle.Text = NamelabelProductSelectTitle;
        }
        /// <summary>
        /// Builds the radio button for applying the chosen product to every active remote.
        /// </summary>
        private void Creat_radioSelectProductforAll()
        {
            // The previous instance is disposed first, so the Click handler added below is
            // attached to only one live control.
            if (radioSelectProductforAll != null) radioSelectProductforAll.Dispose();
            radioSelectProductforAll = new System.Windows.Forms.RadioButton();
            this.panelProductSelect.Controls.Add(this.radioSelectProductforAll);
            radioSelectProductforAll.Location = new Point((int)(5 * MagnifXMainWindow), (int)(40 * MagnifYMainWindow));
            radioSelectProductforAll.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            radioSelectProductforAll.AutoSize = true;
            // The two radio buttons share panelProductSelect, so WinForms groups them; their
            // initial Checked values are set as opposites from the one shared flag.
            radioSelectProductforAll.Checked = PDAT_M1Parameter.SelectProductforAll;
            radioSelectProductforAll.Text = NameradioSelectProductforAll;
            radioSelectProductforAll.Click += new System.EventHandler(this.radioSelectProductforAll_Click);
        }

        private void radioSelectProductforAll_Click(object sender, System.EventArgs e)
        {
            // With AutoCheck, a RadioButton sets Checked before raising Click, so Checked is
            // already true here when the user picked this option.
            PDAT_M1Parameter.SelectProductforAll = radioSelectProductforAll.Checked;
        }

        /// <summary>
        /// Builds the radio button for assigning a product by dragging it.
        /// </summary>
        private void Creat_radioSelectProductforSpecific()
        {
            if (radioSelectProductforSpecific != null) radioSelectProductforSpecific.Dispose();
            radioSelectProductforSpecific = new System.Windows.Forms.RadioButton();
            this.panelProductSelect.Controls.Add(this.radioSelectProductforSpecific);
            radioSelectProductforSpecific.Location = new Point((int)(5 * MagnifXMainWindow), (int)(60 * MagnifYMainWindow));
            radioSelectProductforSpecific.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            radioSelectProductforSpecific.Checked = !PDAT_M1Parameter.SelectProductforAll;
            radioSelectProductforSpecific.AutoSize = true;
            radioSelectProductforSpecific.Text = NameradioSelectProductforSpecific;
            radioSelectProductforSpecific.Click += new System.EventHandler(this.radioSelectProductforSpecific_Click);
        }

        private void radioSelectProductforSpecific_Click(object sender, System.EventArgs e)
        {
            // Stores the inverse, so both radio buttons keep the single flag SelectProductforAll
            // in step.
            PDAT_M1Parameter.SelectProductforAll = !radioSelectProductforSpecific.Checked;
        }

        /// <summary>
        /// Builds the draggable button for product 0. The same scaled position is reused in MouseUp
        /// as its home spot.
        /// </summary>
        private void Creat_buttonProductSelect00()
        {
            if (buttonProductSelect00 != null) buttonProductSelect00.Dispose();
            buttonProductSelect00 = new System.Windows.Forms.Button();
            this.panelProductSelect.Controls.Add(this.buttonProductSelect00);
            buttonProductSelect00.Location = new Point((int)(5 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            buttonProductSelect00.Size = new Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            // An unassigned product shows a placeholder text and its button is disabled, so it
            // cannot be pressed or dragged.
            if(PDAT_M1Parameter.Product[0].Assigned)
            {
                // The product name and the production category go on two lines within the 90 x 50
                // base-size button.
                buttonProductSelect00.Text = String.Format("{0}\n{1}", PDAT_M1Parameter.Product[0].ProductName, PDAT_M1Parameter.Product[0].ProductionCatagory);
            }
            else
            {
                buttonProductSelect00.Text =  "未設定";
            }
            buttonProductSelect00.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            buttonProductSelect00.Enabled = PDAT_M1Parameter.Product[0].Assigned;
            buttonProductSelect00.MouseDown += new MouseEventHandler(this.buttonProductSelect00_MouseDown);
            buttonProductSelect00.MouseMove += new MouseEventHandler(this.buttonProductSelect00_MouseMove);
            buttonProductSelect00.MouseUp += new MouseEventHandler(this.buttonProductSelect00_MouseUp);
            buttonProductSelect00.MouseLeave += new System.EventHandler(this.buttonProductSelect00_MouseLeave);
            buttonProductSelect00.MouseHover += new System.EventHandler(this.buttonProductSelect00_MouseHover);
        }

        private void buttonProductSelect00_MouseDown(object sender, MouseEventArgs e)
        {
            // In the for-all mode, pressing the button applies the product at once and no drag
            // starts. Both flags are cleared so a later MouseMove or drop check sees no drag.
            if (PDAT_M1Parameter.SelectProductforAll)
            {
                buttonProductMoving = false;
                ProductButtonDropped = false;
                PDAT_M1Parameter.SelectedProduct = 0;
                // Only active remotes receive the product condition; inactive ones keep their
                // previous assignment.
                for (int n = 0; n < PDAT_C1Constant.Max_Remote; n++)
                {
                    if (PDAT_M1Parameter.Remote[n].Active)
                    {
                        Assign_ProductCondition(n);
                    }
                }
            }
            else
            {
               
                buttonProductMoving = true;
                // The grab point is kept in button coordinates, which is the same frame MouseMove
                // reports in.
                HoldPosX = e.X;
                HoldPosY = e.Y;
                // Adding the button to the form's Controls takes it out of panelProductSelect.
                // This lets it be dragged past the panel's edges instead of being clipped by them.
                this.Controls.Add(this.buttonProductSelect00);//Mainフォーム上に上げます。
                // Panel Location is relative to the panel's own parent, so adding it converts the
                // button's panel-relative position to form coordinates only while the panel sits
                // directly on this form. This must come after Controls.Add, since before it the
                // button still reads panel-relative values.
                buttonProductSelect00.Location = new Point(panelProductSelect.Location.X + buttonProductSelect00.Location.X,
                                                        panelProductSelect.Location.Y + buttonProductSelect00.Location.Y);
                buttonProductSelect00.BringToFront();//最上面に持ってきます。
           }
        }

        private void buttonProductSelect00_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonProductMoving)
            {
                // e.X and e.Y are relative to the button, which moves with the cursor, so adding
                // the difference from the grab point keeps that point under the cursor. Example:
                // grabbed at (10,8), next event at (14,5) moves the button by (+4,-3).
                buttonProductSelect00.Location = new Point(buttonProductSelect00.Location.X + e.X - HoldPosX,
                                                           buttonProductSelect00.Location.Y + e.Y - HoldPosY);
            }
        }

        private void buttonProductSelect00_MouseUp(object sender, MouseEventArgs e)
        {
            // In the for-all mode the product was already applied on MouseDown, so here only the
            // node product-name labels are refreshed.
            if (PDAT_M1Parameter.SelectProductforAll)//設定した装備タイプを現在のベリファイにすべて適用する？
            {
                ReDisp_labelConNodeProductName();//接点属性表示サバネルの表示内容を更新する。
            }
            else
            {
                buttonProductMoving = false;
                // Adding the button back to the panel takes it off the form. It returns to the
                // same scaled home position used when it was created.
                panelProductSelect.Controls.Add(this.buttonProductSelect00);
                buttonProductSelect00.Location = new Point((int)(5 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
                buttonProductSelect00.BringToFront();
                PDAT_M1Parameter.SelectedProduct = 0;
                // Any release in this mode counts as a drop; the release point is not used here.
                // SelectedProduct is set only on release, not on press, in this mode.
                ProductButtonDropped = true;//装備タイプが指定されたことを示す
            }
            // Runs in both modes, so every release of this button closes the product-select panel.
            Dispose_panelProductSelect();


        }

        /// <summary>
        /// Product content is shown only while no drag is in progress.
        /// </summary>
        private void buttonProductSelect00_MouseHover(object sender, System.EventArgs e)
        {
            if (!buttonProductMoving)
            {
                Creat_panelProductContent(PDAT_C1Constant.NumberProduct.ProductA);//装備タイプ00 の内容を表示
                Show_ProductContent(PDAT_C1Constant.NumberProduct.ProductA);
            }

        }
        /// <summary>
        /// Leaving the button always closes the product-content panel opened on hover.
        /// </summary>
        private void buttonProductSelect00_MouseLeave(object sender, System.EventArgs e)
        {
            Dispose_panelProductContent();
            // Clearing the flag here means later MouseMove events stop moving the button, even if
            // the mouse button is still held.
            buttonProductMoving = false;
        }

        private void Creat_buttonProductSelect01()
        {
            if (buttonProductSelect01 != null) buttonProductSelect01.Dispose();
            buttonProductSelect01 = new System.Windows.Forms.Button();
            this.panelProductSelect.Controls.Add(this.buttonProductSelect01);
            // 97 is 5 + 90 + 2, which places this button right of button 00 with a 2-unit gap
            // before scaling.
            buttonProductSelect01.Location = new Point((int)(97 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
            buttonProductSelect01.Size = new Size((int)(90 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
            buttonProductSelect01.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            buttonProductSelect01.Enabled = PDAT_M1Parameter.Product[1].Assigned;
            if(PDAT_M1Parameter.Product[1].Assigned)
            {
                buttonProductSelect01.Text = String.Format("{0}\n{1}", PDAT_M1Parameter.Product[1].ProductName, PDAT_M1Parameter.Product[1].ProductionCatagory);
            }
            else
            {
                buttonProductSelect01.Text =  "未設定";
            }
            buttonProductSelect01.MouseDown += new MouseEventHandler(this.buttonProductSelect01_MouseDown);
            buttonProductSelect01.MouseMove += new MouseEventHandler(this.buttonProductSelect01_MouseMove);
            buttonProductSelect01.MouseUp += new MouseEventHandler(this.buttonProductSelect01_MouseUp);
            buttonProductSelect01.MouseLeave += new System.EventHandler(this.buttonProductSelect01_MouseLeave);
            buttonProductSelect01.MouseHover += new System.EventHandler(this.buttonProductSelect01_MouseHover);
        }

        /// <summary>
        /// Same as button 00 but for product 1; in the for-all mode SelectedProduct becomes 1.
        /// </summary>
        private void buttonProductSelect01_MouseDown(object sender, MouseEventArgs e)
        {
            if (PDAT_M1Parameter.SelectProductforAll)
            {
                buttonProductMoving = false;
                ProductButtonDropped = false;
                PDAT_M1Parameter.SelectedProduct = 1;
                for (int n = 0; n < PDAT_C1Constant.Max_Remote; n++)
                {
                    if (PDAT_M1Parameter.Remote[n].Active)
                    {
                        Assign_ProductCondition(n);
                    }
                }
            }
            else
            {
                // Starts a drag of button 01, lifting it from the panel onto the form as button 00
                // does.
                buttonProductMoving = true;
                HoldPosX = e.X;
                HoldPosY = e.Y;
                this.Controls.Add(this.buttonProductSelect01);//Mainフォーム上に上げます。
                buttonProductSelect01.Location = new Point(panelProductSelect.Location.X + buttonProductSelect01.Location.X,
                                                            panelProductSelect.Location.Y + buttonProductSelect01.Location.Y);
                buttonProductSelect01.BringToFront();//最上面に持ってきます。
            }

        }

        /// <summary>
        /// Moves button 01 by the cursor's offset from the grab point while a drag is active.
        /// </summary>
        private void buttonProductSelect01_MouseMove(object sender, MouseEventArgs e)
        {
            if (buttonProductMoving)
            {
                buttonProductSelect01.Location = new Point(buttonProductSelect01.Location.X + e.X - HoldPosX,
                                                           buttonProductSelect01.Location.Y + e.Y - HoldPosY);
            }
        }
    }
}
