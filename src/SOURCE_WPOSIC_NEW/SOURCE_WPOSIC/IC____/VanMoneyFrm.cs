/*
 * Runs one cash-receipt approval or cancellation through the payment route chosen by Sts.GiSetVan
 * and reports the outcome in static fields on Van. Load shows only the ActiveX control that route
 * needs, and Shown starts ftMoneyCmitExecute once. That method recomputes VAT, dispatches to one
 * route-specific method and then closes the form. Inputs come from Van: the total GcVanMoneyHab,
 * GiVanMoneyExecute (0 approves, any other value cancels), an optional key-in number GsVanMoneyNo,
 * and the original approval number and date for cancels. Results go back as GiVanMoneyDanFlg (1
 * approved, 2 attempted but not approved, 0 if no route ran), three message strings, a terminal
 * id, and an approval number and date.
 */
using Microsoft.Win32;
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MS
{
    public partial class VanMoneyFrm : Form
    {
        /// <summary>
        /// Guards Shown so the transaction starts only on the first showing; it is set to 1 before
        /// ftMoneyCmitExecute runs.
        /// </summary>
        private int fiFirstRun = 0;

        /// <summary>
        /// Transaction code for axKisPosAgent1, "CC" for approval and "CR" for cancel, chosen in
        /// ftMoneyCmitExecute_KiS and handed to ftAgentApproval.
        /// </summary>
        private string fsTranCode;
        /// <summary>
        /// Command chosen for the axSmtSndRcvVCAT1 request ("010102" approval, "210102" cancel);
        /// axSmtSndRcvVCAT1_OnTermComplete checks it to decide which response fields to read.
        /// </summary>
        private string fsSendCmd;
        /// <summary>
        /// Completion flag for the axSmtSndRcvVCAT1 wait loop: it is emptied before sending, then
        /// set to the reply or exit code by OnTermComplete or OnTermExit, and the loop ends once it
        /// is non-empty.
        /// </summary>
        private string SMT_Recv;

        /// <summary>
        /// Sends a request string to NVCAT.dll, which writes its response into the byte buffer
        /// whose first element is passed by reference; ftMoneyCmitExecute_NiCE treats a return of 1
        /// as processed.
        /// </summary>
        [DllImport("NVCAT.dll", EntryPoint = "NICEVCAT")]
        public static extern int NICEVCAT(string Send_Data, ref byte Recv_Data);

        [DllImport("NVCAT.dll", EntryPoint = "REQ_STOP")]
        public static extern int REQ_STOP();

        [DllImport("NVCAT.dll", EntryPoint = "RESTART")]
        public static extern int RESTART();

        [DllImport("NVCAT.dll", EntryPoint = "READER_RESET")]
        public static extern int READER_RESET(string time);


        public VanMoneyFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the result flag and the three messages, so a run that never reaches a
        /// route-specific method reports 0 and empty text. GiSetVan values 10, 1, 5, 9 and 4 are
        /// the handled routes; only 10 and 5 need a visible control, and any other value reveals
        /// the cancel button.
        /// </summary>
        private void VanMoneyFrm_Load(object sender, System.EventArgs e)
        {
            Van.GiVanMoneyDanFlg = 0;

            axKisPosAgent1.Visible = false;
            axSmtSndRcvVCAT1.Visible = false;

            WelderixExitBtn.Visible = false;

            Van.GsVanMoneyMsg1 = "";
            Van.GsVanMoneyMsg2 = "";
            Van.GsVanMoneyMsg3 = "";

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
            }
            else
            {
                //IC카드 터미널 설정 확인 하세요
                WelderixExitBtn.Visible = true;
            }
        }

        private void VanMoneyFrm_Activated(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The transaction starts here rather than in Load, so the form is already on screen. For
        /// an unhandled route the cancel button gets focus, but ftMoneyCmitExecute still runs,
        /// matches no route, leaves GiVanMoneyDanFlg at 0 and closes the form.
        /// </summary>
        private void VanMoneyFrm_Shown(object sender, System.EventArgs e)
        {

            if (fiFirstRun == 0)
            {
                fiFirstRun = 1;

                if (WelderixExitBtn.Visible == true)
                {
                    WelderixExitBtn.Focus();
                }

                ftMoneyCmitExecute();
            }
        }

        private void VanMoneyFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// The button's click and Escape in its KeyDown both end through ftFormClose, so the
        /// messages get the same treatment on either exit.
        /// </summary>
        private void WelderixExitBtn_Click(object sender, System.EventArgs e)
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


        /// <summary>
        /// Passes each result message through Str.gsLeftH with 20 before closing; the end of
        /// ftMoneyCmitExecute also exits through here.
        /// </summary>
        private void ftFormClose()
        {
            Van.GsVanMoneyMsg1 = Str.gsLeftH(Van.GsVanMoneyMsg1, 20);
            Van.GsVanMoneyMsg2 = Str.gsLeftH(Van.GsVanMoneyMsg2, 20);
            Van.GsVanMoneyMsg3 = Str.gsLeftH(Van.GsVanMoneyMsg3, 20);

            this.Close();
        }

        private void ftMoneyCmitExecute()
        {
            // Lets pending window messages run, so the form is drawn before a route starts its
            // blocking work.
            Application.DoEvents();

            // The caller's VAT is saved here and restored at the end, so the figure recomputed
            // below is used only in the outgoing request. If GiPosCardTaxSelt is neither 1 nor 2,
            // the request carries VAT 0.
            decimal lcMoneyBuga = Van.GcVanMoneyBuga;
            Van.GcVanMoneyBuga = 0;

            // gcGetTaxToBuga derives VAT from the total, with a second argument of 0 for setting 1
            // and 1 for setting 2.
            if (Van.GiPosCardTaxSelt == 1) { //신청
                Van.GcVanMoneyBuga = Van.gcGetTaxToBuga(Van.GcVanMoneyHab, 0);
            }
            if (Van.GiPosCardTaxSelt == 2) { //미신청
                Van.GcVanMoneyBuga = Van.gcGetTaxToBuga(Van.GcVanMoneyHab, 1);
            }

            // Sts.GiSetVan holds a single value, so at most one of these route calls runs.
            if (Sts.GiSetVan == 10)
            {
                ftMoneyCmitExecute_KiS();
            }

            if (Sts.GiSetVan == 1)
            {
                ftMoneyCmitExecute_KiCC();
            }

            if (Sts.GiSetVan == 5)
            {
                ftMoneyCmitExecute_SMARTRO();
            }

            if (Sts.GiSetVan == 9)
            {
                ftMoneyCmitExecute_NiCE();
            }

            if (Sts.GiSetVan == 4)
            {
                ftMoneyCmitExecute_FDK();
            }


            // Restored before ftFormClose, so the caller sees its own VAT value whatever the
            // route's outcome.
            Van.GcVanMoneyBuga = lcMoneyBuga;

            ftFormClose();

        }


        
 
        /// <summary>
        /// Fills the axKisPosAgent1 inputs, sends them with ftAgentApproval and then reads the
        /// outputs through ftAgentResponse in mode 0.
        /// </summary>
        private void ftMoneyCmitExecute_KiS()
        {
            axKisPosAgent1.Init();

            if (Van.GiVanMoneyExecute == 0)
            { //현금승인
                fsTranCode = "CC";
                axKisPosAgent1.inTranAmt = Str.gsCStr(Van.GcVanMoneyHab); //총금액 합계
                axKisPosAgent1.inVatAmt = Str.gsCStr(Van.GcVanMoneyBuga); //부가세금액 합계
                axKisPosAgent1.inOrgAuthNo = ""; //원거래 승인번호
                axKisPosAgent1.inOrgAuthDate = ""; //원거래 승인일자
            }
            else
            {
                // Cancels send negated amounts, so a GcVanMoneyHab of -11000 goes out as 11000.
                // They also send the original approval number and the original date cut with
                // Str.gsRight to 6.
                fsTranCode = "CR"; //현금취소
                axKisPosAgent1.inTranAmt = Str.gsCStr(Van.GcVanMoneyHab * -1); //총금액 합계
                axKisPosAgent1.inVatAmt = Str.gsCStr(Van.GcVanMoneyBuga * -1); //부가세금액 합계

                axKisPosAgent1.inOrgAuthNo = Van.GsVanMoneyOrgCmitNo; //원거래 승인번호
                axKisPosAgent1.inOrgAuthDate = Str.gsRight(Van.GsVanMoneyOrgCmitDate, 6); //원거래 승인일자
            }

            axKisPosAgent1.inCashAuthId = Van.GsVanMoneyNo;//현금영수증 발행번호
            // A GiVanMoneySaupChk of 0 sends "00"; any other value sends "01".
            axKisPosAgent1.inInstallment = Van.GiVanMoneySaupChk == 0 ? "00" : "01";//현금영수증 발행용도
            axKisPosAgent1.inSvcAmt = "0"; //봉사료금액
            axKisPosAgent1.inSignYN = "N"; //[Y/N]
            axKisPosAgent1.inSignFileName = ""; //기본값없음

            //결제요청 설정
            ftAgentApproval(Van.GsVanKisIP, Van.GiVanKisPort, fsTranCode);
            // Reads the result right after the approval call; outRtn and the reply fields decide
            // GiVanMoneyDanFlg.
            ftAgentResponse(0);


        }


        /// <summary>
        /// Puts a caret-separated REQ string in the query of an HTTP POST to the agent at
        /// GsVanKiccIP and GiVanKiccPort, waits for the reply and parses it with
        /// Van.gsKiccJsonReturn. GsVanMoneyNo is cleared first, so on approval it is always filled
        /// from the reply field gsKICC_RQ04.
        /// </summary>
        private void ftMoneyCmitExecute_KiCC()
        {
            string lsUrlStr;
            string lsInsStr;

            string lsKeyInType = "";
            string lsKeyInNo1 = "";

            WinHttp.WinHttpRequest lmWinHttRequest = new WinHttp.WinHttpRequest();
            Van.GsVanMoneyNo = "";

            if (Van.GiVanMoneyExecute == 0)
            { //승인
                // For example, with a total of 11000, VAT 1000 and empty key-in fields, the text
                // after the gsNos02i value reads "^11000", then nine carets, then "30^M1000", if
                // Str.gsCStr renders the amounts as plain digits.
                lsUrlStr = "http://" + Van.GsVanKiccIP + ":" + Van.GiVanKiccPort
                    + "/?callback=jsonp12345678983543344&REQ=B1^"
                    + Vlu.gsNos02i(Van.GiVanMoneySaupChk)
                    + "^" + Str.gsCStr(Van.GcVanMoneyHab) + "^^^^^"
                    + lsKeyInType
                    + "^" + lsKeyInNo1
                    + "^^^30^M"
                    + Str.gsCStr(Van.GcVanMoneyBuga);
            }
            else
            {
                // The cancel request uses B2 and negated amounts, and it places the original date
                // (through Str.gsRight with 6) and the original approval number in slots left
                // empty on approval.
                lsUrlStr = "http://" + Van.GsVanKiccIP + ":" + Van.GiVanKiccPort
                    + "/?callback=jsonp12345678983543344&REQ=B2^"
                    + Vlu.gsNos02i(Van.GiVanMoneySaupChk)
                    + "^" + Str.gsCStr(Van.GcVanMoneyHab * -1) + "^^"
                    + Str.gsRight(Van.GsVanMoneyOrgCmitDate, 6) + "^"
                    + Van.GsVanMoneyOrgCmitNo + "^^"
                    + lsKeyInType + "^" + lsKeyInNo1 + "^^^30^M"
                    + Str.gsCStr(Van.GcVanMoneyBuga * -1);
            }

            // WinHttpRequest takes the resolve, connect, send and receive timeouts in
            // milliseconds, so each stage may take up to 60 seconds.
            lmWinHttRequest.SetTimeouts(60000, 60000, 60000, 60000);//60초
            try
            {
                // The request is opened asynchronously, but WaitForResponse blocks until the reply
                // arrives or a timeout expires.
                lmWinHttRequest.Open("POST", lsUrlStr, true);
                lmWinHttRequest.Send("");
                lmWinHttRequest.WaitForResponse();

                // The body bytes are decoded with the system default code page before parsing.
                lsInsStr = System.Text.Encoding.Default.GetString((byte[])lmWinHttRequest.ResponseBody);
            }
            catch (COMException) { lsInsStr = ""; }    //에이전트 없음, 응답 없음 : 알수없는오류

            // The flag is set to 2 before the reply is inspected, so every path that is not an
            // approval reports "attempted, not approved". An unreachable agent arrives here with
            // an empty response string.
            Van.GiVanMoneyDanFlg = 2;

            // A gsKiccJsonReturn result of "00" means the reply was read; approval also needs a
            // terminal code gsKICC_RS04 of "0000".
            if (Van.gsKiccJsonReturn(lsInsStr) == "00") //터미널
            {
                Van.GsVanMoneyMsg1 = (Van.gsKICC_RS04); //단말응답코드
                Van.GsVanMoneyMsg2 = (Van.gsKICC_MSG); //응답메시지
                Van.GsVanMoneyMsg3 = (Van.gsKICC_RS17); //출력메시지

                if (Van.gsKICC_RS04 == "0000")  //승인
                {
                    Van.GiVanMoneyDanFlg = 1;

                    Van.GsVanMoneyDanID = Van.gsKICC_RQ02;
                    if (Van.GsVanMoneyNo == "")
                    {
                        Van.GsVanMoneyNo = Van.gsKICC_RQ04;
                    }
                    Van.GsVanMoneyCmitNo = Van.gsKICC_RS09; //승인번호
                    Van.GsVanMoneyCmitDate = Str.gsLeft(Van.gsKICC_RS07, 6); //승인일시
                }
            }
            else
            {
                Van.GsVanMoneyMsg1 = ("?");
                Van.GsVanMoneyMsg2 = ("알수없는오류");
                Van.GsVanMoneyMsg3 = "";
            }
        }


        /// <summary>
        /// Fills the request fields of axSmtSndRcvVCAT1 by index, sends the request, then pumps
        /// messages until an event handler sets SMT_Recv. A non-empty GsVanMoneyNo selects code
        /// "0111" (or "2111" to cancel) with the number in field 68; an empty one selects "0101" or
        /// "2101" and leaves field 68 unset.
        /// </summary>
        private void ftMoneyCmitExecute_SMARTRO()
        {
            if (Van.GiVanMoneyExecute == 0)
            { //승인

                fsSendCmd = "010102";

                axSmtSndRcvVCAT1.InitData();

                if (Van.GsVanMoneyNo != "")
                {
                    axSmtSndRcvVCAT1.SetTRData(1, "0111"); //KEY INPUT
                    axSmtSndRcvVCAT1.SetTRData(2, "02"); //PG SYSTEM
                    axSmtSndRcvVCAT1.SetTRData(9, "3"); //수기타입 (1번호 3인증번호)
                    axSmtSndRcvVCAT1.SetTRData(68, Van.GsVanMoneyNo);
                }
                else
                {
                    axSmtSndRcvVCAT1.SetTRData(1, "0101"); //SWIPE
                    axSmtSndRcvVCAT1.SetTRData(2, "02"); //PG SYSTEM
                    axSmtSndRcvVCAT1.SetTRData(9, "1"); //수기타입 (1번호 3인증번호)
                }

                axSmtSndRcvVCAT1.SetTRData(3, Str.gsCStr(Van.GcVanMoneyHab));
                axSmtSndRcvVCAT1.SetTRData(4, Str.gsCStr(Van.GcVanMoneyBuga));
                axSmtSndRcvVCAT1.SetTRData(14, ""); //할부개월
                axSmtSndRcvVCAT1.SetTRData(12, ""); //원거래일련번호
                axSmtSndRcvVCAT1.SetTRData(13, ""); //원거래일

            }
            else
            {
                fsSendCmd = "210102";
                axSmtSndRcvVCAT1.InitData();

                if (Van.GsVanMoneyNo != "")
                {
                    axSmtSndRcvVCAT1.SetTRData(1, "2111"); //KEY INPUT 취소
                    axSmtSndRcvVCAT1.SetTRData(2, "02"); //PG SYSTEM
                    axSmtSndRcvVCAT1.SetTRData(9, "3"); //수기타입 (1번호 3인증번호)
                    axSmtSndRcvVCAT1.SetTRData(68, Van.GsVanMoneyNo);
                }
                else
                {
                    axSmtSndRcvVCAT1.SetTRData(1, "2101"); //SWIPE취소
                    axSmtSndRcvVCAT1.SetTRData(2, "02"); //PG SYSTEM
                    axSmtSndRcvVCAT1.SetTRData(9, "1"); //수기타입 (1번호 3인증번호)
                }

                axSmtSndRcvVCAT1.SetTRData(3, Str.gsCStr(Van.GcVanMoneyHab * -1));
                axSmtSndRcvVCAT1.SetTRData(4, Str.gsCStr(Van.GcVanMoneyBuga * -1));
                // On cancel, field 14 carries GiVanMoneyCancelChk + 1, so a value of 0 is sent as
                // "1". Field 13 takes the original date through Str.gsRight with 8, not 6 as on
                // the other routes.
                axSmtSndRcvVCAT1.SetTRData(14, Str.gsIStr(Van.GiVanMoneyCancelChk + 1)); //할부개월
                axSmtSndRcvVCAT1.SetTRData(12, Van.GsVanMoneyOrgCmitNo); //원거래일련번호
                axSmtSndRcvVCAT1.SetTRData(13, Str.gsRight(Van.GsVanMoneyOrgCmitDate, 8)); //원거래일

            }


            // A GiVanMoneySaupChk of 0 sends "03"; any other value sends "13".
            axSmtSndRcvVCAT1.SetTRData(6, Van.GiVanMoneySaupChk == 0 ? "03" : "13"); //현금승인구분

            // SMT_Recv must be emptied before sending. A value left over from an earlier call
            // would end the wait loop at once, and the form would close before the reply came.
            SMT_Recv = "";
            axSmtSndRcvVCAT1.SendToVCat(Van.GsVanSmartroIP, Van.GiVanSmartroPort, 30);//30초
            // DoEvents lets the control raise OnTermComplete or OnTermExit on this same UI thread.
            // Those two handlers are the only code that writes a reply into SMT_Recv and ends this
            // loop.
            while (SMT_Recv == "")
            {
                Application.DoEvents();
            }

        }


        /// <summary>
        /// Builds one request string for NVCAT.dll, calls NICEVCAT and parses the response with
        /// Van.gsNiceVcatReturn. Message type "0200" is used for approval and "0420" for cancel. A
        /// non-empty GsVanMoneyNo is sent as key-in data with input type "P"; otherwise type "C" is
        /// sent and that field is left empty.
        /// </summary>
        private void ftMoneyCmitExecute_NiCE()
        {//NiceTerminalType = 21 "터미널 마루타입 카드"

            string lsMsg1;
            string lsDlmStr;
            string lsReplyCode;

            // The response buffer holds 1024 bytes; passing its first element by reference gives
            // the DLL the start of the array to write into.
            byte[] bytRsltReplecodeArr = new byte[1024];

            Van.gtNiceVcatReturn_Clear();

            // Str.gsChr(28) gives the field delimiter. Every field, including the last, is
            // followed by it, and the same delimiter is passed to gsNiceVcatReturn to split the
            // reply.
            lsDlmStr = Str.gsChr(28);
            string keyInfo = ""; //KEYIN정보 - 현금인경우 "C" 신용인경우 "P" 추가

            if (Van.GiVanMoneyExecute == 0)
            {
                //승인

                if (Van.GsVanMoneyNo != "")
                {
                    // Key-in approval: the number sits in the card-input field, and the original
                    // serial and date fields are left empty.
                    lsMsg1 = "0200" + lsDlmStr //MESSAGE TYPE
                     + "21" + lsDlmStr //터미널 TYPE
                     + "P" + lsDlmStr //터미널 입력정보 (C는 현금 P는 신용)
                     + Str.gsCStr(Van.GcVanMoneyHab) + lsDlmStr //거래금액
                     + Str.gsCStr(Van.GcVanMoneyBuga) + lsDlmStr //세금
                     + "0" + lsDlmStr //봉사료
                     + (Van.GiVanMoneySaupChk == 0 ? "01" : "02") + lsDlmStr //할부 , 거치개월수
                     + lsDlmStr //원거래일련번호
                     + lsDlmStr //원거래일자
                     + keyInfo + lsDlmStr
                     + lsDlmStr //제품구분
                     + lsDlmStr //인터페이스 기능정의
                     + Van.GsVanMoneyNo + lsDlmStr //신용카드INPUT mskdata 이며 마스트 제외 예(문자로만) 1234123412342222&123456
                     + "0" + lsDlmStr //가맹점정보
                     ;
                }
                else
                {
                    // Reader approval: identical to the key-in message except for input type "C"
                    // and an empty card-input field.
                    lsMsg1 = "0200" + lsDlmStr //MESSAGE TYPE
                    + "21" + lsDlmStr //터미널 TYPE
                    + "C" + lsDlmStr //터미널 입력정보 (C는 현금 P는 신용)
                    + Str.gsCStr(Van.GcVanMoneyHab) + lsDlmStr //거래금액
                    + Str.gsCStr(Van.GcVanMoneyBuga) + lsDlmStr //세금
                    + "0" + lsDlmStr //봉사료
                    + (Van.GiVanMoneySaupChk == 0 ? "01" : "02") + lsDlmStr //할부 , 거치개월수
                    + lsDlmStr //원거래일련번호
                    + lsDlmStr //원거래일자
                    + keyInfo + lsDlmStr
                    + lsDlmStr //제품구분
                    + lsDlmStr //인터페이스 기능정의
                    + lsDlmStr //신용카드INPUT mskdata 이며 마스트 제외 예(문자로만) 1234123412342222&123456
                    + "0" + lsDlmStr //가맹점정보
                    ;
                }
            }
            else
            {
                //취소
                if (Van.GsVanMoneyNo != "")
                { //KIEY_INPUT
                    // Cancels send negated amounts plus the original approval number and the
                    // original date through Str.gsRight with 6, fields that stay empty on
                    // approval.
                    lsMsg1 = "0420" + lsDlmStr //MESSAGE TYPE
                     + "21" + lsDlmStr //터미널 TYPE
                     + "P" + lsDlmStr //터미널 입력정보 (C는 현금 P는 신용)
                     + Str.gsCStr(Van.GcVanMoneyHab * -1) + lsDlmStr //거래금액
                     + Str.gsCStr(Van.GcVanMoneyBuga * -1) + lsDlmStr //세금
                     + "0" + lsDlmStr //봉사료
                     + (Van.GiVanMoneySaupChk == 0 ? "01" : "02") + lsDlmStr //할부
                     + Van.GsVanMoneyOrgCmitNo + lsDlmStr //원거래일련번호
                     + Str.gsRight(Van.GsVanMoneyOrgCmitDate, 6) + lsDlmStr //원거래일자
                     + keyInfo + lsDlmStr
                     + lsDlmStr //제품구분
                     + lsDlmStr //인터페이스 기능정의
                     + Van.GsVanMoneyNo + lsDlmStr //신용카드INPUT mskdata 이며 마스트 제외 예(문자로만) 12341234123422
                     + "0" + lsDlmStr //가맹점정보
                     ;
                }
                else
                {
                    // Reader cancel: identical to the key-in cancel except for input type "C" and
                    // an empty card-input field.
                    lsMsg1 = "0420" + lsDlmStr //MESSAGE TYPE
                    + "21" + lsDlmStr //터미널 TYPE
                    + "C" + lsDlmStr //터미널 입력정보 (C는 현금 P는 신용)
                    + Str.gsCStr(Van.GcVanMoneyHab * -1) + lsDlmStr //거래금액
                    + Str.gsCStr(Van.GcVanMoneyBuga * -1) + lsDlmStr //세금
                    + "0" + lsDlmStr //봉사료
                    + (Van.GiVanMoneySaupChk == 0 ? "01" : "02") + lsDlmStr //거치개월수
                    + Van.GsVanMoneyOrgCmitNo + lsDlmStr //원거래일련번호
                    + Str.gsRight(Van.GsVanMoneyOrgCmitDate, 6) + lsDlmStr //원거래일자
                    + keyInfo + lsDlmStr
                    + lsDlmStr //제품구분
                    + lsDlmStr //인터페이스 기능정의
                    + lsDlmStr //신용카드INPUT mskdata 이며 마스트 제외 예(문자로만) 12341234123422
                    + "0" + lsDlmStr //가맹점정보
                    ;
                }
            }

            // The return code is turned into a string, and only "1" counts as processed; any other
            // value skips parsing and reports an unknown error.
            lsReplyCode = NICEVCAT(lsMsg1, ref bytRsltReplecodeArr[0]).ToString();
            Van.GiVanMoneyDanFlg = 2;

            if (lsReplyCode == "1") //터미널
            {
                //DLL을 통해서 진행이 되었으면 응답처리
                string lsRecvStr;
                string lsRecvReplyCode;

                // The whole 1024-byte buffer is decoded with the system default code page,
                // trailing zero bytes included, and then split on the same delimiter.
                lsRecvStr = System.Text.Encoding.Default.GetString(bytRsltReplecodeArr);
                lsRecvReplyCode = Van.gsNiceVcatReturn(lsRecvStr, lsDlmStr);

                Van.GsVanMoneyMsg1 = Van.gsNICE_RQ03;
                Van.GsVanMoneyMsg2 = Van.gsNICE_RQ17;
                Van.GsVanMoneyMsg3 = "";

                // Approval needs reply code "0000" from gsNiceVcatReturn. On approval the terminal
                // id is left empty, and GsVanMoneyNo, if still empty, is set to "****".
                if (lsRecvReplyCode == "0000")
                {
                    Van.GiVanMoneyDanFlg = 1;

                    Van.GsVanMoneyDanID = "";
                    if (Van.GsVanMoneyNo == "")
                    {
                        Van.GsVanMoneyNo = "****";
                    }
                    Van.GsVanMoneyCmitNo = Van.gsNICE_RQ08; //승인번호
                    Van.GsVanMoneyCmitDate = Str.gsLeft(Van.gsNICE_RQ09, 6); //승인일

                }
            }
            else
            {
                Van.GsVanMoneyMsg1 = ("?");
                Van.GsVanMoneyMsg2 = ("알수없는오류");
                Van.GsVanMoneyMsg3 = "";
            }

        }

        /// <summary>
        /// Hands the whole exchange to Fdk.giMoneyCmitExecute_FDK. A return of 1 is an approval,
        /// any other value leaves the flag at 2, and the three Fdk messages are copied in either
        /// case.
        /// </summary>
        private void ftMoneyCmitExecute_FDK()
        {
            int liRetNo = Fdk.giMoneyCmitExecute_FDK();

            Van.GiVanMoneyDanFlg = 2;
            if (liRetNo == 1)
            {
                Van.GiVanMoneyDanFlg = 1;
            }

            Van.GsVanMoneyMsg1 = Fdk.GsMessage_FDK1;
            Van.GsVanMoneyMsg2 = Fdk.GsMessage_FDK2;
            Van.GsVanMoneyMsg3 = Fdk.GsMessage_FDK3;
        }

        /// <summary>
        /// Sets the agent address and transaction code on axKisPosAgent1, runs KIS_Approval and
        /// returns its result code.
        /// </summary>
        private short ftAgentApproval(string agentIP, short agentPort, string tranCode)
        {
            axKisPosAgent1.inAgentIP = agentIP;
            axKisPosAgent1.inAgentPort = agentPort;
            axKisPosAgent1.inTranCode = tranCode;

           return axKisPosAgent1.KIS_Approval();

        }

        /// <summary>
        /// Same as ftAgentApproval but runs KIS_Approval_Event; its only caller here is the "77FB"
        /// retry in event mode.
        /// </summary>
        private short ftAgentApprovalEvent(string agentIP, short agentPort, string tranCode)
        {
            axKisPosAgent1.inAgentIP = agentIP;
            axKisPosAgent1.inAgentPort = agentPort;
            axKisPosAgent1.inTranCode = tranCode;

            return axKisPosAgent1.KIS_Approval_Event();

        }

        //   <summary>
        //   * 전문통신 결과 응답부분
        //   @param int mode : 실행모드  (0= 동기(결과대기), 1= 비동기(이벤트발생))
        //   </summary>
        private void ftAgentResponse(int mode)
        {
            // inTranCode is read before anything else, so the approval check below sees the code
            // the request was sent with.
            string lsTranCode = axKisPosAgent1.inTranCode;
            int liErrCode = axKisPosAgent1.outRtn;
            string lsReplyCode;

            // The flag defaults to 2. On a non-zero outRtn only the first message is set, to that
            // error code, and the other two keep their earlier values.
            Van.GiVanMoneyDanFlg = 2;

            Van.GsVanMoneyMsg1 = Str.gsIStr(liErrCode);

            if (liErrCode == 0)
            {
                lsReplyCode = axKisPosAgent1.outReplyCode;

                Van.GsVanMoneyMsg1 = Str.gsTrim(lsReplyCode);
                Van.GsVanMoneyMsg2 = Str.gsTrim(axKisPosAgent1.outReplyMsg1);
                Van.GsVanMoneyMsg3 = Str.gsTrim(axKisPosAgent1.outReplyMsg2);

                // A "0000" reply to an "ST" or "RI" request does not count as an approval, so a
                // successful "RI" retry never sets the flag to 1.
                if (lsReplyCode.Equals("0000") && !lsTranCode.Equals("ST") && !lsTranCode.Equals("RI"))
                {//승인

                    Van.GiVanMoneyDanFlg = 1;

                    Van.GsVanMoneyDanID = Str.gsTrim(axKisPosAgent1.outCatId);
                    if (Van.GsVanMoneyNo == "")
                    {
                        Van.GsVanMoneyNo = Str.gsTrim(axKisPosAgent1.outCardNo);
                    }
                    Van.GsVanMoneyCmitNo = Str.gsTrim(axKisPosAgent1.outAuthNo);
                    Van.GsVanMoneyCmitDate = Str.gsTrim(axKisPosAgent1.outReplyDate);
                }
                else if (lsReplyCode.Equals("77FB"))
                {
                    //단말기에서 전송한 sequence 번호를 받아서 에이전트에서 보낸 sequence #와 틀릴 경우
                    //단말기의 거래내역을 받아 온다.

                    lsTranCode = "RI";
                    // The mode picks the retry call: 0 reuses ftAgentApproval, and 1 uses
                    // ftAgentApprovalEvent.
                    if (mode == 0)
                    {
                        ftAgentApproval(Van.GsVanKisIP, Van.GiVanKisPort, lsTranCode);
                    }
                    else
                    {
                        ftAgentApprovalEvent(Van.GsVanKisIP, Van.GiVanKisPort, lsTranCode);
                    }
                }
            }

            // Init runs on every path, after all outputs have been copied into Van.
            axKisPosAgent1.Init();
        }


        /// <summary>
        /// In event mode, completion arrives here and is passed to ftAgentResponse with mode 1.
        /// </summary>
        private void axKisPosAgent1_OnApprovalEnd(object sender, EventArgs e)
        {
            ftAgentResponse(1);
        }

        private void axSmtSndRcvVCAT1_OnRcvState(object sender, AxSmtSndRcvVCATLib._DSmtSndRcvVCATEvents_OnRcvStateEvent e)
        {
            string cType = e.szType.ToString();
        }

        /// <summary>
        /// Reads the fields of the first response record by index: 17 reply code, 3 card number, 18
        /// and 20 messages, 8 approval number, 9 approval date and 13 terminal number. Only reply
        /// code "00" counts as approval; any other code still fills the first two messages.
        /// </summary>
        private void axSmtSndRcvVCAT1_OnTermComplete(object sender, EventArgs e)
        {
            string lsReplyCode = "", lsCardNo = "", lsCmitNo = "", lsVCATMsg1 = "", lsCmitDate = "", lsDanNo = "", lsVCATMsg3 = "";

            Van.GiVanMoneyDanFlg = 2;

            lsReplyCode = axSmtSndRcvVCAT1.GetResDataCount(1, 17);
            lsCardNo = axSmtSndRcvVCAT1.GetResDataCount(1, 3);
            lsVCATMsg1 = axSmtSndRcvVCAT1.GetResDataCount(1, 18);

            if (fsSendCmd == "5201")
            {//멀티결제 잔여건수 조회
                axSmtSndRcvVCAT1.GetResDataCount(1, 40);
                axSmtSndRcvVCAT1.GetResDataCount(1, 41);
                axSmtSndRcvVCAT1.GetResDataCount(1, 42);
                axSmtSndRcvVCAT1.GetResDataCount(1, 43);
                axSmtSndRcvVCAT1.GetResDataCount(1, 44);
                axSmtSndRcvVCAT1.GetResDataCount(1, 45);
                return;
            }

            axSmtSndRcvVCAT1.GetResDataCount(1, 4);
            axSmtSndRcvVCAT1.GetResDataCount(1, 5);
            axSmtSndRcvVCAT1.GetResDataCount(1, 6);
            axSmtSndRcvVCAT1.GetResDataCount(1, 7);
            lsCmitNo = axSmtSndRcvVCAT1.GetResDataCount(1, 8);
            lsCmitDate = axSmtSndRcvVCAT1.GetResDataCount(1, 9);
            axSmtSndRcvVCAT1.GetResDataCount(1, 10);
            axSmtSndRcvVCAT1.GetResDataCount(1, 11);
            axSmtSndRcvVCAT1.GetResDataCount(1, 12);
            lsDanNo = axSmtSndRcvVCAT1.GetResDataCount(1, 13); //단말기 번호
            axSmtSndRcvVCAT1.GetResDataCount(1, 14);
            axSmtSndRcvVCAT1.GetResDataCount(1, 15);
            axSmtSndRcvVCAT1.GetResDataCount(1, 16);
            axSmtSndRcvVCAT1.GetResDataCount(1, 19);
            lsVCATMsg3 = axSmtSndRcvVCAT1.GetResDataCount(1, 20);

            if (fsSendCmd == "010101" || fsSendCmd == "210101")
            { //key-in 거래
                axSmtSndRcvVCAT1.GetResDataCount(1, 21);
                axSmtSndRcvVCAT1.GetResDataCount(1, 22);
                axSmtSndRcvVCAT1.GetResDataCount(1, 23);
                axSmtSndRcvVCAT1.GetResDataCount(1, 24);

            }

            axSmtSndRcvVCAT1.GetResDataCount(1, 25);
            axSmtSndRcvVCAT1.GetResDataCount(1, 26);
            axSmtSndRcvVCAT1.GetResDataCount(1, 27);
            axSmtSndRcvVCAT1.GetResDataCount(1, 28);
            axSmtSndRcvVCAT1.GetResDataCount(1, 29);
            axSmtSndRcvVCAT1.GetResDataCount(1, 30);
            axSmtSndRcvVCAT1.GetResDataCount(1, 31);
            axSmtSndRcvVCAT1.GetResDataCount(1, 32);
            axSmtSndRcvVCAT1.GetResDataCount(1, 33);
            axSmtSndRcvVCAT1.GetResDataCount(1, 34);
            axSmtSndRcvVCAT1.GetResDataCount(1, 35);
            axSmtSndRcvVCAT1.GetResDataCount(1, 36);

            if (lsReplyCode == "00")
            {

                Van.GiVanMoneyDanFlg = 1;

                Van.GsVanMoneyMsg1 = Str.gsTrim(lsReplyCode);
                Van.GsVanMoneyMsg2 = Str.gsTrim(lsVCATMsg1);
                Van.GsVanMoneyMsg3 = Str.gsTrim(lsVCATMsg3);

                Van.GsVanMoneyDanID = Str.gsTrim(lsDanNo);
                if (Van.GsVanMoneyNo == "")
                {
                    Van.GsVanMoneyNo = Str.gsTrim(lsCardNo);
                }

                Van.GsVanMoneyCmitNo = Str.gsTrim(lsCmitNo); // 승인번호
                Van.GsVanMoneyCmitDate = Str.gsTrim(lsCmitDate); // 승인일자

            }
            else
            {
                Van.GsVanMoneyMsg1 = Str.gsTrim(lsReplyCode);
                Van.GsVanMoneyMsg2 = Str.gsTrim(lsVCATMsg1);
                Van.GsVanMoneyMsg3 = "";

            }
            // SMT_Recv is set last, so the wait loop in ftMoneyCmitExecute_SMARTRO resumes only
            // after every Van field above has been written.
            SMT_Recv = Str.gsGetNullTrim(lsReplyCode);
        }


        /// <summary>
        /// The terminal ended without a normal completion. The numeric exit code becomes the first
        /// message, gsSmartroErrMsg supplies its text, and writing the code to SMT_Recv releases
        /// the wait loop.
        /// </summary>
        private void axSmtSndRcvVCAT1_OnTermExit(object sender, EventArgs e)
        {
            int lsErrCode = axSmtSndRcvVCAT1.GetExitErrorCode();

            Van.GiVanMoneyDanFlg = 2;
            Van.GsVanMoneyMsg1 = Str.gsIStr(lsErrCode);
            Van.GsVanMoneyMsg2 = Van.gsSmartroErrMsg(Str.gsIStr(lsErrCode));
            Van.GsVanMoneyMsg3 = "";

            SMT_Recv = Str.gsIStr(lsErrCode);
        }

    }

}
