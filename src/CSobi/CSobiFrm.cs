/*
 * Shows twelve numbered buttons whose captions come from Cde.gsGetPanCSobiName(1..12) and lets the
 * user pick one by mouse or keyboard. Load clears Com.GiPanCSobiFlg and reads the previous pick
 * from Com.GiPanCSobiSel, and Activated then focuses that button. Each button's Enter handler
 * resets all twelve to Lavender and paints the focused one DarkOrange. The keys 1 to 9, 0, + and -
 * only move focus to buttons 1 to 12. A Click on a button with a non-empty caption goes through
 * ftGdsSelectKey, which writes flag 1 and the item number to Com and closes the form; Escape
 * closes it without touching Com, so the flag stays 0.
 */
using System;
using System.Windows.Forms;

namespace MS
{
    public partial class CSobiFrm : Form
    {

        /// <summary>
        /// Re-entry guard for ftGdsSelectKey. It is 0 while no selection is being processed and 1
        /// while one is, and it starts at 0 as an int field default.
        /// </summary>
        int fiGsSeltExecuteBtn;
        /// <summary>
        /// Item number (1 to 12) whose button gets focus when the form is activated. Load copies it
        /// from Com.GiPanCSobiSel and only Activated corrects it, so moving focus with the keys
        /// does not change it.
        /// </summary>
        int fiSelt;


        /// <summary>
        /// InitializeComponent creates the buttons and wires the Load, Activated, Click, KeyPress,
        /// KeyDown and Enter handlers that this class defines below.
        /// </summary>
        public CSobiFrm()
        {
            InitializeComponent();
        }


        private void CSobiFrm_Load(object sender, EventArgs e)
        {

            // The result flag is reset first, so any way of closing other than a completed
            // ftGdsSelectKey leaves it at 0, for example Escape or the title-bar close box.
            Com.GiPanCSobiFlg = 0;
            // Takes the last stored pick so focus starts on it. Out-of-range values such as 0 are
            // not checked here; Activated handles them.
            fiSelt = Com.GiPanCSobiSel;



            // Caption i comes from item i, so the button position, the number label beside it and
            // the value later written to Com.GiPanCSobiSel stay aligned. A blank caption makes
            // that button unselectable in its Click handler.
            GdsName01Cmd.Text = Cde.gsGetPanCSobiName(1);
            GdsName02Cmd.Text = Cde.gsGetPanCSobiName(2);
            GdsName03Cmd.Text = Cde.gsGetPanCSobiName(3);
            GdsName04Cmd.Text = Cde.gsGetPanCSobiName(4);
            GdsName05Cmd.Text = Cde.gsGetPanCSobiName(5);
            GdsName06Cmd.Text = Cde.gsGetPanCSobiName(6);
            GdsName07Cmd.Text = Cde.gsGetPanCSobiName(7);
            GdsName08Cmd.Text = Cde.gsGetPanCSobiName(8);
            GdsName09Cmd.Text = Cde.gsGetPanCSobiName(9);
            GdsName10Cmd.Text = Cde.gsGetPanCSobiName(10);

            // Items 11 and 12 sit beside the + and - labels and are reached with those keys
            // instead of a digit.
            GdsName11Cmd.Text = Cde.gsGetPanCSobiName(11);
            GdsName12Cmd.Text = Cde.gsGetPanCSobiName(12);
        }

