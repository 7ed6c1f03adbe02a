/*
 * Runs one check-verification request when the form is first shown and stores the outcome in the
 * Van fields GiVanSupyoDanFlg and GsVanSupyoMsg1 to GsVanSupyoMsg3. Load clears those fields and
 * shows the control that the configured Sts.GiSetVan needs. Shown then calls ftSupyoCmitExecute
 * once, which sends the request through an ActiveX agent, a WinHttp request, a second ActiveX
 * control, the NVCAT.dll export or Fdk. Each path first sets the flag to 2 and sets it to 1 only
 * on success. The form closes itself as soon as the chosen path returns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Runtime.InteropServices;
using System.IO.Ports;
using WinHttp;

namespace MS
{
    public class VanSupyoFrm : Form
    {
        /// <summary>
        /// The caller passes the first element of its own buffer by ref, so the call gets a pointer
        /// to the whole array and writes the reply into it; ftSupyoCmitExecute_NiCE supplies 1024
        /// bytes.
        /// </summary>
        [DllImport("NVCAT.dll")]
        public static extern int NICEVCAT(string Send_Data, ref byte Recv_Data);
        [DllImport("NVCAT.dll")]
        public static extern int REQ_STOP();
        [DllImport("NVCAT.dll")]
        public static extern int RESTART();
        [DllImport("NVCAT.dll")]
        public static extern int READER_RESET(string time);

        private System.ComponentModel.IContainer components = null;
        private AxKisPosAgentLib.AxKisPosAgent axKisPosAgent1;
        private AxSmtSndRcvVCATLib.AxSmtSndRcvVCAT axSmtSndRcvVCAT1;
        private System.Windows.Forms.Button WelderixExitBtn;

        /// <summary>
        /// Stays 0 until the first Shown event, so the request is sent at most once per form
        /// instance.
        /// </summary>
        int fiFirstRun;
        string fsTranCode;
        /// <summary>
        /// Written by ftSupyoCmitExecute_SMARTRO and read by axSmtSndRcvVCAT1_OnTermComplete to
        /// decide which reply fields to read.
        /// </summary>
        string fsSendCmd;
        /// <summary>
        /// Hands off between the SMARTRO send loop and the reply handlers: it is reset to empty
        /// before sending, and the loop spins until OnTermComplete or OnTermExit writes a non-empty
        /// value.
        /// </summary>
        String SMT_Recv;

        public VanSupyoFrm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates both ActiveX controls hidden and wires their completion events, which carry
        /// results back for the KiS and SMARTRO paths.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VanSupyoFrm));
            this.axKisPosAgent1 = new AxKisPosAgentLib.AxKisPosAgent();
            this.axSmtSndRcvVCAT1 = new AxSmtSndRcvVCATLib.AxSmtSndRcvVCAT();
            this.WelderixExitBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.axKisPosAgent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axSmtSndRcvVCAT1)).BeginInit();
            this.SuspendLayout();
            // 
            // axKisPosAgent1
            // 
            this.axKisPosAgent1.Enabled = true;
            this.axKisPosAgent1.Location = new System.Drawing.Point(10, 10);
            this.axKisPosAgent1.Name = "axKisPosAgent1";
            this.axKisPosAgent1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axKisPosAgent1.OcxState")));
            this.axKisPosAgent1.Size = new System.Drawing.Size(264, 242);
            this.axKisPosAgent1.TabIndex = 1;
            this.axKisPosAgent1.Visible = false;
            this.axKisPosAgent1.OnApprovalEnd += new System.EventHandler(this.axKisPosAgent1_OnApprovalEnd);
            // 
            // axSmtSndRcvVCAT1
            // 
            this.axSmtSndRcvVCAT1.Enabled = true;
            this.axSmtSndRcvVCAT1.Location = new System.Drawing.Point(10, 10);
            this.axSmtSndRcvVCAT1.Name = "axSmtSndRcvVCAT1";
            this.axSmtSndRcvVCAT1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axSmtSndRcvVCAT1.OcxState")));
            this.axSmtSndRcvVCAT1.Size = new System.Drawing.Size(264, 242);
            this.axSmtSndRcvVCAT1.TabIndex = 5;
            this.axSmtSndRcvVCAT1.Visible = false;
            this.axSmtSndRcvVCAT1.OnTermComplete += new System.EventHandler(this.axSmtSndRcvVCAT1_OnTermComplete);
            this.axSmtSndRcvVCAT1.OnRcvState += new AxSmtSndRcvVCATLib._DSmtSndRcvVCATEvents_OnRcvStateEventHandler(this.axSmtSndRcvVCAT1_OnRcvState);
            this.axSmtSndRcvVCAT1.OnTermExit += new System.EventHandler(this.axSmtSndRcvVCAT1_OnTermExit);
            // 
            // WelderixExitBtn
            // 
            this.WelderixExitBtn.BackColor = System.Drawing.Color.Silver;
            this.WelderixExitBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixExitBtn.Location = new System.Drawing.Point(112, 171);
            this.WelderixExitBtn.Name = "WelderixExitBtn";
            this.WelderixExitBtn.Size = new System.Drawing.Size(61, 30);
            this.WelderixExitBtn.TabIndex = 0;
            this.WelderixExitBtn.Text = "취소";
            this.WelderixExitBtn.UseVisualStyleBackColor = false;
            this.WelderixExitBtn.Visible = false;
            this.WelderixExitBtn.Click += new System.EventHandler(this.WelderixExitBtn_Click);
            this.WelderixExitBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WelderixExitBtn_KeyDown);
            // 
            // VanSupyoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.WelderixExitBtn);
            this.Controls.Add(this.axSmtSndRcvVCAT1);
            this.Controls.Add(this.axKisPosAgent1);
            this.MaximizeBox = false;
            this.Name = "VanSupyoFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "수표조회 (IC)";
            this.Load += new System.EventHandler(this.VanSupyoFrm_Load);
            this.Shown += new System.EventHandler(this.VanSupyoFrm_Shown);
            this.Activated += new System.EventHandler(this.VanSupyoFrm_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VanSupyoFrm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.axKisPosAgent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axSmtSndRcvVCAT1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Resets the result flag and messages before any path runs, so a configuration that
        /// matches no path leaves flag 0 and empty messages.
        /// </summary>
        private void VanSupyoFrm_Load(object sender, EventArgs e)
        {
            Van.GiVanSupyoDanFlg = 0;
            axKisPosAgent1.Visible = false;
            axSmtSndRcvVCAT1.Visible = false;
            WelderixExitBtn.Visible = false;

            Van.GsVanSupyoMsg1 = "";
            Van.GsVanSupyoMsg2 = "";
            Van.GsVanSupyoMsg3 = "";

            // Only values 10 and 5 make a control visible; 1, 9 and 4 need no control on the form.
            if (Sts.GiSetVan == 10 || Sts.GiSetVan == 1 || Sts.GiSetVan == 5 || Sts.GiSetVan == 9 || Sts.GiSetVan == 4)
            {
                if (Sts.GiSetVan == 10)
                {
                    axKisPosAgent1.Visible = true;
                }
                if (Sts.GiSetVan == 5)
                {
                    axSmtSndRcvVCAT1.Visible = true;
                }
                if (Sts.GiSetVan == 4)
                {
                    return;
                }
            }

            else
            {
                // Any unlisted Sts.GiSetVan value shows the cancel button, but ftSupyoCmitExecute
                // matches no path for it and closes the form straight after Shown.
                WelderixExitBtn.Visible = true;
            }
        }

        private void VanSupyoFrm_Activated(object sender, EventArgs e)
        {

        }

        private void VanSupyoFrm_Shown(object sender, EventArgs e)
        {
            // The request runs from Shown rather than Load so the form is already on screen while
            // the blocking call waits.
            if (this.fiFirstRun == 0)
            {
                this.fiFirstRun = 1;
                if (WelderixExitBtn.Visible == true)
                {
                    WelderixExitBtn.Focus();
                }
                ftSupyoCmitExecute();
            }
        }

        private void VanSupyoFrm_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void WelderixExitBtn_Click(object sender, EventArgs e)
        {
            ftFormClose();
        }

        private void WelderixExitBtn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                ftFormClose();
            }
        }
        private void ftFormClose()
        {
            this.Close();
        }

        private void ftSupyoCmitExecute()
        {
            // Processes pending window messages so the newly shown form can paint before a path
            // blocks the UI thread.
            Application.DoEvents();

            if (Sts.GiSetVan == 10)
            {
                ftSupyoCmitExecute_KiS();
            }

            if (Sts.GiSetVan == 1)
            {
                ftSupyoCmitExecute_KiCC();
            }

            if (Sts.GiSetVan == 5)
            {
                this.ftSupyoCmitExecute_SMARTRO();
            }

            if (Sts.GiSetVan == 9)
            {
                this.ftSupyoCmitExecute_NiCE();
            }

            if (Sts.GiSetVan == 4)
            {
                this.ftSupyoCmitExecute_FDK();
            }
            // Runs after whichever path was taken, so the form's lifetime is exactly one request;
            // for SMARTRO this happens only after a reply handler releases the wait loop.
            this.ftFormClose();
        }

        /// <summary>
        /// Sets the input properties on axKisPosAgent1, sends synchronously through
        /// ftAgentApproval, then reads the output properties with ftAgentResponse in mode 0.
        /// </summary>
        private void ftSupyoCmitExecute_KiS()
        {
            fsTranCode = "C1";

            //자기앞수표/가계수표 구분
            axKisPosAgent1.inCheckNumber = Van.GsVanSupyoNo;
            axKisPosAgent1.inCheckIssueDate = Van.GsVanSupyoDate;

            string lsCheckType;
            string lsTranAmt;

            // For a GiVanSupyoGbn of 1, the type and amount come from GiVanSupyoKwn; a Kwn outside
            // 1 to 4 leaves both empty.
            if (Van.GiVanSupyoGbn == 1)
            {
                lsCheckType = "";
                lsTranAmt = "";
                if (Van.GiVanSupyoKwn == 1) { lsCheckType = "13"; lsTranAmt = "100000"; }    //자기앞수표 10만원이하
                if (Van.GiVanSupyoKwn == 2) { lsCheckType = "14"; lsTranAmt = "300000"; }    //자기앞수표 30만원이하
                if (Van.GiVanSupyoKwn == 3) { lsCheckType = "15"; lsTranAmt = "500000"; }    //자기앞수표 50만원이하
                if (Van.GiVanSupyoKwn == 4) { lsCheckType = "16"; lsTranAmt = "1000000"; }   //자기앞수표 100만원이하
            }
            else
            {
                // Any other GiVanSupyoGbn sends type 19, with the amount taken from the
                // GcVanSupyoHab total through Str.gsCStr.
                lsCheckType = "19";
                lsTranAmt = Str.gsCStr(Van.GcVanSupyoHab);
            }

            axKisPosAgent1.inCheckType = lsCheckType;         //수표종류
            axKisPosAgent1.inTranAmt = lsTranAmt;             //총수표금액
            axKisPosAgent1.inCheckAccountNo = Van.GsVanSupyoKyeja;   //수표계좌번호

            int fiAprRtn;

            // The returned value is not checked; success is judged by ftAgentResponse from outRtn
            // and outReplyCode.
            fiAprRtn = this.ftAgentApproval(Van.GsVanKisIP, Van.GiVanKisPort, fsTranCode);
            this.ftAgentResponse(0);
            return;
        }

        /// <summary>
        /// Sends the check as a single WinHttp POST to a local agent and maps the parsed reply onto
        /// the Van result fields.
        /// </summary>
        private void ftSupyoCmitExecute_KiCC()
        {
            String url, lsRecvStr;
            String lsCheckType;
            String lsTranAmt;
            WinHttpRequest httpWinhttp = new WinHttpRequest();

            lsCheckType = "";
            lsTranAmt = "";

            if (Van.GiVanSupyoKwn == 1) { lsCheckType = "13"; lsTranAmt = "100000"; }    //자기앞수표 10만원이하
            if (Van.GiVanSupyoKwn == 2) { lsCheckType = "14"; lsTranAmt = "300000"; }    //자기앞수표 30만원이하
            if (Van.GiVanSupyoKwn == 3) { lsCheckType = "15"; lsTranAmt = "500000"; }    //자기앞수표 50만원이하
            if (Van.GiVanSupyoKwn == 4) { lsCheckType = "16"; lsTranAmt = "1000000"; }   //자기앞수표 100만원이하

            // Fields in the REQ value are separated by carets, so the empty runs between them keep
            // the check number in its fixed position; the amount and type stay empty when
            // GiVanSupyoKwn is outside 1 to 4.
            url = "http://" + Van.GsVanKiccIP + ":" + Van.GiVanKiccPort + "/?callback=jsonp12345678983543344&REQ=C1^^" + lsTranAmt + "^" + lsCheckType + "^" + Van.GsVanSupyoDate + "^^^^^^^^^^^^^^^" + Van.GsVanSupyoNo;
            // Sets each of the four WinHttp timeouts (resolve, connect, send, receive) to 60000
            // ms, so a silent agent can hold the UI for up to about a minute per phase.
            httpWinhttp.SetTimeouts(60000, 60000, 60000, 60000);
            try
            {
                // Opening with async false makes Send block until the reply arrives or a timeout
                // raises a COMException.
                httpWinhttp.Open("POST", url, false);
                httpWinhttp.Send("");
                httpWinhttp.WaitForResponse(0);
                // Decodes the raw body with the system default ANSI code page, not UTF-8.
                lsRecvStr = Encoding.Default.GetString((byte[])httpWinhttp.ResponseBody);
            }
            catch (COMException) { lsRecvStr = ""; }    //에이전트 없음, 응답 없음 : 알수없는오류

            // Starts as failure; every path that does not reach the 0000 check leaves the flag at
            // 2.
            Van.GiVanSupyoDanFlg = 2;
            // A COMException leaves an empty string here, which is still passed to
            // gsKiccJsonReturn; only a result of 00 fills the messages from the parsed gsKICC_
            // fields.
            if (Van.gsKiccJsonReturn(lsRecvStr) == "00")
            {
                Van.GsVanSupyoMsg1 = Van.gsKICC_RS04;
                Van.GsVanSupyoMsg2 = Van.gsKICC_MSG;
                Van.GsVanSupyoMsg3 = Van.gsKICC_RS17;
                // A reply that parses with 00 but whose RS04 is not 0000 keeps flag 2 while still
                // showing the returned code and message.
                if (Van.gsKICC_RS04 == "0000")
                {
                    Van.GiVanSupyoDanFlg = 1;
                    return;
                }
            }
            else
            {
                Van.GsVanSupyoMsg1 = "?";
                Van.GsVanSupyoMsg2 = "알수없는오류";
                Van.GsVanSupyoMsg3 = "";
            }
        }

        /// <summary>
        /// Fills numbered request fields on axSmtSndRcvVCAT1, sends them, then pumps messages until
        /// a reply handler sets SMT_Recv.
        /// </summary>
        private void ftSupyoCmitExecute_SMARTRO()
        {
            string lsCheckType;
            string lsTranAmt;

            // Because this is the only value assigned to fsSendCmd, OnTermComplete always takes
            // its general branch and skips the card-approval fields.
            fsSendCmd = "0401";

            // Clears fields from any earlier request before setting the new ones.
            axSmtSndRcvVCAT1.InitData();
            axSmtSndRcvVCAT1.SetTRData(1, "0401");
            
            //수표종류
            lsCheckType = "";
            lsTranAmt = "";

            if (Van.GiVanSupyoKwn == 1) { lsCheckType = "13"; lsTranAmt = "100000"; }    //자기앞수표 10만원이하
            if (Van.GiVanSupyoKwn == 2) { lsCheckType = "14"; lsTranAmt = "300000"; }    //자기앞수표 30만원이하
            if (Van.GiVanSupyoKwn == 3) { lsCheckType = "15"; lsTranAmt = "500000"; }    //자기앞수표 50만원이하
            if (Van.GiVanSupyoKwn == 4) { lsCheckType = "16"; lsTranAmt = "1000000"; }   //자기앞수표 100만원이하

            axSmtSndRcvVCAT1.SetTRData(56, "00");     //수표분류
            // Field 57 joins the check number with the account number after Str.gsLeftSpace with
            // width 6.
            axSmtSndRcvVCAT1.SetTRData(57, Van.GsVanSupyoNo + Str.gsLeftSpace(Van.GsVanSupyoKyeja, 6));  //수표번호,수표계좌번호
            axSmtSndRcvVCAT1.SetTRData(58, Van.GsVanSupyoDate);      //수표일자
            axSmtSndRcvVCAT1.SetTRData(59, lsCheckType);   //수표종류
            axSmtSndRcvVCAT1.SetTRData(60, lsTranAmt);   //수표금액

            // Must be emptied before SendToVCat, or the loop below would end at once on a stale
            // value.
            SMT_Recv = "";
            axSmtSndRcvVCAT1.SendToVCat(Van.GsVanSmartroIP, Van.GiVanSmartroPort, 30);
            // Blocks this method, and so the closing of the form, until OnTermComplete or
            // OnTermExit stores a non-empty string.
            while (SMT_Recv == "")
            {
                Application.DoEvents();
            }
            return;
        }

        /// <summary>
        /// Builds one separator-delimited text request, calls the NVCAT.dll export synchronously
        /// and parses the reply from the fixed buffer.
        /// </summary>
        private void ftSupyoCmitExecute_NiCE()
        {
            string fsSendData;
            string lsSendCode;
            string lsCheckType;
            string lsCheckSeq;
            string fsCharSpc;
            // The export writes its reply into this 1024-byte buffer, so a longer reply does not
            // fit.
            byte[] Recv_Data = new byte[1024];
            string lsRecv_Data;
            string lsRecvCode;

            Van.gtNiceVcatReturn_Clear();

            fsCharSpc = Str.gsChr(28);    //필드구분자

            lsSendCode = "";
            // A GiVanSupyoGbn other than 1 or 2 leaves the processing code empty, but the field
            // and its separator are still sent.
            if (Van.GiVanSupyoGbn == 1) { lsSendCode = "00"; }    //자기앞수표인 경우
            if (Van.GiVanSupyoGbn == 2) { lsSendCode = "01"; }    //가계수표인 경우

            lsCheckType = "";
            lsCheckSeq = "";
            if (Van.GiVanSupyoKwn == 1) { lsCheckType = "13"; lsCheckSeq = "100000"; }    //자기앞수표 10만원이하
            if (Van.GiVanSupyoKwn == 2) { lsCheckType = "14"; lsCheckSeq = "300000"; }    //자기앞수표 30만원이하
            if (Van.GiVanSupyoKwn == 3) { lsCheckType = "15"; lsCheckSeq = "500000"; }    //자기앞수표 50만원이하
            if (Van.GiVanSupyoKwn == 4) { lsCheckType = "16"; lsCheckSeq = "1000000"; }   //자기앞수표 100만원이하

            // Every field, the last included, is followed by the separator, so field positions
            // stay fixed even when a value is empty.
            fsSendData = "0200" + fsCharSpc       //거래구분            
                       + "20" + fsCharSpc        //전신부길이
                       + "K" + fsCharSpc       //위탁사업자구분

                       + lsSendCode + fsCharSpc      //처리구분(00자기,01가계)
                       + lsCheckType + fsCharSpc     //수표종류(13-100,/14-300,/15-500,/16-100만원)
                       + Van.GsVanSupyoNo + fsCharSpc        //수표번호
                       + Van.GsVanSupyoDate + fsCharSpc   //수표발행일자
                       + (Van.GiVanSupyoGbn == 1 ? Str.gsSpc(13) : Van.GsVanSupyoJumin) + fsCharSpc    //발행인번호(자기앞수표:''Space,가계수표:사업자번호/주민번호)
                       + lsCheckSeq + fsCharSpc              //수표순번(10만원:100000,30만원:300000,50만원:500000,100만원:1000000)
                       + Van.GsVanSupyoKyeja + fsCharSpc;		 //계좌번호(가계수표에만 Set된다.)

            int fiCallRtn;
            // Passing Recv_Data[0] by ref gives the DLL the start of the managed buffer.
            fiCallRtn = NICEVCAT(fsSendData, ref Recv_Data[0]);

            Van.GiVanSupyoDanFlg = 2;

            // Only a return of 1 means a reply was received; any other value gives the
            // unknown-error message with flag 2.
            if (fiCallRtn == 1)
            {
                // Decodes all 1024 bytes, trailing zero bytes included, and leaves it to
                // gsNiceVcatReturn to split the fields on the separator.
                lsRecv_Data = Encoding.Default.GetString(Recv_Data);
                lsRecvCode = Van.gsNiceVcatReturn(lsRecv_Data, fsCharSpc);
                Van.GsVanSupyoMsg1 = Van.gsNICE_RQ03;
                Van.GsVanSupyoMsg2 = Van.gsNICE_RQ05;
                Van.GsVanSupyoMsg3 = "";

                // A parsed code other than 0000 keeps flag 2 while still showing the returned RQ03
                // and RQ05 values.
                if (lsRecvCode == "0000")
                {
                    Van.GiVanSupyoDanFlg = 1;
                    return;
                }
            }

            else
            {
                Van.GsVanSupyoMsg1 = "?";
                Van.GsVanSupyoMsg2 = "알수없는오류";
                Van.GsVanSupyoMsg3 = "";
            }
        }

        private void ftSupyoCmitExecute_FDK()
        {
           int fiApvlRtn;

            // A return of 1 counts as success; any other value keeps flag 2.
            fiApvlRtn = Fdk.giSupyoCmitExecute_FDK();

            Van.GiVanSupyoDanFlg = 2;
            if (fiApvlRtn == 1)
            {
                Van.GiVanSupyoDanFlg = 1;
            }

            // The Fdk messages are copied whether or not the call succeeded.
            Van.GsVanSupyoMsg1 = Fdk.GsMessage_FDK1;
            Van.GsVanSupyoMsg2 = Fdk.GsMessage_FDK2;
            Van.GsVanSupyoMsg3 = Fdk.GsMessage_FDK3;
        }

        /// <summary>
        /// Loads the agent address and transaction code, then calls KIS_Approval and returns its
        /// short result.
        /// </summary>
        private short ftAgentApproval(string agentIP, short agentPort, string tranCode)
        {
            axKisPosAgent1.inAgentIP = agentIP;
            axKisPosAgent1.inAgentPort = agentPort;
            axKisPosAgent1.inTranCode = tranCode;
            return axKisPosAgent1.KIS_Approval();
        }

        /// <summary>
        /// Same setup as ftAgentApproval but calls KIS_Approval_Event, used for the mode 1 retry.
        /// </summary>
        private short ftAgentApprovalEvent(string agentIP, short agentPort, string tranCode)
        {
            axKisPosAgent1.inAgentIP = agentIP;
            axKisPosAgent1.inAgentPort = agentPort;
            axKisPosAgent1.inTranCode = tranCode;
            return axKisPosAgent1.KIS_Approval_Event();
        }

        /// <summary>
        /// Mode 0 follows a synchronous call; mode 1 comes from the OnApprovalEnd event, and the
        /// mode decides which call a retry uses.
        /// </summary>
        private void ftAgentResponse(int mode)
        {
            string rtnReplyCode;
            // Captures the transaction code before any retry, so the ST and RI test below checks
            // the request that produced this reply.
            string rtnTranCode = axKisPosAgent1.inTranCode;
            int rtn = axKisPosAgent1.outRtn;

            Van.GiVanSupyoDanFlg = 2;
            // A non-zero outRtn leaves its number as Msg1, flag 2, and no Msg2 or Msg3.
            Van.GsVanSupyoMsg1 = Str.gsIStr(rtn);

            if (rtn == 0)
            {
                rtnReplyCode = axKisPosAgent1.outReplyCode;
                Van.GsVanSupyoMsg1 = Str.gsTrim(rtnReplyCode);
                Van.GsVanSupyoMsg2 = Str.gsTrim(axKisPosAgent1.outReplyMsg1);
                Van.GsVanSupyoMsg3 = Str.gsTrim(axKisPosAgent1.outReplyMsg2);

                // A 0000 reply counts as success only for transaction codes other than ST and RI;
                // for example, a 0000 answer to an RI resend keeps flag 2.
                if (rtnReplyCode.Equals("0000") && !rtnTranCode.Equals("ST") && !rtnTranCode.Equals("RI"))
                {
                    Van.GiVanSupyoDanFlg = 1;
                    if (axKisPosAgent1.outReplyDate != "" && axKisPosAgent1.outAuthNo != "")
                    {
                    }
                }
                else if (rtnReplyCode.Equals("77FB"))
                {
                    // On 77FB the request is resent as RI; in mode 0 the resend's outputs are not
                    // read here, so the flag and messages from the 77FB reply remain.
                    rtnTranCode = "RI";
                    //재시도
                    if (mode == 0)
                    {
                        ftAgentApproval(Van.GsVanKisIP, Van.GiVanKisPort, rtnTranCode);
                    }
                    else
                    {
                        ftAgentApprovalEvent(Van.GsVanKisIP, Van.GiVanKisPort, rtnTranCode);
                    }
                }
            }
            // Resets the agent after each response, including after a resend.
            axKisPosAgent1.Init();
        }

        private void axKisPosAgent1_OnApprovalEnd(object sender, EventArgs e)
        {
            // Mode 1 makes any 77FB retry go through KIS_Approval_Event.
            ftAgentResponse(1);
        }

        private void axSmtSndRcvVCAT1_OnRcvState(object sender, AxSmtSndRcvVCATLib._DSmtSndRcvVCATEvents_OnRcvStateEvent e)
        {
            string szType;
            szType = e.szType.ToString();

            return;
        }

        private void axSmtSndRcvVCAT1_OnTermComplete(object sender, EventArgs e)
        {
            String lsRecvCode = "";
            String lsTitle = "";
            String lsWorkDate = "";
            String lsData = "";

            // Starts as failure so that the early 5201 return and any non-00 code leave flag 2.
            Van.GiVanSupyoDanFlg = 2;

            // Field 17 gives the success code and also the value later stored in SMT_Recv.
            lsRecvCode = axSmtSndRcvVCAT1.GetResDataCount(1, 17);    //수신데이터길이(전문인식코드)
            lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 3);    //업무구분코드
            lsTitle = axSmtSndRcvVCAT1.GetResDataCount(1, 18);    //전문타이틀
            // Fields are read in index order; most reads only overwrite lsData, and only fields
            // 17, 18 and 20 reach the results.
            if (fsSendCmd == "5201")    //거래고유번호 발급요청
            {
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 40);    //대표가맹점번호
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 41);    //개별단말기번호
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 42);    //거래시각
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 43);    //가맹점거래번호
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 44);    //전문구분코드
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 45);    //단말기공급업체구분코드
                return;
            }
            else
            {
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 4);    //전문관리번호
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 5);    //응답코드
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 6);    //응답메시지1
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 7);    //응답메시지2
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 8);    //가맹점번호
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 9);    //사용자A
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 10);   //사용자B
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 11);   //사용자C
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 12);   //사용자D
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 13);   //일련번호
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 14);   //업무일자
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 15);   //단말기번호
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 16);   //고유번호
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 19);   //OS구분코드
                lsWorkDate = axSmtSndRcvVCAT1.GetResDataCount(1, 20);   //업무일자 
                if (fsSendCmd == "010101" || fsSendCmd == "210101")    //카드승인
                {
                    lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 21);   //발급사코드
                    lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 22);   //매입사코드
                    lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 23);   //승인매입사DATA
                    lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 24);   //CATID
                }
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 25);   //단말기ID
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 26);   //실시간CAT지시플레그
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 27);   //승인번호(전표번호)
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 28);   //승인일자
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 29);   //등록카드사코드
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 30);   //등록카드사명
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 31);   //수신사구분코드
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 32);   //수신사코드
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 33);   //관리번호
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 34);   //카드사별구분
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 35);   //전송숫자
                lsData = axSmtSndRcvVCAT1.GetResDataCount(1, 36);   //전송구분
            }

            // Success needs the exact string 00; on failure the work date is dropped and Msg3
            // stays empty.
            if (lsRecvCode == "00")
            {
                Van.GiVanSupyoDanFlg = 1;
                Van.GsVanSupyoMsg1 = Str.gsTrim(lsRecvCode);
                Van.GsVanSupyoMsg2 = Str.gsTrim(lsTitle);
                Van.GsVanSupyoMsg3 = Str.gsTrim(lsWorkDate);
            }
            else
            {
                Van.GsVanSupyoMsg1 = Str.gsTrim(lsRecvCode);
                Van.GsVanSupyoMsg2 = Str.gsTrim(lsTitle);
                Van.GsVanSupyoMsg3 = "";
            }
            // Releases the wait loop in ftSupyoCmitExecute_SMARTRO; the value is the code after
            // Str.gsGetNullTrim.
            SMT_Recv = Str.gsGetNullTrim(lsRecvCode);
        }

        /// <summary>
        /// Reports an aborted terminal exchange as a failure and ends the SMARTRO wait loop with
        /// the exit code.
        /// </summary>
        private void axSmtSndRcvVCAT1_OnTermExit(object sender, EventArgs e)
        {
            int liExitFlag = 0;

            // The numeric exit code goes to Msg1, and its text from Van.gsSmartroErrMsg goes to
            // Msg2.
            liExitFlag = axSmtSndRcvVCAT1.GetExitErrorCode();

            Van.GiVanSupyoDanFlg = 2;
            Van.GsVanSupyoMsg1 = Str.gsIStr(liExitFlag);
            Van.GsVanSupyoMsg2 = Van.gsSmartroErrMsg(Str.gsIStr(liExitFlag));
            Van.GsVanSupyoMsg3 = "";
            // Stores the code as text so the waiting loop in ftSupyoCmitExecute_SMARTRO sees a
            // non-empty value and returns.
            SMT_Recv = Str.gsIStr(liExitFlag);
        }
    }
}
