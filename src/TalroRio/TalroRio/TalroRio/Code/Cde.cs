/*
 * Declares row-shaped record structs for several tables, plus static helpers that reset shared
 * record buffers and turn numeric codes into display names. Every field name carries a type prefix
 * that matches its declared type: Gi for int, Gs for string and Gc for decimal. Dates and times
 * are held as strings. The Clear methods reset the static records CstWrite, KeyRead, Key2Read,
 * TpsRead, SleRead, SlgRead, SlhRead, ShgRead, SltRead and SltWrite, putting 0 in numeric fields
 * and "" in string fields, so a caller can start from a blank buffer before filling one. The name
 * lookups either map a number through a fixed switch or run a one-row query on ExtCode through the
 * shared Ado.GAdoRst recordset, which they close again before returning.
 */
using ADODB;

namespace MS
{
    internal partial class Cde /*코드,변수*/
    {
        /// <summary>
        /// One row of the table the comment names. Its start and end dates and its three time pairs
        /// are strings, so any range comparison depends on the string format that callers store.
        /// </summary>
        public struct TBsnCode /* 영업일자 */
        {
            public int GiBsnNo;
            public int GiBsnSu;
            /// <summary>
            /// Decimal, while the other numeric fields of this struct are int.
            /// </summary>
            public decimal GcBsnMech;
            public int GiBsnSaleSel;
            public string GsBsnStDate;
            public string GsBsnEdDate;
            public int GiBsnYoil;
            /// <summary>
            /// Three parallel start/end time pairs, numbered 1 to 3. Each pair is two separate
            /// strings with no link enforced between them.
            /// </summary>
            public string GsBsnStTime1;
            public string GsBsnEdTime1;
            public string GsBsnStTime2;
            public string GsBsnEdTime2;
            public string GsBsnStTime3;
            public string GsBsnEdTime3;
            public string GsBsnBigo1;
            public string GsBsnBigo2;
            /// <summary>
            /// The Wrt group (ID, Date, Time, Com, Log, Psn) recurs with the same shape in most
            /// structs here, but not in TCdeCode.
            /// </summary>
            public string GsBsnWrtID;
            public string GsBsnWrtDate;
            public string GsBsnWrtTime;
            public int GiBsnWrtCom;
            public int GiBsnWrtLog;
            public string GsBsnWrtPsn;
            /// <summary>
            /// The numbered Sss fields are plain ints with no meaning assigned in this code. Every
            /// struct here ends with five or ten of them.
            /// </summary>
            public int GiBsnSss1;
            public int GiBsnSss2;
            public int GiBsnSss3;
            public int GiBsnSss4;
            public int GiBsnSss5;
        }

        /// <summary>
        /// A small struct holding one int number, one decimal number, the Wrt group and five Sss
        /// slots.
        /// </summary>
        public struct TBssCode	/* 영업일자구분 */
        {
            public int GiBssNo;
            /// <summary>
            /// Decimal, unlike the int GiBssNo beside it.
            /// </summary>
            public decimal GcBssNo2;
            public string GsBssWrtID;
            public string GsBssWrtDate;
            public string GsBssWrtTime;
            public int GiBssWrtCom;
            public int GiBssWrtLog;
            public string GsBssWrtPsn;
            public int GiBssSss1;
            public int GiBssSss2;
            public int GiBssSss3;
            public int GiBssSss4;
            public int GiBssSss5;
        }

        /// <summary>
        /// The only struct here without the Wrt group. It keeps an int IDX and No, a name, a remark
        /// and a decimal key.
        /// </summary>
        public struct TCdeCode	/* 계좌종류 */
        {
            public int GiCdeIDX;
            public int GiCdeNo;
            public string GsCdeName;
            /// <summary>
            /// Decimal, the same type as GcEcdKey in TExtCode, so the two can be compared without
            /// conversion.
            /// </summary>
            public decimal GcCdeEcdKey;
            public string GsCdeBigo;
            public int GiCdeSss1;
            public int GiCdeSss2;
            public int GiCdeSss3;
            public int GiCdeSss4;
            public int GiCdeSss5;
        }

