/*
 * Holds the text and flags for the customer-facing display in static fields shared across the
 * program: title and bottom lines, function-key captions, order totals, customer, Trs and goods
 * details, and a payment panel with three card slots and one cash slot. The class only stores
 * these values and has no drawing logic of its own. gtClearDisplayCst resets them to empty strings
 * and zeros, so calling it before filling in a new screen keeps earlier text from showing through.
 */
namespace MS
{
    // 부여정보(ob file)명과 class명을 Dpc로 동일하게 한다.

    class Dpc
    {
        //*********************************************
        // [ DISPLAY Dpc class 변수 Set, Clear Procedure ]
        //*********************************************
        // 고객(경리용) LCD 변수
        //-------------------------------------
        public static int GiDisplayCst_On;
        /// <summary>
        /// Until gtClearDisplayCst runs, these string fields are null, the C# default for static
        /// reference fields; after it runs they are empty strings.
        /// </summary>
        public static string GsDspTitle;            // 돈보기 강의실
        public static string GsDspBottom;           // 인도어 하우스 빠른 길 안내
        public static string GsDspBottom1;          // 9:59:59 [PD2467] 돈보기 강의실
        public static string GsDspBottom2;
        /// <summary>
        /// Date and time are kept as ready-made text, so whichever code assigns them must format
        /// them first.
        /// </summary>
        public static string GsDspNowDate;
        public static string GsDspNowTime;
        /// <summary>
        /// F01 through F12 hold captions for the twelve function keys; a key with no caption is
        /// left as the empty string the clear method assigns.
        /// </summary>
        public static string GsDspF01;              // 수정
        public static string GsDspF02;              // 삭제
        public static string GsDspF03;              // 인쇄
        public static string GsDspF04;              // 회원
        public static string GsDspF05;              // 저장
        public static string GsDspF06;              // 장부
        public static string GsDspF07;
        public static string GsDspF08;
        public static string GsDspF09;
        public static string GsDspF10;              // 정산/종료
        public static string GsDspF11;              // 소계
        public static string GsDspF12;
        /// <summary>
        /// Captions for the paging and editing keys follow the same pattern as the function-key
        /// captions above.
        /// </summary>
        public static string GsDspPgUp;             // 선택
        public static string GsDspPgDn;             // 다음
        public static string GsDspIns;
        public static string GsDspDel;
        public static string GsDspHome;
        public static string GsDspEnd;
        public static string GsDspMessage;          // 비밀번호를 다시입력하세요

        /// <summary>
        /// Totals and amounts are strings, so values like the grouped sample figures must already
        /// be formatted when stored; nothing in this class parses or adds them.
        /// </summary>
        public static string GsDspMdoTotHab;        // 100,000
        public static string GsDspMdoTotSu;         // 999,999
        public static string GsDspMdoRecv;          // 99,999,999
        public static string GsDspMdoSend;          // 99,999,999
        /// <summary>
        /// The Mdo customer fields are separate from the fuller CstInfo block below, and both
        /// blocks are cleared together.
        /// </summary>
        public static string GsDspMdoCstNo;
        public static string GsDspMdoCstName;
        public static string GsDspMdoCstComp;

        public static string GsDspCstInfoNo;
        public static string GsDspCstInfoComp;
        public static string GsDspCstInfoName;
        public static string GsDspCstInfoDegree;
        public static string GsDspCstInfoBarcode;
        public static string GsDspCstInfoTele1;
        public static string GsDspCstInfoTele2;
        public static string GsDspCstInfoJuso;
        public static string GsDspCstInfoBigo;
        public static string GsDspCstInfoPanme;     // 판매처
        public static string GsDspCstInfoJumsu;     // 점수
        public static string GsDspCstInfoLpDate;

        /// <summary>
        /// The Mdo Trs pair parallels the Mdo customer fields above and has a fuller TrsInfo
        /// counterpart below.
        /// </summary>
        public static string GsDspMdoTrsNo;
        public static string GsDspMdoTrsName;

        public static string GsDspTrsInfoNo;
        public static string GsDspTrsInfoName;
        public static string GsDspTrsInfoPsn;
        public static string GsDspTrsInfoSaupNo;
        public static string GsDspTrsInfoTele1;
        public static string GsDspTrsInfoTele2;
        public static string GsDspTrsInfoJuso;
        public static string GsDspTrsInfoBigo;
        public static string GsDspTrsInfoYMisu;
        public static string GsDspTrsInfoNMisu;

        public static string GsDspGdsInfoNo;
        public static string GsDspGdsInfoName;      // 주스비커
        public static string GsDspGdsInfoKyg;
        /// <summary>
        /// Storing the barcode as text keeps every digit of a long code such as the 13-digit
        /// sample, with no numeric range limit and no loss of leading zeros.
        /// </summary>
        public static string GsDspGdsInfoBarcode;   // 8809084679080
        public static string GsDspGdsInfoTax;       // 국산
        public static string GsDspGdsInfoAbcd;
        public static string GsDspGdsInfoBoxSu;
        public static string GsDspGdsInfoMech;
        public static string GsDspGdsInfoMech2;
        public static string GsDspGdsInfoBigo;
        public static string GsDspGdsInfoSaleMech;  // 판매처
        public static string GsDspGdsInfoPackMech;  // 1Box 입수
        public static string GsDspGdsInfoPackSu;    // 12

