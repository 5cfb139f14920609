/*
 * Shows the results of an abnormal-event search as labelled buttons on a search panel, forty
 * buttons to a page. Show_panelNetworkNodeNodeContent takes one index into
 * PDAT_A1Parameter.AbnormalCand and, if that candidate is Valid, writes its occurrence year,
 * month, day and MAC into button CandNumber % 40 through the shared format string
 * VelvoVel.FormatbuttonSearchDateAbnormal, then makes that button visible.
 * Init_panelSearchDateAbnormal calls the panel routine and then one routine for each button number
 * 00 to 39, the same forty numbers the switch writes to. The candidate array and the forty button
 * fields are state shared with the rest of the partial class.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Drawing.Drawing2D;

namespace VelvoVel
{ 
    public partial class VelvoVel : System.Windows.Forms.Form
    {
        #region 検索画面



        /// <summary>
        /// Reads only Valid, OccuredDate.Year, Month, Day and MAC from the candidate, and changes
        /// only the Text and Visible of a single button. It never sets Visible to false, so a
        /// button from an earlier page keeps its old label and stays shown unless something else
        /// clears it. Because of the modulo, candidates forty apart share one button, and whichever
        /// is shown last wins.
        /// </summary>
        private void Show_panelNetworkNodeNodeContent(int CandNumber)
        {
            // Candidate CandNumber goes to button CandNumber % 40 of the page; a candidate that
            // holds no result leaves its button as it is.
            if (!PDAT_A1Parameter.AbnormalCand[CandNumber].Valid) return;
            // The remainder picks the button. Worked example: candidate 83 gives 83 % 40 = 3, so
            // buttonSearchDate03Abnormal is used. C# % keeps the sign of the left operand, so only
            // a negative CandNumber that got past the Valid check could give a remainder outside 0
            // to 39, and it would match no case and change nothing.
            switch (CandNumber % 40)
            {
                // Remainder 0 covers candidates 0, 40, 80 and so on: the first slot of each page.
                case 0:
                    // Only this case sets Visible before Text. Both assignments finish before the
                    // method returns, so the button ends in the same state as in the other cases.
                    this.buttonSearchDate00Abnormal.Visible = true;


                    // The four arguments fill placeholders {0} to {3} in this order: year, month,
                    // day, MAC. A new format string has to keep those positions. No time of day is
                    // passed, so two candidates on the same day with the same MAC get identical
                    // labels.
                    this.buttonSearchDate00Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    break;

                // Remainder 1, for example candidate 41 (41 % 40 = 1) or candidate 1 itself.
                case 1:
                    // In this case and every later one, the label is written first and the button
                    // is then shown, so it never appears with an unset label from this call.
                    buttonSearchDate01Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate01Abnormal.Visible = true;

                    break;

                // Remainder 2: candidates 2, 42, 82. If 2 and 42 are both shown, the second call
                // overwrites the first one's label.
                case 2:
                    this.buttonSearchDate02Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate02Abnormal.Visible = true;

                    break;

                // Remainder 3, for example candidate 123 (123 % 40 = 3).
                case 3:
                    this.buttonSearchDate03Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate03Abnormal.Visible = true;
                    break;

                // Remainder 4: the fifth slot of each forty-candidate page.
                case 4:
                    this.buttonSearchDate04Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate04Abnormal.Visible = true;
                    break;

                // Remainder 5, for example candidate 45.
                case 5:
                    this.buttonSearchDate05Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate05Abnormal.Visible = true;
                    break;

                // Remainder 6: candidates 6, 46, 86 and so on.
                case 6:
                    this.buttonSearchDate06Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate06Abnormal.Visible = true;
                    break;

                // Remainder 7, for example candidate 207 (207 % 40 = 7).
                case 7:
                    this.buttonSearchDate07Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate07Abnormal.Visible = true;
                    break;

                // Remainder 8: candidates 8, 48, 88.
                case 8:
                    this.buttonSearchDate08Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate08Abnormal.Visible = true;
                    break;

                // Remainder 9, the last button of the first group of ten, for example candidate
                // 49.
                case 9:
                    this.buttonSearchDate09Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate09Abnormal.Visible = true;
                    break;

                // Remainder 10 begins the second group of ten slots: candidates 10, 50, 90.
                case 10:
                    this.buttonSearchDate10Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate10Abnormal.Visible = true;
                    break;

                // Remainder 11, for example candidate 51.
                case 11:
                    this.buttonSearchDate11Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate11Abnormal.Visible = true;
                    break;

                // Remainder 12: candidates 12, 52, 92.
                case 12:
                    this.buttonSearchDate12Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate12Abnormal.Visible = true;
                    break;

                // Remainder 13, for example candidate 173 (173 % 40 = 13).
                case 13:
                    this.buttonSearchDate13Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate13Abnormal.Visible = true;
                    break;

                // Remainder 14: candidates 14, 54, 94.
                case 14:
                    this.buttonSearchDate14Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate14Abnormal.Visible = true;
                    break;

                // Remainder 15, for example candidate 55. The switch handles 15 before 16, while
                // the setup routine calls 16 before 15.
                case 15:
                    this.buttonSearchDate15Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate15Abnormal.Visible = true;
                    break;

                // Remainder 16: candidates 16, 56, 96.
                case 16:
                    this.buttonSearchDate16Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate16Abnormal.Visible = true;
                    break;

                // Remainder 17, for example candidate 97.
                case 17:
                    this.buttonSearchDate17Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate17Abnormal.Visible = true;
                    break;

                // Remainder 18: candidates 18, 58, 98.
                case 18:
                    this.buttonSearchDate18Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate18Abnormal.Visible = true;
                    break;

                // Remainder 19, the last button of the second group of ten, for example candidate
                // 59.
                case 19:
                    this.buttonSearchDate19Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate19Abnormal.Visible = true;
                    break;

                // Remainder 20 begins the second half of the page: candidates 20, 60, 100.
                case 20:
                    this.buttonSearchDate20Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate20Abnormal.Visible = true;
                    break;

                // Remainder 21, for example candidate 61.
                case 21:
                    this.buttonSearchDate21Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate21Abnormal.Visible = true;
                    break;

                // Remainder 22: candidates 22, 62, 102.
                case 22:
                    this.buttonSearchDate22Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate22Abnormal.Visible = true;
                    break;

                // Remainder 23, for example candidate 143 (143 % 40 = 23).
                case 23:
                    this.buttonSearchDate23Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate23Abnormal.Visible = true;
                    break;

                // Remainder 24: candidates 24, 64, 104.
                case 24:
                    this.buttonSearchDate24Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate24Abnormal.Visible = true;
                    break;

                // Remainder 25, for example candidate 65.
                case 25:
                    this.buttonSearchDate25Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate25Abnormal.Visible = true;
                    break;

                // Remainder 26: candidates 26, 66, 106.
                case 26:
                    this.buttonSearchDate26Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate26Abnormal.Visible = true;
                    break;

                // Remainder 27, for example candidate 107.
                case 27:
                    this.buttonSearchDate27Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate27Abnormal.Visible = true;
                    break;

                // Remainder 28: candidates 28, 68, 108.
                case 28:
                    this.buttonSearchDate28Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate28Abnormal.Visible = true;
                    break;

                // Remainder 29, the last button of the third group of ten, for example candidate
                // 69.
                case 29:
                    this.buttonSearchDate29Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate29Abnormal.Visible = true;
                    break;

                // Remainder 30 begins the final group of ten: candidates 30, 70, 110.
                case 30:
                    this.buttonSearchDate30Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                        PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate30Abnormal.Visible = true;
                    break;

                // Remainder 31, for example candidate 71. Only the indentation of the arguments
                // differs from the cases above; the call is the same.
                case 31:
                    this.buttonSearchDate31Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                  PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                  PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                  PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                  PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate31Abnormal.Visible = true;
                    break;

                // Remainder 32: candidates 32, 72, 112.
                case 32:
                    this.buttonSearchDate32Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                           PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                           PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                           PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                           PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate32Abnormal.Visible = true;
                    break;

                // Remainder 33, for example candidate 153 (153 % 40 = 33).
                case 33:
                    this.buttonSearchDate33Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                           PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                           PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                           PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                           PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate33Abnormal.Visible = true;
                    break;

                // Remainder 34: candidates 34, 74, 114.
                case 34:
                    this.buttonSearchDate34Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                           PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                           PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                           PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                           PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate34Abnormal.Visible = true;
                    break;

                // Remainder 35, for example candidate 75.
                case 35:
                    this.buttonSearchDate35Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                           PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                           PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                           PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                           PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate35Abnormal.Visible = true;
                    break;

                // Remainder 36: candidates 36, 76, 116.
                case 36:
                    this.buttonSearchDate36Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                           PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                           PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                           PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                           PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate36Abnormal.Visible = true;
                    break;

                // Remainder 37, for example candidate 77.
                case 37:
                    this.buttonSearchDate37Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                          PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                          PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                          PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                          PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate37Abnormal.Visible = true;
                    break;

                // Remainder 38: candidates 38, 78, 118.
                case 38:
                    this.buttonSearchDate38Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                           PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                           PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                           PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                           PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate38Abnormal.Visible = true;
                    break;

                // Remainder 39 is the last slot of a page, for example candidate 79 or 119. Any
                // remainder above 39 cannot occur, so the switch has no default branch to reach.
                case 39:
                    this.buttonSearchDate39Abnormal.Text = string.Format(VelvoVel.FormatbuttonSearchDateAbnormal,
                            PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Year,
                            PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Month,
                            PDAT_A1Parameter.AbnormalCand[CandNumber].OccuredDate.Day,
                            PDAT_A1Parameter.AbnormalCand[CandNumber].MAC);
                    this.buttonSearchDate39Abnormal.Visible = true;
                    break;
            }

        }


        /// <summary>
        /// Sets up the search panel and its forty result buttons. The panel routine runs first and
        /// the button routines follow, one per number from 00 to 39, the same numbers that
        /// Show_panelNetworkNodeNodeContent fills. Adding or removing a slot means changing both
        /// this list and the switch together, along with the divisor 40.
        /// </summary>
        private void Init_panelSearchDateAbnormal()
        {
            // Runs ahead of every button routine, so anything the button routines rely on from the
            // panel is already in place when they run.
            Creat_panelSearchDateAbnormal();

            // First group of ten: buttons 00 to 09, which take candidates whose remainder mod 40
            // is 0 to 9.
            Creat_buttonSearchDate00Abnormal();
            Creat_buttonSearchDate01Abnormal();
            Creat_buttonSearchDate02Abnormal();
            Creat_buttonSearchDate03Abnormal();
            Creat_buttonSearchDate04Abnormal();
            Creat_buttonSearchDate05Abnormal();
            Creat_buttonSearchDate06Abnormal();
            Creat_buttonSearchDate07Abnormal();
            Creat_buttonSearchDate08Abnormal();
            Creat_buttonSearchDate09Abnormal();

            // Second group: buttons 10 to 19, for remainders 10 to 19.
            Creat_buttonSearchDate10Abnormal();
            Creat_buttonSearchDate11Abnormal();
            Creat_buttonSearchDate12Abnormal();
            Creat_buttonSearchDate13Abnormal();
            Creat_buttonSearchDate14Abnormal();
            // Button 16 is called here, one step ahead of 15. Each routine is named for its own
            // button, so all forty are still called exactly once.
            Creat_buttonSearchDate16Abnormal();
            Creat_buttonSearchDate15Abnormal();
            Creat_buttonSearchDate17Abnormal();
            Creat_buttonSearchDate18Abnormal();
            Creat_buttonSearchDate19Abnormal();

            // Third group: buttons 20 to 29, for remainders 20 to 29.
            Creat_buttonSearchDate20Abnormal();
            Creat_buttonSearchDate21Abnormal();
            Creat_buttonSearchDate22Abnormal();
            Creat_buttonSearchDate23Abnormal();
            Creat_buttonSearchDate24Abnormal();
            Creat_buttonSearchDate25Abnormal();
            Creat_buttonSearchDate26Abnormal();
            Creat_buttonSearchDate27Abnormal();
            Creat_buttonSearchDate28Abnormal();
            Creat_buttonSearchDate29Abnormal();

            // Last group: buttons 30 to 39, the final ten slots of a forty-candidate page.
            Creat_buttonSearchDate30Abnormal();
            Creat_buttonSearchDate31Abnormal();
            Creat_buttonSearchDate32Abnormal();
            Creat_buttonSearchDate33Abnormal();
            Creat_buttonSearchDate34Abnormal();
            Creat_buttonSearchDate35Abnormal();
            Creat_buttonSearchDate36Abnormal();
            Creat_buttonSearchDate37Abnormal();
            Creat_buttonSearchDate38Abnormal();
            Creat_buttonSearchDate39Abnormal();
        }
        #endregion
    }
}