        /// <summary>
        /// One company row. Most fields are strings, including numbers that may carry separators.
        /// The int fields are the Chk flag, the Wrt counters and ten Sss slots.
        /// </summary>
        public struct TComCode	/* 회사 */
        {
            public int GiComIDX;
            public int GiComNo;
            public string GsComName;
            public string GsComPsn;
            public string GsComSaupNo;
            /// <summary>
            /// An int Chk field sits right after its string, a pattern repeated in TCstCode and
            /// TpsRead. No code here sets or reads it.
            /// </summary>
            public int GiComSaupNoChk;
            public string GsComSaupNo2;
            public string GsComBeopInNo;
            public string GsComNhpNo;
            public string GsComChpNo;
            public string GsComShpNo;
            public string GsComUpTae;
            public string GsComJongMok;
            public string GsComGubun;
            public string GsComPost;
            public string GsComAddr1;
            public string GsComAddr2;
            public string GsComTele1;
            public string GsComTele2;
            public string GsComHp;
            public string GsComFax;
            public string GsComHomePage;
            public string GsComEMail;
            public string GsComBank;
            public string GsComBankNo;
            public string GsComBankPsn;
            public string GsComPrtName;
            public string GsComDspName;
            public string GsComRunName;
            public string GsComTaxID;
            public string GsComTaxPsn;
            public string GsComDay;
            public string GsComBigo1;
            public string GsComBigo2;
            public string GsComWrtID;
            public string GsComWrtDate;
            public string GsComWrtTime;
            public int GiComWrtCom;
            public int GiComWrtLog;
            public string GsComWrtPsn;
            public int GiComSss1;
            public int GiComSss2;
            public int GiComSss3;
            public int GiComSss4;
            public int GiComSss5;
            public int GiComSss6;
            public int GiComSss7;
            public int GiComSss8;
            public int GiComSss9;
            public int GiComSss10;
        }


        /// <summary>
        /// Usage record per computer. Three parallel groups (Ms, Mm, Po) each hold a last version,
        /// last ID, last date and last time. Ms has only a computer number, Mm has both a Com
        /// number and a computer number, and Po has a Com number and a POS number.
        /// </summary>
        public struct TComLogs  /* 컴퓨터별 응용프로그램 운영 기록 */
        {
            public string  GsComName;
            public string  GsComPsn;
            public int     GiComOn;
            public string  GsComMsLastVersion;
            public int     GiComMsLastComputerNo;
            public string  GsComMsLastID;
            public string  GsComMsLastDate;
            public string  GsComMsLastTime;
            public string  GsComMmLastVersion;
            public int     GiComMmLastComNo;
            public int     GiComMmLastComputerNo;
            public string  GsComMmLastID;
            public string  GsComMmLastDate;
            public string  GsComMmLastTime;
            public string  GsComPoLastVersion;
            public int     GiComPoLastComNo;
            public int     GiComPoLastPosNo;
            public string  GsComPoLastID;
            public string  GsComPoLastDate;
            public string  GsComPoLastTime;
            public string  GsComWrtID;
            public string  GsComWrtDate;
            public string  GsComWrtTime;
            public int     GiComWrtCom;
            public int     GiComWrtLog;
            public string  GsComWrtPsn;
            public int     GiComSss1;
            public int     GiComSss2;
            public int     GiComSss3;
            public int     GiComSss4;
            public int     GiComSss5;
        }

