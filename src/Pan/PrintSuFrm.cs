/*
 * Small dialog that edits one print count, picked by Com.GiPrintSuSelt (1 to 4). On load it sets
 * the title and shows the matching Sts field. The text box takes only digits and backspace, and it
 * clamps its value to 1..3 when it loses focus. Closing writes the value back to that field. Kinds
 * 1 and 2 are also saved to the registry through Sts.gtSaveSetting, while kinds 3 and 4 stay in
 * memory, and Escape on the button stores 0 for them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MS
{
    public partial class PrintSuFrm : Form
    {
        public PrintSuFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A GiPrintSuSelt outside 1 to 4 keeps the designer title and leaves the box empty.
        /// </summary>
        private void PrintSuFrm_Load(object sender, EventArgs e)
        {
            if (Com.GiPrintSuSelt == 1)
            {
                WelderixTitleLbl.Text = "배달 전표 인쇄 매수";
                WelderixSuTxt.Text = Str.gsIStr(MS.Sts.GiSetBadalPrintSu);
            }

            if (Com.GiPrintSuSelt == 2)
            {
                WelderixTitleLbl.Text = "외상 전표 인쇄 매수";
                WelderixSuTxt.Text = Str.gsIStr(MS.Sts.GiSetOiPrnSu);
            }

            if (Com.GiPrintSuSelt == 3)
            {
                WelderixTitleLbl.Text = "대기 전표 인쇄 매수";
                // Kinds 3 and 4 reset their count to 1 each time the dialog opens, so the box
                // never starts from a previous choice.
                MS.Sts.GiSetWatPrnSu = 1;
                WelderixSuTxt.Text = Str.gsIStr(MS.Sts.GiSetWatPrnSu);
            }

            if (Com.GiPrintSuSelt == 4)
            {
                WelderixTitleLbl.Text = "화면 전표 인쇄 매수";
                MS.Sts.GiSetPrtPrnSu = 1;
                WelderixSuTxt.Text = Str.gsIStr(MS.Sts.GiSetPrtPrnSu);
            }
        }

        private void PrintSuFrm_Activated(object sender, EventArgs e)
        {
        }

        private void WelderixExitBtn_Click(object sender, EventArgs e)
        {
            // Passing 0 means every kind keeps the count typed in the box.
            ftFormClose(0);
        }

        private void WelderixExitBtn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Passing 1 makes kinds 3 and 4 store 0 instead of the typed count, while kinds 1
                // and 2 still save the box value.
                ftFormClose(1);
            }
        }

        /// <summary>
        /// Reads the box with Str.giValue into the Sts field for the current kind, persists only
        /// kinds 1 and 2, then closes the form.
        /// </summary>
        private void ftFormClose(int iSel)
        {
            if (Com.GiPrintSuSelt == 1)
            {
                Sts.GiSetBadalPrintSu = Str.giValue(WelderixSuTxt.Text);
                Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giBadalPrintSu", Str.gsIStr(Sts.GiSetBadalPrintSu));
            }

            if (Com.GiPrintSuSelt == 2)
            {
                Sts.GiSetOiPrnSu = Str.giValue(WelderixSuTxt.Text);
                Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetOiPrnSu", Str.gsIStr(Sts.GiSetOiPrnSu));
            }

            if (Com.GiPrintSuSelt == 3)
            {
                Sts.GiSetWatPrnSu = Str.giValue(WelderixSuTxt.Text);
                if (iSel == 1)
                {
                    Sts.GiSetWatPrnSu = 0;
                }
            }

            if (Com.GiPrintSuSelt == 4)
            {
                Sts.GiSetPrtPrnSu = Str.giValue(WelderixSuTxt.Text);
                if (iSel == 1)
                {
                    Sts.GiSetPrtPrnSu = 0;
                }
            }
            Close();
        }

        private void WelderixSuTxt_Enter(object sender, EventArgs e)
        {
            this.WelderixSuTxt.BackColor = System.Drawing.Color.Yellow;
        }

        private void WelderixSuTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key other than '0'..'9' and backspace is marked handled, so it never reaches the
            // text.
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))
            {
                if (e.KeyChar != 8)   // Backspace = 8
                {
                    e.Handled = true; // 이벤트가 발생하지 않도록
                }
            }
        }

        private void WelderixSuTxt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Escape both only move focus to the button, which raises Leave and clamps
            // the count first; a second Escape, now on the button, closes through ftFormClose(1).
            if (e.KeyCode == Keys.Return)
            {
                WelderixExitBtn.Focus();
            }
            if (e.KeyCode == Keys.Escape)
            {
                WelderixExitBtn.Focus();
            }
        }

        private void WelderixSuTxt_Leave(object sender, EventArgs e)
        {
            WelderixSuTxt.BackColor = System.Drawing.Color.White;
            // Any parsed value outside 1..3, such as 0 or 5, becomes 2, the same default
            // Sts.gtReadRegSet applies to stored counts.
            int iSu = Str.giValue(WelderixSuTxt.Text);
            if ((iSu < 1) || (iSu > 3))
            {
                iSu = 2;
            }
            WelderixSuTxt.Text = Str.gsIStr(iSu);
        }
    }
}
