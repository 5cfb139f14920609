/*
 * Builds and tears down a grid of buttons inside panelSearchAnbormalGobyday, one for each of
 * entries 8 through 15 of PDAT_A1Parameter.AbnormalRemoteList. Each button is labelled from its
 * entry, and the entry's flags decide whether it is shown and whether it can be clicked.
 * Init_SearchAbnormalGobyday runs the panel's creator before every button creator, because each
 * button adds itself to that panel. A click passes the button's fixed list index to
 * Open_AbnormalDayRemote. Positions, sizes and fonts are design values multiplied by the shared
 * magnification factors, so the grid keeps its proportions at any window scale.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


using VelvoVel;

namespace VelvoVel
{
	public partial class VelvoVel
	{
		/// <summary>
		/// Rebuilds the button for list entry 8, the first column of the upper row here. Any
		/// previous button in the field is disposed, and a fresh one is created, attached to the
		/// panel, scaled, labelled and wired. Calling it again replaces the button rather than
		/// stacking a second Click handler, since the handler is only added to the new instance.
		/// </summary>
		private void Creat_buttonSearchAbnormalDayRemote08()
		{
			// Disposing a WinForms control also removes it from its parent's Controls, so repeated
			// calls leave one button per slot instead of piling them up.
			if( buttonSearchAbnormalDayRemote08						!=null )buttonSearchAbnormalDayRemote08.Dispose();
			
			buttonSearchAbnormalDayRemote08							=new Button();

			// The panel must already exist; if panelSearchAnbormalGobyday is null this line throws
			// a NullReferenceException, which is why Init_SearchAbnormalGobyday creates the panel
			// first.
			panelSearchAnbormalGobyday.Controls.Add(buttonSearchAbnormalDayRemote08);

			// Design units are scaled and then truncated by the int cast: with
			// MagnifXAnalysisWindow at 1.5, the x of 170 becomes 255, and 375 would become 562
			// because 562.5 drops its fraction. The columns sit at 170, 375, 580 and 785, a step
			// of 205 that leaves 5 units between the 200-wide buttons.
			buttonSearchAbnormalDayRemote08.Location				=new Point((int)( 170 * MagnifXAnalysisWindow ), (int)( 180 * MagnifYAnalysisWindow ));
			buttonSearchAbnormalDayRemote08.Size					=new Size((int)( 200 * MagnifXAnalysisWindow ), (int)(80 * MagnifYAnalysisWindow ) );
			// The font size is scaled as a float with no truncation, so 11 at a MagnifFontSize of
			// 1.2 gives 13.2.
			buttonSearchAbnormalDayRemote08.Font					=new Font(BasicFontName, ( 11 * MagnifFontSize ));
			
			// Placeholders 0, 1 and 2 of FormatbuttonSearchAbnormalDayRemote receive the entry's
			// RemoteName, MAC and Occured in that order. Indexing needs the list to hold at least
			// 9 entries here.
			buttonSearchAbnormalDayRemote08.Text					=string.Format( FormatbuttonSearchAbnormalDayRemote, PDAT_A1Parameter.AbnormalRemoteList[8].RemoteName, PDAT_A1Parameter.AbnormalRemoteList[8].MAC, PDAT_A1Parameter.AbnormalRemoteList[8].Occured);
			// Exist decides whether the slot shows at all, while Found only decides whether it
			// responds, so an entry that exists but was not found stays visible yet disabled.
			buttonSearchAbnormalDayRemote08.Visible					=PDAT_A1Parameter.AbnormalRemoteList[8].Exist;
			buttonSearchAbnormalDayRemote08.Enabled					=PDAT_A1Parameter.AbnormalRemoteList[8].Found;

			buttonSearchAbnormalDayRemote08.Click					+=new EventHandler(buttonSearchAbnormalDayRemote08_Click);
		}

		/// <summary>
		/// The fixed index 8 matches the entry this button was labelled from; changing one without
		/// the other would open a different remote than the text names.
		/// </summary>
		private void buttonSearchAbnormalDayRemote08_Click(object sender, EventArgs e)
		{
			Open_AbnormalDayRemote(8);
		}

		/// <summary>
		/// Same build as entry 8, but one column to the right at x 375 and reading entry 9.
		/// </summary>
		private void Creat_buttonSearchAbnormalDayRemote09()
		{
			if( buttonSearchAbnormalDayRemote09						!=null )buttonSearchAbnormalDayRemote09.Dispose();
			
			buttonSearchAbnormalDayRemote09							=new Button();

			panelSearchAnbormalGobyday.Controls.Add(buttonSearchAbnormalDayRemote09);

			buttonSearchAbnormalDayRemote09.Location				=new Point((int)( 375 * MagnifXAnalysisWindow ), (int)( 180 * MagnifYAnalysisWindow ));
			buttonSearchAbnormalDayRemote09.Size					=new Size((int)( 200 * MagnifXAnalysisWindow ), (int)(80 * MagnifYAnalysisWindow ) );
			buttonSearchAbnormalDayRemote09.Font					=new Font(BasicFontName, ( 11 * MagnifFontSize ));
			
			buttonSearchAbnormalDayRemote09.Text					=string.Format( FormatbuttonSearchAbnormalDayRemote, PDAT_A1Parameter.AbnormalRemoteList[9].RemoteName, PDAT_A1Parameter.AbnormalRemoteList[9].MAC, PDAT_A1Parameter.AbnormalRemoteList[9].Occured);
			buttonSearchAbnormalDayRemote09.Visible					=PDAT_A1Parameter.AbnormalRemoteList[9].Exist;
			buttonSearchAbnormalDayRemote09.Enabled					=PDAT_A1Parameter.AbnormalRemoteList[9].Found;

			buttonSearchAbnormalDayRemote09.Click					+=new EventHandler(buttonSearchAbnormalDayRemote09_Click);
		}

		private void buttonSearchAbnormalDayRemote09_Click(object sender, EventArgs e)
		{
			Open_AbnormalDayRemote(9);
		}

		/// <summary>
		/// Entry 10, in the third column at x 580.
		/// </summary>
		private void Creat_buttonSearchAbnormalDayRemote10()
		{
			if( buttonSearchAbnormalDayRemote10						!=null )buttonSearchAbnormalDayRemote10.Dispose();
			
			buttonSearchAbnormalDayRemote10							=new Button();

			panelSearchAnbormalGobyday.Controls.Add(buttonSearchAbnormalDayRemote10);

			buttonSearchAbnormalDayRemote10.Location				=new Point((int)( 580 * MagnifXAnalysisWindow ), (int)( 180 * MagnifYAnalysisWindow ));
			buttonSearchAbnormalDayRemote10.Size					=new Size((int)( 200 * MagnifXAnalysisWindow ), (int)(80 * MagnifYAnalysisWindow ) );
			buttonSearchAbnormalDayRemote10.Font					=new Font(BasicFontName, ( 11 * MagnifFontSize ));
			
			buttonSearchAbnormalDayRemote10.Text					=string.Format( FormatbuttonSearchAbnormalDayRemote, PDAT_A1Parameter.AbnormalRemoteList[10].RemoteName, PDAT_A1Parameter.AbnormalRemoteList[10].MAC, PDAT_A1Parameter.AbnormalRemoteList[10].Occured);
			buttonSearchAbnormalDayRemote10.Visible					=PDAT_A1Parameter.AbnormalRemoteList[10].Exist;
			buttonSearchAbnormalDayRemote10.Enabled					=PDAT_A1Parameter.AbnormalRemoteList[10].Found;

			buttonSearchAbnormalDayRemote10.Click					+=new EventHandler(buttonSearchAbnormalDayRemote10_Click);
		}

		private void buttonSearchAbnormalDayRemote10_Click(object sender, EventArgs e)
		{
			Open_AbnormalDayRemote(10);
		}

		/// <summary>
		/// Entry 11 closes the upper row at x 785; the next creator wraps to the second row.
		/// </summary>
		private void Creat_buttonSearchAbnormalDayRemote11()
		{
			if( buttonSearchAbnormalDayRemote11						!=null )buttonSearchAbnormalDayRemote11.Dispose();
			
			buttonSearchAbnormalDayRemote11							=new Button();

			panelSearchAnbormalGobyday.Controls.Add(buttonSearchAbnormalDayRemote11);

			buttonSearchAbnormalDayRemote11.Location				=new Point((int)( 785 * MagnifXAnalysisWindow ), (int)( 180 * MagnifYAnalysisWindow ));
			buttonSearchAbnormalDayRemote11.Size					=new Size((int)( 200 * MagnifXAnalysisWindow ), (int)(80 * MagnifYAnalysisWindow ) );
			buttonSearchAbnormalDayRemote11.Font					=new Font(BasicFontName, ( 11 * MagnifFontSize ));
			
			buttonSearchAbnormalDayRemote11.Text					=string.Format( FormatbuttonSearchAbnormalDayRemote, PDAT_A1Parameter.AbnormalRemoteList[11].RemoteName, PDAT_A1Parameter.AbnormalRemoteList[11].MAC, PDAT_A1Parameter.AbnormalRemoteList[11].Occured);
			buttonSearchAbnormalDayRemote11.Visible					=PDAT_A1Parameter.AbnormalRemoteList[11].Exist;
			buttonSearchAbnormalDayRemote11.Enabled					=PDAT_A1Parameter.AbnormalRemoteList[11].Found;

			buttonSearchAbnormalDayRemote11.Click					+=new EventHandler(buttonSearchAbnormalDayRemote11_Click);
		}

		private void buttonSearchAbnormalDayRemote11_Click(object sender, EventArgs e)
		{
			Open_AbnormalDayRemote(11);
		}
		

		/// <summary>
		/// Entry 12 starts the lower row: x returns to 170 and y moves from 180 to 265. That step
		/// of 85 leaves 5 units below the 80-high buttons above.
		/// </summary>
		private void Creat_buttonSearchAbnormalDayRemote12()
		{
			if( buttonSearchAbnormalDayRemote12 !=null )buttonSearchAbnormalDayRemote12.Dispose();
			
			buttonSearchAbnormalDayRemote12							=new Button();

			panelSearchAnbormalGobyday.Controls.Add(buttonSearchAbnormalDayRemote12);

			buttonSearchAbnormalDayRemote12.Location				=new Point((int)( 170 * MagnifXAnalysisWindow ), (int)( 265 * MagnifYAnalysisWindow ));
			buttonSearchAbnormalDayRemote12.Size					=new Size((int)( 200 * MagnifXAnalysisWindow ), (int)(80 * MagnifYAnalysisWindow ) );
			buttonSearchAbnormalDayRemote12.Font					=new Font(BasicFontName, ( 11 * MagnifFontSize ));
			
			buttonSearchAbnormalDayRemote12.Text					=string.Format( FormatbuttonSearchAbnormalDayRemote, PDAT_A1Parameter.AbnormalRemoteList[12].RemoteName, PDAT_A1Parameter.AbnormalRemoteList[12].MAC, PDAT_A1Parameter.AbnormalRemoteList[12].Occured);
			buttonSearchAbnormalDayRemote12.Visible					=PDAT_A1Parameter.AbnormalRemoteList[12].Exist;
			buttonSearchAbnormalDayRemote12.Enabled					=PDAT_A1Parameter.AbnormalRemoteList[12].Found;

			buttonSearchAbnormalDayRemote12.Click					+=new EventHandler(buttonSearchAbnormalDayRemote12_Click);
		}

		private void buttonSearchAbnormalDayRemote12_Click(object sender, EventArgs e)
		{
			Open_AbnormalDayRemote(12);
		}

		/// <summary>
		/// Entry 13, in the lower row at x 375.
		/// </summary>
		private void Creat_buttonSearchAbnormalDayRemote13()
		{
			if( buttonSearchAbnormalDayRemote13 !=null )buttonSearchAbnormalDayRemote13.Dispose();
			
			buttonSearchAbnormalDayRemote13							=new Button();

			panelSearchAnbormalGobyday.Controls.Add(buttonSearchAbnormalDayRemote13);

			buttonSearchAbnormalDayRemote13.Location				=new Point((int)( 375 * MagnifXAnalysisWindow ), (int)( 265 * MagnifYAnalysisWindow ));
			buttonSearchAbnormalDayRemote13.Size					=new Size((int)( 200 * MagnifXAnalysisWindow ), (int)(80 * MagnifYAnalysisWindow ) );
			buttonSearchAbnormalDayRemote13.Font					=new Font(BasicFontName, ( 11 * MagnifFontSize ));
			
			buttonSearchAbnormalDayRemote13.Text					=string.Format( FormatbuttonSearchAbnormalDayRemote, PDAT_A1Parameter.AbnormalRemoteList[13].RemoteName, PDAT_A1Parameter.AbnormalRemoteList[13].MAC, PDAT_A1Parameter.AbnormalRemoteList[13].Occured);
			buttonSearchAbnormalDayRemote13.Visible					=PDAT_A1Parameter.AbnormalRemoteList[13].Exist;
			buttonSearchAbnormalDayRemote13.Enabled					=PDAT_A1Parameter.AbnormalRemoteList[13].Found;

			buttonSearchAbnormalDayRemote13.Click					+=new EventHandler(buttonSearchAbnormalDayRemote13_Click);
		}

		private void buttonSearchAbnormalDayRemote13_Click(object sender, EventArgs e)
		{
			Open_AbnormalDayRemote(13);
		}

		/// <summary>
		/// Entry 14, in the lower row at x 580.
		/// </summary>
		private void Creat_buttonSearchAbnormalDayRemote14()
		{
			if( buttonSearchAbnormalDayRemote14 !=null )buttonSearchAbnormalDayRemote14.Dispose();
			
			buttonSearchAbnormalDayRemote14							=new Button();

			panelSearchAnbormalGobyday.Controls.Add(buttonSearchAbnormalDayRemote14);

			buttonSearchAbnormalDayRemote14.Location				=new Point((int)( 580 * MagnifXAnalysisWindow ), (int)( 265 * MagnifYAnalysisWindow ));
			buttonSearchAbnormalDayRemote14.Size					=new Size((int)( 200 * MagnifXAnalysisWindow ), (int)(80 * MagnifYAnalysisWindow ) );
			buttonSearchAbnormalDayRemote14.Font					=new Font(BasicFontName, ( 11 * MagnifFontSize ));
			
			buttonSearchAbnormalDayRemote14.Text					=string.Format( FormatbuttonSearchAbnormalDayRemote, PDAT_A1Parameter.AbnormalRemoteList[14].RemoteName, PDAT_A1Parameter.AbnormalRemoteList[14].MAC, PDAT_A1Parameter.AbnormalRemoteList[14].Occured);
			buttonSearchAbnormalDayRemote14.Visible					=PDAT_A1Parameter.AbnormalRemoteList[14].Exist;
			buttonSearchAbnormalDayRemote14.Enabled					=PDAT_A1Parameter.AbnormalRemoteList[14].Found;

			buttonSearchAbnormalDayRemote14.Click					+=new EventHandler(buttonSearchAbnormalDayRemote14_Click);
		}

		private void buttonSearchAbnormalDayRemote14_Click(object sender, EventArgs e)
		{
			Open_AbnormalDayRemote(14);
		}

		/// <summary>
		/// Entry 15 ends the grid in the lower row at x 785. It is the highest index read, so
		/// AbnormalRemoteList must hold at least 16 entries by the time this runs.
		/// </summary>
		private void Creat_buttonSearchAbnormalDayRemote15()
		{
			if( buttonSearchAbnormalDayRemote15						!=null )buttonSearchAbnormalDayRemote15.Dispose();
			
			buttonSearchAbnormalDayRemote15							=new Button();

			panelSearchAnbormalGobyday.Controls.Add(buttonSearchAbnormalDayRemote15);

			buttonSearchAbnormalDayRemote15.Location				=new Point((int)( 785 * MagnifXAnalysisWindow ), (int)( 265 * MagnifYAnalysisWindow ));
			buttonSearchAbnormalDayRemote15.Size					=new Size((int)( 200 * MagnifXAnalysisWindow ), (int)(80 * MagnifYAnalysisWindow ) );
			buttonSearchAbnormalDayRemote15.Font					=new Font(BasicFontName, ( 11 * MagnifFontSize ));
			
			buttonSearchAbnormalDayRemote15.Text					=string.Format( FormatbuttonSearchAbnormalDayRemote, PDAT_A1Parameter.AbnormalRemoteList[15].RemoteName, PDAT_A1Parameter.AbnormalRemoteList[15].MAC, PDAT_A1Parameter.AbnormalRemoteList[15].Occured);
			buttonSearchAbnormalDayRemote15.Visible					=PDAT_A1Parameter.AbnormalRemoteList[15].Exist;
			buttonSearchAbnormalDayRemote15.Enabled					=PDAT_A1Parameter.AbnormalRemoteList[15].Found;

			buttonSearchAbnormalDayRemote15.Click					+=new EventHandler(buttonSearchAbnormalDayRemote15_Click);
		}

		private void buttonSearchAbnormalDayRemote15_Click(object sender, EventArgs e)
		{
			Open_AbnormalDayRemote(15);
		}

		/// <summary>
		/// Builds the whole search-by-day view in dependency order: first the panel, then the
		/// label, the three control buttons and the check box, then the sixteen remote buttons 00
		/// through 15. Each creator disposes its own previous control, so calling this again
		/// rebuilds the view. The list's texts and flags are read only at build time, so changes to
		/// AbnormalRemoteList appear only after a rebuild.
		/// </summary>
		private void Init_SearchAbnormalGobyday()
		{
			Creat_panelSearchAnbormalGobyday				();
			Creat_labelSearchAbnormalGobyday				();
			Creat_buttonSearchAbnormalFoundDay				();
			Creat_buttonSearchAbnormalGoBackOne				();
			Creat_buttonSearchAbnormalStopday				();
			Creat_checkBoxSearchAbnormalTwoRemote			();
			Creat_buttonSearchAbnormalDayRemote00			();
			Creat_buttonSearchAbnormalDayRemote01			();
			Creat_buttonSearchAbnormalDayRemote02			();
			Creat_buttonSearchAbnormalDayRemote03			();
			Creat_buttonSearchAbnormalDayRemote04			();
			Creat_buttonSearchAbnormalDayRemote05			();
			Creat_buttonSearchAbnormalDayRemote06			();
			Creat_buttonSearchAbnormalDayRemote07			();
			Creat_buttonSearchAbnormalDayRemote08			();
			Creat_buttonSearchAbnormalDayRemote09			();
			Creat_buttonSearchAbnormalDayRemote10			();
			Creat_buttonSearchAbnormalDayRemote11			();
			Creat_buttonSearchAbnormalDayRemote12			();
			Creat_buttonSearchAbnormalDayRemote13			();
			Creat_buttonSearchAbnormalDayRemote14			();
			Creat_buttonSearchAbnormalDayRemote15			();
		}
		/// <summary>
		/// Releases the view's controls, each behind a null check that skips only controls never
		/// created. The fields keep their references afterwards, so a later creator call sees them
		/// as non-null and disposes them again before replacing them.
		/// </summary>
		private void Dispose_SearchAbnormalGobyday()
		{
			if( buttonSearchAbnormalGobyday						!=null )buttonSearchAbnormalGobyday.Dispose();
			if( labelSearchAbnormalGobyday						!=null )labelSearchAbnormalGobyday.Dispose();
			// In WinForms, disposing the panel also disposes the controls still inside it, so the
			// remote buttons attached to it are released here along with it.
			if( panelSearchAnbormalGobyday						!=null )panelSearchAnbormalGobyday.Dispose();
			if( buttonSearchAbnormalFoundDay					!=null )buttonSearchAbnormalFoundDay.Dispose();
			if( buttonSearchAbnormalGoBackOne					!=null )buttonSearchAbnormalGoBackOne.Dispose();
			if( buttonSearchAbnormalStopday						!=null )buttonSearchAbnormalStopday.Dispose();
			if( checkBoxSearchAbnormalTwoRemote					!=null )checkBoxSearchAbnormalTwoRemote.Dispose();
			if( buttonSearchAbnormalDayRemote00					!=null )buttonSearchAbnormalDayRemote00.Dispose();
			if( buttonSearchAbnormalDayRemote01					!=null )buttonSearchAbnormalDayRemote01.Dispose();
			if( buttonSearchAbnormalDayRemote02					!=null )buttonSearchAbnormalDayRemote02.Dispose();
			if( buttonSearchAbnormalDayRemote03					!=null )buttonSearchAbnormalDayRemote03.Dispose();
			if( buttonSearchAbnormalDayRemote04					!=null )buttonSearchAbnormalDayRemote04.Dispose();
			if( buttonSearchAbnormalDayRemote05					!=null )buttonSearchAbnormalDayRemote05.Dispose();
			if( buttonSearchAbnormalDayRemote06					!=null )buttonSearchAbnormalDayRemote06.Dispose();
			if( buttonSearchAbnormalDayRemote07					!=null )buttonSearchAbnormalDayRemote07.Dispose();
			if( buttonSearchAbnormalDayRemote08					!=null )buttonSearchAbnormalDayRemote08.Dispose();
			if( buttonSearchAbnormalDayRemote09					!=null )buttonSearchAbnormalDayRemote09.Dispose();
			if( buttonSearchAbnormalDayRemote10					!=null )buttonSearchAbnormalDayRemote10.Dispose();
			if( buttonSearchAbnormalDayRemote11					!=null )buttonSearchAbnormalDayRemote11.Dispose();
			if( buttonSearchAbnormalDayRemote12					!=null )buttonSearchAbnormalDayRemote12.Dispose();
			if( buttonSearchAbnormalDayRemote13					!=null )buttonSearchAbnormalDayRemote13.Dispose();
			if( buttonSearchAbnormalDayRemote14					!=null )buttonSearchAbnormalDayRemote14.Dispose();
			if( buttonSearchAbnormalDayRemote15					!=null )buttonSearchAbnormalDayRemote15.Dispose();
		}

	}
}