        /// <summary>
        /// One customer row, and the largest struct here. gtCstCodeClear_Wrt assigns its field
        /// names in the same order, so a field added here needs a matching line there.
        /// </summary>
        public struct TCstCode	/* 고객 */
        {
            /// <summary>
            /// Keys are decimal in this struct and in TExtCode, while index fields such as GiCcdIdx
            /// are int.
            /// </summary>
            public decimal GcCcdKey;
            public decimal GcCcdNo;
            public int GiCcdIdx;
            public string GsCcdName;
            public string GsCcdComp;
            public int GiCcdSex;
            public int GiCcdDegree;
            public string GsCcdBarcode;
            public int GiCcdBarcodeChk;
            public string GsCcdJumin;
            public int GiCcdJuminChk;
            public string GsCcdBirth;
            public string GsCcdBirthSel;
            public string GsCcdPost;
            public string GsCcdJuso1;
            public string GsCcdJuso2;
            public string GsCcdTele;
            public string GsCcdCompTele;
            public string GsCcdHp;
            public string GsCcdSaupNo;
            public int GiCcdSaupNoChk;
            public string GsCcdSaupNo2;
            public string GsCcdBeopInNo;
            public string GsCcdDepyo;
            public string GsCcdUpTae;
            public string GsCcdJongMok;
            public string GsCcdHomePage;
            public string GsCcdEMail;
            public string GsCcdCarNo;
            public string GsCcdCJuso1;
            public string GsCcdCJuso2;
            public string GsCcdDspMsg;
            public string GsCcdDspMsgOrd;
            public int GiCcdKndGrp;
            public int GiCcdIsDisp;
            public int GiCcdChg2Pnt;
            public int GiCcdKndHyj;
            public int GiCcdKndCash;
            public int GiCcdKndSms;
            public int GiCcdKndMail;
            public string GsCcdLastMnyNo;
            public string GsCcdBank;
            public string GsCcdBankNo;
            public string GsCcdBankPsn;
            /// <summary>
            /// Decimal keys that point at other records. GsCcdBruName is stored next to
            /// GcCcdBruKey, so the name is kept as a copy rather than looked up.
            /// </summary>
            public decimal GcCcdBruKey;
            public string GsCcdBruName;
            public decimal GcCcdTrsKey;
            public decimal GcCcdGbnKey;
            public decimal GcCcdYooKey;
            public decimal GcCcdGrbKey;
            public int GiCcdSel1;
            public int GiCcdSel2;
            public int GiCcdSel3;
            public int GiCcdSmsNot;
            public int GiCcdSpecial;
            public int GiCcdSelDegree;
            public int GiCcdHelpSelect;
            public decimal GcCcdPntAprv;
            public decimal GcCcdPntUse;
            public decimal GcCcdPntAble;
            /// <summary>
            /// Two parallel sets of count, amount and score fields, one with a T prefix and one
            /// without. No code here relates the two sets.
            /// </summary>
            public int GiCcdTCnt;
            public decimal GcCcdTPanme;
            public decimal GcCcdTJumsu;
            public decimal GcCcdTJumsuCoin;
            public int GiCcdCnt;
            public decimal GcCcdPanme;
            public decimal GcCcdJumsu;
            public decimal GcCcdJumsuCoin;
            public string GsCcdBigo1;
            public string GsCcdBigo2;
            public string GsCcdLpDate;
            public string GsCcdInDate;
            public string GsCcdUpDate;
            public int GiCcdStatus;
            public int GiCcdColor;
            public int GiCcdIdxInp;
            public string GsCcdWrtID;
            public string GsCcdWrtDate;
            public string GsCcdWrtTime;
            public int GiCcdWrtCom;
            public int GiCcdWrtLog;
            public string GsCcdWrtPsn;
            public int GiCcdSss1;
            public int GiCcdSss2;
            public int GiCcdSss3;
            public int GiCcdSss4;
            public int GiCcdSss5;
            public int GiCcdSss6;
            public int GiCcdSss7;
            public int GiCcdSss8;
            public int GiCcdSss9;
            public int GiCcdSss10;
        }

        /// <summary>
        /// Same shape as the ExtCode table queried by the lookups below. The columns EcdIO, EcdNo
        /// and EcdName there correspond to GiEcdIO, GcEcdNo and GsEcdName here.
        /// </summary>
        public struct TExtCode	/* 확장코드 */
        {
            /// <summary>
            /// Group selector. The lookups below filter ExtCode on EcdIO values 601 and 602.
            /// </summary>
            public int GiEcdIO;
            public decimal GcEcdKey;
            public decimal GcEcdNo;
            public string GsEcdName;
            public decimal GcEcdYsIrt;
            public decimal GcEcdSuSu;
            public int GiEcdJaTa;
            public int GiEcdGrub;
            public int GiEcdSel1;
            public int GiEcdSel2;
            public int GiEcdSel3;
            /// <summary>
            /// Four decimal keys that reference other records, following the same convention as the
            /// keys in TCstCode.
            /// </summary>
            public decimal GcEcdMeipAccKey;
            public decimal GcEcdMechAccKey;
            public decimal GcEcdMeipTrsKey;
            public decimal GcEcdMechTrsKey;
            public decimal GcEcdMokpGum;
            public decimal GcEcdMokpIik;
            public decimal GcEcdMokpIikRat;
            public decimal GcEcdConerSuGum;
            public decimal GcEcdConerSuRat;
            public decimal GcEcdConerCardSuRat;
            public string GsEcdBigo1;
            public string GsEcdBigo2;
            public int GiEcdStatus;
            public int GiEcdColor;
            public string GsEcdWrtID;
            public string GsEcdWrtDate;
            public string GsEcdWrtTime;
            public int GiEcdWrtCom;
            public int GiEcdWrtLog;
            public string GsEcdWrtPsn;
            /// <summary>
            /// Three int numbers kept in addition to the decimal GcEcdNo.
            /// </summary>
            public int GiEcdNo0;
            public int GiEcdNo1;
            public int GiEcdNo2;
            public int GiEcdSss1;
            public int GiEcdSss2;
            public int GiEcdSss3;
            public int GiEcdSss4;
            public int GiEcdSss5;
            public int GiEcdSss6;
            public int GiEcdSss7;
            public int GiEcdSss8;
            public int GiEcdSss9;
            public int GiEcdSss10;
        }


