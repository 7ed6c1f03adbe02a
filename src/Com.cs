/*
 * Holds the static state that forms hand to one another (login identity, error details, dialog
 * answers, open-form markers, chosen slips and lookup keys), plus shared helpers. The SQL helpers
 * rewrite statements when Ado.giMySQL reports a non-zero format, and they leave quoted literals
 * untouched. They also build LIKE filters from typed search words. The date helpers work on
 * yyyyMMdd and HHmmss strings parsed with the invariant culture, and most of them return "", -1, 0
 * or today on bad input. A position-keyed XOR turns connection strings and passwords into hex and
 * back.
 */
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace MS
{
    /*
    공통 : 화면 사이에 넘기는 전역 변수, 날짜/시간, SQL 변환, 부호화 함수
    */

    class Com
    {
        //---- 접속, 사용자 (Ado.giLogOnIs 가 채운다)
        public static int GiOnLineChk = 1;          // 1: 온라인(메인 DB), 2: 오프라인(POS DB)
        /// <summary>
        /// LogOnFrm.gtReadSetting copies this from the settings. gbLogIDisSuperAdmin uses it as the
        /// LogIDX filter.
        /// </summary>
        public static int GiCompNo = 0;             // 회사번호 (로그인 화면: Sts.GiSetCompNo)
        public static int GiComputerNo = 0;         // 컴퓨터(POS) 번호
        public static int GiCompterLogOn = 0;
        /// <summary>
        /// LogOnFrm sets this to 0 after a successful login, just before it opens DataRecSendFrm.
        /// </summary>
        public static int GiDataRecSend = 0;
        public static int GiSetupSelect = 0;        // 0: 설정 감춤(로그인 전), 1: 모두 보임
        public static string GsUserID = "";
        public static string GsUserPwd = "";
        public static string GsUserPwd2 = "";       // 부호화된 비밀번호 (LogPwd2)
        public static int GiUserEcrypt = 0;         // 1: GsUserPwd2 사용
        public static string GsUserName = "";
        public static string GsUserNameDisp = "";
        public static string GsUserHp = "";
        public static int GoPsnNo = 0;
        public static decimal GcPsnKey = 0;
        public static string GsPassWord = "";
        /// <summary>
        /// KeyPadFrm clears this when it is constructed and fills it only on 확인, so after 취소 or a
        /// plain close it stays "".
        /// </summary>
        public static string GsKeyPadString = "";

        //---- 오류
        public static string GsErrMessage = "";
        public static string GsErrTitle = "";
        public static string GsErrBarcode = "";
        public static string GsErrGdsName = "";
        public static string GsErrGdsKyg = "";
        public static decimal GcErrGdsPrice = 0;
        public static int GiErrGdsLine = 0;
        public static int GiErrCount = 0;
        public static int GiGdsRepYesNo = 0;

        //---- 선택, 확인 화면
        public static string GsChoiceTitle = "";
        public static int GiChoiceYesNo = 0;        // 1: 예
        public static decimal GcTemChoiceNow = 0;
        public static decimal GcTemChoiceInp = 0;
        public static decimal GcTemChoiceRmd = 0;
        public static int GiPrintSuSelt = 0;
        public static int GiSelectPrint = 0;        // 1: 인쇄안함
        public static int GiSelectPrintOnOff = 0;
        public static int GiSelectSign = 0;         // 0: 서명 받음
        public static int GiSelectSoundOff = 0;
        public static int GiSelectCoin = 0;         // 1: 동전 자동지급 안함
        public static int GiSelectDraw = 0;         // 1: 돈통 자동열기 안함
        public static int GiPrintChitOnOff = 0;

        //---- 열린 화면 표시 (1: 열림)
        public static int GiCstGodsForm = 0;
        public static int GiPanChitForm = 0;
        public static int GiPanGodsForm = 0;
        public static int GiPanTimeForm = 0;
        public static int GiTemWaitForm = 0;
        public static int GiTerminateForm = 0;

        //---- 계산 화면
        public static int GiCashExecWrite = 0;      // 0: 판매, -1: 반품, -2: 외상입금, 1: 계산 기록됨
        public static int GiCashExecWriteCard1 = 0;
        public static int GiCashExecWriteCard2 = 0;
        public static int GiCashExecWriteCard3 = 0;
        public static int GiCashExecNotCommit = 0;
        public static int GiCashExecPrintNot = 0;
        public static int GiPanCSobiFlg = 0;
        public static int GiPanCSobiSel = 0;
        public static int GiPanCsBpmFlg = 0;
        public static int GiPanCsBpmSel = 0;
        public static int GiGdsDcDanIik = 0;
        public static string GsPJBar1 = "21";       // 전자저울 바코드 식별번호 (고객바코드 27 과 다름)
        public static string GsPJBar2 = "22";
        public static string GsPJBar3 = "23";
        public static string GsPJBar4 = "24";
        public static string GsPJBar5 = "25";
        public static string GsPJBar6 = "26";
        public static System.Diagnostics.Process ProgramTTS;   // 원격지원 프로그램

        //---- 조회(도움) 화면에서 고른 전표 : 날짜(yyyyMMdd), 전표번호
        public static int GiChitSearch = 0;
        public static int GiDlvSeltFlg = 0;
        public static int GiGdsListSelt = 0;        // 1:판매, 2:대기, 3:배달, 5:전체대기
        public static string GsGdsListDate = "";
        public static int GoGdsListChtNo = 0;
        public static int GiGdsListPosNo = 0;
        public static decimal GcGdsListChtHab = 0;
        public static decimal GcGdsListChtCard = 0;
        public static decimal GcGdsListCstKey = 0;
        public static decimal GcGdsListTrsKey = 0;
        public static int GiPanHelpSelt = 0;
        public static int GiPanHelpPrint = 0;
        public static string GsPanHelpDate = "";
        public static string GsPanHelpPrtDate = "";
        public static int GoPanHelpChtNo = 0;
        public static int GiWatHelpPrint = 0;
        public static string GsWatHelpDate = "";
        public static int GoWatHelpChtNo = 0;
        public static string GsWatHelpAllDate = "";
        public static int GoWatHelpAllPosNo = 0;
        public static int GoWatHelpAllChtNo = 0;
        public static int GiPanListForm = 0;         // 판매 목록 화면 열림
        public static int GiPrtHelpPrint = 0;
        public static string GsPrtHelpDate = "";
        public static int GoPrtHelpChtNo = 0;
        public static int GiBdlHelpPrint = 0;
        public static string GsBdlHelpDate = "";
        public static int GoBdlHelpChtNo = 0;
        public static int GiMnyHelpPrint = 0;
        public static string GsMnyHelpDate = "";
        public static int GoMnyHelpChtNo = 0;
        public static decimal GcGdsHelpKey = 0;
        public static string GsGdsHelpSeek = "";
        public static decimal GcGdsSeltectKey = 0;
        public static decimal GcCstHelpKey = 0;
        public static string GsCstHelpSeek = "";
        public static decimal GcTrsHelpKey = 0;
        public static string GsTrsHelpSeek = "";
        public static int GiTrsHelpIO = 0;
        public static int GoExtHelpNo = 0;
        public static string GsExtHelpName = "";

        //---- 지금 날짜, 시간
        public static string GsNowDate { get { return gsGetNowDate8(); } }           // yyyyMMdd
        public static string GsNowTime { get { return gsGetNowTime6(); } }           // HHmmss
        public static string GsNowDateFm { get { return gsGetNowDate8_Fm(); } }      // yyyy-MM-dd
        public static string GsNowTimeFm { get { return gsTime6To_Fm(gsGetNowTime6()); } }   // HH:mm:ss
        public static int GiNowYear { get { return DateTime.Now.Year; } }
        public static int GiNowMon { get { return DateTime.Now.Month; } }
        public static int GiNowDay { get { return DateTime.Now.Day; } }

        /// <summary>
        /// Matches one single-quoted literal, where a doubled quote inside counts as part of the
        /// literal rather than its end.
        /// </summary>
        static readonly Regex fRxLit = new Regex("'(?:[^']|'')*'");

        //---------------------------------------------------------------------------------------
        // Procedure : gsSQL
        // Purpose   : Ado.giMySQL(iMain) 이 1 (PostgreSQL) 이면 문장을 PostgreSQL 로 고친다 (문자열 상수 안은 그대로)
        //             Len( -> Length( / 문자열 상수 옆의 + -> ||
        //---------------------------------------------------------------------------------------
        public static string gsSQL(string sSQL)
        {
            // Uses statement format 0, the main connection.
            return gsSQL(sSQL, 0);
        }
        public static string gsSQL(string sSQL, int iMain)
        {
            if (sSQL == null || Ado.giMySQL(iMain) == 0) return sSQL;

            StringBuilder sb = new StringBuilder();
            int p = 0;
            // Only the text between literals is rewritten. For example, "Select Len(Nm) + 'A' +
            // Cd" splits into "Select Len(Nm) + ", which becomes "Select Length(Nm) || ". The
            // literal 'A' is copied as is, and the tail " + Cd" becomes " || Cd".
            foreach (Match m in fRxLit.Matches(sSQL))
            {
                sb.Append(fsSQL_Pg(sSQL.Substring(p, m.Index - p), p > 0, true)).Append(m.Value);
                p = m.Index + m.Length;
            }
            // The tail has no literal after it, so only a leading + (when a literal came before)
            // can change.
            return sb.Append(fsSQL_Pg(sSQL.Substring(p), p > 0, false)).ToString();
        }
        static string fsSQL_Pg(string S, bool bAfterLit, bool bBeforeLit)
        {
            // The word boundary keeps names such as StrLen( unchanged. Case is ignored, so "LEN ("
            // is also rewritten.
            S = Regex.Replace(S, @"\bLen\s*\(", "Length(", RegexOptions.IgnoreCase);
            // Only a + that touches a literal becomes ||, so numeric additions such as "a + b"
            // stay arithmetic.
            if (bAfterLit) S = Regex.Replace(S, @"^(\s*)\+", "$1||");
            if (bBeforeLit) S = Regex.Replace(S, @"\+(\s*)$", "||$1");
            return S;
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gsSQL_Seek_String
        // Purpose   : 조회 조건 : 띄어쓴 낱말마다 sCol Like '%낱말%' (And)
        //             iSel=1 (전화번호) : '-' 를 뺀 숫자로 비교
        //---------------------------------------------------------------------------------------
        public static string gsSQL_Seek_String(string sCol, string sSeek, int iSel)
        {
            string A = "";
            // Splitting on spaces with empty entries removed means repeated spaces add no empty
            // conditions.
            foreach (string W in (sSeek ?? "").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string S = W, C = sCol;
                // In phone mode a word is compared as the value returned by Str.gsGetNumber
                // against the column with '-' removed. Words for which that value is empty use the
                // plain column.
                if (iSel == 1 && Str.gsGetNumber(W) != "")
                {
                    S = Str.gsGetNumber(W);
                    C = "Replace(" + sCol + ",'-','')";
                }
                // Single quotes inside each word are doubled before it is put into the literal.
                A = A + (A == "" ? "" : " And ") + C + " Like '%" + S.Replace("'", "''") + "%'";
            }
            // A null or blank search returns a bare "Like '%'" condition for the column.
            return (A == "") ? sCol + " Like '%'" : A;
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gsEncodingRtn, gsDecodingRtn
        // Purpose   : DB 연결문자열, 비밀번호 부호화 (UTF-8 바이트 XOR -> 16진수), 풀기
        //             16진수가 아닌 값은 부호화되지 않은 값으로 보고 그대로 돌려준다
        //---------------------------------------------------------------------------------------
        public static string gsEncodingRtn(string sStr)
        {
            byte[] B = Encoding.UTF8.GetBytes(sStr ?? "");
            StringBuilder sb = new StringBuilder();
            // Each UTF-8 byte becomes two uppercase hex digits, so the output is twice the byte
            // count. A Hangul syllable (three UTF-8 bytes) gives six hex characters.
            for (int i = 0; i < B.Length; i++) sb.Append((B[i] ^ fiCodeKey(i)).ToString("X2"));
            return sb.ToString();
        }
        public static string gsDecodingRtn(string sStr)
        {
            string S = (sStr ?? "").Trim();
            // Odd length or any non-hex character means the value is returned trimmed, as plain
            // text. Any even-length hex string goes through decoding.
            if (S.Length % 2 != 0 || !Regex.IsMatch(S, "^[0-9A-Fa-f]*$")) return S;

            byte[] B = new byte[S.Length / 2];
            // Byte i is XORed with the same position key that the encoder used. XOR applied twice
            // restores the byte, which is why decoding reverses encoding.
            for (int i = 0; i < B.Length; i++) B[i] = (byte)(Convert.ToByte(S.Substring(i * 2, 2), 16) ^ fiCodeKey(i));
            return Encoding.UTF8.GetString(B);
        }
        static int fiCodeKey(int i)
        {
            // The key depends only on the byte position, so the same input always encodes to the
            // same hex.
            return (0xA5 + i * 0x3D) & 0xFF;
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gbLogIDisSuperAdmin
        // Purpose   : 최고관리자 확인 : 이 회사(GiCompNo) LogOn 의 LogPsnGrb 가 9 인 아이디
        //             읽지 못하면 아니다 (컴퓨터 접속권한 확인은 그대로 한다)
        //---------------------------------------------------------------------------------------
        public static bool gbLogIDisSuperAdmin(string sLogID)
        {
            bool B = false;
            // A blank ID returns false without touching the database.
            if (Str.gsTrim(sLogID ?? "") == "") return B;

            string sSQL = " Select  LogPsnGrb  from    LogOn "
                        + "  Where   LogIDX=" + GiCompNo
                        + "    And   Lower(LogID)='" + Str.gsLowerCase(Str.gsTrim(sLogID)).Replace("'", "''") + "' ";
            ADODB.Recordset Rst = new ADODB.Recordset();
            try
            {
                Rst.Open(gsSQL(sSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
                if (Rst.RecordCount >= 1)
                {
                    // Only the first returned row is examined.
                    B = Str.giGetNullValue(Rst.Fields["LogPsnGrb"].Value.ToString()) == 9;
                }
                Rst.Close();
            }
            catch (Exception e)
            {
                // Any database error gives false, and the message is kept in GsErrMessage.
                B = false;
                GsErrMessage = e.Message;
            }
            return B;
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gtComputeGumBuga
        // Purpose   : 과세(iTax=0) 금액(부가세 포함)을 공급가와 부가세(10%)로 나눈다, 면세/영세는 부가세 0
        //---------------------------------------------------------------------------------------
        public static void gtComputeGumBuga(int iTax, decimal cTax, ref decimal cGum, ref decimal cBuga)
        {
            // Defaults cover every iTax other than 0: the whole amount is the supply value and the
            // tax is 0.
            cGum = cTax;
            cBuga = 0;
            if (iTax == 0)
            {
                cGum = Vlu.gcGetTaxToGum(cTax, 1);
                // The tax part is read from Vlu.GcGetTaxTo_Buga after gcGetTaxToGum has been
                // called.
                cBuga = Vlu.GcGetTaxTo_Buga;
            }
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gsGetBarLast
        // Purpose   : 바코드(EAN-13 의 앞 12자리, EAN-8 의 앞 7자리) 검사 숫자
        //---------------------------------------------------------------------------------------
        public static string gsGetBarLast(string sBar)
        {
            string S = Str.gsGetNumber(sBar ?? "");
            int iSum = 0;
            // Weights run from the rightmost digit as 3, 1, 3, 1 and so on (w flips between 3 and
            // 4 - 3 = 1). For "1234567" this gives 7·3+6+5·3+4+3·3+2+1·3 = 60.
            for (int i = S.Length - 1, w = 3; i >= 0; i--, w = 4 - w) iSum += (S[i] - '0') * w;
            // The outer % 10 turns a result of 10 into 0, so a sum of 60 gives "0". An input with
            // no digits also gives "0".
            return Str.gsIStr((10 - iSum % 10) % 10);
        }

        public static string gsIIf(bool bChk, string sTrue, string sFalse)
        {
            return bChk ? sTrue : sFalse;
        }

        //---------------------------------------------------------------------------------------
        // Procedure : 날짜, 시간
        // Purpose   : 날짜 yyyyMMdd, 시간 HHmmss, _Fm : yyyy-MM-dd, HH:mm:ss
        //---------------------------------------------------------------------------------------
        public static string gsGetNowDate8()
        {
            // The invariant culture keeps digits and calendar fixed whatever the Windows regional
            // settings are.
            return DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
        }
        public static string gsGetNowDate8_Fm()
        {
            return gsDate8To_Fm(gsGetNowDate8());
        }
        public static string gsGetNowTime6()
        {
            return DateTime.Now.ToString("HHmmss", CultureInfo.InvariantCulture);
        }
        public static string gsDate8To_Fm(string sDate)
        {
            string S = sDate ?? "";
            if (S == "") return "";
            // The input is sliced by position only, without checking that it is a real date.
            return Str.gsMid(S, 1, 4) + "-" + Str.gsMid(S, 5, 2) + "-" + Str.gsMid(S, 7, 2);
        }
        public static string gsTime6To_Fm(string sTime)
        {
            string S = sTime ?? "";
            if (S == "") return "";
            return Str.gsMid(S, 1, 2) + ":" + Str.gsMid(S, 3, 2) + ":" + Str.gsMid(S, 5, 2);
        }
        // 일자는 고치지 않는다 (음력 30일, 월말 비교용 31일)
        public static string gsGetDate(int iYear, int iMon, int iDay)
        {
            // The parts are only padded, not checked, so day 31 of any month comes back as
            // written.
            return Str.gsIStr(iYear, 0, 4) + Str.gsIStr(iMon, 0, 2) + Str.gsIStr(iDay, 0, 2);
        }
        public static string gsGetDate_Fm(int iYear, int iMon, int iDay)
        {
            return gsDate8To_Fm(gsGetDate(iYear, iMon, iDay));
        }
        // 월별 테이블 이름 뒤에 붙는 년월 (yyMM), iMain : 호출 형식 (0: 메인 DB)
        public static string gsYyMm(int iMain, int iYear, int iMon)
        {
            // Two-digit year followed by a two-digit month. iMain does not affect the result.
            return Str.gsRight(Str.gsIStr(iYear, 0, 4), 2) + Str.gsIStr(iMon, 0, 2);
        }
        public static string gsYyMm_Dt(string sDate)
        {
            return gsYyMm(0, Str.giValue(Str.gsMid(sDate ?? "", 1, 4)), Str.giValue(Str.gsMid(sDate ?? "", 5, 2)));
        }
        public static int giGetLastDay(int iYear, int iMon)
        {
            // Out-of-range input returns 0 instead of letting DaysInMonth throw. Callers use 0 to
            // mean "no such month".
            if (iYear < 1 || iYear > 9999 || iMon < 1 || iMon > 12) return 0;
            return DateTime.DaysInMonth(iYear, iMon);
        }
        // "yyyy-MM-dd" (또는 yyyyMMdd) -> DateTime (DateTimePicker 용), 말일 넘는 일자는 말일, 틀린 날짜는 오늘
        public static DateTime gdtEncodeDate(string sDate)
        {
            string S = Str.gsGetNumber(sDate ?? "");
            int iYear = Str.giValue(Str.gsMid(S, 1, 4)), iMon = Str.giValue(Str.gsMid(S, 5, 2));
            // A day past the month end is clamped to the last day, so 31 in a 30-day month becomes
            // 30. An invalid month gives a last day of 0, so iDay becomes 0 and today is returned.
            int iDay = Math.Min(Str.giValue(Str.gsMid(S, 7, 2)), giGetLastDay(iYear, iMon));
            if (iDay < 1 || iYear < 1753) return DateTime.Today;
            return new DateTime(iYear, iMon, iDay);
        }
        static bool fbDate8(string sDate, out DateTime D)
        {
            // Only digits are kept, so both "yyyy-MM-dd" and "yyyyMMdd" parse. Impossible dates
            // make TryParseExact return false.
            return DateTime.TryParseExact(Str.gsGetNumber(sDate ?? ""), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out D);
        }
        public static string gsDateAdd(string sDate, int iDay)
        {
            DateTime D;
            if (!fbDate8(sDate, out D)) return "";
            // An unparsable start date returns "". A negative iDay moves backwards.
            return D.AddDays(iDay).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
        }
        // 시작일에서 끝일까지 날 수 (틀린 날짜는 -1)
        public static int giStDateEdDateDay(string sStDate, string sEdDate)
        {
            DateTime D1, D2;
            if (!fbDate8(sStDate, out D1) || !fbDate8(sEdDate, out D2)) return -1;
            // The result is negative when the end date is before the start date.
            return (D2 - D1).Days;
        }
        // 시작월에서 끝월까지 달 수 (같은 달 0)
        public static int giStDateEdDateMon(string sStDate, string sEdDate)
        {
            // Days are ignored. November of one year to February of the next gives 12 + 2 - 11 =
            // 3.
            return Str.giValue(Str.gsMid(sEdDate ?? "", 1, 4)) * 12 + Str.giValue(Str.gsMid(sEdDate ?? "", 5, 2))
                 - Str.giValue(Str.gsMid(sStDate ?? "", 1, 4)) * 12 - Str.giValue(Str.gsMid(sStDate ?? "", 5, 2));
        }
        // 요일 이름 (일 월 화 수 목 금 토), 틀린 날짜는 ""
        public static string gsYoil(int iYear, int iMon, int iDay)
        {
            DateTime D;
            if (!fbDate8(gsGetDate(iYear, iMon, iDay), out D)) return "";
            // DayOfWeek counts from Sunday = 0, which is the first character of the string.
            return "일월화수목금토".Substring((int)D.DayOfWeek, 1);
        }
        // 그 달의 iOdr 번째 iYoil 요일 (1:일 ~ 7:토) 의 일자, 없으면 0 (예: 5월 2번째 일요일)
        public static int giGetYoilDay(int iYear, int iMon, int iOdr, int iYoil)
        {
            int iLast = giGetLastDay(iYear, iMon);
            if (iLast == 0 || iOdr < 1 || iYoil < 1 || iYoil > 7) return 0;
            // Example: if the 1st falls on a Wednesday (DayOfWeek 3) and iYoil = 1 (Sunday, 0),
            // then (0 - 3 + 7) % 7 = 4 gives day 5. With iOdr = 2 that is day 12.
            int iDay = 1 + ((iYoil - 1) - (int)new DateTime(iYear, iMon, 1).DayOfWeek + 7) % 7 + (iOdr - 1) * 7;
            // A fifth occurrence that would fall past month end returns 0.
            return (iDay <= iLast) ? iDay : 0;
        }
    }
}
