// Cht (전표 기록) : 메인 서버에 판매를 기록하는 함수들 (Pwt, Chw 가 부름)
//   - 판매 전표 : PanChit / PanGods / PanMoney / DlvChit / TemData / PosLogs 월별 테이블 (<이름><yyMM>)
//   - 고객 점수·금액 가산 (CstCode, 오프라인 대기 CstCodeUp), 행사 통계 가산 (SleStat, 오프라인 대기 SleStatUp)
//   - TrsMast 원장 SQL, GdsMast 읽기, MipChit / MipGods 구조체
// iSel : 0 = 메인 DB (Ado.GAdoCon : 온라인이면 월별 테이블, 오프라인이면 GAdoCon 이 POS DB 이므로 Dbc 가 만든 월 없는 테이블
//            -> Drs.gtDataSend 가 Junsong=0 인 행을 나중에 메인으로 보냄),  1 = POS DB (Ado.GAdoCon1, 월 없는 테이블)
using System;
using System.Globalization;
using System.Reflection;
using ADODB;

namespace MS
{
    internal partial class Cht
    {
        /// <summary>
        /// Shared static records. Callers fill MipChitWrite before writing. MipChitWrtOrg is reset
        /// only by gtMipChitOrg_Clear, so clearing one record leaves the other untouched.
        /// </summary>
        public static TMipChit MipChitWrite, MipChitWrtOrg;
        /// <summary>
        /// gtGdsMastRget overwrites only the fields it names. Any other field keeps what
        /// gtGdsMast_Clear or an earlier read left in it.
        /// </summary>
        public static TGdsMast GdsMastRead;

        // 월별 테이블에 없는 구조체 필드 (필드명에서 Gx 와 테이블 머리 3자를 뺀 이름)
        private const string fsNoCol = ",Year,Mon,Day,PsnNo,PsnName,CstNo,CstName,CstJuso1,CstTele,CstHp,CstComp,TrsNo,TrsName,";

        //---------------------------------------------------------------------------------------
        // Procedure : gtMipChit_Clear, gtMipChitOrg_Clear, gtMipGods_Clear, gtGdsMast_Clear
        // Purpose   : 구조체 초기화 (iSel 0: 모두, 1: Read, 2: Write) : 숫자 0, 문자 ""
        //             MipChit / MipGods 는 Write 구조체만 있음
        //---------------------------------------------------------------------------------------
        public static void gtMipChit_Clear(int iSel)
        {
            // iSel 1 does nothing here, because only a Write record exists for MipChit.
            if (iSel == 0 || iSel == 2) ftMipChitClear(ref MipChitWrite);
        }

        public static void gtMipChitOrg_Clear(int iSel)
        {
            if (iSel == 0 || iSel == 2) ftMipChitClear(ref MipChitWrtOrg);
        }

        private static void ftMipChitClear(ref TMipChit R)
        {
            // A fresh value starts with numbers at zero. Only the string fields listed below are
            // then set to "". fsRecSQL also turns a null string into '' when it builds SQL.
            R = new TMipChit();
            R.GsMctDate = R.GsMctJikupDt = R.GsMctPosTime = R.GsMctBigo1 = R.GsMctBigo2 = "";
            R.GsMctWrtID = R.GsMctWrtDate = R.GsMctWrtTime = R.GsMctWrtPsn = "";
        }

        public static void gtMipGods_Clear(int iSel)
        {
            // As with the other clear functions, iSel 1 (Read) is ignored.
            if (iSel != 0 && iSel != 2) return;
            // Clears slots 0 through 210, which is 211 entries, so MipGodsWrite must have at least
            // 211 elements or the loop throws at the end.
            for (int i = 0; i <= 210; i++)
            {
                // Each slot is replaced with a new value before its string fields are set to "",
                // so no numeric value from an earlier sale survives.
                MipGodsWrite[i] = new TMipGods();
                MipGodsWrite[i].GsMcgDate = MipGodsWrite[i].GsMcgBigo = MipGodsWrite[i].GsMcgSerial = "";
                MipGodsWrite[i].GsMcgCert = MipGodsWrite[i].GsMcgLdte = MipGodsWrite[i].GsMcgLast = "";
            }
        }