        /// <summary>
        /// Length 61, but gtKeyCode2Clear only touches indices 1 to 60. Slot 0 is never reset
        /// there, so callers are expected to use 1-based indices.
        /// </summary>
        public static TKeyCode2[] Key2Read = new TKeyCode2[61];



        /// <summary>
        /// Blanks the write-side customer buffer CstWrite before it is filled. A new struct value
        /// has null strings, so setting "" here means later string handling on a cleared record
        /// sees empty text rather than null.
        /// </summary>
        public static void gtCstCodeClear_Wrt()
        {
            CstWrite.GcCcdKey = 0;
            CstWrite.GcCcdNo = 0;
            CstWrite.GiCcdIdx = 0;
            CstWrite.GsCcdName = "";
            CstWrite.GsCcdComp = "";
            CstWrite.GiCcdSex = 0;
            CstWrite.GiCcdDegree = 0;
            CstWrite.GsCcdBarcode = "";
            CstWrite.GiCcdBarcodeChk = 0;
            CstWrite.GsCcdJumin = "";
            CstWrite.GiCcdJuminChk = 0;
            CstWrite.GsCcdBirth = "";
            CstWrite.GsCcdBirthSel = "";
            CstWrite.GsCcdPost = "";
            CstWrite.GsCcdJuso1 = "";
            CstWrite.GsCcdJuso2 = "";
            CstWrite.GsCcdTele = "";
            CstWrite.GsCcdCompTele = "";
            CstWrite.GsCcdHp = "";
            CstWrite.GsCcdSaupNo = "";
            CstWrite.GiCcdSaupNoChk = 0;
            CstWrite.GsCcdSaupNo2 = "";
            CstWrite.GsCcdBeopInNo = "";
            CstWrite.GsCcdDepyo = "";
            CstWrite.GsCcdUpTae = "";
            CstWrite.GsCcdJongMok = "";
            CstWrite.GsCcdHomePage = "";
            CstWrite.GsCcdEMail = "";
            CstWrite.GsCcdCarNo = "";
            CstWrite.GsCcdCJuso1 = "";
            CstWrite.GsCcdCJuso2 = "";
            CstWrite.GsCcdDspMsg = "";
            CstWrite.GsCcdDspMsgOrd = "";
            CstWrite.GiCcdKndGrp = 0;
            CstWrite.GiCcdIsDisp = 0;
            CstWrite.GiCcdChg2Pnt = 0;
            CstWrite.GiCcdKndHyj = 0;
            CstWrite.GiCcdKndCash = 0;
            CstWrite.GiCcdKndSms = 0;
            CstWrite.GiCcdKndMail = 0;
            CstWrite.GsCcdLastMnyNo = "";
            CstWrite.GsCcdBank = "";
            CstWrite.GsCcdBankNo = "";
            CstWrite.GsCcdBankPsn = "";
            CstWrite.GcCcdBruKey = 0;
            CstWrite.GsCcdBruName = "";
            CstWrite.GcCcdTrsKey = 0;
            CstWrite.GcCcdGbnKey = 0;
            CstWrite.GcCcdYooKey = 0;
            CstWrite.GcCcdGrbKey = 0;
            CstWrite.GiCcdSel1 = 0;
            CstWrite.GiCcdSel2 = 0;
            CstWrite.GiCcdSel3 = 0;
            CstWrite.GiCcdSmsNot = 0;
            CstWrite.GiCcdSpecial = 0;
            CstWrite.GiCcdSelDegree = 0;
            CstWrite.GiCcdHelpSelect = 0;
            CstWrite.GcCcdPntAprv = 0;
            CstWrite.GcCcdPntUse = 0;
            CstWrite.GcCcdPntAble = 0;
            CstWrite.GiCcdTCnt = 0;
            CstWrite.GcCcdTPanme = 0;
            CstWrite.GcCcdTJumsu = 0;
            CstWrite.GcCcdTJumsuCoin = 0;
            CstWrite.GiCcdCnt = 0;
            CstWrite.GcCcdPanme = 0;
            CstWrite.GcCcdJumsu = 0;
            CstWrite.GcCcdJumsuCoin = 0;
            CstWrite.GsCcdBigo1 = "";
            CstWrite.GsCcdBigo2 = "";
            CstWrite.GsCcdLpDate = "";
            CstWrite.GsCcdInDate = "";
            CstWrite.GsCcdUpDate = "";
            CstWrite.GiCcdStatus = 0;
            CstWrite.GiCcdColor = 0;
            CstWrite.GiCcdIdxInp = 0;
            CstWrite.GsCcdWrtID = "";
            CstWrite.GsCcdWrtDate = "";
            CstWrite.GsCcdWrtTime = "";
            CstWrite.GiCcdWrtCom = 0;
            CstWrite.GiCcdWrtLog = 0;
            CstWrite.GsCcdWrtPsn = "";
            CstWrite.GiCcdSss1 = 0;
            CstWrite.GiCcdSss2 = 0;
            CstWrite.GiCcdSss3 = 0;
            CstWrite.GiCcdSss4 = 0;
            CstWrite.GiCcdSss5 = 0;
            CstWrite.GiCcdSss6 = 0;
            CstWrite.GiCcdSss7 = 0;
            CstWrite.GiCcdSss8 = 0;
            CstWrite.GiCcdSss9 = 0;
            CstWrite.GiCcdSss10 = 0;
        }


