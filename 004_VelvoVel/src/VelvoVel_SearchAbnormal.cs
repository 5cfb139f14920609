/*
 * Builds a grid of hidden buttons inside panelSearchDateAbnormal, numbered 17 to 39 here, and
 * wires each one to a click handler that turns the current page and the button's slot into an
 * index. Each Creat_ method disposes any earlier button held in its field, makes a new one, adds
 * it to the panel, and then scales its position, size and font by the magnification factors. A
 * click stores the computed index in PDAT_A1Parameter.SelectedAbnormalDate and then passes that
 * same value to LookForAbnormalData. Most handlers add their own literal slot number to a base of
 * 40 per page. Init_AbnormalSearch runs the setup steps for the abnormal-search view in a fixed
 * order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAT_Common_Model1;

namespace VelvoVel
{
    public partial class VelvoVel : Form
    {

///17
        private void Creat_buttonSearchDate17Abnormal()
        {
            // Disposing the previous button first means a repeated call replaces it rather than
            // leaving a second copy on the panel, because WinForms removes a disposed control from
            // its parent's Controls collection. On the first call the field is null, so this step
            // is skipped.
            if (buttonSearchDate17Abnormal != null) { buttonSearchDate17Abnormal.Dispose(); }
            buttonSearchDate17Abnormal = new System.Windows.Forms.Button();
            // The button is added to the panel before it is placed, so the Location below is
            // measured from the panel's client area, not from the form.
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate17Abnormal);
            // Layout uses a design grid of five columns at x = 5, 257, 509, 761 and 1013, with
            // rows 106 apart starting at y = 323. That spacing is a 249 by 103 button plus a
            // 3-unit gap. Slot 17 sits in the third column of the first row shown. With
            // MagnifXAnalysisWindow at 1.5, x = (int)(509 × 1.5) = (int)763.5 = 763, because the
            // cast truncates toward zero.
            buttonSearchDate17Abnormal.Location = new System.Drawing.Point((int)(509 * MagnifXAnalysisWindow), (int)(323 * MagnifYAnalysisWindow));
            // Width and height are scaled separately by the X and Y factors, so a non-uniform
            // window stretch changes the button's aspect ratio along with the grid spacing.
            buttonSearchDate17Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));
            // The font size is 8 points times MagnifFontSize, so a factor of 1.25 gives 10 points,
            // in the face named by BasicFontName.
            buttonSearchDate17Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            // With AutoSize on and a Button's default GrowOnly mode, the button can widen to fit
            // its text but never shrinks below the scaled Size set above.
            buttonSearchDate17Abnormal.AutoSize = true;
            // The handler is attached only to the fresh instance, so rebuilding the button does
            // not stack handlers, and the disposed button takes its old subscription with it.
            buttonSearchDate17Abnormal.Click += new System.EventHandler(this.buttonSearchDate17Abnormal_Click);
            // The button is created hidden and stays invisible until something sets Visible to
            // true.
            buttonSearchDate17Abnormal.Visible = false;
        }

        private void buttonSearchDate17Abnormal_Click(object sender, EventArgs e)
        {
            // The index is the page base, 40 times AbnormalDispPage, plus the current value of
            // PrintStatOffsetY. It is read at click time, not when the button is built.
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + PrintStatOffsetY;

            // The value is stored before the search runs, so anything that reads
            // SelectedAbnormalDate during or after LookForAbnormalData sees the same index that
            // the search was given.
            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }

///18
        private void Creat_buttonSearchDate18Abnormal()
        {
            // This uses the same dispose-then-recreate step as the other slots. Each slot has its
            // own field, so rebuilding one button leaves its neighbours untouched.
            if (buttonSearchDate18Abnormal != null) { buttonSearchDate18Abnormal.Dispose(); }
            buttonSearchDate18Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate18Abnormal);
            // Fourth column (x = 761) of the first row, at y = 323.
            buttonSearchDate18Abnormal.Location = new System.Drawing.Point((int)(761 * MagnifXAnalysisWindow), (int)(323 * MagnifYAnalysisWindow));
            buttonSearchDate18Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));
            buttonSearchDate18Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            buttonSearchDate18Abnormal.AutoSize = true;
            buttonSearchDate18Abnormal.Click += new System.EventHandler(this.buttonSearchDate18Abnormal_Click);
            buttonSearchDate18Abnormal.Visible = false;
        }

        private void buttonSearchDate18Abnormal_Click(object sender, EventArgs e)
        {
            // Worked case: on page 0 this gives 18, and on page 2 it gives 40 × 2 + 18 = 98.
            // AbnormalDispPage is read when the button is clicked, so changing the page changes
            // the index without rebuilding any button.
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 18;

            // The same index is then handed to the search.
            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }
///19
        private void Creat_buttonSearchDate19Abnormal()
        {
            if (buttonSearchDate19Abnormal != null) { buttonSearchDate19Abnormal.Dispose(); }
            buttonSearchDate19Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate19Abnormal);
            // Last column, at x = 1013. In design units the grid's right edge is 1013 + 249 = 1262
            // before scaling.
            buttonSearchDate19Abnormal.Location = new System.Drawing.Point((int)(1013 * MagnifXAnalysisWindow), (int)(323 * MagnifYAnalysisWindow));
            buttonSearchDate19Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));
            buttonSearchDate19Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            buttonSearchDate19Abnormal.AutoSize = true;
            buttonSearchDate19Abnormal.Click += new System.EventHandler(this.buttonSearchDate19Abnormal_Click);
            buttonSearchDate19Abnormal.Visible = false;
        }

        private void buttonSearchDate19Abnormal_Click(object sender, EventArgs e)
        {
            // On page 1 this is 40 + 19 = 59.
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 19;

            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }
///20
        private void Creat_buttonSearchDate20Abnormal()
        {
            if (buttonSearchDate20Abnormal != null) { buttonSearchDate20Abnormal.Dispose(); }
            buttonSearchDate20Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate20Abnormal);
            // The grid wraps to a new row here: x returns to the first column at 5, and y steps by
            // 106, from 323 to 429.
            buttonSearchDate20Abnormal.Location = new System.Drawing.Point((int)(5 * MagnifXAnalysisWindow), (int)(429 * MagnifYAnalysisWindow));
            buttonSearchDate20Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));
            buttonSearchDate20Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            buttonSearchDate20Abnormal.AutoSize = true;
            buttonSearchDate20Abnormal.Click += new System.EventHandler(this.buttonSearchDate20Abnormal_Click);
            buttonSearchDate20Abnormal.Visible = false;
        }

        private void buttonSearchDate20Abnormal_Click(object sender, EventArgs e)
        {
            // On page 3 this is 40 × 3 + 20 = 140.
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 20;

            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }
///21
        private void Creat_buttonSearchDate21Abnormal()
        {
            if (buttonSearchDate21Abnormal != null) { buttonSearchDate21Abnormal.Dispose(); }
            buttonSearchDate21Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate21Abnormal);
            // Second column (x = 257) of the row at y = 429.
            buttonSearchDate21Abnormal.Location = new System.Drawing.Point((int)(257 * MagnifXAnalysisWindow), (int)(429 * MagnifYAnalysisWindow));
            buttonSearchDate21Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));
            buttonSearchDate21Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            buttonSearchDate21Abnormal.AutoSize = true;
            buttonSearchDate21Abnormal.Click += new System.EventHandler(this.buttonSearchDate21Abnormal_Click);
            buttonSearchDate21Abnormal.Visible = false;
        }

        private void buttonSearchDate21Abnormal_Click(object sender, EventArgs e)
        {
            // On page 0 the literal offset alone, 21, is the index.
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 21;

            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }
///22
        private void Creat_buttonSearchDate22Abnormal()
        {
            if (buttonSearchDate22Abnormal != null) { buttonSearchDate22Abnormal.Dispose(); }
            buttonSearchDate22Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate22Abnormal);
            // Third column of the 429 row. With MagnifYAnalysisWindow at 0.8, y = (int)(429 × 0.8)
            // = (int)343.2 = 343.
            buttonSearchDate22Abnormal.Location = new System.Drawing.Point((int)(509 * MagnifXAnalysisWindow), (int)(429 * MagnifYAnalysisWindow));
            buttonSearchDate22Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));
            buttonSearchDate22Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            buttonSearchDate22Abnormal.AutoSize = true;
            buttonSearchDate22Abnormal.Click += new System.EventHandler(this.buttonSearchDate22Abnormal_Click);
            buttonSearchDate22Abnormal.Visible = false;
        }

        private void buttonSearchDate22Abnormal_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 22;

            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }
///23
        private void Creat_buttonSearchDate23Abnormal()
        {
            if (buttonSearchDate23Abnormal != null) { buttonSearchDate23Abnormal.Dispose(); }
            buttonSearchDate23Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate23Abnormal);
            // Fourth column of the 429 row.
            buttonSearchDate23Abnormal.Location = new System.Drawing.Point((int)(761 * MagnifXAnalysisWindow), (int)(429 * MagnifYAnalysisWindow));
            buttonSearchDate23Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));
            buttonSearchDate23Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            buttonSearchDate23Abnormal.AutoSize = true;
            buttonSearchDate23Abnormal.Click += new System.EventHandler(this.buttonSearchDate23Abnormal_Click);
            buttonSearchDate23Abnormal.Visible = false;
        }

        private void buttonSearchDate23Abnormal_Click(object sender, EventArgs e)
        {
            // Here the offset added to the 40-per-page base is the current value of
            // TopYpanelSearchDate, read when the button is clicked.
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + TopYpanelSearchDate;

            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }
///24
        private void Creat_buttonSearchDate24Abnormal()
        {
            if (buttonSearchDate24Abnormal != null) { buttonSearchDate24Abnormal.Dispose(); }
            buttonSearchDate24Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate24Abnormal);
            // The fifth column closes the row at y = 429, and slot 25 starts the next row.
            buttonSearchDate24Abnormal.Location = new System.Drawing.Point((int)(1013 * MagnifXAnalysisWindow), (int)(429 * MagnifYAnalysisWindow));
            buttonSearchDate24Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));
            buttonSearchDate24Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            buttonSearchDate24Abnormal.AutoSize = true;
            buttonSearchDate24Abnormal.Click += new System.EventHandler(this.buttonSearchDate24Abnormal_Click);
            buttonSearchDate24Abnormal.Visible = false;
        }

        private void buttonSearchDate24Abnormal_Click(object sender, EventArgs e)
        {
            // On page 0 this gives 24, and on page 1 it gives 64.
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 24;

            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }
///25
        private void Creat_buttonSearchDate25Abnormal()
        {
            if (buttonSearchDate25Abnormal != null) { buttonSearchDate25Abnormal.Dispose(); }
            buttonSearchDate25Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate25Abnormal);
            // Third row of the grid: y = 535, which is 429 + 106, back in the first column.
            buttonSearchDate25Abnormal.Location = new System.Drawing.Point((int)(5 * MagnifXAnalysisWindow), (int)(535 * MagnifYAnalysisWindow));
            buttonSearchDate25Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));
            buttonSearchDate25Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            buttonSearchDate25Abnormal.AutoSize = true;
            buttonSearchDate25Abnormal.Click += new System.EventHandler(this.buttonSearchDate25Abnormal_Click);
            buttonSearchDate25Abnormal.Visible = false;
        }

        private void buttonSearchDate25Abnormal_Click(object sender, EventArgs e)
        {
            // On page 2 this gives 40 × 2 + 25 = 105.
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 25;

            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }
//26
        private void Creat_buttonSearchDate26Abnormal()
        {
            if (buttonSearchDate26Abnormal != null) { buttonSearchDate26Abnormal.Dispose(); }
            buttonSearchDate26Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate26Abnormal);
            // Second column (x = 257) of the row at y = 535.
            buttonSearchDate26Abnormal.Location = new System.Drawing.Point((int)(257 * MagnifXAnalysisWindow), (int)(535 * MagnifYAnalysisWindow));
            buttonSearchDate26Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));
            buttonSearchDate26Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            buttonSearchDate26Abnormal.AutoSize = true;
            buttonSearchDate26Abnormal.Click += new System.EventHandler(this.buttonSearchDate26Abnormal_Click);
            buttonSearchDate26Abnormal.Visible = false;
        }

        private void buttonSearchDate26Abnormal_Click(object sender, EventArgs e)
        {
            // On page 1 this gives 66.
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 26;

            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }
///27
        private void Creat_buttonSearchDate27Abnormal()
        {
            if (buttonSearchDate27Abnormal != null) { buttonSearchDate27Abnormal.Dispose(); }
            buttonSearchDate27Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate27Abnormal);
            // Third column (x = 509) of the row at y = 535.
            buttonSearchDate27Abnormal.Location = new System.Drawing.Point((int)(509 * MagnifXAnalysisWindow), (int)(535 * MagnifYAnalysisWindow));
            buttonSearchDate27Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));
            buttonSearchDate27Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            buttonSearchDate27Abnormal.AutoSize = true;
            buttonSearchDate27Abnormal.Click += new System.EventHandler(this.buttonSearchDate27Abnormal_Click);
            buttonSearchDate27Abnormal.Visible = false;
        }

        private void buttonSearchDate27Abnormal_Click(object sender, EventArgs e)
        {
            // On page 0 the index is simply 27.
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 27;

            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }
///28
        private void Creat_buttonSearchDate28Abnormal()
        {
            if (buttonSearchDate28Abnormal != null) { buttonSearchDate28Abnormal.Dispose(); }
            buttonSearchDate28Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate28Abnormal);
            // Fourth column of the 535 row.
            buttonSearchDate28Abnormal.Location = new System.Drawing.Point((int)(761 * MagnifXAnalysisWindow), (int)(535 * MagnifYAnalysisWindow));
            // Heights truncate after scaling. With a Y factor of 1.2, 103 × 1.2 = 123.6 becomes
            // 123, so the scaled grid can drift by up to one pixel per value.
            buttonSearchDate28Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));
            buttonSearchDate28Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            buttonSearchDate28Abnormal.AutoSize = true;
            buttonSearchDate28Abnormal.Click += new System.EventHandler(this.buttonSearchDate28Abnormal_Click);
            buttonSearchDate28Abnormal.Visible = false;
        }

        private void buttonSearchDate28Abnormal_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 28;

            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }
///29
        private void Creat_buttonSearchDate29Abnormal()
        {
            if (buttonSearchDate29Abnormal != null) { buttonSearchDate29Abnormal.Dispose(); }
            buttonSearchDate29Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate29Abnormal);
            // Fifth column of the 535 row; slot 30 starts the next row.
            buttonSearchDate29Abnormal.Location = new System.Drawing.Point((int)(1013 * MagnifXAnalysisWindow), (int)(535 * MagnifYAnalysisWindow));
            buttonSearchDate29Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));
            buttonSearchDate29Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            buttonSearchDate29Abnormal.AutoSize = true;
            buttonSearchDate29Abnormal.Click += new System.EventHandler(this.buttonSearchDate29Abnormal_Click);
            buttonSearchDate29Abnormal.Visible = false;
        }

        private void buttonSearchDate29Abnormal_Click(object sender, EventArgs e)
        {
            // On page 3 this gives 149.
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 29;

            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }
///30
        private void Creat_buttonSearchDate30Abnormal()
        {
            if (buttonSearchDate30Abnormal != null) { buttonSearchDate30Abnormal.Dispose(); }
            buttonSearchDate30Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate30Abnormal);
            // Fourth row, at y = 641 = 535 + 106, starting again in the first column.
            buttonSearchDate30Abnormal.Location = new System.Drawing.Point((int)(5 * MagnifXAnalysisWindow), (int)(641 * MagnifYAnalysisWindow));
            buttonSearchDate30Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));
            buttonSearchDate30Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            buttonSearchDate30Abnormal.AutoSize = true;
            buttonSearchDate30Abnormal.Click += new System.EventHandler(this.buttonSearchDate30Abnormal_Click);
            buttonSearchDate30Abnormal.Visible = false;
        }

        private void buttonSearchDate30Abnormal_Click(object sender, EventArgs e)
        {
            // On page 1 this gives 40 + 30 = 70.
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 30;

            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }
///31
        private void Creat_buttonSearchDate31Abnormal()
        {
            if (buttonSearchDate31Abnormal != null) { buttonSearchDate31Abnormal.Dispose(); }
            buttonSearchDate31Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate31Abnormal);
            // Second column of the 641 row.
            buttonSearchDate31Abnormal.Location = new System.Drawing.Point((int)(257 * MagnifXAnalysisWindow), (int)(641 * MagnifYAnalysisWindow));
            buttonSearchDate31Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));
            buttonSearchDate31Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            buttonSearchDate31Abnormal.AutoSize = true;
            buttonSearchDate31Abnormal.Click += new System.EventHandler(this.buttonSearchDate31Abnormal_Click);
            buttonSearchDate31Abnormal.Visible = false;
        }

        private void buttonSearchDate31Abnormal_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 31;

            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }
///32
        private void Creat_buttonSearchDate32Abnormal()
        {
            if (buttonSearchDate32Abnormal != null) { buttonSearchDate32Abnormal.Dispose(); }
            buttonSearchDate32Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate32Abnormal);
            // Third column of the 641 row.
            buttonSearchDate32Abnormal.Location = new System.Drawing.Point((int)(509 * MagnifXAnalysisWindow), (int)(641 * MagnifYAnalysisWindow));
            buttonSearchDate32Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));
            buttonSearchDate32Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            buttonSearchDate32Abnormal.AutoSize = true;
            buttonSearchDate32Abnormal.Click += new System.EventHandler(this.buttonSearchDate32Abnormal_Click);
            buttonSearchDate32Abnormal.Visible = false;
        }

        private void buttonSearchDate32Abnormal_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 32;

            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }
///33
        private void Creat_buttonSearchDate33Abnormal()
        {
            if (buttonSearchDate33Abnormal != null) { buttonSearchDate33Abnormal.Dispose(); }
            buttonSearchDate33Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate33Abnormal);
            // Fourth column of the 641 row.
            buttonSearchDate33Abnormal.Location = new System.Drawing.Point((int)(761 * MagnifXAnalysisWindow), (int)(641 * MagnifYAnalysisWindow));
            buttonSearchDate33Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));
            buttonSearchDate33Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            buttonSearchDate33Abnormal.AutoSize = true;
            buttonSearchDate33Abnormal.Click += new System.EventHandler(this.buttonSearchDate33Abnormal_Click);
            buttonSearchDate33Abnormal.Visible = false;
        }

        private void buttonSearchDate33Abnormal_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 33;

            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }
///34
        private void Creat_buttonSearchDate34Abnormal()
        {
            if (buttonSearchDate34Abnormal != null) { buttonSearchDate34Abnormal.Dispose(); }
            buttonSearchDate34Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate34Abnormal);
            // Fifth column of the 641 row.
            buttonSearchDate34Abnormal.Location = new System.Drawing.Point((int)(1013 * MagnifXAnalysisWindow), (int)(641 * MagnifYAnalysisWindow));
            buttonSearchDate34Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));
            buttonSearchDate34Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            buttonSearchDate34Abnormal.AutoSize = true;
            buttonSearchDate34Abnormal.Click += new System.EventHandler(this.buttonSearchDate34Abnormal_Click);
            buttonSearchDate34Abnormal.Visible = false;
        }

        private void buttonSearchDate34Abnormal_Click(object sender, EventArgs e)
        {
            // On page 2 this gives 114.
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 34;

            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }
///35
        private void Creat_buttonSearchDate35Abnormal()
        {
            if (buttonSearchDate35Abnormal != null) { buttonSearchDate35Abnormal.Dispose(); }
            buttonSearchDate35Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate35Abnormal);
            // Fifth row, at y = 747. The grid's bottom edge in design units is 747 + 103 = 850
            // before scaling, which the panel must reach to show this row in full.
            buttonSearchDate35Abnormal.Location = new System.Drawing.Point((int)(5 * MagnifXAnalysisWindow), (int)(747 * MagnifYAnalysisWindow));
            buttonSearchDate35Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));
            buttonSearchDate35Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            buttonSearchDate35Abnormal.AutoSize = true;
            buttonSearchDate35Abnormal.Click += new System.EventHandler(this.buttonSearchDate35Abnormal_Click);
            buttonSearchDate35Abnormal.Visible = false;
        }

        private void buttonSearchDate35Abnormal_Click(object sender, EventArgs e)
        {
            // On page 0 this gives 35.
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 35;

            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }

///36
        private void Creat_buttonSearchDate36Abnormal()
        {
            if (buttonSearchDate36Abnormal != null) { buttonSearchDate36Abnormal.Dispose(); }
            buttonSearchDate36Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate36Abnormal);
            // Second column of the last row, at y = 747.
            buttonSearchDate36Abnormal.Location = new System.Drawing.Point((int)(257 * MagnifXAnalysisWindow), (int)(747 * MagnifYAnalysisWindow));
            buttonSearchDate36Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));
            buttonSearchDate36Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            buttonSearchDate36Abnormal.AutoSize = true;
            buttonSearchDate36Abnormal.Click += new System.EventHandler(this.buttonSearchDate36Abnormal_Click);
            buttonSearchDate36Abnormal.Visible = false;
        }

        private void buttonSearchDate36Abnormal_Click(object sender, EventArgs e)
        {
            // Here the offset added to the page base is the current value of
            // TopYpanelSearchDateDrive, read when the button is clicked.
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + TopYpanelSearchDateDrive;

            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }
///37
        private void Creat_buttonSearchDate37Abnormal()
        {
            if (buttonSearchDate37Abnormal != null) { buttonSearchDate37Abnormal.Dispose(); }
            buttonSearchDate37Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate37Abnormal);
            // Third column of the last row.
            buttonSearchDate37Abnormal.Location = new System.Drawing.Point((int)(509 * MagnifXAnalysisWindow), (int)(747 * MagnifYAnalysisWindow));
            buttonSearchDate37Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));
            buttonSearchDate37Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            buttonSearchDate37Abnormal.AutoSize = true;
            buttonSearchDate37Abnormal.Click += new System.EventHandler(this.buttonSearchDate37Abnormal_Click);
            buttonSearchDate37Abnormal.Visible = false;
        }

        private void buttonSearchDate37Abnormal_Click(object sender, EventArgs e)
        {
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 37;

            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }
///38
        private void Creat_buttonSearchDate38Abnormal()
        {
            if (buttonSearchDate38Abnormal != null) { buttonSearchDate38Abnormal.Dispose(); }
            buttonSearchDate38Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate38Abnormal);
            // Fourth column of the last row.
            buttonSearchDate38Abnormal.Location = new System.Drawing.Point((int)(761 * MagnifXAnalysisWindow), (int)(747 * MagnifYAnalysisWindow));
            buttonSearchDate38Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));
            buttonSearchDate38Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            buttonSearchDate38Abnormal.AutoSize = true;
            buttonSearchDate38Abnormal.Click += new System.EventHandler(this.buttonSearchDate38Abnormal_Click);
            buttonSearchDate38Abnormal.Visible = false;
        }

        private void buttonSearchDate38Abnormal_Click(object sender, EventArgs e)
        {
            // On page 1 this gives 78.
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 38;

            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }
///39
        private void Creat_buttonSearchDate39Abnormal()
        {
            if (buttonSearchDate39Abnormal != null) { buttonSearchDate39Abnormal.Dispose(); }
            buttonSearchDate39Abnormal = new System.Windows.Forms.Button();
            panelSearchDateAbnormal.Controls.Add(buttonSearchDate39Abnormal);
            // The bottom-right cell of the grid: x = 1013, y = 747.
            buttonSearchDate39Abnormal.Location = new System.Drawing.Point((int)(1013 * MagnifXAnalysisWindow), (int)(747 * MagnifYAnalysisWindow));
            buttonSearchDate39Abnormal.Size = new System.Drawing.Size((int)(249 * MagnifXAnalysisWindow), (int)(103 * MagnifYAnalysisWindow));
            buttonSearchDate39Abnormal.Font = new System.Drawing.Font(BasicFontName, 8 * MagnifFontSize);
            buttonSearchDate39Abnormal.AutoSize = true;
            buttonSearchDate39Abnormal.Click += new System.EventHandler(this.buttonSearchDate39Abnormal_Click);
            buttonSearchDate39Abnormal.Visible = false;
        }

        private void buttonSearchDate39Abnormal_Click(object sender, EventArgs e)
        {
            // Among the literal offsets 18 to 39 here, page p covers 40p + 18 to 40p + 39, and the
            // next page starts at 40(p + 1) + 18. So two pages never produce the same index from
            // these slots.
            PDAT_A1Parameter.SelectedAbnormalDate = 40 * AbnormalDispPage + 39;

            LookForAbnormalData(PDAT_A1Parameter.SelectedAbnormalDate);
        }


        private void Init_AbnormalSearch()
        {

            // The candidate search runs first, before any control-creation call in this method.
            FindeDriveCanedates();

            // The range panel is built before the labels and buttons that follow it.
            Creat_panelSearchDateAbnormalRange();


            // Four labels are created next, each through its own Creat_ method, in the order
            // drive, start, end and kind.
            Creat_labelSearchDateAbnormalDrive();
            Creat_labelSearchDateAbnormalStart();
            Creat_labelSearchDateAbnormalEnd();
            Creat_labelSearchDateAbnormalKind();

            // Then come four buttons: go, go by day, up and down, each created by its own method.
            Creat_buttonSearchDateAbnormalGo();
            Creat_buttonSearchAbnormalGobyday();
            Creat_buttonSearchDateAbnormalUp();
            Creat_buttonSearchDateAbnormalDown();

            // This runs last, once every control above has been created.
            Init_panelSearchDateAbnormal();
        }

    }
}