        public static void gtGdsMast_Clear(int iSel)
        {
            // iSel 0 resets both records, 1 only GdsMastRead, 2 only GdsMastWrite. Any other value
            // changes nothing.
            if (iSel == 0 || iSel == 1) { GdsMastRead = new TGdsMast(); GdsMastRead.GsGmsDate = ""; }
            if (iSel == 0 || iSel == 2) { GdsMastWrite = new TGdsMast(); GdsMastWrite.GsGmsDate = ""; }
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gtGdsMastRget
        // Purpose   : (공통) GdsMast<yymm> 한 행 -> GdsMastRead
        //---------------------------------------------------------------------------------------
        public static void gtGdsMastRget(ref Recordset fAdoRst)
        {
            // Copies the current row of an already opened recordset and does not move it. Each
            // column name is the field name without its two-letter prefix. The prefix also picks
            // the converter: Gi to int, Gs to a trimmed string, Gc through gcGetNullValue. A null
            // column arrives as "", because DBNull's ToString is empty. A column missing from the
            // recordset makes the Fields lookup throw.
            GdsMastRead.GiGmsIDX = Str.giGetNullValue(fAdoRst.Fields["GmsIDX"].Value.ToString());
            GdsMastRead.GsGmsDate = Str.gsGetNullTrim(fAdoRst.Fields["GmsDate"].Value.ToString());
            GdsMastRead.GiGmsDay = Str.giGetNullValue(fAdoRst.Fields["GmsDay"].Value.ToString());
            GdsMastRead.GcGmsGdsKey = Str.gcGetNullValue(fAdoRst.Fields["GmsGdsKey"].Value.ToString());
            // The Mi, Mc, Mc1 and Mc2 groups repeat the same suffixes from Su to Chaek. The Mi
            // group then ends with Mech1/Mech2, while each Mc group ends with Meip1/Meip2, so a
            // new column must be added to every group.
            GdsMastRead.GcGmsMiSu = Str.gcGetNullValue(fAdoRst.Fields["GmsMiSu"].Value.ToString());
            GdsMastRead.GcGmsMiSuEx = Str.gcGetNullValue(fAdoRst.Fields["GmsMiSuEx"].Value.ToString());
            GdsMastRead.GcGmsMiSuPs = Str.gcGetNullValue(fAdoRst.Fields["GmsMiSuPs"].Value.ToString());
            GdsMastRead.GcGmsMiDanga = Str.gcGetNullValue(fAdoRst.Fields["GmsMiDanga"].Value.ToString());
            GdsMastRead.GcGmsMiHab = Str.gcGetNullValue(fAdoRst.Fields["GmsMiHab"].Value.ToString());
            GdsMastRead.GcGmsMiHabEx = Str.gcGetNullValue(fAdoRst.Fields["GmsMiHabEx"].Value.ToString());
            GdsMastRead.GcGmsMiHabPs = Str.gcGetNullValue(fAdoRst.Fields["GmsMiHabPs"].Value.ToString());
            GdsMastRead.GcGmsMiGDanga = Str.gcGetNullValue(fAdoRst.Fields["GmsMiGDanga"].Value.ToString());
            GdsMastRead.GcGmsMiTax = Str.gcGetNullValue(fAdoRst.Fields["GmsMiTax"].Value.ToString());
            GdsMastRead.GcGmsMiGum = Str.gcGetNullValue(fAdoRst.Fields["GmsMiGum"].Value.ToString());
            GdsMastRead.GcGmsMiBuga = Str.gcGetNullValue(fAdoRst.Fields["GmsMiBuga"].Value.ToString());
            GdsMastRead.GcGmsMiNtx = Str.gcGetNullValue(fAdoRst.Fields["GmsMiNtx"].Value.ToString());
            GdsMastRead.GcGmsMiZtx = Str.gcGetNullValue(fAdoRst.Fields["GmsMiZtx"].Value.ToString());
            GdsMastRead.GcGmsMiIik = Str.gcGetNullValue(fAdoRst.Fields["GmsMiIik"].Value.ToString());
            GdsMastRead.GcGmsMiChaek = Str.gcGetNullValue(fAdoRst.Fields["GmsMiChaek"].Value.ToString());
            GdsMastRead.GcGmsMiMech1 = Str.gcGetNullValue(fAdoRst.Fields["GmsMiMech1"].Value.ToString());
            GdsMastRead.GcGmsMiMech2 = Str.gcGetNullValue(fAdoRst.Fields["GmsMiMech2"].Value.ToString());
            GdsMastRead.GcGmsMcSu = Str.gcGetNullValue(fAdoRst.Fields["GmsMcSu"].Value.ToString());
            GdsMastRead.GcGmsMcSuEx = Str.gcGetNullValue(fAdoRst.Fields["GmsMcSuEx"].Value.ToString());
            GdsMastRead.GcGmsMcSuPs = Str.gcGetNullValue(fAdoRst.Fields["GmsMcSuPs"].Value.ToString());
            GdsMastRead.GcGmsMcDanga = Str.gcGetNullValue(fAdoRst.Fields["GmsMcDanga"].Value.ToString());
            GdsMastRead.GcGmsMcHab = Str.gcGetNullValue(fAdoRst.Fields["GmsMcHab"].Value.ToString());
            GdsMastRead.GcGmsMcHabEx = Str.gcGetNullValue(fAdoRst.Fields["GmsMcHabEx"].Value.ToString());
            GdsMastRead.GcGmsMcHabPs = Str.gcGetNullValue(fAdoRst.Fields["GmsMcHabPs"].Value.ToString());
            GdsMastRead.GcGmsMcGDanga = Str.gcGetNullValue(fAdoRst.Fields["GmsMcGDanga"].Value.ToString());
            GdsMastRead.GcGmsMcTax = Str.gcGetNullValue(fAdoRst.Fields["GmsMcTax"].Value.ToString());
            GdsMastRead.GcGmsMcGum = Str.gcGetNullValue(fAdoRst.Fields["GmsMcGum"].Value.ToString());
            GdsMastRead.GcGmsMcBuga = Str.gcGetNullValue(fAdoRst.Fields["GmsMcBuga"].Value.ToString());
            GdsMastRead.GcGmsMcNtx = Str.gcGetNullValue(fAdoRst.Fields["GmsMcNtx"].Value.ToString());
            GdsMastRead.GcGmsMcZtx = Str.gcGetNullValue(fAdoRst.Fields["GmsMcZtx"].Value.ToString());
            GdsMastRead.GcGmsMcIik = Str.gcGetNullValue(fAdoRst.Fields["GmsMcIik"].Value.ToString());
            GdsMastRead.GcGmsMcChaek = Str.gcGetNullValue(fAdoRst.Fields["GmsMcChaek"].Value.ToString());
            GdsMastRead.GcGmsMcMeip1 = Str.gcGetNullValue(fAdoRst.Fields["GmsMcMeip1"].Value.ToString());
            GdsMastRead.GcGmsMcMeip2 = Str.gcGetNullValue(fAdoRst.Fields["GmsMcMeip2"].Value.ToString());
            GdsMastRead.GcGmsMc1Su = Str.gcGetNullValue(fAdoRst.Fields["GmsMc1Su"].Value.ToString());
            GdsMastRead.GcGmsMc1SuEx = Str.gcGetNullValue(fAdoRst.Fields["GmsMc1SuEx"].Value.ToString());
            GdsMastRead.GcGmsMc1SuPs = Str.gcGetNullValue(fAdoRst.Fields["GmsMc1SuPs"].Value.ToString());
            GdsMastRead.GcGmsMc1Danga = Str.gcGetNullValue(fAdoRst.Fields["GmsMc1Danga"].Value.ToString());
            GdsMastRead.GcGmsMc1Hab = Str.gcGetNullValue(fAdoRst.Fields["GmsMc1Hab"].Value.ToString());
            GdsMastRead.GcGmsMc1HabEx = Str.gcGetNullValue(fAdoRst.Fields["GmsMc1HabEx"].Value.ToString());
            GdsMastRead.GcGmsMc1HabPs = Str.gcGetNullValue(fAdoRst.Fields["GmsMc1HabPs"].Value.ToString());
            GdsMastRead.GcGmsMc1GDanga = Str.gcGetNullValue(fAdoRst.Fields["GmsMc1GDanga"].Value.ToString());
            GdsMastRead.GcGmsMc1Tax = Str.gcGetNullValue(fAdoRst.Fields["GmsMc1Tax"].Value.ToString());
            GdsMastRead.GcGmsMc1Gum = Str.gcGetNullValue(fAdoRst.Fields["GmsMc1Gum"].Value.ToString());
            GdsMastRead.GcGmsMc1Buga = Str.gcGetNullValue(fAdoRst.Fields["GmsMc1Buga"].Value.ToString());
            GdsMastRead.GcGmsMc1Ntx = Str.gcGetNullValue(fAdoRst.Fields["GmsMc1Ntx"].Value.ToString());
            GdsMastRead.GcGmsMc1Ztx = Str.gcGetNullValue(fAdoRst.Fields["GmsMc1Ztx"].Value.ToString());
            GdsMastRead.GcGmsMc1Iik = Str.gcGetNullValue(fAdoRst.Fields["GmsMc1Iik"].Value.ToString());
            GdsMastRead.GcGmsMc1Chaek = Str.gcGetNullValue(fAdoRst.Fields["GmsMc1Chaek"].Value.ToString());
            GdsMastRead.GcGmsMc1Meip1 = Str.gcGetNullValue(fAdoRst.Fields["GmsMc1Meip1"].Value.ToString());
            GdsMastRead.GcGmsMc1Meip2 = Str.gcGetNullValue(fAdoRst.Fields["GmsMc1Meip2"].Value.ToString());
            GdsMastRead.GcGmsMc2Su = Str.gcGetNullValue(fAdoRst.Fields["GmsMc2Su"].Value.ToString());
            GdsMastRead.GcGmsMc2SuEx = Str.gcGetNullValue(fAdoRst.Fields["GmsMc2SuEx"].Value.ToString());
            GdsMastRead.GcGmsMc2SuPs = Str.gcGetNullValue(fAdoRst.Fields["GmsMc2SuPs"].Value.ToString());
            GdsMastRead.GcGmsMc2Danga = Str.gcGetNullValue(fAdoRst.Fields["GmsMc2Danga"].Value.ToString());
            GdsMastRead.GcGmsMc2Hab = Str.gcGetNullValue(fAdoRst.Fields["GmsMc2Hab"].Value.ToString());
            GdsMastRead.GcGmsMc2HabEx = Str.gcGetNullValue(fAdoRst.Fields["GmsMc2HabEx"].Value.ToString());
            GdsMastRead.GcGmsMc2HabPs = Str.gcGetNullValue(fAdoRst.Fields["GmsMc2HabPs"].Value.ToString());
            GdsMastRead.GcGmsMc2GDanga = Str.gcGetNullValue(fAdoRst.Fields["GmsMc2GDanga"].Value.ToString());
            GdsMastRead.GcGmsMc2Tax = Str.gcGetNullValue(fAdoRst.Fields["GmsMc2Tax"].Value.ToString());
            GdsMastRead.GcGmsMc2Gum = Str.gcGetNullValue(fAdoRst.Fields["GmsMc2Gum"].Value.ToString());
            GdsMastRead.GcGmsMc2Buga = Str.gcGetNullValue(fAdoRst.Fields["GmsMc2Buga"].Value.ToString());
            GdsMastRead.GcGmsMc2Ntx = Str.gcGetNullValue(fAdoRst.Fields["GmsMc2Ntx"].Value.ToString());
            GdsMastRead.GcGmsMc2Ztx = Str.gcGetNullValue(fAdoRst.Fields["GmsMc2Ztx"].Value.ToString());
            GdsMastRead.GcGmsMc2Iik = Str.gcGetNullValue(fAdoRst.Fields["GmsMc2Iik"].Value.ToString());
            GdsMastRead.GcGmsMc2Chaek = Str.gcGetNullValue(fAdoRst.Fields["GmsMc2Chaek"].Value.ToString());
            GdsMastRead.GcGmsMc2Meip1 = Str.gcGetNullValue(fAdoRst.Fields["GmsMc2Meip1"].Value.ToString());
            GdsMastRead.GcGmsMc2Meip2 = Str.gcGetNullValue(fAdoRst.Fields["GmsMc2Meip2"].Value.ToString());
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gtReadPanChit
        // Purpose   : 판매전표 한 건 (PanChit<yymm>) 읽기 -> PctRead, 없으면 PctRead 초기화
        //---------------------------------------------------------------------------------------
        public static void gtReadPanChit(int iSel, int iYear, int iMon, int iDay, int iChtNo)
        {
            // One date string serves twice: it picks the monthly table through fsTbl and it
            // matches PctDate in the Where clause.
            string sDate = Com.gsGetDate(iYear, iMon, iDay);

            // The key is company number, date and chit number. For iSel 0 while online the table
            // is PanChit plus the month of sDate; otherwise it is the plain PanChit table.
            fStrSQL = " Select  A.*  from    " + fsTbl("PanChit", iSel, sDate) + " A" +
                      "  Where   A.PctIDX=" + Com.GiCompNo +
                      "    And   A.PctDate='" + fsSqlText(sDate) + "'" +
                      "    And   A.PctChtNo=" + iChtNo + " ";

            // A keyset cursor is used because it gives a real RecordCount, which a forward-only
            // ADO cursor would report as -1. The shared Ado.GAdoRst must be closed on entry, since
            // ADO will not open an object that is already open.
            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, iSel), fCon(iSel), CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            // If several rows match, only the current first row is copied.
            if (Ado.GAdoRst.RecordCount >= 1)
            {
                gtPanChitRget(ref Ado.GAdoRst);
                // Year, Mon and Day are in fsNoCol, so they are never stored in the table. They
                // are filled here from the caller's arguments.
                PctRead.GiPctYear = iYear;
                PctRead.GiPctMon = iMon;
                PctRead.GiPctDay = iDay;
            }
            else
            {
                // No matching chit: PctRead is reset (1 = Read), so a caller can test its fields
                // for zero or empty.
                gtPanChitClear(1);
            }
            // Closing the shared recordset lets the next caller of Ado.GAdoRst open it again.
            Ado.GAdoRst.Close();
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gsTrsMastInsert, gsTrsMastUpdate, gsTrsMastDelete
        // Purpose   : TrsMastWrite -> TrsMast<yymm> 등록, 수정, 삭제 SQL (키 : TmsIDX, TmsDate, TmsDay, TmsTrsKey)
        //---------------------------------------------------------------------------------------
        public static string gsTrsMastInsert()
        {
            // Only builds the SQL; the caller runs it. The table is always the monthly TrsMast,
            // whatever the online state. No columns are excluded, so every public field of
            // TrsMastWrite needs a matching column.
            fStrSQL = fsRecSQL(TrsMastWrite, "TrsMast" + Com.gsYyMm_Dt(TrsMastWrite.GsTmsDate), null, "");
            return fStrSQL;
        }

        public static string gsTrsMastUpdate()
        {
            // The four key columns go only into the Where clause. Every other field is overwritten
            // in Set.
            fStrSQL = fsRecSQL(TrsMastWrite, "TrsMast" + Com.gsYyMm_Dt(TrsMastWrite.GsTmsDate), "TmsIDX,TmsDate,TmsDay,TmsTrsKey", "");
            return fStrSQL;
        }

        public static string gsTrsMastDelete()
        {
            // fsYyMm is a shared field and is overwritten on every call.
            fsYyMm = Com.gsYyMm_Dt(TrsMastWrite.GsTmsDate);
            // Deletes by the same four keys used for Update. The date goes through fsSqlText and
            // the key through fsVal for quoting.
            fStrSQL = " Delete   from    TrsMast" + fsYyMm +
                      "  Where   TmsIDX=" + TrsMastWrite.GiTmsIDX +
                      "    And   TmsDate='" + fsSqlText(TrsMastWrite.GsTmsDate) + "'" +
                      "    And   TmsDay=" + TrsMastWrite.GiTmsDay +
                      "    And   TmsTrsKey=" + fsVal(TrsMastWrite.GcTmsTrsKey) + " ";
            return fStrSQL;
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gtWritePanChit, gtWritePanGods
        // Purpose   : 판매전표 PctWrite -> PanChit<yymm>, 상품 PcgWrite[1..210] (GdsKey<>0) -> PanGods<yymm>
        //             (전표번호, 순번은 부른 쪽이 정함)
        //---------------------------------------------------------------------------------------
        public static void gtWritePanChit(int iSel)
        {
            // The caller has already set the chit number in PctWrite. fsNoCol removes fields such
            // as Year and CstName that have no column. With iSel 1, or when offline, the row goes
            // to plain PanChit, where Junsong=0 rows wait to be sent.
            fiExecute(iSel, fsRecSQL(PctWrite, fsTbl("PanChit", iSel, PctWrite.GsPctDate), null, fsNoCol));
        }

        public static void gtWritePanGods(int iSel)
        {
            // Only slots 1 to 210 are scanned, so slot 0 is never written. A slot whose goods key
            // is 0 counts as an empty line and is skipped.
            for (int i = 1; i <= 210; i++)
            {
                if (PcgWrite[i].GcPcgGdsKey != 0)
                {
                    // Each line picks its table from its own date, and each Insert runs at once on
                    // its own.
                    fiExecute(iSel, fsRecSQL(PcgWrite[i], fsTbl("PanGods", iSel, PcgWrite[i].GsPcgDate), null, fsNoCol));
                }
            }
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gtWritePanMoney, gtWriteDlvChit, gtWriteTemData, gtWritePosLogs
        // Purpose   : PmoWrite -> PanMoney<yymm>, DlvWrite -> DlvChit<yymm>, TemWrite -> TemData<yymm>,
        //             PlgWrite -> PosLogs<yymm> : 번호(PmoNo, DlvNo, TemChtNo, PlgSeq)는 그 테이블의 다음 번호로 매김
        //---------------------------------------------------------------------------------------
        public static void gtWritePanMoney(int iSel)
        {
            // The monthly table is chosen first, because the next number must be found in the same
            // table the row goes into.
            string sTbl = fsTbl("PanMoney", iSel, PmoWrite.GsPmoDate);
            // The number counts within one company number and date. If that date already has 1, 2
            // and 5, Max gives 5 and PmoWrite gets 6. The assigned number stays in PmoWrite for
            // the caller to read.
            PmoWrite.GiPmoNo = fiNextNo(iSel, "PmoNo", sTbl, "PmoIDX=" + PmoWrite.GiPmoIDX + "    And   PmoDate='" + fsSqlText(PmoWrite.GsPmoDate) + "'");
            fiExecute(iSel, fsRecSQL(PmoWrite, sTbl, null, fsNoCol));
        }

        public static void gtWriteDlvChit(int iSel)
        {
            string sTbl = fsTbl("DlvChit", iSel, DlvWrite.GsDlvDate);
            // Same pattern as PanMoney: DlvNo is numbered per DlvIDX and DlvDate.
            DlvWrite.GiDlvNo = fiNextNo(iSel, "DlvNo", sTbl, "DlvIDX=" + DlvWrite.GiDlvIDX + "    And   DlvDate='" + fsSqlText(DlvWrite.GsDlvDate) + "'");
            fiExecute(iSel, fsRecSQL(DlvWrite, sTbl, null, fsNoCol));
        }

        public static void gtWriteTemData(int iSel)
        {
            string sTbl = fsTbl("TemData", iSel, TemWrite.GsTemDate);
            // TemChtNo is numbered per TemIDX and TemDate.
            TemWrite.GiTemChtNo = fiNextNo(iSel, "TemChtNo", sTbl, "TemIDX=" + TemWrite.GiTemIDX + "    And   TemDate='" + fsSqlText(TemWrite.GsTemDate) + "'");
            fiExecute(iSel, fsRecSQL(TemWrite, sTbl, null, fsNoCol));
        }

        public static void gtWritePosLogs(int iSel)
        {
            string sTbl = fsTbl("PosLogs", iSel, PlgWrite.GsPlgDate);
            // PlgSeq is scoped much more narrowly: it counts only log rows that share the company,
            // date, chit number, time, number, POS number and person key. Two entries differing in
            // any of these both start from the same Max.
            PlgWrite.GiPlgSeq = fiNextNo(iSel, "PlgSeq", sTbl, "PlgIDX=" + PlgWrite.GiPlgIDX +
                "    And   PlgDate='" + fsSqlText(PlgWrite.GsPlgDate) + "'    And   PlgChtNo=" + PlgWrite.GiPlgChtNo +
                "    And   PlgTime='" + fsSqlText(PlgWrite.GsPlgTime) + "'    And   PlgNo=" + PlgWrite.GiPlgNo +
                "    And   PlgPosNo=" + PlgWrite.GiPlgPosNo + "    And   PlgPsnKey=" + fsVal(PlgWrite.GcPlgPsnKey));
            fiExecute(iSel, fsRecSQL(PlgWrite, sTbl, null, fsNoCol));
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gtUpdataPanChit, gtUpdataPanChit_Mny
        // Purpose   : 메인 판매전표 수정 : PctWrite 전체 / 전송(PctJunsong), 현금영수증 기록(PctMnyWrt) 만
        //             (키 : PctIDX, PctDate, PctChtNo)
        //---------------------------------------------------------------------------------------
        public static void gtUpdataPanChit()
        {
            // Always goes to the main DB (iSel 0). The three key columns form the Where clause and
            // every other stored field is rewritten. The row must already exist; nothing is
            // inserted.
            fiExecute(0, fsRecSQL(PctWrite, fsTbl("PanChit", 0, PctWrite.GsPctDate), "PctIDX,PctDate,PctChtNo", fsNoCol));
        }

        public static void gtUpdataPanChit_Mny(int iJunsong, int iMnyWrt)
        {
            // Touches only PctJunsong and PctMnyWrt, so all other chit columns keep their stored
            // values.
            fiExecute(0, " Update  " + fsTbl("PanChit", 0, PctWrite.GsPctDate) +
                         " Set          PctJunsong=" + iJunsong + ",          PctMnyWrt=" + iMnyWrt +
                         "  Where   PctIDX=" + PctWrite.GiPctIDX +
                         "    And   PctDate='" + fsSqlText(PctWrite.GsPctDate) + "'" +
                         "    And   PctChtNo=" + PctWrite.GiPctChtNo + " ");
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gtUpdateCstCode_Add, gtUpdateCstCodeDn_Add
        // Purpose   : 판매전표(PctWrite) 고객의 방문수, 금액(PctCstAddGum), 점수(PctCstAddPnt), 코인점수(PctCstAddPntCoin)
        //             -> CcuWrite -> CstCode 에 더함 (누계 CcdT.. 와 현재 Ccd..), 최종구매일, 현금영수증 번호
        //             Dn : 오프라인일 때 같은 증가분을 POS DB 의 CstCodeUp 에 쌓음 (Drs.gtDataSend 가 메인에 올림)
        //             방문수 : 판매 +1, 반품 -1, 외상입금(전표 수정) 0
        //---------------------------------------------------------------------------------------
        public static void gtUpdateCstCode_Add()
        {
            // A chit with no customer changes nothing, and CcuWrite is left as it was.
            if (PctWrite.GcPctCstKey == 0) return;

            CcuWrite.GcCcdKey = PctWrite.GcPctCstKey;
            // Visit count: GiCashExecWrite -2 gives 0. Otherwise a negative total gives -1 and
            // anything else +1. A total of -15000 gives -1, and a total of 0 still gives +1.
            CcuWrite.GiCcdTCnt = CcuWrite.GiCcdCnt = (Com.GiCashExecWrite == -2 ? 0 : (PctWrite.GcPctHab < 0 ? -1 : 1));
            // Each increment goes to both the cumulative (T) column and the current column.
            CcuWrite.GcCcdTPanme = CcuWrite.GcCcdPanme = PctWrite.GcPctCstAddGum;
            CcuWrite.GcCcdTJumsu = CcuWrite.GcCcdJumsu = PctWrite.GcPctCstAddPnt;
            CcuWrite.GcCcdTJumsuCoin = CcuWrite.GcCcdJumsuCoin = PctWrite.GcPctCstAddPntCoin;
            // An empty number makes fsCcuAddSQL leave out CcdLastMnyNo, so the stored value is
            // kept.
            CcuWrite.GsCcdLastMnyNo = Str.gsGetNullTrim(PctWrite.GsPctLastMnyNo);
            CcuWrite.GsCcdLpDate = Str.gsGetNullTrim(PctWrite.GsPctDate);
            // Junsong and OnLineChk are not used by the main Update. They are set here for
            // gtUpdateCstCodeDn_Add, which inserts the whole CcuWrite into CstCodeUp and must be
            // called after this method.
            CcuWrite.GiCcdJunsong = 0;
            CcuWrite.GiCcdOnLineChk = Com.GiOnLineChk;

            // Update only: if no CstCode row has this key, zero rows change and nothing is added.
            fiExecute(0, fsCcuAddSQL("CstCode"));
        }

        public static void gtUpdateCstCodeDn_Add()
        {
            // Reads the key from CcuWrite, not PctWrite, so it uses whatever gtUpdateCstCode_Add
            // last filled in.
            if (CcuWrite.GcCcdKey == 0) return;

            // First adds to an existing pending row. Only when zero rows are affected is a new row
            // inserted, with the increments as its starting values. Repeated offline sales for one
            // customer therefore pile up in a single CstCodeUp row.
            if (fiExecute(1, fsCcuAddSQL("CstCodeUp")) == 0)
            {
                fiExecute(1, fsRecSQL(CcuWrite, "CstCodeUp", null, ""));
            }
        }

        private static string fsCcuAddSQL(string sTbl)
        {
            // Counters are written as Col=Col+(n) so the database adds to the stored value; a
            // return becomes CcdCnt=CcdCnt+(-1). CcdLpDate is replaced, not added.
            return " Update  " + sTbl + " Set          " + fsAdd("CcdTCnt", CcuWrite.GiCcdTCnt) +
                   ",          " + fsAdd("CcdTPanme", CcuWrite.GcCcdTPanme) + ",          " + fsAdd("CcdTJumsu", CcuWrite.GcCcdTJumsu) +
                   ",          " + fsAdd("CcdTJumsuCoin", CcuWrite.GcCcdTJumsuCoin) + ",          " + fsAdd("CcdCnt", CcuWrite.GiCcdCnt) +
                   ",          " + fsAdd("CcdPanme", CcuWrite.GcCcdPanme) + ",          " + fsAdd("CcdJumsu", CcuWrite.GcCcdJumsu) +
                   ",          " + fsAdd("CcdJumsuCoin", CcuWrite.GcCcdJumsuCoin) +
                   ",          CcdLpDate=" + fsVal(CcuWrite.GsCcdLpDate) +
                   (CcuWrite.GsCcdLastMnyNo == "" ? "" : ",          CcdLastMnyNo=" + fsVal(CcuWrite.GsCcdLastMnyNo)) +
                   "  Where   CcdKey=" + fsVal(CcuWrite.GcCcdKey) + " ";
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gtUpdateSleWork_Add, gtUpdateSleWorkDn_Add
        // Purpose   : 행사 통계 SsuWrite (수량 SltAmount, 점수 SltPoint, 응모 SltApps) 를 SleStat 에 더함, 없으면 등록
        //             Dn : 오프라인일 때 같은 증가분을 POS DB 의 SleStatUp 에 쌓음 (Drs.gtDataSend 가 메인에 올림)
        //             (키 : SltKey, SltIO, SltKey2, SltIdx)
        //---------------------------------------------------------------------------------------
        public static void gtUpdateSleWork_Add()
        {
            // Add-then-insert on the main DB: if no SleStat row has all four keys, the increments
            // become a new row.
            if (fiExecute(0, fsSsuAddSQL("SleStat")) == 0)
            {
                fiExecute(0, fsRecSQL(SsuWrite, "SleStat", null, ""));
            }
        }

        public static void gtUpdateSleWorkDn_Add()
        {
            // These flags are set only on the offline copy, because the rows in SleStatUp are what
            // the later send picks up.
            SsuWrite.GiSltJunsong = 0;
            SsuWrite.GiSltOnLineChk = Com.GiOnLineChk;

            if (fiExecute(1, fsSsuAddSQL("SleStatUp")) == 0)
            {
                fiExecute(1, fsRecSQL(SsuWrite, "SleStatUp", null, ""));
            }
        }

        private static string fsSsuAddSQL(string sTbl)
        {
            // The Where clause needs all four keys, so a row differing in any one of them, SltIO
            // for example, is a separate row.
            return " Update  " + sTbl + " Set          " + fsAdd("SltAmount", SsuWrite.GcSltAmount) +
                   ",          " + fsAdd("SltPoint", SsuWrite.GcSltPoint) + ",          " + fsAdd("SltApps", SsuWrite.GiSltApps) +
                   "  Where   SltKey=" + fsVal(SsuWrite.GcSltKey) + "    And   SltIO=" + SsuWrite.GiSltIO +
                   "    And   SltKey2=" + fsVal(SsuWrite.GcSltKey2) + "    And   SltIdx=" + SsuWrite.GiSltIdx + " ";
        }

        //---------------------------------------------------------------------------------------
        // Procedure : fsRecSQL
        // Purpose   : 구조체 -> Insert (sKeys = null) 또는 Update .. Where sKeys (쉼표로 나눈 키 컬럼) SQL
        //             필드 Gx<컬럼> <-> 컬럼 <컬럼> (필드명에서 앞 2자를 뺀 이름), sNoCol 의 필드는 뺌
        //---------------------------------------------------------------------------------------
        private static string fsRecSQL(object oRec, string sTbl, string sKeys, string sNoCol)
        {
            // All four strings are built in one pass. Insert uses sCols/sVals, and Update uses
            // sSet/sWhere.
            string sCols = "", sVals = "", sSet = "", sWhere = "";

            // Only public instance fields are read, so properties and static members never become
            // columns. Column names and values are added in the same step, so they stay paired
            // whatever order the fields come in.
            foreach (FieldInfo F in oRec.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                // Drops the two-letter prefix: GsPctDate becomes column PctDate. A field name
                // shorter than two characters would throw.
                string sCol = F.Name.Substring(2);
                // Drops the three-letter table head and looks up the rest with commas on both
                // sides, so only whole names match. PctCstName gives CstName, which is listed and
                // so skipped. With sNoCol "" nothing is skipped.
                if (sNoCol.Contains("," + sCol.Substring(3) + ",")) continue;

                // A null string field is written as ''. Every other type goes through fsVal with
                // invariant formatting.
                string sVal = (F.FieldType == typeof(string) ? fsVal((string)F.GetValue(oRec) ?? "") : fsVal(F.GetValue(oRec)));
                // The key list is wrapped in commas as well, so PctDate matches only a key named
                // exactly PctDate. A key column goes into Where and never into Set.
                if (sKeys != null && ("," + sKeys + ",").Contains("," + sCol + ","))
                    sWhere += (sWhere == "" ? "  Where   " : "    And   ") + sCol + "=" + sVal;
                else
                    sSet += (sSet == "" ? " Set          " : ",          ") + sCol + "=" + sVal;
                sCols += (sCols == "" ? "" : ",") + sCol;
                sVals += (sVals == "" ? "" : ",") + sVal;
            }

            // Only a null sKeys gives an Insert; any other value gives an Update.
            return (sKeys == null ? " Insert  into " + sTbl + " (" + sCols + ")  Values  (" + sVals + ") "
                                  : " Update  " + sTbl + sSet + sWhere + " ");
        }

        // SQL 값 : 문자 '..' ('' 처리), 숫자 InvariantCulture
        private static string fsVal(object oVal)
        {
            // Doubling quotes keeps a value such as it's inside one literal: 'it''s'.
            if (oVal is string) return "'" + ((string)oVal).Replace("'", "''") + "'";
            // Invariant culture always writes a decimal point, so 1234.5 becomes 1234.5 even where
            // the local culture uses a comma.
            return Convert.ToString(oVal, CultureInfo.InvariantCulture);
        }

        // 컬럼 가산 : Col=Col+(값)
        private static string fsAdd(string sCol, object oVal)
        {
            // fsAdd("CcdCnt", -1) gives CcdCnt=CcdCnt+(-1). The parentheses keep a negative value
            // readable.
            return sCol + "=" + sCol + "+(" + fsVal(oVal) + ")";
        }

        // 테이블 이름 : 메인 DB 온라인이면 월별 <이름><yyMM>, 아니면 POS DB 의 <이름>
        private static string fsTbl(string sTbl, int iSel, string sDate)
        {
            // The month suffix is added only for the main DB while online. Offline, the main
            // connection points at the POS DB, whose tables have no month in their names.
            return sTbl + (iSel == 0 && Com.GiOnLineChk == 1 ? Com.gsYyMm_Dt(sDate) : "");
        }

        private static Connection fCon(int iSel)
        {
            // 0 selects GAdoCon. Any other value selects GAdoCon1.
            return (iSel == 0 ? Ado.GAdoCon : Ado.GAdoCon1);
        }

        // 실행 후 영향 받은 행 수
        private static int fiExecute(int iSel, string sSQL)
        {
            // The last SQL stays in the shared fStrSQL after the call.
            fStrSQL = sSQL;
            fCon(iSel).Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            // The affected-row count is what the add-then-insert callers check; 0 means no row
            // matched.
            return Str.giValue(Ado.GobjRecAffected.ToString());
        }

        // 다음 번호 : Max(sCol)+1 (sWhere 범위 안)
        private static int fiNextNo(int iSel, string sCol, string sTbl, string sWhere)
        {
            // A local recordset keeps this lookup from disturbing the shared Ado.GAdoRst.
            Recordset R = new Recordset();
            R.Open(Com.gsSQL(" Select  Max(" + sCol + ") As " + sCol + "  from    " + sTbl + "  Where   " + sWhere + " ", iSel),
                   fCon(iSel), CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            // Max returns one row even when nothing matches. With an existing maximum of 7 the
            // result is 8.
            int iNo = (R.RecordCount >= 1 ? Str.giGetNullValue(R.Fields[sCol].Value.ToString()) : 0) + 1;
            R.Close();
            return iNo;
        }
    }
}
