// KIS POS 에이전트 ActiveX 대체 (stand-in): AxKisPosAgentLib.AxKisPosAgent (KIS 에이전트 127.0.0.1:1515 와 단말기).
// src/ 의 VanCardFrom, VanMoneyFrm, VanSupyoFrm 이 채우는 in* 요청을 스스로 처리하여 out* 에 답한다:
// 승인번호(시각+일련), 오늘 날짜, 요청 금액. 금액 0 이하, 원승인번호 없는 취소, 수표번호/바코드 없음은 거절 (8000).
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace AxKisPosAgentLib
{
    public class AxKisPosAgent : Control, ISupportInitialize
    {
        /// <summary>
        /// The value is only stored. In an AxHost-based wrapper it would carry the persisted state
        /// into the ActiveX control, but this class is a plain Control and nothing reads it.
        /// </summary>
        public AxHost.State OcxState { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        public string inAgentIP, inTranCode, inTradeType, inTranAmt, inVatAmt, inSvcAmt, inInstallment, inOrgAuthNo,
            inOrgAuthDate, inCashAuthId, inSignYN, inSignFileName, inBarCodeNumber, inCheckNumber, inCheckIssueDate,
            inCheckType, inCheckAccountNo;
        public short inAgentPort;
        public int outRtn;
        public string outReplyCode, outReplyMsg1, outReplyMsg2, outCatId, outIssuerName, outAccepterCode, outAccepterName,
            outCardNo, outMerchantRegNo, outAuthNo, outReplyDate, outPayType, outPayMethod, outAddedPoint;
        public event EventHandler OnApprovalEnd;
        static int fiSeq;

        public AxKisPosAgent() { Init(); }

        public void Init()
        {
            foreach (var f in GetType().GetFields())
                if (f.FieldType == typeof(string)) f.SetValue(this, "");
            inAgentPort = 0;
            outRtn = -1;
        }

        // 동기 승인 (결과는 돌아온 뒤 out* 에서 읽는다)
        public short KIS_Approval() { ftProcess(); return (short)outRtn; }
        // 이벤트 방식 승인 / IC(간편결제) 승인 : 처리 후 OnApprovalEnd
        public short KIS_Approval_Event() { ftProcess(); OnApprovalEnd?.Invoke(this, EventArgs.Empty); return (short)outRtn; }
        public short KIS_ICApproval() { return KIS_Approval_Event(); }

        /// <summary>
        /// inAgentIP and inAgentPort are never read, so no connection is made here and no
        /// agent-unreachable or timeout result can occur.
        /// </summary>
        void ftProcess()
        {
            string lsCode = inTranCode;
            bool lbCancel = lsCode == "D2" || lsCode == "CR" || (lsCode == "EP" && inTradeType == "RR");
            decimal.TryParse(inTranAmt, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal lcAmt);
            string lsWhy = null;
            if (Array.IndexOf(new[] { "D1", "D2", "CC", "CR", "C1", "EP" }, lsCode) < 0) lsWhy = "지원하지 않는 거래코드";
            else if (lcAmt <= 0) lsWhy = "금액 오류";
            else if (lbCancel && inOrgAuthNo.Trim() == "") lsWhy = "원승인번호 없음";
            else if (lsCode == "C1" && inCheckNumber.Trim() == "") lsWhy = "수표번호 없음";
            else if (lsCode == "EP" && inBarCodeNumber.Trim() == "") lsWhy = "바코드 없음";

            DateTime ldNow = DateTime.Now;
            outRtn = 0;
            outCatId = "9000000001";
            outMerchantRegNo = "700000001";
            if (lsWhy != null)
            {
                outReplyCode = "8000"; outReplyMsg1 = "승인거절"; outReplyMsg2 = lsWhy;
                return;
            }
            fiSeq = (fiSeq + 1) % 100;
            outReplyCode = "0000";
            outAuthNo = ldNow.ToString("HHmmss") + fiSeq.ToString("00");
            outReplyDate = ldNow.ToString("yyyyMMdd");
            outReplyMsg1 = lbCancel ? "취소승인" : "정상승인";
            outReplyMsg2 = lbCancel ? "원승인 " + inOrgAuthNo : "금액 " + lcAmt.ToString("0") + " 할부 " + inInstallment;
            outIssuerName = "테스트카드";
            outAccepterCode = "0099";
            outAccepterName = "테스트매입";
            outCardNo = lsCode == "CC" || lsCode == "CR" ? inCashAuthId : lsCode == "C1" ? inCheckNumber : "9410-12**-****-3456";
            if (lsCode == "EP")
            {   // 간편결제 : 바코드 800 으로 시작하면 제로페이, 그 밖은 카카오페이 (머니, 할인 0)
                outPayType = inBarCodeNumber.StartsWith("800") ? "ZRP" : "KKO";
                outPayMethod = "M";
                outAddedPoint = "0";
                outCardNo = inBarCodeNumber;
            }
        }
    }
}
