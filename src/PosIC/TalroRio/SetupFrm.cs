/*
 * Declares the controls and per-instance working fields of a Windows Forms settings screen, and
 * releases its component container when the form is disposed. The controls fall into a few kinds.
 * Text boxes hold two parallel connection sets, Main and Pos, each with server, database, id,
 * password and port. Numbered radio-button and check-box families hold device and behaviour
 * choices. Buttons trigger actions, and a panel of port buttons sits beside the printer port text
 * box. The fields hold no values here: the controls are null and the working fields keep their
 * defaults until something assigns them.
 */
using System.Windows.Forms;

namespace MS
{
    public partial class SetupFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Group boxes only frame and organise the controls declared after them; they hold no
        /// setting values themselves.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox11;
        /// <summary>
        /// Action buttons sharing the Mdo prefix; they carry no state, so whatever they do happens
        /// in their click handlers.
        /// </summary>
        private System.Windows.Forms.Button MdoEnterBtn;
        private System.Windows.Forms.Button MdoExitBtn;
        private System.Windows.Forms.Button MdoSaveBtn;
        private System.Windows.Forms.Button MdoDeleteBtn;
        private System.Windows.Forms.Button MdoLoadBtn;
        private System.Windows.Forms.Button MdoHelpBtn;
        private System.Windows.Forms.GroupBox groupBox12;
        /// <summary>
        /// The Main connection set: server, password, id and database text boxes, each paired with
        /// the label that names it on screen.
        /// </summary>
        private System.Windows.Forms.TextBox MainServerTxt;
        private System.Windows.Forms.Label MainServerLbl;
        private System.Windows.Forms.TextBox MainPassTxt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox MainIdTxt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox MainDbTxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// The Pos connection set mirrors the Main set field for field, so a change to one usually
        /// needs the matching change to the other.
        /// </summary>
        private System.Windows.Forms.TextBox PosPassTxt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox PosIdTxt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox PosDbTxt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox PosServerTxt;
        private System.Windows.Forms.Label PosServerLbl;
        private System.Windows.Forms.Button MdoMainBtn;
        private System.Windows.Forms.Button MdoPosBtn;
        private System.Windows.Forms.TextBox MdoPassTxt;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox MdoIdTxt;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox MdoPosNoTxt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox ScanComTxt;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox ScanPortTxt;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// The SetVan family is numbered 0 through 10, eleven options in all, declared out of
        /// numeric order. Code that maps a stored number to a control must go by the digit in the
        /// name, not by declaration position.
        /// </summary>
        private System.Windows.Forms.RadioButton SetVan2Opt;
        private System.Windows.Forms.RadioButton SetVan1Opt;
        private System.Windows.Forms.RadioButton SetVan0Opt;
        private System.Windows.Forms.RadioButton SetVan3Opt;
        private System.Windows.Forms.RadioButton SetVan10Opt;
        private System.Windows.Forms.RadioButton SetVan9Opt;
        private System.Windows.Forms.RadioButton SetVan8Opt;
        private System.Windows.Forms.RadioButton SetVan7Opt;
        private System.Windows.Forms.RadioButton SetVan6Opt;
        private System.Windows.Forms.RadioButton SetVan5Opt;
        private System.Windows.Forms.RadioButton SetVan4Opt;
        /// <summary>
        /// SetVanDan0Opt and SetVanDan1Opt form a separate two-option family alongside the eleven
        /// SetVan options.
        /// </summary>
        private System.Windows.Forms.RadioButton SetVanDan1Opt;
        private System.Windows.Forms.RadioButton SetVanDan0Opt;
        /// <summary>
        /// SignPortNoTxt holds the port entry that goes with the Sign0Chk option on the next lines.
        /// </summary>
        private System.Windows.Forms.TextBox SignPortNoTxt;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox Sign0Chk;
        /// <summary>
        /// SetPos options are numbered 0 through 5, six choices declared in a mixed order.
        /// </summary>
        private System.Windows.Forms.RadioButton SetPos1Opt;
        private System.Windows.Forms.RadioButton SetPos0Opt;
        private System.Windows.Forms.RadioButton SetPos5Opt;
        private System.Windows.Forms.RadioButton SetPos4Opt;
        private System.Windows.Forms.RadioButton SetPos3Opt;
        private System.Windows.Forms.RadioButton SetPos2Opt;
        private System.Windows.Forms.GroupBox groupBox6;
        /// <summary>
        /// SetKey options run 0 through 4, five choices, under their own group box.
        /// </summary>
        private System.Windows.Forms.RadioButton SetKey4Opt;
        private System.Windows.Forms.RadioButton SetKey3Opt;
        private System.Windows.Forms.RadioButton SetKey1Opt;
        private System.Windows.Forms.RadioButton SetKey2Opt;
        private System.Windows.Forms.RadioButton SetKey0Opt;
        private System.Windows.Forms.GroupBox groupBox7;
        /// <summary>
        /// SetPrint options run 0 through 5, six choices, followed by the text box that holds the
        /// printer port.
        /// </summary>
        private System.Windows.Forms.RadioButton SetPrint3Opt;
        private System.Windows.Forms.RadioButton SetPrint2Opt;
        private System.Windows.Forms.RadioButton SetPrint1Opt;
        private System.Windows.Forms.RadioButton SetPrint5Opt;
        private System.Windows.Forms.RadioButton SetPrint4Opt;
        private System.Windows.Forms.RadioButton SetPrint0Opt;
        private System.Windows.Forms.TextBox PrnPortTxt;
        private System.Windows.Forms.Label PrnPortLbl;
        private System.Windows.Forms.GroupBox groupBox8;
        /// <summary>
        /// Only SetDisp0Opt and SetDisp5Opt are declared, so the display numbering has gaps. Do not
        /// assume every number in between has a control.
        /// </summary>
        private System.Windows.Forms.RadioButton SetDisp5Opt;
        private System.Windows.Forms.RadioButton SetDisp0Opt;
        private System.Windows.Forms.GroupBox groupBox13;
        /// <summary>
        /// CoinPortNoTxt carries the port for the coin options SetCoin0Opt to SetCoin2Opt, three
        /// choices.
        /// </summary>
        private System.Windows.Forms.TextBox CoinPortNoTxt;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.RadioButton SetCoin1Opt;
        private System.Windows.Forms.RadioButton SetCoin2Opt;
        private System.Windows.Forms.RadioButton SetCoin0Opt;
        private System.Windows.Forms.GroupBox groupBox9;
        /// <summary>
        /// SetDraw options run 0 through 2, and SetDrawAutoChk is an independent on/off flag next
        /// to them.
        /// </summary>
        private System.Windows.Forms.RadioButton SetDraw1Opt;
        private System.Windows.Forms.RadioButton SetDraw2Opt;
        private System.Windows.Forms.RadioButton SetDraw0Opt;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.CheckBox SetDrawAutoChk;
        private System.Windows.Forms.CheckBox HanScanerChk;
        private System.Windows.Forms.Button CardTableBtn;
        private System.Windows.Forms.Button SetFocusBtn;
        /// <summary>
        /// Independent on/off flags; each check box stands alone, unlike the numbered radio
        /// families.
        /// </summary>
        private System.Windows.Forms.CheckBox GdsAddNotChk;
        private System.Windows.Forms.CheckBox SetPrintBarChk;
        private System.Windows.Forms.CheckBox PanLimitChk;
        private System.Windows.Forms.CheckBox Vb6IcChk;
        private System.Windows.Forms.CheckBox MdoSaveChk;
        private System.Windows.Forms.CheckBox MdoHomeChk;
        private System.Windows.Forms.CheckBox MdoWdelChk;
        private System.Windows.Forms.CheckBox MdoRbarChk;
        private System.Windows.Forms.CheckBox CcNotChk;
        private System.Windows.Forms.TextBox DanNoTxt;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox SaupNoTxt;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button FdkPosCmd;
        private System.Windows.Forms.Button FdkSetsCmd;
        private System.Windows.Forms.Button FdkEndCmd;
        private System.Windows.Forms.Button FdkStartCmd;
        private System.Windows.Forms.CheckBox SetPrintMenuChk;
        private System.Windows.Forms.CheckBox SetSoundOffChk;
        /// <summary>
        /// Internal rather than private, so other code in the same assembly can reach this panel
        /// directly. It is followed by eight COM buttons and two LPT buttons for picking the
        /// printer port.
        /// </summary>
        internal System.Windows.Forms.Panel PrnPortPnl;
        private System.Windows.Forms.Button PrnPortCloseBtn;
        private System.Windows.Forms.Button PrnCom8Btn;
        private System.Windows.Forms.Button PrnCom7Btn;
        private System.Windows.Forms.Button PrnCom6Btn;
        private System.Windows.Forms.Button PrnCom5Btn;
        private System.Windows.Forms.Button PrnCom4Btn;
        private System.Windows.Forms.Button PrnCom3Btn;
        private System.Windows.Forms.Button PrnCom2Btn;
        private System.Windows.Forms.Button PrnCom1Btn;
        private System.Windows.Forms.Button PrnLpt2Btn;
        private System.Windows.Forms.Button PrnLpt1Btn;
        private System.Windows.Forms.Button AdHocBtn;
        private System.Windows.Forms.Label Label15;
        private System.Windows.Forms.Button NiceDemonStatCmd;
        private System.Windows.Forms.Button NiceKeyChgCmd;
        private System.Windows.Forms.Button NiceInputSnoCmd;
        private System.Windows.Forms.Label NiceDispLbl;
        private System.Windows.Forms.Button NiceSiteDownCmd;
        private System.Windows.Forms.TextBox MdoCompNoTxt;
        private System.Windows.Forms.Label Label19;
        private System.Windows.Forms.Button RegSvr32Btn;
        private System.Windows.Forms.Button MdoSvrRoBtn;
        /// <summary>
        /// Also internal, so code elsewhere in the assembly can set or read this label's text.
        /// </summary>
        internal System.Windows.Forms.Label InstDateLbl;
        private System.Windows.Forms.Label Label20;
        private System.Windows.Forms.CheckBox MultiLogOnChk;
        /// <summary>
        /// Port text boxes added to the Main and Pos connection sets, kept outside the earlier
        /// block of connection fields.
        /// </summary>
        private System.Windows.Forms.TextBox MainPortTxt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox PosPortTxt;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox14;
        /// <summary>
        /// Two-choice option for the Main connection; the Pg and Ms suffixes are the only
        /// distinction in their names.
        /// </summary>
        private System.Windows.Forms.RadioButton MainMyPgOpt;
        private System.Windows.Forms.RadioButton MainMyMsOpt;

        /// <summary>
        /// Working state kept on the form instance, so values survive between event handler calls
        /// for the form's lifetime. The ints start at 0 and the strings at null until assigned.
        /// </summary>
        private int fiWelderixSvrRoForm;
        private int fiRegSvr32Form;
        private string fStrSQL;
        private int foComNo;
        private int foPosNo;
        private string fsNowDate;
        private string fsNowTime;
        private string fsSetMainDB;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose. When disposing is false, the
            // call comes from finalization, where other managed objects may already be gone. The
            // null check covers a form whose container was never created.
            if (disposing && components != null) components.Dispose();
            // Runs in both cases, so the base Form still releases its window handle and child
            // controls.
            base.Dispose(disposing);
        }
    }
}
