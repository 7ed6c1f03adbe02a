/*
 * Runs one card payment or cancellation in a small form: on first show it recomputes the
 * GcVanCardBuga amount, hands the request to one of five integrations chosen by Sts.GiSetVan,
 * writes the outcome into the shared static Van fields and then closes itself. Inputs come from
 * the Van, Sts, Com, Dpc and Dpn statics, and results go back only through Van: GiVanCardDanFlg is
 * 1 for success and 2 for any reply that is not a success, plus three message lines and the card
 * and approval data. Several integrations are ActiveX controls that report by event. The calling
 * method spins on Application.DoEvents until a handler fills a marker field (KiS_Recv, SMT_Recv or
 * fiSignChk). Whether a signature is taken is decided from the amount at load time. In some setups
 * the signature is captured on a separate pad control before the payment request is sent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;


namespace MS
{
    /// <summary>
    /// Form that owns the three ActiveX controls and the state shared between the request methods
    /// and their event handlers. A new instance is needed for each payment, because fiFirstRun and
    /// the cached SMT key fields are kept per instance.
    /// </summary>
    public class VanCardFrm : Form
    {		//=======================================================================================
        /// <summary>
        /// Work key and master index for signature encryption in ftCardCmitExecute_SMARTRO. An
        /// empty value means not loaded yet: the first signature that needs them calls
        /// ftRead_SmartroInfo, and later signatures in the same form instance reuse the cached
        /// values.
        /// </summary>
        string fsSMT_WorkKey = "";
        string fsSMT_MasterIdx = "";
        //=======================================================================================

        private int     fiFirstRun;
        /// <summary>
        /// Handshake with the sign pad events. The caller sets it to 0 and spins;
        /// axKisvanMS31_OnSignEnd sets 1 once the image is saved, and axKisvanMS31_OnPadError sets
        /// 2.
        /// </summary>
        private int     fiSignChk;
        /// <summary>
        /// Absolute value of Van.GcVanCardHab, taken in VanCardFrm_Shown, so a cancellation of
        /// -15000 is kept as 15000. Only fsKisvanMS31_TrInfo reads it, and Shown assigns it before
        /// any pad call can happen.
        /// </summary>
        private decimal fcVanCardHab;
        /// <summary>
        /// Copied from Dpn.Pct.GiPctChtNo in Shown; it becomes the last six digits of the second
        /// block built by fsKisvanMS31_TrInfo.
        /// </summary>
        private decimal fcSetCdCount;
        /// <summary>
        /// "D1" or "D2", chosen in the normal path of ftCardCmitExecute_KiS and passed on as the
        /// agent's tran code.
        /// </summary>
        private string  fsTranCode;
        /// <summary>
        /// Tells axSmtSndRcvVCAT1_OnTermComplete which request a reply belongs to. "5201" makes it
        /// return early, and "010101" or "210101" makes it also read fields 21 to 24.
        /// ftRead_SmartroInfo swaps this value temporarily and then restores it.
        /// </summary>
        private string  fsSendCmd;
        /// <summary>
        /// Empty while a VCAT request is in flight. OnTermComplete sets it to the result code and
        /// OnTermExit sets it to the error code; every waiting loop stops once it is non-empty.
        /// </summary>
        private string  SMT_Recv;
        /// <summary>
        /// Approval number and slip text, filled by the last OnTermComplete. The two-step approval
        /// for GiKaKaoZero == 1 reads them to build its second request.
        /// </summary>
        private string  fs_AppNumber;
        private string  fs_PrtMsgs;

        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// axKisPosAgent1 carries the requests of ftCardCmitExecute_KiS. axKisvanMS31 drives the
        /// external sign pad for both the KiS and SMARTRO methods. axSmtSndRcvVCAT1 talks to the
        /// VCAT terminal. Their events are hooked up in InitializeComponent.
        /// </summary>
        private AxKisPosAgentLib.AxKisPosAgent axKisPosAgent1;
        private AxKISVANMS3Lib.AxKisvanMS3 axKisvanMS31;
        private AxSmtSndRcvVCATLib.AxSmtSndRcvVCAT axSmtSndRcvVCAT1;
        /// <summary>
        /// Shown only when Sts.GiSetVan is not one of the handled values; a click or the Escape key
        /// closes through ftFormClose.
        /// </summary>
        private System.Windows.Forms.Button WelderixExitBtn;
        /// <summary>
        /// Prompt labels. OnRcvState toggles them during a VCAT exchange, and VanCardFrm_Load sets
        /// their starting state.
        /// </summary>
        internal System.Windows.Forms.Label MtCardLbl;
        internal System.Windows.Forms.Label MtSignLbl;

        /// <summary>
        /// Only builds the controls. All payment work starts later, from the Load and Shown events
        /// wired in InitializeComponent.
        /// </summary>
        public VanCardFrm ()
        {
            // Creates the controls and attaches every event handler. The marker fields that the
            // wait loops poll depend on those handlers being attached.
            InitializeComponent();
        }

        // 초기화 실행
        private void VanCardFrm_Load(object sender, EventArgs e)
        {
            // 승인 확인용
            Van.GiVanCardDanFlg = 0;

            // Both agent controls start hidden; the GiSetVan check below shows at most one of
            // them.
            axKisPosAgent1.Visible = false;
            axSmtSndRcvVCAT1.Visible = false;

            WelderixExitBtn.Visible = false;

            MtCardLbl.Visible = false;

            // Clears the messages so that text from an earlier payment is not reported if this run
            // ends without writing new text, for example with an unhandled GiSetVan.
            Van.GsVanCardMsg1 = "";
            Van.GsVanCardMsg2 = "";
            Van.GsVanCardMsg3 = "";

            // Resets the label text, which OnRcvState may later replace.
            MtSignLbl.Text = "Sign";

            // The signature flag depends on the size of the amount. For example, 50001 or -60000
            // gives Dpc.GiDspCashSignOnOff = 1 and shows the label, while 50000 or -50000 gives 0.
            // Every signature decision reads this flag, and VanCardFrm_FormClosed resets it.
            if (Van.GcVanCardHab >= 50001 || Van.GcVanCardHab <= -50001)
            {	Dpc.GiDspCashSignOnOff = 1;
                MtSignLbl.Visible = true;
            }
            else
            {	Dpc.GiDspCashSignOnOff = 0;
                MtSignLbl.Visible = false;
            }

            // Lets the visibility changes paint before the VAN-specific setup.
            Application.DoEvents();

            // These five values are the only ones ftCardCmitExecute dispatches. For any other
            // value the cancel button is shown, but ftCardCmitExecute then finds no branch and
            // closes the form straight after Shown.
            if (Sts.GiSetVan == 10 || Sts.GiSetVan == 1 || Sts.GiSetVan == 5 || Sts.GiSetVan == 9 || Sts.GiSetVan == 4)
            {	if (Sts.GiSetVan == 10) axKisPosAgent1.Visible   = true;
                   if (Sts.GiSetVan == 5 ) axSmtSndRcvVCAT1.Visible = true;
                if (Sts.GiSetVan == 4) return;
            }
            else
            {	WelderixExitBtn.Visible = true;
            }
        }

        // 신규오픈된 폼에만 실행
        private void VanCardFrm_Activated (object sender, EventArgs e)
        {
        }

        // 강제 실행
        private void VanCardFrm_Shown (object sender, EventArgs e)
        {
            // Ensures the approval runs at most once per form instance, even if Shown handling is
            // entered again.
            if (fiFirstRun == 0)
            {	fiFirstRun = 1;
                // Gives the button focus so that the Escape key reaches WelderixExitBtn_KeyDown.
                if (WelderixExitBtn.Visible == true) WelderixExitBtn.Focus();

                // Negative amounts mean a cancellation. Only the absolute value is kept here, for
                // the sign pad identifiers.
                fcVanCardHab = Van.GcVanCardHab;
                if (fcVanCardHab < 0) fcVanCardHab *= -1;

                fcSetCdCount = Dpn.Pct.GiPctChtNo;
                // Runs the whole exchange on the UI thread inside Shown. ftCardCmitExecute closes
                // the form at its end.
                ftCardCmitExecute();
            }
        }

        // 화면 종료시
        private void VanCardFrm_FormClosed (object sender, FormClosedEventArgs e)
        {
            // Resets the signature flag on every close, so the value set in Load does not carry
            // over to the next payment.
            Dpc.GiDspCashSignOnOff = 0;
        }

        // 버튼 처리
        private void WelderixExitBtn_Click (object sender, EventArgs e)
        {
            // Button path and Escape key path both close the same way.
            ftFormClose();
        }

        private void WelderixExitBtn_KeyDown (object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) ftFormClose();
        }

        // 화면 종료
        private void ftFormClose ()
        {
            // Cuts each message with Str.gsLeftH to 20 before closing. Every close path runs this,
            // including the automatic one at the end of ftCardCmitExecute.
            Van.GsVanCardMsg1 = Str.gsLeftH(Van.GsVanCardMsg1, 20);
            Van.GsVanCardMsg2 = Str.gsLeftH(Van.GsVanCardMsg2, 20);
            Van.GsVanCardMsg3 = Str.gsLeftH(Van.GsVanCardMsg3, 20);

            Close();
        }

        // 승인 확인 (VAN 종류별)
        private void ftCardCmitExecute()
        {	decimal lcSaveBuga;
            // Pumps pending paint and input before the blocking exchange starts.
            Application.DoEvents();

            // GcVanCardBuga is swapped for the request only. It is saved here, recomputed from
            // GcVanCardHab when GiPosCardTaxSelt is 1 or 2 (second argument 0 or 1), otherwise set
            // to 0, and restored after the call. Callers therefore see their own value again.
            lcSaveBuga = Van.GcVanCardBuga;
            Van.GcVanCardBuga = 0;
            if (Van.GiPosCardTaxSelt == 1) Van.GcVanCardBuga = Van.gcGetTaxToBuga(Van.GcVanCardHab, 0);
            if (Van.GiPosCardTaxSelt == 2) Van.GcVanCardBuga = Van.gcGetTaxToBuga(Van.GcVanCardHab, 1);

            // One branch runs for each of the values 10, 1, 5, 9 and 4. Any other value leaves
            // GiVanCardDanFlg at the 0 set in Load and the messages empty.
            if (Sts.GiSetVan == 10)     ftCardCmitExecute_KiS();
            if (Sts.GiSetVan == 1)      ftCardCmitExecute_KiCC();
            if (Sts.GiSetVan == 5)      ftCardCmitExecute_SMARTRO();
            if (Sts.GiSetVan == 9)      ftCardCmitExecute_NiCE();
            if (Sts.GiSetVan == 4)      ftCardCmitExecute_FDK();
            // The restore happens even when a branch returned early, because every branch returns
            // here normally.
            Van.GcVanCardBuga = lcSaveBuga;

            // The form always closes after the call, whatever the result.
            ftFormClose();
        }

//=======================================================================================
// KiS (Ver: 4.0.1.19.0 or Ver: 3.10.22.0 이상 설치 필요)
//=======================================================================================
        private void ftCardCmitExecute_KiS ()
        {	string         lsTForderName;

            // Startup folder with a trailing backslash; the sign file names given to the agent are
            // built from it.
            lsTForderName = System.Windows.Forms.Application.StartupPath.ToString() + "\\";

            // 1.VAN승인
            if (Van.GiKaKaoZero == 0)
            {	axKisPosAgent1.Init();

                // Normal path (GiKaKaoZero 0). GiVanCardExecute 0 sends "D1" with the amounts as
                // stored. Any other value sends "D2" as a cancellation, negating the stored
                // amounts (-15000 goes out as "15000") and adding the original approval number and
                // the last 6 characters of the original date.
                if (Van.GiVanCardExecute == 0)	    // 승인
                {	fsTranCode         = "D1";
                    axKisPosAgent1.inTranAmt   = Str.gsCStr(Van.GcVanCardHab);
                    axKisPosAgent1.inVatAmt    = Str.gsCStr(Van.GcVanCardBuga);
                    axKisPosAgent1.inOrgAuthNo = "";
                    axKisPosAgent1.inOrgAuthDate = "";
                }
                else			            // 전승
                {	fsTranCode         = "D2";
                    axKisPosAgent1.inTranAmt   = Str.gsCStr(Van.GcVanCardHab * (-1));
                    axKisPosAgent1.inVatAmt    = Str.gsCStr(Van.GcVanCardBuga * (-1));
                    axKisPosAgent1.inOrgAuthNo = Van.GsVanCardOrgCmitNo;
                    axKisPosAgent1.inOrgAuthDate = Str.gsRight(Van.GsVanCardOrgCmitDate, 6);
                }

                // Installment text comes from Vlu.gsNos02i, and the service amount is always "0".
                axKisPosAgent1.inCashAuthId   = "";
                axKisPosAgent1.inInstallment  = Vlu.gsNos02i(Van.GiVanCardHalbu);
                axKisPosAgent1.inSvcAmt       = "0";

                // Signature tree, repeated in each request path. If the flag is off, no signature
                // is taken. If GiSetVanDan is 0 or 1: GiSelectSign 0 lets the agent take it ("Y"
                // with sign.bmp); otherwise GiSetSign0 1 uses sign0.bmp; otherwise no signature.
                // For any other GiSetVanDan with GiSelectSign 0, the external pad captures the
                // signature first.
                if (Dpc.GiDspCashSignOnOff == 1)
                {	if (Sts.GiSetVanDan == 0 || Sts.GiSetVanDan == 1) // 단독
                    {	if (Com.GiSelectSign == 0)
                        {	axKisPosAgent1.inSignYN       = "Y";
                            axKisPosAgent1.inSignFileName =  lsTForderName + "sign.bmp";
                        }
                        else if (Sts.GiSetSign0 == 1)
                        {	axKisPosAgent1.inSignYN       = "N";
                            axKisPosAgent1.inSignFileName =  lsTForderName + "sign0.bmp";
                        }
                        else
                        {	axKisPosAgent1.inSignYN       = "N";
                            axKisPosAgent1.inSignFileName =  "";
                        }
                    }
                    else if (Com.GiSelectSign == 0)
                    {	axKisvanMS31.SetPortNo((short)Sts.GiSetSignPortNo);
                        axKisvanMS31.SetBaudRate(57600);
                        axKisvanMS31.KisElecSign(fsKisvanMS31_CardNo(), fsKisvanMS31_TrInfo());

                        // Must be reset before the loop. The loop ends only when OnSignEnd (1) or
                        // OnPadError (2) runs during DoEvents.
                        fiSignChk = 0;
                        while (fiSignChk == 0)
                        {     Application.DoEvents();
                        }

                        // A pad success sends sign.bmp, while a pad error falls back to sign0.bmp
                        // or to no signature. inSignYN is "N" in every pad case, because the image
                        // already exists.
                        if (fiSignChk == 1)
                        {	axKisPosAgent1.inSignYN       = "N";
                            axKisPosAgent1.inSignFileName =  lsTForderName + "sign.bmp";
                        }
                        else if (Sts.GiSetSign0 == 1)
                        {	axKisPosAgent1.inSignYN       = "N";
                            axKisPosAgent1.inSignFileName =  lsTForderName + "sign0.bmp";
                        }
                        else
                        {	axKisPosAgent1.inSignYN       = "N";
                            axKisPosAgent1.inSignFileName =  "";
                        }
                    }
                    else if (Sts.GiSetSign0 == 1)
                    {	axKisPosAgent1.inSignYN       = "N";
                        axKisPosAgent1.inSignFileName =  lsTForderName + "sign0.bmp";
                    }
                    else
                    {	axKisPosAgent1.inSignYN       = "N";
                        axKisPosAgent1.inSignFileName =  "";
                    }
                }
                else
                {	axKisPosAgent1.inSignYN       = "N";
                    axKisPosAgent1.inSignFileName =  "";
                }

                // Synchronous KIS_Approval through ftAgentApproval, then ftAgentResponse(0) copies
                // the outputs into Van. The short return value is not read, and the return skips
                // the GiKaKaoZero path below.
                ftAgentApproval(Van.GsVanKisIP, Van.GiVanKisPort, fsTranCode);
                ftAgentResponse(0);
                return;
            }

            // 2.KAKAO or ZERO 승인
            axKisPosAgent1.Init();
            // Path for a nonzero GiKaKaoZero. Tran code "EP" with trade type "AC" to approve or
            // "RR" to cancel, always carrying the GsKakaoZeroBar barcode.
            axKisPosAgent1.inAgentIP    = Van.GsVanKisIP;
            axKisPosAgent1.inAgentPort  = Van.GiVanKisPort;
            axKisPosAgent1.inTranCode   = "EP";

            if (Van.GiVanCardExecute == 0)  // 승인
            {	axKisPosAgent1.inTradeType  = "AC";
                axKisPosAgent1.inTranAmt    = Str.gsCStr(Van.GcVanCardHab);
                axKisPosAgent1.inVatAmt     = Str.gsCStr(Van.GcVanCardBuga);
                axKisPosAgent1.inBarCodeNumber = Van.GsKakaoZeroBar;
            }
            else			// 전승
            {
                axKisPosAgent1.inTradeType  = "RR";
                axKisPosAgent1.inTranAmt    = Str.gsCStr(Van.GcVanCardHab * (-1));
                axKisPosAgent1.inVatAmt     = Str.gsCStr(Van.GcVanCardBuga * (-1));
                axKisPosAgent1.inBarCodeNumber = Van.GsKakaoZeroBar;

                // Unlike the normal path, this one sends the last 8 characters of the original
                // date.
                axKisPosAgent1.inOrgAuthDate= Str.gsRight(Van.GsVanCardOrgCmitDate, 8);
                axKisPosAgent1.inOrgAuthNo  = Van.GsVanCardOrgCmitNo;
            }

            axKisPosAgent1.inInstallment= Vlu.gsNos02i(Van.GiVanCardHalbu);
            axKisPosAgent1.inSvcAmt     = "0";

            // Same signature tree as the normal path, applied to the EP request.
            if (Dpc.GiDspCashSignOnOff == 1)
            {	if (Sts.GiSetVanDan == 0 || Sts.GiSetVanDan == 1) // 단독
                {	if (Com.GiSelectSign == 0)
                    {	axKisPosAgent1.inSignYN       = "Y";
                        axKisPosAgent1.inSignFileName =  lsTForderName + "sign.bmp";
                    }
                    else if (Sts.GiSetSign0 == 1)
                    {	axKisPosAgent1.inSignYN       = "N";
                        axKisPosAgent1.inSignFileName =  lsTForderName + "sign0.bmp";
                    }
                    else
                    {	axKisPosAgent1.inSignYN       = "N";
                        axKisPosAgent1.inSignFileName =  "";
                    }
                }
                else if (Com.GiSelectSign == 0)
                {	axKisvanMS31.SetPortNo((short)Sts.GiSetSignPortNo);
                    axKisvanMS31.SetBaudRate(57600);
                    axKisvanMS31.KisElecSign(fsKisvanMS31_CardNo(), fsKisvanMS31_TrInfo());

                    fiSignChk = 0;
                    while (fiSignChk == 0)
                    {     Application.DoEvents();
                    }

                    if (fiSignChk == 1)
                    {	axKisPosAgent1.inSignYN       = "N";
                        axKisPosAgent1.inSignFileName =  lsTForderName + "sign.bmp";
                    }
                    else if (Sts.GiSetSign0 == 1)
                    {	axKisPosAgent1.inSignYN       = "N";
                        axKisPosAgent1.inSignFileName =  lsTForderName + "sign0.bmp";
                    }
                    else
                    {	axKisPosAgent1.inSignYN       = "N";
                        axKisPosAgent1.inSignFileName =  "";
                    }
                }
                else if (Sts.GiSetSign0 == 1)
                {	axKisPosAgent1.inSignYN       = "N";
                    axKisPosAgent1.inSignFileName =  lsTForderName + "sign0.bmp";
                }
                else
                {	axKisPosAgent1.inSignYN       = "N";
                    axKisPosAgent1.inSignFileName =  "";
                }
            }
            else
            {	axKisPosAgent1.inSignYN       = "N";
                axKisPosAgent1.inSignFileName =  "";
            }

            // KiS_Recv is cleared before KIS_ICApproval. Only axKisPosAgent1_OnApprovalEnd sets it
            // non-empty, which ends the loop, and ftAgentResponseIC then reads the outputs.
            KiS_Recv = "";
            axKisPosAgent1.KIS_ICApproval();
            while (KiS_Recv == "")
            {    Application.DoEvents();
            }
            ftAgentResponseIC();
        }
//=======================================================================================
// KICC (사인 방식 - 서비스 형태)
//=======================================================================================
        private void ftCardCmitExecute_KiCC ()
        {	string		    lsRequest, lsRecvStr, lsKiCC_GongjaNo, lsKiCC_ShopKey;
            // The request for ftCardCmitExecute_KiCC goes over HTTP through the WinHttp COM object
            // rather than an ActiveX control.
            WinHttp.WinHttpRequest HttpObj = new WinHttp.WinHttpRequestClass();

            // Two request slots that are always sent empty.
            lsKiCC_GongjaNo = "";
            lsKiCC_ShopKey  = "";

            // 승인 실행
            if (Van.GiVanCardExecute == 0)  // 승인
            {
                // Approval request "D1" in the query string, with fields separated by carets. With
                // GcVanCardHab 15000 and a Str.gsCStr result of "15000", the REQ part begins
                // "D1^^15000^". GcVanCardBuga follows the "M" near the end.
                lsRequest = "http://" + Van.GsVanKiccIP + ":" + Van.GiVanKiccPort + "/?callback=jsonp12345678983543344&REQ=D1^^" +
                            Str.gsCStr(Van.GcVanCardHab) + "^" + Vlu.gsNos02i(Van.GiVanCardHalbu) + "^^^^" +
                            lsKiCC_GongjaNo + "^" + lsKiCC_ShopKey + "^^^30^M" + Str.gsCStr(Van.GcVanCardBuga) + "^^";
            }
            else			// 전승
            {
                // Cancellation "D4" negates both amounts and puts the last 6 characters of the
                // original date and the original approval number between the installment and the
                // empty slots.
                lsRequest = "http://" + Van.GsVanKiccIP + ":" + Van.GiVanKiccPort + "/?callback=jsonp12345678983543344&REQ=D4^^" +
                            Str.gsCStr(Van.GcVanCardHab * (-1)) + "^" + Vlu.gsNos02i(Van.GiVanCardHalbu) + "^" +
                            Str.gsRight(Van.GsVanCardOrgCmitDate, 6) + "^" + Van.GsVanCardOrgCmitNo + "^^" +
                            lsKiCC_GongjaNo + "^" + lsKiCC_ShopKey + "^^^30^M" + Str.gsCStr(Van.GcVanCardBuga * (-1)) + "^^";
            }

            // Sets the resolve, connect, send and receive timeouts to 60000 ms each.
            HttpObj.SetTimeouts(60000, 60000, 60000, 60000);
            try
            {
                // Synchronous POST (async false) with an empty body; all request data travels in
                // the URL.
                HttpObj.Open("POST", lsRequest, false);
                HttpObj.Send("");
                HttpObj.WaitForResponse(0);

                // The reply bytes are decoded with Encoding.Default. A COMException from any step
                // leaves lsRecvStr empty, which ends in the "?" error branch below.
                lsRecvStr = System.Text.Encoding.Default.GetString((byte[])HttpObj.ResponseBody);
            }
            catch (COMException) { lsRecvStr = ""; }    //에이전트 없음, 응답 없음 : 알수없는오류
            // Starts at 2 and becomes 1 only when the parsed code RS04 is "0000".
            Van.GiVanCardDanFlg = 2;

            // gsKiccJsonReturn parses the reply into the gsKICC_* statics. "00" means the reply
            // was read; RS04 then decides approval. The message lines come from RS04, MSG and
            // RS17.
            if (Van.gsKiccJsonReturn(lsRecvStr) == "00")
            {   Van.GsVanCardMsg1 = Van.gsKICC_RS04;
                Van.GsVanCardMsg2 = Van.gsKICC_MSG;
                Van.GsVanCardMsg3 = Van.gsKICC_RS17;
                    if (Van.gsKICC_RS04 == "0000")
                    {	Van.GiVanCardDanFlg = 1;
                        Van.GsVanCardDanID = Van.gsKICC_RQ02;
                        Van.GsVanCardBalName = Van.gsKICC_RS12;
                        Van.GsVanCardComNo = Van.gsKICC_RS05;
                        Van.GsVanCardComName = Van.gsKICC_RS14;
                        Van.GsVanCardNo = Van.gsKICC_RQ04;
                        Van.GsVanCardGamyNo = Van.gsKICC_RS13;
                        Van.GsVanCardCmitNo = Van.gsKICC_RS09;
                        // Only the first 6 characters of RS07 are kept as the approval date.
                        Van.GsVanCardCmitDate = Str.gsLeft(Van.gsKICC_RS07, 6);
                    }
            }
            else
            {	Van.GsVanCardMsg1 = "?";
                Van.GsVanCardMsg2 = "알수없는오류";
                Van.GsVanCardMsg3 = "";
            }
        }
//=======================================================================================
// SMARTRO
//=======================================================================================
        private void ftCardCmitExecute_SMARTRO ()
        {	string   lsSignFileName;
            // Declared as object because BmpToEncSign fills them by ref; they are cast to string
            // when placed into fields 68 and 69.
            object   lsEncSignKey = "", lsEncSign = "";
            int      iReturnCode=0;

            // 1.VAN승인
            if (Van.GiKaKaoZero != 1)
            {	if (Van.GiVanCardExecute == 0)  // 승인
                {	fsSendCmd = "010101";
                    axSmtSndRcvVCAT1.InitData();
                    axSmtSndRcvVCAT1.SetTRData(1, "0101");
                    if (Van.GiKaKaoZero != 2)
                    {	axSmtSndRcvVCAT1.SetTRData(2, "01");
                    }
                    else
                    {	axSmtSndRcvVCAT1.SetTRData(2, "55");
                        // For GiKaKaoZero 2, field 2 is "55" and field 10 gets a fixed prefix plus
                        // the barcode without dashes. The prefix depends on whether the barcode
                        // starts with "3-"; for example, "3-12-34" becomes the "3-" prefix
                        // followed by "31234".
                        if (Str.gsLeft(Van.GsKakaoZeroBar, 2) == "3-")
                            axSmtSndRcvVCAT1.SetTRData(10, "86025ZERO" + Str.gsReplace(Van.GsKakaoZeroBar, "-", ""));   // 전표용
                        else
                            axSmtSndRcvVCAT1.SetTRData(10, "86029ZEROB" + Str.gsReplace(Van.GsKakaoZeroBar, "-", ""));   // 전표용
                    }
                    // Approval sends the stored amounts and leaves the original-approval fields 12
                    // and 13 empty.
                    axSmtSndRcvVCAT1.SetTRData(3, Str.gsCStr(Van.GcVanCardHab));
                    axSmtSndRcvVCAT1.SetTRData(4, Str.gsCStr(Van.GcVanCardBuga));
                    axSmtSndRcvVCAT1.SetTRData(12, "");
                    axSmtSndRcvVCAT1.SetTRData(13, "");
                }
                else                          // 전승
                {	fsSendCmd = "210101";
                    axSmtSndRcvVCAT1.InitData();
                    axSmtSndRcvVCAT1.SetTRData(1, "2101");
                    if (Van.GiKaKaoZero != 2)
                    {	axSmtSndRcvVCAT1.SetTRData(2, "01");
                    }
                    else
                    {	axSmtSndRcvVCAT1.SetTRData(2, "55");
                        // Cancellation field 10 is a fixed prefix, then the last 6 characters of
                        // the original date, then the original approval number.
                        axSmtSndRcvVCAT1.SetTRData(10, "86020ZERO" + Str.gsRight(Van.GsVanCardOrgCmitDate, 6) + Van.GsVanCardOrgCmitNo);    // 전표용
                    }
                    axSmtSndRcvVCAT1.SetTRData(3, Str.gsCStr(Van.GcVanCardHab * (-1)));
                    axSmtSndRcvVCAT1.SetTRData(4, Str.gsCStr(Van.GcVanCardBuga * (-1)));
                    // Field 12 holds the original approval number and field 13 the last 8
                    // characters of the original date.
                    axSmtSndRcvVCAT1.SetTRData(12, Van.GsVanCardOrgCmitNo);
                    axSmtSndRcvVCAT1.SetTRData(13, Str.gsRight(Van.GsVanCardOrgCmitDate, 8));
                }

                // 공통 전표값
                axSmtSndRcvVCAT1.SetTRData(6, Vlu.gsNos02i(Van.GiVanCardHalbu));
                // Field 6 holds the installment text and field 5 is always "0"; both are shared by
                // approval and cancellation.
                axSmtSndRcvVCAT1.SetTRData(5, "0");

                // 서명처리
                if (Dpc.GiDspCashSignOnOff == 1)
                {	if (Sts.GiSetVanDan == 0 || Sts.GiSetVanDan == 1) // 단독
                    {	if (Com.GiSelectSign == 0)
                        {	axSmtSndRcvVCAT1.SetTRData(9, "2");
                        }
                        else if (Sts.GiSetSign0 == 1)
                        {	axSmtSndRcvVCAT1.SetTRData(9, "4");
                            // Field 9 selects the signature mode. "1" means none, "2" is sent in
                            // the case where GiSetVanDan is 0 or 1 and GiSelectSign is 0, and "4"
                            // means an encrypted bitmap is attached in fields 68 and 69.
                            lsSignFileName = "sign0.bmp";

                            // Loads the key and index only when one is missing. If they are still
                            // empty afterwards, a message is shown and the method returns before
                            // SendToVCat, so nothing is sent and the form closes with no result
                            // written by this method.
                            if (fsSMT_WorkKey == "" || fsSMT_MasterIdx == "")
                            {	ftRead_SmartroInfo();
                                if (fsSMT_WorkKey == "" || fsSMT_MasterIdx == "")
                                {
                                    MessageBox.Show("* 워킹키&인덱스받기 오류 발생 !", "확인");
                                    return;
                                }
                            }

                            // A positive result means encryption succeeded: the encrypted
                            // signature goes into field 68 and its key into field 69. Any other
                            // result shows a message and returns without sending.
                            if (axSmtSndRcvVCAT1.BmpToEncSign(fsSMT_WorkKey, fsSMT_MasterIdx, lsSignFileName, ref lsEncSignKey, ref lsEncSign) > 0)
                            {	axSmtSndRcvVCAT1.SetTRData(68, (string)lsEncSign);
                                axSmtSndRcvVCAT1.SetTRData(69, (string)lsEncSignKey);
                            }
                            else
                            {
                                MessageBox.Show("* 서명 암호화 오류 발생 !", "확인");
                                return;
                            }
                        }
                        else
                        {	axSmtSndRcvVCAT1.SetTRData(9, "1");
                        }
                    }
                    else if (Com.GiSelectSign == 0)
                    {	axKisvanMS31.SetPortNo((short)Sts.GiSetSignPortNo);
                        // Same pad handshake as ftCardCmitExecute_KiS, and both methods share the
                        // fiSignChk marker.
                        axKisvanMS31.SetBaudRate(57600);
                        axKisvanMS31.KisElecSign(fsKisvanMS31_CardNo(), fsKisvanMS31_TrInfo());

                        // Reset first; OnSignEnd or OnPadError ends the wait.
                        fiSignChk = 0;
                        while (fiSignChk == 0)
                        {     Application.DoEvents();
                        }

                        if (fiSignChk == 1)
                        {	axSmtSndRcvVCAT1.SetTRData(9, "4");
                            // After a pad success the captured sign.bmp is encrypted instead of
                            // sign0.bmp.
                            lsSignFileName = "sign.bmp";

                            if (fsSMT_WorkKey == "" || fsSMT_MasterIdx == "")
                            {	ftRead_SmartroInfo();
                                if (fsSMT_WorkKey == "" || fsSMT_MasterIdx == "")
                                {
                                    MessageBox.Show("* 워킹키&인덱스받기 오류 발생 !", "확인");
                                    return;
                                }
                            }

                            if (axSmtSndRcvVCAT1.BmpToEncSign(fsSMT_WorkKey, fsSMT_MasterIdx, lsSignFileName, ref lsEncSignKey, ref lsEncSign) > 0)
                            {	axSmtSndRcvVCAT1.SetTRData(68, (string)lsEncSign);
                                axSmtSndRcvVCAT1.SetTRData(69, (string)lsEncSignKey);
                            }
                            else
                            {
                                MessageBox.Show("* 서명 암호화 오류 발생 !", "확인");
                                return;
                            }
                        }
                        else if (Sts.GiSetSign0 == 1)
                        {	axSmtSndRcvVCAT1.SetTRData(9, "4");
                            lsSignFileName = "sign0.bmp";

                            if (fsSMT_WorkKey == "" || fsSMT_MasterIdx == "")
                            {	ftRead_SmartroInfo();
                                if (fsSMT_WorkKey == "" || fsSMT_MasterIdx == "")
                                {
                                    MessageBox.Show("* 워킹키&인덱스받기 오류 발생 !", "확인");
                                    return;
                                }
                            }

                            if (axSmtSndRcvVCAT1.BmpToEncSign(fsSMT_WorkKey, fsSMT_MasterIdx, lsSignFileName, ref lsEncSignKey, ref lsEncSign) > 0)
                            {	axSmtSndRcvVCAT1.SetTRData(68, (string)lsEncSign);
                                axSmtSndRcvVCAT1.SetTRData(69, (string)lsEncSignKey);
                            }
                            else
                            {
                                MessageBox.Show("* 서명 암호화 오류 발생 !", "확인");
                                return;
                            }
                        }
                        else
                        {	axSmtSndRcvVCAT1.SetTRData(9, "1");
                        }
                    }
                    else if (Sts.GiSetSign0 == 1)
                    {	axSmtSndRcvVCAT1.SetTRData(9, "4");
                        lsSignFileName = "sign0.bmp";

                        if (fsSMT_WorkKey == "" || fsSMT_MasterIdx == "")
                        {	ftRead_SmartroInfo();
                            if (fsSMT_WorkKey == "" || fsSMT_MasterIdx == "")
                            {
                                MessageBox.Show("* 워킹키&인덱스받기 오류 발생 !", "확인");
                                return;
                            }
                        }

                        if (axSmtSndRcvVCAT1.BmpToEncSign(fsSMT_WorkKey, fsSMT_MasterIdx, lsSignFileName, ref lsEncSignKey, ref lsEncSign) > 0)
                        {	axSmtSndRcvVCAT1.SetTRData(68, (string)lsEncSign);
                            axSmtSndRcvVCAT1.SetTRData(69, (string)lsEncSignKey);
                        }
                        else
                        {
                            MessageBox.Show("* 서명 암호화 오류 발생 !", "확인");
                            return;
                        }
                    }
                    else
                    {	axSmtSndRcvVCAT1.SetTRData(9, "1");
                    }
                }
                else
                {	axSmtSndRcvVCAT1.SetTRData(9, "1");
                }

                // The SendToVCat return code is not checked. The wait ends only when
                // OnTermComplete or OnTermExit makes SMT_Recv non-empty, and those handlers have
                // already written the results into Van.
                SMT_Recv = "";
                iReturnCode = axSmtSndRcvVCAT1.SendToVCat(Van.GsVanSmartroIP, Van.GiVanSmartroPort, 30);
                while (SMT_Recv == "")
                {    Application.DoEvents();
                }
                // The return keeps the GiKaKaoZero 1 code below from running for the other values.
                return;
            }

            // 2.SMT KAKAO or ZERO 승인
            if (Van.GiVanCardExecute == 0)  // 승인
            {	fsSendCmd = "010101";
                axSmtSndRcvVCAT1.InitData();

                // GiKaKaoZero 1 approval takes two exchanges. The first sends "4101" and "02", the
                // barcode prefixed with "B" in field 70, and field 10 as a fixed prefix plus the
                // amount padded to 12 digits (15000 becomes "000000015000").
                axSmtSndRcvVCAT1.SetTRData(1, "4101");
                axSmtSndRcvVCAT1.SetTRData(2, "02");
                axSmtSndRcvVCAT1.SetTRData(6, Vlu.gsNos02i(Van.GiVanCardHalbu));
                axSmtSndRcvVCAT1.SetTRData(3, Str.gsCStr(Van.GcVanCardHab));
                axSmtSndRcvVCAT1.SetTRData(4, Str.gsCStr(Van.GcVanCardBuga));
                axSmtSndRcvVCAT1.SetTRData(5, "0");

                axSmtSndRcvVCAT1.SetTRData(70, "B" + Van.GsKakaoZeroBar);
                axSmtSndRcvVCAT1.SetTRData(10, "84023KAKAOREQ001" + Str.gsRight("000000000000" + Str.gsCStr(Van.GcVanCardHab), 12));     // 전표용
                SMT_Recv = "";
                iReturnCode = axSmtSndRcvVCAT1.SendToVCat(Van.GsVanSmartroIP, Van.GiVanSmartroPort, 30);
                while (SMT_Recv == "")
                {    Application.DoEvents();
                }

                // 추가 처리
                Van.GiVanCardDanFlg = 2;
                // Continues only when the first reply code is "00". Otherwise it returns, leaving
                // the messages that OnTermComplete or OnTermExit wrote for the first reply.
                if (SMT_Recv == "00")
                {	Thread.Sleep(2000);

                    // Takes the approval number and slip text from the handler and cuts the slip
                    // text at fixed positions with gsMid: a one-character selector at 12, a
                    // 12-character value at 13 parsed by gcValue, 37 characters at 25, and 16 at
                    // 62. The selector picks the format of the second request.
                    Van.GsVanCardCmitNo = fs_AppNumber;
                    Van.GsVanCardMsg3   = fs_PrtMsgs;
                    Van.GsKakaoZeroSelt = Str.gsMid(Van.GsVanCardMsg3, 12,  1);
                    Van.GcKakaoZeroDc   = Str.gcValue(Str.gsMid(Van.GsVanCardMsg3, 13, 12));
                    Van.GsKakaoZeroOct  = Str.gsMid(Van.GsVanCardMsg3, 25, 37);
                    Van.GsKakaoZeroTrid = Str.gsMid(Van.GsVanCardMsg3, 62, 16);

                    // InitData drops the first request's fields before the second request is
                    // built; command, amounts and barcode are set again.
                    fsSendCmd = "010101";
                    axSmtSndRcvVCAT1.InitData();

                    axSmtSndRcvVCAT1.SetTRData(1, "4101");
                    axSmtSndRcvVCAT1.SetTRData(2, "02");
                    axSmtSndRcvVCAT1.SetTRData(3, Str.gsCStr(Van.GcVanCardHab));
                    axSmtSndRcvVCAT1.SetTRData(4, Str.gsCStr(Van.GcVanCardBuga));

                    axSmtSndRcvVCAT1.SetTRData(70, "B" + Van.GsKakaoZeroBar);
                    // Selector "C" sends a fixed prefix, 12 zeros, GsKakaoZeroOct space-padded to
                    // 37, GsKakaoZeroTrid to 16 and the approval number to 12 (approval "1234"
                    // becomes "1234" plus 8 spaces). Selector "M" sends a prefix, 12 zeros, the
                    // approval number in 12 and 12 more zeros. Any other selector leaves field 10
                    // unset.
                    if (Van.GsKakaoZeroSelt == "C")
                    {
                        axSmtSndRcvVCAT1.SetTRData(10, "84088KAKAOREQ002" +
                            "000000000000" +
                            Str.gsLeft(Van.GsKakaoZeroOct + Str.gsSpc(37), 37) +
                            Str.gsLeft(Van.GsKakaoZeroTrid + Str.gsSpc(16), 16) +
                            Str.gsLeft(Van.GsVanCardCmitNo + Str.gsSpc(12), 12));
                    }
                    if (Van.GsKakaoZeroSelt == "M")
                    {
                        axSmtSndRcvVCAT1.SetTRData(10, "84047KAKAOREQ003" +
                            "000000000000" +
                            Str.gsLeft(Van.GsVanCardCmitNo + Str.gsSpc(12), 12) +
                            "000000000000");
                    }
                }
                else
                {	return;
                }
            }
            else                            // 전승
            {	fsSendCmd = "210101";
                axSmtSndRcvVCAT1.InitData();

                // GiKaKaoZero 1 cancellation is a single exchange: "4201", negated amounts, the
                // original approval number, the last 8 characters of the original date, the
                // barcode, and field 10 as a prefix plus the current GsKakaoZeroSelt.
                axSmtSndRcvVCAT1.SetTRData(1, "4201");
                axSmtSndRcvVCAT1.SetTRData(2, "02");
                axSmtSndRcvVCAT1.SetTRData(3, Str.gsCStr(Van.GcVanCardHab * (-1)));
                axSmtSndRcvVCAT1.SetTRData(4, Str.gsCStr(Van.GcVanCardBuga * (-1)));
                axSmtSndRcvVCAT1.SetTRData(12, Van.GsVanCardOrgCmitNo);
                axSmtSndRcvVCAT1.SetTRData(13, Str.gsRight(Van.GsVanCardOrgCmitDate, 8));
                axSmtSndRcvVCAT1.SetTRData(70, "B" + Van.GsKakaoZeroBar);

                axSmtSndRcvVCAT1.SetTRData(10, "84012KAKAOREQ004" + Van.GsKakaoZeroSelt);   // 전표용
            }

            // 서명처리
            axSmtSndRcvVCAT1.SetTRData(6, Vlu.gsNos02i(Van.GiVanCardHalbu));
            // Installment and field 5 are applied to both the second approval request and the
            // cancellation.
            axSmtSndRcvVCAT1.SetTRData(5, "0");

            // Same signature tree as above. For an approval, an early return here comes after the
            // first exchange has already succeeded, and the second request is not sent.
            if (Dpc.GiDspCashSignOnOff == 1)
            {	if (Sts.GiSetVanDan == 0 || Sts.GiSetVanDan == 1) // 단독
                {	if (Com.GiSelectSign == 0)
                    {	axSmtSndRcvVCAT1.SetTRData(9, "2");
                    }
                    else if (Sts.GiSetSign0 == 1)
                    {	axSmtSndRcvVCAT1.SetTRData(9, "4");
                        lsSignFileName = "sign0.bmp";

                        if (fsSMT_WorkKey == "" || fsSMT_MasterIdx == "")
                        {	ftRead_SmartroInfo();
                            if (fsSMT_WorkKey == "" || fsSMT_MasterIdx == "")
                            {
                                MessageBox.Show("* 워킹키&인덱스받기 오류 발생 !", "확인");
                                return;
                            }
                        }

                        if (axSmtSndRcvVCAT1.BmpToEncSign(fsSMT_WorkKey, fsSMT_MasterIdx, lsSignFileName, ref lsEncSignKey, ref lsEncSign) > 0)
                        {	axSmtSndRcvVCAT1.SetTRData(68, (string)lsEncSign);
                            axSmtSndRcvVCAT1.SetTRData(69, (string)lsEncSignKey);
                        }
                        else
                        {
                            MessageBox.Show("* 서명 암호화 오류 발생 !", "확인");
                            return;
                        }
                    }
                    else
                    {	axSmtSndRcvVCAT1.SetTRData(9, "1");
                    }
                }
                else if (Com.GiSelectSign == 0)
                {	axKisvanMS31.SetPortNo((short)Sts.GiSetSignPortNo);
                    axKisvanMS31.SetBaudRate(57600);
                    // Pad capture for this path, using the same identifiers as the first half of
                    // the method.
                    axKisvanMS31.KisElecSign(fsKisvanMS31_CardNo(), fsKisvanMS31_TrInfo());

                    fiSignChk = 0;
                    // Waits for OnSignEnd or OnPadError, as in the other pad calls.
                    while (fiSignChk == 0)
                    {        Application.DoEvents();
                    }

                    if (fiSignChk == 1)
                    {	axSmtSndRcvVCAT1.SetTRData(9, "4");
                        lsSignFileName = "sign.bmp";

                        if (fsSMT_WorkKey == "" || fsSMT_MasterIdx == "")
                        {	ftRead_SmartroInfo();
                            if (fsSMT_WorkKey == "" || fsSMT_MasterIdx == "")
                            {
                                MessageBox.Show("* 워킹키&인덱스받기 오류 발생 !", "확인");
                                return;
                            }
                        }

                        if (axSmtSndRcvVCAT1.BmpToEncSign(fsSMT_WorkKey, fsSMT_MasterIdx, lsSignFileName, ref lsEncSignKey, ref lsEncSign) > 0)
                        {	axSmtSndRcvVCAT1.SetTRData(68, (string)lsEncSign);
                            axSmtSndRcvVCAT1.SetTRData(69, (string)lsEncSignKey);
                        }
                        else
                        {
                            MessageBox.Show("* 서명 암호화 오류 발생 !", "확인");
                            return;
                        }
                    }
                    else if (Sts.GiSetSign0 == 1)
                    {	axSmtSndRcvVCAT1.SetTRData(9, "4");
                        lsSignFileName = "sign0.bmp";

                        if (fsSMT_WorkKey == "" || fsSMT_MasterIdx == "")
                        {	ftRead_SmartroInfo();
                            if (fsSMT_WorkKey == "" || fsSMT_MasterIdx == "")
                            {
                                MessageBox.Show("* 워킹키&인덱스받기 오류 발생 !", "확인");
                                return;
                            }
                        }

                        if (axSmtSndRcvVCAT1.BmpToEncSign(fsSMT_WorkKey, fsSMT_MasterIdx, lsSignFileName, ref lsEncSignKey, ref lsEncSign) > 0)
                        {	axSmtSndRcvVCAT1.SetTRData(68, (string)lsEncSign);
                            axSmtSndRcvVCAT1.SetTRData(69, (string)lsEncSignKey);
                        }
                        else
                        {
                            MessageBox.Show("* 서명 암호화 오류 발생 !", "확인");
                            return;
                        }
                    }
                    else
                    {	axSmtSndRcvVCAT1.SetTRData(9, "1");
                    }
                }
                else if (Sts.GiSetSign0 == 1)
                {	axSmtSndRcvVCAT1.SetTRData(9, "4");
                    lsSignFileName = "sign0.bmp";

                    if (fsSMT_WorkKey == "" || fsSMT_MasterIdx == "")
                    {	ftRead_SmartroInfo();
                        if (fsSMT_WorkKey == "" || fsSMT_MasterIdx == "")
                        {
                            MessageBox.Show("* 워킹키&인덱스받기 오류 발생 !", "확인");
                            return;
                        }
                    }

                    if (axSmtSndRcvVCAT1.BmpToEncSign(fsSMT_WorkKey, fsSMT_MasterIdx, lsSignFileName, ref lsEncSignKey, ref lsEncSign) > 0)
                    {	axSmtSndRcvVCAT1.SetTRData(68, (string)lsEncSign);
                        axSmtSndRcvVCAT1.SetTRData(69, (string)lsEncSignKey);
                    }
                    else
                    {
                        MessageBox.Show("* 서명 암호화 오류 발생 !", "확인");
                        return;
                    }
                }
                else
                {	axSmtSndRcvVCAT1.SetTRData(9, "1");
                }
            }
            else
            {	axSmtSndRcvVCAT1.SetTRData(9, "1");
            }

            // Final exchange. This method does no further processing; the results are exactly what
            // the VCAT handlers left in Van.
            SMT_Recv = "";
            iReturnCode = axSmtSndRcvVCAT1.SendToVCat(Van.GsVanSmartroIP, Van.GiVanSmartroPort, 30);
            while (SMT_Recv == "")
            {    Application.DoEvents();
            }
        }

//=======================================================================================
// NICE (IEV108 사용 시에는 EUC-KR, IUC350 사용시에는 default)
//=======================================================================================
        [DllImport("NVCAT.dll")]
        public static extern int NICEVCAT(string Send_Data, ref byte Recv_Data);

        [DllImport("NVCAT.dll")]
        public static extern int REQ_STOP();

        [DllImport("NVCAT.dll")]
        public static extern int RESTART();

        [DllImport("NVCAT.dll")]
        public static extern int READER_RESET(string time);

        //=======================================================================================

        private void ftCardCmitExecute_NiCE ()
        {	int      iReturnCode;
            // NICEVCAT gets the address of the first byte of the 1024-byte buffer through ref
            // lsRecvData[0]. The native side writes its reply into that array.
            string   lsSendCmd, lsRecv, lsRst, lsTranNum, lsFS;
            byte[]   lsRecvData = new byte[1024];

            // Clears the gsNICE_* statics so values from an earlier call cannot show through.
            Van.gtNiceVcatReturn_Clear();

            // Character 28, the ASCII file separator, ends every field, including the last one.
            lsFS = Str.gsChr(28);
            // The transaction number slot is always sent empty.
            lsTranNum = "";

            // 승인
            if (Van.GiVanCardExecute == 0)   // 승인
            {	lsSendCmd  = "0200" + lsFS +                  // 구분
                             "10"   + lsFS +                  // 발신 [코스닥:10, 일반사업자:99]
                             "C"    + lsFS +                  // 거래구분
                             Str.gsCStr(Van.GcVanCardHab)   + lsFS +  // 승인금액
                             Str.gsCStr(Van.GcVanCardBuga)  + lsFS +  // 부가세
                             "0"    + lsFS +                  // 봉사료
                             Vlu.gsNos02i(Van.GiVanCardHalbu)  + lsFS + // 할부
                             lsFS +                                     // 원거래 조회 인증일자:6
                             lsFS +                                     // 원거래 조회 인증번호:12
                             lsTranNum + lsFS +                         // 거래번호:24
                             lsFS  +                                    // 영수증사용여부
                             lsFS  +                                    // 대표자전화번호
                             lsFS  +                                    // 사업자번호
                             "0"   + lsFS;                              // 휴지기점포
            }
            else			// 전승
            {	lsSendCmd  = "0420" + lsFS +                  // 구분
                             "10"   + lsFS +                  // 발신 [코스닥:10, 일반사업자:99]
                             "C"    + lsFS +                  // 거래구분
                             Str.gsCStr(Van.GcVanCardHab * (-1))   + lsFS +  // 승인금액
                             Str.gsCStr(Van.GcVanCardBuga * (-1))  + lsFS +  // 부가세
                             "0"    + lsFS +                  // 봉사료
                             Vlu.gsNos02i(Van.GiVanCardHalbu)  + lsFS + // 할부
                             Van.GsVanCardOrgCmitNo + lsFS  +           // 원승인번호:12
                             Str.gsRight(Van.GsVanCardOrgCmitDate, 6) + lsFS + // 원승인일자:6
                             lsTranNum + lsFS +                         // 거래번호:24
                             lsFS  +                                    // 영수증사용여부
                             lsFS  +                                    // 대표자전화번호
                             lsFS  +                                    // 사업자번호
                             "0"   + lsFS;                              // 휴지기점포
            }

            // A single blocking native call that sends the whole field string and fills the
            // buffer.
            iReturnCode = NICEVCAT(lsSendCmd, ref lsRecvData[0]);
            // Starts at 2 and becomes 1 only on result "0000". A return value other than 1
            // produces the "?" messages.
            Van.GiVanCardDanFlg = 2;
            if (iReturnCode == 1)
            {	lsRecv   = System.Text.Encoding.Default.GetString(lsRecvData);
                lsRst = Van.gsNiceVcatReturn(lsRecv, lsFS);

                Van.GsVanCardMsg1 = Van.gsNICE_RQ03;
                Van.GsVanCardMsg2 = Van.gsNICE_RQ17;
                Van.GsVanCardMsg3 = "";

                // On success the card number is stored as "****", the terminal ID is left empty,
                // and only the first 6 characters of RQ09 are kept as the date.
                if (lsRst == "0000")
                {	Van.GiVanCardDanFlg = 1;
                    Van.GsVanCardDanID = "";
                    Van.GsVanCardBalName = Van.gsNICE_RQ11;
                    Van.GsVanCardComNo = Van.gsNICE_RQ12;
                    Van.GsVanCardComName = Van.gsNICE_RQ13;
                    Van.GsVanCardNo = "****";
                    Van.GsVanCardGamyNo = Van.gsNICE_RQ14;
                    Van.GsVanCardCmitNo = Van.gsNICE_RQ08;
                    Van.GsVanCardCmitDate = Str.gsLeft(Van.gsNICE_RQ09, 6);
                }
            }
            else
            {	Van.GsVanCardMsg1 = "?";
                Van.GsVanCardMsg2 = "알수없는오류";
                Van.GsVanCardMsg3 = "";
            }
        }

        //=======================================================================================
        // FDK
        //=======================================================================================
        private void ftCardCmitExecute_FDK ()
        {	int      iReturnCode;

            // Fdk.giCardCmitExecute_FDK runs the whole exchange; only a return of 1 counts as
            // success.
            iReturnCode = Fdk.giCardCmitExecute_FDK();

            Van.GiVanCardDanFlg = 2;
            if (iReturnCode == 1)
            {	Van.GiVanCardDanFlg = 1;
            }

            // Messages are copied from Fdk whether or not the call succeeded.
            Van.GsVanCardMsg1 = Fdk.GsMessage_FDK1;
            Van.GsVanCardMsg2 = Fdk.GsMessage_FDK2;
            Van.GsVanCardMsg3 = Fdk.GsMessage_FDK3;
        }

        //=======================================================================================
        // KIS (공통 함수)
        //=======================================================================================
        private short ftAgentApproval (string agentIP, short agentPort, string tranCode)
        {	axKisPosAgent1.inAgentIP   = agentIP;
            // Sets the connection and tran code, then calls the blocking KIS_Approval. The short
            // result is returned, but the callers here do not read it.
            axKisPosAgent1.inAgentPort = agentPort;
            axKisPosAgent1.inTranCode  = tranCode;
            return axKisPosAgent1.KIS_Approval();
        }

        //=======================================================================================
        // KIS (이벤트 방식)
        //=======================================================================================
        private short ftAgentApprovalEvent (string agentIP, short agentPort, string tranCode)
        {	axKisPosAgent1.inAgentIP   = agentIP;
            // Event variant. It is reached only from the mode 1 "RI" retry in ftAgentResponse.
            axKisPosAgent1.inAgentPort = agentPort;
            axKisPosAgent1.inTranCode  = tranCode;
            return axKisPosAgent1.KIS_Approval_Event();
        }

        //=======================================================================================
        // KIS
        //=======================================================================================
        private void ftAgentResponse (int mode)
        {	string   lsTrancode;
            int      liRtn;

            // The tran code is read first, because the Init at the end resets the control's
            // inputs.
            lsTrancode = axKisPosAgent1.inTranCode;

            // A nonzero outRtn leaves GiVanCardDanFlg at 2 with only the return number, as text,
            // in the first message.
            liRtn = axKisPosAgent1.outRtn;
            Van.GiVanCardDanFlg = 2;
            Van.GsVanCardMsg1 = Str.gsIStr(liRtn);

            if (liRtn == 0)
            {	string strReplyCode = axKisPosAgent1.outReplyCode;

                Van.GsVanCardMsg1 = Str.gsTrim(strReplyCode);
                Van.GsVanCardMsg2 = Str.gsTrim(axKisPosAgent1.outReplyMsg1);
                Van.GsVanCardMsg3 = Str.gsTrim(axKisPosAgent1.outReplyMsg2);

                // Success needs reply code "0000" and a tran code other than "ST" or "RI". Only
                // then are the card and approval fields copied into Van.
                if (strReplyCode.Equals("0000") && !lsTrancode.Equals("ST") && !lsTrancode.Equals("RI"))
                {	Van.GiVanCardDanFlg = 1;
                    Van.GsVanCardDanID = Str.gsTrim(axKisPosAgent1.outCatId);
                    Van.GsVanCardBalName = Str.gsTrim(axKisPosAgent1.outIssuerName);
                    Van.GsVanCardComNo = Str.gsTrim(axKisPosAgent1.outAccepterCode);
                    Van.GsVanCardComName = Str.gsTrim(axKisPosAgent1.outAccepterName);
                    Van.GsVanCardNo = Str.gsTrim(axKisPosAgent1.outCardNo);
                    Van.GsVanCardGamyNo = Str.gsTrim(axKisPosAgent1.outMerchantRegNo);
                    Van.GsVanCardCmitNo = Str.gsTrim(axKisPosAgent1.outAuthNo);
                    Van.GsVanCardCmitDate = Str.gsTrim(axKisPosAgent1.outReplyDate);

                    if (axKisPosAgent1.outReplyDate != "" && axKisPosAgent1.outAuthNo != "")
                    {	// 전표 출력(인쇄 안하기로함)
                    }
                }
                else if (strReplyCode.Equals("77FB"))
                {	lsTrancode = "RI";

                    if (mode == 0) ftAgentApproval(Van.GsVanKisIP, Van.GiVanKisPort, lsTrancode);
                    else           ftAgentApprovalEvent(Van.GsVanKisIP, Van.GiVanKisPort, lsTrancode);
                }
            }
            // Init runs after every response, whatever the outcome.
            axKisPosAgent1.Init();
        }

        //=======================================================================================
        // KIS
        //=======================================================================================
        private void ftAgentResponseIC ()
        {	string   lsTrancode, lsReplyCode, lsPayType;
            int      liRtn;

            // Same pattern as ftAgentResponse, for replies to KIS_ICApproval; there is no retry
            // here.
            lsTrancode = axKisPosAgent1.inTranCode;

            liRtn = axKisPosAgent1.outRtn;
            Van.GiVanCardDanFlg = 2;
            // Unlike ftAgentResponse, the return number is converted with gsCStr.
            Van.GsVanCardMsg1 = Str.gsCStr(liRtn);

            if (liRtn == 0)
            {	 lsReplyCode = axKisPosAgent1.outReplyCode;

                Van.GsVanCardMsg1 = Str.gsTrim(lsReplyCode);
                Van.GsVanCardMsg2 = Str.gsTrim(axKisPosAgent1.outReplyMsg1);
                Van.GsVanCardMsg3 = Str.gsTrim(axKisPosAgent1.outReplyMsg2);

                // On "0000" the fields are copied as in ftAgentResponse, except that the date
                // keeps its first 8 characters.
                if (lsReplyCode == "0000")
                {	Van.GiVanCardDanFlg = 1;
                    Van.GsVanCardDanID = Str.gsTrim(axKisPosAgent1.outCatId);
                    Van.GsVanCardBalName = Str.gsTrim(axKisPosAgent1.outIssuerName);
                    Van.GsVanCardComNo = Str.gsTrim(axKisPosAgent1.outAccepterCode);
                    Van.GsVanCardComName = Str.gsTrim(axKisPosAgent1.outAccepterName);
                    Van.GsVanCardNo = Str.gsTrim(axKisPosAgent1.outCardNo);
                    Van.GsVanCardGamyNo = Str.gsTrim(axKisPosAgent1.outMerchantRegNo);
                    Van.GsVanCardCmitNo = Str.gsTrim(axKisPosAgent1.outAuthNo);
                    Van.GsVanCardCmitDate = Str.gsLeft(Str.gsTrim(axKisPosAgent1.outReplyDate), 8);

                    // outPayType selects how the result is relabelled for the GiKaKaoZero path.
                    lsPayType = Str.gsTrim(axKisPosAgent1.outPayType);

                    // "KKO" sets GiKaKaoZero to 1, replaces the company number with a fixed code
                    // and wraps the name. The name is cut to 10 by gsLeftH and followed by the
                    // selector (first character of outPayMethod) and the value from outAddedPoint,
                    // e.g. "[ABCDEFGHIJ](C:500)" after the prefix. The card number becomes "K",
                    // the selector and the first 12 characters of the barcode.
                    if (lsPayType == "KKO")    // 카카오 이지페이
                    {	Van.GiKaKaoZero = 1;
                        Van.GsVanCardComNo = "3900";
                        Van.GsVanCardComName = "카카오[" + Str.gsLeftH(Van.GsVanCardComName, 10) + "]";
                        lsPayType = Str.gsTrim(axKisPosAgent1.outPayMethod);
                        Van.GsKakaoZeroSelt = Str.gsLeft(lsPayType, 1);
                        lsPayType = Str.gsTrim(axKisPosAgent1.outAddedPoint);
                        Van.GcKakaoZeroDc = Str.gcValue(lsPayType);
                        Van.GsVanCardComName = Van.GsVanCardComName + "(" + Van.GsKakaoZeroSelt + ":" + Str.gsCStr(Van.GcKakaoZeroDc) + ")";
                        Van.GsVanCardNo = "K" + Van.GsKakaoZeroSelt + Str.gsLeft(Van.GsKakaoZeroBar, 12);
                    }
                    // At this point lsPayType still holds outPayType, unless the "KKO" branch
                    // above reassigned it to the outAddedPoint text.
                    if (lsPayType == "ZRP")    // 제로 페이
                    {	Van.GiKaKaoZero = 2;
                        Van.GsVanCardComNo = "7700";
                        Van.GsVanCardComName = "제로[" + Str.gsLeftH(Van.GsVanCardComName, 10) + "]";
                        Van.GsVanCardNo = "Z" + Str.gsLeft(Van.GsKakaoZeroBar, 12);
                    }
                }
            }
            // Inputs are reset after every IC response.
            axKisPosAgent1.Init();
        }

        //=======================================================================================
        // KIS 정상승인종료 함수 호출
        //=======================================================================================
        private string KiS_Recv;  //kis 전용 임시 Receive 변수
        /// <summary>
        /// Sets KiS_Recv to a non-empty text, which ends the wait in the EP path. When GiKaKaoZero
        /// is 0 it also runs ftAgentResponse in event mode.
        /// </summary>
        private void axKisPosAgent1_OnApprovalEnd (object sender, EventArgs e)
        {	KiS_Recv = "응답";
            if (Van.GiKaKaoZero == 0) ftAgentResponse(1);
        }

        //=======================================================================================
        // SMRTRO
        //=======================================================================================
        private void axSmtSndRcvVCAT1_OnRcvState (object sender, AxSmtSndRcvVCATLib._DSmtSndRcvVCATEvents_OnRcvStateEvent e)
        {	string  lsType;

            // "1M" shows the card prompt and clears the sign text. "1S" shows the sign prompt and
            // hides the card prompt. Any other state hides and clears both. DoEvents lets each
            // change paint at once.
            lsType = (e.szType).ToString();

            if (lsType == "1M" || lsType == "1S")
            {	if (lsType == "1M")
                {	MtCardLbl.Visible = true;
                    Application.DoEvents();

                    MtSignLbl.Text = "";
                }

                if (lsType == "1S")
                {	MtSignLbl.Text = "서명안내";
                    Application.DoEvents();

                    MtCardLbl.Visible = false;
                }
            }
            else
            {	MtCardLbl.Visible = false;
                MtSignLbl.Text = "";
            }
        }

        //=======================================================================================
        // SMRTRO VCAT 정상처리
        //=======================================================================================
        private void axSmtSndRcvVCAT1_OnTermComplete (object sender, EventArgs e)
        {	string  lsResCd = "", lsCardNo = "", lsCmitNo = "", lsAddCmitNo = "", lsCmitDate = "";
            string  lsMerChNum = "", lsCatID = "", lsIssBankNm = "", lsAccepBankCd = "", lsPrtMsgs = "";

            // Starts at 2 and becomes 1 only when result code field 17 is "00".
            Van.GiVanCardDanFlg = 2;

            //=====================================================================
            // 카드사승인응담전문 410, 420 (기본 얻기)
            //=====================================================================
            lsResCd      = axSmtSndRcvVCAT1.GetResDataCount(1, 17);
            // Field 3 is the card number and field 18 the text shown as the second message.
            lsCardNo     = axSmtSndRcvVCAT1.GetResDataCount(1,  3);
            lsCmitNo     = axSmtSndRcvVCAT1.GetResDataCount(1, 18);

            // A reply to "5201" from ftRead_SmartroInfo returns here without touching the
            // messages, fs_AppNumber, fs_PrtMsgs or SMT_Recv. ftRead_SmartroInfo reads field 25
            // itself.
            if (fsSendCmd == "5201")  // 로컬정보 값 가져오기
            {	axSmtSndRcvVCAT1.GetResDataCount(1, 40);
                axSmtSndRcvVCAT1.GetResDataCount(1, 41);
                axSmtSndRcvVCAT1.GetResDataCount(1, 42);
                axSmtSndRcvVCAT1.GetResDataCount(1, 43);
                axSmtSndRcvVCAT1.GetResDataCount(1, 44);
                axSmtSndRcvVCAT1.GetResDataCount(1, 45);
                return;
            }

            // Fields are read in order; only those assigned to locals are used later.
            axSmtSndRcvVCAT1.GetResDataCount(1,  4);
            axSmtSndRcvVCAT1.GetResDataCount(1,  5);
            axSmtSndRcvVCAT1.GetResDataCount(1,  6);
            axSmtSndRcvVCAT1.GetResDataCount(1,  7);
            lsAddCmitNo  = axSmtSndRcvVCAT1.GetResDataCount(1,  8); // 승인번호
            lsCmitDate   = axSmtSndRcvVCAT1.GetResDataCount(1,  9); // 승인일자
            axSmtSndRcvVCAT1.GetResDataCount(1, 10);
            axSmtSndRcvVCAT1.GetResDataCount(1, 11);
            lsMerChNum   = axSmtSndRcvVCAT1.GetResDataCount(1, 12); // 가맹점번호
            lsCatID      = axSmtSndRcvVCAT1.GetResDataCount(1, 13); // 단말기번호
            lsIssBankNm  = axSmtSndRcvVCAT1.GetResDataCount(1, 14); // 발급사
            lsAccepBankCd= axSmtSndRcvVCAT1.GetResDataCount(1, 15); // 매입사 코드, 매입사명
            axSmtSndRcvVCAT1.GetResDataCount(1, 16);
            axSmtSndRcvVCAT1.GetResDataCount(1, 19);
            lsPrtMsgs    = axSmtSndRcvVCAT1.GetResDataCount(1, 20); // 전표출력용 메시지

            // Fields 21 to 24 are read only for the card requests "010101" and "210101".
            if (fsSendCmd == "010101" || fsSendCmd == "210101")  // 카드사 승인 410, 420
            {	axSmtSndRcvVCAT1.GetResDataCount(1, 21);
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

            // The success mapping trims every value. The issuer name starts at position 5 of field
            // 14, and field 15 is split into a 4-character code and a name from position 5.
            if (lsResCd == "00")
            {	Van.GiVanCardDanFlg = 1;

                Van.GsVanCardMsg1    = Str.gsTrim(lsResCd);
                Van.GsVanCardMsg2    = Str.gsTrim(lsCmitNo);
                Van.GsVanCardMsg3    = Str.gsTrim(lsPrtMsgs);
                Van.GsVanCardDanID   = Str.gsTrim(lsCatID);
                Van.GsVanCardBalName = Str.gsTrim(Str.gsMid(lsIssBankNm,  5));
                Van.GsVanCardComNo   = Str.gsTrim(Str.gsLeft(lsAccepBankCd, 4));
                Van.GsVanCardComName = Str.gsTrim(Str.gsMid(lsAccepBankCd,  5));
                Van.GsVanCardNo      = Str.gsTrim(lsCardNo);
                Van.GsVanCardGamyNo  = Str.gsTrim(lsMerChNum);
                Van.GsVanCardCmitNo  = Str.gsTrim(lsAddCmitNo);
                Van.GsVanCardCmitDate= Str.gsTrim(lsCmitDate);

                // For GiKaKaoZero 1 the company number is fixed and the name includes the selector
                // with GcKakaoZeroDc on approval, or "?" on cancellation. The card number becomes
                // "K", the selector and the first 12 characters of the barcode.
                if (Van.GiKaKaoZero == 1) // 카카오
                {	Van.GsVanCardComNo = "3900";
                    if (Van.GiVanCardExecute == 0)
                    {   Van.GsVanCardComName = "카카오[" + Str.gsLeftH(Van.GsVanCardComName,10)+ "](" +
                                               Van.GsKakaoZeroSelt + ":" + Str.gsCStr(Van.GcKakaoZeroDc) + ")";
                    }
                    else
                    {   Van.GsVanCardComName = "카카오[" + Str.gsLeftH(Van.GsVanCardComName, 10) + "](" +
                                               Van.GsKakaoZeroSelt + ":?)";
                    }
                    Van.GsVanCardNo = "K" + Van.GsKakaoZeroSelt + Str.gsLeft(Van.GsKakaoZeroBar, 12);
                }
                // For GiKaKaoZero 2 the result is relabelled with a fixed company number, and the
                // card number becomes "Z" plus the first 12 characters of the barcode.
                if (Van.GiKaKaoZero == 2) // 제로
                {	Van.GsVanCardComNo = "7700";
                    Van.GsVanCardComName = "제로[" + Str.gsLeftH(Van.GsVanCardComName, 10) + "]";
                    Van.GsVanCardNo = "Z" + Str.gsLeft(Van.GsKakaoZeroBar, 12);
                }
            }
            else
            {	Van.GsVanCardMsg1 = Str.gsTrim(lsResCd);
                Van.GsVanCardMsg2 = Str.gsTrim(lsCmitNo);
                Van.GsVanCardMsg3 = "";
            }

            // Stored for every reply except "5201"; the two-step approval reads them after its
            // first exchange.
            fs_AppNumber = Str.gsTrim(lsAddCmitNo);
            fs_PrtMsgs   = Str.gsTrim(lsPrtMsgs);

            // Setting SMT_Recv is what releases the waiting loop, once this handler returns.
            SMT_Recv     = Str.gsGetNullTrim(lsResCd);
        }

        //=======================================================================================
        // SMRTRO VCAT 비정상처리
        //=======================================================================================
        private void axSmtSndRcvVCAT1_OnTermExit (object sender, EventArgs e)
        {	int liErrorCode = axSmtSndRcvVCAT1.GetExitErrorCode();

            //=====================================================================
            // 카드사승인응담전문 410, 420
            //=====================================================================
            Van.GiVanCardDanFlg = 2;

            // The error code becomes the first message, gsSmartroErrMsg turns it into the second,
            // and the same code is put in SMT_Recv so the waiting loop ends with GiVanCardDanFlg
            // 2.
            Van.GsVanCardMsg1 = Str.gsIStr(liErrorCode);
            Van.GsVanCardMsg2 = Van.gsSmartroErrMsg(Str.gsIStr(liErrorCode));
            Van.GsVanCardMsg3 = "";

            SMT_Recv = Str.gsIStr(liErrorCode);
        }

        //=======================================================================================
        // 스마트로 로컬정보 읽기
        //=======================================================================================
        private void ftRead_SmartroInfo ()
        {	string	lsResCount, lsSendCmd = fsSendCmd;     // 채워 둔 승인 요청 (워킹키를 읽은 뒤 되돌린다)
            // Called while a request is half built. It saves fsSendCmd, overwrites only field 1
            // with "5201", and sends with PosToVCATSndRcv; a return of 1 means a reply was read.
            // The other fields of the pending request stay set.
            int		iReturnCode;

            fsSendCmd = "5201";
            axSmtSndRcvVCAT1.SetTRData(1, "5201");
            iReturnCode = axSmtSndRcvVCAT1.PosToVCATSndRcv(Van.GsVanSmartroIP, Van.GiVanSmartroPort, 30);
            if (iReturnCode == 1)
            {	lsResCount = axSmtSndRcvVCAT1.GetResDataCount(1, 25);

                // The work key is taken from byte position 43 of field 25 (16 long) and the index
                // from position 59 (2 long). On failure both are cleared, and the caller shows its
                // error and stops.
                fsSMT_WorkKey  = Str.gsTrim(Str.gsMidH(lsResCount, 43, 16));
                fsSMT_MasterIdx= Str.gsTrim(Str.gsMidH(lsResCount, 59, 2));
            }
            else
            {	fsSMT_WorkKey  = "";
                fsSMT_MasterIdx= "";
            }
            // Restores fsSendCmd and field 1. Field 1 is rebuilt from the flags: GiKaKaoZero 1
            // gives "4101" or "4201", and any other value gives "0101" or "2101". For example, a
            // GiKaKaoZero 2 cancellation gets "2101" again.
            fsSendCmd = lsSendCmd;
            axSmtSndRcvVCAT1.SetTRData(1, (Van.GiKaKaoZero == 1) ? (Van.GiVanCardExecute == 0 ? "4101" : "4201") : (Van.GiVanCardExecute == 0 ? "0101" : "2101"));
        }

        //=======================================================================================
        // kis Sign 종료시 정보 얻기
        //=======================================================================================
        private void axKisvanMS31_OnSignEnd (object sender, EventArgs e)
        {	fiSignChk = 1;
            // Writes sign.bmp with the same card number and identifiers used when capture started.
            // The waiting loop resumes only after this handler returns, so the file is already
            // requested by then.
            axKisvanMS31.KisGetSignBMP(fsKisvanMS31_CardNo(), fsKisvanMS31_TrInfo(), "sign.bmp");
        }

        /// <summary>
        /// The caller falls back to sign0.bmp or to no signature. The message box names the
        /// configured port.
        /// </summary>
        private void axKisvanMS31_OnPadError (object sender, EventArgs e)
        {	fiSignChk = 2;
            MessageBox.Show("* 사인패드 오류 발생 [" + Sts.GiSetSignPortNo + "] !", "확인");
        }

        //=======================================================================================
        // kis Sign 처리용
        //=======================================================================================
        private string fsKisvanMS31_CardNo ()
        {	string   lsCardNo;

            // Appends a fixed digit string and keeps the first 20 characters. An empty card number
            // gives the fixed string itself, and a longer card number is cut to 20.
            lsCardNo = Str.gsLeft(Van.GsVanCardNo + "00000000000000007276", 20);
            return lsCardNo;
        }

        private string fsKisvanMS31_TrInfo ()
        {	string   lsTrInfo;

            // Builds 16 + 12 + 6 + 12 = 46 characters: the terminal ID padded to 16;
            // gsNos03i(GiSetPosNo) with fcSetCdCount in 6 digits (7 becomes "000007"), padded to
            // 12; the last 6 characters of Com.GsNowDate; and fcVanCardHab in 12 digits (15000
            // becomes "000000015000").
            lsTrInfo = Str.gsLeft(Van.GsVanCardDanID + "0000000000007276", 16) +
                       Str.gsLeft(Vlu.gsNos03i(Sts.GiSetPosNo) + Str.gsRight("000000" + fcSetCdCount, 6) + "000000000000", 12) +
                       Str.gsRight(Com.GsNowDate, 6) +
                       Str.gsRight("000000000000" + Str.gsCStr(fcVanCardHab), 12);

            return lsTrInfo;
        }

        //=======================================================================================
        // 화면 구성
        //=======================================================================================
        protected override void Dispose (bool disposing)
        {
            // Releases designer components, then the base form with its ActiveX controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent ()
        {
            // Designer setup. The OcxState values restore each ActiveX control's saved state from
            // the form's resources.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VanCardFrm));
            this.axKisPosAgent1 = new AxKisPosAgentLib.AxKisPosAgent();
            this.axKisvanMS31 = new AxKISVANMS3Lib.AxKisvanMS3();
            this.axSmtSndRcvVCAT1 = new AxSmtSndRcvVCATLib.AxSmtSndRcvVCAT();
            this.WelderixExitBtn = new System.Windows.Forms.Button();
            this.MtCardLbl = new System.Windows.Forms.Label();
            this.MtSignLbl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.axKisPosAgent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axKisvanMS31)).BeginInit();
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
            // Removing this hook would leave KiS_Recv empty, so the EP path would never leave its
            // wait loop.
            this.axKisPosAgent1.OnApprovalEnd += new System.EventHandler(this.axKisPosAgent1_OnApprovalEnd);
            //
            // axKisvanMS31
            //
            this.axKisvanMS31.Enabled = true;
            this.axKisvanMS31.Location = new System.Drawing.Point(207, 194);
            this.axKisvanMS31.Name = "axKisvanMS31";
            this.axKisvanMS31.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axKisvanMS31.OcxState")));
            this.axKisvanMS31.Size = new System.Drawing.Size(55, 50);
            this.axKisvanMS31.TabIndex = 3;
            // Both pad events are needed, because together they are the only code that moves
            // fiSignChk off 0.
            this.axKisvanMS31.OnSignEnd += new System.EventHandler(this.axKisvanMS31_OnSignEnd);
            this.axKisvanMS31.OnPadError += new System.EventHandler(this.axKisvanMS31_OnPadError);
            //
            // axSmtSndRcvVCAT1
            //
            this.axSmtSndRcvVCAT1.Enabled = true;
            this.axSmtSndRcvVCAT1.Location = new System.Drawing.Point(10, 10);
            this.axSmtSndRcvVCAT1.Name = "axSmtSndRcvVCAT1";
            this.axSmtSndRcvVCAT1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axSmtSndRcvVCAT1.OcxState")));
            this.axSmtSndRcvVCAT1.Size = new System.Drawing.Size(264, 242);
            this.axSmtSndRcvVCAT1.TabIndex = 4;
            this.axSmtSndRcvVCAT1.Visible = false;
            // OnTermComplete and OnTermExit are the only code that sets SMT_Recv; OnRcvState only
            // drives the prompts.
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
            // MtCardLbl
            //
            this.MtCardLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.MtCardLbl.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MtCardLbl.Location = new System.Drawing.Point(19, 119);
            this.MtCardLbl.Name = "MtCardLbl";
            this.MtCardLbl.Size = new System.Drawing.Size(246, 26);
            this.MtCardLbl.TabIndex = 5;
            this.MtCardLbl.Text = "마그네틱 카드를 읽혀주세요 ~";
            this.MtCardLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MtCardLbl.Visible = false;
            //
            // MtSignLbl
            //
            this.MtSignLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.MtSignLbl.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MtSignLbl.Location = new System.Drawing.Point(87, 85);
            this.MtSignLbl.Name = "MtSignLbl";
            this.MtSignLbl.Size = new System.Drawing.Size(110, 26);
            this.MtSignLbl.TabIndex = 6;
            this.MtSignLbl.Text = "서명안내";
            this.MtSignLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MtSignLbl.Visible = false;
            //
            // VanCardFrm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.MtSignLbl);
            this.Controls.Add(this.MtCardLbl);
            this.Controls.Add(this.WelderixExitBtn);
            this.Controls.Add(this.axKisvanMS31);
            this.Controls.Add(this.axSmtSndRcvVCAT1);
            this.Controls.Add(this.axKisPosAgent1);
            this.MaximizeBox = false;
            this.Name = "VanCardFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "카드승인 (IC)";
            // Load prepares the flags and visibility first, and Shown then starts the approval.
            this.Load += new System.EventHandler(this.VanCardFrm_Load);
            this.Shown += new System.EventHandler(this.VanCardFrm_Shown);
            this.Activated += new System.EventHandler(this.VanCardFrm_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VanCardFrm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.axKisPosAgent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axKisvanMS31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axSmtSndRcvVCAT1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
