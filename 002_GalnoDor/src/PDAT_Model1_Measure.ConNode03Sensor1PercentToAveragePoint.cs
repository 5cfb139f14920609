/*
 * Builds the editing rows for Sensor1 of PDAT_M1Parameter.Remote[3] on panelConNode03Sensor1,
 * placing each label and text box at design coordinates multiplied by MagnifXMainWindow and
 * MagnifYMainWindow. Most rows run one cycle. The label shows the formatted stored value; a click
 * on it builds a text box pre-filled with that value and swaps the label text for a name string. A
 * double click in the box then parses the text, writes it back on the left button, redraws the
 * label and disposes the box. Besides Remote[3].Sensor1 and the control fields, the methods share
 * PDAT_M1Parameter.ParamChanged, which commits and clicks inside the boxes set to true. The
 * Percent row has only its text box builder here, and the LastCalibrated label has no editor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure : Form
	{					
		// ***************** ConNode03 MesSen1 Content ***********************
      
		// Sensor1.Percent
		private void Creat_textBoxConNode03Sensor1Percent()
    	{
	  		// Disposing a WinForms control also removes it from its parent's Controls, so calling
	  		// the builder twice leaves one Percent box on the panel rather than two stacked at the
	  		// same spot.
	  		if(textBoxConNode03Sensor1Percent != null) textBoxConNode03Sensor1Percent.Dispose();
       		textBoxConNode03Sensor1Percent = new TextBox();
	 		panelConNode03Sensor1.Controls.Add(textBoxConNode03Sensor1Percent);
       		// Positions are design pixels scaled per axis and truncated by the int cast; with
       		// MagnifXMainWindow at 1.25 the x of 120 becomes 150, and a width of 40 becomes 50.
       		textBoxConNode03Sensor1Percent.Location = new Point((int)(120f *MagnifXMainWindow),(int)(120f *MagnifYMainWindow));
       		textBoxConNode03Sensor1Percent.Size = new Size((int)(40f *MagnifXMainWindow),(int)(20f *MagnifYMainWindow));
       		textBoxConNode03Sensor1Percent.Font = new Font(BasicFontName,8f *MagnifFontSize);
       		// The plain ToString and the later float.TryParse both use the current culture, so the
       		// decimal separator shown here is the one the commit expects.
       		textBoxConNode03Sensor1Percent.Text = PDAT_M1Parameter.Remote[3].Sensor1.Percent.ToString();
			textBoxConNode03Sensor1Percent.BringToFront();
			textBoxConNode03Sensor1Percent.Focus();
       		// The handlers go onto the freshly created box, so each box carries exactly one
       		// subscription to each event however often the editor is reopened.
       		textBoxConNode03Sensor1Percent.MouseClick+= new MouseEventHandler (this.textBoxConNode03Sensor1Percent_MouseClick);
       		textBoxConNode03Sensor1Percent.MouseDoubleClick+= new MouseEventHandler (this.textBoxConNode03Sensor1Percent_MouseDoubleClick);
    	}
    	/// <summary>
    	/// Acts as commit or cancel. Left commits the parsed text; right skips the write. Both then
    	/// fall through to refreshing the label and disposing the box, so either button closes the
    	/// editor. Other buttons close it the same way as right.
    	/// </summary>
    	private void textBoxConNode03Sensor1Percent_MouseDoubleClick (object sender, MouseEventArgs e)
    	{
      		float s = 0.0f;
      		
			switch (e.Button)
			{
				case MouseButtons.Left:
			     	// On a parse failure, such as an empty box or "abc", Percent keeps its old
			     	// value, yet the flag on the next line is still set because it sits outside
			     	// the if.
			     	if (float.TryParse(textBoxConNode03Sensor1Percent.Text,out s)) PDAT_M1Parameter.Remote[3].Sensor1.Percent = s;
			      	PDAT_M1Parameter.ParamChanged = true; // can be send		      
			      	break;
					
				// Leaving the switch here still reaches the label refresh below, which redraws the
				// unchanged stored value.
				case MouseButtons.Right:
			       	break;	
			}
			
			// The label is formatted from the stored field, not from the box text, so it shows
			// what was actually kept after a failed or skipped parse.
			labelConNode03Sensor1Percent.Text = String.Format(FormatlabelConNodeSensorPercent,PDAT_M1Parameter.Remote[3].Sensor1.Percent);
			labelConNode03Sensor1Percent.Visible = true;
			// Disposing the sender inside its own event handler comes last, and the field is
			// cleared, so nothing touches the box after this point.
			textBoxConNode03Sensor1Percent.Dispose();
			textBoxConNode03Sensor1Percent = null;
    	}
    	/// <summary>
    	/// A single left click only raises the flag; the stored value changes solely on a left
    	/// double click.
    	/// </summary>
    	void textBoxConNode03Sensor1Percent_MouseClick (object sender, MouseEventArgs e)
    	{
      		switch (e.Button)
			{
				case MouseButtons.Left:
					PDAT_M1Parameter.ParamChanged = true; // can be send					
					break;
					
				case MouseButtons.Right: 
					break;	
			}	    
    	}
		
		// Sensor1.ADCA
		private void Creat_labelConNode03Sensor1ADCA()
		{
	  		// The label is the entry point of the ADCA row: it shows the stored value and, through
	  		// its Click handler, opens the editor. Recreating it drops the old label and the
	  		// handler attached to it.
	  		if(labelConNode03Sensor1ADCA != null) labelConNode03Sensor1ADCA.Dispose();
       		labelConNode03Sensor1ADCA = new Label();
	 		panelConNode03Sensor1.Controls.Add(labelConNode03Sensor1ADCA);
       		labelConNode03Sensor1ADCA.Location = new Point((int)(2f *MagnifXMainWindow),(int)(140f *MagnifYMainWindow));
       		labelConNode03Sensor1ADCA.Font = new Font(BasicFontName,8f *MagnifFontSize);
       		labelConNode03Sensor1ADCA.AutoSize = true;
       		// Eight fixed decimals, e.g. an ADCA of 0.000123456789 is shown as 0.00012346.
       		labelConNode03Sensor1ADCA.Text = String.Format("ADCA値     {0:0.00000000}" ,PDAT_M1Parameter.Remote[3].Sensor1.ADCA);
    	   	labelConNode03Sensor1ADCA.Click+= new EventHandler (this.labelConNode03Sensor1ADCA_Click);
		}
    	/// <summary>
    	/// The editor is built first and the label then shows the name string while editing.
    	/// Clicking the label again while a box is open rebuilds the box from the stored value,
    	/// discarding typed text.
    	/// </summary>
    	private void labelConNode03Sensor1ADCA_Click (object sender, EventArgs e)
    	{
       		Creat_textBoxConNode03Sensor1ADCA();
       		labelConNode03Sensor1ADCA.Text = NamelabelConNodeSensorADCA;
    	}
		private void Creat_textBoxConNode03Sensor1ADCA()
    	{
    		// Disposing any box that is still open keeps at most one ADCA editor alive.
    		if(textBoxConNode03Sensor1ADCA != null) textBoxConNode03Sensor1ADCA.Dispose();      
	  		textBoxConNode03Sensor1ADCA = new TextBox();
	 		panelConNode03Sensor1.Controls.Add(textBoxConNode03Sensor1ADCA);
       		textBoxConNode03Sensor1ADCA.Location = new Point((int)(62f *MagnifXMainWindow),(int)(140f *MagnifYMainWindow));
       		textBoxConNode03Sensor1ADCA.Size = new Size((int)(80f *MagnifXMainWindow),(int)(20f *MagnifYMainWindow));
       		textBoxConNode03Sensor1ADCA.Font = new Font(BasicFontName,8f *MagnifFontSize);
       		// The box uses the same eight-decimal format, so committing it untouched rounds the
       		// stored value: 1.234567891 is shown as 1.23456789 and that is what TryParse writes
       		// back.
       		textBoxConNode03Sensor1ADCA.Text = String.Format("{0:0.00000000}",PDAT_M1Parameter.Remote[3].Sensor1.ADCA);
       		textBoxConNode03Sensor1ADCA.BringToFront();
       		textBoxConNode03Sensor1ADCA.Focus();
       		textBoxConNode03Sensor1ADCA.MouseClick+= new MouseEventHandler (this.textBoxConNode03Sensor1ADCA_MouseClick);
       		textBoxConNode03Sensor1ADCA.MouseDoubleClick+= new MouseEventHandler (this.textBoxConNode03Sensor1ADCA_MouseDoubleClick);
    	}
    	/// <summary>
    	/// Same commit and cancel flow as the Percent box, parsed as double to match the ADCA
    	/// field.
    	/// </summary>
    	private void textBoxConNode03Sensor1ADCA_MouseDoubleClick (object sender, MouseEventArgs e)
    	{
      		double s = 0.0;
      		switch (e.Button)
			{
				case MouseButtons.Left:
			     	// A failed parse leaves ADCA as it was, while the flag below is still raised.
			     	if(double.TryParse(textBoxConNode03Sensor1ADCA.Text,out s)) PDAT_M1Parameter.Remote[3].Sensor1.ADCA = s;
			      	PDAT_M1Parameter.ParamChanged = true; // can be send		      
			      	break;
					
				case MouseButtons.Right:
			       	break;	
			}
			
			// Restores the formatted value in place of the name string set by the label click.
			labelConNode03Sensor1ADCA.Text = String.Format("ADCA値     {0:0.00000000}",PDAT_M1Parameter.Remote[3].Sensor1.ADCA);
			textBoxConNode03Sensor1ADCA.Dispose();
			textBoxConNode03Sensor1ADCA = null;
    	}
    	/// <summary>
    	/// Single left click raises the flag only; right click does nothing.
    	/// </summary>
    	private void textBoxConNode03Sensor1ADCA_MouseClick (object sender, MouseEventArgs e)
    	{
      		switch (e.Button)
			{
				case MouseButtons.Left:
					PDAT_M1Parameter.ParamChanged = true; // can be send					
					break;
					
				case MouseButtons.Right: 
					break;	
			}	    
    	}
		
		// Sensor1.ADCB
		private void Creat_labelConNode03Sensor1ADCB()
		{
	  		// Rebuilds the ADCB label on the row below ADCA, at a design y of 160.
	  		if(labelConNode03Sensor1ADCB != null) labelConNode03Sensor1ADCB.Dispose();
       		labelConNode03Sensor1ADCB = new Label();
	 		panelConNode03Sensor1.Controls.Add(labelConNode03Sensor1ADCB);
       		labelConNode03Sensor1ADCB.Location = new Point((int)(2f *MagnifXMainWindow),(int)(160f *MagnifYMainWindow));
       		labelConNode03Sensor1ADCB.Font = new Font(BasicFontName,8f *MagnifFontSize);
       		labelConNode03Sensor1ADCB.AutoSize = true;
       		// The label keeps six decimals, so 0.1234567 is displayed as 0.123457, although the
       		// stored double is untouched by display rounding.
       		labelConNode03Sensor1ADCB.Text = String.Format("ADCB値     {0:0.000000}" ,PDAT_M1Parameter.Remote[3].Sensor1.ADCB);
    	   	labelConNode03Sensor1ADCB.Click+= new EventHandler (this.labelConNode03Sensor1ADCB_Click);
		}
    	/// <summary>
    	/// Same order as the ADCA row: the editor is opened before the label switches to its name
    	/// string.
    	/// </summary>
    	private void labelConNode03Sensor1ADCB_Click (object sender, EventArgs e)
    	{
       		Creat_textBoxConNode03Sensor1ADCB();
       		labelConNode03Sensor1ADCB.Text = NamelabelConNodeSensorADCB;
    	}
		private void Creat_textBoxConNode03Sensor1ADCB()
    	{
    		// Ensures a single ADCB editor before a new one is created.
    		if(textBoxConNode03Sensor1ADCB != null) textBoxConNode03Sensor1ADCB.Dispose();      
	  		textBoxConNode03Sensor1ADCB = new TextBox();
	 		panelConNode03Sensor1.Controls.Add(textBoxConNode03Sensor1ADCB);
       		textBoxConNode03Sensor1ADCB.Location = new Point((int)(62f *MagnifXMainWindow),(int)(160f *MagnifYMainWindow));
       		textBoxConNode03Sensor1ADCB.Size = new Size((int)(80f *MagnifXMainWindow),(int)(20f *MagnifYMainWindow));
       		textBoxConNode03Sensor1ADCB.Font = new Font(BasicFontName,8f *MagnifFontSize);
       		// The box text comes from FormattextBoxCalibrationSimpleNewValue rather than the
       		// label's six-decimal format, so box and label can show different digits of the same
       		// value.
       		textBoxConNode03Sensor1ADCB.Text = String.Format(FormattextBoxCalibrationSimpleNewValue,PDAT_M1Parameter.Remote[3].Sensor1.ADCB);
       		textBoxConNode03Sensor1ADCB.BringToFront();
       		textBoxConNode03Sensor1ADCB.Focus();
       		textBoxConNode03Sensor1ADCB.MouseClick+= new MouseEventHandler (this.textBoxConNode03Sensor1ADCB_MouseClick);
       		textBoxConNode03Sensor1ADCB.MouseDoubleClick+= new MouseEventHandler (this.textBoxConNode03Sensor1ADCB_MouseDoubleClick);
    	}
    	/// <summary>
    	/// Left double click commits a parsed double into ADCB; right double click only closes the
    	/// editor.
    	/// </summary>
    	private void textBoxConNode03Sensor1ADCB_MouseDoubleClick (object sender, MouseEventArgs e)
    	{
      		double s = 0.0;
      		switch (e.Button)
			{
				case MouseButtons.Left:
			     	// The parse result is written only on success; otherwise ADCB is unchanged.
			     	if(double.TryParse(textBoxConNode03Sensor1ADCB.Text,out s)) PDAT_M1Parameter.Remote[3].Sensor1.ADCB = s;
			      	PDAT_M1Parameter.ParamChanged = true; // can be send		      
			      	break;
					
				case MouseButtons.Right:
			       	break;	
			}
			
			// The label is reformatted from the stored ADCB before the box is disposed.
			labelConNode03Sensor1ADCB.Text = String.Format("ADCB値     {0:0.000000}",PDAT_M1Parameter.Remote[3].Sensor1.ADCB);
			textBoxConNode03Sensor1ADCB.Dispose();
			textBoxConNode03Sensor1ADCB = null;
    	}
    	/// <summary>
    	/// Single left click raises the flag; the value itself is not read here.
    	/// </summary>
    	private void textBoxConNode03Sensor1ADCB_MouseClick (object sender, MouseEventArgs e)
    	{
      		switch (e.Button)
			{
				case MouseButtons.Left:
					PDAT_M1Parameter.ParamChanged = true; // can be send					
					break;
					
				case MouseButtons.Right: 
					break;	
			}	    
    	}
		
		// Sensor1.CoefA
		private void Creat_labelConNode03Sensor1CoefA()
		{
	  		// Rebuilds the CoefA label at a design y of 180, one row below ADCB.
	  		if(labelConNode03Sensor1CoefA != null) labelConNode03Sensor1CoefA.Dispose();
       		labelConNode03Sensor1CoefA = new Label();
	 		panelConNode03Sensor1.Controls.Add(labelConNode03Sensor1CoefA);
       		labelConNode03Sensor1CoefA.Location = new Point((int)(2f *MagnifXMainWindow),(int)(180f *MagnifYMainWindow));
       		labelConNode03Sensor1CoefA.Font = new Font(BasicFontName,8f *MagnifFontSize);
       		labelConNode03Sensor1CoefA.AutoSize = true;
       		// Display format comes from FormatlabelRemoteSensorContent_SensorCoefA, the same
       		// format used when the editor closes.
       		labelConNode03Sensor1CoefA.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefA,PDAT_M1Parameter.Remote[3].Sensor1.CoefA);
       		labelConNode03Sensor1CoefA.Click+= new EventHandler (this.labelConNode03Sensor1CoefA_Click);
		}
    	/// <summary>
    	/// Opens the CoefA editor and shows the name string until the editor is closed by a double
    	/// click.
    	/// </summary>
    	private void labelConNode03Sensor1CoefA_Click (object sender, EventArgs e)
    	{
       		Creat_textBoxConNode03Sensor1CoefA();
       		labelConNode03Sensor1CoefA.Text = NamelabelConNodeSensorCoefA;
    	}
		private void Creat_textBoxConNode03Sensor1CoefA()
    	{
    		// At most one CoefA editor exists; an open one is disposed before rebuilding.
    		if(textBoxConNode03Sensor1CoefA != null) textBoxConNode03Sensor1CoefA.Dispose();      
	  		textBoxConNode03Sensor1CoefA = new TextBox();
	 		panelConNode03Sensor1.Controls.Add(textBoxConNode03Sensor1CoefA);
       		textBoxConNode03Sensor1CoefA.Location = new Point((int)(62f *MagnifXMainWindow),(int)(180f *MagnifYMainWindow));
       		textBoxConNode03Sensor1CoefA.Size = new Size((int)(80f *MagnifXMainWindow),(int)(80f *MagnifYMainWindow));
       		textBoxConNode03Sensor1CoefA.Font = new Font(BasicFontName,8f *MagnifFontSize);
  	   		textBoxConNode03Sensor1CoefA.BringToFront();
       		textBoxConNode03Sensor1CoefA.Focus();
       		// The text is filled in after BringToFront and Focus; the box shows the value
       		// formatted with FormattextBoxCalibrationSimpleNewValue.
       		textBoxConNode03Sensor1CoefA.Text = String.Format(FormattextBoxCalibrationSimpleNewValue,PDAT_M1Parameter.Remote[3].Sensor1.CoefA);
       		textBoxConNode03Sensor1CoefA.MouseClick+= new MouseEventHandler (this.textBoxConNode03Sensor1CoefA_MouseClick);
       		textBoxConNode03Sensor1CoefA.MouseDoubleClick+= new MouseEventHandler (this.textBoxConNode03Sensor1CoefA_MouseDoubleClick);
    	}
    	/// <summary>
    	/// Commit path for CoefA: left button parses and stores, right button leaves CoefA as it
    	/// was; either way the editor closes.
    	/// </summary>
    	private void textBoxConNode03Sensor1CoefA_MouseDoubleClick (object sender, MouseEventArgs e)
    	{
      		double s = 0.0;
      		
			switch (e.Button)
			{
				case MouseButtons.Left:
			     	// A text that does not parse as a double in the current culture leaves CoefA
			     	// unchanged.
			     	if(double.TryParse(textBoxConNode03Sensor1CoefA.Text, out s)) PDAT_M1Parameter.Remote[3].Sensor1.CoefA = s;
			      	PDAT_M1Parameter.ParamChanged = true; // can be send		      
			      	break;
					
				case MouseButtons.Right:
			       	break;	
			}
			
			// The label returns to the formatted stored CoefA, replacing the name string shown
			// during editing.
			labelConNode03Sensor1CoefA.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefA,PDAT_M1Parameter.Remote[3].Sensor1.CoefA);
			textBoxConNode03Sensor1CoefA.Dispose();
			textBoxConNode03Sensor1CoefA = null;
    	}
    	/// <summary>
    	/// Single left click in the CoefA box raises the flag only.
    	/// </summary>
    	private void textBoxConNode03Sensor1CoefA_MouseClick (object sender, MouseEventArgs e)
    	{
      		switch (e.Button)
			{
				case MouseButtons.Left:
					PDAT_M1Parameter.ParamChanged = true; // can be send					
					break;
					
				case MouseButtons.Right: 
					break;	
			}	    
    	}
		
		// Sensor1.CoefB
		private void Creat_labelConNode03Sensor1CoefB()
		{
	  		// Rebuilds the CoefB label at a design y of 200, directly below CoefA.
	  		if(labelConNode03Sensor1CoefB != null) labelConNode03Sensor1CoefB.Dispose();
       		labelConNode03Sensor1CoefB = new Label();
	 		panelConNode03Sensor1.Controls.Add(labelConNode03Sensor1CoefB);
       		labelConNode03Sensor1CoefB.Location = new Point((int)(2f *MagnifXMainWindow),(int)(200f *MagnifYMainWindow));
       		labelConNode03Sensor1CoefB.Font = new Font(BasicFontName,8f *MagnifFontSize);
       		labelConNode03Sensor1CoefB.AutoSize = true;
       		// Uses FormatlabelRemoteSensorContent_SensorCoefB here and again when the editor
       		// closes, so the label looks the same before and after an edit.
       		labelConNode03Sensor1CoefB.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefB,PDAT_M1Parameter.Remote[3].Sensor1.CoefB);
       		labelConNode03Sensor1CoefB.Click+= new EventHandler (this.labelConNode03Sensor1CoefB_Click);
		}
    	/// <summary>
    	/// Opens the CoefB editor, then swaps the label text for its name string.
    	/// </summary>
    	private void labelConNode03Sensor1CoefB_Click (object sender, EventArgs e)
    	{
       		Creat_textBoxConNode03Sensor1CoefB();
       		labelConNode03Sensor1CoefB.Text = NamelabelConNodeSensorCoefB;
    	}
		private void Creat_textBoxConNode03Sensor1CoefB()
    	{
    		// Keeps a single CoefB editor on the panel.
    		if(textBoxConNode03Sensor1CoefB != null) textBoxConNode03Sensor1CoefB.Dispose();      
	  		textBoxConNode03Sensor1CoefB = new TextBox();
	 		panelConNode03Sensor1.Controls.Add(textBoxConNode03Sensor1CoefB);
       		textBoxConNode03Sensor1CoefB.Location = new Point((int)(62f *MagnifXMainWindow),(int)(200f *MagnifYMainWindow));
       		textBoxConNode03Sensor1CoefB.Size = new Size((int)(80f *MagnifXMainWindow),(int)(20f *MagnifYMainWindow));
       		textBoxConNode03Sensor1CoefB.Font = new Font(BasicFontName,8f *MagnifFontSize);
       		textBoxConNode03Sensor1CoefB.BringToFront();
       		textBoxConNode03Sensor1CoefB.Focus();
       		// The box shows the round-trip form, so committing it unchanged keeps every digit
       		// of the stored coefficient.
       		textBoxConNode03Sensor1CoefB.Text = String.Format("{0:R}",PDAT_M1Parameter.Remote[3].Sensor1.CoefB);
       		textBoxConNode03Sensor1CoefB.MouseClick+= new MouseEventHandler (this.textBoxConNode03Sensor1CoefB_MouseClick);
       		textBoxConNode03Sensor1CoefB.MouseDoubleClick+= new MouseEventHandler (this.textBoxConNode03Sensor1CoefB_MouseDoubleClick);
    	}
    	private void textBoxConNode03Sensor1CoefB_MouseDoubleClick (object sender, MouseEventArgs e)
    	{
      		double s = 0.0;
      		switch (e.Button)
			{
				case MouseButtons.Left:
			     	// Parsing the round-trip text gives back the same double, so an unchanged
			     	// commit leaves CoefB identical; a failed parse also leaves it unchanged.
			     	if(double.TryParse(textBoxConNode03Sensor1CoefB.Text,out s)) PDAT_M1Parameter.Remote[3].Sensor1.CoefB = s;
			      	PDAT_M1Parameter.ParamChanged = true; // can be send		      
			      	break;
					
				case MouseButtons.Right:
			       	break;	
			}
			
			// Refreshes the label from the stored CoefB before the box is released.
			labelConNode03Sensor1CoefB.Text = String.Format(FormatlabelRemoteSensorContent_SensorCoefB,PDAT_M1Parameter.Remote[3].Sensor1.CoefB);
			textBoxConNode03Sensor1CoefB.Dispose();
			textBoxConNode03Sensor1CoefB = null;
    	}
    	/// <summary>
    	/// Single left click raises the flag without changing CoefB.
    	/// </summary>
    	private void textBoxConNode03Sensor1CoefB_MouseClick (object sender, MouseEventArgs e)
    	{
      		switch (e.Button)
			{
				case MouseButtons.Left:
					PDAT_M1Parameter.ParamChanged = true; // can be send					
					break;
					
				case MouseButtons.Right: 
					break;	
			}	         
    	}
		
		// Sensor1.LastCalibrated
		private void Creat_labelConNode03Sensor1LastCalibrated()
		{
	   		// This label has no Click handler, so the last calibration date is display only in
	   		// this file.
	   		if(labelConNode03Sensor1LastCalibrated != null) labelConNode03Sensor1LastCalibrated.Dispose();
	 		labelConNode03Sensor1LastCalibrated = new Label();
	 		panelConNode03Sensor1.Controls.Add(labelConNode03Sensor1LastCalibrated);
	 		labelConNode03Sensor1LastCalibrated.Location = new Point((int)(2f *MagnifXMainWindow),(int)(220f *MagnifYMainWindow));
	 		labelConNode03Sensor1LastCalibrated.Font = new Font(BasicFontName,8f *MagnifFontSize);
	 		labelConNode03Sensor1LastCalibrated.AutoSize = true;
	 		// Year, Month and Day are passed as three separate arguments, so
	 		// FormatlabelConNodeSensorLastCalibrated must reference placeholders {0} to {2} in
	 		// that order.
	 		labelConNode03Sensor1LastCalibrated.Text = String.Format(FormatlabelConNodeSensorLastCalibrated,PDAT_M1Parameter.Remote[3].Sensor1.LastCalibrated.Year,PDAT_M1Parameter.Remote[3].Sensor1.LastCalibrated.Month,PDAT_M1Parameter.Remote[3].Sensor1.LastCalibrated.Day);
		}
		
		// Sensor1.VoltageMax
		private void Creat_labelConNode03Sensor1VoltageMax()
		{
	  		// Rebuilds the VoltageMax label, which shares the design row y of 240 with the
	  		// VoltageMin label at x 80.
	  		if(labelConNode03Sensor1VoltageMax != null) labelConNode03Sensor1VoltageMax.Dispose();
       		labelConNode03Sensor1VoltageMax = new Label();
	 		panelConNode03Sensor1.Controls.Add(labelConNode03Sensor1VoltageMax);
       		labelConNode03Sensor1VoltageMax.Location = new Point((int)(2f *MagnifXMainWindow),(int)(240f *MagnifYMainWindow));
       		labelConNode03Sensor1VoltageMax.Font = new Font(BasicFontName,8f *MagnifFontSize);
       		labelConNode03Sensor1VoltageMax.AutoSize = true;
       		// One decimal, e.g. a VoltageMax of 4.27 is displayed as 4.3 V.
       		labelConNode03Sensor1VoltageMax.Text = String.Format("電圧高  {0:0.0} V",PDAT_M1Parameter.Remote[3].Sensor1.VoltageMax);
    	   	labelConNode03Sensor1VoltageMax.Click+= new EventHandler (this.labelConNode03Sensor1VoltageMax_Click);
		}
    	/// <summary>
    	/// Opens the VoltageMax editor and shows the name string meanwhile.
    	/// </summary>
    	private void labelConNode03Sensor1VoltageMax_Click (object sender, EventArgs e)
    	{
       		Creat_textBoxConNode03Sensor1VoltageMax();
       		labelConNode03Sensor1VoltageMax.Text = NamelabelConNodeSensorVoltageMax;
    	}
		private void Creat_textBoxConNode03Sensor1VoltageMax()
    	{
    		// Any open VoltageMax box is disposed before a new one is made.
    		if(textBoxConNode03Sensor1VoltageMax != null) textBoxConNode03Sensor1VoltageMax.Dispose();      
	  		textBoxConNode03Sensor1VoltageMax = new TextBox();
	 		panelConNode03Sensor1.Controls.Add(textBoxConNode03Sensor1VoltageMax);
       		textBoxConNode03Sensor1VoltageMax.Location = new Point((int)(40f *MagnifXMainWindow),(int)(240f *MagnifYMainWindow));
       		textBoxConNode03Sensor1VoltageMax.Size = new Size((int)(40f *MagnifXMainWindow),(int)(20f *MagnifYMainWindow));
       		textBoxConNode03Sensor1VoltageMax.Font = new Font(BasicFontName,8f *MagnifFontSize);
       		// The box also shows one decimal, so committing unchanged stores the rounded value:
       		// 4.27 becomes 4.3.
       		textBoxConNode03Sensor1VoltageMax.Text = String.Format("{0:0.0}",PDAT_M1Parameter.Remote[3].Sensor1.VoltageMax );
  	   		textBoxConNode03Sensor1VoltageMax.BringToFront();
       		textBoxConNode03Sensor1VoltageMax.Focus();
       		textBoxConNode03Sensor1VoltageMax.MouseClick+= new MouseEventHandler (this.textBoxConNode03Sensor1VoltageMax_MouseClick);
       		textBoxConNode03Sensor1VoltageMax.MouseDoubleClick+= new MouseEventHandler (this.textBoxConNode03Sensor1VoltageMax_MouseDoubleClick);
    	}
    	/// <summary>
    	/// Left double click stores a parsed float; right double click only closes the editor and
    	/// redraws the label.
    	/// </summary>
    	private void textBoxConNode03Sensor1VoltageMax_MouseDoubleClick (object sender, MouseEventArgs e)
    	{
      		float s = 0;
      		switch (e.Button)
			{
				case MouseButtons.Left:
			     	// On a failed parse VoltageMax keeps its previous value.
			     	if(float.TryParse(textBoxConNode03Sensor1VoltageMax.Text,out s)) PDAT_M1Parameter.Remote[3].Sensor1.VoltageMax = s;
			      	PDAT_M1Parameter.ParamChanged = true; // can be send		      
			      	break;
					
				case MouseButtons.Right:
			       	break;	
			}
			
			// The label is rebuilt from the stored VoltageMax, with the unit appended by the
			// format string.
			labelConNode03Sensor1VoltageMax.Text = String.Format("電圧高  {0:0.0} V",PDAT_M1Parameter.Remote[3].Sensor1.VoltageMax);
			textBoxConNode03Sensor1VoltageMax.Dispose();
			textBoxConNode03Sensor1VoltageMax = null;
    	}
    	/// <summary>
    	/// Unlike the other MouseClick handlers there is no button switch, so a click with any
    	/// button raises the flag.
    	/// </summary>
    	void textBoxConNode03Sensor1VoltageMax_MouseClick (object sender, MouseEventArgs e)
    	{
      		PDAT_M1Parameter.ParamChanged = true; // can be send
    	}
		
		// Sensor1.VoltageMin
		private void Creat_labelConNode03Sensor1VoltageMin()
		{
	   		// Rebuilds the VoltageMin label on the voltage row, to the right of VoltageMax.
	   		if(labelConNode03Sensor1VoltageMin != null) labelConNode03Sensor1VoltageMin.Dispose();
	 		labelConNode03Sensor1VoltageMin = new Label();
	 		panelConNode03Sensor1.Controls.Add(labelConNode03Sensor1VoltageMin);
	 		labelConNode03Sensor1VoltageMin.Location = new Point((int)(80f *MagnifXMainWindow),(int)(240f *MagnifYMainWindow));
	 		labelConNode03Sensor1VoltageMin.Font = new Font(BasicFontName,8f *MagnifFontSize);
	 		labelConNode03Sensor1VoltageMin.AutoSize = true;
	 		// Same one-decimal format as VoltageMax, e.g. 0.04 is displayed as 0.0 V.
	 		labelConNode03Sensor1VoltageMin.Text = String.Format("電圧低  {0:0.0} V",PDAT_M1Parameter.Remote[3].Sensor1.VoltageMin);
    	   	labelConNode03Sensor1VoltageMin.Click+= new EventHandler (this.labelConNode03Sensor1VoltageMin_Click);
		}
    	/// <summary>
    	/// Opens the VoltageMin editor, then swaps in the name string.
    	/// </summary>
    	private void labelConNode03Sensor1VoltageMin_Click (object sender, EventArgs e)
    	{
      		Creat_textBoxConNode03Sensor1VoltageMin();
      		labelConNode03Sensor1VoltageMin.Text = NamelabelConNodeSensorVoltageMin;
    	}
    	private void Creat_textBoxConNode03Sensor1VoltageMin()
    	{
    		// Ensures only one VoltageMin editor exists at a time.
    		if(textBoxConNode03Sensor1VoltageMin != null) textBoxConNode03Sensor1VoltageMin.Dispose();      
	  		textBoxConNode03Sensor1VoltageMin = new TextBox();
	 		panelConNode03Sensor1.Controls.Add(textBoxConNode03Sensor1VoltageMin);
       		// The editor sits at a design x of 120, to the right of the VoltageMin label at 80.
       		textBoxConNode03Sensor1VoltageMin.Location = new Point((int)(120f *MagnifXMainWindow),(int)(240f *MagnifYMainWindow));
       		textBoxConNode03Sensor1VoltageMin.Size = new Size((int)(40f *MagnifXMainWindow),(int)(20f *MagnifYMainWindow));
       		textBoxConNode03Sensor1VoltageMin.Font = new Font(BasicFontName,8f *MagnifFontSize);
       		// One decimal again, so an unchanged commit rounds the stored float to tenths.
       		textBoxConNode03Sensor1VoltageMin.Text = String.Format("{0:0.0}",PDAT_M1Parameter.Remote[3].Sensor1.VoltageMin);
  	   		textBoxConNode03Sensor1VoltageMin.BringToFront();
       		textBoxConNode03Sensor1VoltageMin.Focus();
       		textBoxConNode03Sensor1VoltageMin.MouseClick+= new MouseEventHandler (this.textBoxConNode03Sensor1VoltageMin_MouseClick);
       		textBoxConNode03Sensor1VoltageMin.MouseDoubleClick+= new MouseEventHandler (this.textBoxConNode03Sensor1VoltageMin_MouseDoubleClick);
    	}
    	/// <summary>
    	/// Same commit and cancel flow as VoltageMax, writing to VoltageMin.
    	/// </summary>
    	private void textBoxConNode03Sensor1VoltageMin_MouseDoubleClick (object sender, MouseEventArgs e)
    	{
      		float s = 0;
      		switch (e.Button)
			{
				case MouseButtons.Left:
			     	// A failed parse leaves VoltageMin unchanged.
			     	if(float.TryParse(textBoxConNode03Sensor1VoltageMin.Text,out s)) PDAT_M1Parameter.Remote[3].Sensor1.VoltageMin = s;
			      	PDAT_M1Parameter.ParamChanged = true; // can be send		      
			      	break;
					
				case MouseButtons.Right:
			       	break;
			}
			
			// Redraws the label from the stored VoltageMin before the box is disposed.
			labelConNode03Sensor1VoltageMin.Text = String.Format("電圧低  {0:0.0} V",PDAT_M1Parameter.Remote[3].Sensor1.VoltageMin);
			textBoxConNode03Sensor1VoltageMin.Dispose();
			textBoxConNode03Sensor1VoltageMin = null;
    	}
    	/// <summary>
    	/// Raises the flag on a click of any button, as the VoltageMax box does.
    	/// </summary>
    	void textBoxConNode03Sensor1VoltageMin_MouseClick (object sender, MouseEventArgs e)
    	{
      		PDAT_M1Parameter.ParamChanged = true; // can be send
    	}
		
		// Sensor1.AveragePoint
		private void Creat_labelConNode03Sensor1AveragePoint()
		{
	   		// AveragePoint works differently from the other fields: the label text is swapped
	   		// before the editor is built. The editor commits on a double click of any button.
	   		if(labelConNode03Sensor1AveragePoint != null) labelConNode03Sensor1AveragePoint.Dispose();
	 		// Rebuilds the AveragePoint label at a design y of 260, below the voltage row.
	 		labelConNode03Sensor1AveragePoint = new Label();
	 		panelConNode03Sensor1.Controls.Add(labelConNode03Sensor1AveragePoint);
	 		labelConNode03Sensor1AveragePoint.Location = new Point((int)(2f *MagnifXMainWindow),(int)(260f *MagnifYMainWindow));
	 		labelConNode03Sensor1AveragePoint.Font = new Font(BasicFontName,8f *MagnifFontSize);
	 		labelConNode03Sensor1AveragePoint.AutoSize = true;
	 		labelConNode03Sensor1AveragePoint.Text = String.Format(FormatlabelConNodeSensorAveragePoint,PDAT_M1Parameter.Remote[3].Sensor1.AveragePoint);
	 		// Visible is set explicitly here; the value shown comes from
	 		// FormatlabelConNodeSensorAveragePoint.
	 		labelConNode03Sensor1AveragePoint.Visible = true;
	 		labelConNode03Sensor1AveragePoint.Click+= new EventHandler (this.labelConNode03Sensor1AveragePoint_Click);
		}
    	private void labelConNode03Sensor1AveragePoint_Click (object sender, EventArgs e)
    	{
       		// The name string is shown before the editor exists, so it is already in place when
       		// the box takes focus.
       		labelConNode03Sensor1AveragePoint.Text = NamelabelConNodeSensorAveragePoint;
       		Creat_textBoxConNode03Sensor1AveragePoint();
    	}
    	private void Creat_textBoxConNode03Sensor1AveragePoint()
    	{
    		// Disposing an open AveragePoint box first keeps a single editor.
    		if(textBoxConNode03Sensor1AveragePoint != null) textBoxConNode03Sensor1AveragePoint.Dispose();      
	  		textBoxConNode03Sensor1AveragePoint = new TextBox();
	 		panelConNode03Sensor1.Controls.Add(textBoxConNode03Sensor1AveragePoint);
       		textBoxConNode03Sensor1AveragePoint.Location = new Point((int)(65f *MagnifXMainWindow),(int)(260f *MagnifYMainWindow));
       		textBoxConNode03Sensor1AveragePoint.Size = new Size((int)(50f *MagnifXMainWindow),(int)(20f *MagnifYMainWindow));
       		textBoxConNode03Sensor1AveragePoint.Font = new Font(BasicFontName,8f *MagnifFontSize);
       		textBoxConNode03Sensor1AveragePoint.BringToFront();
       		textBoxConNode03Sensor1AveragePoint.Focus();
       		// AveragePoint is shown as a whole number, and the commit below reads it back with
       		// int.TryParse.
       		textBoxConNode03Sensor1AveragePoint.Text = String.Format("{0:0}",PDAT_M1Parameter.Remote[3].Sensor1.AveragePoint);
       		textBoxConNode03Sensor1AveragePoint.DoubleClick+= new EventHandler (this.textBoxConNode03Sensor1AveragePoint_DoubleClick);
    	}
    	/// <summary>
    	/// Commits on DoubleClick, with no button check and no cancel path. The flag is set on
    	/// every double click, and the box is closed each time.
    	/// </summary>
    	private void textBoxConNode03Sensor1AveragePoint_DoubleClick (object sender, EventArgs e)
    	{
      		int s = 0;
      		// Only plain integers parse: "12.5" or an empty box fails, so AveragePoint keeps its
      		// previous value.
      		if(int.TryParse(textBoxConNode03Sensor1AveragePoint.Text,out s)) PDAT_M1Parameter.Remote[3].Sensor1.AveragePoint = s;
      		PDAT_M1Parameter.ParamChanged = true; // can be send
      		// The box is disposed before the label refresh; the refresh reads only the stored
      		// field, so it does not depend on the box.
      		textBoxConNode03Sensor1AveragePoint.Dispose();
      		textBoxConNode03Sensor1AveragePoint = null;
      		// Replaces the name string with the formatted stored value, which is the new integer
      		// or the unchanged old one.
      		labelConNode03Sensor1AveragePoint.Text = String.Format(FormatlabelConNodeSensorAveragePoint,PDAT_M1Parameter.Remote[3].Sensor1.AveragePoint);
    	}
       
		// ---------------------------------- End ConNode03 MesSen1 Content -------------------------------------------------------
	}
}
