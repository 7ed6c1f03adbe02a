/*
 * Runs the settlement dialog for one slip held in Dpn.Pct. It splits the slip total across cash,
 * three card slots and several other amount fields, derives the amount still owed and the change,
 * and on confirmation writes the slip, calls Cot.gtCashOut and Cot.gtCoinOut, and prints through
 * Prt. Com.GiCashExecWrite is read at load and selects one of three modes: 0, -1 for a return, or
 * -2. The form sets it to 1 once the slip is written. Every amount edit goes through the same
 * cycle: a Leave handler reads the field and normalizes its sign into an fcPanChit field,
 * ftComputeGumRtn rederives the cash share, the amount due and the change, and ftDisplayGumRtn
 * writes every figure back to the text boxes. Card and cash-receipt approvals run in modal CardFrm
 * and MoneyFrm dialogs that exchange data through static Van fields, and a one-second timer copies
 * the visible figures into Dpc fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace MS
{
    /// <summary>
    /// The form takes no constructor arguments and works only through static state (Dpn, Com, Van,
    /// Dpc, St5, Sts). Dpn.Pct and Com.GiCashExecWrite must therefore already hold the slip and the
    /// mode when Load runs. The form changes Com.GiCashExecWrite to 1 only after a completed write.
    /// </summary>
    public class CashFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owns timer1, which is created with this container, so Dispose releases the timer
        /// together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button MdoHabBtn;
        /// <summary>
        /// Shows fcPanChitHab. The box is enabled, but its Enter handler moves focus to MdoRecvBtn,
        /// so the total can't be typed over.
        /// </summary>
        private System.Windows.Forms.TextBox MdoHabTxt;
        /// <summary>
        /// Shows fcPanChitInMoney, the amount still to be settled in cash. Like MdoHabTxt, it hands
        /// focus away on Enter.
        /// </summary>
        private System.Windows.Forms.TextBox MdoInMoneyTxt;
        private System.Windows.Forms.Button MdoInMoneyBtn;
        /// <summary>
        /// Disabled display of fcPanChitSend, the change. The value is negative while money is
        /// still owed.
        /// </summary>
        private System.Windows.Forms.TextBox MdoSendTxt;
        private System.Windows.Forms.Button MdoSendBtn;
        /// <summary>
        /// Disabled display of fcPanChitMoney. ftMdoWriteExecute reads its text back as the amount
        /// for a cash-receipt request.
        /// </summary>
        private System.Windows.Forms.TextBox MdoMoneyTxt;
        private System.Windows.Forms.Button MdoMoneyBtn;
        /// <summary>
        /// Amount for card slot 1. Its Leave handler can open CardFrm and, on approval, go straight
        /// on to the final write.
        /// </summary>
        private System.Windows.Forms.TextBox MdoCardTxt;
        private System.Windows.Forms.Button MdoCardBtn;
        private System.Windows.Forms.TextBox MdoCard3Txt;
        private System.Windows.Forms.Button MdoCard3Btn;
        /// <summary>
        /// Amount for fcPanChitCSobi. Load disables it when St5.GiPanmeNotCSobi is 1.
        /// </summary>
        private System.Windows.Forms.TextBox MdoCSobiTxt;
        private System.Windows.Forms.Button MdoCSobiBtn;
        /// <summary>
        /// Amount for fcPanChitJaSang. Load disables it when St5.GiPanmeNotJaSangpum is 1.
        /// </summary>
        private System.Windows.Forms.TextBox MdoJaSangTxt;
        private System.Windows.Forms.Button MdoJaSangBtn;
        /// <summary>
        /// Amount for fcPanChitTaSang. Load disables it when St5.GiPanmeNotTaSangpum is 1.
        /// </summary>
        private System.Windows.Forms.TextBox MdoTaSangTxt;
        private System.Windows.Forms.Button MdoTaSangBtn;
        /// <summary>
        /// Amount for fcPanChitPoint. Its Leave handler checks the value against the customer's
        /// convertible balance fcCstCodeMoney and the minimum St5.GcPosBnsMoneyLow.
        /// </summary>
        private System.Windows.Forms.TextBox MdoPointTxt;
        private System.Windows.Forms.Button MdoCoinBtn;
        /// <summary>
        /// Shows fcPanChitCoin. The box is created disabled, so the coin amount is normally set
        /// through F9 rather than typed.
        /// </summary>
        private System.Windows.Forms.TextBox MdoCoinTxt;
        private System.Windows.Forms.Button MdoPointBtn;
        private System.Windows.Forms.TextBox MdoCard2Txt;
        private System.Windows.Forms.Button MdoCard2Btn;
        /// <summary>
        /// Confirms the settlement. Home, PgUp, PgDown, and Enter or Escape in MdoRecvTxt all move
        /// focus here, and its Enter handler recomputes the figures before any write.
        /// </summary>
        private System.Windows.Forms.Button MdoWriteBtn;
        /// <summary>
        /// Calls Close, but FormClosing cancels the close while fiProgramExitNot is 1.
        /// </summary>
        private System.Windows.Forms.Button MdoExitBtn;
        /// <summary>
        /// Tab index 0 and the usual first focus: the amount handed over, stored in fcPanChitRecv.
        /// </summary>
        private System.Windows.Forms.TextBox MdoRecvTxt;
        private System.Windows.Forms.Button MdoRecvBtn;
        private System.Windows.Forms.Label MdoTitleLbl;
        /// <summary>
        /// Slip number. In return and -2 modes it is formatted by Vlu.gsNos06o; in mode 0 it keeps
        /// the designer text.
        /// </summary>
        private System.Windows.Forms.Label MdoChtNoLbl;
        /// <summary>
        /// If checked when the slip is written, Com.GiCashExecPrintNot is set to 1 and nothing is
        /// printed. F12 toggles it.
        /// </summary>
        private System.Windows.Forms.CheckBox MdoPrintNotChk;
        /// <summary>
        /// Must be checked for ftMdoWriteExecute to request cash-receipt approval. F11 toggles it.
        /// </summary>
        private System.Windows.Forms.CheckBox MdoMoneyChk;
        /// <summary>
        /// Shows the customer's convertible balance fcCstCodeMoney. Load fills it only when
        /// St5.GiPosBnsMnySel is 1.
        /// </summary>
        private System.Windows.Forms.Label CstMoneyLbl;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label CstNameLbl;
        private System.Windows.Forms.Label TrsNameLbl;
        private System.Windows.Forms.Label TrsBigoLbl;
        private System.Windows.Forms.Label CstBigoLbl;
        /// <summary>
        /// Ticks every 1000 ms to copy the form into Dpc. Load enables it and FormClosed disables
        /// it.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label MdoSupyoTitLbl;
        /// <summary>
        /// Groups the approval labels into three card columns and one cash-receipt column. Each
        /// column has a title label and value labels filled from slip or approval data.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label CardName3Lbl;
        private System.Windows.Forms.Label CardCmit3Lbl;
        private System.Windows.Forms.Label CardDate3Lbl;
        private System.Windows.Forms.Label CardGbn3Lbl;
        private System.Windows.Forms.Label CardTitle3Lbl;
        private System.Windows.Forms.Label MnyGbnLbl;
        private System.Windows.Forms.Label MnyCmitLbl;
        private System.Windows.Forms.Label MnyDateLbl;
        private System.Windows.Forms.Label CardName2Lbl;
        private System.Windows.Forms.Label CardCmit2Lbl;
        private System.Windows.Forms.Label CardDate2Lbl;
        private System.Windows.Forms.Label CardGbn2Lbl;
        private System.Windows.Forms.Label CardName1Lbl;
        private System.Windows.Forms.Label CardCmit1Lbl;
        private System.Windows.Forms.Label CardDate1Lbl;
        private System.Windows.Forms.Label CardGbn1Lbl;
        private System.Windows.Forms.Label MnyTitleLbl;
        private System.Windows.Forms.Label CardTitle2Lbl;
        private System.Windows.Forms.Label CardTitle1Lbl;
        /// <summary>
        /// Shows the name for Dpn.Pct.GiPctBpmSel. Clicking it does the same as PgDown.
        /// </summary>
        private System.Windows.Forms.Label MdoCsBpmLbl;
        private System.Windows.Forms.Label MdoCsBpmTitLbl;
        /// <summary>
        /// Shows the name for Dpn.Pct.GiPctCSobiSel. Clicking it does the same as PgUp.
        /// </summary>
        private System.Windows.Forms.Label MdoCSobiLbl;
        private System.Windows.Forms.Label MdoCSobiTitLbl;

        /// <summary>
        /// Disposes the designer container, which holds timer1, before the base Form disposes its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires every event handler; nothing here reads
        /// shared state. Tab order starts at MdoRecvTxt (0), then the disabled MdoSendTxt,
        /// MdoWriteBtn and MdoExitBtn, then the amount boxes from 4 upward. Most label-like buttons
        /// sit at 100 and above, so Tab seldom reaches them. timer1 is registered in components so
        /// that Dispose frees it, and SuspendLayout/ResumeLayout bracket the batch of property
        /// changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MdoHabBtn = new System.Windows.Forms.Button();
            this.MdoHabTxt = new System.Windows.Forms.TextBox();
            this.MdoInMoneyTxt = new System.Windows.Forms.TextBox();
            this.MdoInMoneyBtn = new System.Windows.Forms.Button();
            this.MdoSendTxt = new System.Windows.Forms.TextBox();
            this.MdoSendBtn = new System.Windows.Forms.Button();
            this.MdoMoneyTxt = new System.Windows.Forms.TextBox();
            this.MdoMoneyBtn = new System.Windows.Forms.Button();
            this.MdoCardTxt = new System.Windows.Forms.TextBox();
            this.MdoCardBtn = new System.Windows.Forms.Button();
            this.MdoCard3Txt = new System.Windows.Forms.TextBox();
            this.MdoCard3Btn = new System.Windows.Forms.Button();
            this.MdoCSobiTxt = new System.Windows.Forms.TextBox();
            this.MdoCSobiBtn = new System.Windows.Forms.Button();
            this.MdoJaSangTxt = new System.Windows.Forms.TextBox();
            this.MdoJaSangBtn = new System.Windows.Forms.Button();
            this.MdoTaSangTxt = new System.Windows.Forms.TextBox();
            this.MdoTaSangBtn = new System.Windows.Forms.Button();
            this.MdoPointTxt = new System.Windows.Forms.TextBox();
            this.MdoCoinBtn = new System.Windows.Forms.Button();
            this.MdoCoinTxt = new System.Windows.Forms.TextBox();
            this.MdoPointBtn = new System.Windows.Forms.Button();
            this.MdoCard2Txt = new System.Windows.Forms.TextBox();
            this.MdoCard2Btn = new System.Windows.Forms.Button();
            this.MdoWriteBtn = new System.Windows.Forms.Button();
            this.MdoExitBtn = new System.Windows.Forms.Button();
            this.MdoRecvTxt = new System.Windows.Forms.TextBox();
            this.MdoRecvBtn = new System.Windows.Forms.Button();
            this.MdoTitleLbl = new System.Windows.Forms.Label();
            this.MdoChtNoLbl = new System.Windows.Forms.Label();
            this.MdoPrintNotChk = new System.Windows.Forms.CheckBox();
            this.MdoMoneyChk = new System.Windows.Forms.CheckBox();
            this.CstMoneyLbl = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CstNameLbl = new System.Windows.Forms.Label();
            this.TrsNameLbl = new System.Windows.Forms.Label();
            this.TrsBigoLbl = new System.Windows.Forms.Label();
            this.CstBigoLbl = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.MdoSupyoTitLbl = new System.Windows.Forms.Label();

            this.panel1 = new System.Windows.Forms.Panel();
            this.CardName3Lbl = new System.Windows.Forms.Label();
            this.CardCmit3Lbl = new System.Windows.Forms.Label();
            this.CardDate3Lbl = new System.Windows.Forms.Label();
            this.CardGbn3Lbl = new System.Windows.Forms.Label();
            this.CardTitle3Lbl = new System.Windows.Forms.Label();
            this.MnyGbnLbl = new System.Windows.Forms.Label();
            this.MnyCmitLbl = new System.Windows.Forms.Label();
            this.MnyDateLbl = new System.Windows.Forms.Label();
            this.CardName2Lbl = new System.Windows.Forms.Label();
            this.CardCmit2Lbl = new System.Windows.Forms.Label();
            this.CardDate2Lbl = new System.Windows.Forms.Label();
            this.CardGbn2Lbl = new System.Windows.Forms.Label();
            this.CardName1Lbl = new System.Windows.Forms.Label();
            this.CardCmit1Lbl = new System.Windows.Forms.Label();
            this.CardDate1Lbl = new System.Windows.Forms.Label();
            this.CardGbn1Lbl = new System.Windows.Forms.Label();
            this.MnyTitleLbl = new System.Windows.Forms.Label();
            this.CardTitle2Lbl = new System.Windows.Forms.Label();
            this.CardTitle1Lbl = new System.Windows.Forms.Label();

            this.MdoCsBpmLbl = new System.Windows.Forms.Label();
            this.MdoCsBpmTitLbl = new System.Windows.Forms.Label();
            this.MdoCSobiLbl = new System.Windows.Forms.Label();
            this.MdoCSobiTitLbl = new System.Windows.Forms.Label();

            this.panel1.SuspendLayout();
            this.SuspendLayout();

            //
            // MdoHabBtn
            //
            this.MdoHabBtn.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.MdoHabBtn.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoHabBtn.Location = new System.Drawing.Point(10, 92);
            this.MdoHabBtn.Name = "MdoHabBtn";
            this.MdoHabBtn.Size = new System.Drawing.Size(121, 41);
            this.MdoHabBtn.TabIndex = 100;
            this.MdoHabBtn.Text = "합계금액";
            this.MdoHabBtn.UseVisualStyleBackColor = false;
            this.MdoHabBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoHabBtn_KeyDown);
            //
            // MdoHabTxt
            //
            this.MdoHabTxt.BackColor = System.Drawing.Color.GhostWhite;
            this.MdoHabTxt.Font = new System.Drawing.Font("돋움", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoHabTxt.Location = new System.Drawing.Point(134, 93);
            this.MdoHabTxt.Name = "MdoHabTxt";
            this.MdoHabTxt.Size = new System.Drawing.Size(181, 39);
            this.MdoHabTxt.TabIndex = 13;
            this.MdoHabTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MdoHabTxt.Enter += new System.EventHandler(this.MdoHabTxt_Enter);
            //
            // MdoInMoneyTxt
            //
            this.MdoInMoneyTxt.BackColor = System.Drawing.Color.GhostWhite;
            this.MdoInMoneyTxt.Font = new System.Drawing.Font("돋움", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoInMoneyTxt.Location = new System.Drawing.Point(134, 135);
            this.MdoInMoneyTxt.Name = "MdoInMoneyTxt";
            this.MdoInMoneyTxt.Size = new System.Drawing.Size(181, 39);
            this.MdoInMoneyTxt.TabIndex = 14;
            this.MdoInMoneyTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MdoInMoneyTxt.Enter += new System.EventHandler(this.MdoInMoneyTxt_Enter);
            //
            // MdoInMoneyBtn
            //
            this.MdoInMoneyBtn.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.MdoInMoneyBtn.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoInMoneyBtn.Location = new System.Drawing.Point(10, 134);
            this.MdoInMoneyBtn.Name = "MdoInMoneyBtn";
            this.MdoInMoneyBtn.Size = new System.Drawing.Size(121, 41);
            this.MdoInMoneyBtn.TabIndex = 102;
            this.MdoInMoneyBtn.Text = "받을현금";
            this.MdoInMoneyBtn.UseVisualStyleBackColor = false;
            this.MdoInMoneyBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoInMoneyBtn_KeyDown);
            //
            // MdoSendTxt
            //
            this.MdoSendTxt.Enabled = false;
            this.MdoSendTxt.Font = new System.Drawing.Font("돋움", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoSendTxt.Location = new System.Drawing.Point(134, 384);
            this.MdoSendTxt.Name = "MdoSendTxt";
            this.MdoSendTxt.Size = new System.Drawing.Size(181, 39);
            this.MdoSendTxt.TabIndex = 1;
            this.MdoSendTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // MdoSendBtn
            //
            this.MdoSendBtn.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.MdoSendBtn.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoSendBtn.Location = new System.Drawing.Point(10, 383);
            this.MdoSendBtn.Name = "MdoSendBtn";
            this.MdoSendBtn.Size = new System.Drawing.Size(121, 41);
            this.MdoSendBtn.TabIndex = 14;
            this.MdoSendBtn.Text = "거스름돈";
            this.MdoSendBtn.UseVisualStyleBackColor = false;
            this.MdoSendBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoSendBtn_KeyDown);
            //
            // MdoMoneyTxt
            //
            this.MdoMoneyTxt.Enabled = false;
            this.MdoMoneyTxt.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoMoneyTxt.Location = new System.Drawing.Point(443, 92);
            this.MdoMoneyTxt.Name = "MdoMoneyTxt";
            this.MdoMoneyTxt.Size = new System.Drawing.Size(138, 35);
            this.MdoMoneyTxt.TabIndex = 4;
            this.MdoMoneyTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // MdoMoneyBtn
            //
            this.MdoMoneyBtn.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.MdoMoneyBtn.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoMoneyBtn.Location = new System.Drawing.Point(318, 92);
            this.MdoMoneyBtn.Name = "MdoMoneyBtn";
            this.MdoMoneyBtn.Size = new System.Drawing.Size(122, 37);
            this.MdoMoneyBtn.TabIndex = 106;
            this.MdoMoneyBtn.Text = "현금판매F0";
            this.MdoMoneyBtn.UseVisualStyleBackColor = false;
            this.MdoMoneyBtn.Click += new System.EventHandler(this.MdoMoneyBtn_Click);
            this.MdoMoneyBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoMoneyBtn_KeyDown);
            //
            // MdoCardTxt
            //
            this.MdoCardTxt.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoCardTxt.Location = new System.Drawing.Point(443, 129);
            this.MdoCardTxt.Name = "MdoCardTxt";
            this.MdoCardTxt.Size = new System.Drawing.Size(138, 35);
            this.MdoCardTxt.TabIndex = 5;
            this.MdoCardTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MdoCardTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoCardTxt_KeyDown);
            this.MdoCardTxt.Leave += new System.EventHandler(this.MdoCardTxt_Leave);
            this.MdoCardTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MdoCardTxt_KeyPress);
            this.MdoCardTxt.Enter += new System.EventHandler(this.MdoCardTxt_Enter);
            //
            // MdoCardBtn
            //
            this.MdoCardBtn.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.MdoCardBtn.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoCardBtn.Location = new System.Drawing.Point(318, 128);
            this.MdoCardBtn.Name = "MdoCardBtn";
            this.MdoCardBtn.Size = new System.Drawing.Size(122, 37);
            this.MdoCardBtn.TabIndex = 108;
            this.MdoCardBtn.Text = "신용판매F2";
            this.MdoCardBtn.UseVisualStyleBackColor = false;
            this.MdoCardBtn.Click += new System.EventHandler(this.MdoCardBtn_Click);
            this.MdoCardBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoCardBtn_KeyDown);
            //
            // MdoCard3Txt
            //
            this.MdoCard3Txt.Enabled = false;
            this.MdoCard3Txt.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoCard3Txt.Location = new System.Drawing.Point(443, 203);
            this.MdoCard3Txt.Name = "MdoCard3Txt";
            this.MdoCard3Txt.Size = new System.Drawing.Size(138, 35);
            this.MdoCard3Txt.TabIndex = 7;
            this.MdoCard3Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MdoCard3Txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoCard3Txt_KeyDown);
            this.MdoCard3Txt.Leave += new System.EventHandler(this.MdoCard3Txt_Leave);
            this.MdoCard3Txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MdoCard3Txt_KeyPress);
            this.MdoCard3Txt.Enter += new System.EventHandler(this.MdoCard3Txt_Enter);
            //
            // MdoCard3Btn
            //
            this.MdoCard3Btn.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.MdoCard3Btn.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoCard3Btn.Location = new System.Drawing.Point(318, 202);
            this.MdoCard3Btn.Name = "MdoCard3Btn";
            this.MdoCard3Btn.Size = new System.Drawing.Size(122, 37);
            this.MdoCard3Btn.TabIndex = 110;
            this.MdoCard3Btn.Text = "신용판매F4";
            this.MdoCard3Btn.UseVisualStyleBackColor = false;
            this.MdoCard3Btn.Click += new System.EventHandler(this.MdoCard3Btn_Click);
            this.MdoCard3Btn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoCard3Btn_KeyDown);
            //
            // MdoCSobiTxt
            //
            this.MdoCSobiTxt.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoCSobiTxt.Location = new System.Drawing.Point(443, 240);
            this.MdoCSobiTxt.Name = "MdoCSobiTxt";
            this.MdoCSobiTxt.Size = new System.Drawing.Size(138, 35);
            this.MdoCSobiTxt.TabIndex = 8;
            this.MdoCSobiTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MdoCSobiTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoCSobiTxt_KeyDown);
            this.MdoCSobiTxt.Leave += new System.EventHandler(this.MdoCSobiTxt_Leave);
            this.MdoCSobiTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MdoCSobiTxt_KeyPress);
            this.MdoCSobiTxt.Enter += new System.EventHandler(this.MdoCSobiTxt_Enter);
            //
            // MdoCSobiBtn
            //
            this.MdoCSobiBtn.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.MdoCSobiBtn.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoCSobiBtn.Location = new System.Drawing.Point(318, 239);
            this.MdoCSobiBtn.Name = "MdoCSobiBtn";
            this.MdoCSobiBtn.Size = new System.Drawing.Size(122, 37);
            this.MdoCSobiBtn.TabIndex = 112;
            this.MdoCSobiBtn.Text = "사내소비F5";
            this.MdoCSobiBtn.UseVisualStyleBackColor = false;
            this.MdoCSobiBtn.Click += new System.EventHandler(this.MdoCSobiBtn_Click);
            this.MdoCSobiBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoCSobiBtn_KeyDown);
            //
            // MdoJaSangTxt
            //
            this.MdoJaSangTxt.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoJaSangTxt.Location = new System.Drawing.Point(443, 277);
            this.MdoJaSangTxt.Name = "MdoJaSangTxt";
            this.MdoJaSangTxt.Size = new System.Drawing.Size(138, 35);
            this.MdoJaSangTxt.TabIndex = 9;
            this.MdoJaSangTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MdoJaSangTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoJaSangTxt_KeyDown);
            this.MdoJaSangTxt.Leave += new System.EventHandler(this.MdoJaSangTxt_Leave);
            this.MdoJaSangTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MdoJaSangTxt_KeyPress);
            this.MdoJaSangTxt.Enter += new System.EventHandler(this.MdoJaSangTxt_Enter);
            //
            // MdoJaSangBtn
            //
            this.MdoJaSangBtn.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.MdoJaSangBtn.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoJaSangBtn.Location = new System.Drawing.Point(318, 276);
            this.MdoJaSangBtn.Name = "MdoJaSangBtn";
            this.MdoJaSangBtn.Size = new System.Drawing.Size(122, 37);
            this.MdoJaSangBtn.TabIndex = 114;
            this.MdoJaSangBtn.Text = "자사상품F6";
            this.MdoJaSangBtn.UseVisualStyleBackColor = false;
            this.MdoJaSangBtn.Click += new System.EventHandler(this.MdoJaSangBtn_Click);
            this.MdoJaSangBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoJaSangBtn_KeyDown);
            //
            // MdoTaSangTxt
            //
            this.MdoTaSangTxt.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoTaSangTxt.Location = new System.Drawing.Point(443, 314);
            this.MdoTaSangTxt.Name = "MdoTaSangTxt";
            this.MdoTaSangTxt.Size = new System.Drawing.Size(138, 35);
            this.MdoTaSangTxt.TabIndex = 10;
            this.MdoTaSangTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MdoTaSangTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoTaSangTxt_KeyDown);
            this.MdoTaSangTxt.Leave += new System.EventHandler(this.MdoTaSangTxt_Leave);
            this.MdoTaSangTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MdoTaSangTxt_KeyPress);
            this.MdoTaSangTxt.Enter += new System.EventHandler(this.MdoTaSangTxt_Enter);
            //
            // MdoTaSangBtn
            //
            this.MdoTaSangBtn.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.MdoTaSangBtn.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoTaSangBtn.Location = new System.Drawing.Point(318, 313);
            this.MdoTaSangBtn.Name = "MdoTaSangBtn";
            this.MdoTaSangBtn.Size = new System.Drawing.Size(122, 37);
            this.MdoTaSangBtn.TabIndex = 116;
            this.MdoTaSangBtn.Text = "타사상품F7";
            this.MdoTaSangBtn.UseVisualStyleBackColor = false;
            this.MdoTaSangBtn.Click += new System.EventHandler(this.MdoTaSangBtn_Click);
            this.MdoTaSangBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoTaSangBtn_KeyDown);
            //
            // MdoPointTxt
            //
            this.MdoPointTxt.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoPointTxt.Location = new System.Drawing.Point(443, 351);
            this.MdoPointTxt.Name = "MdoPointTxt";
            this.MdoPointTxt.Size = new System.Drawing.Size(138, 35);
            this.MdoPointTxt.TabIndex = 11;
            this.MdoPointTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MdoPointTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoPointTxt_KeyDown);
            this.MdoPointTxt.Leave += new System.EventHandler(this.MdoPointTxt_Leave);
            this.MdoPointTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MdoPointTxt_KeyPress);
            this.MdoPointTxt.Enter += new System.EventHandler(this.MdoPointTxt_Enter);
            //
            // MdoCoinBtn
            //
            this.MdoCoinBtn.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.MdoCoinBtn.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoCoinBtn.Location = new System.Drawing.Point(318, 387);
            this.MdoCoinBtn.Name = "MdoCoinBtn";
            this.MdoCoinBtn.Size = new System.Drawing.Size(122, 37);
            this.MdoCoinBtn.TabIndex = 118;
            this.MdoCoinBtn.Text = "잔돈적립F9";
            this.MdoCoinBtn.UseVisualStyleBackColor = false;
            this.MdoCoinBtn.Click += new System.EventHandler(this.MdoCoinBtn_Click);
            this.MdoCoinBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoCoinBtn_KeyDown);
            //
            // MdoCoinTxt
            //
            this.MdoCoinTxt.Enabled = false;
            this.MdoCoinTxt.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoCoinTxt.Location = new System.Drawing.Point(443, 388);
            this.MdoCoinTxt.Name = "MdoCoinTxt";
            this.MdoCoinTxt.Size = new System.Drawing.Size(138, 35);
            this.MdoCoinTxt.TabIndex = 12;
            this.MdoCoinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MdoCoinTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoCoinTxt_KeyDown);
            this.MdoCoinTxt.Leave += new System.EventHandler(this.MdoCoinTxt_Leave);
            this.MdoCoinTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MdoCoinTxt_KeyPress);
            this.MdoCoinTxt.Enter += new System.EventHandler(this.MdoCoinTxt_Enter);
            //
            // MdoPointBtn
            //
            this.MdoPointBtn.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.MdoPointBtn.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoPointBtn.Location = new System.Drawing.Point(318, 350);
            this.MdoPointBtn.Name = "MdoPointBtn";
            this.MdoPointBtn.Size = new System.Drawing.Size(122, 37);
            this.MdoPointBtn.TabIndex = 120;
            this.MdoPointBtn.Text = "고객점수F8";
            this.MdoPointBtn.UseVisualStyleBackColor = false;
            this.MdoPointBtn.Click += new System.EventHandler(this.MdoPointBtn_Click);
            this.MdoPointBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoPointBtn_KeyDown);
            //
            // MdoCard2Txt
            //
            this.MdoCard2Txt.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoCard2Txt.Location = new System.Drawing.Point(443, 166);
            this.MdoCard2Txt.Name = "MdoCard2Txt";
            this.MdoCard2Txt.Size = new System.Drawing.Size(138, 35);
            this.MdoCard2Txt.TabIndex = 6;
            this.MdoCard2Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MdoCard2Txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoCard2Txt_KeyDown);
            this.MdoCard2Txt.Leave += new System.EventHandler(this.MdoCard2Txt_Leave);
            this.MdoCard2Txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MdoCard2Txt_KeyPress);
            this.MdoCard2Txt.Enter += new System.EventHandler(this.MdoCard2Txt_Enter);
            //
            // MdoCard2Btn
            //
            this.MdoCard2Btn.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.MdoCard2Btn.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoCard2Btn.Location = new System.Drawing.Point(318, 165);
            this.MdoCard2Btn.Name = "MdoCard2Btn";
            this.MdoCard2Btn.Size = new System.Drawing.Size(122, 37);
            this.MdoCard2Btn.TabIndex = 122;
            this.MdoCard2Btn.Text = "신용판매F3";
            this.MdoCard2Btn.UseVisualStyleBackColor = false;
            this.MdoCard2Btn.Click += new System.EventHandler(this.MdoCard2Btn_Click);
            this.MdoCard2Btn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoCard2Btn_KeyDown);
            //
            // MdoWriteBtn
            //
            this.MdoWriteBtn.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.MdoWriteBtn.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoWriteBtn.Location = new System.Drawing.Point(191, 433);
            this.MdoWriteBtn.Name = "MdoWriteBtn";
            this.MdoWriteBtn.Size = new System.Drawing.Size(104, 39);
            this.MdoWriteBtn.TabIndex = 2;
            this.MdoWriteBtn.Text = "기록";
            this.MdoWriteBtn.UseVisualStyleBackColor = false;
            this.MdoWriteBtn.Click += new System.EventHandler(this.MdoWriteBtn_Click);
            this.MdoWriteBtn.Enter += new System.EventHandler(this.MdoWriteBtn_Enter);
            this.MdoWriteBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoWriteBtn_KeyDown);
            //
            // MdoExitBtn
            //
            this.MdoExitBtn.BackColor = System.Drawing.Color.Silver;
            this.MdoExitBtn.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoExitBtn.Location = new System.Drawing.Point(297, 433);
            this.MdoExitBtn.Name = "MdoExitBtn";
            this.MdoExitBtn.Size = new System.Drawing.Size(104, 39);
            this.MdoExitBtn.TabIndex = 3;
            this.MdoExitBtn.Text = "취소";
            this.MdoExitBtn.UseVisualStyleBackColor = false;
            this.MdoExitBtn.Click += new System.EventHandler(this.MdoExitBtn_Click);
            this.MdoExitBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoExitBtn_KeyDown);
            //
            // MdoRecvTxt
            //
            this.MdoRecvTxt.Font = new System.Drawing.Font("돋움", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoRecvTxt.Location = new System.Drawing.Point(134, 342);
            this.MdoRecvTxt.Name = "MdoRecvTxt";
            this.MdoRecvTxt.Size = new System.Drawing.Size(181, 39);
            this.MdoRecvTxt.TabIndex = 0;
            this.MdoRecvTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MdoRecvTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoRecvTxt_KeyDown);
            this.MdoRecvTxt.Leave += new System.EventHandler(this.MdoRecvTxt_Leave);
            this.MdoRecvTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MdoRecvTxt_KeyPress);
            this.MdoRecvTxt.Enter += new System.EventHandler(this.MdoRecvTxt_Enter);
            //
            // MdoRecvBtn
            //
            this.MdoRecvBtn.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.MdoRecvBtn.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoRecvBtn.Location = new System.Drawing.Point(10, 341);
            this.MdoRecvBtn.Name = "MdoRecvBtn";
            this.MdoRecvBtn.Size = new System.Drawing.Size(121, 41);
            this.MdoRecvBtn.TabIndex = 126;
            this.MdoRecvBtn.Text = "받은금액F1";
            this.MdoRecvBtn.UseVisualStyleBackColor = false;
            this.MdoRecvBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoRecvBtn_KeyDown);
            //
            // MdoTitleLbl
            //
            this.MdoTitleLbl.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.MdoTitleLbl.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoTitleLbl.Location = new System.Drawing.Point(10, 10);
            this.MdoTitleLbl.Name = "MdoTitleLbl";
            this.MdoTitleLbl.Size = new System.Drawing.Size(468, 31);
            this.MdoTitleLbl.TabIndex = 28;
            this.MdoTitleLbl.Text = "계산하기";
            this.MdoTitleLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // MdoChtNoLbl
            //
            this.MdoChtNoLbl.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.MdoChtNoLbl.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoChtNoLbl.Location = new System.Drawing.Point(483, 10);
            this.MdoChtNoLbl.Name = "MdoChtNoLbl";
            this.MdoChtNoLbl.Size = new System.Drawing.Size(98, 31);
            this.MdoChtNoLbl.TabIndex = 29;
            this.MdoChtNoLbl.Text = "000000";
            this.MdoChtNoLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // MdoPrintNotChk
            //
            this.MdoPrintNotChk.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.MdoPrintNotChk.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoPrintNotChk.Location = new System.Drawing.Point(13, 316);
            this.MdoPrintNotChk.Name = "MdoPrintNotChk";
            this.MdoPrintNotChk.Size = new System.Drawing.Size(212, 21);
            this.MdoPrintNotChk.TabIndex = 30;
            this.MdoPrintNotChk.Text = "F12 : 영수증 발행안함";
            this.MdoPrintNotChk.UseVisualStyleBackColor = false;
            this.MdoPrintNotChk.CheckStateChanged += new System.EventHandler(this.MdoPrintNotChk_CheckStateChanged);
            this.MdoPrintNotChk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoPrintNotChk_KeyDown);
            //
            // MdoMoneyChk
            //
            this.MdoMoneyChk.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.MdoMoneyChk.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoMoneyChk.Location = new System.Drawing.Point(13, 291);
            this.MdoMoneyChk.Name = "MdoMoneyChk";
            this.MdoMoneyChk.Size = new System.Drawing.Size(212, 21);
            this.MdoMoneyChk.TabIndex = 31;
            this.MdoMoneyChk.Text = "F11 : 현금영수증 발행";
            this.MdoMoneyChk.UseVisualStyleBackColor = false;
            this.MdoMoneyChk.CheckStateChanged += new System.EventHandler(this.MdoMoneyChk_CheckStateChanged);
            this.MdoMoneyChk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoMoneyChk_KeyDown);
            //
            // CstMoneyLbl
            //
            this.CstMoneyLbl.BackColor = System.Drawing.Color.Silver;
            this.CstMoneyLbl.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CstMoneyLbl.ForeColor = System.Drawing.Color.Blue;
            this.CstMoneyLbl.Location = new System.Drawing.Point(229, 316);
            this.CstMoneyLbl.Name = "CstMoneyLbl";
            this.CstMoneyLbl.Size = new System.Drawing.Size(85, 21);
            this.CstMoneyLbl.TabIndex = 37;
            this.CstMoneyLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label18
            //
            this.label18.BackColor = System.Drawing.Color.Silver;
            this.label18.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label18.Location = new System.Drawing.Point(229, 291);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(85, 21);
            this.label18.TabIndex = 38;
            this.label18.Text = "가능점수";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label1
            //
            this.label1.BackColor = System.Drawing.Color.LightBlue;
            this.label1.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(10, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 41);
            this.label1.TabIndex = 127;
            this.label1.Text = "고객";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label2
            //
            this.label2.BackColor = System.Drawing.Color.LightBlue;
            this.label2.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(287, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 41);
            this.label2.TabIndex = 128;
            this.label2.Text = "거래처";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // CstNameLbl
            //
            this.CstNameLbl.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.CstNameLbl.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CstNameLbl.Location = new System.Drawing.Point(72, 47);
            this.CstNameLbl.Name = "CstNameLbl";
            this.CstNameLbl.Size = new System.Drawing.Size(210, 19);
            this.CstNameLbl.TabIndex = 129;
            this.CstNameLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // TrsNameLbl
            //
            this.TrsNameLbl.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.TrsNameLbl.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TrsNameLbl.Location = new System.Drawing.Point(370, 47);
            this.TrsNameLbl.Name = "TrsNameLbl";
            this.TrsNameLbl.Size = new System.Drawing.Size(211, 19);
            this.TrsNameLbl.TabIndex = 130;
            this.TrsNameLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // TrsBigoLbl
            //
            this.TrsBigoLbl.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.TrsBigoLbl.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TrsBigoLbl.Location = new System.Drawing.Point(370, 69);
            this.TrsBigoLbl.Name = "TrsBigoLbl";
            this.TrsBigoLbl.Size = new System.Drawing.Size(211, 19);
            this.TrsBigoLbl.TabIndex = 132;
            this.TrsBigoLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // CstBigoLbl
            //
            this.CstBigoLbl.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.CstBigoLbl.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CstBigoLbl.Location = new System.Drawing.Point(72, 69);
            this.CstBigoLbl.Name = "CstBigoLbl";
            this.CstBigoLbl.Size = new System.Drawing.Size(209, 19);
            this.CstBigoLbl.TabIndex = 131;
            this.CstBigoLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //
            // Timer1
            //
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);

            //
            // MdoSupyoTitLbl
            //
            this.MdoSupyoTitLbl.AutoSize = true;
            this.MdoSupyoTitLbl.BackColor = System.Drawing.SystemColors.Control;
            this.MdoSupyoTitLbl.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoSupyoTitLbl.ForeColor = System.Drawing.Color.Gray;
            this.MdoSupyoTitLbl.Location = new System.Drawing.Point(476, 436);
            this.MdoSupyoTitLbl.Name = "MdoSupyoTitLbl";
            this.MdoSupyoTitLbl.Size = new System.Drawing.Size(107, 13);
            this.MdoSupyoTitLbl.TabIndex = 133;
            this.MdoSupyoTitLbl.Text = "Home : 수표조회";
            this.MdoSupyoTitLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MdoSupyoTitLbl.Click += new System.EventHandler(this.MdoSupyoTitLbl_Click);

            //
            // panel1 (Van 승인결과 정보 패널)
            //
            this.panel1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panel1.Controls.Add(this.CardName3Lbl);
            this.panel1.Controls.Add(this.CardCmit3Lbl);
            this.panel1.Controls.Add(this.CardDate3Lbl);
            this.panel1.Controls.Add(this.CardGbn3Lbl);
            this.panel1.Controls.Add(this.CardTitle3Lbl);
            this.panel1.Controls.Add(this.MnyGbnLbl);
            this.panel1.Controls.Add(this.MnyCmitLbl);
            this.panel1.Controls.Add(this.MnyDateLbl);
            this.panel1.Controls.Add(this.CardName2Lbl);
            this.panel1.Controls.Add(this.CardCmit2Lbl);
            this.panel1.Controls.Add(this.CardDate2Lbl);
            this.panel1.Controls.Add(this.CardGbn2Lbl);
            this.panel1.Controls.Add(this.CardName1Lbl);
            this.panel1.Controls.Add(this.CardCmit1Lbl);
            this.panel1.Controls.Add(this.CardDate1Lbl);
            this.panel1.Controls.Add(this.CardGbn1Lbl);
            this.panel1.Controls.Add(this.MnyTitleLbl);
            this.panel1.Controls.Add(this.CardTitle2Lbl);
            this.panel1.Controls.Add(this.CardTitle1Lbl);
            this.panel1.Location = new System.Drawing.Point(11, 179);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(303, 106);
            this.panel1.TabIndex = 155;
            //
            // CardName3Lbl
            //
            this.CardName3Lbl.BackColor = System.Drawing.Color.LightGray;
            this.CardName3Lbl.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CardName3Lbl.Location = new System.Drawing.Point(153, 25);
            this.CardName3Lbl.Name = "CardName3Lbl";
            this.CardName3Lbl.Size = new System.Drawing.Size(72, 16);
            this.CardName3Lbl.TabIndex = 49;
            this.CardName3Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // CardCmit3Lbl
            //
            this.CardCmit3Lbl.BackColor = System.Drawing.Color.LightGray;
            this.CardCmit3Lbl.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CardCmit3Lbl.Location = new System.Drawing.Point(153, 82);
            this.CardCmit3Lbl.Name = "CardCmit3Lbl";
            this.CardCmit3Lbl.Size = new System.Drawing.Size(72, 16);
            this.CardCmit3Lbl.TabIndex = 48;
            this.CardCmit3Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // CardDate3Lbl
            //
            this.CardDate3Lbl.BackColor = System.Drawing.Color.LightGray;
            this.CardDate3Lbl.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CardDate3Lbl.Location = new System.Drawing.Point(153, 63);
            this.CardDate3Lbl.Name = "CardDate3Lbl";
            this.CardDate3Lbl.Size = new System.Drawing.Size(72, 16);
            this.CardDate3Lbl.TabIndex = 47;
            this.CardDate3Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // CardGbn3Lbl
            //
            this.CardGbn3Lbl.BackColor = System.Drawing.Color.LightGray;
            this.CardGbn3Lbl.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CardGbn3Lbl.Location = new System.Drawing.Point(153, 44);
            this.CardGbn3Lbl.Name = "CardGbn3Lbl";
            this.CardGbn3Lbl.Size = new System.Drawing.Size(72, 16);
            this.CardGbn3Lbl.TabIndex = 46;
            this.CardGbn3Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // CardTitle3Lbl
            //
            this.CardTitle3Lbl.BackColor = System.Drawing.Color.Silver;
            this.CardTitle3Lbl.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CardTitle3Lbl.Location = new System.Drawing.Point(153, 5);
            this.CardTitle3Lbl.Name = "CardTitle3Lbl";
            this.CardTitle3Lbl.Size = new System.Drawing.Size(72, 16);
            this.CardTitle3Lbl.TabIndex = 45;
            this.CardTitle3Lbl.Text = "카드승인3";
            this.CardTitle3Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // MnyGbnLbl
            //
            this.MnyGbnLbl.BackColor = System.Drawing.Color.LightGray;
            this.MnyGbnLbl.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MnyGbnLbl.Location = new System.Drawing.Point(227, 44);
            this.MnyGbnLbl.Name = "MnyGbnLbl";
            this.MnyGbnLbl.Size = new System.Drawing.Size(72, 16);
            this.MnyGbnLbl.TabIndex = 44;
            this.MnyGbnLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // MnyCmitLbl
            //
            this.MnyCmitLbl.BackColor = System.Drawing.Color.LightGray;
            this.MnyCmitLbl.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MnyCmitLbl.Location = new System.Drawing.Point(227, 82);
            this.MnyCmitLbl.Name = "MnyCmitLbl";
            this.MnyCmitLbl.Size = new System.Drawing.Size(72, 16);
            this.MnyCmitLbl.TabIndex = 43;
            this.MnyCmitLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // MnyDateLbl
            //
            this.MnyDateLbl.BackColor = System.Drawing.Color.LightGray;
            this.MnyDateLbl.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MnyDateLbl.Location = new System.Drawing.Point(227, 63);
            this.MnyDateLbl.Name = "MnyDateLbl";
            this.MnyDateLbl.Size = new System.Drawing.Size(72, 16);
            this.MnyDateLbl.TabIndex = 42;
            this.MnyDateLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // CardName2Lbl
            //
            this.CardName2Lbl.BackColor = System.Drawing.Color.LightGray;
            this.CardName2Lbl.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CardName2Lbl.Location = new System.Drawing.Point(79, 25);
            this.CardName2Lbl.Name = "CardName2Lbl";
            this.CardName2Lbl.Size = new System.Drawing.Size(72, 16);
            this.CardName2Lbl.TabIndex = 40;
            this.CardName2Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // CardCmit2Lbl
            //
            this.CardCmit2Lbl.BackColor = System.Drawing.Color.LightGray;
            this.CardCmit2Lbl.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CardCmit2Lbl.Location = new System.Drawing.Point(79, 82);
            this.CardCmit2Lbl.Name = "CardCmit2Lbl";
            this.CardCmit2Lbl.Size = new System.Drawing.Size(72, 16);
            this.CardCmit2Lbl.TabIndex = 39;
            this.CardCmit2Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // CardDate2Lbl
            //
            this.CardDate2Lbl.BackColor = System.Drawing.Color.LightGray;
            this.CardDate2Lbl.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CardDate2Lbl.Location = new System.Drawing.Point(79, 63);
            this.CardDate2Lbl.Name = "CardDate2Lbl";
            this.CardDate2Lbl.Size = new System.Drawing.Size(72, 16);
            this.CardDate2Lbl.TabIndex = 38;
            this.CardDate2Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // CardGbn2Lbl
            //
            this.CardGbn2Lbl.BackColor = System.Drawing.Color.LightGray;
            this.CardGbn2Lbl.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CardGbn2Lbl.Location = new System.Drawing.Point(79, 44);
            this.CardGbn2Lbl.Name = "CardGbn2Lbl";
            this.CardGbn2Lbl.Size = new System.Drawing.Size(72, 16);
            this.CardGbn2Lbl.TabIndex = 37;
            this.CardGbn2Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // CardName1Lbl
            //
            this.CardName1Lbl.BackColor = System.Drawing.Color.LightGray;
            this.CardName1Lbl.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CardName1Lbl.Location = new System.Drawing.Point(5, 25);
            this.CardName1Lbl.Name = "CardName1Lbl";
            this.CardName1Lbl.Size = new System.Drawing.Size(72, 16);
            this.CardName1Lbl.TabIndex = 36;
            this.CardName1Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // CardCmit1Lbl
            //
            this.CardCmit1Lbl.BackColor = System.Drawing.Color.LightGray;
            this.CardCmit1Lbl.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CardCmit1Lbl.Location = new System.Drawing.Point(5, 82);
            this.CardCmit1Lbl.Name = "CardCmit1Lbl";
            this.CardCmit1Lbl.Size = new System.Drawing.Size(72, 16);
            this.CardCmit1Lbl.TabIndex = 35;
            this.CardCmit1Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // CardDate1Lbl
            //
            this.CardDate1Lbl.BackColor = System.Drawing.Color.LightGray;
            this.CardDate1Lbl.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CardDate1Lbl.Location = new System.Drawing.Point(5, 63);
            this.CardDate1Lbl.Name = "CardDate1Lbl";
            this.CardDate1Lbl.Size = new System.Drawing.Size(72, 16);
            this.CardDate1Lbl.TabIndex = 34;
            this.CardDate1Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // CardGbn1Lbl
            //
            this.CardGbn1Lbl.BackColor = System.Drawing.Color.LightGray;
            this.CardGbn1Lbl.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CardGbn1Lbl.Location = new System.Drawing.Point(5, 44);
            this.CardGbn1Lbl.Name = "CardGbn1Lbl";
            this.CardGbn1Lbl.Size = new System.Drawing.Size(72, 16);
            this.CardGbn1Lbl.TabIndex = 33;
            this.CardGbn1Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // MnyTitleLbl
            //
            this.MnyTitleLbl.BackColor = System.Drawing.Color.Silver;
            this.MnyTitleLbl.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MnyTitleLbl.Location = new System.Drawing.Point(227, 5);
            this.MnyTitleLbl.Name = "MnyTitleLbl";
            this.MnyTitleLbl.Size = new System.Drawing.Size(72, 16);
            this.MnyTitleLbl.TabIndex = 32;
            this.MnyTitleLbl.Text = "현금영수";
            this.MnyTitleLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // CardTitle2Lbl
            //
            this.CardTitle2Lbl.BackColor = System.Drawing.Color.Silver;
            this.CardTitle2Lbl.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CardTitle2Lbl.Location = new System.Drawing.Point(79, 5);
            this.CardTitle2Lbl.Name = "CardTitle2Lbl";
            this.CardTitle2Lbl.Size = new System.Drawing.Size(72, 16);
            this.CardTitle2Lbl.TabIndex = 31;
            this.CardTitle2Lbl.Text = "카드승인2";
            this.CardTitle2Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // CardTitle1Lbl
            //
            this.CardTitle1Lbl.BackColor = System.Drawing.Color.Silver;
            this.CardTitle1Lbl.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CardTitle1Lbl.Location = new System.Drawing.Point(5, 5);
            this.CardTitle1Lbl.Name = "CardTitle1Lbl";
            this.CardTitle1Lbl.Size = new System.Drawing.Size(72, 16);
            this.CardTitle1Lbl.TabIndex = 30;
            this.CardTitle1Lbl.Text = "카드승인1";
            this.CardTitle1Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            // MdoCsBpmLbl
            //
            this.MdoCsBpmLbl.AutoSize = true;
            this.MdoCsBpmLbl.BackColor = System.Drawing.SystemColors.Control;
            this.MdoCsBpmLbl.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoCsBpmLbl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.MdoCsBpmLbl.Location = new System.Drawing.Point(58, 455);
            this.MdoCsBpmLbl.Name = "MdoCsBpmLbl";
            this.MdoCsBpmLbl.Size = new System.Drawing.Size(14, 13);
            this.MdoCsBpmLbl.TabIndex = 183;
            this.MdoCsBpmLbl.Text = "?";
            this.MdoCsBpmLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MdoCsBpmLbl.Click += new System.EventHandler(this.MdoCsBpmLbl_Click);
            //
            // MdoCsBpmTitLbl
            //
            this.MdoCsBpmTitLbl.AutoSize = true;
            this.MdoCsBpmTitLbl.BackColor = System.Drawing.SystemColors.Control;
            this.MdoCsBpmTitLbl.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoCsBpmTitLbl.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.MdoCsBpmTitLbl.Location = new System.Drawing.Point(10, 455);
            this.MdoCsBpmTitLbl.Name = "MdoCsBpmTitLbl";
            this.MdoCsBpmTitLbl.Size = new System.Drawing.Size(53, 13);
            this.MdoCsBpmTitLbl.TabIndex = 182;
            this.MdoCsBpmTitLbl.Text = "PgDn : ";
            this.MdoCsBpmTitLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MdoCsBpmTitLbl.Click += new System.EventHandler(this.MdoCsBpmTitLbl_Click);
            //
            // MdoCSobiLbl  (PgUp 사내소비명 표시)
            //
            this.MdoCSobiLbl.AutoSize = true;
            this.MdoCSobiLbl.BackColor = System.Drawing.SystemColors.Control;
            this.MdoCSobiLbl.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoCSobiLbl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.MdoCSobiLbl.Location = new System.Drawing.Point(58, 436);
            this.MdoCSobiLbl.Name = "MdoCSobiLbl";
            this.MdoCSobiLbl.Size = new System.Drawing.Size(14, 13);
            this.MdoCSobiLbl.TabIndex = 181;
            this.MdoCSobiLbl.Text = "?";
            this.MdoCSobiLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MdoCSobiLbl.Click += new System.EventHandler(this.MdoCSobiLbl_Click);
            //
            // MdoCSobiTitLbl
            //
            this.MdoCSobiTitLbl.AutoSize = true;
            this.MdoCSobiTitLbl.BackColor = System.Drawing.SystemColors.Control;
            this.MdoCSobiTitLbl.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoCSobiTitLbl.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.MdoCSobiTitLbl.Location = new System.Drawing.Point(10, 436);
            this.MdoCSobiTitLbl.Name = "MdoCSobiTitLbl";
            this.MdoCSobiTitLbl.Size = new System.Drawing.Size(53, 13);
            this.MdoCSobiTitLbl.TabIndex = 180;
            this.MdoCSobiTitLbl.Text = "PgUp : ";
            this.MdoCSobiTitLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MdoCSobiTitLbl.Click += new System.EventHandler(this.MdoCSobiTitLbl_Click);

            //
            // CashFrm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 483);
            this.Controls.Add(this.MdoCsBpmTitLbl);
            this.Controls.Add(this.MdoCSobiTitLbl);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.MdoSupyoTitLbl);
            this.Controls.Add(this.TrsBigoLbl);
            this.Controls.Add(this.CstBigoLbl);
            this.Controls.Add(this.TrsNameLbl);
            this.Controls.Add(this.CstNameLbl);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.CstMoneyLbl);
            this.Controls.Add(this.MdoMoneyChk);
            this.Controls.Add(this.MdoPrintNotChk);
            this.Controls.Add(this.MdoChtNoLbl);
            this.Controls.Add(this.MdoTitleLbl);
            this.Controls.Add(this.MdoRecvTxt);
            this.Controls.Add(this.MdoRecvBtn);
            this.Controls.Add(this.MdoExitBtn);
            this.Controls.Add(this.MdoWriteBtn);
            this.Controls.Add(this.MdoCard2Txt);
            this.Controls.Add(this.MdoCard2Btn);
            this.Controls.Add(this.MdoCoinTxt);
            this.Controls.Add(this.MdoPointBtn);
            this.Controls.Add(this.MdoPointTxt);
            this.Controls.Add(this.MdoCoinBtn);
            this.Controls.Add(this.MdoTaSangTxt);
            this.Controls.Add(this.MdoTaSangBtn);
            this.Controls.Add(this.MdoJaSangTxt);
            this.Controls.Add(this.MdoJaSangBtn);
            this.Controls.Add(this.MdoCSobiTxt);
            this.Controls.Add(this.MdoCSobiBtn);
            this.Controls.Add(this.MdoCard3Txt);
            this.Controls.Add(this.MdoCard3Btn);
            this.Controls.Add(this.MdoCardTxt);
            this.Controls.Add(this.MdoCardBtn);
            this.Controls.Add(this.MdoMoneyTxt);
            this.Controls.Add(this.MdoMoneyBtn);
            this.Controls.Add(this.MdoSendTxt);
            this.Controls.Add(this.MdoSendBtn);
            this.Controls.Add(this.MdoInMoneyTxt);
            this.Controls.Add(this.MdoInMoneyBtn);
            this.Controls.Add(this.MdoHabTxt);
            this.Controls.Add(this.MdoHabBtn);

            this.Controls.Add(this.MdoCsBpmLbl);
            this.Controls.Add(this.MdoCSobiLbl);
            this.MaximizeBox = false;
            this.Name = "CashFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "계산하기";
            this.Load += new System.EventHandler(this.CashFrm_Load);
            this.Activated += new System.EventHandler(this.CashFrm_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CashFrm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CashFrm_FormClosing);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #region Varis

        /// <summary>
        /// Set to 1 by the first Activated event, so the starting focus is chosen only once.
        /// </summary>
        private int fiFirstRun;
        /// <summary>
        /// While this is 1, FormClosing cancels every close. A card approval in ftVanCardForm sets
        /// it, and so does a card amount already on the slip when Com.GiCashExecNotCommit is 1. It
        /// is cleared only just before a completed write closes the form.
        /// </summary>
        private int fiProgramExitNot;
        /// <summary>
        /// Reentry guard for MdoWriteBtn_Click.
        /// </summary>
        private int fiCashExecuteBtn;
        /// <summary>
        /// Reentry guard for ftMdoWriteExecute, which the card Leave handlers also call. Every
        /// early return in that method sets it back to 0.
        /// </summary>
        private int fiCashExecute;
        /// <summary>
        /// Reentry guards for the three card Leave handlers. A nested Leave on the same box, raised
        /// while its dialog or the write runs, is ignored.
        /// </summary>
        private int fiCashExecute1;
        private int fiCashExecute2;
        private int fiCashExecute3;
        /// <summary>
        /// This and the next five fields are open-dialog flags for CardFrm, MoneyFrm, SupyoFrm,
        /// CSobiFrm, CsBpmFrm and PrintOnOffFrm. Each is 1 only while its ShowDialog call runs, so
        /// a second request during that time is skipped.
        /// </summary>
        private int fiCardForm;
        private int fiMoneyForm;
        private int fiSupyoForm;
        private int fiCSobiForm;
        private int fiCsBpmForm;
        private int fiPrintOnOffForm;
        /// <summary>
        /// Slot committed flags for the three cards. A card slot becomes committed either from
        /// Com.GiCashExecWriteCardN at load or through approval in CardFrm. A committed slot's box
        /// is disabled and is not sent for approval again.
        /// </summary>
        private int fiPanCard1Cmit;
        private int fiPanCard2Cmit;
        private int fiPanCard3Cmit;
        /// <summary>
        /// Set to 1 only by an approval in MoneyFrm. After that the receipt checkbox is locked and
        /// no further receipt is requested.
        /// </summary>
        private int fiPanMoneyCmit;
        /// <summary>
        /// Slip total, copied from Dpn.Pct at load and never changed here. Its sign decides how
        /// every entered amount is normalized in the Leave handlers.
        /// </summary>
        private decimal fcPanChitHab;
        /// <summary>
        /// Amount still to settle in cash: the cash share minus JaSang and TaSang, plus Coin, minus
        /// Point.
        /// </summary>
        private decimal fcPanChitInMoney;
        private decimal fcPanChitRecv;
        /// <summary>
        /// Received minus due. A positive value is change to give back; a negative value is still
        /// owed.
        /// </summary>
        private decimal fcPanChitSend;
        /// <summary>
        /// Cash share of the total left after cards and the other deductions. ftDisplayGumRtn shows
        /// it in MdoMoneyTxt.
        /// </summary>
        private decimal fcPanChitMoney;
        private decimal fcPanChitCard1;
        private decimal fcPanChitCard2;
        private decimal fcPanChitCard3;
        /// <summary>
        /// Copied from the slip and never edited here. It reduces the cash share, is added to the
        /// partner balance at load, and becomes GcPctMisu when the slip is written.
        /// </summary>
        private decimal fcPanChitOisang;
        private decimal fcPanChitCSobi;
        private decimal fcPanChitJaSang;
        private decimal fcPanChitTaSang;
        private decimal fcPanChitPoint;
        /// <summary>
        /// Amount taken from the change by F9. It is added to the amount due, so setting it lowers
        /// the change by the same amount.
        /// </summary>
        private decimal fcPanChitCoin;
        /// <summary>
        /// Customer fields filled by Cde.gtReadCstCodePoint when the slip has a customer key.
        /// Without a key they stay at zero or empty.
        /// </summary>
        private decimal fcCstCodeNo;
        private string fsCstCodeName;
        private int fiCstCodeDegree;
        private decimal fcCstCodePanme;
        private decimal fcCstCodeJumsu;
        private decimal fcCstCodeJumsuCoin;
        /// <summary>
        /// The customer's points converted to money with the St5 ratio. It is the upper limit for
        /// fcPanChitPoint.
        /// </summary>
        private decimal fcCstCodeMoney;
        /// <summary>
        /// Partner fields filled by Cde.gtReadTrsCodeMisu. Load fills them in every mode except -2.
        /// </summary>
        private int foTrsCodeNo;
        private string fsTrsCodeName;
        private decimal fcTrsCodeYMisu;
        private decimal fcTrsCodeNMisu;
        /// <summary>
        /// Per-slot card data taken from the slip at load. In return mode, ftVanCardForm sends it
        /// to CardFrm as the original approval. The fcVanCardHabN amount is replaced by the box
        /// value before each request.
        /// </summary>
        private string fsVanCardNo1;
        private string fsVanCardComName1;
        private decimal fcVanCardHab1;
        private int fiVanCardHalbu1;
        private string fsVanCardOrgCmitDate1;
        private string fsVanCardOrgCmitNo1;
        private string fsVanCardNo2;
        private string fsVanCardComName2;
        private decimal fcVanCardHab2;
        private int fiVanCardHalbu2;
        private string fsVanCardOrgCmitDate2;
        private string fsVanCardOrgCmitNo2;
        private string fsVanCardNo3;
        private string fsVanCardComName3;
        private decimal fcVanCardHab3;
        private int fiVanCardHalbu3;
        private string fsVanCardOrgCmitDate3;
        private string fsVanCardOrgCmitNo3;
        /// <summary>
        /// Original cash-receipt data. It is filled only in return mode, from Pan.gbReadMnyChit_Cs
        /// with the amounts negated, and ftVanMoneyForm passes it to MoneyFrm in that mode.
        /// </summary>
        private string fsVanMoneyNo;
        private decimal fcVanMoneyHab;
        private decimal fcVanMoneyGum;
        private decimal fcVanMoneyBuga;
        private decimal fcVanMoneyNtx;
        private decimal fcVanMoneyZtx;
        private int fiVanMoneySaupChk;
        private string fsVanMoneyOrgCmitDate;
        private string fsVanMoneyOrgCmitNo;

        #endregion
        /// <summary>
        /// Only builds the controls. All slip and mode state is read in CashFrm_Load, so
        /// construction is the same in every mode.
        /// </summary>
        public CashFrm()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        #region Event Load..ETC

        /// <summary>
        /// Prepares the form from the shared slip before it appears. It resets the Dpc mirror,
        /// applies the St5 and Com switches that lock inputs, copies the slip amounts into the
        /// fcPanChit fields and applies the mode chosen by Com.GiCashExecWrite. It then restores
        /// card approvals already on the slip and loads the customer and partner balances. The
        /// amounts must be copied before the mode block, because return mode derives fcPanChitRecv
        /// from fcPanChitInMoney and ftComputeGumRtn reads all of them.
        /// </summary>
        private void CashFrm_Load(object sender, System.EventArgs e)
        {
            MdoTitleLbl.Text = "계산하기";
            MdoChtNoLbl.Text = "000000";
            //   [2015-07-07]
            Com.GiCashExecPrintNot = 0;
            // Until the first tick one second later, Dpc holds blanks rather than values left from
            // earlier use.
            ftClearCstDispCash();
            timer1.Enabled = true;
            //
            if (St5.GiPanmeNotCSobi == 1)
            {
                MdoCSobiTxt.Enabled = false;
            }
            if (St5.GiPanmeNotJaSangpum == 1)
            {
                MdoJaSangTxt.Enabled = false;
            }
            if (St5.GiPanmeNotTaSangpum == 1)
            {
                MdoTaSangTxt.Enabled = false;
            }
            // With Com.GiSelectPrint at 1, printing starts switched off. If Sts.GiSetPrint is also
            // 0, the checkbox is locked so printing can't be switched back on.
            if (Com.GiSelectPrint == 1)
            {
                MdoPrintNotChk.Checked = true;
                if (Sts.GiSetPrint == 0)
                {
                    MdoPrintNotChk.Enabled = false;
                }
            }
            Dpn.PctOrg = Dpn.Pct;
            fcPanChitHab = Dpn.Pct.GcPctHab;
            // Example: a total of 10000 with GcPctCard1 at 3000 and the other deductions at 0
            // gives a cash share of 7000.
            fcPanChitMoney = Dpn.Pct.GcPctHab - Dpn.Pct.GcPctCard1 - Dpn.Pct.GcPctCard2 - Dpn.Pct.GcPctCard3 - Dpn.Pct.GcPctOisang - Dpn.Pct.GcPctCSobi;
            // Starts from GcPctMoney as stored on the slip, not from the cash share just computed.
            // It then applies the same adjustments that ftComputeGumRtn uses: minus JaSangpum and
            // TaSangpum, plus coin, minus points.
            fcPanChitInMoney = Dpn.Pct.GcPctMoney - Dpn.Pct.GcPctJaSangpum - Dpn.Pct.GcPctTaSangpum + Dpn.Pct.GcPctCstCoinToMoney - Dpn.Pct.GcPctCstPntToMoney;
            fcPanChitRecv = Dpn.Pct.GcPctRGum;
            fcPanChitSend = Dpn.Pct.GcPctCGum;
            fcPanChitCard1 = Dpn.Pct.GcPctCard1;
            fcPanChitCard2 = Dpn.Pct.GcPctCard2;
            fcPanChitCard3 = Dpn.Pct.GcPctCard3;
            fcPanChitOisang = Dpn.Pct.GcPctOisang;
            fcPanChitCSobi = Dpn.Pct.GcPctCSobi;
            fcPanChitJaSang = Dpn.Pct.GcPctJaSangpum;
            fcPanChitTaSang = Dpn.Pct.GcPctTaSangpum;
            fcPanChitPoint = Dpn.Pct.GcPctCstPntToMoney;
            fcPanChitCoin = Dpn.Pct.GcPctCstCoinToMoney;

            // Runs once, as a switch on Com.GiCashExecWrite. Each branch ends with break, and any
            // other value reaches the final break with the fields left as loaded.
            while(true)
            {
                if (Com.GiCashExecWrite == 0)
                {
                    // Mode 0. Dpc.GiDspCashOnOff stays 0 until MdoRecvTxt is first left.
                    Dpc.GiDspCashOnOff = 0;
                    // With nothing positive to charge, card and cash-receipt entry are locked and
                    // only the other amount boxes stay usable.
                    if (fcPanChitHab <= 0)
                    {
                        MdoCardTxt.Enabled = false;
                        MdoCard2Txt.Enabled = false;
                        MdoCard3Txt.Enabled = false;
                        MdoMoneyChk.Enabled = false;
                    }
                    // Derives the amount due and the change from the loaded values.
                    // ftDisplayGumRtn runs later in Load, after the card state is applied.
                    ftComputeGumRtn();
                    break;
                }
                else if (Com.GiCashExecWrite == -1)
                {
                    //       [ 반품 집계 ]
                    Dpc.GiDspCashOnOff = 1;
                    // Return mode. Every amount input is disabled, so the split stays the one
                    // stored on the slip; only approvals and the write remain.
                    MdoTitleLbl.Text = "계산하기 (반품)";
                    MdoChtNoLbl.Text = Vlu.gsNos06o(Dpn.Pct.GiPctChtNo);
                    MdoRecvTxt.Enabled = false;
                    MdoMoneyTxt.Enabled = false;
                    MdoCardTxt.Enabled = false;
                    MdoCard2Txt.Enabled = false;
                    MdoCard3Txt.Enabled = false;
                    MdoCSobiTxt.Enabled = false;
                    MdoJaSangTxt.Enabled = false;
                    MdoTaSangTxt.Enabled = false;
                    MdoPointTxt.Enabled = false;
                    MdoCoinTxt.Enabled = false;
                    // The amount received is set equal to the amount due and the change to 0,
                    // because ftComputeGumRtn is not called in this branch. With a zero change,
                    // the balance check in ftMdoWriteExecute can pass.
                    fcPanChitRecv = fcPanChitInMoney;
                    fcPanChitSend = 0;
                    //
                    fsVanMoneyNo = "";
                    // Cash-receipt data starts empty. It is filled only if the original receipt is
                    // found, and a zero fcVanMoneyHab then locks the receipt checkbox.
                    fcVanMoneyHab = 0;
                    fcVanMoneyGum = 0;
                    fcVanMoneyBuga = 0;
                    fcVanMoneyNtx = 0;
                    fcVanMoneyZtx = 0;
                    // The original receipt is read back only when the slip refers to one.
                    if (Dpn.Pct.GiPctMoneyBillNo != 0)
                    {
                        // Reads by Com.GsPanHelpDate and Com.GoPanHelpChtNo, not by the slip's own
                        // number. The amounts copied below are negated so that the request sent to
                        // MoneyFrm has the opposite sign of the original.
                        if (Pan.gbReadMnyChit_Cs(Com.GsPanHelpDate, Com.GoPanHelpChtNo, 1))
                        {
                            fsVanMoneyNo = Dpn.Pct.GsPctDanNo3;
                            fcVanMoneyHab = Dpn.Pct.GcPctMoney * (-1);
                            fcVanMoneyGum = Dpn.Pmo.GcPmoGum * (-1);
                            fcVanMoneyBuga = Dpn.Pmo.GcPmoBuga * (-1);
                            fcVanMoneyNtx = Dpn.Pmo.GcPmoNtx * (-1);
                            fcVanMoneyZtx = Dpn.Pmo.GcPmoZtx * (-1);
                            fiVanMoneySaupChk = Dpn.Pmo.GiPmoSaupChk;
                            fsVanMoneyOrgCmitNo = Dpn.Pmo.GsPmoCmitNo;
                            fsVanMoneyOrgCmitDate = Dpn.Pmo.GsPmoCmitDate;
                        }
                    }
                    // A found receipt is shown in gray as pending, and MdoMoneyChk is pre-checked
                    // so that ftMdoWriteExecute requests its reversal. Without one, the checkbox
                    // is locked.
                    if (fcVanMoneyHab != 0)
                    {
                        MnyGbnLbl.ForeColor = Color.Gray;
                        MnyDateLbl.ForeColor = Color.Gray;
                        MnyCmitLbl.ForeColor = Color.Gray;
                        // Picks between the two label texts by fiVanMoneySaupChk: 0 gives the
                        // first, any other value the second.
                        MnyGbnLbl.Text = (fiVanMoneySaupChk == 0) ? "개인" : "사업자";
                        MnyDateLbl.Text = fsVanMoneyOrgCmitDate;
                        MnyCmitLbl.Text = fsVanMoneyOrgCmitNo;
                        MdoMoneyChk.Checked = true;
                    }
                    else
                    {
                        MdoMoneyChk.Enabled = false;
                    }
                    //       [ 반품 집계후 정보 세팅 ]
                    Dpn.Pct.GiPctYear = Str.giValue(Str.gsMid(Dpn.Pct.GsPctWrtDate, 1, 4));
                    // Together with the year line above, this splits GsPctWrtDate at positions 1,
                    // 5 and 7 with lengths 4, 2 and 2 into year, month and day, and makes it the
                    // slip date.
                    Dpn.Pct.GiPctMon = Str.giValue(Str.gsMid(Dpn.Pct.GsPctWrtDate, 5, 2));
                    Dpn.Pct.GiPctDay = Str.giValue(Str.gsMid(Dpn.Pct.GsPctWrtDate, 7, 2));
                    Dpn.Pct.GsPctDate = Dpn.Pct.GsPctWrtDate;
                    // A new slip number comes from Pan.goGetPanChitNo6 using the write time.
                    // MdoChtNoLbl was set before this line, so it keeps showing the earlier
                    // number.
                    Dpn.Pct.GiPctChtNo = Pan.goGetPanChitNo6(Dpn.Pct.GsPctWrtTime);
                    //
                    break;
                }
                else if (Com.GiCashExecWrite == -2)
                {
                    //   [ 외상입금 ]
                    Dpc.GiDspCashOnOff = 1;
                    // Mode -2 leaves the inputs enabled and computes as in mode 0, but the partner
                    // balance block further down is skipped.
                    MdoTitleLbl.Text = "계산하기 (외상입금)";
                    MdoChtNoLbl.Text = Vlu.gsNos06o(Dpn.Pct.GiPctChtNo);
                    ftComputeGumRtn();
                    break;
                }
                // Reached only when Com.GiCashExecWrite is not 0, -1 or -2.
                break;
            }

            // Runs in every mode and loads slot 1 from the slip. A nonzero stored amount is shown
            // in gray with its stored company name, CdGubun value, date and approval number, until
            // a committed flag below turns it black.
            fsVanCardNo1 = Dpn.Pct.GsPctCardNo1;
            fsVanCardComName1 = Dpn.Pct.GsPctCdComName1;
            fcVanCardHab1 = Dpn.Pct.GcPctCard1;
            // The stored CdGubun string is parsed to an int here. Vlu.gsNos02i formats it again
            // for the label, and in return mode the int goes to CardFrm.
            fiVanCardHalbu1 = Str.giValue(Dpn.Pct.GsPctCdGubun1);
            fsVanCardOrgCmitDate1 = Dpn.Pct.GsPctCmitDate1;
            fsVanCardOrgCmitNo1 = Dpn.Pct.GsPctCmitNo1;
            if (fcVanCardHab1 != 0)
            {
                CardName1Lbl.ForeColor = Color.Gray;
                CardGbn1Lbl.ForeColor = Color.Gray;
                CardDate1Lbl.ForeColor = Color.Gray;
                CardCmit1Lbl.ForeColor = Color.Gray;
                CardName1Lbl.Text = fsVanCardComName1;
                CardGbn1Lbl.Text = Vlu.gsNos02i(fiVanCardHalbu1);
                CardDate1Lbl.Text = fsVanCardOrgCmitDate1;
                CardCmit1Lbl.Text = fsVanCardOrgCmitNo1;
                // With Com.GiCashExecNotCommit at 1, a stored amount in any slot is enough to
                // block closing the form.
                if (Com.GiCashExecNotCommit == 1)
                {
                    fiProgramExitNot = 1;
                }
            }

            // Slot 2 is restored in the same way as slot 1.
            fsVanCardNo2 = Dpn.Pct.GsPctCardNo2;
            fsVanCardComName2 = Dpn.Pct.GsPctCdComName2;
            fcVanCardHab2 = Dpn.Pct.GcPctCard2;
            fiVanCardHalbu2 = Str.giValue(Dpn.Pct.GsPctCdGubun2);
            fsVanCardOrgCmitDate2 = Dpn.Pct.GsPctCmitDate2;
            fsVanCardOrgCmitNo2 = Dpn.Pct.GsPctCmitNo2;
            if (fcVanCardHab2 != 0)
            {
                CardName2Lbl.ForeColor = Color.Gray;
                CardGbn2Lbl.ForeColor = Color.Gray;
                CardDate2Lbl.ForeColor = Color.Gray;
                CardCmit2Lbl.ForeColor = Color.Gray;
                CardName2Lbl.Text = fsVanCardComName2;
                CardGbn2Lbl.Text = Vlu.gsNos02i(fiVanCardHalbu2);
                CardDate2Lbl.Text = fsVanCardOrgCmitDate2;
                CardCmit2Lbl.Text = fsVanCardOrgCmitNo2;
                if (Com.GiCashExecNotCommit == 1)
                {
                    fiProgramExitNot = 1;
                }
            }

            // Slot 3 is restored in the same way as slot 1.
            fsVanCardNo3 = Dpn.Pct.GsPctCardNo3;
            fsVanCardComName3 = Dpn.Pct.GsPctCdComName3;
            fcVanCardHab3 = Dpn.Pct.GcPctCard3;
            fiVanCardHalbu3 = Str.giValue(Dpn.Pct.GsPctCdGubun3);
            fsVanCardOrgCmitDate3 = Dpn.Pct.GsPctCmitDate3;
            fsVanCardOrgCmitNo3 = Dpn.Pct.GsPctCmitNo3;
            if (fcVanCardHab3 != 0)
            {
                CardName3Lbl.ForeColor = Color.Gray;
                CardGbn3Lbl.ForeColor = Color.Gray;
                CardDate3Lbl.ForeColor = Color.Gray;
                CardCmit3Lbl.ForeColor = Color.Gray;
                CardName3Lbl.Text = fsVanCardComName3;
                CardGbn3Lbl.Text = Vlu.gsNos02i(fiVanCardHalbu3);
                CardDate3Lbl.Text = fsVanCardOrgCmitDate3;
                CardCmit3Lbl.Text = fsVanCardOrgCmitNo3;
                if (Com.GiCashExecNotCommit == 1)
                {
                    fiProgramExitNot = 1;
                }
            }

            // Committed flags come from Com. A committed slot is locked and its labels turn black.
            // A slot with a stored amount but no flag stays gray.
            fiPanCard1Cmit = Com.GiCashExecWriteCard1;
            if (fiPanCard1Cmit == 1)
            {
                MdoCardTxt.Enabled = false;
                CardName1Lbl.ForeColor = Color.Black;
                CardGbn1Lbl.ForeColor = Color.Black;
                CardDate1Lbl.ForeColor = Color.Black;
                CardCmit1Lbl.ForeColor = Color.Black;
            }
            fiPanCard2Cmit = Com.GiCashExecWriteCard2;
            if (fiPanCard2Cmit == 1)
            {
                MdoCard2Txt.Enabled = false;
                CardName2Lbl.ForeColor = Color.Black;
                CardGbn2Lbl.ForeColor = Color.Black;
                CardDate2Lbl.ForeColor = Color.Black;
                CardCmit2Lbl.ForeColor = Color.Black;
            }
            fiPanCard3Cmit = Com.GiCashExecWriteCard3;
            if (fiPanCard3Cmit == 1)
            {
                MdoCard3Txt.Enabled = false;
                CardName3Lbl.ForeColor = Color.Black;
                CardGbn3Lbl.ForeColor = Color.Black;
                CardDate3Lbl.ForeColor = Color.Black;
                CardCmit3Lbl.ForeColor = Color.Black;
            }
            //
            ftDisplayCmitStatus();
            //
            ftDisplayGumRtn();
            //
            Dpn.gtPanMoneyCsClear();
            //
            fcCstCodeNo = 0;
            // The customer fields are reset before the lookup. A slip without a customer key
            // therefore leaves them at zero, which later locks point and coin entry.
            fsCstCodeName = "";
            fiCstCodeDegree = 0;
            fcCstCodePanme = 0;
            fcCstCodeJumsu = 0;
            fcCstCodeJumsuCoin = 0;
            fcCstCodeMoney = 0;
            if (Dpn.Pct.GcPctCstKey != 0)
            {
                // Fills the six customer fields through ref parameters.
                Cde.gtReadCstCodePoint(Dpn.Pct.GcPctCstKey, 0, ref fcCstCodeNo, ref fsCstCodeName, ref fiCstCodeDegree, ref fcCstCodePanme, ref fcCstCodeJumsu, ref fcCstCodeJumsuCoin);
                //    [2015-05-11]
                if (St5.GiPosBnsMnySel == 1)
                {
                    if (St5.GiPosBnsJumsu != 0 && St5.GiPosBnsMoney != 0)
                    {
                        // Example: 2500 points with GiPosBnsJumsu 1000 and GiPosBnsMoney 1000
                        // gives 2.5 × 1000 = 2500, before any rounding that gcDiv and gcMul apply
                        // with their last argument 1. The conversion is skipped when either ratio
                        // is 0, so fcCstCodeMoney stays 0 and point entry is locked below.
                        fcCstCodeMoney = Vlu.gcMul(Vlu.gcDiv(fcCstCodeJumsu, (decimal)St5.GiPosBnsJumsu, 1), (decimal)St5.GiPosBnsMoney, 1);
                    }
                    CstMoneyLbl.Text = Vlu.gsCurToStr140(fcCstCodeMoney, 1);
                }
                //
                CstNameLbl.Text = Str.gsCStr(fcCstCodeNo) + " : " + fsCstCodeName;
                //    [2015-03-10]
                CstBigoLbl.Text = "금액" + Vlu.gsCurToStr140(fcCstCodePanme) + " " + "점수" + Vlu.gsCurToStr140(fcCstCodeJumsu);
            }
            else
            {
                // Without a customer, points and coin can't be used.
                MdoPointTxt.Enabled = false;
                MdoCoinTxt.Enabled = false;
            }
            //    [2015-05-11]
            if (fcCstCodeMoney <= 0)
            {
                // Checked for every slip: a convertible balance of zero or less locks point entry
                // even when a customer is present.
                MdoPointTxt.Enabled = false;
            }
            // A zero St5.GcPosBnsMoneyPoint turns coin off completely, and ftF09KeyPress also
            // returns early on it.
            if (St5.GcPosBnsMoneyPoint == 0)
            {
                MdoCoinTxt.Enabled = false;
            }

            //    [2015-03-10] 해당 승인건의 커밋(지급,적립) 후 고객점수 전표에 추가
            Dpn.Pct.GcPctCstNGum = fcCstCodePanme;
            // These are the starting customer totals on the slip. ftWritePanChitExecute later adds
            // the amounts earned on this slip to them.
            Dpn.Pct.GcPctCstNPnt = fcCstCodeJumsu;
            //
            if (Com.GiCashExecWrite != -2)
            {
                // Partner balances are loaded in modes 0 and -1 only. Mode -2 keeps whatever
                // Dpn.Pct already holds in these fields.
                foTrsCodeNo = 0;
                fsTrsCodeName = "";
                fcTrsCodeYMisu = 0;
                fcTrsCodeNMisu = 0;
                if (Dpn.Pct.GcPctTrsKey != 0)
                {
                    // Fills the partner number, name and both balances through ref parameters.
                    Cde.gtReadTrsCodeMisu(Dpn.Pct.GcPctTrsKey, 0, ref foTrsCodeNo, ref fsTrsCodeName, ref fcTrsCodeYMisu, ref fcTrsCodeNMisu);
                    TrsNameLbl.Text = Str.gsOStr(foTrsCodeNo) + " : " + fsTrsCodeName;
                    TrsBigoLbl.Text = "전일" + Vlu.gsCurToStr140(fcTrsCodeYMisu) + " " + "현재" + Vlu.gsCurToStr140(fcTrsCodeNMisu);
                }
                Dpn.Pct.GcPctTrsYMisu = fcTrsCodeYMisu;
                Dpn.Pct.GcPctTrsCMisu = fcTrsCodeNMisu;
                // The balance after this slip is the current balance plus the slip's Oisang.
                // Example: 50000 owed plus 12000 gives 62000.
                Dpn.Pct.GcPctTrsNMisu = Dpn.Pct.GcPctTrsCMisu + Dpn.Pct.GcPctOisang;
            }
            //
            ftDisplayPanCSobiName();
            // Both selection labels are filled from the codes the slip already carries.
            ftDisplayPanCsBpmName();
        }

        /// <summary>
        /// Activated fires every time the form regains focus, including after each modal dialog
        /// closes. fiFirstRun limits focus placement to the first time. Return mode starts on
        /// MdoWriteBtn because every amount box is disabled there.
        /// </summary>
        private void CashFrm_Activated(object sender, System.EventArgs e)
        {
            if (fiFirstRun == 0)
            {
                fiFirstRun = 1;
                if (Com.GiCashExecWrite == -1)
                {
                    MdoWriteBtn.Focus();
                }
                else
                {
                    MdoRecvTxt.Focus();
                }
            }
        }

        /// <summary>
        /// Every close request passes through here, whether from MdoExitBtn, Escape or the window
        /// frame, so all of them are refused while fiProgramExitNot is 1.
        /// </summary>
        private void CashFrm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (fiProgramExitNot == 1)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Stops the mirror timer so it no longer reads controls of the closed form.
        /// </summary>
        private void CashFrm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            timer1.Enabled = false;
        }

        #endregion

        #region MdoWriteBtn Event

        /// <summary>
        /// Recomputes each time the write button gains focus. An amount received of 0 is treated as
        /// exact cash, so the change becomes 0. When St5.GiPosBnsMoneyPointSel is 1, F9 first
        /// clears any previous coin, and F9 with iSel 1 then derives a new coin from positive
        /// change only. Example: due 9950 and received 10000 give a change of 50, which becomes
        /// coin 50 with change 0. This needs a customer, a nonzero St5.GcPosBnsMoneyPoint and mode
        /// 0 or -2, as ftF09KeyPress checks.
        /// </summary>
        private void MdoWriteBtn_Enter(object sender, System.EventArgs e)
        {
            //    [2015-03-07]
            if (fcPanChitRecv == 0)
            {
                fcPanChitRecv = fcPanChitInMoney;
            }
            ftComputeGumRtn();
            ftDisplayGumRtn();
            //
            if (St5.GiPosBnsMoneyPointSel == 1)
            {
                if (fcPanChitCoin != 0)
                {
                    ftF09KeyPress();
                }
                // Processes pending window messages between clearing the coin and deriving it
                // again.
                System.Windows.Forms.Application.DoEvents();
                ftF09KeyPress(1);
            }
        }

        /// <summary>
        /// fiCashExecuteBtn and the disabled button stop a second click from starting another
        /// write. Without them one could slip in, because ftMdoWriteExecute pumps messages through
        /// DoEvents and modal dialogs.
        /// </summary>
        private void MdoWriteBtn_Click(object sender, System.EventArgs e)
        {
            if (fiCashExecuteBtn == 0)
            {
                fiCashExecuteBtn = 1;
                MdoWriteBtn.Enabled = false;
                ftMdoWriteExecute();
                MdoWriteBtn.Enabled = true;
                fiCashExecuteBtn = 0;
            }
            //
        }

        /// <summary>
        /// Entering the total box moves focus straight to MdoRecvBtn, so the box is display-only in
        /// practice.
        /// </summary>
        private void MdoHabTxt_Enter(object sender, System.EventArgs e)
        {
            MdoRecvBtn.Focus();
        }

        /// <summary>
        /// The amount-due box hands focus away in the same way.
        /// </summary>
        private void MdoInMoneyTxt_Enter(object sender, System.EventArgs e)
        {
            MdoRecvBtn.Focus();
        }

        #endregion

        #region ftMdoWriteExecute

        /// <summary>
        /// Final step of settlement, called from the write button and from each card box after an
        /// approval. It refuses to write while the change is not valid, requests any approvals
        /// still missing for the current mode, then writes the slip, sets Com.GiCashExecWrite to 1
        /// and closes the form. Every exit path sets fiCashExecute back to 0.
        /// </summary>
        private void ftMdoWriteExecute()
        {
            if (fiCashExecute != 0)
            {
                return;
            }
            fiCashExecute = 1;
            //
            if (fcPanChitHab > 0)
            {
                // A positive total may not be underpaid. A negative change means money is still
                // owed, so focus returns to the amount received and nothing is written.
                if (fcPanChitSend < 0)
                {
                    if (MdoRecvTxt.Enabled)
                    {
                        MdoRecvTxt.Focus();
                    }
                    fiCashExecute = 0;
                    return;
                }
            }
            else if (fcPanChitSend != 0)
            {
                // For a zero or negative total the change must be exactly 0. In return mode
                // MdoRecvTxt is disabled, so focus stays where it was.
                if (MdoRecvTxt.Enabled)
                {
                    MdoRecvTxt.Focus();
                }
                fiCashExecute = 0;
                return;
            }
            //
            if (Com.GiCashExecWrite == 0 || Com.GiCashExecWrite == -2)
            {
                // Modes 0 and -2 request only a cash receipt here. Their cards are approved from
                // the card boxes' Leave handlers instead.
                if (fiPanMoneyCmit == 0)
                {
                    if (MdoMoneyChk.Checked)
                    {
                        // The receipt amount is read back from MdoMoneyTxt's displayed text, which
                        // is the current cash share. A zero cash share skips the receipt but still
                        // lets the write go ahead.
                        if (Str.gcValue(MdoMoneyTxt.Text) != 0)
                        {
                            fcVanMoneyHab = Str.gcValue(MdoMoneyTxt.Text);
                            ftVanMoneyForm();
                            // Without approval, focus moves to MdoExitBtn and nothing is written.
                            // The form stays open for another try.
                            if (Van.GiVanMoneyFlg != 1)
                            {
                                MdoExitBtn.Focus();
                                fiCashExecute = 0;
                                return;
                            }
                        }
                    }
                }
            }
            // In return mode every input is disabled, so the reversals are all requested here in
            // order: card slot 1, card slot 2, then the receipt, each from the amount shown in its
            // box. The first refusal stops the sequence. Card reversals approved before it stay
            // recorded by ftVanCardForm and keep the form from closing.
            if (Com.GiCashExecWrite == -1)
            {
                if (fiPanCard1Cmit == 0)
                {
                    if (Str.gcValue(MdoCardTxt.Text) != 0)
                    {
                        fcVanCardHab1 = Str.gcValue(MdoCardTxt.Text);
                        ftVanCardForm(0);
                        if (Van.GiVanCardFlg != 1)
                        {
                            MdoExitBtn.Focus();
                            fiCashExecute = 0;
                            return;
                        }
                    }
                }
                if (fiPanCard2Cmit == 0)
                {
                    if (Str.gcValue(MdoCard2Txt.Text) != 0)
                    {
                        fcVanCardHab2 = Str.gcValue(MdoCard2Txt.Text);
                        ftVanCardForm(1);
                        if (Van.GiVanCardFlg != 1)
                        {
                            MdoExitBtn.Focus();
                            fiCashExecute = 0;
                            return;
                        }
                    }
                }
                if (fiPanMoneyCmit == 0)
                {
                    if (MdoMoneyChk.Checked)
                    {
                        if (Str.gcValue(MdoMoneyTxt.Text) != 0)
                        {
                            fcVanMoneyHab = Str.gcValue(MdoMoneyTxt.Text);
                            ftVanMoneyForm();
                            if (Van.GiVanMoneyFlg != 1)
                            {
                                MdoExitBtn.Focus();
                                fiCashExecute = 0;
                                return;
                            }
                        }
                    }
                }
            }
            //
            Cursor = Cursors.WaitCursor;
            // Pumps messages so the wait cursor is shown while the write runs.
            System.Windows.Forms.Application.DoEvents();
            ftWritePanChitExecute();
            Cursor = Cursors.Default;
            System.Windows.Forms.Application.DoEvents();
            // Cleared right before Close so that FormClosing no longer cancels it.
            // Com.GiCashExecWrite at 1 then tells the code that reads it after the form closes
            // that the slip was written.
            fiProgramExitNot = 0;
            Com.GiCashExecWrite = 1;
            ftFormClose();
            fiCashExecute = 0;
        }

        private void MdoExitBtn_Click(object sender, System.EventArgs e)
        {
            ftFormClose();
        }

        /// <summary>
        /// Single close path for the exit button and Escape. FormClosing may still cancel it.
        /// </summary>
        private void ftFormClose()
        {
            Close();
        }

        /// <summary>
        /// Function-key table, repeated with small differences by the input handlers. Escape closes
        /// the form, F1 to F9 focus or prefill the amount fields, F11 and F12 toggle the
        /// checkboxes, and Home, PgUp and PgDown open the lookup dialogs. The checks are separate
        /// ifs, but one KeyDown carries one key code, so at most one of them acts.
        /// </summary>
        private void MdoWriteBtn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                ftFormClose();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                ftF01KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                ftF02KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                ftF03KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F4)
            {
                ftF04KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                ftF05KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F6)
            {
                ftF06KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                ftF07KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F8)
            {
                ftF08KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F9)
            {
                ftF09KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F11)
            {
                ftF11KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                ftF12KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Home)
            {
                ftHomeKeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.PageUp)
            {
                ftPgUpKeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.PageDown)
            {
                ftPgDownKeyPress();
            }
        }

        /// <summary>
        /// Same key table as MdoWriteBtn_KeyDown, including Escape closing the form.
        /// </summary>
        private void MdoExitBtn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                ftFormClose();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                ftF01KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                ftF02KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                ftF03KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F4)
            {
                ftF04KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                ftF05KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F6)
            {
                ftF06KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                ftF07KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F8)
            {
                ftF08KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F9)
            {
                ftF09KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F11)
            {
                ftF11KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                ftF12KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Home)
            {
                ftHomeKeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.PageUp)
            {
                ftPgUpKeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.PageDown)
            {
                ftPgDownKeyPress();
            }
        }

        #endregion

        #region Hotkey

        /// <summary>
        /// Clicking one of these hint labels does the same as the key it names.
        /// </summary>
        private void MdoSupyoTitLbl_Click(object sender, System.EventArgs e)
        {
            ftHomeKeyPress();
        }

        private void MdoCSobiTitLbl_Click(object sender, System.EventArgs e)
        {
            ftPgUpKeyPress();
        }

        private void MdoCSobiLbl_Click(object sender, System.EventArgs e)
        {
            ftPgUpKeyPress();
        }

        private void MdoCsBpmTitLbl_Click(object sender, System.EventArgs e)
        {
            ftPgDownKeyPress();
        }

        private void MdoCsBpmLbl_Click(object sender, System.EventArgs e)
        {
            ftPgDownKeyPress();
        }

        private void MdoMoneyBtn_Click(object sender, System.EventArgs e)
        {
            ftF01KeyPress();
        }

        /// <summary>
        /// Each F-key helper only moves focus when the target box is enabled. Locked fields are
        /// skipped silently: those locked in return mode, those needing a customer, and those
        /// switched off by St5.
        /// </summary>
        private void ftF01KeyPress()
        {
            if (MdoRecvTxt.Enabled)
            {
                MdoRecvTxt.Focus();
            }
        }

        private void MdoCardBtn_Click(object sender, System.EventArgs e)
        {
            ftF02KeyPress();
        }

        private void ftF02KeyPress()
        {
            if (MdoCardTxt.Enabled)
            {
                MdoCardTxt.Focus();
            }
        }

        private void MdoCard2Btn_Click(object sender, System.EventArgs e)
        {
            ftF03KeyPress();
        }

        private void ftF03KeyPress()
        {
            if (MdoCard2Txt.Enabled)
            {
                MdoCard2Txt.Focus();
            }
        }

        private void MdoCard3Btn_Click(object sender, System.EventArgs e)
        {
            ftF04KeyPress();
        }

        private void ftF04KeyPress()
        {
            if (MdoCard3Txt.Enabled)
            {
                MdoCard3Txt.Focus();
            }
        }

        private void MdoCSobiBtn_Click(object sender, System.EventArgs e)
        {
            ftF05KeyPress();
        }

        /// <summary>
        /// Besides moving focus, F5 puts the whole amount due into CSobi when CSobi is 0. Example:
        /// 7000 due becomes CSobi 7000 and due 0. A nonzero CSobi is kept.
        /// </summary>
        private void ftF05KeyPress()
        {
            if (MdoCSobiTxt.Enabled)
            {
                if (fcPanChitCSobi == 0)
                {
                    fcPanChitCSobi = fcPanChitInMoney;
                    ftComputeGumRtn();
                    ftDisplayGumRtn();
                }
                MdoCSobiTxt.Focus();
            }
        }

        private void MdoJaSangBtn_Click(object sender, System.EventArgs e)
        {
            ftF06KeyPress();
        }

        private void ftF06KeyPress()
        {
            if (MdoJaSangTxt.Enabled)
            {
                MdoJaSangTxt.Focus();
            }
        }

        private void MdoTaSangBtn_Click(object sender, System.EventArgs e)
        {
            ftF07KeyPress();
        }

        private void ftF07KeyPress()
        {
            if (MdoTaSangTxt.Enabled)
            {
                MdoTaSangTxt.Focus();
            }
        }

        private void MdoPointBtn_Click(object sender, System.EventArgs e)
        {
            ftF08KeyPress();
        }

        /// <summary>
        /// Requires a customer key on the slip as well as an enabled box. Load already disables
        /// MdoPointTxt when there is no customer.
        /// </summary>
        private void ftF08KeyPress()
        {
            if (Dpn.Pct.GcPctCstKey != 0)
            {
                if (MdoPointTxt.Enabled)
                {
                    MdoPointTxt.Focus();
                }
            }
        }

        private void MdoCoinBtn_Click(object sender, System.EventArgs e)
        {
            ftF09KeyPress();
        }

        /// <summary>
        /// Plain F9 passes iSel 0, which also allows a coin amount to be taken from a shortfall.
        /// </summary>
        private void ftF09KeyPress()
        {
            ftF09KeyPress(0);
        }

        /// <summary>
        /// Toggles the coin amount: a coin of 0 is derived from the change, and any other value is
        /// cleared. It acts only in modes 0 and -2, with a customer and a nonzero
        /// St5.GcPosBnsMoneyPoint. In two-character mode, change of 1250 gives coin 50, and
        /// ftComputeGumRtn then lowers the change to 1200. With iSel 0, a shortfall gives a
        /// negative coin: if Str.gsCStr yields "-1250", the coin is -50 and the shortfall becomes
        /// 1200. With iSel 1, shortfalls are left alone.
        /// </summary>
        private void ftF09KeyPress(int iSel)
        {
            if (Dpn.Pct.GcPctCstKey == 0)
            {
                return;
            }
            if (St5.GcPosBnsMoneyPoint == 0)
            {
                return;
            }
            if (Com.GiCashExecWrite == 0 || Com.GiCashExecWrite == -2)
            {
                if (fcPanChitCoin == 0)
                {
                    if (fcPanChitSend > 0)
                    {
                        fcPanChitCoin = fcComputCoinRtn(fcPanChitSend);
                    }
                    if (fcPanChitSend < 0 && iSel == 0)
                    {
                        fcPanChitCoin = fcComputCoinRtn(fcPanChitSend);
                        if (fcPanChitCoin > 0)
                        {
                            fcPanChitCoin = fcPanChitCoin * (-1);
                        }
                    }
                }
                else
                {
                    fcPanChitCoin = 0;
                }
                ftComputeGumRtn();
                ftDisplayGumRtn();
            }
        }

        /// <summary>
        /// Toggles only while the checkbox is enabled. A receipt that is approved or locked at load
        /// can't be switched.
        /// </summary>
        private void ftF11KeyPress()
        {
            if (MdoMoneyChk.Enabled)
            {
                if (MdoMoneyChk.Checked)
                {
                    MdoMoneyChk.Checked = false;
                }
                else
                {
                    MdoMoneyChk.Checked = true;
                }
            }
        }

        /// <summary>
        /// Toggles only while enabled; Load locks this checkbox when Sts.GiSetPrint is 0 under
        /// Com.GiSelectPrint.
        /// </summary>
        private void ftF12KeyPress()
        {
            if (MdoPrintNotChk.Enabled)
            {
                if (MdoPrintNotChk.Checked)
                {
                    MdoPrintNotChk.Checked = false;
                }
                else
                {
                    MdoPrintNotChk.Checked = true;
                }
            }
        }

        /// <summary>
        /// Focus moves to MdoWriteBtn first, so the current box's Leave handler stores its amount,
        /// and the write button's Enter recompute runs, before the dialog opens. Van.GiVanSupyoFlg
        /// is reset to 0 before SupyoFrm is shown.
        /// </summary>
        private void ftHomeKeyPress()
        {
            MdoWriteBtn.Focus();
            Van.GiVanSupyoFlg = 0;
            ftSupyoForm();
        }

        /// <summary>
        /// Passes the slip's current selection to CSobiFrm through Com.GiPanCSobiSel. The returned
        /// value is kept only when the dialog leaves Com.GiPanCSobiFlg at 1; otherwise the slip
        /// keeps its previous selection.
        /// </summary>
        private void ftPgUpKeyPress()
        {
            MdoWriteBtn.Focus();
            Com.GiPanCSobiSel = Dpn.Pct.GiPctCSobiSel;
            ftCSobiForm();
            if (Com.GiPanCSobiFlg == 1)
            {
                Dpn.Pct.GiPctCSobiSel = Com.GiPanCSobiSel;
                ftDisplayPanCSobiName();
            }
        }

        /// <summary>
        /// Same exchange for the Bpm selection, through Com.GiPanCsBpmSel and Com.GiPanCsBpmFlg.
        /// </summary>
        private void ftPgDownKeyPress()
        {
            MdoWriteBtn.Focus();
            Com.GiPanCsBpmSel = Dpn.Pct.GiPctBpmSel;
            ftCsBpmForm();
            if (Com.GiPanCsBpmFlg == 1)
            {
                Dpn.Pct.GiPctBpmSel = Com.GiPanCsBpmSel;
                ftDisplayPanCsBpmName();
            }
        }

        #endregion

        #region Other Event

        /// <summary>
        /// The label text is the Cde name lookup for the stored selection code, refreshed at load
        /// and after each accepted PgUp dialog.
        /// </summary>
        private void ftDisplayPanCSobiName()
        {
            MdoCSobiLbl.Text = Cde.gsGetPanCSobiName(Dpn.Pct.GiPctCSobiSel);
        }

        private void ftDisplayPanCsBpmName()
        {
            MdoCsBpmLbl.Text = Cde.gsGetPanCsBpmName(Dpn.Pct.GiPctBpmSel);
        }

        /// <summary>
        /// Red marks a requested receipt. The color changes only while the checkbox is enabled, so
        /// after approval locks it, the color stays as it was.
        /// </summary>
        private void MdoMoneyChk_CheckStateChanged(object sender, System.EventArgs e)
        {
            if (MdoMoneyChk.Enabled)
            {
                if (MdoMoneyChk.Checked)
                {
                    MdoMoneyChk.ForeColor = Color.Red;
                }
                else
                {
                    MdoMoneyChk.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Blue marks suppressed printing. As with the receipt checkbox, a locked checkbox keeps
        /// its color.
        /// </summary>
        private void MdoPrintNotChk_CheckStateChanged(object sender, System.EventArgs e)
        {
            if (MdoPrintNotChk.Enabled)
            {
                if (MdoPrintNotChk.Checked)
                {
                    MdoPrintNotChk.ForeColor = Color.Blue;
                }
                else
                {
                    MdoPrintNotChk.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Highlights the box and selects its whole text, so typing replaces the displayed amount.
        /// </summary>
        private void MdoRecvTxt_Enter(object sender, System.EventArgs e)
        {
            MdoRecvTxt.BackColor = Color.Yellow;
            MdoRecvTxt.SelectAll();
        }

        /// <summary>
        /// Allows only digits, minus and backspace (char 8) to be typed. With Sts.GiSetKey at 2,
        /// '=' appends 00 and '.' appends 000 instead of being typed, so 5 followed by '.' gives
        /// 5000. AppendText always adds at the end of the text. Every other amount box uses the
        /// same filter.
        /// </summary>
        private void MdoRecvTxt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (Sts.GiSetKey == 2)
            {
                if (e.KeyChar == '=')
                {
                    e.Handled = true;
                    MdoRecvTxt.AppendText("00");
                }
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    MdoRecvTxt.AppendText("000");
                }
            }
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                return;
            }
            if (e.KeyChar == '-' || e.KeyChar == 8)
            {
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Enter and Escape both move to MdoWriteBtn. That runs this box's Leave first and then the
        /// write button's Enter recompute.
        /// </summary>
        private void MdoRecvTxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                MdoWriteBtn.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                MdoWriteBtn.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                ftF01KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                ftF02KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                ftF03KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F4)
            {
                ftF04KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                ftF05KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F6)
            {
                ftF06KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                ftF07KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F8)
            {
                ftF08KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F11)
            {
                ftF11KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                ftF12KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Home)
            {
                ftHomeKeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.PageUp)
            {
                ftPgUpKeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.PageDown)
            {
                ftPgDownKeyPress();
            }
        }

        /// <summary>
        /// Stores the typed amount and recomputes. Example: due 7000 and 10000 typed give a change
        /// of 3000. Also sets Dpc.GiDspCashOnOff to 1, which mode 0 had left at 0.
        /// </summary>
        private void MdoRecvTxt_Leave(object sender, System.EventArgs e)
        {
            Dpc.GiDspCashOnOff = 1;
            MdoRecvTxt.BackColor = Color.White;
            fcPanChitRecv = Str.gcValue(MdoRecvTxt.Text);
            ftComputeGumRtn();
            ftDisplayGumRtn();
        }

        /// <summary>
        /// An empty card slot is prefilled with the outstanding amount, the negated change.
        /// Example: due 7000 with nothing received gives a change of -7000, so the card shows 7000
        /// and the change becomes 0. If the change is positive, the prefill is negative, and the
        /// Leave handler then flips or clears it.
        /// </summary>
        private void MdoCardTxt_Enter(object sender, System.EventArgs e)
        {
            MdoCardTxt.BackColor = Color.Yellow;
            MdoCardTxt.SelectAll();
            //    [2015-03-07]
            if (fcPanChitCard1 == 0)
            {
                fcPanChitCard1 = fcPanChitSend * (-1);
                ftComputeGumRtn();
                ftDisplayGumRtn();
            }
        }

        /// <summary>
        /// Same digit filter and '='/'.' shortcuts as MdoRecvTxt_KeyPress.
        /// </summary>
        private void MdoCardTxt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (Sts.GiSetKey == 2)
            {
                if (e.KeyChar == '=')
                {
                    e.Handled = true;
                    MdoCardTxt.AppendText("00");
                }
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    MdoCardTxt.AppendText("000");
                }
            }
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                return;
            }
            if (e.KeyChar == '-' || e.KeyChar == 8)
            {
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Unlike Enter, every key that moves focus elsewhere first clears the typed text. The
        /// Leave handler then reads the cleared box instead of the typed amount. Only Enter keeps
        /// the typed amount and leads on to CardFrm. Keys that refocus this same box fire no Leave.
        /// </summary>
        private void MdoCardTxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                MdoRecvTxt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                MdoCardTxt.Text = "";
                MdoRecvTxt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                MdoCardTxt.Text = "";
                ftF01KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                MdoCardTxt.Text = "";
                ftF02KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                MdoCardTxt.Text = "";
                ftF03KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F4)
            {
                MdoCardTxt.Text = "";
                ftF04KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                MdoCardTxt.Text = "";
                ftF05KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F6)
            {
                MdoCardTxt.Text = "";
                ftF06KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                MdoCardTxt.Text = "";
                ftF07KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F8)
            {
                MdoCardTxt.Text = "";
                ftF08KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F9)
            {
                MdoCardTxt.Text = "";
                ftF09KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F11)
            {
                MdoCardTxt.Text = "";
                ftF11KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                MdoCardTxt.Text = "";
                ftF12KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Home)
            {
                MdoCardTxt.Text = "";
                ftHomeKeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.PageUp)
            {
                MdoCardTxt.Text = "";
                ftPgUpKeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.PageDown)
            {
                MdoCardTxt.Text = "";
                ftPgDownKeyPress();
            }
        }

        /// <summary>
        /// Core of card entry: it normalizes and checks the amount, then requests approval and, on
        /// success, writes the slip.
        /// </summary>
        private void MdoCardTxt_Leave(object sender, System.EventArgs e)
        {
            if (fiCashExecute1 != 0)
            {
                return;
            }
            fiCashExecute1 = 1;
            MdoCardTxt.BackColor = Color.White;
            fcPanChitCard1 = Str.gcValue(MdoCardTxt.Text);
            // The amount takes the total's sign: a positive total forces it positive and a
            // negative total forces it negative. Example: -3000 typed against a total of 10000
            // becomes 3000.
            if (fcPanChitHab > 0)
            {
                if (fcPanChitCard1 < 0)
                {
                    fcPanChitCard1 = fcPanChitCard1 * (-1);
                }
            }
            else if (fcPanChitHab < 0 && fcPanChitCard1 > 0)
            {
                fcPanChitCard1 = fcPanChitCard1 * (-1);
            }
            ftComputeGumRtn();
            ftDisplayGumRtn();
            // If the card pushes the amount due across zero, the card is reset to 0. Example:
            // total 10000 and card 12000 give a cash share of -2000, so the card returns to 0.
            if (fcPanChitHab >= 0)
            {
                if (fcPanChitInMoney < 0)
                {
                    fcPanChitCard1 = 0;
                    ftComputeGumRtn();
                    ftDisplayGumRtn();
                }
            }
            else
            {
                if (fcPanChitInMoney > 0)
                {
                    fcPanChitCard1 = 0;
                    ftComputeGumRtn();
                    ftDisplayGumRtn();
                }
            }
            //
            if (fiPanCard1Cmit == 0)
            {
                // The approval amount is read back from the box after ftDisplayGumRtn rewrote it,
                // so it is the normalized or reset value and not the raw input.
                if (Str.gcValue(MdoCardTxt.Text) != 0)
                {
                    fcVanCardHab1 = Str.gcValue(MdoCardTxt.Text);
                    ftVanCardForm(0);
                    // On approval the slip is written at once. If the card leaves part unpaid and
                    // nothing was received, ftMdoWriteExecute stops on the negative change and
                    // focus returns to MdoRecvTxt, while the approval stays recorded.
                    if (Van.GiVanCardFlg == 1)
                    {
                        if (fcPanChitInMoney == 0 && fcPanChitSend == 0)
                        {
                            ftMdoWriteExecute();
                        }
                        else
                        {
                            ftMdoWriteExecute();
                        }
                    }
                    else
                    {
                        // Without approval the slot goes back to 0, the figures are recomputed and
                        // focus moves to MdoExitBtn.
                        fcPanChitCard1 = 0;
                        ftComputeGumRtn();
                        ftDisplayGumRtn();
                        MdoExitBtn.Focus();
                    }
                }
            }
            // Released only after the whole sequence, including any dialog and write, so nested
            // Leave calls during it do nothing.
            fiCashExecute1 = 0;
        }

        /// <summary>
        /// Same prefill of the outstanding amount as slot 1.
        /// </summary>
        private void MdoCard2Txt_Enter(object sender, System.EventArgs e)
        {
            MdoCard2Txt.BackColor = Color.Yellow;
            MdoCard2Txt.SelectAll();
            //    [2015-03-07]
            if (fcPanChitCard2 == 0)
            {
                fcPanChitCard2 = fcPanChitSend * (-1);
                ftComputeGumRtn();
                ftDisplayGumRtn();
            }
        }

        private void MdoCard2Txt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (Sts.GiSetKey == 2)
            {
                if (e.KeyChar == '=')
                {
                    e.Handled = true;
                    MdoCard2Txt.AppendText("00");
                }
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    MdoCard2Txt.AppendText("000");
                }
            }
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                return;
            }
            if (e.KeyChar == '-' || e.KeyChar == 8)
            {
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Same key handling as MdoCardTxt_KeyDown: every key except Enter clears the typed text
        /// first.
        /// </summary>
        private void MdoCard2Txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                MdoRecvTxt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                MdoCard2Txt.Text = "";
                MdoRecvTxt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                MdoCard2Txt.Text = "";
                ftF01KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                MdoCard2Txt.Text = "";
                ftF02KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                MdoCard2Txt.Text = "";
                ftF03KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F4)
            {
                MdoCard2Txt.Text = "";
                ftF04KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                MdoCard2Txt.Text = "";
                ftF05KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F6)
            {
                MdoCard2Txt.Text = "";
                ftF06KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                MdoCard2Txt.Text = "";
                ftF07KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F8)
            {
                MdoCard2Txt.Text = "";
                ftF08KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F9)
            {
                MdoCard2Txt.Text = "";
                ftF09KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F11)
            {
                MdoCard2Txt.Text = "";
                ftF11KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                MdoCard2Txt.Text = "";
                ftF12KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Home)
            {
                MdoCard2Txt.Text = "";
                ftHomeKeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.PageUp)
            {
                MdoCard2Txt.Text = "";
                ftPgUpKeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.PageDown)
            {
                MdoCard2Txt.Text = "";
                ftPgDownKeyPress();
            }
        }

        /// <summary>
        /// Same sequence as MdoCardTxt_Leave for slot 2. It uses ftVanCardForm(1) and its own
        /// guard, fiCashExecute2.
        /// </summary>
        private void MdoCard2Txt_Leave(object sender, System.EventArgs e)
        {
            if (fiCashExecute2 != 0)
            {
                return;
            }
            fiCashExecute2 = 1;
            MdoCard2Txt.BackColor = Color.White;
            fcPanChitCard2 = Str.gcValue(MdoCard2Txt.Text);
            if (fcPanChitHab > 0)
            {
                if (fcPanChitCard2 < 0)
                {
                    fcPanChitCard2 = fcPanChitCard2 * (-1);
                }
            }
            else if (fcPanChitHab < 0 && fcPanChitCard2 > 0)
            {
                fcPanChitCard2 = fcPanChitCard2 * (-1);
            }
            ftComputeGumRtn();
            ftDisplayGumRtn();
            if (fcPanChitHab >= 0)
            {
                if (fcPanChitInMoney < 0)
                {
                    fcPanChitCard2 = 0;
                    ftComputeGumRtn();
                    ftDisplayGumRtn();
                }
            }
            else
            {
                if (fcPanChitInMoney > 0)
                {
                    fcPanChitCard2 = 0;
                    ftComputeGumRtn();
                    ftDisplayGumRtn();
                }
            }
            //
            if (fiPanCard2Cmit == 0)
            {
                if (Str.gcValue(MdoCard2Txt.Text) != 0)
                {
                    fcVanCardHab2 = Str.gcValue(MdoCard2Txt.Text);
                    ftVanCardForm(1);
                    if (Van.GiVanCardFlg == 1)
                    {
                        if (fcPanChitInMoney == 0 && fcPanChitSend == 0)
                        {
                            ftMdoWriteExecute();
                        }
                        else
                        {
                            ftMdoWriteExecute();
                        }
                    }
                    else
                    {
                        fcPanChitCard2 = 0;
                        ftComputeGumRtn();
                        ftDisplayGumRtn();
                        MdoExitBtn.Focus();
                    }
                }
            }
            fiCashExecute2 = 0;
        }

        /// <summary>
        /// Same prefill of the outstanding amount as slot 1.
        /// </summary>
        private void MdoCard3Txt_Enter(object sender, System.EventArgs e)
        {
            MdoCard3Txt.BackColor = Color.Yellow;
            MdoCard3Txt.SelectAll();
            //    [2015-03-07]
            if (fcPanChitCard3 == 0)
            {
                fcPanChitCard3 = fcPanChitSend * (-1);
                ftComputeGumRtn();
                ftDisplayGumRtn();
            }
        }

        private void MdoCard3Txt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (Sts.GiSetKey == 2)
            {
                if (e.KeyChar == '=')
                {
                    e.Handled = true;
                    MdoCard3Txt.AppendText("00");
                }
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    MdoCard3Txt.AppendText("000");
                }
            }
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                return;
            }
            if (e.KeyChar == '-' || e.KeyChar == 8)
            {
                return;
            }
            e.Handled = true;
        }

        private void MdoCard3Txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                MdoRecvTxt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                MdoCard3Txt.Text = "";
                MdoRecvTxt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                MdoCard3Txt.Text = "";
                ftF01KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                MdoCard3Txt.Text = "";
                ftF02KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                MdoCard3Txt.Text = "";
                ftF03KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F4)
            {
                MdoCard3Txt.Text = "";
                ftF04KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                MdoCard3Txt.Text = "";
                ftF05KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F6)
            {
                MdoCard3Txt.Text = "";
                ftF06KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                MdoCard3Txt.Text = "";
                ftF07KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F8)
            {
                MdoCard3Txt.Text = "";
                ftF08KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F9)
            {
                MdoCard3Txt.Text = "";
                ftF09KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F11)
            {
                MdoCard3Txt.Text = "";
                ftF11KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                MdoCard3Txt.Text = "";
                ftF12KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Home)
            {
                MdoCard3Txt.Text = "";
                ftHomeKeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.PageUp)
            {
                MdoCard3Txt.Text = "";
                ftPgUpKeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.PageDown)
            {
                MdoCard3Txt.Text = "";
                ftPgDownKeyPress();
            }
        }

        /// <summary>
        /// Same sequence as MdoCardTxt_Leave for slot 3. It uses ftVanCardForm(2) and its own
        /// guard, fiCashExecute3.
        /// </summary>
        private void MdoCard3Txt_Leave(object sender, System.EventArgs e)
        {
            if (fiCashExecute3 != 0)
            {
                return;
            }
            fiCashExecute3 = 1;
            MdoCard3Txt.BackColor = Color.White;
            fcPanChitCard3 = Str.gcValue(MdoCard3Txt.Text);
            if (fcPanChitHab > 0)
            {
                if (fcPanChitCard3 < 0)
                {
                    fcPanChitCard3 = fcPanChitCard3 * (-1);
                }
            }
            else if (fcPanChitHab < 0 && fcPanChitCard3 > 0)
            {
                fcPanChitCard3 = fcPanChitCard3 * (-1);
            }
            ftComputeGumRtn();
            ftDisplayGumRtn();
            if (fcPanChitHab >= 0)
            {
                if (fcPanChitInMoney < 0)
                {
                    fcPanChitCard3 = 0;
                    ftComputeGumRtn();
                    ftDisplayGumRtn();
                }
            }
            else
            {
                if (fcPanChitInMoney > 0)
                {
                    fcPanChitCard3 = 0;
                    ftComputeGumRtn();
                    ftDisplayGumRtn();
                }
            }
            //
            if (fiPanCard3Cmit == 0)
            {
                if (Str.gcValue(MdoCard3Txt.Text) != 0)
                {
                    fcVanCardHab3 = Str.gcValue(MdoCard3Txt.Text);
                    ftVanCardForm(2);
                    if (Van.GiVanCardFlg == 1)
                    {
                        if (fcPanChitInMoney == 0 && fcPanChitSend == 0)
                        {
                            ftMdoWriteExecute();
                        }
                        else
                        {
                            ftMdoWriteExecute();
                        }
                    }
                    else
                    {
                        fcPanChitCard3 = 0;
                        ftComputeGumRtn();
                        ftDisplayGumRtn();
                        MdoExitBtn.Focus();
                    }
                }
            }
            fiCashExecute3 = 0;
        }

        private void MdoCSobiTxt_Enter(object sender, System.EventArgs e)
        {
            MdoCSobiTxt.BackColor = Color.Yellow;
            MdoCSobiTxt.SelectAll();
        }

        private void MdoCSobiTxt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (Sts.GiSetKey == 2)
            {
                if (e.KeyChar == '=')
                {
                    e.Handled = true;
                    MdoCSobiTxt.AppendText("00");
                }
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    MdoCSobiTxt.AppendText("000");
                }
            }
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                return;
            }
            if (e.KeyChar == '-' || e.KeyChar == 8)
            {
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Only F5 clears this box's text first. Focus stays in the same box, so no Leave runs, and
        /// fcPanChitCSobi keeps its previous value until the box is left.
        /// </summary>
        private void MdoCSobiTxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                MdoRecvTxt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                MdoRecvTxt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                ftF01KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                ftF02KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                ftF03KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F4)
            {
                ftF04KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                MdoCSobiTxt.Text = "";
                ftF05KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F6)
            {
                ftF06KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                ftF07KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F8)
            {
                ftF08KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F9)
            {
                ftF09KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F11)
            {
                ftF11KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                ftF12KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Home)
            {
                ftHomeKeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.PageUp)
            {
                ftPgUpKeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.PageDown)
            {
                ftPgDownKeyPress();
            }
        }

        /// <summary>
        /// Applies the same sign rule and overshoot reset as the card boxes, with no approval
        /// dialog. Example: total 10000 with 3000 on card leaves 7000, so a CSobi of 8000 would
        /// make the amount due -1000 and is reset to 0.
        /// </summary>
        private void MdoCSobiTxt_Leave(object sender, System.EventArgs e)
        {
            MdoCSobiTxt.BackColor = Color.White;
            fcPanChitCSobi = Str.gcValue(MdoCSobiTxt.Text);
            if (fcPanChitHab > 0)
            {
                if (fcPanChitCSobi < 0)
                {
                    fcPanChitCSobi = fcPanChitCSobi * (-1);
                }
            }
            else if (fcPanChitHab < 0 && fcPanChitCSobi > 0)
            {
                fcPanChitCSobi = fcPanChitCSobi * (-1);
            }
            ftComputeGumRtn();
            ftDisplayGumRtn();
            if (fcPanChitHab >= 0)
            {
                if (fcPanChitInMoney < 0)
                {
                    fcPanChitCSobi = 0;
                    ftComputeGumRtn();
                    ftDisplayGumRtn();
                }
            }
            else
            {
                if (fcPanChitInMoney > 0)
                {
                    fcPanChitCSobi = 0;
                    ftComputeGumRtn();
                    ftDisplayGumRtn();
                }
            }
        }

        private void MdoJaSangTxt_Enter(object sender, System.EventArgs e)
        {
            MdoJaSangTxt.BackColor = Color.Yellow;
            MdoJaSangTxt.SelectAll();
        }

        private void MdoJaSangTxt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (Sts.GiSetKey == 2)
            {
                if (e.KeyChar == '=')
                {
                    e.Handled = true;
                    MdoJaSangTxt.AppendText("00");
                }
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    MdoJaSangTxt.AppendText("000");
                }
            }
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                return;
            }
            if (e.KeyChar == '-' || e.KeyChar == 8)
            {
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Same key table as the CSobi box; here F6 is the key that clears the box first.
        /// </summary>
        private void MdoJaSangTxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                MdoRecvTxt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                MdoRecvTxt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                ftF01KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                ftF02KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                ftF03KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F4)
            {
                ftF04KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                ftF05KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F6)
            {
                MdoJaSangTxt.Text = "";
                ftF06KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                ftF07KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F8)
            {
                ftF08KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F9)
            {
                ftF09KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F11)
            {
                ftF11KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                ftF12KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Home)
            {
                ftHomeKeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.PageUp)
            {
                ftPgUpKeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.PageDown)
            {
                ftPgDownKeyPress();
            }
        }

        /// <summary>
        /// Applies the sign rule and recomputes. An amount larger than what is due is kept as
        /// entered, with no reset.
        /// </summary>
        private void MdoJaSangTxt_Leave(object sender, System.EventArgs e)
        {
            MdoJaSangTxt.BackColor = Color.White;
            fcPanChitJaSang = Str.gcValue(MdoJaSangTxt.Text);
            if (fcPanChitHab > 0)
            {
                if (fcPanChitJaSang < 0)
                {
                    fcPanChitJaSang = fcPanChitJaSang * (-1);
                }
            }
            else if (fcPanChitHab < 0 && fcPanChitJaSang > 0)
            {
                fcPanChitJaSang = fcPanChitJaSang * (-1);
            }
            ftComputeGumRtn();
            ftDisplayGumRtn();
        }

        private void MdoTaSangTxt_Enter(object sender, System.EventArgs e)
        {
            MdoTaSangTxt.BackColor = Color.Yellow;
            MdoTaSangTxt.SelectAll();
        }

        private void MdoTaSangTxt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (Sts.GiSetKey == 2)
            {
                if (e.KeyChar == '=')
                {
                    e.Handled = true;
                    MdoTaSangTxt.AppendText("00");
                }
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    MdoTaSangTxt.AppendText("000");
                }
            }
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                return;
            }
            if (e.KeyChar == '-' || e.KeyChar == 8)
            {
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Same key table; here F7 is the key that clears the box first.
        /// </summary>
        private void MdoTaSangTxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                MdoRecvTxt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                MdoRecvTxt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                ftF01KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                ftF02KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                ftF03KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F4)
            {
                ftF04KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                ftF05KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F6)
            {
                ftF06KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                MdoTaSangTxt.Text = "";
                ftF07KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F8)
            {
                ftF08KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F9)
            {
                ftF09KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F11)
            {
                ftF11KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                ftF12KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Home)
            {
                ftHomeKeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.PageUp)
            {
                ftPgUpKeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.PageDown)
            {
                ftPgDownKeyPress();
            }
        }

        /// <summary>
        /// Applies the sign rule and recomputes, with no reset for an amount larger than what is
        /// due.
        /// </summary>
        private void MdoTaSangTxt_Leave(object sender, System.EventArgs e)
        {
            MdoTaSangTxt.BackColor = Color.White;
            fcPanChitTaSang = Str.gcValue(MdoTaSangTxt.Text);
            if (fcPanChitHab > 0)
            {
                if (fcPanChitTaSang < 0)
                {
                    fcPanChitTaSang = fcPanChitTaSang * (-1);
                }
            }
            else if (fcPanChitHab < 0 && fcPanChitTaSang > 0)
            {
                fcPanChitTaSang = fcPanChitTaSang * (-1);
            }
            ftComputeGumRtn();
            ftDisplayGumRtn();
        }

        private void MdoPointTxt_Enter(object sender, System.EventArgs e)
        {
            MdoPointTxt.BackColor = Color.Yellow;
            MdoPointTxt.SelectAll();
        }

        private void MdoPointTxt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (Sts.GiSetKey == 2)
            {
                if (e.KeyChar == '=')
                {
                    e.Handled = true;
                    MdoPointTxt.AppendText("00");
                }
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    MdoPointTxt.AppendText("000");
                }
            }
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                return;
            }
            if (e.KeyChar == '-' || e.KeyChar == 8)
            {
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Same key table; here F8 is the key that clears the box first.
        /// </summary>
        private void MdoPointTxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                MdoRecvTxt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                MdoRecvTxt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                ftF01KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                ftF02KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                ftF03KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F4)
            {
                ftF04KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                ftF05KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F6)
            {
                ftF06KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                ftF07KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F8)
            {
                MdoPointTxt.Text = "";
                ftF08KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F9)
            {
                ftF09KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F11)
            {
                ftF11KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                ftF12KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Home)
            {
                ftHomeKeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.PageUp)
            {
                ftPgUpKeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.PageDown)
            {
                ftPgDownKeyPress();
            }
        }

        /// <summary>
        /// Applies the sign rule, then for a non-negative total the limits on point use. After that
        /// comes the same overshoot reset as the card boxes.
        /// </summary>
        private void MdoPointTxt_Leave(object sender, System.EventArgs e)
        {
            MdoPointTxt.BackColor = Color.White;
            fcPanChitPoint = Str.gcValue(MdoPointTxt.Text);
            if (fcPanChitHab > 0)
            {
                if (fcPanChitPoint < 0)
                {
                    fcPanChitPoint = fcPanChitPoint * (-1);
                }
            }
            else if (fcPanChitHab < 0 && fcPanChitPoint > 0)
            {
                fcPanChitPoint = fcPanChitPoint * (-1);
            }

            //    [2015-05-11] ++++ 계산후 기록시 가능점수(지급) 체크
            if (fcPanChitHab >= 0)
            {
                // A nonzero amount may not exceed fcCstCodeMoney, and when St5.GcPosBnsMoneyLow is
                // set it may not be below that minimum. Failing either check zeroes it and shows a
                // message. Example: balance 2500 and minimum 1000: 3000 fails the limit, 500 fails
                // the minimum, and 1500 passes.
                if (fcPanChitPoint != 0)
                {
                    if (fcPanChitPoint > fcCstCodeMoney)
                    {
                        fcPanChitPoint = 0;
                        System.Windows.Forms.MessageBox.Show("* 고객 사용가능금액(" + Vlu.gsCurToStr140(fcCstCodeMoney) + ") 초과 !", "확인");
                        if (MdoRecvTxt.Enabled)
                        {
                            MdoRecvTxt.Focus();
                        }
                    }
                }
                if (St5.GcPosBnsMoneyLow != 0)
                {
                    if (fcPanChitPoint != 0)
                    {
                        if (fcPanChitPoint < St5.GcPosBnsMoneyLow)
                        {
                            fcPanChitPoint = 0;
                            System.Windows.Forms.MessageBox.Show("* 고객 최소사용가능금액(" + Vlu.gsCurToStr140(St5.GcPosBnsMoneyLow) + ") 미만 !", "확인");
                            if (MdoRecvTxt.Enabled)
                            {
                                MdoRecvTxt.Focus();
                            }
                        }
                    }
                }
            }
            //    [2015-05-11] ----
            ftComputeGumRtn();
            ftDisplayGumRtn();
            if (fcPanChitHab >= 0)
            {
                if (fcPanChitInMoney < 0)
                {
                    fcPanChitPoint = 0;
                    ftComputeGumRtn();
                    ftDisplayGumRtn();
                }
            }
            else
            {
                if (fcPanChitInMoney > 0)
                {
                    fcPanChitPoint = 0;
                    ftComputeGumRtn();
                    ftDisplayGumRtn();
                }
            }
        }

        private void MdoCoinTxt_Enter(object sender, System.EventArgs e)
        {
            MdoCoinTxt.BackColor = Color.Yellow;
            MdoCoinTxt.SelectAll();
        }

        private void MdoCoinTxt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (Sts.GiSetKey == 2)
            {
                if (e.KeyChar == '=')
                {
                    e.Handled = true;
                    MdoCoinTxt.AppendText("00");
                }
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    MdoCoinTxt.AppendText("000");
                }
            }
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                return;
            }
            if (e.KeyChar == '-' || e.KeyChar == 8)
            {
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Same key table; here F9 is the key that clears the box first.
        /// </summary>
        private void MdoCoinTxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                MdoRecvTxt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                MdoRecvTxt.Focus();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                ftF01KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                ftF02KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                ftF03KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F4)
            {
                ftF04KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                ftF05KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F6)
            {
                ftF06KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F7)
            {
                ftF07KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F8)
            {
                ftF08KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F9)
            {
                MdoCoinTxt.Text = "";
                ftF09KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F11)
            {
                ftF11KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                ftF12KeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Home)
            {
                ftHomeKeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.PageUp)
            {
                ftPgUpKeyPress();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.PageDown)
            {
                ftPgDownKeyPress();
            }
        }

        /// <summary>
        /// Stores the box value as typed, without the sign rule. ftComputeGumRtn then drops the
        /// coin if the resulting change doesn't end in zeros as fcComputCoinRtn reads it.
        /// </summary>
        private void MdoCoinTxt_Leave(object sender, System.EventArgs e)
        {
            MdoCoinTxt.BackColor = Color.White;
            fcPanChitCoin = Str.gcValue(MdoCoinTxt.Text);
            ftComputeGumRtn();
            ftDisplayGumRtn();
        }

        #endregion

        #region ftComputeGumRtn / ftDisplayGumRtn

        /// <summary>
        /// The only place where the derived amounts are rebuilt from the stored inputs. Every edit
        /// path calls it and then ftDisplayGumRtn. Example: total 10000, card 1 at 3000 and
        /// received 10000 give a cash share of 7000, due 7000 and change 3000. The loop repeats at
        /// most once: it runs again only after clearing the coin, and the coin check needs a
        /// nonzero coin.
        /// </summary>
        private void ftComputeGumRtn()
        {
            while(true)
            {
                fcPanChitMoney = fcPanChitHab - fcPanChitCard1 - fcPanChitCard2 - fcPanChitOisang - fcPanChitCSobi;
                fcPanChitInMoney = fcPanChitMoney - fcPanChitJaSang - fcPanChitTaSang + fcPanChitCoin - fcPanChitPoint;
                //   [받을금액  거스름돈]*
                if (fcPanChitInMoney == 0)
                {
                    // With nothing due, the amount received is dropped. Otherwise the change would
                    // simply repeat the amount received.
                    fcPanChitRecv = 0;
                }
                fcPanChitSend = fcPanChitRecv - fcPanChitInMoney;
                //   [거스름돈 < 잔돈이면 잔돈재계산]
                if (fcPanChitCoin != 0)
                {
                    // Example in two-character mode: due 9950, received 10000 and coin 50 give due
                    // 10000 and change 0, so the coin stays. If 10020 is received instead, the
                    // change is 20, the coin is dropped, and the second pass gives due 9950 and
                    // change 70.
                    if (fcComputCoinRtn(fcPanChitSend) != 0)
                    {
                        fcPanChitCoin = 0;
                        continue;
                    }
                }
                break;
            }
        }

        /// <summary>
        /// Writes every figure through Vlu.gsCurToStr140 with argument 1. The Leave handlers and
        /// ftMdoWriteExecute read these boxes back with Str.gcValue, so the displayed text must
        /// parse back to the same amount. The change button text turns yellow while money is still
        /// owed.
        /// </summary>
        private void ftDisplayGumRtn()
        {
            MdoHabTxt.Text = Vlu.gsCurToStr140(fcPanChitHab, 1);
            MdoInMoneyTxt.Text = Vlu.gsCurToStr140(fcPanChitInMoney, 1);
            MdoRecvTxt.Text = Vlu.gsCurToStr140(fcPanChitRecv, 1);
            MdoSendTxt.Text = Vlu.gsCurToStr140(fcPanChitSend, 1);
            if (fcPanChitSend >= 0)
            {
                MdoSendBtn.ForeColor = Color.Black;
            }
            else
            {
                MdoSendBtn.ForeColor = Color.Yellow;
            }
            MdoMoneyTxt.Text = Vlu.gsCurToStr140(fcPanChitMoney, 1);
            MdoCardTxt.Text = Vlu.gsCurToStr140(fcPanChitCard1, 1);
            MdoCard2Txt.Text = Vlu.gsCurToStr140(fcPanChitCard2, 1);
            MdoCard3Txt.Text = Vlu.gsCurToStr140(fcPanChitCard3, 1);
            MdoCSobiTxt.Text = Vlu.gsCurToStr140(fcPanChitCSobi, 1);
            MdoJaSangTxt.Text = Vlu.gsCurToStr140(fcPanChitJaSang, 1);
            MdoTaSangTxt.Text = Vlu.gsCurToStr140(fcPanChitTaSang, 1);
            MdoPointTxt.Text = Vlu.gsCurToStr140(fcPanChitPoint, 1);
            MdoCoinTxt.Text = Vlu.gsCurToStr140(fcPanChitCoin, 1);
        }

        #endregion

        #region Btn KeyDown

        /// <summary>
        /// Escape on any of these buttons or checkboxes returns focus to the amount received.
        /// </summary>
        private void MdoHabBtn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                MdoRecvTxt.Focus();
            }
        }

        private void MdoInMoneyBtn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                MdoRecvTxt.Focus();
            }
        }

        private void MdoRecvBtn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                MdoRecvTxt.Focus();
            }
        }

        private void MdoSendBtn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                MdoRecvTxt.Focus();
            }
        }

        private void MdoMoneyBtn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                MdoRecvTxt.Focus();
            }
        }

        private void MdoCardBtn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                MdoRecvTxt.Focus();
            }
        }

        private void MdoCard2Btn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                MdoRecvTxt.Focus();
            }
        }

        private void MdoCard3Btn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                MdoRecvTxt.Focus();
            }
        }

        private void MdoCSobiBtn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                MdoRecvTxt.Focus();
            }
        }

        private void MdoJaSangBtn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                MdoRecvTxt.Focus();
            }
        }

        private void MdoTaSangBtn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                MdoRecvTxt.Focus();
            }
        }

        private void MdoPointBtn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                MdoRecvTxt.Focus();
            }
        }

        private void MdoCoinBtn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                MdoRecvTxt.Focus();
            }
        }

        private void MdoMoneyChk_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                MdoRecvTxt.Focus();
            }
        }

        private void MdoPrintNotChk_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                MdoRecvTxt.Focus();
            }
        }

        #endregion

        /// <summary>
        /// The title of each approval column is blue once that slot or the receipt is committed,
        /// and black otherwise.
        /// </summary>
        private void ftDisplayCmitStatus()
        {
            if (fiPanCard1Cmit == 0)
            {
                CardTitle1Lbl.ForeColor = Color.Black;
            }
            else
            {
                CardTitle1Lbl.ForeColor = Color.Blue;
            }
            //
            if (fiPanCard2Cmit == 0)
            {
                CardTitle2Lbl.ForeColor = Color.Black;
            }
            else
            {
                CardTitle2Lbl.ForeColor = Color.Blue;
            }
            //
            if (fiPanCard3Cmit == 0)
            {
                CardTitle3Lbl.ForeColor = Color.Black;
            }
            else
            {
                CardTitle3Lbl.ForeColor = Color.Blue;
            }
            //
            if (fiPanMoneyCmit == 0)
            {
                MnyTitleLbl.ForeColor = Color.Black;
            }
            else
            {
                MnyTitleLbl.ForeColor = Color.Blue;
            }
        }

        #region Coin Compute

        /// <summary>
        /// Takes the last two characters of the amount's string form when St5.GiPosBnsMnyCoinSel is
        /// 0, and the last three otherwise, then parses them. If Str.gsCStr yields "12350", the
        /// result is 50 or 350. For "-1250" it is 50 or 250, unsigned, which is why ftF09KeyPress
        /// negates a coin taken from a shortfall.
        /// </summary>
        private decimal fcComputCoinRtn(decimal cVal)
        {
            decimal cComputCoin = 0;
            //
            if (St5.GiPosBnsMnyCoinSel == 0)
            {
                cComputCoin = Str.gcValue(Str.gsRight(Str.gsCStr(cVal), 2));
            }
            else
            {
                cComputCoin = Str.gcValue(Str.gsRight(Str.gsCStr(cVal), 3));
            }
            return cComputCoin;
        }

        #endregion

        #region ftWritePanChitExecute

        /// <summary>
        /// Commits the settlement. It copies the figures onto Dpn.Pct, updates the customer totals
        /// for the mode, computes the usable point value, writes the slip, calls the cash and coin
        /// output, and prints unless printing is suppressed. ftMdoWriteExecute calls it only after
        /// its checks and approvals.
        /// </summary>
        private void ftWritePanChitExecute()
        {
            // Passes the customer's degree to Pnt before the Pnt calls below.
            Pnt.GiCstCodeDegree = fiCstCodeDegree;
            //    [방문전표]
            if (Com.GiCashExecWrite == 0)
            {
                //       [전표 입력]
                ftCashToPanChit();
                //       [지급,적립 계산]
                Pnt.gtComputeCstCode();
                //       [2015-03-10] 지급,적립점수 고객점수에 추가
                Dpn.Pct.GcPctCstNGum = Dpn.Pct.GcPctCstNGum + Dpn.Pct.GcPctCstAddGum;
                // Together with the line above, adds the amounts left in GcPctCstAddGum and
                // GcPctCstAddPnt to the starting totals that Load set.
                Dpn.Pct.GcPctCstNPnt = Dpn.Pct.GcPctCstNPnt + Dpn.Pct.GcPctCstAddPnt;
            }

            //    [방문전표반품]
            if (Com.GiCashExecWrite == -1)
            {
                //       [전표 입력]
                Dpn.Pct.GcPctRGum = fcPanChitRecv;
                // Return mode rewrites only the amounts received and returned. The stored split
                // stays, and the Add amounts already on the slip are added without being
                // recomputed.
                Dpn.Pct.GcPctCGum = fcPanChitSend;
                //       [2015-03-10] 지급,적립점수 고객점수에 추가
                Dpn.Pct.GcPctCstNGum = Dpn.Pct.GcPctCstNGum + Dpn.Pct.GcPctCstAddGum;
                Dpn.Pct.GcPctCstNPnt = Dpn.Pct.GcPctCstNPnt + Dpn.Pct.GcPctCstAddPnt;
            }

            //    [방문전표거래처외상입금]
            if (Com.GiCashExecWrite == -2)
            {
                //       [전표 입력]
                ftCashToPanChit();
                //       [계산,지급,적립 계산]
                Dpn.Pct.GcPctCstUpPntX = Pnt.gcCstPaddCompute();
                // Mode -2 takes its earned points from Pnt.gcCstPaddCompute. The money part comes
                // from GcPctCstUpGumX as it already stands on the slip.
                Dpn.Pct.GcPctCstAddGum = Dpn.Pct.GcPctCstUpGumX;
                Dpn.Pct.GcPctCstAddPnt = Dpn.Pct.GcPctCstUpPntX;
                //       [2015-03-10] 지급,적립점수 고객점수에 추가
                Dpn.Pct.GcPctCstNGum = Dpn.Pct.GcPctCstNGum + Dpn.Pct.GcPctCstAddGum;
                Dpn.Pct.GcPctCstNPnt = Dpn.Pct.GcPctCstNPnt + Dpn.Pct.GcPctCstAddPnt;
            }
            //
            Dpn.Pct.GcPctCstUseAblePntWon = 0;
            // Usable value of the updated point total: whole multiples of GiPosBnsJumsu times
            // GiPosBnsMoney, and 0 unless both ratios are set. Example: 2700 points at 1000 per
            // 1000 gives 2 × 1000 = 2000, if gcDivInt drops the remainder.
            if (St5.GiPosBnsMoney != 0 && St5.GiPosBnsJumsu != 0)
            {
                Dpn.Pct.GcPctCstUseAblePntWon = Vlu.gcMul((Vlu.gcDivInt(Dpn.Pct.GcPctCstNPnt, St5.GiPosBnsJumsu)), St5.GiPosBnsMoney, 1);
            }
            //    [2015-03-10]
            while(true)
            {
                // Repeats Pwt.gtWritePanChit_Cs until it returns true. The method stays in this
                // loop until then.
                if (Pwt.gtWritePanChit_Cs())
                {
                    break;
                }
            }
            // Called with all-zero arguments here, unlike the calls in ftVanCardForm after each
            // approval, which pass 1 and the three commit flags.
            Pwt.gtWritePanChit_Cs_Cash(0, 0, 0, 0);
            //
            if (Sts.GiSetDrawAuto == 0)
            {
                // With Sts.GiSetDrawAuto at 0, Cot.gtCashOut(0) runs for every slip. Otherwise it
                // runs only when the total is not fully on cards.
                Cot.gtCashOut(0);
            }
            else
            {
                if (Dpn.Pct.GcPctHab != Dpn.Pct.GcPctCard)
                {
                    Cot.gtCashOut(0);
                }
            }
            //
            int iCashCoin = Str.giValue(Str.gsRight(Str.gsCStr(Dpn.Pct.GcPctCGum), 3));
            // Coin amount from the change: the last three characters of GcPctCGum, reduced to
            // tens. Example: change 3456 gives 456, then 450 if Vlu.giDiv truncates. A result of 0
            // skips Cot.gtCoinOut.
            iCashCoin = Vlu.giDiv(iCashCoin, 10) * 10;
            if (iCashCoin > 0)
            {
                Cot.gtCoinOut(iCashCoin, 0);
            }
            //
            if (MdoPrintNotChk.Checked)
            {
                // The checkbox can only set the flag. Load reset it to 0, so an unchecked box
                // leaves printing on.
                Com.GiCashExecPrintNot = 1;
            }
            if (Com.GiCashExecPrintNot == 0)
            {
                // Printing starts switched on. The flag is checked only after the optional
                // PrintOnOffFrm closes; that dialog is shown when Sts.GiSetPrintMenu or
                // Com.GiSelectPrintOnOff is 1.
                Com.GiPrintChitOnOff = 1;
                if (Sts.GiSetPrintMenu == 1 || Com.GiSelectPrintOnOff == 1)
                {
                    if (fiPrintOnOffForm == 0)
                    {
                        fiPrintOnOffForm = 1;
                        PrintOnOffFrm printForm = new PrintOnOffFrm();
                        printForm.ShowDialog();
                        printForm.Dispose();
                        fiPrintOnOffForm = 0;
                    }
                }
                if (Com.GiPrintChitOnOff == 1)
                {
                    // Prints the slip by its date and number. The cash receipt is printed as well
                    // only when Dpn.Pmo has a nonempty date and a nonzero number.
                    Prt.gtPrintPanChit(Dpn.Pct.GsPctDate, Dpn.Pct.GiPctChtNo, 0);
                    //       [현금영수증 출력]
                    if (Dpn.Pmo.GsPmoDate != "" && Dpn.Pmo.GiPmoChtNo != 0)
                    {
                        Prt.gtPrintMnyChit(Dpn.Pmo.GsPmoDate, Dpn.Pmo.GiPmoChtNo, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the form's figures onto the slip in modes 0 and -2. GcPctCard is the sum of the
        /// three slots, for example 3000 + 2000 + 0 = 5000. The collected amount is the total minus
        /// Oisang and the unpaid amount equals Oisang, so 10000 with 4000 Oisang gives 6000 and
        /// 4000.
        /// </summary>
        private void ftCashToPanChit()
        {
            Dpn.Pct.GcPctRGum = fcPanChitRecv;
            Dpn.Pct.GcPctCGum = fcPanChitSend;
            Dpn.Pct.GcPctMoney = fcPanChitMoney;
            Dpn.Pct.GcPctCard = fcPanChitCard1 + fcPanChitCard2 + fcPanChitCard3;
            Dpn.Pct.GcPctOisang = fcPanChitOisang;
            Dpn.Pct.GcPctCSobi = fcPanChitCSobi;
            Dpn.Pct.GcPctJaSangpum = fcPanChitJaSang;
            Dpn.Pct.GcPctTaSangpum = fcPanChitTaSang;
            Dpn.Pct.GcPctCstPntToMoney = fcPanChitPoint;
            Dpn.Pct.GcPctCstCoinToMoney = fcPanChitCoin;
            //
            Dpn.Pct.GcPctCard1 = fcPanChitCard1;
            Dpn.Pct.GcPctCard2 = fcPanChitCard2;
            Dpn.Pct.GcPctCard3 = fcPanChitCard3;
            Dpn.Pct.GcPctSugum = Dpn.Pct.GcPctHab - Dpn.Pct.GcPctOisang;
            Dpn.Pct.GcPctMisu = Dpn.Pct.GcPctOisang;
        }

        #endregion

        #region ftVanCardForm

        /// <summary>
        /// Builds the Van request for card slot iSel (0, 1 or 2), shows CardFrm, and records the
        /// result on approval. Every Van card field is cleared first, so nothing from an earlier
        /// request carries over. Modes 0 and -2 send only the amount. Return mode also sends the
        /// original card number, the CdGubun value, and the original approval number and date. The
        /// dialog opens only for a nonzero amount and only when no card dialog is already open.
        /// </summary>
        private void ftVanCardForm(int iSel)
        {
            //    [****  Van Card Form  ****]
            Van.GcVanCardHab = 0;
            //
            //    [방문전표]
            //    [방문전표반품+외상입금]
            if (Com.GiCashExecWrite == 0 || Com.GiCashExecWrite == -2)
            {
                Van.GsVanCardDanID = "";
                Van.GsVanCardBalName = "";
                Van.GsVanCardComNo = "";
                Van.GsVanCardComName = "";
                Van.GsVanCardNo = "";
                Van.GsVanCardDate = "";
                Van.GcVanCardHab = 0;
                Van.GcVanCardGum = 0;
                Van.GcVanCardBuga = 0;
                Van.GiVanCardHalbu = 0;
                Van.GsVanCardGamyNo = "";
                Van.GsVanCardCmitNo = "";
                Van.GsVanCardCmitDate = "";
                Van.GsVanCardOrgCmitNo = "";
                Van.GsVanCardOrgCmitDate = "";
                Van.GsVanCardMsg1 = "";
                Van.GsVanCardMsg2 = "";
                Van.GsVanCardMsg3 = "";
                if (iSel == 0)
                {
                    Van.GcVanCardHab = fcVanCardHab1;
                }
                if (iSel == 1)
                {
                    Van.GcVanCardHab = fcVanCardHab2;
                }
                if (iSel == 2)
                {
                    Van.GcVanCardHab = fcVanCardHab3;
                }
            }
            //
            //    [방문전표반품+1]
            if (Com.GiCashExecWrite == -1)
            {
                Van.GsVanCardDanID = "";
                Van.GsVanCardBalName = "";
                Van.GsVanCardComNo = "";
                Van.GsVanCardComName = "";
                Van.GsVanCardNo = "";
                Van.GsVanCardDate = "";
                Van.GcVanCardHab = 0;
                Van.GcVanCardGum = 0;
                Van.GcVanCardBuga = 0;
                Van.GiVanCardHalbu = 0;
                Van.GsVanCardGamyNo = "";
                Van.GsVanCardCmitNo = "";
                Van.GsVanCardCmitDate = "";
                Van.GsVanCardOrgCmitNo = "";
                Van.GsVanCardOrgCmitDate = "";
                Van.GsVanCardMsg1 = "";
                Van.GsVanCardMsg2 = "";
                Van.GsVanCardMsg3 = "";
                if (iSel == 0)
                {
                    Van.GsVanCardNo = fsVanCardNo1;
                    Van.GcVanCardHab = fcVanCardHab1;
                    Van.GiVanCardHalbu = fiVanCardHalbu1;
                    Van.GsVanCardOrgCmitNo = fsVanCardOrgCmitNo1;
                    Van.GsVanCardOrgCmitDate = fsVanCardOrgCmitDate1;
                }
                if (iSel == 1)
                {
                    Van.GsVanCardNo = fsVanCardNo2;
                    Van.GcVanCardHab = fcVanCardHab2;
                    Van.GiVanCardHalbu = fiVanCardHalbu2;
                    Van.GsVanCardOrgCmitNo = fsVanCardOrgCmitNo2;
                    Van.GsVanCardOrgCmitDate = fsVanCardOrgCmitDate2;
                }
                if (iSel == 2)
                {
                    Van.GsVanCardNo = fsVanCardNo3;
                    Van.GcVanCardHab = fcVanCardHab3;
                    Van.GiVanCardHalbu = fiVanCardHalbu3;
                    Van.GsVanCardOrgCmitNo = fsVanCardOrgCmitNo3;
                    Van.GsVanCardOrgCmitDate = fsVanCardOrgCmitDate3;
                }
            }
            //
            if (Van.GcVanCardHab != 0 && fiCardForm == 0)
            {
                fiCardForm = 1;
                // Reset before the dialog, so only a flag set by this CardFrm counts as approval.
                Van.GiVanCardFlg = 0;
                CardFrm cardForm = new CardFrm();
                cardForm.ShowDialog();
                cardForm.Dispose();
                fiCardForm = 0;
                if (Van.GiVanCardFlg == 1)
                {
                    if (iSel == 0)
                    {
                        // On approval the slot is committed and locked. The Van results are cut by
                        // Str.gsLeftH to the slip's field widths and copied into the slot's
                        // Dpn.Pct fields, and the labels turn black. The slip then goes to
                        // Pwt.gtWritePanChit_Cs_Cash with first argument 1 and the three commit
                        // flags.
                        fiPanCard1Cmit = 1;
                        MdoCardTxt.Enabled = false;
                        ftDisplayCmitStatus();
                        Dpn.Pct.GsPctDanNo1 = Str.gsLeftH(Van.GsVanCardDanID, 15);
                        Dpn.Pct.GiPctCdComNo1 = Str.giValue(Van.GsVanCardComNo);
                        Dpn.Pct.GsPctCdComName1 = Str.gsLeftH(Van.GsVanCardComName, 50);
                        Dpn.Pct.GsPctCardNo1 = Str.gsLeftH(Van.GsVanCardNo, 16);
                        Dpn.Pct.GsPctCardDate1 = Str.gsLeftH(Van.GsVanCardDate, 4);
                        Dpn.Pct.GcPctCard1 = Van.GcVanCardHab;
                        Dpn.Pct.GsPctCdGubun1 = Vlu.gsNos02i(Van.GiVanCardHalbu);
                        Dpn.Pct.GsPctGamyNo1 = Str.gsLeftH(Van.GsVanCardGamyNo, 15);
                        Dpn.Pct.GsPctCmitNo1 = Str.gsLeftH(Van.GsVanCardCmitNo, 15);
                        Dpn.Pct.GsPctCmitDate1 = Str.gsLeftH(Van.GsVanCardCmitDate, 8);
                        Dpn.Pct.GsPctCard1Msg1 = Str.gsLeftH(Van.GsVanCardMsg1, 20);
                        Dpn.Pct.GsPctCard1Msg2 = Str.gsLeftH(Van.GsVanCardMsg2, 20);
                        Dpn.Pct.GsPctCard1Msg3 = Str.gsLeftH(Van.GsVanCardMsg3, 20);
                        CardName1Lbl.ForeColor = Color.Black;
                        CardGbn1Lbl.ForeColor = Color.Black;
                        CardDate1Lbl.ForeColor = Color.Black;
                        CardCmit1Lbl.ForeColor = Color.Black;
                        CardName1Lbl.Text = Dpn.Pct.GsPctCdComName1;
                        CardGbn1Lbl.Text = Dpn.Pct.GsPctCdGubun1;
                        CardDate1Lbl.Text = Dpn.Pct.GsPctCmitDate1;
                        CardCmit1Lbl.Text = Dpn.Pct.GsPctCmitNo1;
                        // From now on MdoExitBtn and Escape no longer close the form. Only a
                        // completed write in ftMdoWriteExecute clears this flag.
                        fiProgramExitNot = 1;
                        Pwt.gtWritePanChit_Cs_Cash(1, fiPanCard1Cmit, fiPanCard2Cmit, fiPanCard3Cmit);
                    }
                    if (iSel == 1)
                    {
                        // Slot 2 approval is recorded in the same way, into the Dpn.Pct fields
                        // ending in 2.
                        fiPanCard2Cmit = 1;
                        MdoCard2Txt.Enabled = false;
                        ftDisplayCmitStatus();
                        Dpn.Pct.GsPctDanNo2 = Str.gsLeftH(Van.GsVanCardDanID, 15);
                        Dpn.Pct.GiPctCdComNo2 = Str.giValue(Van.GsVanCardComNo);
                        Dpn.Pct.GsPctCdComName2 = Str.gsLeftH(Van.GsVanCardComName, 50);
                        Dpn.Pct.GsPctCardNo2 = Str.gsLeftH(Van.GsVanCardNo, 16);
                        Dpn.Pct.GsPctCardDate2 = Str.gsLeftH(Van.GsVanCardDate, 4);
                        Dpn.Pct.GcPctCard2 = Van.GcVanCardHab;
                        Dpn.Pct.GsPctCdGubun2 = Vlu.gsNos02i(Van.GiVanCardHalbu);
                        Dpn.Pct.GsPctGamyNo2 = Str.gsLeftH(Van.GsVanCardGamyNo, 15);
                        Dpn.Pct.GsPctCmitNo2 = Str.gsLeftH(Van.GsVanCardCmitNo, 15);
                        Dpn.Pct.GsPctCmitDate2 = Str.gsLeftH(Van.GsVanCardCmitDate, 8);
                        Dpn.Pct.GsPctCard2Msg1 = Str.gsLeftH(Van.GsVanCardMsg1, 20);
                        Dpn.Pct.GsPctCard2Msg2 = Str.gsLeftH(Van.GsVanCardMsg2, 20);
                        Dpn.Pct.GsPctCard2Msg3 = Str.gsLeftH(Van.GsVanCardMsg3, 20);
                        CardName2Lbl.ForeColor = Color.Black;
                        CardGbn2Lbl.ForeColor = Color.Black;
                        CardDate2Lbl.ForeColor = Color.Black;
                        CardCmit2Lbl.ForeColor = Color.Black;
                        CardName2Lbl.Text = Dpn.Pct.GsPctCdComName2;
                        CardGbn2Lbl.Text = Dpn.Pct.GsPctCdGubun2;
                        CardDate2Lbl.Text = Dpn.Pct.GsPctCmitDate2;
                        CardCmit2Lbl.Text = Dpn.Pct.GsPctCmitNo2;
                        fiProgramExitNot = 1;
                        Pwt.gtWritePanChit_Cs_Cash(1, fiPanCard1Cmit, fiPanCard2Cmit, fiPanCard3Cmit);
                    }
                    if (iSel == 2)
                    {
                        // Slot 3 approval is recorded in the same way, into the Dpn.Pct fields
                        // ending in 3.
                        fiPanCard3Cmit = 1;
                        MdoCard3Txt.Enabled = false;
                        ftDisplayCmitStatus();
                        Dpn.Pct.GsPctDanNo3 = Str.gsLeftH(Van.GsVanCardDanID, 15);
                        Dpn.Pct.GiPctCdComNo3 = Str.giValue(Van.GsVanCardComNo);
                        Dpn.Pct.GsPctCdComName3 = Str.gsLeftH(Van.GsVanCardComName, 50);
                        Dpn.Pct.GsPctCardNo3 = Str.gsLeftH(Van.GsVanCardNo, 16);
                        Dpn.Pct.GsPctCardDate3 = Str.gsLeftH(Van.GsVanCardDate, 4);
                        Dpn.Pct.GcPctCard3 = Van.GcVanCardHab;
                        Dpn.Pct.GsPctCdGubun3 = Vlu.gsNos02i(Van.GiVanCardHalbu);
                        Dpn.Pct.GsPctGamyNo3 = Str.gsLeftH(Van.GsVanCardGamyNo, 15);
                        Dpn.Pct.GsPctCmitNo3 = Str.gsLeftH(Van.GsVanCardCmitNo, 15);
                        Dpn.Pct.GsPctCmitDate3 = Str.gsLeftH(Van.GsVanCardCmitDate, 8);
                        Dpn.Pct.GsPctCard3Msg1 = Str.gsLeftH(Van.GsVanCardMsg1, 20);
                        Dpn.Pct.GsPctCard3Msg2 = Str.gsLeftH(Van.GsVanCardMsg2, 20);
                        Dpn.Pct.GsPctCard3Msg3 = Str.gsLeftH(Van.GsVanCardMsg3, 20);
                        CardName3Lbl.ForeColor = Color.Black;
                        CardGbn3Lbl.ForeColor = Color.Black;
                        CardDate3Lbl.ForeColor = Color.Black;
                        CardCmit3Lbl.ForeColor = Color.Black;
                        CardName3Lbl.Text = Dpn.Pct.GsPctCdComName3;
                        CardGbn3Lbl.Text = Dpn.Pct.GsPctCdGubun3;
                        CardDate3Lbl.Text = Dpn.Pct.GsPctCmitDate3;
                        CardCmit3Lbl.Text = Dpn.Pct.GsPctCmitNo3;
                        fiProgramExitNot = 1;
                        Pwt.gtWritePanChit_Cs_Cash(1, fiPanCard1Cmit, fiPanCard2Cmit, fiPanCard3Cmit);
                    }
                }
            }
        }

        #endregion

        #region ftVanMoneyForm

        /// <summary>
        /// Cash-receipt counterpart of ftVanCardForm. It fills the Van money fields, shows MoneyFrm
        /// when the amount is nonzero and no money dialog is open, and copies an approval into
        /// Dpn.Pmo. Modes 0 and -2 send the slip's GcPctGum, Buga, Ntx and Ztx with the customer
        /// key. Return mode sends the negated original amounts and the original approval number and
        /// date read at load.
        /// </summary>
        private void ftVanMoneyForm()
        {
            // [****  Van Money Form  ****]
            Van.GcVanMoneyHab = 0;

            // [방문전표]
            // [방문전표반품+외상입금]
            if (Com.GiCashExecWrite == 0 || Com.GiCashExecWrite == -2)
            {
                Van.GsVanMoneyDanID = "";
                Van.GsVanMoneyNo = "";
                Van.GcVanMoneyHab = fcVanMoneyHab;
                Van.GcVanMoneyGum = Dpn.Pct.GcPctGum;
                Van.GcVanMoneyBuga = Dpn.Pct.GcPctBuga;
                Van.GcVanMoneyNtx = Dpn.Pct.GcPctNtx;
                Van.GcVanMoneyZtx = Dpn.Pct.GcPctZtx;
                Van.GiVanMoneySaupChk = 0;
                Van.GiVanMoneyCancelChk = 0;
                Van.GsVanMoneyCmitNo = "";
                Van.GsVanMoneyCmitDate = "";
                Van.GsVanMoneyOrgCmitNo = "";
                Van.GsVanMoneyOrgCmitDate = "";
                Van.GcVanMoneyCstKey = Dpn.Pct.GcPctCstKey;
                Van.GsVanMoneyMsg1 = "";
                Van.GsVanMoneyMsg2 = "";
                Van.GsVanMoneyMsg3 = "";
            }

            // [방문전표반품+1]
            if (Com.GiCashExecWrite == -1)
            {
                Van.GsVanMoneyDanID = "";
                Van.GsVanMoneyNo = fsVanMoneyNo;
                Van.GcVanMoneyHab = fcVanMoneyHab;
                Van.GcVanMoneyGum = fcVanMoneyGum;
                Van.GcVanMoneyBuga = fcVanMoneyBuga;
                Van.GcVanMoneyNtx = fcVanMoneyNtx;
                Van.GcVanMoneyZtx = fcVanMoneyZtx;
                Van.GiVanMoneySaupChk = fiVanMoneySaupChk;
                Van.GiVanMoneyCancelChk = 0;
                Van.GsVanMoneyCmitNo = "";
                Van.GsVanMoneyCmitDate = "";
                Van.GsVanMoneyOrgCmitNo = fsVanMoneyOrgCmitNo;
                Van.GsVanMoneyOrgCmitDate = fsVanMoneyOrgCmitDate;
                Van.GcVanMoneyCstKey = Dpn.Pct.GcPctCstKey;
                Van.GsVanMoneyMsg1 = "";
                Van.GsVanMoneyMsg2 = "";
                Van.GsVanMoneyMsg3 = "";
            }

            if (Van.GcVanMoneyHab != 0 && fiMoneyForm == 0)
            {
                fiMoneyForm = 1;
                // Reset before the dialog, so only this MoneyFrm's result counts.
                Van.GiVanMoneyFlg = 0;
                MoneyFrm frm = new MoneyFrm();
                frm.ShowDialog();
                frm.Dispose();
                fiMoneyForm = 0;
                if (Van.GiVanMoneyFlg == 1)
                {
                    // Approval locks the checkbox, so neither F11 nor the write requests another
                    // receipt. Unlike a card approval, it doesn't block closing the form.
                    fiPanMoneyCmit = 1;
                    MdoMoneyChk.Enabled = false;
                    ftDisplayCmitStatus();
                    // GcPmoHab is the whole slip total, while GcPmoMoney is the approved cash
                    // amount. GcPmoTax is Gum plus Buga, for example 9091 + 909 = 10000.
                    Dpn.Pmo.GcPmoHab = Dpn.Pct.GcPctHab;
                    Dpn.Pmo.GsPmoDanNo = Str.gsLeftH(Van.GsVanMoneyDanID, 15);
                    Dpn.Pmo.GsPmoCardNo = Str.gsLeftH(Van.GsVanMoneyNo, 40);
                    Dpn.Pmo.GcPmoMoney = fcVanMoneyHab;
                    Dpn.Pmo.GcPmoTax = Van.GcVanMoneyGum + Van.GcVanMoneyBuga;
                    Dpn.Pmo.GcPmoGum = Van.GcVanMoneyGum;
                    Dpn.Pmo.GcPmoBuga = Van.GcVanMoneyBuga;
                    Dpn.Pmo.GcPmoNtx = Van.GcVanMoneyNtx;
                    Dpn.Pmo.GcPmoZtx = Van.GcVanMoneyZtx;
                    Dpn.Pmo.GiPmoSaupChk = Van.GiVanMoneySaupChk;
                    Dpn.Pmo.GsPmoCmitNo = Str.gsLeftH(Van.GsVanMoneyCmitNo, 10);
                    Dpn.Pmo.GsPmoCmitDate = Str.gsLeftH(Van.GsVanMoneyCmitDate, 10);
                    Dpn.Pmo.GsPmoCardMsg1 = Str.gsLeftH(Van.GsVanMoneyMsg1, 20);
                    Dpn.Pmo.GsPmoCardMsg2 = Str.gsLeftH(Van.GsVanMoneyMsg2, 20);
                    Dpn.Pmo.GsPmoCardMsg3 = Str.gsLeftH(Van.GsVanMoneyMsg3, 20);
                    MnyGbnLbl.ForeColor = Color.Black;
                    MnyDateLbl.ForeColor = Color.Black;
                    MnyCmitLbl.ForeColor = Color.Black;
                    MnyGbnLbl.Text = (Dpn.Pmo.GiPmoSaupChk == 0) ? "개인" : "사업자";
                    MnyDateLbl.Text = Dpn.Pmo.GsPmoCmitDate;
                    MnyCmitLbl.Text = Dpn.Pmo.GsPmoCmitNo;
                }
            }
        }

        #endregion

        #region Timer1 Event

        /// <summary>
        /// Runs every second from Load until FormClosed.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            ftMoveCstDispCash();
        }

        /// <summary>
        /// Copies every displayed figure, label text and checkbox state, plus the four commit
        /// flags, into the matching Dpc fields. It only reads controls and leaves the form
        /// unchanged.
        /// </summary>
        private void ftMoveCstDispCash()
        {
            Dpc.GsDspCashMdoTitleLbl = MdoTitleLbl.Text;
            Dpc.GsDspCashMdoChtNoLbl = MdoChtNoLbl.Text;
            Dpc.GsDspCashCstNameLbl = CstNameLbl.Text;
            Dpc.GsDspCashCstBigoLbl = CstBigoLbl.Text;
            Dpc.GsDspCashTrsNameLbl = TrsNameLbl.Text;
            Dpc.GsDspCashTrsBigoLbl = TrsBigoLbl.Text;
            Dpc.GsDspCashMdoHabTxt = MdoHabTxt.Text;
            Dpc.GsDspCashMdoInMoneyTxt = MdoInMoneyTxt.Text;
            Dpc.GsDspCashMdoRecvTxt = MdoRecvTxt.Text;
            Dpc.GsDspCashMdoSendTxt = MdoSendTxt.Text;
            Dpc.GsDspCashMdoMoneyTxt = MdoMoneyTxt.Text;
            Dpc.GsDspCashMdoCard1Txt = MdoCardTxt.Text;
            Dpc.GsDspCashMdoCard2Txt = MdoCard2Txt.Text;
            Dpc.GsDspCashMdoCard3Txt = MdoCard3Txt.Text;
            Dpc.GsDspCashMdoCSobiTxt = MdoCSobiTxt.Text;
            Dpc.GsDspCashMdoJaSangTxt = MdoJaSangTxt.Text;
            Dpc.GsDspCashMdoTaSangTxt = MdoTaSangTxt.Text;
            Dpc.GsDspCashMdoPointTxt = MdoPointTxt.Text;
            Dpc.GsDspCashMdoCoinTxt = MdoCoinTxt.Text;
            Dpc.GiDspCashPanCard1Cmit = fiPanCard1Cmit;
            Dpc.GiDspCashPanCard2Cmit = fiPanCard2Cmit;
            Dpc.GiDspCashPanCard3Cmit = fiPanCard3Cmit;
            Dpc.GiDspCashPanMoneyCmit = fiPanMoneyCmit;
            Dpc.GsDspCashCardName1Lbl = CardName1Lbl.Text;
            Dpc.GsDspCashCardGbn1Lbl = CardGbn1Lbl.Text;
            Dpc.GsDspCashCardDate1Lbl = CardDate1Lbl.Text;
            Dpc.GsDspCashCardCmit1Lbl = CardCmit1Lbl.Text;
            Dpc.GsDspCashCardName2Lbl = CardName2Lbl.Text;
            Dpc.GsDspCashCardGbn2Lbl = CardGbn2Lbl.Text;
            Dpc.GsDspCashCardDate2Lbl = CardDate2Lbl.Text;
            Dpc.GsDspCashCardCmit2Lbl = CardCmit2Lbl.Text;
            Dpc.GsDspCashCardName3Lbl = CardName3Lbl.Text;
            Dpc.GsDspCashCardGbn3Lbl = CardGbn3Lbl.Text;
            Dpc.GsDspCashCardDate3Lbl = CardDate3Lbl.Text;
            Dpc.GsDspCashCardCmit3Lbl = CardCmit3Lbl.Text;
            Dpc.GsDspCashMnyGbnLbl = MnyGbnLbl.Text;
            Dpc.GsDspCashMnyDateLbl = MnyDateLbl.Text;
            Dpc.GsDspCashMnyCmitLbl = MnyCmitLbl.Text;
            Dpc.GsDspCashCstMoneyLbl = CstMoneyLbl.Text;
            Dpc.GiDspCashMdoMoneyChk = MdoMoneyChk.Checked ? 1 : 0;
            Dpc.GiDspCashMdoPrintNotChk = MdoPrintNotChk.Checked ? 1 : 0;
        }

        #endregion

        #region ftClearCstDispCash

        /// <summary>
        /// Blanks every Dpc field that ftMoveCstDispCash fills and sets its flags to 0.
        /// Dpc.GiDspCashOnOff is not touched here.
        /// </summary>
        private void ftClearCstDispCash()
        {
            Dpc.GsDspCashMdoTitleLbl = "";
            Dpc.GsDspCashMdoChtNoLbl = "";
            Dpc.GsDspCashCstNameLbl = "";
            Dpc.GsDspCashCstBigoLbl = "";
            Dpc.GsDspCashTrsNameLbl = "";
            Dpc.GsDspCashTrsBigoLbl = "";
            Dpc.GsDspCashMdoHabTxt = "";
            Dpc.GsDspCashMdoInMoneyTxt = "";
            Dpc.GsDspCashMdoRecvTxt = "";
            Dpc.GsDspCashMdoSendTxt = "";
            Dpc.GsDspCashMdoMoneyTxt = "";
            Dpc.GsDspCashMdoCard1Txt = "";
            Dpc.GsDspCashMdoCard2Txt = "";
            Dpc.GsDspCashMdoCard3Txt = "";
            Dpc.GsDspCashMdoCSobiTxt = "";
            Dpc.GsDspCashMdoJaSangTxt = "";
            Dpc.GsDspCashMdoTaSangTxt = "";
            Dpc.GsDspCashMdoPointTxt = "";
            Dpc.GsDspCashMdoCoinTxt = "";
            Dpc.GiDspCashPanCard1Cmit = 0;
            Dpc.GiDspCashPanCard2Cmit = 0;
            Dpc.GiDspCashPanCard3Cmit = 0;
            Dpc.GiDspCashPanMoneyCmit = 0;
            Dpc.GsDspCashCardName1Lbl = "";
            Dpc.GsDspCashCardGbn1Lbl = "";
            Dpc.GsDspCashCardDate1Lbl = "";
            Dpc.GsDspCashCardCmit1Lbl = "";
            Dpc.GsDspCashCardName2Lbl = "";
            Dpc.GsDspCashCardGbn2Lbl = "";
            Dpc.GsDspCashCardDate2Lbl = "";
            Dpc.GsDspCashCardCmit2Lbl = "";
            Dpc.GsDspCashCardName3Lbl = "";
            Dpc.GsDspCashCardGbn3Lbl = "";
            Dpc.GsDspCashCardDate3Lbl = "";
            Dpc.GsDspCashCardCmit3Lbl = "";
            Dpc.GsDspCashMnyGbnLbl = "";
            Dpc.GsDspCashMnyDateLbl = "";
            Dpc.GsDspCashMnyCmitLbl = "";
            Dpc.GsDspCashCstMoneyLbl = "";
            Dpc.GiDspCashMdoMoneyChk = 0;
            Dpc.GiDspCashMdoPrintNotChk = 0;
        }

        #endregion

        #region ftSupyoForm

        /// <summary>
        /// Shows SupyoFrm modally. fiSupyoForm keeps a second one from opening while the first is
        /// still up.
        /// </summary>
        private void ftSupyoForm()
        {
            // 수표조회 폼
            if (fiSupyoForm == 0)
            {
                fiSupyoForm = 1;
                SupyoFrm frm = new SupyoFrm();
                frm.ShowDialog();
                frm.Dispose();
                fiSupyoForm = 0;
            }
        }

        #endregion

        #region ftCsBpmForm

        /// <summary>
        /// Shows CsBpmFrm modally, guarded the same way. ftPgDownKeyPress reads the result from Com
        /// afterwards.
        /// </summary>
        private void ftCsBpmForm()
        {
            if (fiCsBpmForm == 0)
            {
                fiCsBpmForm = 1;
                CsBpmFrm frm = new CsBpmFrm();
                frm.ShowDialog();
                frm.Dispose();
                fiCsBpmForm = 0;
            }
        }

        #endregion

        #region ftCSobiForm

        /// <summary>
        /// Shows CSobiFrm modally, guarded the same way. ftPgUpKeyPress reads the result from Com
        /// afterwards.
        /// </summary>
        private void ftCSobiForm()
        {
            // 사내소비 코드선택 Form
            if (fiCSobiForm == 0)
            {
                fiCSobiForm = 1;
                CSobiFrm frm = new CSobiFrm();
                frm.ShowDialog();
                frm.Dispose();
                fiCSobiForm = 0;
            }
        }

        #endregion
    }
}