        /// <summary>
        /// Resets the single KeyRead record. Besides its own Key fields it clears four Gds-prefixed
        /// fields carried in the same record.
        /// </summary>
        public static void gtKeyCodeClear()  /* 키값 */
        {
            KeyRead.GiKeyIDX = 0;
            KeyRead.GiKeyNo = 0;
            KeyRead.GcKeyGcdKey = 0;
            KeyRead.GiKeyPack = 0;
            KeyRead.GsKeyWrtID = "";
            KeyRead.GsKeyWrtDate = "";
            KeyRead.GsKeyWrtTime = "";
            KeyRead.GiKeyWrtCom = 0;
            KeyRead.GiKeyWrtLog = 0;
            KeyRead.GsKeyWrtPsn = "";
            KeyRead.GiKeySss1 = 0;
            KeyRead.GiKeySss2 = 0;
            KeyRead.GiKeySss3 = 0;
            KeyRead.GiKeySss4 = 0;
            KeyRead.GiKeySss5 = 0;
            // These fields use the Gds prefix rather than Key, and are cleared together with the
            // key fields.
            KeyRead.GsGdsName = "";
            KeyRead.GsGdsKyg = "";
            KeyRead.GcGdsMech = 0;
            KeyRead.GcGdsMech2 = 0;
        }


        /// <summary>
        /// Resets the recognised-key history Key2Read entry by entry, with the same field set as
        /// KeyRead plus a Seq number.
        /// </summary>
        public static void gtKeyCode2Clear()	/* 키값 이전 인식분 */
        {
	        // Runs i from 1 to 60 inclusive, which is 60 entries. Index 0 of the 61-slot array is
	        // left as it was.
	        for (int i=1; i<=60; i++)
	        {
                Key2Read[i].GiKey2IDX = 0;
                Key2Read[i].GiKey2No = 0;
                Key2Read[i].GiKey2Seq = 0;
                Key2Read[i].GcKey2GcdKey = 0;
                Key2Read[i].GsKey2WrtID = "";
                Key2Read[i].GsKey2WrtDate = "";
                Key2Read[i].GsKey2WrtTime = "";
                Key2Read[i].GiKey2WrtCom = 0;
                Key2Read[i].GiKey2WrtLog = 0;
                Key2Read[i].GsKey2WrtPsn = "";
                Key2Read[i].GiKey2Sss1 = 0;
                Key2Read[i].GiKey2Sss2 = 0;
                Key2Read[i].GiKey2Sss3 = 0;
                Key2Read[i].GiKey2Sss4 = 0;
                Key2Read[i].GiKey2Sss5 = 0;
                Key2Read[i].GsGdsName = "";
                Key2Read[i].GsGdsKyg = "";
                Key2Read[i].GcGdsMech = 0;
        	    Key2Read[i].GcGdsMech2 = 0;
	        }
        }


