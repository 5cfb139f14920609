/*
 * Manages sensor 2's high-elimination option on node 00 and its two dependent settings, average
 * count and ADC permit, all stored in PDAT_M1Parameter.Remote[0].Sensor2. The check box stores the
 * flag and shows or hides the two labels. Clicking a visible label swaps its text and opens a text
 * box beside it. Double-clicking that box parses the entry, stores it if it is an integer, closes
 * the box and rewrites the label. Toggling the check box closes any open box without saving, and
 * Dispose_panelCondNode00Sensor2 disposes every sensor 2 detail control and editor.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure
	{
		/// <summary>
		/// Recreates the check box inside panelConNode00Sensor2, which must already exist. It also
		/// needs labelConNode00Sensor2AverageCount and labelConNode00Sensor2ADCPermit to be created
		/// first, since it sets their Visible. Positions scale by the magnification factors; for
		/// example, with MagnifYMainWindow 1.5 the y of 280 becomes 420.
		/// </summary>
		private void Creat_checkBoxConNode00Sensor2HighElelimation()
		{
			if (checkBoxConNode00Sensor2HighElelimation != null) {checkBoxConNode00Sensor2HighElelimation.Dispose();}
			checkBoxConNode00Sensor2HighElelimation = new CheckBox();
			panelConNode00Sensor2.Controls.Add(checkBoxConNode00Sensor2HighElelimation);
			checkBoxConNode00Sensor2HighElelimation.Location = new Point((int)(3*MagnifXMainWindow), (int)(280*MagnifYMainWindow));	
			checkBoxConNode00Sensor2HighElelimation.Font = new Font(BasicFontName, 8*MagnifFontSize);
			checkBoxConNode00Sensor2HighElelimation.AutoSize = true;
			checkBoxConNode00Sensor2HighElelimation.Text = NamecheckBoxConNodeSensorHighElelimation;
			checkBoxConNode00Sensor2HighElelimation.Checked = PDAT_M1Parameter.Remote[0].Sensor2.HighElelimation;
				labelConNode00Sensor2AverageCount.Visible = PDAT_M1Parameter.Remote[0].Sensor2.HighElelimation;
				labelConNode00Sensor2ADCPermit.Visible =  PDAT_M1Parameter.Remote[0].Sensor2.HighElelimation;
			// The handler is attached after Checked is assigned, so loading the stored flag does
			// not raise CheckedChanged and does not set ParamChanged.
			checkBoxConNode00Sensor2HighElelimation.CheckedChanged += new EventHandler(checkBoxConNode00Sensor2HighElelimation_CheckedChanged);
		}
		private void checkBoxConNode00Sensor2HighElelimation_CheckedChanged(Object sender, EventArgs e)
		{
				// Any open editor is disposed and its field nulled without its text being parsed,
				// so a half-typed average count or ADC permit is discarded. Nulling lets the next
				// label click and the dispose code see that no editor exists.
				if (textBoxConNode00Sensor2AverageCount != null) {textBoxConNode00Sensor2AverageCount.Dispose(); textBoxConNode00Sensor2AverageCount = null;}
				if (textBoxConNode00Sensor2ADCPermit != null) {textBoxConNode00Sensor2ADCPermit.Dispose(); textBoxConNode00Sensor2ADCPermit = null;}
			PDAT_M1Parameter.Remote[0].Sensor2.HighElelimation = checkBoxConNode00Sensor2HighElelimation.Checked;
			PDAT_M1Parameter.ParamChanged = true;
				// When the flag is off the labels are hidden, and with them the only way to open
				// their editors, since the editors open from label clicks.
				labelConNode00Sensor2AverageCount.Visible = PDAT_M1Parameter.Remote[0].Sensor2.HighElelimation;
				labelConNode00Sensor2ADCPermit.Visible =  PDAT_M1Parameter.Remote[0].Sensor2.HighElelimation;
		}
		/// <summary>
		/// Shows the stored average count through FormatlabelConNodeSensorAverageCount; the label
		/// also acts as the control that opens its editor.
		/// </summary>
		private void Creat_labelConNode00Sensor2AverageCount()
		{
			if (labelConNode00Sensor2AverageCount != null) {labelConNode00Sensor2AverageCount.Dispose();}
			labelConNode00Sensor2AverageCount = new Label();
			panelConNode00Sensor2.Controls.Add(labelConNode00Sensor2AverageCount);
			labelConNode00Sensor2AverageCount.Location = new Point((int)(2*MagnifXMainWindow), (int)(300*MagnifYMainWindow));		
			labelConNode00Sensor2AverageCount.Font = new Font(BasicFontName, 8*MagnifFontSize);
			labelConNode00Sensor2AverageCount.AutoSize = true;
			labelConNode00Sensor2AverageCount.Text = string.Format(FormatlabelConNodeSensorAverageCount,
			                                                       PDAT_M1Parameter.Remote[0].Sensor2.AverageCount);
				// The label starts hidden whatever the flag is; the check box creator, called
				// after this one, applies the real visibility.
				labelConNode00Sensor2AverageCount.Visible = false;
			labelConNode00Sensor2AverageCount.Click += new EventHandler(labelConNode00Sensor2AverageCount_Click);	
		}
		/// <summary>
		/// While the editor is open, the formatted value is replaced by the plain caption.
		/// ParamChanged is set as soon as editing starts, even if the value is later left
		/// unchanged.
		/// </summary>
		private void labelConNode00Sensor2AverageCount_Click(Object sender,EventArgs e)
		{
			labelConNode00Sensor2AverageCount.Text = NamelabelConNodeSensorAverageCount;
			Creat_textBoxConNode00Sensor2AverageCount();
			PDAT_M1Parameter.ParamChanged = true;
		}
		/// <summary>
		/// Any earlier editor is disposed first, so repeated label clicks leave only one text box.
		/// BringToFront keeps the box at x 40 drawn above the label it overlaps.
		/// </summary>
		private void Creat_textBoxConNode00Sensor2AverageCount()
		{
			if (textBoxConNode00Sensor2AverageCount != null) {textBoxConNode00Sensor2AverageCount.Dispose();}
			textBoxConNode00Sensor2AverageCount = new TextBox();
			panelConNode00Sensor2.Controls.Add(textBoxConNode00Sensor2AverageCount);
			textBoxConNode00Sensor2AverageCount.Location = new Point((int)(40*MagnifXMainWindow), (int)(300*MagnifYMainWindow));
			textBoxConNode00Sensor2AverageCount.Size = new Size((int)(50*MagnifXMainWindow), (int)(20*MagnifYMainWindow));	
			textBoxConNode00Sensor2AverageCount.Font = new Font(BasicFontName, 8*MagnifFontSize);
			textBoxConNode00Sensor2AverageCount.BringToFront();
			textBoxConNode00Sensor2AverageCount.Focus();
			// The box is pre-filled with the stored value formatted without decimals; for example,
			// 16 shows as "16".
			textBoxConNode00Sensor2AverageCount.Text = string.Format("{0:0}",PDAT_M1Parameter.Remote[0].Sensor2.AverageCount);
			textBoxConNode00Sensor2AverageCount.DoubleClick += new EventHandler(textBoxConNode00Sensor2AverageCount_DoubleClick);
		}
		/// <summary>
		/// Commits the edit on double-click. int.TryParse with the current culture accepts an
		/// optional sign and surrounding white space: "25" stores 25, and " -3 " stores -3 with no
		/// range applied. Entries such as "abc" or "2.5" fail, and the old value stays.
		/// </summary>
		private void textBoxConNode00Sensor2AverageCount_DoubleClick(Object sender, EventArgs e)
		{
			int value = 0;
			if(int.TryParse(textBoxConNode00Sensor2AverageCount.Text, out value))
			{
				PDAT_M1Parameter.Remote[0].Sensor2.AverageCount = value;
			}
			// The box is closed and nulled whether or not parsing succeeded, and the label is
			// rebuilt from the stored value, so a failed entry simply reverts the display.
			textBoxConNode00Sensor2AverageCount.Dispose();
			textBoxConNode00Sensor2AverageCount = null;
			labelConNode00Sensor2AverageCount.Text =  string.Format(FormatlabelConNodeSensorAverageCount,
			                                                        PDAT_M1Parameter.Remote[0].Sensor2.AverageCount); 
		}
		/// <summary>
		/// Follows the same pattern as the average-count label, at x 70 on the same row (y 300),
		/// and stays hidden until the check box creator applies the stored flag.
		/// </summary>
		private void Creat_labelConNode00Sensor2ADCPermit()
		{
			if (labelConNode00Sensor2ADCPermit != null) {labelConNode00Sensor2ADCPermit.Dispose();}
			labelConNode00Sensor2ADCPermit = new Label();
			panelConNode00Sensor2.Controls.Add(labelConNode00Sensor2ADCPermit);
			labelConNode00Sensor2ADCPermit.Location = new Point((int)(70*MagnifXMainWindow), (int)(300*MagnifYMainWindow));		
			labelConNode00Sensor2ADCPermit.Font = new Font(BasicFontName, 8*MagnifFontSize);
			labelConNode00Sensor2ADCPermit.AutoSize = true;
			labelConNode00Sensor2ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit,
			                                                       PDAT_M1Parameter.Remote[0].Sensor2.ADCPermit);
				labelConNode00Sensor2ADCPermit.Visible = false;
			labelConNode00Sensor2ADCPermit.Click += new EventHandler(labelConNode00Sensor2ADCPermit_Click);	
		}
		/// <summary>
		/// Like the average-count label, this click sets ParamChanged.
		/// </summary>
		private void labelConNode00Sensor2ADCPermit_Click(Object sender,EventArgs e)
		{
			labelConNode00Sensor2ADCPermit.Text = NamelabelConNodeSensorADCPermit;
			Creat_textBoxConNode00Sensor2ADCPermit();
			PDAT_M1Parameter.ParamChanged = true;
		}
		/// <summary>
		/// The ADC-permit editor opens at x 135, to the right of its label. It has the same 50 by
		/// 20 size scaled by magnification, for example 75 by 30 at factor 1.5.
		/// </summary>
		private void Creat_textBoxConNode00Sensor2ADCPermit()
		{
			if (textBoxConNode00Sensor2ADCPermit != null) {textBoxConNode00Sensor2ADCPermit.Dispose();}
			textBoxConNode00Sensor2ADCPermit = new TextBox();
			panelConNode00Sensor2.Controls.Add(textBoxConNode00Sensor2ADCPermit);
			textBoxConNode00Sensor2ADCPermit.Location = new Point((int)(135*MagnifXMainWindow), (int)(300*MagnifYMainWindow));
			textBoxConNode00Sensor2ADCPermit.Size = new Size((int)(50*MagnifXMainWindow), (int)(20*MagnifYMainWindow));	
			textBoxConNode00Sensor2ADCPermit.Font = new Font(BasicFontName, 8*MagnifFontSize);
			textBoxConNode00Sensor2ADCPermit.BringToFront();
			textBoxConNode00Sensor2ADCPermit.Focus();
			textBoxConNode00Sensor2ADCPermit.Text = string.Format("{0:0}",PDAT_M1Parameter.Remote[0].Sensor2.ADCPermit);
			textBoxConNode00Sensor2ADCPermit.DoubleClick += new EventHandler(textBoxConNode00Sensor2ADCPermit_DoubleClick);
		}
		/// <summary>
		/// Uses the same commit rule as the average count: an integer entry is stored, anything
		/// else leaves ADCPermit as it was, and the box is always closed and the label refreshed.
		/// </summary>
		private void textBoxConNode00Sensor2ADCPermit_DoubleClick(Object sender, EventArgs e)
		{
			int value = 0;
			if(int.TryParse(textBoxConNode00Sensor2ADCPermit.Text, out value))
			{
				PDAT_M1Parameter.Remote[0].Sensor2.ADCPermit = value;
			}
			textBoxConNode00Sensor2ADCPermit.Dispose();
			textBoxConNode00Sensor2ADCPermit = null;
			labelConNode00Sensor2ADCPermit.Text = string.Format(FormatlabelConNodeSensorADCPermit,
			                                                        PDAT_M1Parameter.Remote[0].Sensor2.ADCPermit);
		}

		/// <summary>
		/// Disposes every sensor 2 label and any editor opened for it. The fields are not reset to
		/// null, so the checks only skip controls that were never created.
		/// </summary>
		private void Dispose_panelCondNode00Sensor2()
		{
			if (labelConNode00Sensor2Kind != null) {labelConNode00Sensor2Kind.Dispose();}
			if (conboBoxlabelConNode00Sensor2Kind != null) {conboBoxlabelConNode00Sensor2Kind.Dispose();}
			if (labelConNode00Sensor2Info != null) {labelConNode00Sensor2Info.Dispose();}
			if (textBoxConNode00Sensor2Info != null) {textBoxConNode00Sensor2Info.Dispose();}
			if (labelConNode00Sensor2Location != null) {labelConNode00Sensor2Location.Dispose();}
			if (textBoxConNode00Sensor2Location != null) {textBoxConNode00Sensor2Location.Dispose();}
			if (labelConNode00Sensor2MaxMin != null) {labelConNode00Sensor2MaxMin.Dispose();}
			if (labelConNode00Sensor2MaxValue != null) {labelConNode00Sensor2MaxValue.Dispose();}
			if (labelConNode00Sensor2MinValue != null) {labelConNode00Sensor2MinValue.Dispose();}
			if (labelConNode00Sensor2DisplayMax != null) {labelConNode00Sensor2DisplayMax.Dispose();}
			if (textBoxConNode00Sensor2DisplayMax != null) {textBoxConNode00Sensor2DisplayMax.Dispose();}
			if (labelConNode00Sensor2DisplayMin != null) {labelConNode00Sensor2DisplayMin.Dispose();}
			if (textBoxConNode00Sensor2DisplayMin != null) {textBoxConNode00Sensor2DisplayMin.Dispose();}
			if (labelConNode00Sensor2PermittedMax != null) {labelConNode00Sensor2PermittedMax.Dispose();}
			if (textBoxConNode00Sensor2PermittedMax != null) {textBoxConNode00Sensor2PermittedMax.Dispose();}
			if (labelConNode00Sensor2PermittedMin != null) {labelConNode00Sensor2PermittedMin.Dispose();}
			if (textBoxConNode00Sensor2PermittedMin != null) {textBoxConNode00Sensor2PermittedMin.Dispose();}
			if (labelConNode00Sensor2Unit != null) {labelConNode00Sensor2Unit.Dispose();}
			if (comboBoxConNode00Sensor2Unit != null) {comboBoxConNode00Sensor2Unit.Dispose();}
			if (labelConNode00Sensor2Percent != null) {labelConNode00Sensor2Percent.Dispose();}
			if (textBoxConNode00Sensor2Percent != null) {textBoxConNode00Sensor2Percent.Dispose();}
			if (labelConNode00Sensor2ADCA != null) {labelConNode00Sensor2ADCA.Dispose();}
			if (textBoxConNode00Sensor2ADCA != null) {textBoxConNode00Sensor2ADCA.Dispose();}
			if (labelConNode00Sensor2ADCB != null) {labelConNode00Sensor2ADCB.Dispose();}
			if (textBoxConNode00Sensor2ADCB != null) {textBoxConNode00Sensor2ADCB.Dispose();}
			if (labelConNode00Sensor2CoefA != null) {labelConNode00Sensor2CoefA.Dispose();}
			if (textBoxConNode00Sensor2CoefA != null) {textBoxConNode00Sensor2CoefA.Dispose();}
			if (labelConNode00Sensor2CoefB != null) {labelConNode00Sensor2CoefB.Dispose();}
			if (textBoxConNode00Sensor2CoefB != null) {textBoxConNode00Sensor2CoefB.Dispose();}
			if (labelConNode00Sensor2LastCalibrated != null) {labelConNode00Sensor2LastCalibrated.Dispose();}
			if (labelConNode00Sensor2VoltageMax != null) {labelConNode00Sensor2VoltageMax.Dispose();}
			if (textBoxConNode00Sensor2VoltageMax != null) {textBoxConNode00Sensor2VoltageMax.Dispose();}
			if (labelConNode00Sensor2VoltageMin != null) {labelConNode00Sensor2VoltageMin.Dispose();}
			if (textBoxConNode00Sensor2VoltageMin != null) {textBoxConNode00Sensor2VoltageMin.Dispose();}
			if (labelConNode00Sensor2AveragePoint != null) {labelConNode00Sensor2AveragePoint.Dispose();}
			if (textBoxConNode00Sensor2AveragePoint != null) {textBoxConNode00Sensor2AveragePoint.Dispose();}
			
						// The high-elimination group is disposed last; its editor fields may
						// already be null, because the check box handler and the double-click
						// commits null them.
						if (checkBoxConNode00Sensor2HighElelimation != null) {checkBoxConNode00Sensor2HighElelimation.Dispose();}
						if (labelConNode00Sensor2AverageCount != null) {labelConNode00Sensor2AverageCount.Dispose();}
						if (textBoxConNode00Sensor2AverageCount != null) {textBoxConNode00Sensor2AverageCount.Dispose();}
						if (labelConNode00Sensor2ADCPermit != null) {labelConNode00Sensor2ADCPermit.Dispose();}
						if (textBoxConNode00Sensor2ADCPermit != null) {textBoxConNode00Sensor2ADCPermit.Dispose();}
		}
	}
}
