/*
 * Lets the user pick one numbered entry on a WinForms dialog and passes the pick on through the
 * shared value Com.GcGdsSeltectKey. On load that value is cleared to 0, and then two display
 * routines run. Each GdsNameNNCmd button's Click handler passes its own number to ftGdsSelectKey.
 * That method looks up a key for the number, stores it, and closes the form only when the stored
 * key is nonzero. KeyPress handlers forward a group number, one per block of ten buttons, and
 * KeyDown handlers forward only the event; both go to shared routines.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MS
{
    /// <summary>
    /// GdsSelectFrm の概要の説明です

    /// </summary>
    public partial class GdsSelectFrm : Form
    {
        /// <summary>
        /// Busy flag for ftGdsSelectKey: 0 means idle and 1 means a selection is being processed.
        /// It starts at 0 as an int field default, so the first click needs no setup before it is
        /// accepted.
        /// </summary>
        private int fiGsSeltExecuteBtn;

        /// <summary>
        /// Both colours are set by field initialisers, which C# runs before the constructor body,
        /// so they already hold Lavender and DarkOrange when InitializeComponent executes.
        /// </summary>
        private Color fColorDefault = Color.Lavender;
        private Color fColorSelect = Color.DarkOrange;
        /// <summary>
        /// 必要なデザイナ変数です。

        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// GdsSelectFrm のコンストラクタです。

        /// </summary>
        public GdsSelectFrm()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。

            //
            InitializeComponent();
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// Each name button carries a two-digit number in its field name, and that number is what
        /// its Click handler below passes to ftGdsSelectKey. Declaration order does not follow the
        /// numbering: 01 to 10 run upward, and the later blocks of ten are listed from their
        /// highest number down, with labels interleaved.
        /// </summary>
        private Label label1;
        private Label label2;
        private Button GdsName01Cmd;
        private Button GdsName02Cmd;
        private Label label3;
        private Button GdsName03Cmd;
        private Label label4;
        private Button GdsName04Cmd;
        private Label label5;
        private Button GdsName05Cmd;
        private Label label6;
        private Button GdsName06Cmd;
        private Label label7;
        private Button GdsName07Cmd;
        private Label label8;
        private Button GdsName08Cmd;
        private Label label9;
        private Button GdsName09Cmd;
        private Label label10;
        private Button GdsName10Cmd;
        private Label label11;
        private Button GdsName20Cmd;
        private Label label12;
        private Button GdsName19Cmd;
        private Label label13;
        private Button GdsName18Cmd;
        private Label label14;
        private Button GdsName17Cmd;
        private Label label15;
        private Button GdsName16Cmd;
        private Label label16;
        private Button GdsName15Cmd;
        private Label label17;
        private Button GdsName14Cmd;
        private Label label18;
        private Button GdsName13Cmd;
        private Label label19;
        private Button GdsName12Cmd;
        private Label label20;
        private Button GdsName11Cmd;
        private Label label21;
        private Label label22;
        private Button GdsName40Cmd;
        private Label label23;
        private Button GdsName39Cmd;
        private Label label24;
        private Button GdsName38Cmd;
        private Label label25;
        private Button GdsName37Cmd;
        private Label label26;
        private Button GdsName36Cmd;
        private Label label27;
        private Button GdsName35Cmd;
        private Label label28;
        private Button GdsName34Cmd;
        private Label label29;
        private Button GdsName33Cmd;
        private Label label30;
        private Button GdsName32Cmd;
        private Label label31;
        private Button GdsName31Cmd;
        private Label label32;
        private Label label33;
        private Button GdsName30Cmd;
        private Label label34;
        private Button GdsName29Cmd;
        private Label label35;
        private Button GdsName28Cmd;
        private Label label36;
        private Button GdsName27Cmd;
        private Label label37;
        private Button GdsName26Cmd;
        private Label label38;
        private Button GdsName25Cmd;
        private Label label39;
        private Button GdsName24Cmd;
        private Label label40;
        private Button GdsName23Cmd;
        private Label label41;
        private Button GdsName22Cmd;
        private Label label42;
        private Button GdsName21Cmd;
        private Label label43;
        private Label label44;
        private Button GdsName60Cmd;
        private Label label45;
        private Button GdsName59Cmd;
        private Label label46;
        private Button GdsName58Cmd;
        private Label label47;
        private Button GdsName57Cmd;
        private Label label48;
        private Button GdsName56Cmd;
        private Label label49;
        private Button GdsName55Cmd;
        private Label label50;
        private Button GdsName54Cmd;
        private Label label51;
        private Button GdsName53Cmd;
        private Label label52;
        private Button GdsName52Cmd;
        private Label label53;
        private Button GdsName51Cmd;
        private Label label54;
        private Label label55;
        private Button GdsName50Cmd;
        private Label label56;
        private Button GdsName49Cmd;
        private Label label57;
        private Button GdsName48Cmd;
        private Label label58;
        private Button GdsName47Cmd;
        private Label label59;
        private Button GdsName46Cmd;
        private Label label60;
        private Button GdsName45Cmd;
        private Label label61;
        private Button GdsName44Cmd;
        private Label label62;
        private Button GdsName43Cmd;
        private Label label63;
        private Button GdsName42Cmd;
        private Label label64;
        private Button GdsName41Cmd;
        private Label label65;
        private Label label66;
        /// <summary>
        /// The price labels reuse the 01 to 60 numbering of the name buttons, so GdsPriceNNLbl and
        /// GdsNameNNCmd share a number. As with the buttons, they are declared in blocks of ten
        /// that do not follow numeric order.
        /// </summary>
        private Label GdsPrice01Lbl;
        private Label GdsPrice02Lbl;
        private Label GdsPrice03Lbl;
        private Label GdsPrice04Lbl;
        private Label GdsPrice05Lbl;
        private Label GdsPrice06Lbl;
        private Label GdsPrice07Lbl;
        private Label GdsPrice08Lbl;
        private Label GdsPrice09Lbl;
        private Label GdsPrice10Lbl;
        private Label GdsPrice20Lbl;
        private Label GdsPrice19Lbl;
        private Label GdsPrice18Lbl;
        private Label GdsPrice17Lbl;
        private Label GdsPrice16Lbl;
        private Label GdsPrice15Lbl;
        private Label GdsPrice14Lbl;
        private Label GdsPrice13Lbl;
        private Label GdsPrice12Lbl;
        private Label GdsPrice11Lbl;
        private Label GdsPrice30Lbl;
        private Label GdsPrice29Lbl;
        private Label GdsPrice28Lbl;
        private Label GdsPrice27Lbl;
        private Label GdsPrice26Lbl;
        private Label GdsPrice25Lbl;
        private Label GdsPrice24Lbl;
        private Label GdsPrice23Lbl;
        private Label GdsPrice22Lbl;
        private Label GdsPrice21Lbl;
        private Label GdsPrice50Lbl;
        private Label GdsPrice49Lbl;
        private Label GdsPrice48Lbl;
        private Label GdsPrice47Lbl;
        private Label GdsPrice46Lbl;
        private Label GdsPrice45Lbl;
        private Label GdsPrice44Lbl;
        private Label GdsPrice43Lbl;
        private Label GdsPrice42Lbl;
        private Label GdsPrice41Lbl;
        private Label GdsPrice40Lbl;
        private Label GdsPrice39Lbl;
        private Label GdsPrice38Lbl;
        private Label GdsPrice37Lbl;
        private Label GdsPrice36Lbl;
        private Label GdsPrice35Lbl;
        private Label GdsPrice34Lbl;
        private Label GdsPrice33Lbl;
        private Label GdsPrice32Lbl;
        private Label GdsPrice31Lbl;
        private Label GdsPrice60Lbl;
        private Label GdsPrice59Lbl;
        private Label GdsPrice58Lbl;
        private Label GdsPrice57Lbl;
        private Label GdsPrice56Lbl;
        private Label GdsPrice55Lbl;
        private Label GdsPrice54Lbl;
        private Label GdsPrice53Lbl;
        private Label GdsPrice52Lbl;
        private Label GdsPrice51Lbl;
        #endregion

        /// <summary>
        /// Runs when the form is first loaded. The shared key is cleared first so that a value left
        /// in Com.GcGdsSeltectKey from an earlier use cannot count as a new pick, because
        /// ftGdsSelectKey closes the form as soon as it sees a nonzero key.
        /// </summary>
        private void GdsSelectFrm_Load(object sender, System.EventArgs e)
        {
            Com.GcGdsSeltectKey = 0;

            // The two display routines run only after the reset, so they execute with
            // Com.GcGdsSeltectKey already at 0. They take no arguments, and they run in the order
            // written.
            ftDisplayGdsName();
            ftDisplayGdsMech();
        }

        /// <summary>
        /// Empty handler: activating the form changes no state, so the stored key and the busy flag
        /// are left alone when the dialog regains focus.
        /// </summary>
        private void GdsSelectFrm_Activated(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Single place where the dialog closes. Within this class it is reached only from
        /// ftGdsSelectKey after a nonzero key has been stored, so the key is already set when Close
        /// runs.
        /// </summary>
        private void ftFormClose()
        {
            Close();
        }

        /// <summary>
        /// Turns a button number into a stored key and closes the dialog if that key is nonzero. A
        /// value of 1 reads the single record Cde.KeyRead, 2 to 60 index Cde.Key2Read by the number
        /// itself, and anything else stores nothing. Example: clicking GdsName23Cmd calls this with
        /// 23, so Key2Read[23].GcKey2GcdKey is stored; if that value is 0 the form stays open, and
        /// otherwise it closes.
        /// </summary>
        private void ftGdsSelectKey(int iSel)
        {
            // Re-entry guard: a call that arrives while an earlier call is still inside this block
            // returns at once, without reading or storing any key.
            if (fiGsSeltExecuteBtn == 0)
            {
                // Raised before the lookup so that the guard is already up while the key is read
                // and while the form may be closing.
                fiGsSeltExecuteBtn = 1;

                // Only number 1 has its own case. Every other number goes to default, where the
                // range test decides whether anything is stored.
                switch (iSel)
                {
                    // Button 1 is the only number served by Cde.KeyRead. Its GcKeyGcdKey value is
                    // assigned with no explicit cast, unlike the indexed path below.
                    case 1: { Com.GcGdsSeltectKey = Cde.KeyRead.GcKeyGcdKey; break; }
                    default:
                        {
                            // Range check for the indexed path: 2 to 60 inclusive pass, while 0,
                            // negatives and 61 or more fall through and leave Com.GcGdsSeltectKey
                            // unchanged. The number is used as the index with no offset, so 2
                            // reads Key2Read[2] and 60 reads Key2Read[60].
                            if ((iSel > 1) && (iSel <= 60))
                            {
                                // GcKey2GcdKey is converted to decimal explicitly before it is
                                // stored, and the converted value is the one compared with 0
                                // below.
                                Com.GcGdsSeltectKey = (decimal)Cde.Key2Read[iSel].GcKey2GcdKey;
                            }
                            break;
                        }
                }

                // Zero means no selection, so a button whose key is 0 has no visible effect: the
                // form stays open and the user can pick again. An out-of-range number leaves the
                // key as it was, so such a call closes the form only if the key is already
                // nonzero.
                if (Com.GcGdsSeltectKey != 0)
                {
                    ftFormClose();
                }
                // Cleared after the possible close so that the instance accepts later calls. There
                // is no try/finally, so an exception from the lookup or from Close skips this line
                // and leaves the flag at 1, and every later call on this instance then returns
                // without effect.
                fiGsSeltExecuteBtn = 0;
            }
        }

        /// <summary>
        /// Button 01 takes the KeyRead path in ftGdsSelectKey, since 1 is the one number handled by
        /// the explicit case.
        /// </summary>
        private void GdsName01Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(1);
        }

        /// <summary>
        /// The second argument is a group number shared by ten buttons: 01 to 10 pass 1, 11 to 20
        /// pass 2, and so on. This works out as (n − 1) / 10 + 1 in integer division; button 07
        /// gives 6 / 10 + 1 = 0 + 1 = 1.
        /// </summary>
        private void GdsName01Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 1);
        }

        /// <summary>
        /// KeyDown forwards only the event arguments, so every button shares the same key-down
        /// handling, with no button or group number attached.
        /// </summary>
        private void GdsName01Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        /// <summary>
        /// Button 02 is the lowest number that goes through the indexed lookup, and it reads
        /// Key2Read[2].
        /// </summary>
        private void GdsName02Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(2);
        }

        /// <summary>
        /// Still group 1, the same as button 01, even though the two buttons' click paths read
        /// different sources.
        /// </summary>
        private void GdsName02Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 1);
        }

        private void GdsName02Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName03Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(3);
        }

        private void GdsName03Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 1);
        }

        private void GdsName03Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName04Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(4);
        }

        private void GdsName04Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 1);
        }

        private void GdsName04Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName05Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(5);
        }

        private void GdsName05Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 1);
        }

        private void GdsName05Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName06Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(6);
        }

        private void GdsName06Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 1);
        }

        private void GdsName06Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName07Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(7);
        }

        private void GdsName07Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 1);
        }

        private void GdsName07Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName08Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(8);
        }

        private void GdsName08Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 1);
        }

        private void GdsName08Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName09Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(9);
        }

        private void GdsName09Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 1);
        }

        private void GdsName09Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        /// <summary>
        /// Button 10 is the last button of the first block, and its click reads Key2Read[10].
        /// </summary>
        private void GdsName10Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(10);
        }

        private void GdsName10Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // (10 − 1) / 10 + 1 = 0 + 1 = 1, so the group is still 1 here.
            ftGdsNameKeyPress(e, 1);
        }

        private void GdsName10Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        /// <summary>
        /// Button 11 opens the second block of ten, and its click reads Key2Read[11].
        /// </summary>
        private void GdsName11Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(11);
        }

        private void GdsName11Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // First handler that passes group 2: (11 − 1) / 10 + 1 = 1 + 1 = 2. A button added to
            // this block must pass 2 to match its neighbours.
            ftGdsNameKeyPress(e, 2);
        }

        private void GdsName11Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName12Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(12);
        }

        private void GdsName12Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 2);
        }

        private void GdsName12Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        /// <summary>
        /// 13 falls within 2 to 60, so Key2Read[13] supplies the key, and a 0 there keeps the
        /// dialog open.
        /// </summary>
        private void GdsName13Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(13);

        }

        private void GdsName13Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 2);
        }

        private void GdsName13Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName14Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(14);
        }

        private void GdsName14Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 2);
        }

        private void GdsName14Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName15Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(15);
        }

        private void GdsName15Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 2);
        }

        private void GdsName15Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName16Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(16);
        }

        private void GdsName16Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 2);
        }

        private void GdsName16Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName17Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(17);
        }

        private void GdsName17Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 2);
        }

        private void GdsName17Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName18Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(18);
        }

        private void GdsName18Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 2);
        }

        private void GdsName18Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName19Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(19);
        }

        private void GdsName19Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 2);
        }

        private void GdsName19Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        /// <summary>
        /// Button 20 is the last button of the second block, and its click reads Key2Read[20].
        /// </summary>
        private void GdsName20Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(20);
        }

        private void GdsName20Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // (20 − 1) / 10 + 1 = 1 + 1 = 2, so button 20 still passes group 2.
            ftGdsNameKeyPress(e, 2);
        }

        private void GdsName20Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        /// <summary>
        /// Button 21 opens the third block, and its click reads Key2Read[21].
        /// </summary>
        private void GdsName21Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(21);
        }

        private void GdsName21Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Group 3 covers buttons 21 to 30: (21 − 1) / 10 + 1 = 2 + 1 = 3.
            ftGdsNameKeyPress(e, 3);
        }

        private void GdsName21Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName22Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(22);
        }

        private void GdsName22Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 3);
        }

        private void GdsName22Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName23Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(23);
        }

        private void GdsName23Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 3);
        }

        private void GdsName23Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName24Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(24);
        }

        private void GdsName24Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 3);
        }

        private void GdsName24Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName25Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(25);
        }

        private void GdsName25Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 3);
        }

        private void GdsName25Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName26Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(26);
        }

        private void GdsName26Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 3);
        }

        private void GdsName26Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName27Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(27);
        }

        private void GdsName27Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 3);
        }

        private void GdsName27Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName28Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(28);
        }

        private void GdsName28Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 3);
        }

        private void GdsName28Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName29Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(29);
        }

        private void GdsName29Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 3);
        }

        private void GdsName29Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        /// <summary>
        /// Button 30 is the last button of the third block, and its click reads Key2Read[30].
        /// </summary>
        private void GdsName30Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(30);
        }

        private void GdsName30Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // (30 − 1) / 10 + 1 = 2 + 1 = 3, so the group is still 3 and does not step to 4 until
            // button 31.
            ftGdsNameKeyPress(e, 3);
        }

        private void GdsName30Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        /// <summary>
        /// Button 31 opens the fourth block, and its click reads Key2Read[31].
        /// </summary>
        private void GdsName31Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(31);
        }

        private void GdsName31Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Group 4 covers buttons 31 to 40: (31 − 1) / 10 + 1 = 3 + 1 = 4.
            ftGdsNameKeyPress(e, 4);
        }

        private void GdsName31Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName32Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(32);
        }

        private void GdsName32Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 4);
        }

        private void GdsName32Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName33Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(33);
        }

        private void GdsName33Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 4);
        }

        private void GdsName33Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName34Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(34);
        }

        private void GdsName34Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 4);
        }

        private void GdsName34Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName35Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(35);
        }

        private void GdsName35Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 4);
        }

        private void GdsName35Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName36Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(36);
        }

        private void GdsName36Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 4);
        }

        private void GdsName36Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName37Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(37);
        }

        private void GdsName37Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 4);
        }

        private void GdsName37Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName38Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(38);
        }

        private void GdsName38Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 4);
        }

        private void GdsName38Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName39Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(39);
        }

        private void GdsName39Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 4);
        }

        private void GdsName39Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        /// <summary>
        /// Button 40 ends the fourth block. Its number is well inside the upper bound of 60 checked
        /// in ftGdsSelectKey.
        /// </summary>
        private void GdsName40Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(40);
        }

        private void GdsName40Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 4);
        }

        private void GdsName40Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        /// <summary>
        /// Button 41 opens the fifth block, and its click reads Key2Read[41].
        /// </summary>
        private void GdsName41Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(41);
        }

        private void GdsName41Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Group 5 starts here: (41 − 1) / 10 + 1 = 4 + 1 = 5.
            ftGdsNameKeyPress(e, 5);
        }

        private void GdsName41Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName42Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(42);
        }

        private void GdsName42Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 5);
        }

        private void GdsName42Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName43Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(43);
        }

        private void GdsName43Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 5);
        }

        private void GdsName43Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName44Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(44);
        }

        private void GdsName44Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 5);
        }

        private void GdsName44Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        private void GdsName45Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(45);
        }

        private void GdsName45Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ftGdsNameKeyPress(e, 5);
        }

        private void GdsName45Cmd_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ftGdsNameKeyDown(e);
        }

        /// <summary>
        /// Button 46 reads Key2Read[46]. As with every indexed pick, a 0 key leaves the dialog open
        /// and the busy flag back at 0.
        /// </summary>
        private void GdsName46Cmd_Click(System.Object sender, System.EventArgs e)
        {
            ftGdsSelectKey(46);
        }

        private void GdsName46Cmd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // (46 − 1) / 10 + 1 = 4 + 1 = 5, so button 46 passes the same group as 41 to 45.
            ftGdsNameKeyPress(e, 5);
        }
    }
}
