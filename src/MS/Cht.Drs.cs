// Cht (전표 기록) : 데이터 송신 (Drs.gtDataSend) 이 부르는 함수들
//   - POS DB 의 오프라인 전표 (Junsong=0) 한 행 -> Read 구조체 (Rget), 상품 줄 읽기, 메인의 빈 전표번호 찾기
//   - 오프라인에 쌓인 고객 / 행사 증가분 (CstCodeUp, SleStatUp) 을 메인의 CstCode / SleStat 에 더함
using System;
using System.Reflection;
using ADODB;

namespace MS
{
    internal partial class Cht
    {
        public static void gtPanMoneyRget(ref Recordset fAdoRst) { ftRget(ref PmoRead, fAdoRst); }
        public static void gtDlvChitRget(ref Recordset fAdoRst) { ftRget(ref DlvRead, fAdoRst); }
        public static void gtPosLogsRget(ref Recordset fAdoRst) { ftRget(ref PlgRead, fAdoRst); }
        public static void gtTemDataRget(ref Recordset fAdoRst) { ftRget(ref TemRead, fAdoRst); }
        public static void gtCstCodeUpRget(ref Recordset fAdoRst) { ftRget(ref CcuRead, fAdoRst); }
        public static void gtSleStatUpRget(ref Recordset fAdoRst) { ftRget(ref SsuRead, fAdoRst); }

        //---------------------------------------------------------------------------------------
        // Procedure : gtReadPanGods
        // Purpose   : 판매전표의 상품 줄 (PanGods) -> PcgRead[1..210] (순번 차례)
        //---------------------------------------------------------------------------------------
        public static void gtReadPanGods(int iSel, string sDate, int iChtNo)
        {
            fStrSQL = " Select  *  from    " + fsTbl("PanGods", iSel, sDate) +
                      "  Where   PcgIDX=" + Com.GiCompNo + "    And   PcgDate='" + fsSqlText(sDate) + "'" +
                      "    And   PcgChtNo=" + iChtNo + "  Order By PcgSeqNo ";
            Recordset R = new Recordset();
            R.Open(Com.gsSQL(fStrSQL, iSel), fCon(iSel), CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            for (int i = 1; i <= 210 && !R.EOF; i++, R.MoveNext()) ftRget(ref PcgRead[i], R);
            R.Close();
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gtFindNoPanChit
        // Purpose   : PctWrite 의 전표번호가 그 날 PanChit 에 있으면 없는 번호까지 1 씩 올림
        //---------------------------------------------------------------------------------------
        public static void gtFindNoPanChit(int iSel)
        {
            while (true)
            {
                Recordset R = new Recordset();
                R.Open(Com.gsSQL(" Select  PctChtNo  from    " + fsTbl("PanChit", iSel, PctWrite.GsPctDate) +
                       "  Where   PctIDX=" + PctWrite.GiPctIDX + "    And   PctDate='" + fsSqlText(PctWrite.GsPctDate) + "'" +
                       "    And   PctChtNo=" + PctWrite.GiPctChtNo + " ", iSel), fCon(iSel), CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
                int iCnt = R.RecordCount;
                R.Close();
                if (iCnt < 1) break;
                PctWrite.GiPctChtNo = PctWrite.GiPctChtNo + 1;
            }
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gtWriteCstCodeUp_Add, gtWriteSleStatUp_Add
        // Purpose   : 오프라인 증가분 CcuWrite -> 메인 CstCode 에 더함, SsuWrite -> 메인 SleStat 에 더함 (없으면 등록)
        //---------------------------------------------------------------------------------------
        public static void gtWriteCstCodeUp_Add()
        {
            fiExecute(0, fsCcuAddSQL("CstCode"));
        }

        public static void gtWriteSleStatUp_Add()
        {
            gtUpdateSleWork_Add();
        }

        // 한 행 -> 구조체 : 컬럼 <이름> -> 필드 Gx<이름> (대소문자 무시), 없는 컬럼의 필드는 그대로
        private static void ftRget<T>(ref T R, Recordset fAdoRst)
        {
            object o = R;
            for (int i = 0; i < fAdoRst.Fields.Count; i++)
            {
                Field F = fAdoRst.Fields[i];
                FieldInfo P = null;
                foreach (FieldInfo X in typeof(T).GetFields()) if (X.Name.Substring(2).Equals(F.Name, StringComparison.OrdinalIgnoreCase)) P = X;
                if (P == null) continue;
                string s = F.Value.ToString();
                if (P.FieldType == typeof(string)) P.SetValue(o, Str.gsGetNullTrim(s));
                else if (P.FieldType == typeof(decimal)) P.SetValue(o, Str.gcGetNullValue(s));
                else if (P.FieldType == typeof(int)) P.SetValue(o, Str.giGetNullValue(s));
                else P.SetValue(o, Convert.ChangeType(Str.gcGetNullValue(s), P.FieldType));
            }
            R = (T)o;
        }
    }
}