        /// <summary>
        /// Runs on every activation, not just the first. Coming back to this form therefore
        /// refocuses the button for fiSelt rather than the one that last had focus.
        /// </summary>
        private void CSobiFrm_Activated(object sender, EventArgs e)
        {
            // 입력할 번호가 선택되지 않으면  1번 항목으로 선택합니다.
            if (fiSelt < 1 || fiSelt > 12)
            {
                // For example, fiSelt 0 or 13 becomes 1. This matches the designer, which gives
                // GdsName01Cmd the DarkOrange highlight from the start.
                fiSelt = 1;
            }


            // Only one of these tests can match, because fiSelt is now between 1 and 12. Focus
            // raises that button's Enter event, which applies the highlight colors.
            if (fiSelt == 1)
            {
                GdsName01Cmd.Focus();
            }
            if (fiSelt == 2)
            {
                GdsName02Cmd.Focus();
            }

            if (fiSelt == 3)
            {
                GdsName03Cmd.Focus();
            }

            if (fiSelt == 4)
            {
                GdsName04Cmd.Focus();
            }

            if (fiSelt == 5)
            {
                GdsName05Cmd.Focus();
            }

            if (fiSelt == 6)
            {
                GdsName06Cmd.Focus();
            }

            if (fiSelt == 7)
            {
                GdsName07Cmd.Focus();
            }

            if (fiSelt == 8)
            {
                GdsName08Cmd.Focus();
            }

            if (fiSelt == 9)
            {
                GdsName09Cmd.Focus();
            }

            if (fiSelt == 10)
            {
                GdsName10Cmd.Focus();
            }
            if (fiSelt == 11)
            {
                GdsName11Cmd.Focus();
            }
            if (fiSelt == 12)
            {
                GdsName12Cmd.Focus();
            }

        }

        //--------------------------------------------
        // 폼 닫기
        //--------------------------------------------
        private void ftFormClose()
        {

            // Used both for a confirmed pick and for Escape. The only difference is whether
            // Com.GiPanCSobiFlg was set to 1 before this call.
            this.Close();
        }

        //--------------------------------------------------------------
        // 선택한 값을 넘겨줍니다.
        //--------------------------------------------------------------
        private void ftGdsSelectKey(int iSel)
        {
            // Only a call made while the guard is 0 proceeds. A second call that arrives before
            // this one finishes cannot overwrite Com.GiPanCSobiSel or close the form a second
            // time.
            if (fiGsSeltExecuteBtn == 0)
            {
                fiGsSeltExecuteBtn = 1;
                // The flag and the item number are written before closing, so both are already in
                // place when the form closes.
                Com.GiPanCSobiFlg = 1;
                Com.GiPanCSobiSel = iSel;
                ftFormClose();
                // Cleared after Close returns so the guard does not stay set for a later call on
                // the same instance.
                fiGsSeltExecuteBtn = 0;
            }
        }

        //-------------------------------------
        // GdsName01Cmd
        //-------------------------------------
        private void GdsName01Cmd_Click(object sender, EventArgs e)
        {
            // A button with an empty caption can still take focus, but clicking it does nothing
            // and the form stays open.
            if (GdsName01Cmd.Text != "")
            {
                ftGdsSelectKey(1);
            }
        }

        //--------------------------------------
        // GdsName01Cmd KeyPress
        //--------------------------------------
        private void GdsName01Cmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The third argument is 1 for every button. ftGdsNameKeyPress picks the target button
            // from e.KeyChar alone.
            ftGdsNameKeyPress(sender, e, 1);
        }

        //--------------------------
        // GdsName01Cmd KeyDown
        //--------------------------
        private void GdsName01Cmd_KeyDown(object sender, KeyEventArgs e)
        {
            // All twelve buttons share this handler, so Escape closes the form whichever button
            // has focus.
            ftGdsNameKeyDown(sender, e);
        }

        //-------------------------------------
        // GdsName02Cmd
        //-------------------------------------
        private void GdsName02Cmd_Click(object sender, EventArgs e)
        {
            // Same blank-caption rule as item 1, passing 2 so the stored pick matches this
            // button's position.
            if (GdsName02Cmd.Text != "")
            {
                ftGdsSelectKey(2);
            }
        }

