/*
 * Builds a lot-number selection panel at the right edge of the main window that the user can drag
 * sideways and close by double-clicking. Mouse down starts a drag and stores the pointer's x.
 * Mouse move shifts the panel by the pointer's offset from that point while panelMoving is set,
 * and mouse up ends the drag. The radio button stores SelectLotChecked and switches check-mark
 * mode. SelectButtonPosition lays out twenty lot buttons in a two-column grid that shifts right in
 * check-mark mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure
	{
		/// <summary>
		/// The panel is added directly to the form at design x 1086 and sized 200 by 738 design
		/// units, all scaled by the magnification factors. BringToFront keeps it above controls
		/// already on the form.
		/// </summary>
		private void Creat_panelLotNumberSelect()
		{
			if (panelLotNumberSelect != null) {panelLotNumberSelect.Dispose();}
			panelLotNumberSelect = new Panel();			
			this.Controls.Add(panelLotNumberSelect);
			panelLotNumberSelect.Location = new Point((int)(1086*MagnifXMainWindow), (int)(0*MagnifYMainWindow));
			panelLotNumberSelect.Size = new Size((int)(200*MagnifXMainWindow), (int)(738*MagnifYMainWindow));
			panelLotNumberSelect.Font = new Font(BasicFontName, 8*MagnifFontSize);
			panelLotNumberSelect.BorderStyle = BorderStyle.Fixed3D;
			panelLotNumberSelect.BackColor = Color.FromName("LightGreen");
			panelLotNumberSelect.BringToFront();
			panelLotNumberSelect.Click += new EventHandler(panelLotNumberSelect_Click);
			panelLotNumberSelect.DoubleClick += new EventHandler(panelLotNumberSelect_DoubleClick);
			panelLotNumberSelect.MouseUp += new MouseEventHandler(panelLotNumberSelect_MouseUp);
			panelLotNumberSelect.MouseMove += new MouseEventHandler(panelLotNumberSelect_MouseMove);
			panelLotNumberSelect.MouseDown += new MouseEventHandler(panelLotNumberSelect_MouseDown);			
		}
		private void panelLotNumberSelect_Click(Object sender, EventArgs e)
		{
		}
		/// <summary>
		/// e.X is relative to the panel, so HoldPosX is the grab point inside it; panelMoving stays
		/// set until MouseUp.
		/// </summary>
		private void panelLotNumberSelect_MouseDown(Object sender, MouseEventArgs e)
		{
			panelMoving = true;
			HoldPosX = e.X;
		}
		private void panelLotNumberSelect_MouseMove(Object sender, MouseEventArgs e)
		{
			if (panelMoving)
			{
				// Because the panel moves with the pointer, e.X minus HoldPosX is the distance
				// moved since the last step. For example, a panel at 1086 with HoldPosX 20 and e.X
				// 35 moves to x 1101.
				panelLotNumberSelect.Location = new Point(panelLotNumberSelect.Location.X + (e.X - HoldPosX));
			}
		}
		private void panelLotNumberSelect_MouseUp(Object sender, MouseEventArgs e)
		{
			panelMoving = false;
		}
		private void panelLotNumberSelect_DoubleClick(Object sender,EventArgs e)
		{
			Dispose_panelLotNumberSelect();
		}
		private void Creat_labelLotNumberSelect()
		{
			if (labelLotNumberSelect != null) {labelLotNumberSelect.Dispose();}
			labelLotNumberSelect = new Label();
			panelLotNumberSelect.Controls.Add(labelLotNumberSelect);
			labelLotNumberSelect.Location = new Point((int)(10*MagnifXMainWindow), (int)(5*MagnifYMainWindow));
			labelLotNumberSelect.Font = new Font(BasicFontName, 10*MagnifFontSize);
			labelLotNumberSelect.AutoSize = true;
			labelLotNumberSelect.Text = NamelabelLotNumberSelect;	
		}
		private void Creat_radioButtonSelectCheckMark()
		{
			if (radioButtonSelectCheckMark != null) {radioButtonSelectCheckMark.Dispose();}
			radioButtonSelectCheckMark = new RadioButton();
			panelLotNumberSelect.Controls.Add(radioButtonSelectCheckMark);
			radioButtonSelectCheckMark.Location = new Point((int)(5*MagnifXMainWindow), (int)(30*MagnifYMainWindow));	
			radioButtonSelectCheckMark.Font = new Font(BasicFontName, 8*MagnifFontSize);
			radioButtonSelectCheckMark.AutoSize = true;
			radioButtonSelectCheckMark.Text = NameradioButtonSelectCheckMark;
			// Checked is set before the handler is attached, so restoring SelectLotChecked does
			// not call SelectCheckMarkMode.
			radioButtonSelectCheckMark.Checked = PDAT_M1Parameter.SelectLotChecked;
			radioButtonSelectCheckMark.CheckedChanged += new EventHandler(radioButtonSelectCheckMark_CheckedChanged);
		}
		/// <summary>
		/// CheckedChanged fires on both checking and unchecking, but only the checked case is
		/// handled. As a result SelectCheckMarkMode is only ever called with true here, and
		/// unchecking stores nothing.
		/// </summary>
		private void radioButtonSelectCheckMark_CheckedChanged(Object sender, EventArgs e)
		{
			if (radioButtonSelectCheckMark.Checked)
			{
				PDAT_M1Parameter.SelectLotChecked = radioButtonSelectCheckMark.Checked;
				SelectCheckMarkMode(PDAT_M1Parameter.SelectLotChecked);
			}
		}
		/// <summary>
		/// Places buttonSelectLot00 to buttonSelectLot19 in two columns at design x 5 and 97, and
		/// in ten rows from y 75 in steps of 52 up to 543. In check-mark mode every button moves
		/// 120 units right. For example, at magnification 1.25 buttonSelectLot01 goes to x
		/// (5+92+120)*1.25 = 271.25, truncated to 271, and y 93.75, truncated to 93.
		/// </summary>
		private void SelectButtonPosition(bool CheckMark)
		{
			int CheckMarkShift = 0;
			if (CheckMark)
			{
				CheckMarkShift = 120;
			}
			else
			{
				CheckMarkShift = 0;
			}
			
			buttonSelectLot00.Location = new Point((int)((5    +CheckMarkShift)*MagnifXMainWindow), (int)( 75*MagnifYMainWindow));
			buttonSelectLot01.Location = new Point((int)((5+92 +CheckMarkShift)*MagnifXMainWindow), (int)( 75*MagnifYMainWindow));
			
			buttonSelectLot02.Location = new Point((int)((5    +CheckMarkShift)*MagnifXMainWindow), (int)(127*MagnifYMainWindow));
			buttonSelectLot03.Location = new Point((int)((5+92 +CheckMarkShift)*MagnifXMainWindow), (int)(127*MagnifYMainWindow));	
	
			buttonSelectLot04.Location = new Point((int)((5    +CheckMarkShift)*MagnifXMainWindow), (int)(179*MagnifYMainWindow));
			buttonSelectLot05.Location = new Point((int)((5+92 +CheckMarkShift)*MagnifXMainWindow), (int)(179*MagnifYMainWindow));
			
			buttonSelectLot06.Location = new Point((int)((5    +CheckMarkShift)*MagnifXMainWindow), (int)(231*MagnifYMainWindow));
			buttonSelectLot07.Location = new Point((int)((5+92 +CheckMarkShift)*MagnifXMainWindow), (int)(231*MagnifYMainWindow));	
			
			buttonSelectLot08.Location = new Point((int)((5    +CheckMarkShift)*MagnifXMainWindow), (int)(283*MagnifYMainWindow));
			buttonSelectLot09.Location = new Point((int)((5+92 +CheckMarkShift)*MagnifXMainWindow), (int)(283*MagnifYMainWindow));	

			buttonSelectLot10.Location = new Point((int)((5    +CheckMarkShift)*MagnifXMainWindow), (int)(335*MagnifYMainWindow));
			buttonSelectLot11.Location = new Point((int)((5+92 +CheckMarkShift)*MagnifXMainWindow), (int)(335*MagnifYMainWindow));	

			buttonSelectLot12.Location = new Point((int)((5    +CheckMarkShift)*MagnifXMainWindow), (int)(387*MagnifYMainWindow));
			buttonSelectLot13.Location = new Point((int)((5+92 +CheckMarkShift)*MagnifXMainWindow), (int)(387*MagnifYMainWindow));	

			buttonSelectLot14.Location = new Point((int)((5    +CheckMarkShift)*MagnifXMainWindow), (int)(439*MagnifYMainWindow));
			buttonSelectLot15.Location = new Point((int)((5+92 +CheckMarkShift)*MagnifXMainWindow), (int)(439*MagnifYMainWindow));	

			buttonSelectLot16.Location = new Point((int)((5    +CheckMarkShift)*MagnifXMainWindow), (int)(491*MagnifYMainWindow));
			buttonSelectLot17.Location = new Point((int)((5+92 +CheckMarkShift)*MagnifXMainWindow), (int)(491*MagnifYMainWindow));	

			buttonSelectLot18.Location = new Point((int)((5    +CheckMarkShift)*MagnifXMainWindow), (int)(543*MagnifYMainWindow));
			buttonSelectLot19.Location = new Point((int)((5+92 +CheckMarkShift)*MagnifXMainWindow), (int)(543*MagnifYMainWindow));	

		}		
	}
}
