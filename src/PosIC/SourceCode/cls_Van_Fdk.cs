/*
 * Drives the Win4POSDll.dll library through its session and transaction calls, and turns the
 * outcome into shared static state plus a returned string or int. Each transaction method follows
 * one call order: FDK_WIN4POS_Status, then FDK_WIN4POS_MkTranId to get a transaction ID, then
 * FDK_WIN4POS_Init with that ID and a command word, then a series of FDK_WIN4POS_Input key/value
 * pairs, then FDK_WIN4POS_Execute, then FDK_WIN4POS_Output reads, and finally FDK_WIN4POS_Term.
 * Inputs are read from static settings in Van and Sts. Results land in the static GsFDK_* fields,
 * the GsMessage_FDK1..3 triple and Van fields, so callers read most outcomes from shared state
 * rather than from the return value. Because every method writes the same statics, two overlapping
 * calls would overwrite each other's results.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace MS
{
    /// <summary>
    /// Static holder with no instance state, so every caller shares the fields below.
    /// </summary>
    public static class Fdk
    {
        /// <summary>
        /// Response code, first message and second message of the latest transaction. The card,
        /// money and giGetCardNumberKaKao methods copy these from GsFDK_RetCode, GsFDK_RetMsg1 and
        /// GsFDK_RetMsg2 at their end. giSupyoCmitExecute_FDK writes them directly.
        /// </summary>
        public static string GsMessage_FDK1;
        public static string GsMessage_FDK2;
        public static string GsMessage_FDK3;

        /// <summary>
        /// Values decoded from FDK_WIN4POS_Output after a successful Execute, with NUL characters
        /// removed. A failed transaction sets only GsFDK_RetCode, GsFDK_RetMsg1 and GsFDK_RetMsg2,
        /// so the remaining fields keep whatever an earlier call stored.
        /// </summary>
        public static string GsFDK_PrintOnOff;
        /// <summary>
        /// Response code text; the card, money and giGetCardNumberKaKao methods approve only when
        /// Str.giValue of it is 0. They write 9998 when a step before Execute fails and 9999 when
        /// Execute returns nonzero.
        /// </summary>
        public static string GsFDK_RetCode;
        public static string GsFDK_CmitNo;
        /// <summary>
        /// Raw 승인일자 output; the card path keeps its first eight trimmed characters, the money path
        /// keeps it whole.
        /// </summary>
        public static string GsFDK_CmitDate;
        public static string GsFDK_GamengNo;
        public static string GsFDK_DdcFlag;
        public static string GsFDK_DdcChitNo;
        public static string GsFDK_RetMsg1;
        public static string GsFDK_RetMsg2;
        public static string GsFDK_CardName;
        public static string GsFDK_BalgupCode;
        public static string GsFDK_BalgupName;
        public static string GsFDK_MeipsaCode;
        public static string GsFDK_MeipsaName;
        public static string GsFDK_Remain;
        public static string GsFDK_Notice;
        public static string GsFDK_Msg1;
        public static string GsFDK_Msg2;
        public static string GsFDK_Msg3;
        public static string GsFDK_Msg4;
        /// <summary>
        /// 마스킹카드번호 output, copied to Van.GsVanCardNo on card approval, or to Van.GsVanMoneyNo when
        /// that was empty.
        /// </summary>
        public static string GsFDK_MaskingCardNo;
        /// <summary>
        /// In mode 0 this comes from the response; in other modes it is the requested installment
        /// formatted by Vlu.gsNos02i.
        /// </summary>
        public static string GsFDK_Halbu;
        public static string GsFDK_Barcode;
        /// <summary>
        /// Set only by giGetCardNumberKaKao from the 거래고유번호 output; on success it replaces
        /// Van.GsKakaoZeroBar.
        /// </summary>
        public static string GsFDK_TransID;
        /// <summary>
        /// 카카오구분 output. giCardCmitExecute_FDK compares it with D, and giGetCardNumberKaKao
        /// compares it with C.
        /// </summary>
        public static string GsFDK_KakaoSelt;
        /// <summary>
        /// 할인금액 output, later either normalised through Str.gcValue and Str.gsCStr or forced to 0,
        /// depending on mode and selector.
        /// </summary>
        public static string GsFDK_KakaoDc;

        static int fiSignChk;
        /// <summary>
        /// Win32 window-message imports, marshalling strings as Unicode.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern UInt32 RegisterWindowMessage(string lpString);
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern bool PostMessage(IntPtr hWnd, UInt32 Msg, uint wParam, uint lParam);
        /// <summary>
        /// Native entry points of Win4POSDll.dll. Without a CharSet, string arguments marshal as
        /// ANSI, while a byte[] argument passes the array memory as is, so byte keys must carry
        /// their own terminating NUL. The methods here treat 0 as success. Create and Destroy also
        /// accept 1, and the two device methods also accept -203 from Execute.
        /// </summary>
        [DllImport("Win4POSDll.dll")]
        public static extern int FDK_WIN4POS_Status();
        [DllImport("Win4POSDll.dll")]
        public static extern int FDK_WIN4POS_Create(string p_pszServer, string p_pszPort);
        [DllImport("Win4POSDll.dll")]
        public static extern int FDK_WIN4POS_Destroy();
        /// <summary>
        /// Writes a transaction ID into the caller's buffer. Callers here pass 50 as the length of
        /// their 256-byte buffer, then strip NULs before handing the ID to Init.
        /// </summary>
        [DllImport("Win4POSDll.dll")]
        public static extern int FDK_WIN4POS_MkTranId(byte[] p_pszOutValueBuffer, int p_inOutValueBufferLen);
        /// <summary>
        /// Starts a transaction with the ID, a command word (MAIN, PAY or CHK here) and the fixed
        /// word FDK.
        /// </summary>
        [DllImport("Win4POSDll.dll")]
        public static extern int FDK_WIN4POS_Init(string p_pszTranId, string p_pszMsgCmd, string p_pszMsgCert);
        [DllImport("Win4POSDll.dll")]
        public static extern int FDK_WIN4POS_Term();
        /// <summary>
        /// Keys arrive as EUC-KR bytes ending in \0; values are ANSI-marshalled strings.
        /// </summary>
        [DllImport("Win4POSDll.dll")]
        public static extern int FDK_WIN4POS_Input(byte[] p_pszKey, string p_pszVal);
        /// <summary>
        /// Binds the same native Input export to a char[] key through EntryPoint.
        /// </summary>
        [DllImport("Win4POSDll.dll", EntryPoint = "FDK_WIN4POS_Input")]
        public static extern int FDK_WIN4POS_Input_char(char[] p_pszKey, string p_pszVal);
        [DllImport("Win4POSDll.dll")]
        public static extern int FDK_WIN4POS_Execute();
        /// <summary>
        /// Fills the caller's buffer with the value for a text key. Callers pass 256 as the length,
        /// decode with Encoding.Default and remove NUL characters.
        /// </summary>
        [DllImport("Win4POSDll.dll")]
        public static extern int FDK_WIN4POS_Output(string p_pszKey, byte[] p_pszOutValueBuffer, int p_inOutValueBufferLen);
        [DllImport("Win4POSDll.dll")]
        public static extern int FDK_WIN4POS_GetNotifyMsg(byte[] p_pszOutNotifyMsgBuffer, int p_inOutNotifyMsgBufferLen);
        [DllImport("Win4POSDll.dll")]
        public static extern int FDK_WIN4POS_UserStop();

        /// <summary>
        /// Opens the library session against Van.GsVanFdkIP and the port from Van.GiVanFdkPort,
        /// converted to text by Str.gsIStr. A result of 0 or 1 counts as started, sets
        /// Van.GiVanFdk_Execute to 1 and returns the success text. Any other code leaves the flag
        /// unchanged and returns the failure text.
        /// </summary>
        public static string gsExecute_Fdk_Start()
        {
            string gsRtn = "";
            int giRtn;
            string gsRtnMsg = "";

            giRtn = MS.Fdk.FDK_WIN4POS_Create(Van.GsVanFdkIP, Str.gsIStr(Van.GiVanFdkPort));
            if (giRtn == 0 || giRtn == 1)
            {
                gsRtnMsg = "Win4POS 구동 성공";
                Van.GiVanFdk_Execute = 1;
                return gsRtnMsg;
            }
            else
            {
                gsRtnMsg = "Win4POS 구동 실패";
            }
            gsRtn = gsRtnMsg;
            return gsRtn;
        }

        /// <summary>
        /// Closes the session with FDK_WIN4POS_Destroy. Codes 0 and 1 count as closed and clear
        /// Van.GiVanFdk_Execute to 0. On any other code the flag keeps its previous value, so the
        /// rest of the program still sees the session as open.
        /// </summary>
        public static string gsExecute_Fdk_End()
        {
            string gsRtn = "";
            int giRtn = -1;
            string gsRtnMsg = "";

            giRtn = MS.Fdk.FDK_WIN4POS_Destroy();
            if (giRtn == 0 || giRtn == 1)
            {
                gsRtnMsg = "Win4POS 종료 성공";
                Van.GiVanFdk_Execute = 0;
            }
            else
            {
                gsRtnMsg = "Win4POS 종료 실패";
                
            }

            gsRtn = gsRtnMsg;
            return gsRtn;
        }

        /// <summary>
        /// Runs the 화면구분=ENV transaction: Status, MkTranId, Init with MAIN/FDK, one Input, then
        /// Execute. Each failing step builds a multi-line report naming the call, calls Term and
        /// returns that report. Reaching the end returns 장치 설정 성공. Execute results 0 and -203 both
        /// count as success here, and no output field is read on success.
        /// </summary>
        public static string gsExecute_Fdk_Sets()
        {
            string gsRtn = "";
            int giRtn = -1;
            string gsTmp = "";

            // pszBuffer1 receives the transaction ID; pszBuffer2 receives MSG_RET_STR when Execute
            // fails.
            byte[] pszBuffer1 = new byte[256];
            byte[] pszBuffer2 = new byte[256];

            // A nonzero status stops the method before any ID is made, yet Term is still called.
            giRtn = MS.Fdk.FDK_WIN4POS_Status();
            if (giRtn != 0)
            {
                gsTmp = "Call Dll :: FDK_WIN4POS_Status()" + Str.gsCrLf() +
                        "결과 : 실패";
                gsRtn = gsTmp;
                giRtn = MS.Fdk.FDK_WIN4POS_Term();
                return gsRtn;
            }

            // Only 50 bytes of the 256-byte buffer are offered to the DLL for the ID.
            giRtn = MS.Fdk.FDK_WIN4POS_MkTranId(pszBuffer1, 50);
            if (giRtn != 0)
            {
                gsTmp = "Call Dll :: FDK_WIN4POS_MkTranId()" + Str.gsCrLf() +
                        "결과 : [" +  pszBuffer1 + "]" ;
                gsRtn = gsTmp;
                giRtn = MS.Fdk.FDK_WIN4POS_Term();
                return gsRtn;
            }

            // The zero-filled tail of the buffer decodes to \0 characters, which gsReplace removes
            // before the ID goes to Init.
            giRtn = MS.Fdk.FDK_WIN4POS_Init(Str.gsReplace(Encoding.Default.GetString(pszBuffer1), Str.gsChr(0), ""), "MAIN", "FDK");
            if (giRtn != 0)
            {
                gsTmp = "Call Dll :: FDK_WIN4POS_Init()" + Str.gsCrLf() +
                        "TranID  : [" + pszBuffer1 + "]" + Str.gsCrLf() +
                        "MsgCmd  : [MAIN]" + Str.gsCrLf() +
                        "MsgCert : [FDK]" + Str.gsCrLf() +
                        "결과    : 실패";
                gsRtn = gsTmp;
                giRtn = MS.Fdk.FDK_WIN4POS_Term();
                return gsRtn;
            }

            // The key is EUC-KR encoded with an explicit \0 because a byte[] reaches the DLL
            // without a terminator. ENV is the only value this method sends.
            giRtn = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("화면구분\0"), "ENV");
            if (giRtn != 0)
            {
                gsTmp = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                        "Key   : [화면구분]" + Str.gsCrLf() +
                        "Value : [ENV]" + Str.gsCrLf() +
                        "결과  : 실패";
                gsRtn = gsTmp;
                giRtn = MS.Fdk.FDK_WIN4POS_Term();
                return gsRtn;
            }

            giRtn = MS.Fdk.FDK_WIN4POS_Execute();
            // Any code other than 0 or -203 pulls MSG_RET_STR into pszBuffer2 and returns it as
            // the result text.
            if (giRtn != 0 && giRtn != -203)
            {
                giRtn = MS.Fdk.FDK_WIN4POS_Output("MSG_RET_STR", pszBuffer2, 256);

                gsTmp = "Call Dll :: FDK_WIN4POS_Execute()" + Str.gsCrLf() +
                        "결과  : " + Encoding.Default.GetString(pszBuffer2);
                gsRtn = gsTmp;
                giRtn = MS.Fdk.FDK_WIN4POS_Term();
                return gsRtn;
            }

            gsRtn = "장치 설정 성공";

            // Term also runs on the success path, so every exit closes the transaction begun by
            // Init.
            giRtn = MS.Fdk.FDK_WIN4POS_Term();
            return gsRtn;
        }

        /// <summary>
        /// Runs the 화면구분=PDN transaction with the business number and product serial from Sts, in
        /// the same call order as gsExecute_Fdk_Sets. When Execute returns 0 or -203, it reads a
        /// fixed list of output keys (CATID, response code and messages, 대표자명, 가맹점명, 가맹점주소, 대리점전화번호
        /// and the TMS entries). It returns them as label:value lines under the heading 포스인증 완료. On
        /// any other Execute code it returns MSG_RET_STR instead. The response code is only
        /// reported and never tested.
        /// </summary>
        public static string gsExecute_Fdk_Pos()
        {
            string gsRtn = "";
            int giRtn = -1;
            string gsTmp = "";

            byte[] pszBuffer1 = new byte[256];
            byte[] pszBuffer2 = new byte[256];

            // The settings are read once, so each Input in this call uses the same values.
            string gsSaupNo = Sts.GsSetSaupNo;
            string gsDanId = Sts.GsSetDanID;
            giRtn = MS.Fdk.FDK_WIN4POS_Status();
            if (giRtn != 0)
            {
                gsTmp = "Call Dll :: FDK_WIN4POS_Status()" + Str.gsCrLf() +
                        "결과 : 실패";
                gsRtn = gsTmp;
                giRtn = MS.Fdk.FDK_WIN4POS_Term();
                return gsRtn;
            }

            // Same 50-byte limit on the ID as the other methods.
            giRtn = MS.Fdk.FDK_WIN4POS_MkTranId(pszBuffer1, 50);
            if (giRtn != 0)
            {
                gsTmp = "Call Dll :: FDK_WIN4POS_MkTranId()" + Str.gsCrLf() +
                        "결과 : [" + pszBuffer1 + "]";
                gsRtn = gsTmp;
                giRtn = MS.Fdk.FDK_WIN4POS_Term();
                return gsRtn;
            }

            // MAIN is the command word for both device methods; the payment paths use PAY.
            giRtn = MS.Fdk.FDK_WIN4POS_Init(Str.gsReplace(Encoding.Default.GetString(pszBuffer1), Str.gsChr(0), ""), "MAIN", "FDK");
            if (giRtn != 0)
            {
                gsTmp = "Call Dll :: FDK_WIN4POS_Init()" + Str.gsCrLf() +
                        "TranID  : [" + pszBuffer1 + "]" + Str.gsCrLf() +
                        "MsgCmd  : [MAIN]" + Str.gsCrLf() +
                        "MsgCert : [FDK]" + Str.gsCrLf() +
                        "결과    : 실패";

                gsRtn = gsTmp;
                giRtn = MS.Fdk.FDK_WIN4POS_Term();
                return gsRtn;
            }

            // 화면구분 must precede the two identity keys because the chain stops at its first failing
            // Input.
            giRtn = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("화면구분\0"), "PDN");
            if (giRtn != 0)
            {
                gsTmp = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                        "Key   : [화면구분]" + Str.gsCrLf() +
                        "Value : [PDN]" + Str.gsCrLf() +
                        "결과  : 실패";

                gsRtn = gsTmp;
                giRtn = MS.Fdk.FDK_WIN4POS_Term();
                return gsRtn;
            }

            // The business number and serial are passed as read from Sts, with no trimming or
            // padding.
            giRtn = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("사업자번호\0"), gsSaupNo);
            if (giRtn != 0)
            {
                gsTmp = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                        "Key   : [사업자번호]" + Str.gsCrLf() +
                        "Value : [" + gsSaupNo + "]" + Str.gsCrLf() +
                        "결과  : 실패";

                gsRtn = gsTmp;
                giRtn = MS.Fdk.FDK_WIN4POS_Term();
                return gsRtn;
            }

            giRtn = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("제품일련번호\0"), gsDanId);
            if (giRtn != 0)
            {
                gsTmp = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                        "Key   : [제품일련번호]" + Str.gsCrLf() +
                        "Value : [" + gsDanId + "]" + Str.gsCrLf() +
                        "결과  : 실패";

                gsRtn = gsTmp;
                giRtn = MS.Fdk.FDK_WIN4POS_Term();
                return gsRtn;
            }

            giRtn = MS.Fdk.FDK_WIN4POS_Execute();
            // Failure falls through to the shared Term below rather than returning early, unlike
            // the preceding steps.
            if (giRtn != 0 && giRtn != -203)
            {
                // MSG_RET_STR is decoded and NUL-stripped into the result text.
                giRtn = MS.Fdk.FDK_WIN4POS_Output("MSG_RET_STR", pszBuffer2, 256);
                gsTmp = "Call Dll :: FDK_WIN4POS_Execute()" + Str.gsCrLf() +
                        "결과  : " + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                gsRtn = gsTmp;
            }
            else
            {
                gsTmp = "";

                // pszBuffer2 is reused for every key. Each value is decoded with Encoding.Default,
                // stripped of NULs and appended as one label:value line ending in CRLF.
                giRtn = MS.Fdk.FDK_WIN4POS_Output("CATID", pszBuffer2, 256);
                gsTmp = gsTmp + "단말기 번호 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "") + Str.gsCrLf();

                giRtn = MS.Fdk.FDK_WIN4POS_Output("프린터출력유무", pszBuffer2, 256);
                gsTmp = gsTmp + "프린터출력유무 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "") + Str.gsCrLf();

                giRtn = MS.Fdk.FDK_WIN4POS_Output("응답코드", pszBuffer2, 256);
                gsTmp = gsTmp + "응답코드 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "") + Str.gsCrLf();

                giRtn = MS.Fdk.FDK_WIN4POS_Output("응답메시지1", pszBuffer2, 256);
                gsTmp = gsTmp + "응답메시지1 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "") + Str.gsCrLf();

                giRtn = MS.Fdk.FDK_WIN4POS_Output("응답메시지2", pszBuffer2, 256);
                gsTmp = gsTmp + "응답메시지2 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "") + Str.gsCrLf();

                giRtn = MS.Fdk.FDK_WIN4POS_Output("제품일련번호", pszBuffer2, 256);
                gsTmp = gsTmp + "제품일련번호 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "") + Str.gsCrLf();

                giRtn = MS.Fdk.FDK_WIN4POS_Output("대표자명", pszBuffer2, 256);
                gsTmp = gsTmp + "대표자명 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "") + Str.gsCrLf();

                giRtn = MS.Fdk.FDK_WIN4POS_Output("가맹점명", pszBuffer2, 256);
                gsTmp = gsTmp + "가맹점명 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "") + Str.gsCrLf();

                giRtn = MS.Fdk.FDK_WIN4POS_Output("가맹점주소", pszBuffer2, 256);
                gsTmp = gsTmp + "가맹점주소 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "") + Str.gsCrLf();

                giRtn = MS.Fdk.FDK_WIN4POS_Output("대리점전화번호", pszBuffer2, 256);
                gsTmp = gsTmp + "대리점전화번호 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "") + Str.gsCrLf();

                // The TMS keys are read last; their values are only reported in the text and not
                // stored anywhere.
                giRtn = MS.Fdk.FDK_WIN4POS_Output("TMSAddress", pszBuffer2, 256);
                gsTmp = gsTmp + "TMSAddress :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "") + Str.gsCrLf();

                giRtn = MS.Fdk.FDK_WIN4POS_Output("TMSDownPort", pszBuffer2, 256);
                gsTmp = gsTmp + "TMSDownPort :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "") + Str.gsCrLf();

                giRtn = MS.Fdk.FDK_WIN4POS_Output("TMSUploadPort", pszBuffer2, 256);
                gsTmp = gsTmp + "TMSUploadPort :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "") + Str.gsCrLf();

                giRtn = MS.Fdk.FDK_WIN4POS_Output("TMSDownDomain", pszBuffer2, 256);
                gsTmp = gsTmp + "TMSDownDomain :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "") + Str.gsCrLf();

                giRtn = MS.Fdk.FDK_WIN4POS_Output("TMSUpDomain", pszBuffer2, 256);
                gsTmp = gsTmp + "TMSUpDomain :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "") + Str.gsCrLf();

                // The heading is followed by a blank line and then the collected field list.
                gsRtn = "포스인증 완료" + Str.gsCrLf() + Str.gsCrLf() + gsTmp;
            }

            // Term runs for both the failure and the success branch.
            giRtn = MS.Fdk.FDK_WIN4POS_Term();
            return gsRtn;
        }

        /// <summary>
        /// Runs a card transaction and returns 1 only when the response code evaluates to 0,
        /// otherwise 0. Van.GiVanCardExecute selects approval (0) or cancellation (1), and
        /// Van.GiKaKaoZero selects the 거래구분 value: 0 sends CRD, 1 sends KAO, 2 sends ZRO. Every
        /// step is guarded by gsJob: the first failure writes a report into gsJob, all later steps
        /// are skipped, and that report becomes GsFDK_RetMsg1. On approval the card fields in Van
        /// are filled from the response. On every path GsMessage_FDK1..3 receive the code and the
        /// two messages.
        /// </summary>
        public static int giCardCmitExecute_FDK()
        {
            int giRtn = 0;
            int giRtn2;
            string gsJob, gsRecv, gsRecv2;
            byte[] pszBuffer1 = new byte[256];
            byte[] pszBuffer2 = new byte[256];

            // The messages are cleared first. The early return below leaves the values that
            // giGetCardNumberKaKao wrote.
            GsMessage_FDK1 = "";
            GsMessage_FDK2 = "";
            GsMessage_FDK3 = "";

            giRtn2 = -1;
            gsJob = "";
            gsRecv = "";
            gsRecv2 = "";


            // The business number and serial are read once for the whole chain.
            string gsSaupNo = Sts.GsSetSaupNo;
            string gsDanId = Sts.GsSetDanID;

            // For a mode-1 approval, a separate giGetCardNumberKaKao transaction runs first. On
            // success, its returned 거래고유번호 has replaced Van.GsKakaoZeroBar and is sent below as
            // this transaction's 거래고유번호. On failure the method returns 0, leaving the code and
            // messages of that earlier transaction in GsMessage_FDK1..3.
            if (Van.GiVanCardExecute == 0 && Van.GiKaKaoZero == 1)
            {
                if (giGetCardNumberKaKao() == 1)
                {
                    GsMessage_FDK1 = "";
                    GsMessage_FDK2 = "";
                    GsMessage_FDK3 = "";
                    // Clears that transaction's messages, then blocks the calling thread for 2000
                    // ms before this transaction's Status call.
                    System.Threading.Thread.Sleep(2000);
                }
                else
                {
                    return giRtn;
                }
            }

            // gsJob is still empty here; this guard only keeps the chain pattern uniform.
            if (gsJob == "")
            {
                giRtn2 = MS.Fdk.FDK_WIN4POS_Status();
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_Status()" + Str.gsCrLf() +
                            "결과 : 실패(" + Str.gsIStr(giRtn2) + ")";
                }
            }

            if (gsJob == "")
            {
                // A failure here skips Init and all Inputs but still reaches Term at the end.
                giRtn2 = MS.Fdk.FDK_WIN4POS_MkTranId(pszBuffer1, 50);
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_MkTranId()" + Str.gsCrLf() +
                            "결과 : [" + pszBuffer1 + "](" + Str.gsIStr(giRtn2) + ")";
                }
            }

            if (gsJob == "")
            {
                // PAY is the command word shared by the card, money and giGetCardNumberKaKao
                // transactions.
                giRtn2 = MS.Fdk.FDK_WIN4POS_Init(Str.gsReplace(Encoding.Default.GetString(pszBuffer1), Str.gsChr(0), ""), "PAY", "FDK");
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_Init()" + Str.gsCrLf() +
                            "TranID  : [" + pszBuffer1 + "]" + Str.gsCrLf() +
                            "MsgCmd  : [PAY]" + Str.gsCrLf() +
                            "MsgCert : [FDK]" + Str.gsCrLf() +
                            "결과    : 실패(" + Str.gsIStr(giRtn2) + ")";
                }
            }
                        
            // At most one of the three blocks runs, for GiKaKaoZero 0, 1 or 2; any other value
            // sends no 거래구분 at all.
            if (gsJob == "")
            {
                if (Van.GiKaKaoZero == 0)
                {
                    giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("거래구분\0"), "CRD");
                    if (giRtn2 != 0)
                    {
                        gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                                "Key   : [거래구분]" + Str.gsCrLf() +
                                "Value : [CRD]" + Str.gsCrLf() +
                                "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                    }
                }

                if (Van.GiKaKaoZero == 1)
                {
                    giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("거래구분\0"), "KAO");
                    if (giRtn2 != 0)
                    {
                        gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                                "Key   : [거래구분]" + Str.gsCrLf() +
                                "Value : [KAO]" + Str.gsCrLf() +
                                "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                    }
                }

                if (Van.GiKaKaoZero == 2)
                {
                    giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("거래구분\0"), "ZRO");
                    if (giRtn2 != 0)
                    {
                        gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                                "Key   : [거래구분]" + Str.gsCrLf() +
                                "Value : [ZRO]" + Str.gsCrLf() +
                                "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                    }
                }
            }

            // Cancellation is flagged with 취소구분=Y in mode 0 and with 업무구분=Y in every other mode;
            // approvals send neither key.
            if (Van.GiVanCardExecute == 1 && gsJob == "")
            {
                if (Van.GiKaKaoZero == 0)
                {
                    giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("취소구분\0"), "Y");
                    if (giRtn2 != 0)
                    {
                        gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                                "Key   : [취소구분]" + Str.gsCrLf() +
                                "Value : [Y]" + Str.gsCrLf() +
                                "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                    }
                }
                else
                {
                    giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("업무구분\0"), "Y");
                    if (giRtn2 != 0)
                    {
                        gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                                "Key   : [업무구분]" + Str.gsCrLf() +
                                "Value : [Y]" + Str.gsCrLf() +
                                "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                    }
                }
            }

            if (gsJob == "")
            {
                // The business number and serial follow the type keys in every payment chain.
                giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("사업자번호\0"), gsSaupNo);
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                            "Key   : [사업자번호]" + Str.gsCrLf() +
                            "Value : [" + gsSaupNo + "]" + Str.gsCrLf() +
                            "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                }
            }

            if (gsJob == "")
            {
                giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("제품일련번호\0"), gsDanId);
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                            "Key   : [제품일련번호]" + Str.gsCrLf() +
                            "Value : [" + gsDanId + "]" + Str.gsCrLf() +
                            "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                }
            }

            // The total is negated for cancellation, so a 10000 total is formatted as -10000;
            // approvals send it unchanged through Str.gsCStr.
            if (gsJob == "")
            {
                string gsTmp;
                if (Van.GiVanCardExecute == 0)
                {
                    gsTmp = Str.gsCStr(Van.GcVanCardHab);
                }
                else
                {
                    gsTmp = Str.gsCStr(Van.GcVanCardHab * -1);
                }
                giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("요청금액\0"), gsTmp);
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                            "Key   : [요청금액]" + Str.gsCrLf() +
                            "Value : [" + gsTmp + "]" + Str.gsCrLf() +
                            "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                }
            }

            if (gsJob == "")
            {
                string gsTmp;
                gsTmp = "0";
                // 봉사료 is always sent as the literal 0.
                giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("봉사료\0"), gsTmp);
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                            "Key   : [봉사료]" + Str.gsCrLf() +
                            "Value : [" + gsTmp + "]" + Str.gsCrLf() +
                            "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                }
            }

            // 세금 follows the same sign rule as 요청금액, using Van.GcVanCardBuga.
            if (gsJob == "")
            {
                string gsTmp;
                if (Van.GiVanCardExecute == 0)
                {
                    gsTmp = Str.gsCStr(Van.GcVanCardBuga);
                }
                else
                {
                    gsTmp = Str.gsCStr(Van.GcVanCardBuga * -1);
                }
                giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("세금\0"), gsTmp);
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                            "Key   : [세금]" + Str.gsCrLf() +
                            "Value : [" + gsTmp + "]" + Str.gsCrLf() +
                            "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                }
            }

            if (gsJob == "")
            {
                string gsTmp;

                // 할부 is sent in every mode, formatted by Vlu.gsNos02i from Van.GiVanCardHalbu.
                gsTmp = Vlu.gsNos02i(Van.GiVanCardHalbu);
                giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("할부\0"), gsTmp);
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                            "Key   : [할부]" + Str.gsCrLf() +
                            "Value : [" + gsTmp + "]" + Str.gsCrLf() +
                            "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                }
            }


            // Cancellations also carry the original transaction's date and approval number;
            // approvals skip this whole block.
            if (Van.GiVanCardExecute == 1)
            {
                if (gsJob == "")
                {
                    string gsTmp;

                    // Six spaces are prepended and the last six characters kept. An
                    // eight-character date keeps its final six characters, and a four-character
                    // value becomes two spaces plus the four.
                    gsTmp = Str.gsRight(Str.gsSpc(6) + Van.GsVanCardOrgCmitDate, 6);
                    giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("원거래일자\0"), gsTmp);
                    if (giRtn2 != 0)
                    {
                        gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                                "Key   : [원거래일자]" + Str.gsCrLf() +
                                "Value : [" + gsTmp + "]" + Str.gsCrLf() +
                                "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                    }
                }

                if (gsJob == "")
                {
                    // The original approval number goes out as stored, without trimming.
                    string gsTmp = Van.GsVanCardOrgCmitNo;
                    giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("원승인번호\0"), gsTmp);
                    if (giRtn2 != 0)
                    {
                        gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                                "Key   : [원승인번호]" + Str.gsCrLf() +
                                "Value : [" + gsTmp + "]" + Str.gsCrLf() +
                                "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                    }
                }
            }

            // Mode 1 sends GsKakaoZeroBar as 거래고유번호. For an approval this is the ID returned by
            // giGetCardNumberKaKao; for a cancellation it is whatever the caller left in that
            // field.
            if (gsJob == "")
            {
                if (Van.GiKaKaoZero == 1)
                {
                    giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("거래고유번호\0"), Van.GsKakaoZeroBar);
                    if (giRtn2 != 0)
                    {
                        gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                                "Key   : [거래고유번호]" + Str.gsCrLf() +
                                "Value : [" + Van.GsKakaoZeroBar + "]" + Str.gsCrLf() +
                                "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                    }
                }
            }

            // Mode 2 sends the same field under the 바코드번호 key instead.
            if (gsJob == "")
            {
                if (Van.GiKaKaoZero == 2)
                {
                    giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("바코드번호\0"), Van.GsKakaoZeroBar);
                    if (giRtn2 != 0)
                    {
                        gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                                "Key   : [바코드번호]" + Str.gsCrLf() +
                                "Value : [" + Van.GsKakaoZeroBar + "]" + Str.gsCrLf() +
                                "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                    }
                }
            }

            if (Dpc.GiDspCashSignOnOff == 1)
            {
                if (Sts.GiSetVanDan == 0 || Sts.GiSetVanDan == 1)
                {
                    if (Com.GiSelectSign != 0 && Sts.GiSetSign0 == 1)
                    {
                    }
                }
                else
                {
                    if (Com.GiSelectSign == 0)
                    {
                        fiSignChk = 0;
                        if (fiSignChk != 1 && Sts.GiSetSign0 == 1)
                        {
                        }
                    }
                    else
                    {
                        if (Sts.GiSetSign0 == 1)
                        {
                        }
                    }
                }
            }

            // Execute runs only when every Input succeeded. Here any nonzero result counts as
            // failure, with no -203 allowance, and MSG_RET_STR becomes the report.
            if (gsJob == "")
            {
                giRtn2 = MS.Fdk.FDK_WIN4POS_Execute();
                if (giRtn2 != 0)
                {
                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("MSG_RET_STR", pszBuffer2, 256);
                    gsJob = "Call Dll :: FDK_WIN4POS_Execute()" + Str.gsCrLf() +
                            "결과[" + Str.gsIStr(giRtn2) + "] : " + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                }

                if (gsJob == "")
                {
                    // Each output is decoded, stripped of NULs and stored in its GsFDK_ field,
                    // while gsRecv accumulates the same values joined to their labels.
                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("프린터출력유무", pszBuffer2, 256);
                    gsRecv = gsRecv + "프린터출력유무 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_PrintOnOff = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    // The response code read here is what decides approval after Term.
                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("응답코드", pszBuffer2, 256);
                    gsRecv = gsRecv + "응답코드 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_RetCode = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("승인번호", pszBuffer2, 256);
                    gsRecv = gsRecv + "승인번호 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_CmitNo = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("승인일자", pszBuffer2, 256);
                    gsRecv = gsRecv + "승인일자 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_CmitDate = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("가맹점번호", pszBuffer2, 256);
                    gsRecv = gsRecv + "가맹점번호 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_GamengNo = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("DDCFlag", pszBuffer2, 256);
                    gsRecv = gsRecv + "DDCFlag :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_DdcFlag = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("DDC전표번호", pszBuffer2, 256);
                    gsRecv = gsRecv + "DDC전표번호 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_DdcChitNo = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("응답메시지1", pszBuffer2, 256);
                    gsRecv = gsRecv + "응답메시지1 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_RetMsg1 = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("응답메시지2", pszBuffer2, 256);
                    gsRecv = gsRecv + "응답메시지2 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_RetMsg2 = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("카드명", pszBuffer2, 256);
                    gsRecv = gsRecv + "카드명 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_CardName = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("발급사코드", pszBuffer2, 256);
                    gsRecv = gsRecv + "발급사코드 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_BalgupCode = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("발급사명", pszBuffer2, 256);
                    gsRecv = gsRecv + "발급사명 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_BalgupName = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("매입사코드", pszBuffer2, 256);
                    gsRecv = gsRecv + "매입사코드 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_MeipsaCode = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("매입사명", pszBuffer2, 256);
                    gsRecv = gsRecv + "매입사명 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_MeipsaName = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("잔액", pszBuffer2, 256);
                    gsRecv = gsRecv + "잔액 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_Remain = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("Notice", pszBuffer2, 256);
                    gsRecv = gsRecv + "Notice :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_Notice = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("알림1", pszBuffer2, 256);
                    gsRecv = gsRecv + "알림1 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_Msg1 = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("알림2", pszBuffer2, 256);
                    gsRecv = gsRecv + "알림2 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_Msg2 = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("알림3", pszBuffer2, 256);
                    gsRecv = gsRecv + "알림3 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_Msg3 = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("알림4", pszBuffer2, 256);
                    gsRecv = gsRecv + "알림4 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_Msg4 = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("마스킹카드번호", pszBuffer2, 256);
                    gsRecv = gsRecv + "마스킹카드번호 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_MaskingCardNo = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    // Mode 0 reads 할부 from the response. Other modes keep the requested
                    // installment and read 카카오구분 and 할인금액 instead.
                    if (Van.GiKaKaoZero == 0)
                    {
                        giRtn2 = MS.Fdk.FDK_WIN4POS_Output("할부", pszBuffer2, 256);
                        gsRecv = gsRecv + "할부 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                        GsFDK_Halbu = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    }
                    else
                    {
                        // Same Vlu.gsNos02i formatting as the value sent in the 할부 Input.
                        GsFDK_Halbu = Vlu.gsNos02i(Van.GiVanCardHalbu);

                        giRtn2 = MS.Fdk.FDK_WIN4POS_Output("카카오구분", pszBuffer2, 256);
                        gsRecv = gsRecv + "카카오구분 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                        GsFDK_KakaoSelt = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                        giRtn2 = MS.Fdk.FDK_WIN4POS_Output("할인금액", pszBuffer2, 256);
                        gsRecv = gsRecv + "할인금액 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                        GsFDK_KakaoDc = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                        // In mode 1, an approval keeps the discount (normalised through
                        // Str.gcValue and Str.gsCStr) only when 카카오구분 trims to D, and stores 0
                        // otherwise. A cancellation always keeps the normalised returned amount.
                        // Mode 2 keeps the raw text.
                        if (Van.GiKaKaoZero == 1)
                        {
                            if (Van.GiVanCardExecute == 0)
                            {
                                if (Str.gsTrim(GsFDK_KakaoSelt) == "D")
                                {
                                    GsFDK_KakaoDc = Str.gsCStr(Str.gcValue(GsFDK_KakaoDc));
                                }
                                else
                                {
                                    GsFDK_KakaoDc = "0";
                                }
                            }
                            else
                            {
                                GsFDK_KakaoDc = Str.gsCStr(Str.gcValue(GsFDK_KakaoDc));
                            }
                        }
                    }
                }
                else
                {
                    // 9999 marks an Execute failure; gsJob then holds the MSG_RET_STR report.
                    GsFDK_RetCode = "9999";
                    GsFDK_RetMsg1 = gsJob;
                    GsFDK_RetMsg2 = "";
                }
            }
            else
            {
                // 9998 marks a failure before Execute, with the failing step's report as the first
                // message.
                GsFDK_RetCode = "9998";
                GsFDK_RetMsg1 = gsJob;
                GsFDK_RetMsg2 = "";
            }

            // Term runs on every path, including a failure at Status before Init.
            giRtn2 = MS.Fdk.FDK_WIN4POS_Term();

            // Approval is decided only from the response code text as evaluated by Str.giValue;
            // Execute's own return is not checked again.
            if (Str.giValue(GsFDK_RetCode) == 0)
            {
                giRtn = 1;

                // Copies trimmed response values into Van's card fields. The approval date keeps
                // its first eight characters, and the serial comes from settings rather than from
                // the response.
                Van.GsVanCardDanID = Str.gsTrim(Sts.GsSetDanID);
                Van.GsVanCardBalName = Str.gsTrim(GsFDK_BalgupName);
                Van.GsVanCardComNo = Str.gsTrim(GsFDK_MeipsaCode);
                Van.GsVanCardComName = Str.gsTrim(GsFDK_MeipsaName);
                Van.GsVanCardNo = Str.gsTrim(GsFDK_MaskingCardNo);
                Van.GsVanCardGamyNo = Str.gsTrim(GsFDK_GamengNo);
                Van.GsVanCardCmitNo = Str.gsTrim(GsFDK_CmitNo);
                Van.GsVanCardCmitDate = Str.gsLeft(Str.gsTrim(GsFDK_CmitDate), 8);

                // Mode 1 records 카카오구분 for approvals and ? for cancellations, stores the discount,
                // and appends (selector:discount) to Van.GsVanCardComName. A selector D with
                // discount 500 adds (D:500), as formatted by Str.gsCStr.
                if (Van.GiKaKaoZero == 1)
                {
                    if (Van.GiVanCardExecute == 0)
                    {
                        Van.GsKakaoZeroSelt = GsFDK_KakaoSelt;
                    }
                    else
                    {
                        Van.GsKakaoZeroSelt = "?";
                    }
                    Van.GcKakaoZeroDc = Str.gcValue(GsFDK_KakaoDc);

                    Van.GsVanCardComName = Van.GsVanCardComName + "(" + Van.GsKakaoZeroSelt + ":" + Str.gsCStr(Van.GcKakaoZeroDc) + ")";
                    // The masked card number is replaced by K plus the first 12 characters of
                    // GsKakaoZeroBar.
                    Van.GsVanCardNo = "K" + Str.gsLeft(Van.GsKakaoZeroBar, 12);

                }

                if (Van.GiKaKaoZero == 2)
                {
                    // Mode 2 stores Z plus the first 12 characters of the barcode as the card
                    // number.
                    Van.GsVanCardNo = "Z" + Str.gsLeft(Van.GsKakaoZeroBar, 12);
                }

            }

            // The message triple is filled on every path, so a failure shows 9998 or 9999 with its
            // report.
            GsMessage_FDK1 = GsFDK_RetCode;
            GsMessage_FDK2 = GsFDK_RetMsg1;
            GsMessage_FDK3 = GsFDK_RetMsg2;

            return giRtn;
        }

        /// <summary>
        /// Runs a KAO transaction with 업무구분=I, sending the business number, serial, the requested
        /// total and Van.GsKakaoZeroBar as 바코드번호. On a zero response code it returns 1, replaces
        /// Van.GsKakaoZeroBar with the returned 거래고유번호, and sets Van.GsKakaoZeroSelt and
        /// Van.GcKakaoZeroDc. On every path it fills GsMessage_FDK1..3 from the result. The amount
        /// is sent without sign handling; the call in giCardCmitExecute_FDK is limited to
        /// approvals.
        /// </summary>
        public static int giGetCardNumberKaKao()
        {
            int giRtn = 0;
            int giRtn2;
            string gsJob, gsRecv, gsRecv2;
            byte[] pszBuffer1 = new byte[256];
            byte[] pszBuffer2 = new byte[256];

            giRtn2 = -1;
            gsJob = "";
            gsRecv = "";
            gsRecv2 = "";

            string gsSaupNo = Sts.GsSetSaupNo;
            string gsDanId = Sts.GsSetDanID;

            // Same gsJob-guarded chain as the card method: the first failing step records its
            // report, and the remaining steps are skipped.
            if (gsJob == "")
            {
                giRtn2 = MS.Fdk.FDK_WIN4POS_Status();
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_Status()" + Str.gsCrLf() +
                            "결과 : 실패(" + Str.gsIStr(giRtn2) + ")";
                }
            }

            if (gsJob == "")
            {
                giRtn2 = MS.Fdk.FDK_WIN4POS_MkTranId(pszBuffer1, 50);
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_MkTranId()" + Str.gsCrLf() +
                            "결과 : [" + pszBuffer1 + "](" + Str.gsIStr(giRtn2) + ")";
                }
            }


            if (gsJob == "")
            {
                // PAY/FDK, the same command words as the payment that follows it.
                giRtn2 = MS.Fdk.FDK_WIN4POS_Init(Str.gsReplace(Encoding.Default.GetString(pszBuffer1), Str.gsChr(0), ""), "PAY", "FDK");
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_Init()" + Str.gsCrLf() +
                            "TranID  : [" + pszBuffer1 + "]" + Str.gsCrLf() +
                            "MsgCmd  : [PAY]" + Str.gsCrLf() +
                            "MsgCert : [FDK]" + Str.gsCrLf() +
                            "결과    : 실패(" + Str.gsIStr(giRtn2) + ")";
                }
            }


            if (gsJob == "")
            {
                 giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("거래구분\0"), "KAO");
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                            "Key   : [거래구분]" + Str.gsCrLf() +
                            "Value : [KAO]" + Str.gsCrLf() +
                            "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                }
            }

            if (gsJob == "")
            {
                giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("업무구분\0"), "I");
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                            "Key   : [업무구분]" + Str.gsCrLf() +
                            "Value : [I]" + Str.gsCrLf() +
                            "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                }
            }


            if (gsJob == "")
            {
                giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("사업자번호\0"), gsSaupNo);
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                            "Key   : [사업자번호]" + Str.gsCrLf() +
                            "Value : [" + gsSaupNo + "]" + Str.gsCrLf() +
                            "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                }
            }

            if (gsJob == "")
            {
                giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("제품일련번호\0"), gsDanId);
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                            "Key   : [제품일련번호]" + Str.gsCrLf() +
                            "Value : [" + gsDanId + "]" + Str.gsCrLf() +
                            "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                }
            }

            if (gsJob == "")
            {
                string gsTmp;
                // The positive total from Van.GcVanCardHab is sent; no tax, service charge or
                // installment keys are added.
                gsTmp = Str.gsCStr(Van.GcVanCardHab);
                giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("요청금액\0"), gsTmp);
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                            "Key   : [요청금액]" + Str.gsCrLf() +
                            "Value : [" + gsTmp + "]" + Str.gsCrLf() +
                            "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                }
            }


            
            if (gsJob == "")
            {
                // The barcode value as the caller left it is sent; on success it is overwritten
                // below.
                giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("바코드번호\0"), Van.GsKakaoZeroBar);
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                            "Key   : [바코드번호]" + Str.gsCrLf() +
                            "Value : [" + Van.GsKakaoZeroBar + "]" + Str.gsCrLf() +
                            "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                }
            }
            

            if (gsJob == "")
            {
                // Only a return of 0 counts as success here as well.
                giRtn2 = MS.Fdk.FDK_WIN4POS_Execute();
                if (giRtn2 != 0)
                {
                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("MSG_RET_STR", pszBuffer2, 256);
                    gsJob = "Call Dll :: FDK_WIN4POS_Execute()" + Str.gsCrLf() +
                            "결과[" + Str.gsIStr(giRtn2) + "] : " + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                }

                // Only a subset of outputs is read: code, unique transaction number, messages,
                // notices, selector and discount. The other GsFDK_ fields keep their previous
                // values.
                if (gsJob == "")
                {
                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("응답코드", pszBuffer2, 256);
                    gsRecv = gsRecv + "응답코드 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_RetCode = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("거래고유번호", pszBuffer2, 256);
                    gsRecv = gsRecv + "거래고유번호 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_TransID = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");


                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("응답메시지1", pszBuffer2, 256);
                    gsRecv = gsRecv + "응답메시지1 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_RetMsg1 = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("응답메시지2", pszBuffer2, 256);
                    gsRecv = gsRecv + "응답메시지2 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_RetMsg2 = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("알림1", pszBuffer2, 256);
                    gsRecv = gsRecv + "알림1 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_Msg1 = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("알림2", pszBuffer2, 256);
                    gsRecv = gsRecv + "알림2 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_Msg2 = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("알림3", pszBuffer2, 256);
                    gsRecv = gsRecv + "알림3 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_Msg3 = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("알림4", pszBuffer2, 256);
                    gsRecv = gsRecv + "알림4 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_Msg4 = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("카카오구분", pszBuffer2, 256);
                    gsRecv = gsRecv + "카카오구분 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_KakaoSelt = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("할인금액", pszBuffer2, 256);
                    gsRecv = gsRecv + "할인금액 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_KakaoDc = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                }
                else
                {
                    // The same 9999/9998 convention as the card method.
                    GsFDK_RetCode = "9999";
                    GsFDK_RetMsg1 = gsJob;
                    GsFDK_RetMsg2 = "";
                }
            }
            else
            {
                GsFDK_RetCode = "9998";
                GsFDK_RetMsg1 = gsJob;
                GsFDK_RetMsg2 = "";
            }

            // Term closes this transaction before the caller starts the payment transaction.
            giRtn2 = MS.Fdk.FDK_WIN4POS_Term();

            if (Str.giValue(GsFDK_RetCode) == 0)
            {
                giRtn = 1;

                // The barcode field now holds the returned ID, which the payment then sends as
                // 거래고유번호 and uses for its K card number.
                Van.GsKakaoZeroBar = Str.gsTrim(GsFDK_TransID);
                Van.GsKakaoZeroSelt = Str.gsTrim(GsFDK_KakaoSelt);
                // The discount is kept only when the selector trims to C; any other selector sets
                // it to 0. On failure none of these Van fields change.
                if (Str.gsTrim(Van.GsKakaoZeroSelt) == "C")
                {
                    Van.GcKakaoZeroDc = Str.gcValue(GsFDK_KakaoDc);
                }
                else
                {
                    Van.GcKakaoZeroDc = 0;
                }
            }

            // The caller reads these to learn why a failed run stopped.
            GsMessage_FDK1 = GsFDK_RetCode;
            GsMessage_FDK2 = GsFDK_RetMsg1;
            GsMessage_FDK3 = GsFDK_RetMsg2;

            return giRtn;
        }

        /// <summary>
        /// Runs a money transaction with 거래구분=CSH, selected as approval (0) or cancellation (1) by
        /// Van.GiVanMoneyExecute, and returns 1 only when the response code evaluates to 0. Amount
        /// and tax are negated for cancellation, and 봉사료 is always 0. A cancellation adds the
        /// original date and approval number in the same form as the card path. The 사용구분 code and
        /// the optional 식별번호 depend on whether Van.GsVanMoneyNo is empty. Error codes, outputs and
        /// the message triple follow the card method.
        /// </summary>
        public static int giMoneyCmitExecute_FDK()
        {
            int giRtn = 0;
            int giRtn2;
            string gsJob, gsRecv, gsTmp;
            byte[] pszBuffer1 = new byte[256];
            byte[] pszBuffer2 = new byte[256];

            GsMessage_FDK1 = "";
            GsMessage_FDK2 = "";
            GsMessage_FDK3 = "";

            giRtn2 = -1;
            gsJob = "";
            gsRecv = "";

            string gsSaupNo = Sts.GsSetSaupNo;
            string gsDanId = Sts.GsSetDanID;

            // Same gsJob-guarded chain; a failing step skips everything up to Term.
            if (gsJob == "")
            {
                giRtn2 = MS.Fdk.FDK_WIN4POS_Status();
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_Status()" + Str.gsCrLf() +
                            "결과 : 실패(" + Str.gsIStr(giRtn2) + ")";
                }
            }

            if (gsJob == "")
            {
                giRtn2 = MS.Fdk.FDK_WIN4POS_MkTranId(pszBuffer1, 50);
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_MkTranId()" + Str.gsCrLf() +
                            "결과 : [" + pszBuffer1 + "](" + Str.gsIStr(giRtn2) + ")";
                }
            }


            if (gsJob == "")
            {
                giRtn2 = MS.Fdk.FDK_WIN4POS_Init(Str.gsReplace(Encoding.Default.GetString(pszBuffer1), Str.gsChr(0), ""), "PAY", "FDK");
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_Init()" + Str.gsCrLf() +
                            "TranID  : [" + pszBuffer1 + "]" + Str.gsCrLf() +
                            "MsgCmd  : [PAY]" + Str.gsCrLf() +
                            "MsgCert : [FDK]" + Str.gsCrLf() +
                            "결과    : 실패(" + Str.gsIStr(giRtn2) + ")";
                }
            }
            
            if (gsJob == "")
            {
                giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("거래구분\0"), "CSH");
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                            "Key   : [거래구분]" + Str.gsCrLf() +
                            "Value : [CSH]" + Str.gsCrLf() +
                            "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                }
            }

            // Cancellation is flagged only with 취소구분=Y here; there is no mode split as in the card
            // path.
            if (Van.GiVanMoneyExecute == 1 && gsJob == "")
            {
                giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("취소구분\0"), "Y");
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                            "Key   : [취소구분]" + Str.gsCrLf() +
                            "Value : [Y]" + Str.gsCrLf() +
                            "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                }
            }

            if (gsJob == "")
            {
                giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("사업자번호\0"), gsSaupNo);
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                            "Key   : [사업자번호]" + Str.gsCrLf() +
                            "Value : [" + gsSaupNo + "]" + Str.gsCrLf() +
                            "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                }
            }

            if (gsJob == "")
            {
                giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("제품일련번호\0"), gsDanId);
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                            "Key   : [제품일련번호]" + Str.gsCrLf() +
                            "Value : [" + gsDanId + "]" + Str.gsCrLf() +
                            "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                }
            }

            if (gsJob == "")
            {
                // Negation example: a 5000 total on cancellation is sent as -5000.
                if (Van.GiVanMoneyExecute == 0)
                {
                    gsTmp = Str.gsCStr(Van.GcVanMoneyHab);
                }
                else
                {
                    gsTmp = Str.gsCStr(Van.GcVanMoneyHab * -1);
                }
                giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("요청금액\0"), gsTmp);
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                            "Key   : [요청금액]" + Str.gsCrLf() +
                            "Value : [" + gsTmp + "]" + Str.gsCrLf() +
                            "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                }
            }

            if (gsJob == "")
            {
                gsTmp = "0";
                giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("봉사료\0"), gsTmp);
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                            "Key   : [봉사료]" + Str.gsCrLf() +
                            "Value : [" + gsTmp + "]" + Str.gsCrLf() +
                            "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                }
            }

            if (gsJob == "")
            {
                if (Van.GiVanMoneyExecute == 0)
                {
                    gsTmp = Str.gsCStr(Van.GcVanMoneyBuga);
                }
                else
                {
                    gsTmp = Str.gsCStr(Van.GcVanMoneyBuga * -1);
                }
                giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("세금\0"), gsTmp);
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                            "Key   : [세금]" + Str.gsCrLf() +
                            "Value : [" + gsTmp + "]" + Str.gsCrLf() +
                            "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                }
            }

            // Same six-character right-aligned date rule as the card cancellation, using the money
            // fields.
            if (Van.GiVanMoneyExecute == 1)
            {
                if (gsJob == "")
                {
                    gsTmp = Str.gsRight(Str.gsSpc(6) + Van.GsVanMoneyOrgCmitDate, 6);
                    giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("원거래일자\0"), gsTmp);
                    if (giRtn2 != 0)
                    {
                        gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                                "Key   : [원거래일자]" + Str.gsCrLf() +
                                "Value : [" + gsTmp + "]" + Str.gsCrLf() +
                                "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                    }
                }

                if (gsJob == "")
                {
                    gsTmp = Van.GsVanMoneyOrgCmitNo;
                    giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("원승인번호\0"), gsTmp);
                    if (giRtn2 != 0)
                    {
                        gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                                "Key   : [원승인번호]" + Str.gsCrLf() +
                                "Value : [" + gsTmp + "]" + Str.gsCrLf() +
                                "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                    }
                }
            }


            // With no identifier entered, 사용구분 is 00 when Van.GiVanMoneySaupChk is 0 and 01
            // otherwise, and no 식별번호 is sent. With an identifier, the codes become 97 and 98 and
            // the identifier follows.
            if (Van.GsVanMoneyNo == "")
            {
                if (gsJob == "")
                {
                    gsTmp = Com.gsIIf(Van.GiVanMoneySaupChk == 0, "00", "01");
                    giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("사용구분\0"), gsTmp);
                    if (giRtn2 != 0)
                    {
                        gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                                "Key   : [사용구분]" + Str.gsCrLf() +
                                "Value : [" + gsTmp + "]" + Str.gsCrLf() +
                                "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                    }
                }
            }
            else
            {
                if (gsJob == "")
                {
                    gsTmp = Com.gsIIf(Van.GiVanMoneySaupChk == 0, "97", "98");
                    giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("사용구분\0"), gsTmp);
                    if (giRtn2 != 0)
                    {
                        gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                                "Key   : [사용구분]" + Str.gsCrLf() +
                                "Value : [" + gsTmp + "]" + Str.gsCrLf() +
                                "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                    }
                }

                if (gsJob == "")
                {
                    // The identifier is cut to its first 13 characters and then trimmed, so a
                    // 15-character entry sends only 13.
                    gsTmp = Str.gsTrim(Str.gsLeft(Van.GsVanMoneyNo, 13));
                    giRtn2 = MS.Fdk.FDK_WIN4POS_Input(Encoding.GetEncoding("euc-kr").GetBytes("식별번호\0"), gsTmp);
                    if (giRtn2 != 0)
                    {
                        gsJob = "Call Dll :: FDK_WIN4POS_Input()" + Str.gsCrLf() +
                                "Key   : [식별번호]" + Str.gsCrLf() +
                                "Value : [" + gsTmp + "]" + Str.gsCrLf() +
                                "결과  : 실패(" + Str.gsIStr(giRtn2) + ")";
                    }
                }
            }


            // Execute and output handling mirror the card method, minus the card-specific keys.
            if (gsJob == "")
            {
                giRtn2 = MS.Fdk.FDK_WIN4POS_Execute();
                if (giRtn2 != 0)
                {
                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("MSG_RET_STR", pszBuffer2, 256);
                    gsJob = "Call Dll :: FDK_WIN4POS_Execute()" + Str.gsCrLf() +
                            "결과[" + Str.gsIStr(giRtn2) + "] : " + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                }

                if (gsJob == "")
                {
                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("프린터출력유무", pszBuffer2, 256);
                    gsRecv = gsRecv + "프린터출력유무 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_PrintOnOff = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("응답코드", pszBuffer2, 256);
                    gsRecv = gsRecv + "응답코드 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    // The response code read here decides success after Term.
                    GsFDK_RetCode = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("승인번호", pszBuffer2, 256);
                    gsRecv = gsRecv + "승인번호 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_CmitNo = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("승인일자", pszBuffer2, 256);
                    gsRecv = gsRecv + "승인일자 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_CmitDate = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("가맹점번호", pszBuffer2, 256);
                    gsRecv = gsRecv + "가맹점번호 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_GamengNo = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("응답메시지1", pszBuffer2, 256);
                    gsRecv = gsRecv + "응답메시지1 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_RetMsg1 = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("응답메시지2", pszBuffer2, 256);
                    gsRecv = gsRecv + "응답메시지2 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_RetMsg2 = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("Notice", pszBuffer2, 256);
                    gsRecv = gsRecv + "Notice :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_Notice = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("알림1", pszBuffer2, 256);
                    gsRecv = gsRecv + "알림1 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_Msg1 = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("알림2", pszBuffer2, 256);
                    gsRecv = gsRecv + "알림2 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_Msg2 = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("알림3", pszBuffer2, 256);
                    gsRecv = gsRecv + "알림3 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_Msg3 = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("알림4", pszBuffer2, 256);
                    gsRecv = gsRecv + "알림4 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_Msg4 = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("마스킹카드번호", pszBuffer2, 256);
                    gsRecv = gsRecv + "마스킹카드번호 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsFDK_MaskingCardNo = Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                }
                else
                {
                    // 9999 marks an Execute failure, 9998 a failure before it.
                    GsFDK_RetCode = "9999";
                    GsFDK_RetMsg1 = gsJob;
                    GsFDK_RetMsg2 = "";
                }
            }
            else
            {
                GsFDK_RetCode = "9998";
                GsFDK_RetMsg1 = gsJob;
                GsFDK_RetMsg2 = "";
            }


            // Term runs on every path.
            giRtn2 = MS.Fdk.FDK_WIN4POS_Term();

            if (Str.giValue(GsFDK_RetCode) == 0)
            {
                giRtn = 1;

                Van.GsVanMoneyDanID = Str.gsTrim(Sts.GsSetDanID);
                // An identifier entered beforehand is kept; only an empty one is filled from the
                // returned masked number. The approval date is stored whole, unlike the card
                // path's eight-character cut.
                if (Van.GsVanMoneyNo == "")
                {
                    Van.GsVanMoneyNo = Str.gsTrim(GsFDK_MaskingCardNo);
                }
                Van.GsVanMoneyCmitNo = Str.gsTrim(GsFDK_CmitNo);
                Van.GsVanMoneyCmitDate = Str.gsTrim(GsFDK_CmitDate);
            }

            // The triple is filled on both success and failure.
            GsMessage_FDK1 = GsFDK_RetCode;
            GsMessage_FDK2 = GsFDK_RetMsg1;
            GsMessage_FDK3 = GsFDK_RetMsg2;

            return giRtn;
        }

        /// <summary>
        /// Runs a CHK transaction: Status, MkTranId, Init with command CHK, then Execute, with no
        /// Input keys. The triple starts as ? and 알수없는오류 and keeps those values when any step
        /// fails, because gsJob is never copied out. When Execute returns 0, it reads 응답코드, 응답메시지1
        /// and 응답메시지2 straight into GsMessage_FDK1..3, trimmed, and returns 1 whatever the code
        /// says. Callers must therefore inspect GsMessage_FDK1 for the verdict. The GsFDK_ fields
        /// are not touched.
        /// </summary>
        public static int giSupyoCmitExecute_FDK()
        {
            int giRtn = 0;
            int giRtn2;
            string gsJob, gsRecv;
            byte[] pszBuffer1 = new byte[256];
            byte[] pszBuffer2 = new byte[256];

            // These defaults remain whenever the method fails before reading outputs.
            GsMessage_FDK1 = "?";
            GsMessage_FDK2 = "알수없는오류";
            GsMessage_FDK3 = "";

            giRtn2 = -1;
            gsJob = "";
            gsRecv = "";

            if (gsJob == "")
            {
                giRtn2 = MS.Fdk.FDK_WIN4POS_Status();
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_Status()" + Str.gsCrLf() +
                            "결과 : 실패";
                }
            }

            if (gsJob == "")
            {
                giRtn2 = MS.Fdk.FDK_WIN4POS_MkTranId(pszBuffer1, 50);
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_MkTranId()" + Str.gsCrLf() +
                            "결과 : [" + pszBuffer1 + "]";
                }
            }

            if (gsJob == "")
            {
                // CHK is the only command word used by this method.
                giRtn2 = MS.Fdk.FDK_WIN4POS_Init(Str.gsReplace(Encoding.Default.GetString(pszBuffer1), Str.gsChr(0), ""), "CHK", "FDK");
                if (giRtn2 != 0)
                {
                    gsJob = "Call Dll :: FDK_WIN4POS_Init()" + Str.gsCrLf() +
                            "TranID  : [" + pszBuffer1 + "]" + Str.gsCrLf() +
                            "MsgCmd  : [CHK]" + Str.gsCrLf() +
                            "MsgCert : [FDK]" + Str.gsCrLf() +
                            "결과    : 실패";
                }
            }

            if (gsJob == "")
            {
                giRtn2 = MS.Fdk.FDK_WIN4POS_Execute();
                if (giRtn2 != 0)
                {
                    // On failure MSG_RET_STR is read, but the report stays in gsJob and the
                    // defaults remain in the triple.
                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("MSG_RET_STR", pszBuffer2, 256);
                    gsJob = "Call Dll :: FDK_WIN4POS_Execute()" + Str.gsCrLf() +
                            "결과  : " + Encoding.Default.GetString(pszBuffer2);
                }
                else
                {
                    // pszBuffer2 is reused for each key; 프린터출력유무 and 응답일시 go only into gsRecv.
                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("프린터출력유무", pszBuffer2, 256);
                    gsRecv = "프린터출력유무 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("응답코드", pszBuffer2, 256);
                    gsRecv = gsRecv + "응답코드 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    // The response code is stored trimmed and NUL-stripped, unlike the untrimmed
                    // GsFDK_ values in the other methods.
                    GsMessage_FDK1 = Str.gsTrim(Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), ""));

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("응답일시", pszBuffer2, 256);
                    gsRecv = gsRecv + "응답일시 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("응답메시지1", pszBuffer2, 256);
                    gsRecv = gsRecv + "응답메시지1 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsMessage_FDK2 = Str.gsTrim(Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), ""));

                    giRtn2 = MS.Fdk.FDK_WIN4POS_Output("응답메시지2", pszBuffer2, 256);
                    gsRecv = gsRecv + "응답메시지2 :" + Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), "");
                    GsMessage_FDK3 = Str.gsTrim(Str.gsReplace(Encoding.Default.GetString(pszBuffer2), Str.gsChr(0), ""));
                    // Success here means only that Execute returned 0; the response code is left
                    // for the caller.
                    giRtn = 1;
                }
            }


            // Term runs on every path before the return.
            giRtn2 = MS.Fdk.FDK_WIN4POS_Term();

            return giRtn;
        }


    }
}
