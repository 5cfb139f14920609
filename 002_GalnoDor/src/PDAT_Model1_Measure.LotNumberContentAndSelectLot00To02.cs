/*
 * Builds and drives the lot-selection UI on the measuring form: a panel of lot buttons, a hover
 * panel with one lot's details, and the copying of a chosen lot's number into remote entries,
 * followed by a label refresh. PDAT_M1Parameter.SelectLotChecked picks one of two modes. In
 * check-mark mode, pressing a lot button copies its number to the active remotes whose checkboxes
 * are ticked. In drop mode, the button is lifted onto the form and dragged, and releasing it
 * records SelectedLot and sets LotNumberButtonDropped. The handlers share buttonLotNumberMoving,
 * HoldPosX/HoldPosY, LotNumberButtonDropped and PDAT_M1Parameter's SelectedLot, LotNumber and
 * Remote arrays, and every position, size and font is scaled by the Magnif factors.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace GalnoDor
{
	public partial class PDAT_Model1_Measure : System.Windows.Forms.Form
	{
		/// <summary>
		/// Switches the selection panel between check-mark layout and drop layout. Both branches
		/// keep the right edge in the same place, because 966+320 and 1086+200 both give 1286
		/// before scaling, so check-mark mode widens the panel leftward by 120. The checkboxes are
		/// created after the panel grows and disposed before it shrinks. SelectButtonPosition then
		/// re-places the lot buttons for the chosen mode.
		/// </summary>
		private void SelectCheckMarkMode(bool SelectCheckMark)
		{
			if (SelectCheckMark)
			{
				panelLotNumberSelect.Location = new System.Drawing.Point((int)(966F * MagnifXMainWindow), (int)(0.0F * MagnifYMainWindow));
				panelLotNumberSelect.Size = new System.Drawing.Size((int)(320 * MagnifXMainWindow), (int)(738 * MagnifYMainWindow));
				Init_checkBoxSelectLotRemote();
			}
			else
			{
				Dispose_checkBoxSlectLotRemote();
				panelLotNumberSelect.Location = new System.Drawing.Point((int)(1086F * MagnifXMainWindow), (int)(0.0F * MagnifYMainWindow));
				panelLotNumberSelect.Size = new System.Drawing.Size((int)(200 * MagnifXMainWindow), (int)(738 * MagnifYMainWindow));
			}
			SelectButtonPosition(SelectCheckMark);
		}

		/// <summary>
		/// Recreates the drop-mode radio button. Any earlier instance is disposed first, so
		/// repeated calls leave one live control with one CheckedChanged subscription.
		/// </summary>
		private void Creat_radioButtonSelectbyDrop()
		{
			if (radioButtonSelectbyDrop != null)
			{
				radioButtonSelectbyDrop.Dispose();
			}
			radioButtonSelectbyDrop = new System.Windows.Forms.RadioButton();
			panelLotNumberSelect.Controls.Add(radioButtonSelectbyDrop);
			radioButtonSelectbyDrop.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(50 * MagnifYMainWindow));
			radioButtonSelectbyDrop.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
			radioButtonSelectbyDrop.AutoSize = true;
			// The initial state is the inverse of SelectLotChecked, so the button starts checked
			// exactly when check-mark mode is off.
			radioButtonSelectbyDrop.Checked = !PDAT_M1Parameter.SelectLotChecked;
			radioButtonSelectbyDrop.Text = NameradioButtonSelectbyDrop;
			radioButtonSelectbyDrop.CheckedChanged += new System.EventHandler(this.radioButtonSelectbyDrop_CheckedChanged);
		}

		/// <summary>
		/// CheckedChanged fires both when the button is checked and when it is unchecked, and only
		/// the transition to checked does anything. SelectLotChecked then becomes !true, which is
		/// false, so this handler only ever switches into drop mode and re-lays out the panel.
		/// </summary>
		private void radioButtonSelectbyDrop_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonSelectbyDrop.Checked)
			{
				PDAT_M1Parameter.SelectLotChecked = !radioButtonSelectbyDrop.Checked;
				SelectCheckMarkMode(PDAT_M1Parameter.SelectLotChecked);
			}
		}

		/// <summary>
		/// Builds the hover panel that shows one lot's details, disposing the previous one so
		/// repeated hovers keep a single instance. It is added to the form rather than to the
		/// selection panel, and it sits so its right edge meets the selection panel's left edge.
		/// For example, at scale 1 with the panel at x 1086, it spans x 936 to 1086, from y 75, 120
		/// high.
		/// </summary>
		private void Creat_panelLotNumberContent()
		{
			if (panelLotNumberContent != null)
			{
				panelLotNumberContent.Dispose();
			}
			panelLotNumberContent = new System.Windows.Forms.Panel();
			this.Controls.Add(panelLotNumberContent);
			panelLotNumberContent.Location = new System.Drawing.Point((int)(panelLotNumberSelect.Left - 150 * MagnifXMainWindow), (int)(75 * MagnifYMainWindow));
			panelLotNumberContent.Size = new System.Drawing.Size((int)(150 * MagnifXMainWindow), (int)(120 * MagnifYMainWindow));
			panelLotNumberContent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			panelLotNumberContent.BackColor = Color.FromName(BackColorpanelLotNumberContent);
			// Raises the panel above its sibling controls on the form so the details are not
			// hidden behind other controls.
			panelLotNumberContent.BringToFront();
			return;
		}

		/// <summary>
		/// Detail rows are spaced 20 units apart inside the 120-high panel: lot number at y 5,
		/// product name at 25, effective date at 45 and customer ID at 65. SelectedLot indexes
		/// PDAT_M1Parameter.LotNumber with no range check, so it must be a valid index. The label
		/// is added to panelLotNumberContent, so that panel must already exist.
		/// </summary>
		private void Creat_labelLotNumberLotNumber(int SelectedLot)
		{
			if (labelLotNumberLotNumber != null)
			{
				labelLotNumberLotNumber.Dispose();
			}
			labelLotNumberLotNumber = new System.Windows.Forms.Label();
			panelLotNumberContent.Controls.Add(labelLotNumberLotNumber);
			labelLotNumberLotNumber.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(5 * MagnifYMainWindow));
			labelLotNumberLotNumber.Font = new System.Drawing.Font(BasicFontName, 9F * MagnifFontSize);
			labelLotNumberLotNumber.AutoSize = true;
			// The lot number is argument {0} of FormatlabelLotNumberLotNumber.
			labelLotNumberLotNumber.Text = string.Format(FormatlabelLotNumberLotNumber, PDAT_M1Parameter.LotNumber[SelectedLot].LotNumber);
		}

		/// <summary>
		/// Second row, showing the product name after a fixed inline prefix.
		/// </summary>
		private void Creat_labelLotNumberProductName(int SelectedLot)
		{
			if (labelLotNumberProductName != null)
			{
				labelLotNumberProductName.Dispose();
			}
			labelLotNumberProductName = new System.Windows.Forms.Label();
			panelLotNumberContent.Controls.Add(labelLotNumberProductName);
			labelLotNumberProductName.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(25 * MagnifYMainWindow));
			labelLotNumberProductName.Font = new System.Drawing.Font(BasicFontName, 9F * MagnifFontSize);
			labelLotNumberProductName.AutoSize = true;
			labelLotNumberProductName.Text = string.Format("製品 {0}", PDAT_M1Parameter.LotNumber[SelectedLot].ProductName);
		}

		/// <summary>
		/// Third row, the lot's effective date.
		/// </summary>
		private void Creat_labelLotNumberEffectiveDate(int SelectedLot)
		{
			if (labelLotNumberEffectiveDate != null)
			{
				labelLotNumberEffectiveDate.Dispose();
			}
			labelLotNumberEffectiveDate = new System.Windows.Forms.Label();
			panelLotNumberContent.Controls.Add(labelLotNumberEffectiveDate);
			labelLotNumberEffectiveDate.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(45 * MagnifYMainWindow));
			labelLotNumberEffectiveDate.Font = new System.Drawing.Font(BasicFontName, 9F * MagnifFontSize);
			labelLotNumberEffectiveDate.AutoSize = true;
			// The date goes in as three separate integers, year, month and day, so the format
			// string addresses them as {0}, {1} and {2} rather than using DateTime format
			// specifiers.
			labelLotNumberEffectiveDate.Text = string.Format(FormatlabelLotNumberEffectiveDate, PDAT_M1Parameter.LotNumber[SelectedLot].EffectiveDate.Year, PDAT_M1Parameter.LotNumber[SelectedLot].EffectiveDate.Month, PDAT_M1Parameter.LotNumber[SelectedLot].EffectiveDate.Day);
		}

		/// <summary>
		/// Fourth row, showing the customer ID through FormatlabelLotNumberCustomerID.
		/// </summary>
		private void Creat_labelLotNumberCustomerID(int SelectedLot)
		{
			if (labelLotNumberCustomerID != null)
			{
				labelLotNumberCustomerID.Dispose();
			}
			labelLotNumberCustomerID = new System.Windows.Forms.Label();
			panelLotNumberContent.Controls.Add(labelLotNumberCustomerID);
			labelLotNumberCustomerID.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(65 * MagnifYMainWindow));
			labelLotNumberCustomerID.Font = new System.Drawing.Font(BasicFontName, 9F * MagnifFontSize);
			labelLotNumberCustomerID.AutoSize = true;
			labelLotNumberCustomerID.Text = string.Format(FormatlabelLotNumberCustomerID, PDAT_M1Parameter.LotNumber[SelectedLot].CustomerID);
		}

		/// <summary>
		/// The panel must be rebuilt before the labels, because each label adds itself to
		/// panelLotNumberContent. In the other order, the labels would attach to the previous panel
		/// instance, or to null on the first call.
		/// </summary>
		private void Show_LotNumberContent(int SelectedLot)
		{
			Creat_panelLotNumberContent();
			Creat_labelLotNumberLotNumber(SelectedLot);
			Creat_labelLotNumberProductName(SelectedLot);
			Creat_labelLotNumberEffectiveDate(SelectedLot);
			Creat_labelLotNumberCustomerID(SelectedLot);
		}

		/// <summary>
		/// Copies the selected lot's number into Remote[DestinationLot], but only when that
		/// remote's checkbox (00 to 15) is ticked. For example, with SelectedLot 2, DestinationLot
		/// 5 and checkBoxSelectLotRemote05 ticked, Remote[5].LotNumber receives
		/// LotNumber[2].LotNumber. An index outside 0 to 15 matches no case and copies nothing.
		/// LotNumberButtonDropped is cleared and the labels are refreshed whether or not anything
		/// was copied.
		/// </summary>
		private void Assign_LotNumberContent(int DestinationLot)
		{
			LotNumberButtonDropped = false;
			// The cases differ only in which checkbox they read. The assignment indexes Remote by
			// DestinationLot, so the checkbox number and the array index always match.
			switch (DestinationLot)
			{
				case 0:
					if (checkBoxSelectLotRemote00.Checked)
					{
						PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					}
					break;

				case 1:
					if (checkBoxSelectLotRemote01.Checked)
					{
						PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					}
					break;

				case 2:
					if (checkBoxSelectLotRemote02.Checked)
					{
						PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					}
					break;

				case 3:
					if (checkBoxSelectLotRemote03.Checked)
					{
						PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					}
					break;

				case 4:
					if (checkBoxSelectLotRemote04.Checked)
					{
						PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					}
					break;

				case 5:
					if (checkBoxSelectLotRemote05.Checked)
					{
						PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					}
					break;

				case 6:
					if (checkBoxSelectLotRemote06.Checked)
					{
						PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					}
					break;

				case 7:
					if (checkBoxSelectLotRemote07.Checked)
					{
						PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					}
					break;

				case 8:
					if (checkBoxSelectLotRemote08.Checked)
					{
						PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					}
					break;

				case 9:
					if (checkBoxSelectLotRemote09.Checked)
					{
						PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					}
					break;

				case 10:
					if (checkBoxSelectLotRemote10.Checked)
					{
						PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					}
					break;

				case 11:
					if (checkBoxSelectLotRemote11.Checked)
					{
						PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					}
					break;

				case 12:
					if (checkBoxSelectLotRemote12.Checked)
					{
						PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					}
					break;

				case 13:
					if (checkBoxSelectLotRemote13.Checked)
					{
						PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					}
					break;

				case 14:
					if (checkBoxSelectLotRemote14.Checked)
					{
						PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					}
					break;

				case 15:
					if (checkBoxSelectLotRemote15.Checked)
					{
						PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					}
					break;
			}
			ReDisp_DroppedLotNumber(DestinationLot);
		}

		/// <summary>
		/// Same as Assign_LotNumberContent, but with no checkbox test: any index from 0 to 15 takes
		/// the selected lot's number unconditionally. Other values copy nothing, yet the flag is
		/// still cleared and the labels are still refreshed.
		/// </summary>
		private void Assign_LotNumberCondition(int DestinationLot)
		{
			LotNumberButtonDropped = false;
			switch (DestinationLot)
			{
				case 0:
					PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					break;

				case 1:
					PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					break;

				case 2:
					PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					break;

				case 3:
					PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					break;

				case 4:
					PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					break;

				case 5:
					PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					break;

				case 6:
					PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					break;

				case 7:
					PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					break;

				case 8:
					PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					break;

				case 9:
					PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					break;

				case 10:
					PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					break;

				case 11:
					PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					break;

				case 12:
					PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					break;

				case 13:
					PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					break;

				case 14:
					PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					break;

				case 15:
					PDAT_M1Parameter.Remote[DestinationLot].LotNumber = PDAT_M1Parameter.LotNumber[PDAT_M1Parameter.SelectedLot].LotNumber;
					break;
			}
			ReDisp_DroppedLotNumber(DestinationLot);
		}

		/// <summary>
		/// Redraws both lot-number labels of one remote from Remote[Number].LotNumber, using a
		/// different format for each label. Only indexes 0 to 7 have cases, so 8 to 15 and any
		/// other value leave every label untouched. Each label is null-checked because it may not
		/// have been created yet, which lets this method run at any time.
		/// </summary>
		private void ReDisp_DroppedLotNumber(int Number)
		{
			switch (Number)
			{
				case 0:
					if (labelConNode00LotNumber != null)
					{
						labelConNode00LotNumber.Text = string.Format(FormatlabelConNodeLotNumber, PDAT_M1Parameter.Remote[Number].LotNumber);
					}
					if (labelNodeLotNumber00 != null)
					{
						labelNodeLotNumber00.Text = string.Format(FormatlabelNodeLotNumber, PDAT_M1Parameter.Remote[Number].LotNumber);
					}
					break;

				case 1:
					if (labelConNode01LotNumber != null)
					{
						labelConNode01LotNumber.Text = string.Format(FormatlabelConNodeLotNumber, PDAT_M1Parameter.Remote[Number].LotNumber);
					}
					if (labelNodeLotNumber01 != null)
					{
						labelNodeLotNumber01.Text = string.Format(FormatlabelNodeLotNumber, PDAT_M1Parameter.Remote[Number].LotNumber);
					}
					break;

				case 2:
					if (labelConNode02LotNumber != null)
					{
						labelConNode02LotNumber.Text = string.Format(FormatlabelConNodeLotNumber, PDAT_M1Parameter.Remote[Number].LotNumber);
					}
					if (labelNodeLotNumber02 != null)
					{
						labelNodeLotNumber02.Text = string.Format(FormatlabelNodeLotNumber, PDAT_M1Parameter.Remote[Number].LotNumber);
					}
					break;

				case 3:
					if (labelConNode03LotNumber != null)
					{
						labelConNode03LotNumber.Text = string.Format(FormatlabelConNodeLotNumber, PDAT_M1Parameter.Remote[Number].LotNumber);
					}
					if (labelNodeLotNumber03 != null)
					{
						labelNodeLotNumber03.Text = string.Format(FormatlabelNodeLotNumber, PDAT_M1Parameter.Remote[Number].LotNumber);
					}
					break;

				case 4:
					if (labelConNode04LotNumber != null)
					{
						labelConNode04LotNumber.Text = string.Format(FormatlabelConNodeLotNumber, PDAT_M1Parameter.Remote[Number].LotNumber);
					}
					if (labelNodeLotNumber04 != null)
					{
						labelNodeLotNumber04.Text = string.Format(FormatlabelNodeLotNumber, PDAT_M1Parameter.Remote[Number].LotNumber);
					}
					break;

				case 5:
					if (labelConNode05LotNumber != null)
					{
						labelConNode05LotNumber.Text = string.Format(FormatlabelConNodeLotNumber, PDAT_M1Parameter.Remote[Number].LotNumber);
					}
					if (labelNodeLotNumber05 != null)
					{
						labelNodeLotNumber05.Text = string.Format(FormatlabelNodeLotNumber, PDAT_M1Parameter.Remote[Number].LotNumber);
					}
					break;

				case 6:
					if (labelConNode06LotNumber != null)
					{
						labelConNode06LotNumber.Text = string.Format(FormatlabelConNodeLotNumber, PDAT_M1Parameter.Remote[Number].LotNumber);
					}
					if (labelNodeLotNumber06 != null)
					{
						labelNodeLotNumber06.Text = string.Format(FormatlabelNodeLotNumber, PDAT_M1Parameter.Remote[Number].LotNumber);
					}
					break;

				case 7:
					if (labelConNode07LotNumber != null)
					{
						labelConNode07LotNumber.Text = string.Format(FormatlabelConNodeLotNumber, PDAT_M1Parameter.Remote[Number].LotNumber);
					}
					if (labelNodeLotNumber07 != null)
					{
						labelNodeLotNumber07.Text = string.Format(FormatlabelNodeLotNumber, PDAT_M1Parameter.Remote[Number].LotNumber);
					}
					break;
			}
		}

		/// <summary>
		/// Refreshes indexes 0 to 15. Since ReDisp_DroppedLotNumber handles only 0 to 7, the
		/// iterations for 8 to 15 change nothing.
		/// </summary>
		private void ReDisp_labelRemoteLotNumber()
		{
			for (int SelectLot = 0; SelectLot < 16; SelectLot = SelectLot + 1)
			{
				ReDisp_DroppedLotNumber(SelectLot);
			}
		}

		/// <summary>
		/// Builds lot button 0 inside the selection panel, disposing any previous one first so its
		/// handlers are not attached twice. The buttons form a grid of 90x50 cells with a 2-unit
		/// gap: lot 0 at (5,75), lot 1 at (97,75) because 5+90+2=97, and lot 2 at (5,127) because
		/// 75+50+2=127.
		/// </summary>
		private void Creat_buttonSelectLot00()
		{
			if (buttonSelectLot00 != null)
			{
				buttonSelectLot00.Dispose();
			}
			buttonSelectLot00 = new System.Windows.Forms.Button();
			panelLotNumberSelect.Controls.Add(buttonSelectLot00);
			buttonSelectLot00.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(75 * MagnifYMainWindow));
			buttonSelectLot00.Size = new System.Drawing.Size(((int)(90 * MagnifXMainWindow)), ((int)(50 * MagnifYMainWindow)));

			// An unassigned lot gets a fixed placeholder text. It is also disabled below, and a
			// disabled WinForms button receives no mouse events, so it can be neither hovered for
			// details, pressed nor dragged.
			if (PDAT_M1Parameter.LotNumber[0].Assigned)
			{
				buttonSelectLot00.Text = string.Format(FormatbuttonSelectLot, PDAT_M1Parameter.LotNumber[0].LotNumber, PDAT_M1Parameter.LotNumber[0].ProductName);
			}
			else
			{
				buttonSelectLot00.Text = "未設定";
			}

			buttonSelectLot00.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
			buttonSelectLot00.Enabled = PDAT_M1Parameter.LotNumber[0].Assigned;
			// Together these five handlers give hover details, press-to-assign in check-mark mode
			// and drag-and-drop in drop mode. They share buttonLotNumberMoving and
			// HoldPosX/HoldPosY with the other lot buttons.
			buttonSelectLot00.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot00_MouseDown);
			buttonSelectLot00.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot00_MouseMove);
			buttonSelectLot00.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot00_MouseUp);
			buttonSelectLot00.MouseLeave += new System.EventHandler(this.buttonSelectLot00_MouseLeave);
			buttonSelectLot00.MouseHover += new System.EventHandler(this.buttonSelectLot00_MouseHover);
		}

		/// <summary>
		/// Details appear only when no drag is in progress, so the hover panel does not pop up
		/// while the button is being carried.
		/// </summary>
		private void buttonSelectLot00_MouseHover(object sender, System.EventArgs e)
		{
			if (!buttonLotNumberMoving)
			{
				Show_LotNumberContent(0);
			}
			return;
		}

		/// <summary>
		/// Leaving the button removes the detail panel and also ends any drag, so later MouseMove
		/// events no longer move it.
		/// </summary>
		private void buttonSelectLot00_MouseLeave(object sender, System.EventArgs e)
		{
			Dispose_panelLotNumberContent();
			buttonLotNumberMoving = false;
		}

		/// <summary>
		/// In check-mark mode, the copying already happened on MouseDown, so release only redraws
		/// all remote labels. In drop mode, the button returns to its home cell in the selection
		/// panel, lot 0 becomes SelectedLot, and LotNumberButtonDropped is set for code that reads
		/// it. The Assign_ methods clear that flag again. Dispose_panelLotNumberSelect runs in both
		/// modes.
		/// </summary>
		private	 void buttonSelectLot00_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (PDAT_M1Parameter.SelectLotChecked)
			{
				ReDisp_labelRemoteLotNumber();
			}
			else
			{
				buttonLotNumberMoving = false;
				// Adding the button to the panel's Controls moves it off the form, because a
				// WinForms control has only one parent. The home location that follows is in panel
				// coordinates again.
				panelLotNumberSelect.Controls.Add(buttonSelectLot00);
				buttonSelectLot00.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(75 * MagnifYMainWindow));
				buttonSelectLot00.BringToFront();
				PDAT_M1Parameter.SelectedLot = 0;
				LotNumberButtonDropped = true;
			}
			Dispose_panelLotNumberSelect();
			return;
		}

		/// <summary>
		/// e.X and e.Y are relative to the button, and HoldPosX/HoldPosY hold the grab point in the
		/// same coordinates. Their difference is how far the pointer has drifted from the grab
		/// point, and adding it keeps the grab point under the pointer. For example, if the button
		/// was grabbed at (10,8) and the pointer is now at (14,5), the button shifts by (+4,-3).
		/// </summary>
		private void buttonSelectLot00_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (buttonLotNumberMoving)
			{
				buttonSelectLot00.Location = new System.Drawing.Point(buttonSelectLot00.Location.X + e.X - HoldPosX, buttonSelectLot00.Location.Y + e.Y - HoldPosY);
			}
			return;
		}

		    /// <summary>
		    /// In check-mark mode, the press makes lot 0 the selected lot and calls
		    /// Assign_LotNumberContent for each active remote below Max_Remote, which copies only
		    /// where that remote's checkbox is ticked. In drop mode, the press starts a drag.
		    /// </summary>
		    private void buttonSelectLot00_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (PDAT_M1Parameter.SelectLotChecked)
			{
				buttonLotNumberMoving = false;
				LotNumberButtonDropped = false;
				PDAT_M1Parameter.SelectedLot = 0;
				// Indexes from Max_Remote's range above 15 still reach Assign_LotNumberContent but
				// match none of its cases.
				for (int SelectLot = 0; SelectLot < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; SelectLot = SelectLot + 1)
				{
					if (PDAT_M1Parameter.Remote[SelectLot].Active)
					{
						Assign_LotNumberContent(SelectLot);
					}
				}
			}
			else
			{
				// Remembers the grab point and lifts the button out of the panel onto the form, so
				// it can be dragged beyond the panel's bounds.
				buttonLotNumberMoving = true;
				HoldPosX = e.X;
				HoldPosY = e.Y;
				this.Controls.Add(buttonSelectLot00);
				// Converts the position from panel coordinates to form coordinates by adding the
				// panel's Location. For example, at scale 1 with the panel on the form at
				// (1086,0), the home cell (5,75) becomes (1091,75), so the button does not jump.
				buttonSelectLot00.Location = new System.Drawing.Point(panelLotNumberSelect.Location.X + buttonSelectLot00.Location.X, panelLotNumberSelect.Location.Y + buttonSelectLot00.Location.Y);
				buttonSelectLot00.BringToFront();
			}
			return;
		}

		/// <summary>
		/// Lot button 1 sits in the second column of the first row at (97,75) and is bound to
		/// LotNumber[1]. It is otherwise built like lot 0.
		/// </summary>
		private void Creat_buttonSelectLot01()
		{
			if (buttonSelectLot01 != null)
			{
				buttonSelectLot01.Dispose();
			}
			buttonSelectLot01 = new System.Windows.Forms.Button();
			panelLotNumberSelect.Controls.Add(buttonSelectLot01);
			buttonSelectLot01.Location = new System.Drawing.Point((int)(97 * MagnifXMainWindow), (int)(75 * MagnifYMainWindow));
			buttonSelectLot01.Size = new System.Drawing.Size(((int)(90 * MagnifXMainWindow)), ((int)(50 * MagnifYMainWindow)));

			if (PDAT_M1Parameter.LotNumber[1].Assigned)
			{
				buttonSelectLot01.Text = string.Format(FormatbuttonSelectLot, PDAT_M1Parameter.LotNumber[1].LotNumber, PDAT_M1Parameter.LotNumber[1].ProductName);
			}
			else
			{
				buttonSelectLot01.Text = "未設定";
			}


			buttonSelectLot01.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
			buttonSelectLot01.Enabled = PDAT_M1Parameter.LotNumber[1].Assigned;
			buttonSelectLot01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot01_MouseDown);
			buttonSelectLot01.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot01_MouseMove);
			buttonSelectLot01.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot01_MouseUp);
			buttonSelectLot01.MouseLeave += new System.EventHandler(this.buttonSelectLot01_MouseLeave);
			buttonSelectLot01.MouseHover += new System.EventHandler(this.buttonSelectLot01_MouseHover);
		}

		/// <summary>
		/// Passes index 1, so the hover panel shows LotNumber[1].
		/// </summary>
		private void buttonSelectLot01_MouseHover(object sender, System.EventArgs e)
		{
			if (!buttonLotNumberMoving)
			{
				Show_LotNumberContent(1);
			}
			return;
		}

		private void buttonSelectLot01_MouseLeave(object sender, System.EventArgs e)
		{
			Dispose_panelLotNumberContent();
			buttonLotNumberMoving = false;
		}

		/// <summary>
		/// In drop mode, release restores this button's own home cell (97,75) and records 1 as
		/// SelectedLot. The home position here must match the one set in Creat_buttonSelectLot01.
		/// </summary>
		private void buttonSelectLot01_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (PDAT_M1Parameter.SelectLotChecked)
			{
				ReDisp_labelRemoteLotNumber();
			}
			else
			{
				buttonLotNumberMoving = false;
				panelLotNumberSelect.Controls.Add(buttonSelectLot01);
				buttonSelectLot01.Location = new System.Drawing.Point((int)(97 * MagnifXMainWindow), (int)(75 * MagnifYMainWindow));
				buttonSelectLot01.BringToFront();
				PDAT_M1Parameter.SelectedLot = 1;
				LotNumberButtonDropped = true;
			}
			Dispose_panelLotNumberSelect();
			return;
		}

		/// <summary>
		/// Follows the pointer using the same grab-point offset arithmetic as lot 0.
		/// </summary>
		private void buttonSelectLot01_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (buttonLotNumberMoving)
			{
				buttonSelectLot01.Location = new System.Drawing.Point(buttonSelectLot01.Location.X + e.X - HoldPosX, buttonSelectLot01.Location.Y + e.Y - HoldPosY);
			}
			return;
		}

		/// <summary>
		/// In check-mark mode, lot 1 becomes SelectedLot before the copy loop, so the active,
		/// ticked remotes receive LotNumber[1].LotNumber. In drop mode, the button is lifted onto
		/// the form.
		/// </summary>
		private void buttonSelectLot01_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (PDAT_M1Parameter.SelectLotChecked)
			{
				buttonLotNumberMoving = false;
				LotNumberButtonDropped = false;
				PDAT_M1Parameter.SelectedLot = 1;
				for (int SelectLot = 0; SelectLot < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; SelectLot = SelectLot + 1)
				{
					if (PDAT_M1Parameter.Remote[SelectLot].Active)
					{
						Assign_LotNumberContent(SelectLot);
					}
				}
			}
			else
			{
				buttonLotNumberMoving = true;
				HoldPosX = e.X;
				HoldPosY = e.Y;
				this.Controls.Add(buttonSelectLot01);
				buttonSelectLot01.Location = new System.Drawing.Point(panelLotNumberSelect.Location.X + buttonSelectLot01.Location.X, panelLotNumberSelect.Location.Y + buttonSelectLot01.Location.Y);
				buttonSelectLot01.BringToFront();
			}
			return;
		}

		/// <summary>
		/// Lot button 2 sits in the first column of the second row at (5,127) and is bound to
		/// LotNumber[2]. It is otherwise built like lot 0.
		/// </summary>
		private void Creat_buttonSelectLot02()
		{
			if (buttonSelectLot02 != null)
			{
				buttonSelectLot02.Dispose();
			}
			buttonSelectLot02 = new System.Windows.Forms.Button();
			panelLotNumberSelect.Controls.Add(buttonSelectLot02);
			buttonSelectLot02.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(127 * MagnifYMainWindow));
			buttonSelectLot02.Size = new System.Drawing.Size(((int)(90 * MagnifXMainWindow)), ((int)(50 * MagnifYMainWindow)));

			if (PDAT_M1Parameter.LotNumber[2].Assigned)
			{
				buttonSelectLot02.Text = string.Format(FormatbuttonSelectLot, PDAT_M1Parameter.LotNumber[2].LotNumber, PDAT_M1Parameter.LotNumber[2].ProductName);
			}
			else
			{
				buttonSelectLot02.Text = "未設定";
			}


			buttonSelectLot02.Font = new System.Drawing.Font(BasicFontName, 8F * MagnifFontSize);
			buttonSelectLot02.Enabled = PDAT_M1Parameter.LotNumber[2].Assigned;
			buttonSelectLot02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot02_MouseDown);
			buttonSelectLot02.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot02_MouseMove);
			buttonSelectLot02.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonSelectLot02_MouseUp);
			buttonSelectLot02.MouseLeave += new System.EventHandler(this.buttonSelectLot02_MouseLeave);
			buttonSelectLot02.MouseHover += new System.EventHandler(this.buttonSelectLot02_MouseHover);
		}

		/// <summary>
		/// Passes index 2, so the hover panel shows LotNumber[2].
		/// </summary>
		private void buttonSelectLot02_MouseHover(object sender, System.EventArgs e)
		{
			if (!buttonLotNumberMoving)
			{
				Show_LotNumberContent(2);
			}
			return;
		}

		private void buttonSelectLot02_MouseLeave(object sender, System.EventArgs e)
		{
			Dispose_panelLotNumberContent();
			buttonLotNumberMoving = false;
		}

		/// <summary>
		/// In drop mode, release puts the button back at (5,127) in the panel and records 2 as
		/// SelectedLot. This position must match Creat_buttonSelectLot02.
		/// </summary>
		private void buttonSelectLot02_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (PDAT_M1Parameter.SelectLotChecked)
			{
				ReDisp_labelRemoteLotNumber();
			}
			else
			{
				buttonLotNumberMoving = false;
				panelLotNumberSelect.Controls.Add(buttonSelectLot02);
				buttonSelectLot02.Location = new System.Drawing.Point((int)(5 * MagnifXMainWindow), (int)(127 * MagnifYMainWindow));
				buttonSelectLot02.BringToFront();
				PDAT_M1Parameter.SelectedLot = 2;
				LotNumberButtonDropped = true;
			}
			Dispose_panelLotNumberSelect();
			return;
		}

		/// <summary>
		/// Follows the pointer using the same grab-point offset arithmetic as lot 0.
		/// </summary>
		private void buttonSelectLot02_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (buttonLotNumberMoving)
			{
				buttonSelectLot02.Location = new System.Drawing.Point(buttonSelectLot02.Location.X + e.X - HoldPosX, buttonSelectLot02.Location.Y + e.Y - HoldPosY);
			}
			return;
		}

		/// <summary>
		/// In check-mark mode, lot 2 becomes SelectedLot before the copy loop. In drop mode, the
		/// button is lifted onto the form with its location converted to form coordinates.
		/// </summary>
		private void buttonSelectLot02_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (PDAT_M1Parameter.SelectLotChecked)
			{
				buttonLotNumberMoving = false;
				LotNumberButtonDropped = false;
				PDAT_M1Parameter.SelectedLot = 2;
				for (int SelectLot = 0; SelectLot < PDAT_Common_Model1.PDAT_C1Constant.Max_Remote; SelectLot = SelectLot + 1)
				{
					if (PDAT_M1Parameter.Remote[SelectLot].Active)
					{
						Assign_LotNumberContent(SelectLot);
					}
				}
			}
			else
			{
				buttonLotNumberMoving = true;
				HoldPosX = e.X;
				HoldPosY = e.Y;
				this.Controls.Add(buttonSelectLot02);
				buttonSelectLot02.Location = new System.Drawing.Point(panelLotNumberSelect.Location.X + buttonSelectLot02.Location.X, panelLotNumberSelect.Location.Y + buttonSelectLot02.Location.Y);
				buttonSelectLot02.BringToFront();
			}
			return;
		}
	}


}
