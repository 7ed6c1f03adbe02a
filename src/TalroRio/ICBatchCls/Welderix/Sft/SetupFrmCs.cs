/*
 * Rebuilds the ExtCode rows whose EcdIO is 401 so that they hold the card and payment code list
 * for the terminal type stored in Sts.GiSetVan. ftInsertCardTable picks one of five fixed lists,
 * deletes the old 401 rows and then calls ftInsertCardRtn once per entry, with consecutive keys
 * and one shared timestamp. Two small handlers on the same setup form put the machine name into
 * the server text boxes. GdsRepeateFrm is a separate modal-style dialog that shows a repeated
 * item's details, read from shared Com fields. It plays a notify sound and reports the user's
 * choice back through Com.GiGdsRepYesNo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ADODB;

namespace MS
{
    public partial class SetupFrm : System.Windows.Forms.Form
    {
        #region ftInsertCardTable

        /// <summary>
        /// Acts only when Sts.GiSetVan is 1, 4, 5, 9 or 10. For any other value nothing is deleted
        /// or inserted, so whatever 401 rows already exist stay in place. The matching branch
        /// inserts 14, 24, 41, 108 or 20 rows respectively. Within every branch the EcdNo values
        /// are listed in ascending order, so sorting by EcdKey gives the same order as sorting by
        /// EcdNo.
        /// </summary>
        private void ftInsertCardTable()
        {
            // fsNowDate and fsNowTime are form fields that ftInsertCardRtn reads for EcdWrtdate
            // and EcdWrtTime. They must be set here, before any insert, and every row written in
            // one run gets the same date and time.
            fsNowDate = Com.gsGetNowDate8();
            fsNowTime = Com.gsGetNowTime6();
            // The starting key is the last six characters of the eight-character date joined to
            // the first four of the six-character time, then parsed as a number. With digits
            // "12345678" and "901234" this gives "3456789012", or 3456789012. Each insert then
            // uses the next integer, so the keys of one run are consecutive and start at a value
            // that depends only on the current minute.
            decimal lcSnoKey = Str.gcValue(Str.gsRight(fsNowDate, 6) + Str.gsLeft(fsNowTime, 4));

            // fStrSQL is a shared field that ftInsertCardRtn overwrites with its INSERT text. That
            // is why every branch executes this DELETE as its first step, before the first insert
            // replaces the string. Running this method again therefore replaces the list instead
            // of adding to it.
            fStrSQL = " Delete from ExtCode Where EcdIO=401 ";

            if (Sts.GiSetVan == 1) //한결제
            {
                // Execute reports the number of affected rows through the out object. That count
                // is converted via its string form into Ado.GiRecAffected, and nothing here checks
                // it, so an empty table simply yields zero.
                Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());

                // Each call writes one row and the key is then incremented, so no two rows from
                // this run share an EcdKey. The value added after the final call of a branch is
                // not read again.
                ftInsertCardRtn(lcSnoKey, 6, "하나카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 7, "신한카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 8, "외환카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 16, "국민카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 18, "농협카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 26, "비씨카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 27, "현대카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 28, "JCB"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 29, "엘지카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 31, "삼성카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 47, "롯데카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 48, "해외DIN"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 49, "해외MST"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 50, "해외VISA"); lcSnoKey = lcSnoKey + 1;
            }

            if (Sts.GiSetVan == 4) //NICE
            {
                Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());

                // This list reuses some EcdNo values that other branches use for different names.
                // Only one branch can run for a given Sts.GiSetVan, so the lists are never mixed
                // in the table.
                ftInsertCardRtn(lcSnoKey, 1, "비씨"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 2, "신한"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3, "삼성"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 4, "현대"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 5, "롯데"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 7, "국민"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 8, "외환"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 9, "해외"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 11, "수협"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 12, "농협"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 13, "시티(한미)"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 14, "평화"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 15, "시티(구한미)"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 17, "신협"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 18, "은련"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 19, "롯데19"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 22, "제주"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 23, "광주"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 24, "전북"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 25, "조흥"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 27, "하나"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 30, "신세계"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 44, "카카오페이"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 76, "제로페이"); lcSnoKey = lcSnoKey + 1; 
            }

            if (Sts.GiSetVan == 5) //KICC
            {
                Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());

                // The codes in this branch run from 170 to 9400 with wide gaps, so EcdNo is a code
                // value, not a position. Consecutive EcdKey values are still assigned in the
                // listed order.
                ftInsertCardRtn(lcSnoKey, 170, "국민카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 171, "농협"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 172, "씨티카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 173, "수협"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 175, "우리카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 176, "씨티은행"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 177, "신세계한미"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 200, "해외카드"); lcSnoKey = lcSnoKey + 1; 
                ftInsertCardRtn(lcSnoKey, 203, "해외카드(LG)"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 300, "신한카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 400, "비씨카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 505, "외환카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 506, "광주은행"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 507, "제주은행"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 508, "전북은행"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 511, "조흥은행"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 514, "신한은행"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 516, "주택은행"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 521, "하나SK카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 522, "산은캐피탈"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 1000, "JCB카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 1100, "롯데아멕스카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 1200, "현대카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 1300, "삼성카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 1400, "롯데카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3900, "카카오페이"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 4300, "바코드 계좌이체"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 5100, "크라운베이커리"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 7300, "LG My Point"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 7301, "LG정유"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 7302, "LG 보너스클럽"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 7400, "OK CashBag"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 7500, "드림라이프카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 7700, "제로페이"); lcSnoKey = lcSnoKey + 1; 
                ftInsertCardRtn(lcSnoKey, 7900, "All@카드"); lcSnoKey = lcSnoKey + 1; 
                ftInsertCardRtn(lcSnoKey, 8002, "뱅크타운(수표조회)"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 8003, "금융결제원(직불)"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 9100, "SECUTEC"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 9200, "KT"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 9300, "INTERBANK"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 9400, "KTF"); lcSnoKey = lcSnoKey + 1;
            }

            if (Sts.GiSetVan == 9) //KSNet
            {
                Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());

                // This is the longest list at 108 entries, so all 108 inserts plus the delete run
                // one after another on the shared connection. Nothing in the shown code wraps them
                // in a transaction. If one Execute throws, the rows already written stay in place
                // and the later entries are skipped.
                ftInsertCardRtn(lcSnoKey, 100, "비씨"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 110, "우리"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 200, "KB국민"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 201, "NH농협"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 202, "수협"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 203, "한미"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 204, "농협참사랑"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 206, "씨티"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 300, "외환"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 301, "제주"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 302, "광주"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 303, "전북"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 305, "산은캐피탈"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 309, "주택"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 310, "하나"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 400, "삼성"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 500, "신한"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 700, "JCB"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 800, "현대"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 810, "해외DINERS"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 900, "롯데"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 1000, "해외VISA"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 1100, "해외MASTER"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 1300, "농협전자상품권"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 1400, "월드패스"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 1500, "KVP"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 1600, "러시아 MIR"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 1610, "베트남 E월렛"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 1620, "베트남 NAPAS"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 1630, "인도네시아 GPN"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 1700, "해외AMEX"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 1800, "한화자사"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 1900, "해외은련"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 2100, "직불"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3000, "SKT멤버스"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3001, "GOB"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3002, "캐쉬백"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3003, "엘지포인트"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3004, "엘지보너스"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3005, "티씨아이"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3007, "크레비즈"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3008, "LGU+멤버스"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3009, "글로벌캐쉬"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3010, "GB카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3012, "코스통상"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3013, "KT멤버스"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3014, "ROOT25"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3015, "자유도시"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3016, "메트릭스"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3017, "삼성포인트"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3018, "MBCARD"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3019, "블루머니"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3020, "KT콜"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3021, "NICEPG오프라인PG"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3024, "프리포인트"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3025, "A1포인트"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3035, "기프티콘"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3036, "한페이시스"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3037, "기가포인트"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3038, "꿈자람"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3039, "푸르미"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3040, "뷰티플렉스"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3041, "에코머니"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3042, "온누리상품권"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3043, "와이즈포인트"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3044, "해피포인트"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3045, "유카드코리아"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3046, "바우처서비스"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3047, "더존"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3048, "캐시비"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3049, "현금IC"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3051, "오포인트"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3052, "이니시스"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3053, "EXIMBAY DCC"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3054, "하이굿"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3055, "오피넷 유가정보"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3056, "위챗페이"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3057, "리퀴드페이"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3059, "ALLIEX DCC"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3060, "글로벌텍스프리"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3061, "파투아"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3062, "HiPay"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3063, "L.POINT"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3064, "알리페이"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3066, "KICC"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3067, "매칭찬스"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3068, "ATA POINT"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3070, "농협신경제통합"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3071, "다날오프라인PG"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3074, "PayPro"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3075, "다날삼성페이"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3076, "BON포인트"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3077, "카카오상품권"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3078, "제로페이"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3079, "도로공사 미납요금"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3080, "현대M포인트"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3081, "카카오페이 머니"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3083, "세틀뱅크오프라인PG"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3084, "SSGPAY"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3085, "PAYCO"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3086, "L.PAY"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3143, "해피상품권"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 5000, "현금영수증"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 5010, "갤럭시아현금영수증"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 5020, "헥토현금영수증"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 5100, "국세청 일용근로소득"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 9100, "제이티넷"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 9900, "출입QR"); lcSnoKey = lcSnoKey + 1;
            }

            if (Sts.GiSetVan == 10) //한국정보통신
            {
                Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());

                // As in the other branches, the delete has already run. The 20 calls below add
                // rows with ascending EcdNo values, the last two codes being 3900 and 7700.
                ftInsertCardRtn(lcSnoKey, 1, "비씨카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 2, "국민카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3, "외환카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 4, "삼성카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 5, "신한카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 8, "해외카드(비자,마스터)"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 9, "현대카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 10, "롯데카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 12, "농협카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 13, "수협카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 14, "씨티카드(한미)"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 15, "하나SK카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 17, "광주카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 22, "전북카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 23, "제주카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 24, "씨티카드(신세계한미)"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 28, "해외카드(JCB)"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 31, "씨티카드"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 3900, "카카오페이"); lcSnoKey = lcSnoKey + 1;
                ftInsertCardRtn(lcSnoKey, 7700, "제로페이"); lcSnoKey = lcSnoKey + 1;

            }

        }

        /// <summary>
        /// Builds and runs one INSERT for a row with EcdIO fixed at 401 and EcdJata fixed at 0.
        /// EcdKey and EcdNo are written as plain numbers, and the date and time come from fsNowDate
        /// and fsNowTime set by the caller. A null EcdName is stored as an empty string, and each
        /// single quote in the name is doubled so the SQL literal stays closed. For example, O'K
        /// becomes 'O''K'.
        /// </summary>
        private void ftInsertCardRtn(decimal EcdKey, decimal EcdNo, string EcdName)
        {
            // The statement text goes into the shared fStrSQL field, replacing whatever the caller
            // left there. Callers must therefore run their own statement before calling this
            // method.
            fStrSQL = " Insert Into ExtCode (" +
                      "         EcdKey," +
                      "         EcdIO," +
                      "         EcdNo," +
                      "         EcdName," +
                      "         EcdJata," +
                      "         EcdWrtdate," +
                      "         EcdWrtTime" +
                      "         )  Values (" +
                      "         " + EcdKey + "," +
                      "         401," +
                      "         " + EcdNo + "," +
                      "         '" + (EcdName ?? "").Replace("'", "''") + "'," +
                      "         0," +
                      "         '" + fsNowDate + "'," +
                      "         '" + fsNowTime + "'" +
                      "         ) ";

            // The affected-row count is stored in the shared Ado fields, so after a full branch
            // those fields reflect only the last insert.
            Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());
        }

        #endregion


        private void MainServerLbl_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears the text box first and then fills it with the local machine name through
        /// ftGetMyComputerName with selector 1, which targets the POS server box.
        /// </summary>
        private void PosServerLbl_Click(object sender, EventArgs e)
        {
            PosServerTxt.Text = "";
            ftGetMyComputerName(1); 
        }

        /// <summary>
        /// Selector 0 writes the machine name to MainServerTxt. Every other value, including
        /// negative numbers, writes it to PosServerTxt.
        /// </summary>
        private void ftGetMyComputerName(int iSel)
        {
            if (iSel == 0)
            {
                MainServerTxt.Text = System.Environment.MachineName;
            }
            else
            {
                PosServerTxt.Text = System.Environment.MachineName;
            }
        }
    }

    /// <summary>
    /// A dialog that shows the barcode, line, name, a further text value and price of a repeated
    /// item, all taken from Com fields the caller must fill before showing it. When it closes,
    /// Com.GiGdsRepYesNo is 1 only if the confirm button was clicked, and 0 for cancel, Escape or
    /// the window's close box. The title text says it asks whether to merge the duplicate entries.
    /// </summary>
    public class GdsRepeateFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// This container is never assigned in InitializeComponent, so Dispose only disposes it if
        /// other code sets it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The labels only display values copied in the Load handler. The two buttons are wired to
        /// Click and KeyDown handlers in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Label GdsTitleLbl;
        private System.Windows.Forms.Label GdsBarcodeLbl;
        private System.Windows.Forms.Label GdsLineLbl;
        private System.Windows.Forms.Label GdsNameLbl;
        private System.Windows.Forms.Label GdsKygLbl;
        private System.Windows.Forms.Label GdsPriceLbl;
        private System.Windows.Forms.Button WelderixExitBtn;
        private System.Windows.Forms.Button WelderixEnterBtn;

        /// <summary>
        /// Declares the Windows multimedia PlaySound function. Its first argument is a file path
        /// when SND_FILENAME is set, and null together with SND_PURGE stops sounds that are
        /// playing.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("WinMM.dll")]
        public static extern bool PlaySound(String fname, int Mod, int flag);

        /// <summary>
        /// The three flag values are the documented PlaySound constants. SND_ASYNC makes the call
        /// return while the sound keeps playing, and SND_FILENAME makes the first argument a file
        /// path.
        /// </summary>
        public int SND_ASYNC = 0x0001;
        public int SND_FILENAME = 0x00020000;
        public int SND_PURGE = 0x0040;

        /// <summary>
        /// All controls and event hookups, including Load and Activated, come from
        /// InitializeComponent, so it must run before the form is shown.
        /// </summary>
        public GdsRepeateFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets the shared answer to 0 first, so any way of closing other than the confirm button
        /// leaves "no". The line number is turned into text with Str.gsIStr and the price with
        /// Vlu.gsCurToStr140, and the other labels show the Com strings unchanged.
        /// </summary>
        private void GdsRepeateFrm_Load(object sender, EventArgs e)
        {
            Com.GiGdsRepYesNo = 0;
            GdsBarcodeLbl.Text = Com.GsErrBarcode;
            GdsLineLbl.Text = Str.gsIStr(Com.GiErrGdsLine);
            GdsNameLbl.Text = Com.GsErrGdsName;
            GdsKygLbl.Text = Com.GsErrGdsKyg;
            GdsPriceLbl.Text = Vlu.gsCurToStr140(Com.GcErrGdsPrice);
        }

        /// <summary>
        /// Activated fires each time the form becomes the active window, not only once. The sound
        /// therefore plays again whenever focus comes back to the dialog.
        /// </summary>
        private void GdsRepeateFrm_Activated(object sender, EventArgs e)
        {            
            // The wave file is looked up in a Wave folder under the application's startup
            // directory. If the file is missing, the existence check skips playback and the dialog
            // stays silent.
            string lsFile = Application.StartupPath.ToString() + @"\Wave\" + "23_Notify.wav";

            try
            {
                if (System.IO.File.Exists(lsFile))
                {
                    // The combined flags make PlaySound treat the string as a file name and return
                    // at once, so the dialog stays responsive while the sound plays.
                    ftPlay(lsFile, SND_FILENAME | SND_ASYNC);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the file check or the native call is recorded in
                // Com.GsErrMessage instead of being raised. The dialog still opens normally.
                Com.GsErrMessage = ex.Message;
            }
        }

        /// <summary>
        /// Sets the answer to 1 before closing, so the caller sees the confirmation after the
        /// dialog returns.
        /// </summary>
        private void WelderixEnterBtn_Click(object sender, EventArgs e)
        {
            //'WelderixEnterBtn_Click : '확인
            Com.GiGdsRepYesNo = 1;
            ftFormClose();
        }

        /// <summary>
        /// Escape closes without touching the answer, which Load set to 0. These key handlers are
        /// attached only to the two buttons, so Escape works when one of the buttons has focus.
        /// </summary>
        private void WelderixEnterBtn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) //키값 : ESC
            {
                ftFormClose();
            }
        }

        /// <summary>
        /// Closes without changing the answer, leaving the 0 set in Load.
        /// </summary>
        private void WelderixExitBtn_Click(object sender, EventArgs e)
        {
            ftFormClose();
        }

        private void WelderixExitBtn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) //키값 : ESC
            {
                ftFormClose();
            }
        }

        /// <summary>
        /// Every close path in this form goes through here. The answer value must be set before
        /// this call for the caller to see it.
        /// </summary>
        private void ftFormClose()
        {
            this.Close();
        }

        /// <summary>
        /// Passes the path and flags straight to PlaySound with 0 as the module argument, which is
        /// the value used when the sound comes from a file.
        /// </summary>
        private void ftPlay(string fName, int SoundFlags)
        {
            PlaySound(fName, 0, SoundFlags);
        }

        /// <summary>
        /// Calls PlaySound with a null name and SND_PURGE, which stops sounds that are playing.
        /// </summary>
        private void ftPlayStop()
        {
            PlaySound(null, 0, SND_PURGE);
        }

        /// <summary>
        /// Disposes the component container when it is set and disposal is explicit, then lets the
        /// base form release its controls.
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
        /// Creates and places the labels and buttons, and sets the title text and button captions.
        /// It also connects the Click, KeyDown, Load and Activated handlers. The confirm button has
        /// TabIndex 0, so it holds the initial focus, and CenterParent places the dialog over its
        /// owner.
        /// </summary>
        private void InitializeComponent()
        {
            this.GdsTitleLbl = new System.Windows.Forms.Label();
            this.GdsBarcodeLbl = new System.Windows.Forms.Label();
            this.GdsLineLbl = new System.Windows.Forms.Label();
            this.GdsNameLbl = new System.Windows.Forms.Label();
            this.GdsKygLbl = new System.Windows.Forms.Label();
            this.GdsPriceLbl = new System.Windows.Forms.Label();
            this.WelderixExitBtn = new System.Windows.Forms.Button();
            this.WelderixEnterBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // GdsTitleLbl
            // 
            this.GdsTitleLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.GdsTitleLbl.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GdsTitleLbl.Location = new System.Drawing.Point(12, 46);
            this.GdsTitleLbl.Name = "GdsTitleLbl";
            this.GdsTitleLbl.Size = new System.Drawing.Size(260, 33);
            this.GdsTitleLbl.TabIndex = 2;
            this.GdsTitleLbl.Text = "+ 상품 중복 합치기 +";
            this.GdsTitleLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GdsBarcodeLbl
            // 
            this.GdsBarcodeLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.GdsBarcodeLbl.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GdsBarcodeLbl.Location = new System.Drawing.Point(12, 93);
            this.GdsBarcodeLbl.Name = "GdsBarcodeLbl";
            this.GdsBarcodeLbl.Size = new System.Drawing.Size(217, 25);
            this.GdsBarcodeLbl.TabIndex = 4;
            this.GdsBarcodeLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GdsLineLbl
            // 
            this.GdsLineLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GdsLineLbl.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GdsLineLbl.Location = new System.Drawing.Point(233, 93);
            this.GdsLineLbl.Name = "GdsLineLbl";
            this.GdsLineLbl.Size = new System.Drawing.Size(39, 25);
            this.GdsLineLbl.TabIndex = 5;
            this.GdsLineLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GdsNameLbl
            // 
            this.GdsNameLbl.BackColor = System.Drawing.Color.LightCyan;
            this.GdsNameLbl.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GdsNameLbl.Location = new System.Drawing.Point(12, 122);
            this.GdsNameLbl.Name = "GdsNameLbl";
            this.GdsNameLbl.Size = new System.Drawing.Size(260, 25);
            this.GdsNameLbl.TabIndex = 6;
            this.GdsNameLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GdsKygLbl
            // 
            this.GdsKygLbl.BackColor = System.Drawing.Color.LightCyan;
            this.GdsKygLbl.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GdsKygLbl.Location = new System.Drawing.Point(12, 151);
            this.GdsKygLbl.Name = "GdsKygLbl";
            this.GdsKygLbl.Size = new System.Drawing.Size(128, 25);
            this.GdsKygLbl.TabIndex = 7;
            this.GdsKygLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GdsPriceLbl
            // 
            this.GdsPriceLbl.BackColor = System.Drawing.Color.LightCyan;
            this.GdsPriceLbl.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GdsPriceLbl.Location = new System.Drawing.Point(144, 151);
            this.GdsPriceLbl.Name = "GdsPriceLbl";
            this.GdsPriceLbl.Size = new System.Drawing.Size(128, 25);
            this.GdsPriceLbl.TabIndex = 8;
            this.GdsPriceLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // WelderixExitBtn
            // 
            this.WelderixExitBtn.BackColor = System.Drawing.Color.Silver;
            this.WelderixExitBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixExitBtn.Location = new System.Drawing.Point(143, 202);
            this.WelderixExitBtn.Name = "WelderixExitBtn";
            this.WelderixExitBtn.Size = new System.Drawing.Size(61, 30);
            this.WelderixExitBtn.TabIndex = 1;
            this.WelderixExitBtn.Text = "취소";
            this.WelderixExitBtn.UseVisualStyleBackColor = false;
            this.WelderixExitBtn.Click += new System.EventHandler(this.WelderixExitBtn_Click);
            this.WelderixExitBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WelderixExitBtn_KeyDown);
            // 
            // WelderixEnterBtn
            // 
            this.WelderixEnterBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.WelderixEnterBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixEnterBtn.Location = new System.Drawing.Point(80, 202);
            this.WelderixEnterBtn.Name = "WelderixEnterBtn";
            this.WelderixEnterBtn.Size = new System.Drawing.Size(61, 30);
            this.WelderixEnterBtn.TabIndex = 0;
            this.WelderixEnterBtn.Text = "확인";
            this.WelderixEnterBtn.UseVisualStyleBackColor = false;
            this.WelderixEnterBtn.Click += new System.EventHandler(this.WelderixEnterBtn_Click);
            this.WelderixEnterBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WelderixEnterBtn_KeyDown);
            // 
            // GdsRepeateFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSlateGray;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.WelderixExitBtn);
            this.Controls.Add(this.WelderixEnterBtn);
            this.Controls.Add(this.GdsPriceLbl);
            this.Controls.Add(this.GdsKygLbl);
            this.Controls.Add(this.GdsNameLbl);
            this.Controls.Add(this.GdsLineLbl);
            this.Controls.Add(this.GdsBarcodeLbl);
            this.Controls.Add(this.GdsTitleLbl);
            this.MaximizeBox = false;
            this.Name = "GdsRepeateFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "상품 중복 합치기";
            this.Load += new System.EventHandler(this.GdsRepeateFrm_Load);
            this.Activated += new System.EventHandler(this.GdsRepeateFrm_Activated);
            this.ResumeLayout(false);
        }

    }
}