        /// <summary>
        /// Resets TpsRead, the per-trading-partner price record: two decimal keys, two buy and two
        /// sell amounts, their date strings, and a barcode with its int Chk field.
        /// </summary>
        public static void gtTrsPrisClear()	/* 물건 거래처별 가격 */
        {
	        TpsRead.GiTpsIDX = 0;
	        TpsRead.GcTpsTrsKey = 0;
	        TpsRead.GcTpsGdsKey = 0;
	        TpsRead.GcTpsMeip1 = 0;
	        TpsRead.GcTpsMeip2 = 0;
	        TpsRead.GsTpsMipDate = "";
	        TpsRead.GcTpsMech1 = 0;
	        TpsRead.GcTpsMech2 = 0;
	        TpsRead.GsTpsMchDate = "";
	        TpsRead.GsTpsBarcode = "";
	        TpsRead.GiTpsBarcodeChk = 0;
	        TpsRead.GsTpsBigo = "";
	        TpsRead.GsTpsWrtID = "";
	        TpsRead.GsTpsWrtDate = "";
	        TpsRead.GsTpsWrtTime = "";
	        TpsRead.GiTpsWrtCom = 0;
	        TpsRead.GiTpsWrtLog = 0;
	        TpsRead.GsTpsWrtPsn = "";
	        TpsRead.GiTpsSss1 = 0;
	        TpsRead.GiTpsSss2 = 0;
	        TpsRead.GiTpsSss3 = 0;
	        TpsRead.GiTpsSss4 = 0;
	        TpsRead.GiTpsSss5 = 0;
        }


        /// <summary>
        /// Resets the sales transaction record SleRead: its identifying fields, date-range strings,
        /// totals and pack fields, entry date and time, the Wrt group and ten Sss slots.
        /// </summary>
        public static void gtSleCodeClear()	/* 판매거래 */
        {
	        SleRead.GcSleKey = 0;
	        SleRead.GiSleIO = 0;
	        SleRead.GsSleDate = "";
	        SleRead.GcSleNos = 0;
	        SleRead.GiSleIdx = 0;
	        SleRead.GiSleCstSelt = 0;
	        SleRead.GsSleName = "";
	        SleRead.GsSleBigo = "";
	        SleRead.GiSleOnOff = 0;
	        SleRead.GiSleSelt = 0;
	        SleRead.GiSleDupe = 0;
	        SleRead.GiSlePNot = 0;
	        SleRead.GcSlePRat = 0;
	        SleRead.GsSleStDate = "";
	        SleRead.GsSleEdDate = "";
	        SleRead.GsSleBarcode = "";
	        SleRead.GiSleUseDays = 0;
	        SleRead.GcSleTotPoint = 0;
	        SleRead.GcSleTotPanme = 0;
	        SleRead.GcSleTotDc = 0;
	        SleRead.GcSleTotDcHab = 0;
	        SleRead.GcSleTotDcMax = 0;
            SleRead.GcSlePackSu = 0;
            SleRead.GcSlePackPanme = 0;
            SleRead.GsSleInpDate = "";
            SleRead.GsSleInpTime = "";
            SleRead.GsSleWrtID = "";
            SleRead.GsSleWrtDate = "";
            SleRead.GsSleWrtTime = "";
            SleRead.GiSleWrtCom = 0;
            SleRead.GiSleWrtLog = 0;
            SleRead.GsSleWrtPsn = "";
            SleRead.GiSleSss1 = 0;
            SleRead.GiSleSss2 = 0;
            SleRead.GiSleSss3 = 0;
            SleRead.GiSleSss4 = 0;
            SleRead.GiSleSss5 = 0;
            SleRead.GiSleSss6 = 0;
            SleRead.GiSleSss7 = 0;
            SleRead.GiSleSss8 = 0;
            SleRead.GiSleSss9 = 0;
            SleRead.GiSleSss10 = 0;
        }