        //--------------------------------------
        // GdsName02Cmd KeyPress
        //--------------------------------------
        private void GdsName02Cmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(sender, e, 1);
        }

        //--------------------------
        // GdsName02Cmd KeyDown
        //--------------------------
        private void GdsName02Cmd_KeyDown(object sender, KeyEventArgs e)
        {
            ftGdsNameKeyDown(sender, e);
        }



        //-------------------------------------
        // GdsName03Cmd
        //-------------------------------------
        private void GdsName03Cmd_Click(object sender, EventArgs e)
        {
            if (GdsName03Cmd.Text != "")
            {
                ftGdsSelectKey(3);
            }
        }

        //--------------------------------------
        // GdsName03Cmd KeyPress
        //--------------------------------------
        private void GdsName03Cmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(sender, e, 1);
        }

        //--------------------------
        // GdsName03Cmd KeyDown
        //--------------------------
        private void GdsName03Cmd_KeyDown(object sender, KeyEventArgs e)
        {
            ftGdsNameKeyDown(sender, e);
        }


        //-------------------------------------
        // GdsName04Cmd
        //-------------------------------------
        private void GdsName04Cmd_Click(object sender, EventArgs e)
        {
            if (GdsName04Cmd.Text != "")
            {
                ftGdsSelectKey(4);
            }
        }

        //--------------------------------------
        // GdsName04Cmd KeyPress
        //--------------------------------------
        private void GdsName04Cmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(sender, e, 1);
        }

        //--------------------------
        // GdsName04Cmd KeyDown
        //--------------------------
        private void GdsName04Cmd_KeyDown(object sender, KeyEventArgs e)
        {
            ftGdsNameKeyDown(sender, e);
        }



        //-------------------------------------
        // GdsName05Cmd
        //-------------------------------------
        private void GdsName05Cmd_Click(object sender, EventArgs e)
        {
            if (GdsName05Cmd.Text != "")
            {
                ftGdsSelectKey(5);
            }
        }

        //--------------------------------------
        // GdsName05Cmd KeyPress
        //--------------------------------------
        private void GdsName05Cmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(sender, e, 1);
        }

        //--------------------------
        // GdsName05Cmd KeyDown
        //--------------------------
        private void GdsName05Cmd_KeyDown(object sender, KeyEventArgs e)
        {
            ftGdsNameKeyDown(sender, e);
        }

        //-------------------------------------
        // GdsName06Cmd
        //-------------------------------------
        private void GdsName06Cmd_Click(object sender, EventArgs e)
        {
            if (GdsName06Cmd.Text != "")
            {
                ftGdsSelectKey(6);
            }
        }

        //--------------------------------------
        // GdsName06Cmd KeyPress
        //--------------------------------------
        private void GdsName06Cmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(sender, e, 1);
        }

        //--------------------------
        // GdsName06Cmd KeyDown
        //--------------------------
        private void GdsName06Cmd_KeyDown(object sender, KeyEventArgs e)
        {
            ftGdsNameKeyDown(sender, e);
        }

        //-------------------------------------
        // GdsName07Cmd
        //-------------------------------------
        private void GdsName07Cmd_Click(object sender, EventArgs e)
        {
            if (GdsName07Cmd.Text != "")
            {
                ftGdsSelectKey(7);
            }
        }

        //--------------------------------------
        // GdsName07Cmd KeyPress
        //--------------------------------------
        private void GdsName07Cmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(sender, e, 1);
        }

        //--------------------------
        // GdsName07Cmd KeyDown
        //--------------------------
        private void GdsName07Cmd_KeyDown(object sender, KeyEventArgs e)
        {
            ftGdsNameKeyDown(sender, e);
        }

        //-------------------------------------
        // GdsName08Cmd
        //-------------------------------------
        private void GdsName08Cmd_Click(object sender, EventArgs e)
        {
            if (GdsName08Cmd.Text != "")
            {
                ftGdsSelectKey(8);
            }
        }

        //--------------------------------------
        // GdsName08Cmd KeyPress
        //--------------------------------------
        private void GdsName08Cmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(sender, e, 1);
        }

        //--------------------------
        // GdsName08Cmd KeyDown
        //--------------------------
        private void GdsName08Cmd_KeyDown(object sender, KeyEventArgs e)
        {
            ftGdsNameKeyDown(sender, e);
        }



        //-------------------------------------
        // GdsName09Cmd
        //-------------------------------------
        private void GdsName09Cmd_Click(object sender, EventArgs e)
        {
            if (GdsName09Cmd.Text != "")
            {
                ftGdsSelectKey(9);
            }
        }

        //--------------------------------------
        // GdsName09Cmd KeyPress
        //--------------------------------------
        private void GdsName09Cmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(sender, e, 1);
        }

        //--------------------------
        // GdsName09Cmd KeyDown
        //--------------------------
        private void GdsName09Cmd_KeyDown(object sender, KeyEventArgs e)
        {
            ftGdsNameKeyDown(sender, e);
        }


        //-------------------------------------
        // GdsName10Cmd
        //-------------------------------------
        private void GdsName10Cmd_Click(object sender, EventArgs e)
        {
            if (GdsName10Cmd.Text != "")
            {
                ftGdsSelectKey(10);
            }
        }

        //--------------------------------------
        // GdsName10Cmd KeyPress
        //--------------------------------------
        private void GdsName10Cmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(sender, e, 1);
        }

        //--------------------------
        // GdsName10Cmd KeyDown
        //--------------------------
        private void GdsName10Cmd_KeyDown(object sender, KeyEventArgs e)
        {
            ftGdsNameKeyDown(sender, e);
        }



        //-------------------------------------
        // GdsName11Cmd
        //-------------------------------------
        private void GdsName11Cmd_Click(object sender, EventArgs e)
        {
            // Item 11 is the + row, and 11 is the number stored in Com.GiPanCSobiSel when it is
            // chosen.
            if (GdsName11Cmd.Text != "")
            {
                ftGdsSelectKey(11);
            }
        }

        //--------------------------------------
        // GdsName11Cmd KeyPress
        //--------------------------------------
        private void GdsName11Cmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(sender, e, 1);
        }

        //--------------------------
        // GdsName11Cmd KeyDown
        //--------------------------
        private void GdsName11Cmd_KeyDown(object sender, KeyEventArgs e)
        {
            ftGdsNameKeyDown(sender, e);
        }

        //-------------------------------------
        // GdsName12Cmd
        //-------------------------------------
        private void GdsName12Cmd_Click(object sender, EventArgs e)
        {
            // Item 12 is the - row, placed below item 11 at the bottom of the layout.
            if (GdsName12Cmd.Text != "")
            {
                ftGdsSelectKey(12);
            }
        }

        //--------------------------------------
        // GdsName12Cmd KeyPress
        //--------------------------------------
        private void GdsName12Cmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // As with the other buttons, pressing a digit or sign while item 12 has focus only
            // moves focus; it does not select anything.
            ftGdsNameKeyPress(sender, e, 1);
        }

        //--------------------------
        // GdsName12Cmd KeyDown
        //--------------------------
        private void GdsName12Cmd_KeyDown(object sender, KeyEventArgs e)
        {
            ftGdsNameKeyDown(sender, e);
        }




        //------------------------------------
        // 숫자버튼을 이용해서 입력합니다.
        //------------------------------------
        private void ftGdsNameKeyPress(object sender, KeyPressEventArgs e, int iSel)
        {
            // Keys only move focus, and choosing still needs a Click on the focused button. Any
            // character other than 1 to 9, 0, + and - fails every test and changes nothing.
            if (e.KeyChar == '1')
            {
                GdsName01Cmd.Focus();
            }
            if (e.KeyChar == '2')
            {
                GdsName02Cmd.Focus();
            }
            if (e.KeyChar == '3')
            {
                GdsName03Cmd.Focus();
            }
            if (e.KeyChar == '4')
            {
                GdsName04Cmd.Focus();
            }
            if (e.KeyChar == '5')
            {
                GdsName05Cmd.Focus();
            }
            if (e.KeyChar == '6')
            {
                GdsName06Cmd.Focus();
            }
            if (e.KeyChar == '7')
            {
                GdsName07Cmd.Focus();
            }
            if (e.KeyChar == '8')
            {
                GdsName08Cmd.Focus();
            }
            if (e.KeyChar == '9')
            {
                GdsName09Cmd.Focus();
            }
            // '0' maps to item 10, matching the 0 label beside it. For example, pressing 0 focuses
            // the tenth button, and its Enter handler then highlights it.
            if (e.KeyChar == '0')
            {
                GdsName10Cmd.Focus();
            }
            // '+' and '-' reach items 11 and 12. Because the test is on KeyChar, any key that
            // produces these characters works.
            if (e.KeyChar == '+')
            {
                GdsName11Cmd.Focus();
            }
            if (e.KeyChar == '-')
            {
                GdsName12Cmd.Focus();
            }

        }

        //--------------------------
        // GdsName0bCmd KeyDown
        //--------------------------
        private void ftGdsNameKeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes without going through ftGdsSelectKey. Com.GiPanCSobiFlg keeps the 0
            // written in Load, and Com.GiPanCSobiSel is left unchanged.
            if (e.KeyCode == Keys.Escape)
            {
                ftFormClose();
            }
        }


        //-----------------------------------------
        // 선택한 버튼의 배경색을 달리 표시합니다.
        //-----------------------------------------
        private void GdsName01Cmd_Enter(object sender, EventArgs e)
        {
            // Clearing all twelve first ensures that only one button shows fColorSelect. The
            // highlight must be set after the reset, or the reset would overwrite it.
            ftDisplayBackColor();
            GdsName01Cmd.BackColor = fColorSelect;
        }
        private void GdsName02Cmd_Enter(object sender, EventArgs e)
        {
            ftDisplayBackColor();
            GdsName02Cmd.BackColor = fColorSelect;
        }
        private void GdsName03Cmd_Enter(object sender, EventArgs e)
        {
            ftDisplayBackColor();
            GdsName03Cmd.BackColor = fColorSelect;
        }
        private void GdsName04Cmd_Enter(object sender, EventArgs e)
        {
            ftDisplayBackColor();
            GdsName04Cmd.BackColor = fColorSelect;
        }
        private void GdsName05Cmd_Enter(object sender, EventArgs e)
        {
            ftDisplayBackColor();
            GdsName05Cmd.BackColor = fColorSelect;
        }
        private void GdsName06Cmd_Enter(object sender, EventArgs e)
        {
            ftDisplayBackColor();
            GdsName06Cmd.BackColor = fColorSelect;
        }
        private void GdsName07Cmd_Enter(object sender, EventArgs e)
        {
            ftDisplayBackColor();
            GdsName07Cmd.BackColor = fColorSelect;
        }
        private void GdsName08Cmd_Enter(object sender, EventArgs e)
        {
            ftDisplayBackColor();
            GdsName08Cmd.BackColor = fColorSelect;
        }
        private void GdsName09Cmd_Enter(object sender, EventArgs e)
        {
            ftDisplayBackColor();
            GdsName09Cmd.BackColor = fColorSelect;
        }
        private void GdsName10Cmd_Enter(object sender, EventArgs e)
        {
            ftDisplayBackColor();
            GdsName10Cmd.BackColor = fColorSelect;
        }
        private void GdsName11Cmd_Enter(object sender, EventArgs e)
        {
            ftDisplayBackColor();
            GdsName11Cmd.BackColor = fColorSelect;
        }
        private void GdsName12Cmd_Enter(object sender, EventArgs e)
        {
            ftDisplayBackColor();
            // Item 12 is the last button, so this is the highlight path that the '-' key and
            // Activated with fiSelt 12 both reach.
            GdsName12Cmd.BackColor = fColorSelect;
        }

        //-------------------------
        // 버튼 배경색 원상태
        //-------------------------
        private void ftDisplayBackColor()
        {
            // Resets every button, including blank ones, to Lavender. Each Enter handler calls
            // this before applying its own highlight.
            GdsName01Cmd.BackColor = fColorDefault;
            GdsName02Cmd.BackColor = fColorDefault;
            GdsName03Cmd.BackColor = fColorDefault;
            GdsName04Cmd.BackColor = fColorDefault;
            GdsName05Cmd.BackColor = fColorDefault;
            GdsName06Cmd.BackColor = fColorDefault;
            GdsName07Cmd.BackColor = fColorDefault;
            GdsName08Cmd.BackColor = fColorDefault;
            GdsName09Cmd.BackColor = fColorDefault;
            GdsName10Cmd.BackColor = fColorDefault;
            GdsName11Cmd.BackColor = fColorDefault;
            GdsName12Cmd.BackColor = fColorDefault;
        }



    }
}
