/*
 * Builds and refreshes the on-screen panel for remote node 6 and the editors for its sensor 0,
 * reading and writing the shared record PDAT_M1Parameter.Remote[6]. ReDisp_panelRemote06 paints
 * the limit labels, the unit and location labels and the background colours for all three sensors.
 * Double-clicking the node or sensor panel offers to save pending edits, then rebuilds the panel
 * through that method. The Creat_ methods build controls at positions scaled by MagnifXMainWindow
 * and MagnifYMainWindow; clicking the kind label swaps in a combo box, and clicking the sensor
 * panel runs Replace_Remote06Sensor0, which writes editor values back and returns to labels.
 * PDAT_M1Parameter.ParamChanged is the shared flag that marks unsaved edits, and hovering over the
 * sensor panel after a button drop assigns the dropped item to remote 6.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using LPR2430ERAV2;
using PDAT_Common_Model1;

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
	{
		//センサ全てをディスプレイ
		//=========================================================================================
		private void ReDisp_panelRemote06( int DispSensor )
		{
			//ノード名とセンサ数をディスプレイ
			switch( DispSensor )
			{
				// The prefix text is concatenated ahead of the kind's format string, so it becomes
				// part of the format itself; any braces in it would be read as placeholders by
				// string.Format.
				case 0: labelPermitMax06.Text			= string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[6].Sensor0.Unit );
						labelPermitMin06.Text			= string.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[6].Sensor0.Unit );
						labelYDispMax06.Text			= string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[6].Sensor0.Unit );
						labelYDispMin06.Text			= string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[6].Sensor0.Unit );
						break;	
				
				case 1: labelPermitMax06.Text			= string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor1.PermittedMax, PDAT_M1Parameter.Remote[6].Sensor1.Unit );
						labelPermitMin06.Text			= string.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor1.PermittedMin, PDAT_M1Parameter.Remote[6].Sensor1.Unit );
						labelYDispMax06.Text			= string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor1.DisplayMax, PDAT_M1Parameter.Remote[6].Sensor1.Unit );
						labelYDispMin06.Text			= string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor1.DisplayMin, PDAT_M1Parameter.Remote[6].Sensor1.Unit );
						break;

				case 2: labelPermitMax06.Text			= string.Format("許容上限  " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor2.PermittedMax, PDAT_M1Parameter.Remote[6].Sensor2.Unit );
						labelPermitMin06.Text			= string.Format("許容下限　 " + PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor2.PermittedMin, PDAT_M1Parameter.Remote[6].Sensor2.Unit );
						labelYDispMax06.Text			= string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor2.DisplayMax, PDAT_M1Parameter.Remote[6].Sensor2.Unit );
						labelYDispMin06.Text			= string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor2.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor2.DisplayMin, PDAT_M1Parameter.Remote[6].Sensor2.Unit );
						break;
			}

			// Unit and SensorLocation are reused for each of the three sensors below; both
			// branches assign them before the labels are set, so no value carries over from one
			// sensor to the next.
			String		Unit = "";
			String		SensorLocation = "";
			
			labelNodeSite06.Text				= string.Format(FormatlabelConNodeRemoteSite, PDAT_M1Parameter.Remote[6].RemoteSite );
			labelProductName06.Text				= string.Format(FormatlabelConNodeProductName, PDAT_M1Parameter.Remote[6].ProductName );
			
			// Each sensor panel gets its own Graphics from CreateGraphics, which is disposed after
			// drawing; an inactive sensor gets a white panel, blank unit and location labels and
			// no limit graph.
			Graphics g;
			//センサ0
			g = panelGraphBoxNode06Sensor0.CreateGraphics();
			if ( PDAT_M1Parameter.Remote[6].Sensor0.Active )
			{
				Unit			= PDAT_M1Parameter.Remote[6].Sensor0.Unit;
				SensorLocation	= PDAT_M1Parameter.Remote[6].Sensor0.SensorLocation;

				// The panel colour follows the sensor kind, and the index 0 tells
				// Draw_LimitGraphBoxNode06Sensor to draw sensor 0's limits into this panel.
				panelGraphBoxNode06Sensor0.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind);
				Draw_LimitGraphBoxNode06Sensor( g, 0 );
			}
			else
			{
				Unit			= "";
				SensorLocation	= "";
				panelGraphBoxNode06Sensor0.BackColor = Color.FromName("White");
			}
			labelUnitR06S0.Text					= Unit;
			labelGraphBoxNode06Unit0.Text		= Unit;	
			labelGraphBoxNode06Place0.Text		= SensorLocation;
			
			g.Dispose();

			//センサ1
			g = panelGraphBoxNode06Sensor1.CreateGraphics();
			if ( PDAT_M1Parameter.Remote[6].Sensor1.Active )
			{
				Unit			= PDAT_M1Parameter.Remote[6].Sensor1.Unit;
				SensorLocation	= PDAT_M1Parameter.Remote[6].Sensor1.SensorLocation;
				
				panelGraphBoxNode06Sensor1.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[6].Sensor1.Kind);
				Draw_LimitGraphBoxNode06Sensor( g, 1 );
			}
			else
			{
				Unit = "";
				SensorLocation	= "";
				panelGraphBoxNode06Sensor1.BackColor = Color.FromName("White");
			}
			labelUnitR06S1.Text				= Unit;
			labelGraphBoxNode06Unit1.Text	= Unit;	
			labelGraphBoxNode06Place1.Text	= SensorLocation;
			
			g.Dispose();

			//センサ2
			g = panelGraphBoxNode06Sensor2.CreateGraphics();
			if ( PDAT_M1Parameter.Remote[6].Sensor2.Active )
			{
				Unit			= PDAT_M1Parameter.Remote[6].Sensor2.Unit;
				SensorLocation	= PDAT_M1Parameter.Remote[6].Sensor2.SensorLocation;
				panelGraphBoxNode06Sensor2.BackColor = PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[6].Sensor2.Kind);
				Draw_LimitGraphBoxNode06Sensor( g, 2 );
			}
			else
			{
				Unit = "";
				SensorLocation	= "";
				panelGraphBoxNode06Sensor2.BackColor = Color.FromName("White");
			}
			labelUnitR06S2.Text				= Unit;
			labelGraphBoxNode06Unit2.Text	= Unit;	
			labelGraphBoxNode06Place2.Text	= SensorLocation;

			g.Dispose();
			
			//制限ラインの表示
			g = this.GraphBoxNode06.CreateGraphics();
			Draw_LimitLineMainRemote06( g );
			g.Dispose();
		}
		//=========================================================================================
		//preferences表示　参照formの生成
		//=========================================================================================
		private void panelConNode06_DoubleClick(object sender, System.EventArgs e)
		{
			//RFEM2400の設定が変わっていたら保存する
			if ( PDAT_M1Parameter.ParamChanged)
			{
				// The buttons for the three sensors are enabled only for sensors marked active, so
				// a change to Active made in the editor takes effect here.
				buttonR06S0.Enabled = PDAT_M1Parameter.Remote[6].Sensor0.Active;							//アクティブなセンサだけボタン有効
				buttonR06S1.Enabled = PDAT_M1Parameter.Remote[6].Sensor1.Active;							//アクティブなセンサだけボタン有効
				buttonR06S2.Enabled = PDAT_M1Parameter.Remote[6].Sensor2.Active;							//アクティブなセンサだけボタン有効
				
				if ( MessageBox.Show(MessageConNodepanelNodeModifSave, CaptionConNodepanelNodeModifSave, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes )
				{
					// Remote_File(false) is the save path taken when the user answers Yes;
					// ParamChanged is not cleared in this method.
					PDAT_M1FileSystem.Remote_File(false);
				}
			}
			
			// The product selection panel is removed before the node panel is disposed and
			// redrawn.
			Dispose_panelProductSelect();	//商品のパネルを初めに削除
			Dispose_panelConNode06();
			ReDisp_panelRemote06( PDAT_M1Parameter.Remote[6].DispSensor ); //指定ノードのパネルを表示
		}
		
		/// <summary>
		/// Commits every open editor of remote 6 sensor 0 back into Remote[6].Sensor0 and restores
		/// the read-only labels. Each editor is handled only if it exists, so the method can run
		/// when nothing is being edited; it then only refreshes label text from the stored values.
		/// </summary>
		private void Replace_Remote06Sensor0()
		{
			double	Value;

			// The kind combo box is removed without its selection being read here; the label is
			// refilled from the stored Kind.
			if ( conboBoxlabelConNode06Sensor0Kind != null )
			{
				conboBoxlabelConNode06Sensor0Kind.Dispose();
			}
			if ( labelConNode06Sensor0Kind != null )
			{
				labelConNode06Sensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind) ;
				labelConNode06Sensor0Kind.Visible = true;
			}

			// An empty text box keeps the previous SensorInfo, yet ParamChanged is still set
			// because an editor was open. The field is set to null after Dispose so the next call
			// skips this block.
			if ( textBoxConNode06Sensor0Info != null )
			{
				if ( textBoxConNode06Sensor0Info.Text != "" )
				{ 
					PDAT_M1Parameter.Remote[6].Sensor0.SensorInfo = textBoxConNode06Sensor0Info.Text;
				}
				PDAT_M1Parameter.ParamChanged = true;

				labelConNode06Sensor0Info.Text = string.Format( FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[6].Sensor0.SensorInfo );
				labelConNode06Sensor0Info.Visible = true;
				
				textBoxConNode06Sensor0Info.Dispose();
				textBoxConNode06Sensor0Info = null;
			}

			if ( textBoxConNode06Sensor0Location != null )
			{
				if ( textBoxConNode06Sensor0Location.Text != "" )
				{ 
					PDAT_M1Parameter.Remote[6].Sensor0.SensorLocation = textBoxConNode06Sensor0Location.Text;
				}
				PDAT_M1Parameter.ParamChanged = true;

				labelConNode06Sensor0Location.Text = string.Format( FormatlabelConNodeSensorLocation, PDAT_M1Parameter.Remote[6].Sensor0.SensorLocation );
				labelConNode06Sensor0Location.Visible = true;
				
				textBoxConNode06Sensor0Location.Dispose();
				textBoxConNode06Sensor0Location = null;
			}

			if ( labelConNode06Sensor0Info != null )
			{
				labelConNode06Sensor0Info.Text = string.Format(FormatlabelConNodeSensorInfo, PDAT_M1Parameter.Remote[6].Sensor0.SensorInfo );
			}

			// The numeric editors follow one pattern: TryParse into the field, keep the old value
			// when parsing fails, set ParamChanged anyway, dispose the text box and show the
			// label. For example, the text "12.5" stores 12.5, while "abc" or an empty box leaves
			// DisplayMax unchanged.
			if ( textBoxConNode06Sensor0DisplayMax != null )
			{
				if ( Double.TryParse( textBoxConNode06Sensor0DisplayMax.Text ,out Value ) )
				{ 
					PDAT_M1Parameter.Remote[6].Sensor0.DisplayMax = Value;
				}
				PDAT_M1Parameter.ParamChanged = true;

				textBoxConNode06Sensor0DisplayMax.Dispose();
				textBoxConNode06Sensor0DisplayMax = null;
				labelConNode06Sensor0DisplayMax.Visible = true;
			}

			// The label is refreshed from the stored value whether or not an editor was open,
			// using the kind's format string with the value and the unit.
			if ( labelConNode06Sensor0DisplayMax != null )
			{
				labelConNode06Sensor0DisplayMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor0.DisplayMax, PDAT_M1Parameter.Remote[6].Sensor0.Unit );
			}

			if ( textBoxConNode06Sensor0DisplayMin != null )
			{
				if ( Double.TryParse( textBoxConNode06Sensor0DisplayMin.Text ,out Value ) )
				{ 
					PDAT_M1Parameter.Remote[6].Sensor0.DisplayMin = Value;
				}
				PDAT_M1Parameter.ParamChanged = true;

				textBoxConNode06Sensor0DisplayMin.Dispose();
				textBoxConNode06Sensor0DisplayMin = null;
				labelConNode06Sensor0DisplayMin.Visible = true;
			}

			if ( labelConNode06Sensor0DisplayMin != null )
			{
				labelConNode06Sensor0DisplayMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor0.DisplayMin, PDAT_M1Parameter.Remote[6].Sensor0.Unit );
			}

			if ( textBoxConNode06Sensor0PermittedMax != null )
			{
				if ( Double.TryParse( textBoxConNode06Sensor0PermittedMax.Text ,out Value ) )
				{ 
					PDAT_M1Parameter.Remote[6].Sensor0.PermittedMax = Value;
				}
				PDAT_M1Parameter.ParamChanged = true;

				textBoxConNode06Sensor0PermittedMax.Dispose();
				textBoxConNode06Sensor0PermittedMax = null;
				labelConNode06Sensor0PermittedMax.Visible = true;
			}

			if ( labelConNode06Sensor0PermittedMax != null )
			{
				labelConNode06Sensor0PermittedMax.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor0.PermittedMax, PDAT_M1Parameter.Remote[6].Sensor0.Unit );
			}

			if ( textBoxConNode06Sensor0PermittedMin != null )
			{
				if ( Double.TryParse( textBoxConNode06Sensor0PermittedMin.Text ,out Value ) )
				{ 
					PDAT_M1Parameter.Remote[6].Sensor0.PermittedMin = Value;
				}
				PDAT_M1Parameter.ParamChanged = true;

				textBoxConNode06Sensor0PermittedMin.Dispose();
				textBoxConNode06Sensor0PermittedMin = null;
				labelConNode06Sensor0PermittedMin.Visible = true;
			}

			if ( labelConNode06Sensor0PermittedMin != null )
			{
				labelConNode06Sensor0PermittedMin.Text = string.Format(PDAT_C1Constant.EnumFormat_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind, 0), PDAT_M1Parameter.Remote[6].Sensor0.PermittedMin, PDAT_M1Parameter.Remote[6].Sensor0.Unit );
			}

			// The unit combo box's value is not read here; the label shows whatever Unit is
			// already stored in the parameter record.
			if ( comboBoxConNode06Sensor0Unit != null )
			{
				comboBoxConNode06Sensor0Unit.Dispose();
				labelConNode06Sensor0Unit.Visible = true;
			}

			if ( labelConNode06Sensor0Unit != null )
			{
				labelConNode06Sensor0Unit.Text = string.Format("単位 {0}", PDAT_M1Parameter.Remote[6].Sensor0.Unit );
			}

			// Percent, VoltageMax and VoltageMin are parsed with float.TryParse; the other numeric
			// editors except the int ones use Double.TryParse.
			if ( textBoxConNode06Sensor0Percent != null )
			{
				float fValue = 0;
				if ( float.TryParse( textBoxConNode06Sensor0Percent.Text ,out fValue ) )
				{ 
					PDAT_M1Parameter.Remote[6].Sensor0.Percent = fValue;
				}
				PDAT_M1Parameter.ParamChanged = true;

				textBoxConNode06Sensor0Percent.Dispose();
				textBoxConNode06Sensor0Percent = null;
			}

			if ( labelConNode06Sensor0Percent != null )
			{
				labelConNode06Sensor0Percent.Text = string.Format( FormatlabelConNodeSensorPercent, PDAT_M1Parameter.Remote[6].Sensor0.Percent );
			}

			if ( textBoxConNode06Sensor0ADCA != null )
			{
				if ( Double.TryParse( textBoxConNode06Sensor0ADCA.Text ,out Value ) )
				{ 
					PDAT_M1Parameter.Remote[6].Sensor0.ADCA = Value;
				}
				PDAT_M1Parameter.ParamChanged = true;

				textBoxConNode06Sensor0ADCA.Dispose();
				textBoxConNode06Sensor0ADCA = null;
			}

			// ADCA is shown with eight decimals and ADCB with six, so 0.0012345678 appears as
			// 0.00123457 for ADCA and as 0.001235 for ADCB.
			if ( labelConNode06Sensor0ADCA != null )
			{
				labelConNode06Sensor0ADCA.Text = string.Format("ADCA値     {0:0.00000000}", PDAT_M1Parameter.Remote[6].Sensor0.ADCA );
			}

			if ( textBoxConNode06Sensor0ADCB != null )
			{
				if ( Double.TryParse( textBoxConNode06Sensor0ADCB.Text ,out Value ) )
				{ 
					PDAT_M1Parameter.Remote[6].Sensor0.ADCB = Value;
				}
				PDAT_M1Parameter.ParamChanged = true;

				textBoxConNode06Sensor0ADCB.Dispose();
				textBoxConNode06Sensor0ADCB = null;
			}

			if ( labelConNode06Sensor0ADCB != null )
			{
				labelConNode06Sensor0ADCB.Text = string.Format("ADCB値     {0:0.000000}", PDAT_M1Parameter.Remote[6].Sensor0.ADCB );
			}

			if ( textBoxConNode06Sensor0CoefA != null )
			{
				if ( Double.TryParse( textBoxConNode06Sensor0CoefA.Text ,out Value ) )
				{ 
					PDAT_M1Parameter.Remote[6].Sensor0.CoefA = Value;
				}
				PDAT_M1Parameter.ParamChanged = true;

				textBoxConNode06Sensor0CoefA.Dispose();
				textBoxConNode06Sensor0CoefA = null;
			}
			
			if ( labelConNode06Sensor0CoefA != null )
			{
				labelConNode06Sensor0CoefA.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefA, PDAT_M1Parameter.Remote[6].Sensor0.CoefA );
			}

			if ( textBoxConNode06Sensor0CoefB != null )
			{
				if ( Double.TryParse( textBoxConNode06Sensor0CoefB.Text ,out Value ) )
				{ 
					PDAT_M1Parameter.Remote[6].Sensor0.CoefB = Value;
				}
				PDAT_M1Parameter.ParamChanged = true;

				textBoxConNode06Sensor0CoefB.Dispose();
				textBoxConNode06Sensor0CoefB = null;
			}

			if ( labelConNode06Sensor0CoefB != null )
			{
				labelConNode06Sensor0CoefB.Text = string.Format(FormatlabelRemoteSensorContent_SensorCoefB, PDAT_M1Parameter.Remote[6].Sensor0.CoefB );
			}
			
			// LastCalibrated has no editor in this method; its label is only refreshed, from the
			// year, month and day of the stored date.
			if ( labelConNode06Sensor0LastCalibrated != null )
			{
				labelConNode06Sensor0LastCalibrated.Text = string.Format(FormatlabelConNodeSensorLastCalibrated,PDAT_M1Parameter.Remote[6].Sensor0.LastCalibrated.Year,PDAT_M1Parameter.Remote[6].Sensor0.LastCalibrated.Month,PDAT_M1Parameter.Remote[6].Sensor0.LastCalibrated.Day);
			}

			if ( textBoxConNode06Sensor0VoltageMax != null )
			{
				float	fValue = 0;
				if ( float.TryParse( textBoxConNode06Sensor0VoltageMax.Text ,out fValue ) )
				{ 
					PDAT_M1Parameter.Remote[6].Sensor0.VoltageMax = fValue;
				}
				PDAT_M1Parameter.ParamChanged = true;

				textBoxConNode06Sensor0VoltageMax.Dispose();
				textBoxConNode06Sensor0VoltageMax = null;
			}

			if ( labelConNode06Sensor0VoltageMax != null )
			{
				labelConNode06Sensor0VoltageMax.Text = string.Format("電圧高  {0:0.0} V", PDAT_M1Parameter.Remote[6].Sensor0.VoltageMax );
			}

			if ( textBoxConNode06Sensor0VoltageMin != null )
			{
				float	fValue = 0;
				if ( float.TryParse( textBoxConNode06Sensor0VoltageMin.Text ,out fValue ) )
				{ 
					PDAT_M1Parameter.Remote[6].Sensor0.VoltageMin = fValue;
				}
				PDAT_M1Parameter.ParamChanged = true;

				textBoxConNode06Sensor0VoltageMin.Dispose();
				textBoxConNode06Sensor0VoltageMin = null;
			}

			if ( labelConNode06Sensor0VoltageMin != null )
			{
				labelConNode06Sensor0VoltageMin.Text = string.Format("電圧低  {0:0.0} V", PDAT_M1Parameter.Remote[6].Sensor0.VoltageMin );
			}


			// For AveragePoint, AverageCount and ADCPermit the label is updated only inside the
			// editor branch, so these labels are not refreshed when no editor is open. They are
			// parsed as int, so "3.5" fails and keeps the old value.
			if ( textBoxConNode06Sensor0AveragePoint != null )
			{
				int	iValue = 0;
				if ( int.TryParse( textBoxConNode06Sensor0AveragePoint.Text ,out iValue ) )
				{ 
					PDAT_M1Parameter.Remote[6].Sensor0.AveragePoint = iValue;
				}
				PDAT_M1Parameter.ParamChanged = true;

				textBoxConNode06Sensor0AveragePoint.Dispose();
				textBoxConNode06Sensor0AveragePoint = null;

				labelConNode06Sensor0AveragePoint.Text = string.Format(FormatlabelConNodeSensorAveragePoint, PDAT_M1Parameter.Remote[6].Sensor0.AveragePoint );
			}

			// The high-elimination flag is copied from its check box whenever the box exists,
			// without setting ParamChanged and without disposing the box.
			if ( checkBoxConNode06Sensor0HighElelimation != null )
			{
				PDAT_M1Parameter.Remote[6].Sensor0.HighElelimation = checkBoxConNode06Sensor0HighElelimation.Checked;
			}

			if ( textBoxConNode06Sensor0AverageCount != null )
			{
				int	iValue = 0;
				if ( int.TryParse( textBoxConNode06Sensor0AverageCount.Text ,out iValue ) )
				{ 
					PDAT_M1Parameter.Remote[6].Sensor0.AverageCount = iValue;
				}
				PDAT_M1Parameter.ParamChanged = true;

				textBoxConNode06Sensor0AverageCount.Dispose();
				textBoxConNode06Sensor0AverageCount = null;
				labelConNode06Sensor0AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount, PDAT_M1Parameter.Remote[6].Sensor0.AverageCount );
			}

			if ( textBoxConNode06Sensor0ADCPermit != null )
			{
				int	iValue = 0;
				if ( int.TryParse( textBoxConNode06Sensor0ADCPermit.Text ,out iValue ) )
				{ 
					PDAT_M1Parameter.Remote[6].Sensor0.ADCPermit = iValue;
				}
				PDAT_M1Parameter.ParamChanged = true;

				textBoxConNode06Sensor0ADCPermit.Dispose();
				textBoxConNode06Sensor0ADCPermit = null;
				labelConNode06Sensor0ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit, PDAT_M1Parameter.Remote[6].Sensor0.ADCPermit );
			}
		}

		/// <summary>
		/// Replaces any existing sensor 0 panel with a new one inside panelConNode06. Design
		/// coordinates are multiplied by the window scale factors, so with MagnifXMainWindow at 1.5
		/// the panel sits at x 219 with a width of 243.
		/// </summary>
		private void Creat_panelConNode06Sensor0()
		{
			if ( panelConNode06Sensor0 != null)
			{
				panelConNode06Sensor0.Dispose();
			}
			panelConNode06Sensor0 = new Panel();
			panelConNode06.Controls.Add( panelConNode06Sensor0 );
			
			panelConNode06Sensor0.Location			= new Point( (int)(146*MagnifXMainWindow),(int)( 0*MagnifYMainWindow) );
			panelConNode06Sensor0.Size				= new Size( (int)(162*MagnifXMainWindow), (int)(318*MagnifYMainWindow) );
			panelConNode06Sensor0.BorderStyle		= BorderStyle.FixedSingle;
			// Double-click goes to the node-level handler, a click commits open editors, and hover
			// completes button drops.
			panelConNode06Sensor0.DoubleClick		+=new EventHandler(panelConNode06_DoubleClick);

			panelConNode06Sensor0.Click				+= new System.EventHandler(this.panelConNode06Sensor0_Click );
			panelConNode06Sensor0.MouseHover		+= new System.EventHandler(this.panelConNode06Sensor0_MouseHover );
		}

		/// <summary>
		/// Finishes a drop when the pointer rests on this panel after a dragged button was
		/// released. Each flag is cleared once handled, so a drop is applied only once; if several
		/// flags are set, they are handled in this order.
		/// </summary>
		private void panelConNode06Sensor0_MouseHover(object sender, System.EventArgs e)
		{
			if ( ProductButtonDropped )
			{
				// The destination written here is remote 6 with sensor 0, the remote this panel shows.
				PDAT_M1Parameter.DestinationRemote = 6;
				Assign_ProductCondition( PDAT_M1Parameter.DestinationRemote );
				ProductButtonDropped = false;
			}
			if ( NodeButtonDropped )
			{
				// A dropped node button is assigned to remote 6, and the node selection and
				// content panels are then closed.
				PDAT_M1Parameter.DestinationRemote = 6;
				Assign_RemoteNode();
				NodeButtonDropped = false;

				Dispose_panelRemoteNodeSelect();
				Dispose_panelRemoteNodeContent();
			}
			if ( LotNumberButtonDropped )
			{
				// Lot drops use DestinationLot rather than DestinationRemote, with the same value
				// 6.
				PDAT_M1Parameter.DestinationLot = 6;
				Assign_LotNumberCondition( PDAT_M1Parameter.DestinationLot );
				LotNumberButtonDropped = false;
			}
			if ( SensorButtonDropped )
			{
				// Sensor drops set both the remote and the sensor index before Assign_RemoteSensor
				// runs.
				PDAT_M1Parameter.DestinationRemote = 6;
				PDAT_M1Parameter.DestinationSensor = 0;
				Assign_RemoteSensor();
				SensorButtonDropped = false;

				Dispose_panelRemoteSensorSelect();
				Dispose_panelRemoteSensorContent();

			}
		}

		private void panelConNode06Sensor0_Click(object sender, System.EventArgs e)
		{
			// A click anywhere on the panel background ends editing for sensor 0.
			Replace_Remote06Sensor0();
			
			return;
		}

		/// <summary>
		/// Rebuilds the Active check box in the sensor 0 panel, initially checked from the stored
		/// Active flag.
		/// </summary>
		private void Creat_checkBoxNode06Sensor0Active()
		{
			if ( checkBoxNode06Sensor0Active != null)
			{
				checkBoxNode06Sensor0Active.Dispose();
			}
			checkBoxNode06Sensor0Active = new CheckBox();
			panelConNode06Sensor0.Controls.Add( checkBoxNode06Sensor0Active );
			
			checkBoxNode06Sensor0Active.Location	= new Point( (int)(4*MagnifXMainWindow), (int)(2*MagnifYMainWindow) );
			
			checkBoxNode06Sensor0Active.Font		= new Font(BasicFontName, 9*MagnifFontSize );
			checkBoxNode06Sensor0Active.AutoSize	= true;

			checkBoxNode06Sensor0Active.Text		= NameConNodeSensor0Active;
			checkBoxNode06Sensor0Active.Checked		= PDAT_M1Parameter.Remote[6].Sensor0.Active;
			checkBoxNode06Sensor0Active.Click		+= new System.EventHandler( checkBoxNode06Sensor0Active_Click );
		}

		/// <summary>
		/// By the time Click fires, the check box has already toggled Checked, so it holds the new
		/// state. The sensor panel is built or removed first, and only then is Active written, so
		/// Init_panelConNode06Sensor0 runs while Remote[6].Sensor0.Active still holds the previous
		/// value.
		/// </summary>
		private void checkBoxNode06Sensor0Active_Click(object sender, System.EventArgs e)
		{
			if ( checkBoxNode06Sensor0Active.Checked )
			{
				Init_panelConNode06Sensor0();
			}
			else
			{
				Dispose_panelCondNode06Sensor0();
			}

			PDAT_M1Parameter.Remote[6].Sensor0.Active		= checkBoxNode06Sensor0Active.Checked;
			PDAT_M1Parameter.ParamChanged					= true;
		}

		/// <summary>
		/// Creates the kind label at the same scaled spot the kind combo box uses, coloured and
		/// named from the stored Kind; clicking the label hides it and opens the combo box.
		/// </summary>
		private void Creat_labelConNode06Sensor0Kind()
		{
			if ( labelConNode06Sensor0Kind != null)
			{
				labelConNode06Sensor0Kind.Dispose();
			}
			labelConNode06Sensor0Kind = new Label();
			panelConNode06Sensor0.Controls.Add( labelConNode06Sensor0Kind );
			
			labelConNode06Sensor0Kind.Location		= new Point( (int)(80*MagnifXMainWindow), (int)(3*MagnifYMainWindow) );

			labelConNode06Sensor0Kind.Font			= new Font(BasicFontName, 9*MagnifFontSize );
			labelConNode06Sensor0Kind.AutoSize		= true;

			labelConNode06Sensor0Kind.BackColor		= PDAT_C1Constant.EnumColor_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind);
			labelConNode06Sensor0Kind.Text			= PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind);
			labelConNode06Sensor0Kind.Click			+= new System.EventHandler( this.labelConNode06Sensor0Kind_Click );

			labelConNode06Sensor0Kind.Visible = true;
		}

		private void labelConNode06Sensor0Kind_Click(object sender, System.EventArgs e)
		{
			labelConNode06Sensor0Kind.Visible = false;
			Creat_conboBoxlabelConNode06Sensor0Kind();
		}

		/// <summary>
		/// Builds the kind combo box over the hidden label. Its Text is set to the current kind
		/// name before the fixed list of 16 choices is added, and BringToFront keeps it above the
		/// panel's other controls. The chosen entry goes to the SelectionChangeCommitted handler,
		/// not to Replace_Remote06Sensor0.
		/// </summary>
		private void Creat_conboBoxlabelConNode06Sensor0Kind()
		{
			if ( conboBoxlabelConNode06Sensor0Kind != null)
			{
				conboBoxlabelConNode06Sensor0Kind.Dispose();
			}
			conboBoxlabelConNode06Sensor0Kind = new ComboBox();
			panelConNode06Sensor0.Controls.Add( conboBoxlabelConNode06Sensor0Kind );
			
			conboBoxlabelConNode06Sensor0Kind.Location	= new Point( (int)(80*MagnifXMainWindow), (int)(3*MagnifYMainWindow) );
			conboBoxlabelConNode06Sensor0Kind.Size		= new Size( (int)(80*MagnifXMainWindow), (int)(20*MagnifYMainWindow) );

			conboBoxlabelConNode06Sensor0Kind.Font		= new Font(BasicFontName, 9*MagnifFontSize );
			conboBoxlabelConNode06Sensor0Kind.SelectionChangeCommitted += new System.EventHandler(conboBoxlabelConNode06Sensor0Kind_SelectionChangeCommitted);

			conboBoxlabelConNode06Sensor0Kind.Items.Clear();
			conboBoxlabelConNode06Sensor0Kind.Text = PDAT_C1Constant.EnumName_SensorKind(PDAT_M1Parameter.Remote[6].Sensor0.Kind);
			conboBoxlabelConNode06Sensor0Kind.Items.Add( "K型熱電対" );
			conboBoxlabelConNode06Sensor0Kind.Items.Add( "圧力センサ" );
			conboBoxlabelConNode06Sensor0Kind.Items.Add( "湿度センサ" );
			conboBoxlabelConNode06Sensor0Kind.Items.Add( "流量センサ" );
			conboBoxlabelConNode06Sensor0Kind.Items.Add( "電流センサ" );
			conboBoxlabelConNode06Sensor0Kind.Items.Add( "加速度センサ" );
			conboBoxlabelConNode06Sensor0Kind.Items.Add( "角度センサ" );
			conboBoxlabelConNode06Sensor0Kind.Items.Add( "他のセンサ" );
			conboBoxlabelConNode06Sensor0Kind.Items.Add( "温度制御機" );
			conboBoxlabelConNode06Sensor0Kind.Items.Add( "圧力制御機" );
			conboBoxlabelConNode06Sensor0Kind.Items.Add( "湿度制御機" );
			conboBoxlabelConNode06Sensor0Kind.Items.Add( "流量制御機" );
			conboBoxlabelConNode06Sensor0Kind.Items.Add( "酸素制御機" );
			conboBoxlabelConNode06Sensor0Kind.Items.Add( "炭酸ガス制御機" );
			conboBoxlabelConNode06Sensor0Kind.Items.Add( "他の制御機" );
			conboBoxlabelConNode06Sensor0Kind.Items.Add( "未設定" );

			conboBoxlabelConNode06Sensor0Kind.BringToFront();
		}
	}
}