        /// <summary>
        /// Clearing sets this flag to 0, which the note beside it pairs with cash.
        /// </summary>
        public static int GiDspCashOnOff;           // ptciumip_Sound 0:현금 1:카드
        public static int GiDspCashSignOnOff;       // 서명 설정 여부
        /// <summary>
        /// Unlike GiDspCashSignOnOff, this flag has a third state, 9, besides 0 and 1; the clear
        /// method resets it to 0.
        /// </summary>
        public static int GiDspCashSign_OnOff;      // 서명패드 ON/OFF 0:OFF, 1:ON, 9:Error
        public static string GsDspCashSignOnOffMsg; // 서명패드 설정 및 연결 오류 점검 요망!

        public static string GsDspCashMdoTitleLbl;
        public static string GsDspCashMdoChtNoLbl;  // 주문번호
        public static string GsDspCashCstNameLbl;   // 고객명
        public static string GsDspCashCstBigoLbl;   // 고객Memo
        public static string GsDspCashTrsNameLbl;   // 거래서명
        public static string GsDspCashTrsBigoLbl;   // 거래서Memo

        /// <summary>
        /// These Txt fields are the payment panel's amount captions, one per payment kind; each is
        /// a separate string, so each must be set on its own.
        /// </summary>
        public static string GsDspCashMdoHabTxt;    //  기본가격
        public static string GsDspCashMdoInMoneyTxt;//  투입격
        public static string GsDspCashMdoRecvTxt;   // 받을돈
        public static string GsDspCashMdoSendTxt;   //  거스름
        public static string GsDspCashMdoMoneyTxt;  //  현금결제
        public static string GsDspCashMdoCard1Txt;  // 신용카드
        public static string GsDspCashMdoCard2Txt;  // 현금영수증
        public static string GsDspCashMdoCard3Txt;  //  기명카드
        public static string GsDspCashMdoCSobiTxt;  //  전체소비
        public static string GsDspCashMdoJaSangTxt; //  조건상품
        public static string GsDspCashMdoTaSangTxt; //  타사상품
        public static string GsDspCashMdoPointTxt;  // 고객점수
        public static string GsDspCashMdoCoinTxt;   // 적립급여

        /// <summary>
        /// Each of the three card slots and the cash slot has an integer here, plus Name, Gbn, Date
        /// and Cmit labels below; slot numbers 1 to 3 match between the two groups.
        /// </summary>
        public static int GiDspCashPanCard1Cmit;    // 18 Width 값
        public static int GiDspCashPanCard2Cmit;
        public static int GiDspCashPanCard3Cmit;
        public static int GiDspCashPanMoneyCmit;
        public static string GsDspCashCardName1Lbl;
        public static string GsDspCashCardGbn1Lbl;
        public static string GsDspCashCardDate1Lbl;
        public static string GsDspCashCardCmit1Lbl;
        public static string GsDspCashCardName2Lbl;
        public static string GsDspCashCardGbn2Lbl;
        public static string GsDspCashCardDate2Lbl;
        public static string GsDspCashCardCmit2Lbl;
        public static string GsDspCashCardName3Lbl;
        public static string GsDspCashCardGbn3Lbl;
        public static string GsDspCashCardDate3Lbl;
        public static string GsDspCashCardCmit3Lbl;
        public static string GsDspCashMnyGbnLbl;
        public static string GsDspCashMnyDateLbl;
        public static string GsDspCashMnyCmitLbl;
        /// <summary>
        /// The sample embeds bracketed markers inside the message text, so this string may carry
        /// more than plain words.
        /// </summary>
        public static string GsDspCashCstMoneyLbl;  // [H3]잔액입니다![H2] 20,000원 투입해주세요  ※DISPLAY 안내문구 출력
        public static int GiDspCashMdoMoneyChk;     // 고객점수카드 포인트 적립 및 고객적립금 입금
        public static int GiDspCashMdoPrintNotChk;  // 영수증 출력여부

