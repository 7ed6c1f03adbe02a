namespace MS
{
    public partial class GdsSelectFrm : System.Windows.Forms.Form
    {
        private void GdsName46Cmd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            ftGdsNameKeyDown(e);
        }

        private void GdsName47Cmd_Click(object sender, System.EventArgs e) {
            ftGdsSelectKey(47);
        }

        private void GdsName47Cmd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            ftGdsNameKeyPress(e, 5);
        }

        private void GdsName47Cmd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            ftGdsNameKeyDown(e);
        }

        private void GdsName48Cmd_Click(object sender, System.EventArgs e) {
            ftGdsSelectKey(48);
        }

        private void GdsName48Cmd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            ftGdsNameKeyPress(e, 5);
        }

        private void GdsName48Cmd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            ftGdsNameKeyDown(e);
        }

        private void GdsName49Cmd_Click(object sender, System.EventArgs e) {
            ftGdsSelectKey(49);
        }

        private void GdsName49Cmd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            ftGdsNameKeyPress(e, 5);
        }

        private void GdsName49Cmd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            ftGdsNameKeyDown(e);
        }

        private void GdsName50Cmd_Click(object sender, System.EventArgs e) {
            ftGdsSelectKey(50);
        }

        private void GdsName50Cmd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            ftGdsNameKeyPress(e, 5);
        }

        private void GdsName50Cmd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            ftGdsNameKeyDown(e);
        }

        private void GdsName51Cmd_Click(object sender, System.EventArgs e) {
            ftGdsSelectKey(51);
        }

        private void GdsName51Cmd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            ftGdsNameKeyPress(e, 6);
        }

        private void GdsName51Cmd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            ftGdsNameKeyDown(e);
        }

        private void GdsName52Cmd_Click(object sender, System.EventArgs e) {
            ftGdsSelectKey(52);
        }

        private void GdsName52Cmd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            ftGdsNameKeyPress(e, 6);
        }

        private void GdsName52Cmd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            ftGdsNameKeyDown(e);
        }

        private void GdsName53Cmd_Click(object sender, System.EventArgs e) {
            ftGdsSelectKey(53);
        }

        private void GdsName53Cmd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            ftGdsNameKeyPress(e, 6);
        }

        private void GdsName53Cmd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            ftGdsNameKeyDown(e);
        }

        private void GdsName54Cmd_Click(object sender, System.EventArgs e) {
            ftGdsSelectKey(54);
        }

        private void GdsName54Cmd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            ftGdsNameKeyPress(e, 6);
        }

        private void GdsName54Cmd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            ftGdsNameKeyDown(e);
        }

        private void GdsName55Cmd_Click(object sender, System.EventArgs e) {
            ftGdsSelectKey(55);
        }

        private void GdsName55Cmd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            ftGdsNameKeyPress(e, 6);
        }

        private void GdsName55Cmd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            ftGdsNameKeyDown(e);
        }

        private void GdsName56Cmd_Click(object sender, System.EventArgs e) {
            ftGdsSelectKey(56);
        }

        private void GdsName56Cmd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            ftGdsNameKeyPress(e, 6);
        }

        private void GdsName56Cmd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            ftGdsNameKeyDown(e);
        }

        private void GdsName57Cmd_Click(object sender, System.EventArgs e) {
            ftGdsSelectKey(57);
        }

        private void GdsName57Cmd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            ftGdsNameKeyPress(e, 6);
        }

        private void GdsName57Cmd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            ftGdsNameKeyDown(e);
        }

        private void GdsName58Cmd_Click(object sender, System.EventArgs e) {
            ftGdsSelectKey(58);
        }

        private void GdsName58Cmd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            ftGdsNameKeyPress(e, 6);
        }

        private void GdsName58Cmd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            ftGdsNameKeyDown(e);
        }

        private void GdsName59Cmd_Click(object sender, System.EventArgs e) {
            ftGdsSelectKey(59);
        }

        private void GdsName59Cmd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            ftGdsNameKeyPress(e, 6);
        }

        private void GdsName59Cmd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            ftGdsNameKeyDown(e);
        }

        private void GdsName60Cmd_Click(object sender, System.EventArgs e) {
            ftGdsSelectKey(60);
        }

        private void GdsName60Cmd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            ftGdsNameKeyPress(e, 6);
        }

        private void GdsName60Cmd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            ftGdsNameKeyDown(e);
        }

        private void ftGdsNameKeyPress(System.Windows.Forms.KeyPressEventArgs e, int iSel) {
            if (iSel == 1) {
                if (e.KeyChar == '1') {
                    GdsName01Cmd.Focus();
                }
                if (e.KeyChar == '2') {
                    GdsName02Cmd.Focus();
                }
                if (e.KeyChar == '3') {
                    GdsName03Cmd.Focus();
                }
                if (e.KeyChar == '4') {
                    GdsName04Cmd.Focus();
                }
                if (e.KeyChar == '5') {
                    GdsName05Cmd.Focus();
                }
                if (e.KeyChar == '6') {
                    GdsName06Cmd.Focus();
                }
                if (e.KeyChar == '7') {
                    GdsName07Cmd.Focus();
                }
                if (e.KeyChar == '8') {
                    GdsName08Cmd.Focus();
                }
                if (e.KeyChar == '9') {
                    GdsName09Cmd.Focus();
                }
                if (e.KeyChar == '0') {
                    GdsName10Cmd.Focus();
                }
            }
            if (iSel == 2) {
                if (e.KeyChar == '1') {
                    GdsName11Cmd.Focus();
                }
                if (e.KeyChar == '2') {
                    GdsName12Cmd.Focus();
                }
                if (e.KeyChar == '3') {
                    GdsName13Cmd.Focus();
                }
                if (e.KeyChar == '4') {
                    GdsName14Cmd.Focus();
                }
                if (e.KeyChar == '5') {
                    GdsName15Cmd.Focus();
                }
                if (e.KeyChar == '6') {
                    GdsName16Cmd.Focus();
                }
                if (e.KeyChar == '7') {
                    GdsName17Cmd.Focus();
                }
                if (e.KeyChar == '8') {
                    GdsName18Cmd.Focus();
                }
                if (e.KeyChar == '9') {
                    GdsName19Cmd.Focus();
                }
                if (e.KeyChar == '0') {
                    GdsName20Cmd.Focus();
                }
            }
            if (iSel == 3) {
                if (e.KeyChar == '1') {
                    GdsName21Cmd.Focus();
                }
                if (e.KeyChar == '2') {
                    GdsName22Cmd.Focus();
                }
                if (e.KeyChar == '3') {
                    GdsName23Cmd.Focus();
                }
                if (e.KeyChar == '4') {
                    GdsName24Cmd.Focus();
                }
                if (e.KeyChar == '5') {
                    GdsName25Cmd.Focus();
                }
                if (e.KeyChar == '6') {
                    GdsName26Cmd.Focus();
                }
                if (e.KeyChar == '7') {
                    GdsName27Cmd.Focus();
                }
                if (e.KeyChar == '8') {
                    GdsName28Cmd.Focus();
                }
                if (e.KeyChar == '9') {
                    GdsName29Cmd.Focus();
                }
                if (e.KeyChar == '0') {
                    GdsName30Cmd.Focus();
                }
            }
            if (iSel == 4) {
                if (e.KeyChar == '1') {
                    GdsName31Cmd.Focus();
                }
                if (e.KeyChar == '2') {
                    GdsName32Cmd.Focus();
                }
                if (e.KeyChar == '3') {
                    GdsName33Cmd.Focus();
                }
                if (e.KeyChar == '4') {
                    GdsName34Cmd.Focus();
                }
                if (e.KeyChar == '5') {
                    GdsName35Cmd.Focus();
                }
                if (e.KeyChar == '6') {
                    GdsName36Cmd.Focus();
                }
                if (e.KeyChar == '7') {
                    GdsName37Cmd.Focus();
                }
                if (e.KeyChar == '8') {
                    GdsName38Cmd.Focus();
                }
                if (e.KeyChar == '9') {
                    GdsName39Cmd.Focus();
                }
                if (e.KeyChar == '0') {
                    GdsName40Cmd.Focus();
                }
            }
            if (iSel == 5) {
                if (e.KeyChar == '1') {
                    GdsName41Cmd.Focus();
                }
                if (e.KeyChar == '2') {
                    GdsName42Cmd.Focus();
                }
                if (e.KeyChar == '3') {
                    GdsName43Cmd.Focus();
                }
                if (e.KeyChar == '4') {
                    GdsName44Cmd.Focus();
                }
                if (e.KeyChar == '5') {
                    GdsName45Cmd.Focus();
                }
                if (e.KeyChar == '6') {
                    GdsName46Cmd.Focus();
                }
                if (e.KeyChar == '7') {
                    GdsName47Cmd.Focus();
                }
                if (e.KeyChar == '8') {
                    GdsName48Cmd.Focus();
                }
                if (e.KeyChar == '9') {
                    GdsName49Cmd.Focus();
                }
                if (e.KeyChar == '0') {
                    GdsName50Cmd.Focus();
                }
            }
            if (iSel == 6) {
                if (e.KeyChar == '1') {
                    GdsName51Cmd.Focus();
                }
                if (e.KeyChar == '2') {
                    GdsName52Cmd.Focus();
                }
                if (e.KeyChar == '3') {
                    GdsName53Cmd.Focus();
                }
                if (e.KeyChar == '4') {
                    GdsName54Cmd.Focus();
                }
                if (e.KeyChar == '5') {
                    GdsName55Cmd.Focus();
                }
                if (e.KeyChar == '6') {
                    GdsName56Cmd.Focus();
                }
                if (e.KeyChar == '7') {
                    GdsName57Cmd.Focus();
                }
                if (e.KeyChar == '8') {
                    GdsName58Cmd.Focus();
                }
                if (e.KeyChar == '9') {
                    GdsName59Cmd.Focus();
                }
                if (e.KeyChar == '0') {
                    GdsName60Cmd.Focus();
                }
            }
        }

        private void ftGdsNameKeyDown(System.Windows.Forms.KeyEventArgs e) {

            if (e.KeyCode == System.Windows.Forms.Keys.Escape) {
                ftFormClose();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F1) {
                GdsName01Cmd.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Insert) {
                GdsName01Cmd.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F2) {
                GdsName11Cmd.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Delete) {
                GdsName11Cmd.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F3) {
                GdsName21Cmd.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Home) {
                GdsName21Cmd.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F4) {
                GdsName31Cmd.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.End) {
                GdsName31Cmd.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F5) {
                GdsName41Cmd.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Prior) {
                GdsName41Cmd.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F6) {
                GdsName51Cmd.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Next) {
                GdsName51Cmd.Focus();
            }
        }
        private void GdsName01Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName01Cmd.BackColor = fColorSelect;
        }

        private void GdsName02Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName02Cmd.BackColor = fColorSelect;
        }

        private void GdsName03Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName03Cmd.BackColor = fColorSelect;
        }

        private void GdsName04Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName04Cmd.BackColor = fColorSelect;
        }

        private void GdsName05Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName05Cmd.BackColor = fColorSelect;
        }

        private void GdsName06Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName06Cmd.BackColor = fColorSelect;
        }

        private void GdsName07Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName07Cmd.BackColor = fColorSelect;
        }

        private void GdsName08Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName08Cmd.BackColor = fColorSelect;
        }

        private void GdsName09Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName09Cmd.BackColor = fColorSelect;
        }

        private void GdsName10Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName10Cmd.BackColor = fColorSelect;
        }

        private void GdsName11Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName11Cmd.BackColor = fColorSelect;
        }

        private void GdsName12Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName12Cmd.BackColor = fColorSelect;
        }

        private void GdsName13Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName13Cmd.BackColor = fColorSelect;
        }

        private void GdsName14Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName14Cmd.BackColor = fColorSelect;
        }

        private void GdsName15Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName15Cmd.BackColor = fColorSelect;
        }

        private void GdsName16Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName16Cmd.BackColor = fColorSelect;
        }

        private void GdsName17Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName17Cmd.BackColor = fColorSelect;
        }

        private void GdsName18Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName18Cmd.BackColor = fColorSelect;
        }

        private void GdsName19Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName19Cmd.BackColor = fColorSelect;
        }

        private void GdsName20Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName20Cmd.BackColor = fColorSelect;
        }

        private void GdsName21Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName21Cmd.BackColor = fColorSelect;
        }

        private void GdsName22Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName22Cmd.BackColor = fColorSelect;
        }

        private void GdsName23Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName23Cmd.BackColor = fColorSelect;
        }

        private void GdsName24Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName24Cmd.BackColor = fColorSelect;
        }

        private void GdsName25Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName25Cmd.BackColor = fColorSelect;
        }

        private void GdsName26Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName26Cmd.BackColor = fColorSelect;
        }

        private void GdsName27Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName27Cmd.BackColor = fColorSelect;
        }

        private void GdsName28Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName28Cmd.BackColor = fColorSelect;
        }

        private void GdsName29Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName29Cmd.BackColor = fColorSelect;
        }

        private void GdsName30Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName30Cmd.BackColor = fColorSelect;
        }

        private void GdsName31Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName31Cmd.BackColor = fColorSelect;
        }

        private void GdsName32Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName32Cmd.BackColor = fColorSelect;
        }

        private void GdsName33Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName33Cmd.BackColor = fColorSelect;
        }

        private void GdsName34Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName34Cmd.BackColor = fColorSelect;
        }

        private void GdsName35Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName35Cmd.BackColor = fColorSelect;
        }

        private void GdsName36Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName36Cmd.BackColor = fColorSelect;
        }

        private void GdsName37Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName37Cmd.BackColor = fColorSelect;
        }

        private void GdsName38Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName38Cmd.BackColor = fColorSelect;
        }

        private void GdsName39Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName39Cmd.BackColor = fColorSelect;
        }

        private void GdsName40Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName40Cmd.BackColor = fColorSelect;
        }

        private void GdsName41Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName41Cmd.BackColor = fColorSelect;
        }

        private void GdsName42Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName42Cmd.BackColor = fColorSelect;
        }

        private void GdsName43Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName43Cmd.BackColor = fColorSelect;
        }

        private void GdsName44Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName44Cmd.BackColor = fColorSelect;
        }

        private void GdsName45Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName45Cmd.BackColor = fColorSelect;
        }

        private void GdsName46Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName46Cmd.BackColor = fColorSelect;
        }

        private void GdsName47Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName47Cmd.BackColor = fColorSelect;
        }

        private void GdsName48Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName48Cmd.BackColor = fColorSelect;
        }

        private void GdsName49Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName49Cmd.BackColor = fColorSelect;
        }

        private void GdsName50Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName50Cmd.BackColor = fColorSelect;
        }

        private void GdsName51Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName51Cmd.BackColor = fColorSelect;
        }

        private void GdsName52Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName52Cmd.BackColor = fColorSelect;
        }

        private void GdsName53Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName53Cmd.BackColor = fColorSelect;
        }

        private void GdsName54Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName54Cmd.BackColor = fColorSelect;
        }

        private void GdsName55Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName55Cmd.BackColor = fColorSelect;
        }

        private void GdsName56Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName56Cmd.BackColor = fColorSelect;
        }

        private void GdsName57Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName57Cmd.BackColor = fColorSelect;
        }

        private void GdsName58Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName58Cmd.BackColor = fColorSelect;
        }

        private void GdsName59Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName59Cmd.BackColor = fColorSelect;
        }

        private void GdsName60Cmd_Enter(object sender, System.EventArgs e) {
            ftDisplayBackColor();
            GdsName60Cmd.BackColor = fColorSelect;
        }

        private void ftDisplayBackColor() {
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
            GdsName13Cmd.BackColor = fColorDefault;
            GdsName14Cmd.BackColor = fColorDefault;
            GdsName15Cmd.BackColor = fColorDefault;
            GdsName16Cmd.BackColor = fColorDefault;
            GdsName17Cmd.BackColor = fColorDefault;
            GdsName18Cmd.BackColor = fColorDefault;
            GdsName19Cmd.BackColor = fColorDefault;
            GdsName20Cmd.BackColor = fColorDefault;
            GdsName21Cmd.BackColor = fColorDefault;
            GdsName22Cmd.BackColor = fColorDefault;
            GdsName23Cmd.BackColor = fColorDefault;
            GdsName24Cmd.BackColor = fColorDefault;
            GdsName25Cmd.BackColor = fColorDefault;
            GdsName26Cmd.BackColor = fColorDefault;
            GdsName27Cmd.BackColor = fColorDefault;
            GdsName28Cmd.BackColor = fColorDefault;
            GdsName29Cmd.BackColor = fColorDefault;
            GdsName30Cmd.BackColor = fColorDefault;
            GdsName31Cmd.BackColor = fColorDefault;
            GdsName32Cmd.BackColor = fColorDefault;
            GdsName33Cmd.BackColor = fColorDefault;
            GdsName34Cmd.BackColor = fColorDefault;
            GdsName35Cmd.BackColor = fColorDefault;
            GdsName36Cmd.BackColor = fColorDefault;
            GdsName37Cmd.BackColor = fColorDefault;
            GdsName38Cmd.BackColor = fColorDefault;
            GdsName39Cmd.BackColor = fColorDefault;
            GdsName40Cmd.BackColor = fColorDefault;
            GdsName41Cmd.BackColor = fColorDefault;
            GdsName42Cmd.BackColor = fColorDefault;
            GdsName43Cmd.BackColor = fColorDefault;
            GdsName44Cmd.BackColor = fColorDefault;
            GdsName45Cmd.BackColor = fColorDefault;
            GdsName46Cmd.BackColor = fColorDefault;
            GdsName47Cmd.BackColor = fColorDefault;
            GdsName48Cmd.BackColor = fColorDefault;
            GdsName49Cmd.BackColor = fColorDefault;
            GdsName50Cmd.BackColor = fColorDefault;
            GdsName51Cmd.BackColor = fColorDefault;
            GdsName52Cmd.BackColor = fColorDefault;
            GdsName53Cmd.BackColor = fColorDefault;
            GdsName54Cmd.BackColor = fColorDefault;
            GdsName55Cmd.BackColor = fColorDefault;
            GdsName56Cmd.BackColor = fColorDefault;
            GdsName57Cmd.BackColor = fColorDefault;
            GdsName58Cmd.BackColor = fColorDefault;
            GdsName59Cmd.BackColor = fColorDefault;
            GdsName60Cmd.BackColor = fColorDefault;
        }
    }
}
