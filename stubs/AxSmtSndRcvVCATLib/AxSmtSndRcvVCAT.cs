// 스마트로 VCAT ActiveX 대체 (stand-in): AxSmtSndRcvVCATLib.AxSmtSndRcvVCAT (스마트로 VCAT 127.0.0.1:13855 와 단말기).
// src/ 의 VanCardFrom, VanMoneyFrm, VanSupyoFrm 이 SetTRData 로 채운 요청을 스스로 처리하여 GetResDataCount 로 답한다:
// [17]응답코드 00 [18]메시지 [3]카드/식별번호 [8]승인번호 [9]승인일자 [12]가맹점 [13]단말기 [14]발급사 [15]매입사 [20]전표메시지,
// 5201(로컬정보) 은 [25] 의 43번째 바이트부터 워킹키 16 + 인덱스 2. 금액 0 이하, 원승인번호 없는 취소,
// 식별번호/바코드/수표번호 없음은 거절 (80). SendToVCat 은 처리 후 OnTermComplete, PosToVCATSndRcv 는 동기 (이벤트 없음).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace AxSmtSndRcvVCATLib
{
    public class _DSmtSndRcvVCATEvents_OnRcvStateEvent
    {
        public object szType;
        public _DSmtSndRcvVCATEvents_OnRcvStateEvent(object szType) { this.szType = szType; }
    }

    public delegate void _DSmtSndRcvVCATEvents_OnRcvStateEventHandler(object sender, _DSmtSndRcvVCATEvents_OnRcvStateEvent e);

    public class AxSmtSndRcvVCAT : Control, ISupportInitialize
    {
        /// <summary>
        /// The value is only stored. In an AxHost-based wrapper it would load the persisted state
        /// into the ActiveX control, but this class is a plain Control and nothing reads it.
        /// </summary>
        public AxHost.State OcxState { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        public event EventHandler OnTermComplete;
#pragma warning disable 67 // 단말기 오류 종료 / 상태 알림 : 단말기가 없어 일어나지 않는다
        public event EventHandler OnTermExit;
        public event _DSmtSndRcvVCATEvents_OnRcvStateEventHandler OnRcvState;
#pragma warning restore 67
        readonly Dictionary<int, string> fReq = new Dictionary<int, string>(), fRes = new Dictionary<int, string>();
        static int fiSeq;

        public void InitData() { fReq.Clear(); fRes.Clear(); }
        public void SetTRData(int nIdx, string strData) { fReq[nIdx] = strData ?? ""; }
        public string GetResDataCount(int nRec, int nIdx) { return fRes.TryGetValue(nIdx, out string v) ? v : ""; }
        public int GetExitErrorCode() { return 0; }

        /// <summary>
        /// strIP, nPort and nTimeOut are ignored, and the return value is 1 for every request; a
        /// refusal appears only as response field 17.
        /// </summary>
        public int PosToVCATSndRcv(string strIP, int nPort, int nTimeOut) { ftProcess(); return 1; }

        public int SendToVCat(string strIP, int nPort, int nTimeOut)
        {
            ftProcess();
            OnTermComplete?.Invoke(this, EventArgs.Empty);
            return 1;
        }

        // 서명 BMP 를 보낼 자료로 : 파일이 없거나 워킹키가 없으면 0
        public int BmpToEncSign(string strWorkKey, string strMasterIdx, string strFile, ref object encSignKey, ref object encSign)
        {
            if (string.IsNullOrEmpty(strWorkKey) || !File.Exists(strFile)) return 0;
            // The signature is just Base64 of the file's raw bytes, not encrypted. The key is the
            // index string followed by the work key.
            encSign = Convert.ToBase64String(File.ReadAllBytes(strFile));
            encSignKey = strMasterIdx + strWorkKey;
            return 1;
        }

        string R(int i) { return fReq.TryGetValue(i, out string v) ? v.Trim() : ""; }

        void ftProcess()
        {
            string lsCode = R(1), lsWhy = null;
            DateTime ldNow = DateTime.Now;
            fRes.Clear();
            fRes[13] = "9000000001";
            fRes[12] = "700000001";
            if (lsCode == "5201")
            {
                fRes[17] = "00";
                fRes[25] = ("9000000001700000001".PadRight(42) + ldNow.Ticks.ToString("X16")).Substring(0, 58) + "01";
                return;
            }
            bool lbCancel = lsCode == "2101" || lsCode == "2111" || lsCode == "4201";
            decimal.TryParse(R(lsCode == "0401" ? 60 : 3), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal lcAmt);
            if (Array.IndexOf(new[] { "0101", "2101", "0111", "2111", "4101", "4201", "0401" }, lsCode) < 0) lsWhy = "지원하지 않는 거래";
            else if (lcAmt <= 0) lsWhy = "금액 오류";
            else if (lbCancel && R(12) == "") lsWhy = "원승인번호 없음";
            else if ((lsCode == "0111" || lsCode == "2111") && R(68) == "") lsWhy = "식별번호 없음";
            else if (lsCode == "4101" && R(70).Length <= 1) lsWhy = "바코드 없음";
            else if (lsCode == "0401" && R(57) == "") lsWhy = "수표번호 없음";
            if (lsWhy != null) { fRes[17] = "80"; fRes[18] = lsWhy; return; }

            fiSeq = (fiSeq + 1) % 100;
            fRes[17] = "00";
            fRes[18] = lbCancel ? "취소승인" : "정상승인";
            fRes[3] = lsCode == "0111" || lsCode == "2111" ? R(68) : lsCode == "0401" ? R(57) : "9410-12**-****-3456";
            fRes[8] = ldNow.ToString("HHmmss") + fiSeq.ToString("00");
            fRes[9] = ldNow.ToString("yyyyMMdd");
            fRes[14] = "0099테스트카드";
            fRes[15] = "0099테스트매입";
            fRes[20] = lbCancel ? "원승인 " + R(12) : "금액 " + lcAmt.ToString("0");
            string ls10 = R(10);
            if (lsCode == "4101" && ls10.StartsWith("84023KAKAOREQ001"))
            {   // 카카오 조회 : [12]구분(M 머니) [13..24]할인 [25..61]주문 [62..77]거래ID
                fRes[20] = "KAKAOREQ001M000000000000" + R(70).Substring(1).PadRight(37).Substring(0, 37) + ("K" + fRes[8] + ldNow.ToString("MMdd")).PadRight(16);
            }
        }
    }
}