        /// <summary>
        /// Resets every display field to an empty string or 0 except GiDisplayCst_On, which keeps
        /// its value across a clear. Assigning "" instead of leaving null lets callers concatenate
        /// or compare the fields without null checks.
        /// </summary>
        public static void gtClearDisplayCst()
        {
            GsDspTitle = "";
            GsDspBottom = "";
            GsDspBottom1 = "";
            GsDspBottom2 = "";
            GsDspNowDate = "";
            GsDspNowTime = "";
            GsDspF01 = "";
            GsDspF02 = "";
            GsDspF03 = "";
            GsDspF04 = "";
            GsDspF05 = "";
            GsDspF06 = "";
            GsDspF07 = "";
            GsDspF08 = "";
            GsDspF09 = "";
            GsDspF10 = "";
            GsDspF11 = "";
            GsDspF12 = "";
            GsDspPgUp = "";
            GsDspPgDn = "";
            GsDspIns = "";
            GsDspDel = "";
            GsDspHome = "";
            GsDspEnd = "";
            GsDspMessage = "";

            GsDspMdoTotHab = "";
            GsDspMdoTotSu = "";
            GsDspMdoRecv = "";
            GsDspMdoSend = "";
            GsDspMdoCstNo = "";
            GsDspMdoCstName = "";
            GsDspMdoCstComp = "";

            GsDspCstInfoNo = "";
            GsDspCstInfoComp = "";
            GsDspCstInfoName = "";
            GsDspCstInfoDegree = "";
            GsDspCstInfoBarcode = "";
            GsDspCstInfoTele1 = "";
            GsDspCstInfoTele2 = "";
            GsDspCstInfoJuso = "";
            GsDspCstInfoBigo = "";
            GsDspCstInfoPanme = "";
            GsDspCstInfoJumsu = "";
            GsDspCstInfoLpDate = "";

            GsDspMdoTrsNo = "";
            GsDspMdoTrsName = "";

            GsDspTrsInfoNo = "";
            GsDspTrsInfoName = "";
            GsDspTrsInfoPsn = "";
            GsDspTrsInfoSaupNo = "";
            GsDspTrsInfoTele1 = "";
            GsDspTrsInfoTele2 = "";
            GsDspTrsInfoJuso = "";
            GsDspTrsInfoBigo = "";
            GsDspTrsInfoYMisu = "";
            GsDspTrsInfoNMisu = "";

            GsDspGdsInfoNo = "";
            GsDspGdsInfoName = "";
            GsDspGdsInfoKyg = "";
            GsDspGdsInfoBarcode = "";
            GsDspGdsInfoTax = "";
            GsDspGdsInfoAbcd = "";
            GsDspGdsInfoBoxSu = "";
            GsDspGdsInfoMech = "";
            GsDspGdsInfoMech2 = "";
            GsDspGdsInfoBigo = "";
            GsDspGdsInfoSaleMech = "";
            GsDspGdsInfoPackMech = "";
            GsDspGdsInfoPackSu = "";

            // The mode flags go back to 0, and the sign-pad message is emptied with them, so a
            // later screen does not show a stale error line.
            GiDspCashOnOff = 0;
            GiDspCashSignOnOff = 0;
            GiDspCashSign_OnOff = 0;
            GsDspCashSignOnOffMsg = "";

            GsDspCashMdoTitleLbl = "";
            GsDspCashMdoChtNoLbl = "";
            GsDspCashCstNameLbl = "";
            GsDspCashCstBigoLbl = "";
            GsDspCashTrsNameLbl = "";
            GsDspCashTrsBigoLbl = "";
            GsDspCashMdoHabTxt = "";
            GsDspCashMdoInMoneyTxt = "";
            GsDspCashMdoRecvTxt = "";
            GsDspCashMdoSendTxt = "";
            GsDspCashMdoMoneyTxt = "";
            GsDspCashMdoCard1Txt = "";
            GsDspCashMdoCard2Txt = "";
            GsDspCashMdoCard3Txt = "";
            GsDspCashMdoCSobiTxt = "";
            GsDspCashMdoJaSangTxt = "";
            GsDspCashMdoTaSangTxt = "";
            GsDspCashMdoPointTxt = "";
            GsDspCashMdoCoinTxt = "";
            // The four slot integers are zeroed together with their labels below, so no card or
            // cash entry carries over into the next use of the panel.
            GiDspCashPanCard1Cmit = 0;
            GiDspCashPanCard2Cmit = 0;
            GiDspCashPanCard3Cmit = 0;
            GiDspCashPanMoneyCmit = 0;
            GsDspCashCardName1Lbl = "";
            GsDspCashCardGbn1Lbl = "";
            GsDspCashCardDate1Lbl = "";
            GsDspCashCardCmit1Lbl = "";
            GsDspCashCardName2Lbl = "";
            GsDspCashCardGbn2Lbl = "";
            GsDspCashCardDate2Lbl = "";
            GsDspCashCardCmit2Lbl = "";
            GsDspCashCardName3Lbl = "";
            GsDspCashCardGbn3Lbl = "";
            GsDspCashCardDate3Lbl = "";
            GsDspCashCardCmit3Lbl = "";
            GsDspCashMnyGbnLbl = "";
            GsDspCashMnyDateLbl = "";
            GsDspCashMnyCmitLbl = "";
            GsDspCashCstMoneyLbl = "";
            GiDspCashMdoMoneyChk = 0;
            GiDspCashMdoPrintNotChk = 0;
        }
    }
}
