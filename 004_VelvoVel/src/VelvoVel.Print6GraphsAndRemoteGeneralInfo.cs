/*
 * Builds the analysis window's controls at run time and wires their mouse and click handlers. The
 * controls are five date buttons for remote folders 11 to 15, a floating, draggable panel holding
 * two remote radio buttons and a print button, and a general-information panel with labels
 * describing the remote held in PDAT_A1Parameter.DispRemote. Each Creat_ method disposes any
 * earlier instance of its control, builds a new one, adds it to its parent, and scales position,
 * size and font by MagnifXAnalysisWindow, MagnifYAnalysisWindow and MagnifFontSize. A parent panel
 * must be created before the methods that add children to it. Dragging shares one protocol through
 * panelMoving, HoldPosX and HoldPosY: mouse down records the grab point, mouse move shifts the
 * panel by the pointer's offset from it, and mouse up ends the drag. Label texts are read from the
 * shared parameters only when a label is created, so a label must be rebuilt to show changed
 * values.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;


using PDAT_Common_Model1;   // PDAT A1 Common Data


namespace VelvoVel
{
    public partial class VelvoVel : Form
    {

        #region panelSearchDateRemote  Button PDAT 11 Last date saved day specified

        /// <summary>
        /// Rebuilds the button for remote folder slot 11. Calling this again replaces the button
        /// instead of stacking a second one on the panel, because the old instance is disposed
        /// first.
        /// </summary>
        private void Creat_buttonSearchDate11Remote()
        {
            // Disposing a WinForms control also removes it from its parent's Controls collection,
            // so the old button and its Click subscription go away before the new one is added.
            if (buttonSearchDate11Remote != null) { buttonSearchDate11Remote.Dispose(); }   // fore delete if already existed
            this.buttonSearchDate11Remote = new Button();
            this.panelSearchDateRemote.Controls.Add(buttonSearchDate11Remote);
            // Coordinates are design values multiplied by the window magnification and truncated
            // by the int cast. For example, 447 at a factor of 1.5 gives 670.5, which becomes 670.
            // This button sits one row above slots 12 to 15: 212 + 89 (height) + 2 = 303.
            buttonSearchDate11Remote.Location = new Point((int)(447 * MagnifXAnalysisWindow), (int)(212 * MagnifYAnalysisWindow));
            buttonSearchDate11Remote.Size = new Size((int)(146 * MagnifXAnalysisWindow), (int)(89 * MagnifYAnalysisWindow));
            buttonSearchDate11Remote.Font = new Font(BasicFontName, (float)(10f * MagnifFontSize));

            // A folder name of exactly 22 characters is shortened to its last ten characters
            // (Substring(12, 10) covers indices 12 to 21). A name of any other length, including
            // an empty one, is shown unchanged. A null entry would throw on .Length.
            buttonSearchDate11Remote.Text = (PDAT_A1Parameter.RemoteFolderName[11].Length == 22) ?
                                       string.Format("{0}", (PDAT_A1Parameter.RemoteFolderName[11].Substring(12, 10))) :
                                       PDAT_A1Parameter.RemoteFolderName[11];

            // The handler is attached only to the new button, so a rebuilt button raises exactly
            // one click.
            buttonSearchDate11Remote.Click += new EventHandler(this.buttonSearchDate11Remote_Click);
        }

        /// <summary>
        /// Stores the full folder name of slot 11, not the shortened button text, and then starts
        /// the selection.
        /// </summary>
        private void buttonSearchDate11Remote_Click(object sender, EventArgs e)
        {

            // The assignment must come before Select_2Remotes, which runs after it and reads the
            // shared search parameters. Reversing the two steps would select with the previously
            // stored value.
            PDAT_A1Parameter.DaySearchParam.AssignedMAC = PDAT_A1Parameter.RemoteFolderName[11];
            
            this.Select_2Remotes();
        }

        #endregion


        #region panelSearchDateRemote  Button PDAT 12 Last date saved day specified

        /// <summary>
        /// Same pattern as slot 11, for folder slot 12. Slots 12 to 15 form a row at y = 303 with x
        /// = 3, 151, 299 and 447, a step of 148, which is the 146 width plus a 2-unit gap.
        /// </summary>
        private void Creat_buttonSearchDate12Remote()
        {
            if (buttonSearchDate12Remote != null) { buttonSearchDate12Remote.Dispose(); }   // fore delete if already existed
            this.buttonSearchDate12Remote = new Button();
            this.panelSearchDateRemote.Controls.Add(buttonSearchDate12Remote);
            buttonSearchDate12Remote.Location = new Point((int)(3 * MagnifXAnalysisWindow), (int)(303 * MagnifYAnalysisWindow));
            buttonSearchDate12Remote.Size = new Size((int)(146 * MagnifXAnalysisWindow), (int)(89 * MagnifYAnalysisWindow));
            buttonSearchDate12Remote.Font = new Font(BasicFontName, (float)(10f * MagnifFontSize));

            buttonSearchDate12Remote.Text = (PDAT_A1Parameter.RemoteFolderName[12].Length == 22) ?
                                       string.Format("{0}", (PDAT_A1Parameter.RemoteFolderName[12].Substring(12, 10))) :
                                       PDAT_A1Parameter.RemoteFolderName[12];

            buttonSearchDate12Remote.Click += new EventHandler(this.buttonSearchDate12Remote_Click);
        }

        /// <summary>
        /// Puts folder slot 12's full name into AssignedMAC before calling Select_2Remotes, for the
        /// same reason as slot 11.
        /// </summary>
        private void buttonSearchDate12Remote_Click(object sender, EventArgs e)
        {

            PDAT_A1Parameter.DaySearchParam.AssignedMAC = PDAT_A1Parameter.RemoteFolderName[12];

            this.Select_2Remotes();
        }

        #endregion


        #region panelSearchDateRemote  Button PDAT 13 Last date saved day specified

        /// <summary>
        /// Same pattern as slot 11, for folder slot 13, placed second in the lower row at x = 151.
        /// </summary>
        private void Creat_buttonSearchDate13Remote()
        {
            if (buttonSearchDate13Remote != null) { buttonSearchDate13Remote.Dispose(); }   // fore delete if already existed
            this.buttonSearchDate13Remote = new Button();
            this.panelSearchDateRemote.Controls.Add(buttonSearchDate13Remote);
            buttonSearchDate13Remote.Location = new Point((int)(151 * MagnifXAnalysisWindow), (int)(303 * MagnifYAnalysisWindow));
            buttonSearchDate13Remote.Size = new Size((int)(146 * MagnifXAnalysisWindow), (int)(89 * MagnifYAnalysisWindow));
            buttonSearchDate13Remote.Font = new Font(BasicFontName, (float)(10f * MagnifFontSize));

            buttonSearchDate13Remote.Text = (PDAT_A1Parameter.RemoteFolderName[13].Length == 22) ?
                                       string.Format("{0}", (PDAT_A1Parameter.RemoteFolderName[13].Substring(12, 10))) :
                                       PDAT_A1Parameter.RemoteFolderName[13];

            buttonSearchDate13Remote.Click += new EventHandler(this.buttonSearchDate13Remote_Click);
        }

        /// <summary>
        /// Stores folder slot 13's full name and then runs the selection. The order matters as in
        /// the slot 11 handler.
        /// </summary>
        private void buttonSearchDate13Remote_Click(object sender, EventArgs e)
        {

            PDAT_A1Parameter.DaySearchParam.AssignedMAC = PDAT_A1Parameter.RemoteFolderName[13];

            this.Select_2Remotes();
        }

        #endregion


        #region panelSearchDateRemote  Button PDAT 14 Last date saved day specified

        /// <summary>
        /// Same pattern as slot 11, for folder slot 14, placed third in the lower row at x = 299.
        /// </summary>
        private void Creat_buttonSearchDate14Remote()
        {
            if (buttonSearchDate14Remote != null) { buttonSearchDate14Remote.Dispose(); }   // fore delete if already existed
            this.buttonSearchDate14Remote = new Button();
            this.panelSearchDateRemote.Controls.Add(buttonSearchDate14Remote);
            buttonSearchDate14Remote.Location = new Point((int)(299 * MagnifXAnalysisWindow), (int)(303 * MagnifYAnalysisWindow));
            buttonSearchDate14Remote.Size = new Size((int)(146 * MagnifXAnalysisWindow), (int)(89 * MagnifYAnalysisWindow));
            buttonSearchDate14Remote.Font = new Font(BasicFontName, (float)(10f * MagnifFontSize));

            buttonSearchDate14Remote.Text = (PDAT_A1Parameter.RemoteFolderName[14].Length == 22) ?
                                       string.Format("{0}", (PDAT_A1Parameter.RemoteFolderName[14].Substring(12, 10))) :
                                       PDAT_A1Parameter.RemoteFolderName[14];

            buttonSearchDate14Remote.Click += new EventHandler(this.buttonSearchDate14Remote_Click);
        }

        /// <summary>
        /// Stores folder slot 14's full name and then runs the selection.
        /// </summary>
        private void buttonSearchDate14Remote_Click(object sender, EventArgs e)
        {

            PDAT_A1Parameter.DaySearchParam.AssignedMAC = PDAT_A1Parameter.RemoteFolderName[14];

            this.Select_2Remotes();
        }

        #endregion


        #region panelSearchDateRemote  Button PDAT 15 Last date saved day specified

        /// <summary>
        /// Same pattern as slot 11, for folder slot 15, placed last in the lower row at x = 447,
        /// directly under slot 11.
        /// </summary>
        private void Creat_buttonSearchDate15Remote()
        {
            if (buttonSearchDate15Remote != null) { buttonSearchDate15Remote.Dispose(); }   // fore delete if already existed
            this.buttonSearchDate15Remote = new Button();
            this.panelSearchDateRemote.Controls.Add(buttonSearchDate15Remote);
            buttonSearchDate15Remote.Location = new Point((int)(447 * MagnifXAnalysisWindow), (int)(303 * MagnifYAnalysisWindow));
            buttonSearchDate15Remote.Size = new Size((int)(146 * MagnifXAnalysisWindow), (int)(89 * MagnifYAnalysisWindow));
            buttonSearchDate15Remote.Font = new Font(BasicFontName, (float)(10f * MagnifFontSize));

            buttonSearchDate15Remote.Text = (PDAT_A1Parameter.RemoteFolderName[15].Length == 22) ?
                                       string.Format("{0}", (PDAT_A1Parameter.RemoteFolderName[15].Substring(12, 10))) :
                                       PDAT_A1Parameter.RemoteFolderName[15];

            buttonSearchDate15Remote.Click += new EventHandler(this.buttonSearchDate15Remote_Click);
        }

        /// <summary>
        /// Stores folder slot 15's full name and then runs the selection.
        /// </summary>
        private void buttonSearchDate15Remote_Click(object sender, EventArgs e)
        {

            PDAT_A1Parameter.DaySearchParam.AssignedMAC = PDAT_A1Parameter.RemoteFolderName[15];

            this.Select_2Remotes();
        }

        #endregion


        #region Panel panelPrint6Graphs onto window overlayed

        /// <summary>
        /// Creates the floating panel directly on the form. It must exist before
        /// Creat_radioButtonFirstRemote, Creat_radioButtonSecondRemote and Creat_buttonPrint6Graphs
        /// run, because they add their controls to it. Disposing an old panel also disposes the
        /// children it contained, so those must be rebuilt afterwards.
        /// </summary>
        private void Creat_panelPrint6Graphs()
        {
            if (panelPrint6Graphs != null) { panelPrint6Graphs.Dispose(); }  // fore delete if already existed
            this.panelPrint6Graphs = new Panel();
            this.Controls.Add(this.panelPrint6Graphs);

            panelPrint6Graphs.Location = new Point((int)(400 * MagnifXAnalysisWindow), (int)(20 * MagnifYAnalysisWindow));

            panelPrint6Graphs.Size = new System.Drawing.Size((int)(200 * MagnifXAnalysisWindow), (int)(150 * MagnifYAnalysisWindow));

            // Color.FromName with the known-color name "LightGray" gives the same gray used by the
            // radio buttons, so their backgrounds blend with the panel.
            panelPrint6Graphs.BackColor = Color.FromName("LightGray");
            panelPrint6Graphs.BorderStyle = BorderStyle.Fixed3D;

            this.panelPrint6Graphs.MouseUp += new MouseEventHandler(this.panelPrint6Graphs_MouseUp);
            this.panelPrint6Graphs.MouseMove += new MouseEventHandler(this.panelPrint6Graphs_MouseMove);
            this.panelPrint6Graphs.MouseDown += new MouseEventHandler(this.panelPrint6Graphs_MouseDown);
            this.panelPrint6Graphs.MouseDoubleClick += new MouseEventHandler(this.panelPrint6Graphs_MouseDoubleClick);
            // The panel starts hidden and only becomes visible when other code sets Visible. A
            // right double-click hides it again without disposing it.
            panelPrint6Graphs.Visible = false;
        }

        /// <summary>
        /// A left press starts a drag. The grab point is stored in panel-client coordinates, which
        /// the move handler compares against. A right press is ignored, so only the left button
        /// drags this panel.
        /// </summary>
        private void panelPrint6Graphs_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case (MouseButtons.Left):  // For moving window
                     panelMoving = true;
                     HoldPosX = e.X;
                     HoldPosY = e.Y;
                break;

                case (MouseButtons.Right):
                break;
            }
        }

        private void panelPrint6Graphs_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case (MouseButtons.Left):  // For moving window
                     if (panelMoving)
                     {
                         // e.X and e.Y are relative to the panel, which itself moves, so adding e
                         // - Hold keeps the grabbed point under the cursor. For example, with the
                         // panel at (400,20) grabbed at (30,10) and the pointer now at client
                         // (35,12), the panel moves to (405,22), where that screen point is client
                         // (30,10) again.
                         panelPrint6Graphs.Location = new Point(panelPrint6Graphs.Location.X + e.X - HoldPosX, panelPrint6Graphs.Location.Y + e.Y - HoldPosY);
                     }
                break;

                case (MouseButtons.Right):
                break;
            }
        }

        /// <summary>
        /// Ends the drag only on left release. panelMoving is shared with the general-info panel's
        /// handlers.
        /// </summary>
        private void panelPrint6Graphs_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case (MouseButtons.Left):    // For moving window
                    panelMoving = false;
                break;

                case (MouseButtons.Right):
                break;
            }
        }

        /// <summary>
        /// Only a right double-click closes the panel, by hiding it. A left double-click does
        /// nothing.
        /// </summary>
        private void panelPrint6Graphs_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        // For shut down
        {
            switch (e.Button)
            {
                case (MouseButtons.Right):  // For shut down
                      panelPrint6Graphs.Visible = false;
                break;

                case (MouseButtons.Left):
                break;
            }
        }


        #region RadioButton radioButtonFirstRemote Remote 1 or 2 choose

        /// <summary>
        /// Adds the radio button for the first pick, labelled with DispRemote1.RemoteName. The two
        /// radio buttons share panelPrint6Graphs as their parent, so they form one group and
        /// checking one clears the other.
        /// </summary>
        private void Creat_radioButtonFirstRemote()
        {
            if (radioButtonFirstRemote != null) { radioButtonFirstRemote.Dispose(); }   // fore delete if already existed
            this.radioButtonFirstRemote = new RadioButton();
            this.panelPrint6Graphs.Controls.Add(radioButtonFirstRemote);

            radioButtonFirstRemote.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(20 * MagnifYAnalysisWindow));
            radioButtonFirstRemote.Font = new Font(BasicFontName, (float)(9f * MagnifFontSize));
            radioButtonFirstRemote.AutoSize = true;
            radioButtonFirstRemote.BackColor = Color.FromName("LightGray");

            radioButtonFirstRemote.Text = PDAT_A1Parameter.DispRemote1.RemoteName;

            // Starts unchecked because the second remote's button is created checked. Together
            // they show that DispRemote's panels are the initial choice.
            radioButtonFirstRemote.Checked = false;              // the chosen option by defaults

            // BringToFront orders the button within panelPrint6Graphs only. Visible is set
            // explicitly even though the parent panel may still be hidden.
            radioButtonFirstRemote.BringToFront();
            radioButtonFirstRemote.Visible = true;

            radioButtonFirstRemote.Click += new System.EventHandler(this.radioButtonFirstRemote_Click);
        }

        /// <summary>
        /// Click, not CheckedChanged, drives this handler. Clicking an already checked button
        /// therefore re-raises the panels again, which is how they are recovered after another
        /// panel covers them.
        /// </summary>
        private void radioButtonFirstRemote_Click(object sender, EventArgs e)
        {
            // The panels of the first pick (DispRemote1) are brought to the front in this order:
            // the info panel first and the three graph panels last, so the graphs end up above the
            // info panel where the two overlap.
            panelRemoteGeneral1Info.BringToFront();
            panelGraphSensor10.BringToFront();
            panelGraphSensor11.BringToFront();
            panelGraphSensor12.BringToFront();
        }
        #endregion


        #region RadioButton radioButtonSecondRemote Remote 1 or 2 choose

        /// <summary>
        /// Adds the radio button for the second pick, labelled with DispRemote.RemoteName.
        /// DispRemote is the same remote that the general-info labels below describe.
        /// </summary>
        private void Creat_radioButtonSecondRemote()
        {
            if (radioButtonSecondRemote != null) { radioButtonSecondRemote.Dispose(); }   // fore delete if already existed
            this.radioButtonSecondRemote = new RadioButton();
            this.panelPrint6Graphs.Controls.Add(radioButtonSecondRemote);

            radioButtonSecondRemote.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(60 * MagnifYAnalysisWindow));
            radioButtonSecondRemote.Font = new Font(BasicFontName, (float)(9f * MagnifFontSize));
            radioButtonSecondRemote.AutoSize = true;
            radioButtonSecondRemote.BackColor = Color.FromName("LightGray");

            radioButtonSecondRemote.Text = PDAT_A1Parameter.DispRemote.RemoteName;

            // Checked by default, which matches the general-info panel being built from
            // DispRemote.
            radioButtonSecondRemote.Checked = true;              // the chosen option by defaults

            radioButtonSecondRemote.BringToFront();
            radioButtonSecondRemote.Visible = true;

            radioButtonSecondRemote.Click += new System.EventHandler(this.radioButtonSecondRemote_Click);
        }

        /// <summary>
        /// Click is used here as well, so reselecting the checked button still restacks the info
        /// panel and graph panels 0 to 2.
        /// </summary>
        private void radioButtonSecondRemote_Click(object sender, EventArgs e)
        {
            // This is the same order as for the first remote, but it uses the second pick's
            // (DispRemote) info panel and graph panels 0 to 2.
            panelRemoteGeneralInfo.BringToFront();
            panelGraphSensor0.BringToFront();
            panelGraphSensor1.BringToFront();
            panelGraphSensor2.BringToFront();
        }
        #endregion


        #region Button buttonPrint6Graphs Jpeg onto window

        /// <summary>
        /// Adds the print button to the floating panel below the two radio buttons. Its label comes
        /// from NamebuttonPrint6Graphs.
        /// </summary>
        private void Creat_buttonPrint6Graphs()
        {
            if (buttonPrint6Graphs != null) { buttonPrint6Graphs.Dispose(); }   // fore delete if already existed
            this.buttonPrint6Graphs = new Button();
            this.panelPrint6Graphs.Controls.Add(buttonPrint6Graphs);

            buttonPrint6Graphs.Location = new Point((int)(60 * MagnifXAnalysisWindow), (int)(100 * MagnifYAnalysisWindow));
            buttonPrint6Graphs.Size = new Size((int)(80 * MagnifXAnalysisWindow), (int)(28 * MagnifYAnalysisWindow));
            buttonPrint6Graphs.Font = new Font(BasicFontName, (float)(9f * MagnifFontSize));
            buttonPrint6Graphs.Text = NamebuttonPrint6Graphs;

            buttonPrint6Graphs.BringToFront();
            buttonPrint6Graphs.Visible = true;

            buttonPrint6Graphs.Click += new EventHandler(this.buttonPrint6Graphs_Click);
        }

        /// <summary>
        /// Each press starts a fresh print job.
        /// </summary>
        private void buttonPrint6Graphs_Click(object sender, EventArgs e)
        {
            // Must run before Print_6Graphs so that the job starts from reset print state instead
            // of continuing from the previous press.
            Init_PrintResorces();   // reset the page number

            Print_6Graphs(); // Jpeg Print : 2 aligned data results on the Screen 

        }
        #endregion


        #endregion
        //---------------------- End of Button Setting ------------------------------------




        #region panelRemoteGeneralInfo_  General Info

        void Creat_panelRemoteGeneralInfo()
        {
            // The general-info panel is placed in panelSearchDate, not in panelSearchDateRemote.
            // All the Creat_labelRemoteGeneral methods add to it, so it must be created first, and
            // recreating it disposes the labels it contains.
            if (panelRemoteGeneralInfo != null) { panelRemoteGeneralInfo.Dispose(); }                                        // fore delete if already existed 
            this.panelRemoteGeneralInfo = new Panel();
            this.panelSearchDate.Controls.Add(panelRemoteGeneralInfo);

            // (0, 35) is also the home position that a left double-click restores.
            panelRemoteGeneralInfo.Location = new Point((int)(0*MagnifXAnalysisWindow), (int)(35*MagnifYAnalysisWindow));

            // 100*3/3 is evaluated left to right in integers: 300, then 100, and only then scaled.
            // The height is therefore 100 times the Y factor. The width of 1286 spans the three
            // graph columns placed by the double-click handler.
            panelRemoteGeneralInfo.Size = new System.Drawing.Size((int)(1286 * MagnifXAnalysisWindow),
                                                             (int)(100 *3/3* MagnifYAnalysisWindow));

            panelRemoteGeneralInfo.BorderStyle = BorderStyle.Fixed3D;
            panelRemoteGeneralInfo.BackColor = Color.FromName("LightGray");

            this.panelRemoteGeneralInfo.MouseDoubleClick += new MouseEventHandler(this.panelRemoteGeneralInfo_MouseDoubleClick);
            this.panelRemoteGeneralInfo.MouseUp += new MouseEventHandler(this.panelRemoteGeneralInfo_MouseUp);
            this.panelRemoteGeneralInfo.MouseMove += new MouseEventHandler(this.panelRemoteGeneralInfo_MouseMove);
            this.panelRemoteGeneralInfo.MouseDown += new MouseEventHandler(this.panelRemoteGeneralInfo_MouseDown);
            this.panelRemoteGeneralInfo.MouseHover += new EventHandler(this.panelRemoteGeneralInfo_MouseHover);
        }

        // same as window panel action

        private void panelRemoteGeneralInfo_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unlike the floating panel, this panel starts a drag for any button, so both left and
        /// right presses can move it.
        /// </summary>
        private void panelRemoteGeneralInfo_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            panelMoving = true;
            HoldPosX = e.X;
            HoldPosY = e.Y;

            switch (e.Button)
            {
                // A left press lifts the info panel and then graph panels 0 to 2, so the graphs
                // stay on top where they overlap the info panel. This matches the drag below,
                // which moves all four together.
                case (MouseButtons.Left):
                    this.panelRemoteGeneralInfo.BringToFront();
                    this.panelGraphSensor0.BringToFront();
                    this.panelGraphSensor1.BringToFront();
                    this.panelGraphSensor2.BringToFront();
                break;

                // A right press lifts only the info panel, in line with the right-button drag that
                // moves it alone.
                case (MouseButtons.Right):
                    this.panelRemoteGeneralInfo.BringToFront();
                break;
            }
        }

        /// <summary>
        /// The delta comes from the info panel's own client coordinates. Since the info panel moves
        /// on every event, e - Hold stays the distance moved since the last event, and each panel
        /// shifts by that same amount.
        /// </summary>
        private void panelRemoteGeneralInfo_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case (MouseButtons.Left):  // For moving window
                    if (panelMoving)
                    {
                        panelRemoteGeneralInfo.Location = new Point(panelRemoteGeneralInfo.Location.X + e.X - HoldPosX, panelRemoteGeneralInfo.Location.Y + e.Y - HoldPosY);
                    }

                    // Graph panels 0 to 2 get the same offset as the info panel, so the group
                    // keeps its relative layout while dragged with the left button.
                    if (panelMoving)
                    {
                        panelGraphSensor0.Location = new Point(panelGraphSensor0.Location.X + e.X - HoldPosX, panelGraphSensor0.Location.Y + e.Y - HoldPosY);
                    }

                    if (panelMoving)
                    {
                        panelGraphSensor1.Location = new Point(panelGraphSensor1.Location.X + e.X - HoldPosX, panelGraphSensor1.Location.Y + e.Y - HoldPosY);
                    }

                    if (panelMoving)
                    {
                        panelGraphSensor2.Location = new Point(panelGraphSensor2.Location.X + e.X - HoldPosX, panelGraphSensor2.Location.Y + e.Y - HoldPosY);
                    }
                break;

                // A right-button drag moves the info panel alone and leaves the graph panels where
                // they are.
                case (MouseButtons.Right):
                    if (panelMoving)
                    {
                        panelRemoteGeneralInfo.Location = new Point(panelRemoteGeneralInfo.Location.X + e.X - HoldPosX, panelRemoteGeneralInfo.Location.Y + e.Y - HoldPosY);
                    }
                break;
            }
        }

        /// <summary>
        /// Clears the shared drag flag for any button. This also stops a drag that another panel's
        /// handlers started.
        /// </summary>
        private void panelRemoteGeneralInfo_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            panelMoving = false;
        }


        /// <summary>
        /// A left double-click restores the default layout: the info panel goes back to its home
        /// position, and graph panels 0 to 2 are shown in a row at y = 130.
        /// </summary>
        private void panelRemoteGeneralInfo_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {

                case (MouseButtons.Left):
                    this.panelRemoteGeneralInfo.Location = new Point((int)( 0 * MagnifXAnalysisWindow), (int)(35 * MagnifYAnalysisWindow));

                    this.panelGraphSensor0.Visible = true;
                    // The columns start 428 apart, at x = 0, 428 and 856. Three columns of that
                    // pitch cover 1284 of the info panel's 1286 width.
                    this.panelGraphSensor0.Location = new Point((int)(0 * MagnifXAnalysisWindow),  (int)(130 * MagnifYAnalysisWindow));

                    this.panelGraphSensor1.Visible = true;
                    this.panelGraphSensor1.Location = new Point((int)(428 * MagnifXAnalysisWindow), (int)(130 * MagnifYAnalysisWindow));

                    this.panelGraphSensor2.Visible = true;
                    this.panelGraphSensor2.Location = new Point((int)(856 * MagnifXAnalysisWindow), (int)(130 * MagnifYAnalysisWindow));
                break;

                // A right double-click hides only the info panel. The graph panels stay visible,
                // and nothing is disposed.
                case (MouseButtons.Right):       // For shut down
                    this.panelRemoteGeneralInfo.Visible = false;
                break;
            }
        }


        /// <summary>
        /// Creates the bold title label at the panel's top-left. Its text is
        /// NamelabelRemoteGeneralTitle as it stands at creation.
        /// </summary>
        private void Creat_labelRemoteGeneralTitle()
        {
            if (labelRemoteGeneralTitle != null) { labelRemoteGeneralTitle.Dispose(); }   // fore delete if already existed
            this.labelRemoteGeneralTitle = new Label();
            panelRemoteGeneralInfo.Controls.Add(this.labelRemoteGeneralTitle);
            labelRemoteGeneralTitle.Location = new Point((int)(5 * MagnifXAnalysisWindow), (int)(6 * MagnifYAnalysisWindow));
            
            labelRemoteGeneralTitle.Font = new Font(BasicFontName, (float)(10f * MagnifFontSize), FontStyle.Bold);
            labelRemoteGeneralTitle.AutoSize = true;
            labelRemoteGeneralTitle.Text = NamelabelRemoteGeneralTitle;
        }

        /// <summary>
        /// First-row labels sit at y = 10 at x = 100, 220, 390, 560, 720 and 880. AutoSize lets
        /// long values run into the next slot.
        /// </summary>
        private void Creat_labelRemoteGeneralNetworkAddress()
        {
            if (labelRemoteGeneralNetworkAddress != null) { labelRemoteGeneralNetworkAddress.Dispose(); }   // fore delete if already existed
            this.labelRemoteGeneralNetworkAddress = new Label();
            panelRemoteGeneralInfo.Controls.Add(this.labelRemoteGeneralNetworkAddress);
            
            labelRemoteGeneralNetworkAddress.Location = new Point((int)(100 * MagnifXAnalysisWindow), (int)(10 * MagnifYAnalysisWindow));
            labelRemoteGeneralNetworkAddress.Font = new Font(BasicFontName, (float)(9f * MagnifFontSize));
            labelRemoteGeneralNetworkAddress.AutoSize = true;

            // Element 1 is passed before element 0, so the format string's first placeholder
            // receives NetworkAddress[1]. The array needs at least two entries.
            labelRemoteGeneralNetworkAddress.Text = String.Format(FormatlabelRemoteGeneralNetworkAddress,
                                                PDAT_A1Parameter.DispRemote.NetworkAddress[1],
                                                PDAT_A1Parameter.DispRemote.NetworkAddress[0]);
        }

        /// <summary>
        /// Shows DispRemote.MacAddress after converting it through PDAT_C1Constant.EnumName_MAC,
        /// using the format FormatlabelRemoteGeneralMacAddress.
        /// </summary>
        private void Creat_labelRemoteGeneralMacAddress()
        {
            if (labelRemoteGeneralMacAddress != null) { labelRemoteGeneralMacAddress.Dispose(); }   // fore delete if already existed
            this.labelRemoteGeneralMacAddress = new Label();
            panelRemoteGeneralInfo.Controls.Add(this.labelRemoteGeneralMacAddress);
           
            labelRemoteGeneralMacAddress.Location = new Point((int)(220 * MagnifXAnalysisWindow), (int)(10 * MagnifYAnalysisWindow));
            labelRemoteGeneralMacAddress.Font = new Font(BasicFontName, (float)(9f * MagnifFontSize));
            labelRemoteGeneralMacAddress.AutoSize = true;

            labelRemoteGeneralMacAddress.Text = String.Format(FormatlabelRemoteGeneralMacAddress,
                                                PDAT_C1Constant.EnumName_MAC(PDAT_A1Parameter.DispRemote.MacAddress)
                                                );
        }

        /// <summary>
        /// Shows DispRemote.RemoteName, the same name the second radio button carries.
        /// </summary>
        private void Creat_labelRemoteGeneralRemoteName()
        {
            if (labelRemoteGeneralRemoteName != null) { labelRemoteGeneralRemoteName.Dispose(); }   // fore delete if already existed
            this.labelRemoteGeneralRemoteName = new Label();
            panelRemoteGeneralInfo.Controls.Add(this.labelRemoteGeneralRemoteName);
            
            labelRemoteGeneralRemoteName.Location = new Point((int)(390 * MagnifXAnalysisWindow), (int)(10 * MagnifYAnalysisWindow));
            labelRemoteGeneralRemoteName.Font = new Font(BasicFontName, (float)(9f * MagnifFontSize));
            labelRemoteGeneralRemoteName.AutoSize = true;

            labelRemoteGeneralRemoteName.Text = String.Format(FormatlabelRemoteGeneralRemoteName,
                                                PDAT_A1Parameter.DispRemote.RemoteName
                                                );
        }

        /// <summary>
        /// Shows DispRemote.RemoteSite at x = 560 in the first row.
        /// </summary>
        private void Creat_labelRemoteGeneralRemoteSite()
        {
            if (labelRemoteGeneralRemoteSite != null) { labelRemoteGeneralRemoteSite.Dispose(); }   // fore delete if already existed
            this.labelRemoteGeneralRemoteSite = new Label();
            panelRemoteGeneralInfo.Controls.Add(this.labelRemoteGeneralRemoteSite);
            
            labelRemoteGeneralRemoteSite.Location = new Point((int)(560 * MagnifXAnalysisWindow), (int)(10 * MagnifYAnalysisWindow));
            labelRemoteGeneralRemoteSite.Font = new Font(BasicFontName, (float)(9f * MagnifFontSize));
            labelRemoteGeneralRemoteSite.AutoSize = true;

            labelRemoteGeneralRemoteSite.Text = String.Format(FormatlabelRemoteGeneralRemoteSite,
                                                PDAT_A1Parameter.DispRemote.RemoteSite
                                                );
        }

        /// <summary>
        /// Shows DispRemote.LotNumber at x = 720 in the first row.
        /// </summary>
        private void Creat_labelRemoteGeneralLotNumber()
        {
            if (labelRemoteGeneralLotNumber != null) { labelRemoteGeneralLotNumber.Dispose(); }   // fore delete if already existed
            this.labelRemoteGeneralLotNumber = new Label();
            panelRemoteGeneralInfo.Controls.Add(this.labelRemoteGeneralLotNumber);
            
            labelRemoteGeneralLotNumber.Location = new Point((int)(720 * MagnifXAnalysisWindow), (int)(10 * MagnifYAnalysisWindow));
            labelRemoteGeneralLotNumber.Font = new Font(BasicFontName, (float)(9f * MagnifFontSize));
            labelRemoteGeneralLotNumber.AutoSize = true;

            labelRemoteGeneralLotNumber.Text = String.Format(FormatlabelRemoteGeneralLotNumber,
                                                    PDAT_A1Parameter.DispRemote.LotNumber
                                                    );
        }

        /// <summary>
        /// Shows DispRemote.Method through PDAT_C1Constant.EnumName_Method, last in the first row
        /// at x = 880.
        /// </summary>
        private void Creat_labelRemoteGeneralMethod()
        {
            if (labelRemoteGeneralMethod != null) { labelRemoteGeneralMethod.Dispose(); }   // fore delete if already existed
            this.labelRemoteGeneralMethod = new Label();
            panelRemoteGeneralInfo.Controls.Add(this.labelRemoteGeneralMethod);

            labelRemoteGeneralMethod.Location = new Point((int)(880 * MagnifXAnalysisWindow), (int)(10 * MagnifYAnalysisWindow));
            labelRemoteGeneralMethod.Font = new Font(BasicFontName, (float)(9f * MagnifFontSize));
            labelRemoteGeneralMethod.AutoSize = true;

            labelRemoteGeneralMethod.Text = String.Format(FormatlabelRemoteGeneralMethod,
                                                PDAT_C1Constant.EnumName_Method(PDAT_A1Parameter.DispRemote.Method)
                                                );
        }

        /// <summary>
        /// The second row starts here at y = 35, with x = 10, 180, 340, 480, 560 and 680.
        /// </summary>
        private void Creat_labelRemoteGeneralProductName()
        {
            if (labelRemoteGeneralProductName != null) { labelRemoteGeneralProductName.Dispose(); }   // fore delete if already existed
            this.labelRemoteGeneralProductName = new Label();
            panelRemoteGeneralInfo.Controls.Add(this.labelRemoteGeneralProductName);
            
            labelRemoteGeneralProductName.Location = new Point((int)(10 * MagnifXAnalysisWindow), (int)(35 * MagnifYAnalysisWindow));
            labelRemoteGeneralProductName.Font = new Font(BasicFontName, (float)(9f * MagnifFontSize));
            labelRemoteGeneralProductName.AutoSize = true;

            labelRemoteGeneralProductName.Text = String.Format(FormatlabelRemoteGeneralProductName,
                                                PDAT_A1Parameter.DispRemote.ProductName
                                                );
        }

        /// <summary>
        /// The status name comes from PDAT_C1Parameter.EnumName_Data_Status, not from
        /// PDAT_C1Constant like the MAC and method names.
        /// </summary>
        private void Creat_labelRemoteGeneralDataStatus()
        {
            if (labelRemoteGeneralDataStatus != null) { labelRemoteGeneralDataStatus.Dispose(); }   // fore delete if already existed
            this.labelRemoteGeneralDataStatus = new Label();
            panelRemoteGeneralInfo.Controls.Add(this.labelRemoteGeneralDataStatus);
            
            labelRemoteGeneralDataStatus.Location = new Point((int)(180 * MagnifXAnalysisWindow), (int)(35 * MagnifYAnalysisWindow));
            labelRemoteGeneralDataStatus.Font = new Font(BasicFontName, (float)(9f * MagnifFontSize));
            labelRemoteGeneralDataStatus.AutoSize = true;

            labelRemoteGeneralDataStatus.Text = String.Format(FormatlabelRemoteGeneralDataStatus,
                                                    PDAT_C1Parameter.EnumName_Data_Status(PDAT_A1Parameter.DispRemote.DataStatus)
                                                    );
        }

        /// <summary>
        /// Splits DispRemote.Sampling into two format arguments, the minutes and the seconds marked
        /// beside them.
        /// </summary>
        private void Creat_labelRemoteGeneralSampling()
        {
            if (labelRemoteGeneralSampling != null) { labelRemoteGeneralSampling.Dispose(); }   // fore delete if already existed
            this.labelRemoteGeneralSampling = new Label();
            panelRemoteGeneralInfo.Controls.Add(this.labelRemoteGeneralSampling);
            
            labelRemoteGeneralSampling.Location = new Point((int)(340 * MagnifXAnalysisWindow), (int)(35 * MagnifYAnalysisWindow));
            labelRemoteGeneralSampling.Font = new Font(BasicFontName, (float)(9f * MagnifFontSize));
            labelRemoteGeneralSampling.AutoSize = true;

            // 60*1000 = 60000 per minute. If Sampling holds a whole number such as 90500, this
            // gives 1 minute and (90500 % 60000) / 1000 = 30 seconds, and the leftover 500 is
            // dropped.
            labelRemoteGeneralSampling.Text = String.Format(FormatlabelRemoteGeneralSampling,
                                                       (PDAT_A1Parameter.DispRemote.Sampling/(60*1000)),      // min
                                                       ((PDAT_A1Parameter.DispRemote.Sampling % (60*1000))/1000)     // sec
                                                       );
        }

        /// <summary>
        /// Shows DispRemote.GPIO formatted by FormatlabelRemoteGeneralGPIO, at x = 480 in the
        /// second row.
        /// </summary>
        private void Creat_labelRemoteGeneralGPIO()
        {
            if (labelRemoteGeneralGPIO != null) { labelRemoteGeneralGPIO.Dispose(); }   // fore delete if already existed
            this.labelRemoteGeneralGPIO = new Label();
            panelRemoteGeneralInfo.Controls.Add(this.labelRemoteGeneralGPIO);

            labelRemoteGeneralGPIO.Location = new Point((int)(480 * MagnifXAnalysisWindow), (int)(35 * MagnifYAnalysisWindow));
            labelRemoteGeneralGPIO.Font = new Font(BasicFontName, (float)(9f * MagnifFontSize));
            labelRemoteGeneralGPIO.AutoSize = true;

            labelRemoteGeneralGPIO.Text = String.Format(FormatlabelRemoteGeneralGPIO,
                                                    PDAT_A1Parameter.DispRemote.GPIO
                                                    );
        }

        /// <summary>
        /// Shows DispRemote.InternalTemp at x = 560 in the second row, under the site label.
        /// </summary>
        private void Creat_labelRemoteGeneralInternalTemp()
        {
            if (labelRemoteGeneralInternalTemp != null) { labelRemoteGeneralInternalTemp.Dispose(); }   // fore delete if already existed
            this.labelRemoteGeneralInternalTemp = new Label();
            panelRemoteGeneralInfo.Controls.Add(this.labelRemoteGeneralInternalTemp);

            labelRemoteGeneralInternalTemp.Location = new Point((int)(560 * MagnifXAnalysisWindow), (int)(35 * MagnifYAnalysisWindow));
            labelRemoteGeneralInternalTemp.Font = new Font(BasicFontName, (float)(9f * MagnifFontSize));
            labelRemoteGeneralInternalTemp.AutoSize = true;

            labelRemoteGeneralInternalTemp.Text = String.Format(FormatlabelRemoteGeneralInternalTemp,
                                                    PDAT_A1Parameter.DispRemote.InternalTemp
                                                    );
        }

        /// <summary>
        /// Last label in the second row at x = 680. Like the others, it keeps the value it was
        /// built with until this method runs again.
        /// </summary>
        private void Creat_labelRemoteGeneralLast_LQI()
        {
            if (labelRemoteGeneralLast_LQI != null) { labelRemoteGeneralLast_LQI.Dispose(); }   // fore delete if already existed
            this.labelRemoteGeneralLast_LQI = new Label();
            this.panelRemoteGeneralInfo.Controls.Add(labelRemoteGeneralLast_LQI);
            
            labelRemoteGeneralLast_LQI.Location = new Point((int)(680 * MagnifXAnalysisWindow), (int)(35 * MagnifYAnalysisWindow));
            labelRemoteGeneralLast_LQI.Font = new Font(BasicFontName, (float)(9f * MagnifFontSize));
            labelRemoteGeneralLast_LQI.AutoSize = true;

            labelRemoteGeneralLast_LQI.Text = String.Format(FormatlabelRemoteGeneralLast_LQI,
                                                   PDAT_A1Parameter.DispRemote.Last_LQI
                                                   );
        }


        #endregion

    } // class VelvoVel
}