        /// <summary>
        /// Resets SlgRead, the sales line record. Its amount, price and discount fields are all
        /// decimal, and only the index, on/off flag, selection flag and Sss slots are int.
        /// </summary>
        public static void gtSleGodsClear()	/* 판매목록 */
        {
            SlgRead.GcSlgKey = 0;
            SlgRead.GiSlgIdx = 0;
            SlgRead.GcSlgGdsKey = 0;
            SlgRead.GiSlgOnOff = 0;
            SlgRead.GcSlgTotAmount = 0;
            SlgRead.GcSlgMjgAmount = 0;
            SlgRead.GcSlgAmount = 0;
            SlgRead.GiSlgSelt = 0;
            SlgRead.GcSlgPanme = 0;
            SlgRead.GcSlgDc = 0;
            SlgRead.GcSlgDcHab = 0;
            SlgRead.GcSlgDcMax = 0;
            SlgRead.GcSlgPackSu = 0;
            SlgRead.GcSlgPackPanme = 0;
            SlgRead.GiSlgSss1 = 0;
            SlgRead.GiSlgSss2 = 0;
            SlgRead.GiSlgSss3 = 0;
            SlgRead.GiSlgSss4 = 0;
            SlgRead.GiSlgSss5 = 0;
        }


        /// <summary>
        /// Resets SlhRead, the held-sale header. It has the same kind of date, name, remark and Wrt
        /// fields as SleRead but no totals.
        /// </summary>
        public static void gtSlhCodeClear()	/* 판매보류거래 */
        {
	        SlhRead.GcSlhKey =  0;
            SlhRead.GsSlhDate = "";
	        SlhRead.GcSlhNos =  0;
	        SlhRead.GsSlhName = "";
	        SlhRead.GsSlhBigo = "";
	        SlhRead.GiSlhOnOff = 0;
	        SlhRead.GiSlhPNot = 0;
	        SlhRead.GsSlhStDate = "";
	        SlhRead.GsSlhEdDate = "";
	        SlhRead.GsSlhInpDate = "";
	        SlhRead.GsSlhInpTime = "";
	        SlhRead.GsSlhWrtID = "";
	        SlhRead.GsSlhWrtDate = "";
	        SlhRead.GsSlhWrtTime = "";
	        SlhRead.GiSlhWrtCom = 0;
	        SlhRead.GiSlhWrtLog = 0;
	        SlhRead.GsSlhWrtPsn = "";
	        SlhRead.GiSlhSss1 = 0;
	        SlhRead.GiSlhSss2 = 0;
	        SlhRead.GiSlhSss3 = 0;
	        SlhRead.GiSlhSss4 = 0;
	        SlhRead.GiSlhSss5 = 0;
	        SlhRead.GiSlhSss6 = 0;
	        SlhRead.GiSlhSss7 = 0;
	        SlhRead.GiSlhSss8 = 0;
	        SlhRead.GiSlhSss9 = 0;
	        SlhRead.GiSlhSss10 = 0;
        }


        /// <summary>
        /// Resets ShgRead, the held-sale line. It stores a barcode string next to the goods key.
        /// </summary>
        public static void gtSlhGodsClear()	/* 판매보류목록 */
        {
	        ShgRead.GcShgKey = 0;
	        ShgRead.GsShgBarcode = "";
	        ShgRead.GcShgGdsKey = 0;
	        ShgRead.GiShgOnOff = 0;
	        ShgRead.GcShgDcHab = 0;
	        ShgRead.GiShgSss1 = 0;
	        ShgRead.GiShgSss2 = 0;
	        ShgRead.GiShgSss3 = 0;
	        ShgRead.GiShgSss4 = 0;
	        ShgRead.GiShgSss5 = 0;
        }


        /// <summary>
        /// Resets the read-side daily statistics record SltRead.
        /// </summary>
        public static void gtSleStatClear()	/* 일 통계 */
        {
	        SltRead.GcSltKey = 0;
	        SltRead.GiSltIO = 0;
	        SltRead.GcSltKey2 = 0;
	        SltRead.GiSltIdx = 0;
	        SltRead.GcSltAmount = 0;
	        SltRead.GcSltPoint = 0;
	        SltRead.GiSltApps = 0;
	        SltRead.GiSltWrtIdx = 0;
	        SltRead.GsSltWrtDate = "";
	        SltRead.GiSltWrtChit = 0;
	        SltRead.GiSltSss1 = 0;
	        SltRead.GiSltSss2 = 0;
	        SltRead.GiSltSss3 = 0;
	        SltRead.GiSltSss4 = 0;
	        SltRead.GiSltSss5 = 0;
        }


        /// <summary>
        /// Same field list as gtSleStatClear, but aimed at SltWrite. Read and write buffers are
        /// separate, so clearing one leaves the other as it was.
        /// </summary>
        public static void gtSleStatClear_Wrt()	/* 일 통계 */
        {
	        SltWrite.GcSltKey = 0;
	        SltWrite.GiSltIO = 0;
	        SltWrite.GcSltKey2 = 0;
	        SltWrite.GiSltIdx = 0;
	        SltWrite.GcSltAmount = 0;
	        SltWrite.GcSltPoint = 0;
	        SltWrite.GiSltApps = 0;
	        SltWrite.GiSltWrtIdx = 0;
	        SltWrite.GsSltWrtDate = "";
	        SltWrite.GiSltWrtChit = 0;
	        SltWrite.GiSltSss1 = 0;
	        SltWrite.GiSltSss2 = 0;
	        SltWrite.GiSltSss3 = 0;
	        SltWrite.GiSltSss4 = 0;
	        SltWrite.GiSltSss5 = 0;
        }


        /// <summary>
        /// Maps a grade number to one of five fixed labels. For example, 3 returns "VIP".
        /// </summary>
        public static string gsGetCstCodeDegree(int iSel) /* 고객코드_각종구분 */
        {
	        string result = "";

	        // There is no default branch. Any value outside 0 to 4, such as 9 or -1, leaves result
	        // as "" and returns that.
	        switch(iSel) 
	        {
	            case 0: result = "프렌즈"; break;
		        case 1: result = "페밀리"; break;
		        case 2: result = "스페셜"; break;
		        case 3: result = "VIP"; break;
                case 4: result = "V-VIP"; break; 
            }

	        return result;
        }


        /// <summary>
        /// Returns the ExtCode name stored under group 601 for the given number. 0 never touches
        /// the database.
        /// </summary>
        public static string gsGetPanCsBpmName(int iSel) /* 판매고객별반품사유 */
        {
	        string result = "";

	        // 0 yields a fixed prompt label instead of a name, so a blank selection shows guidance
	        // text.
	        if(iSel == 0)
	        {
		        result = "<-반품사유";
	        }
	        else
	        {
                // iSel is an int, so it is concatenated as digits without quotes. For iSel 5 the
                // filter becomes EcdIO=601 And EcdNo=5. The text goes into the shared field
                // fStrSQL, which any other call overwrites.
                fStrSQL = " Select  EcdName  from    ExtCode  Where   EcdIO=601    And   EcdNo=" + iSel + " ";

                // A keyset cursor lets RecordCount report the real row count in ADO. A
                // forward-only cursor would report -1, and the check below would then never pass.
                Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0); /* 한개읽기 */

                // With at least one match, the name is read from the row the recordset is
                // positioned on after Open. With no match, result stays "".
                if(Ado.GAdoRst.RecordCount >= 1) result = Str.gsGetNullTrim(Ado.GAdoRst.Fields["EcdName"].Value.ToString());

		        // Ado.GAdoRst is one recordset shared by callers. Closing it here lets the next
		        // Open on it succeed, since ADO will not open a recordset that is already open.
		        Ado.GAdoRst.Close();
	        }

	        return result;
        }

        /// <summary>
        /// Same flow as gsGetPanCsBpmName, but for ExtCode group 602 and with its own prompt label
        /// for 0.
        /// </summary>
        public static string gsGetPanCSobiName(int iSel) /* 판매고객별사내소비 */
        {
	        string result = "";

	        if(iSel == 0)
	        {
		        result = "<-사내소비";
	        }
	        else
	        {
                // Only the EcdIO value differs from the group 601 query. For iSel 2 the filter is
                // EcdIO=602 And EcdNo=2.
                fStrSQL = " Select  EcdName  from    ExtCode  Where   EcdIO=602    And   EcdNo=" + iSel + " ";

                Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0); /* 한개읽기 */

                if(Ado.GAdoRst.RecordCount >= 1) result = Str.gsGetNullTrim(Ado.GAdoRst.Fields["EcdName"].Value.ToString());

		        // Closes the shared recordset so the next lookup can open it again.
		        Ado.GAdoRst.Close();
	        }

	        return result;
        }

    }
}
