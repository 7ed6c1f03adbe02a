/*
 * Writes, deletes and updates rows in local tables with a "Cs" suffix over Ado.GAdoCon1, and in
 * tables with a month suffix over Ado.GAdoCon, all through SQL built by string concatenation.
 * Every method builds its statement into the shared static field fStrSQL and executes it straight
 * away, so one statement must run before another method overwrites that field. Numeric values go
 * into the SQL as they are; text goes through ftSqlText and is placed inside single quotes. The
 * delete and update methods find their rows by year, month, day and receipt number.
 * gtPanChitPointCstAdd runs updates on both connections inside paired transactions, then fills
 * Cht.CwjWrite, numbers it with ftFindNoCstWnjg and inserts it.
 */
namespace MS
{
	partial class Dpn
	{
		//------------------------------------------ ft(Local) Write to TemJikpCs
		
		public static void gtWriteTemJikpCs() 
		{
			// Runs before the statement is built, so anything it sets on Tjk is in place when the
			// values below are concatenated into the SQL.
			ftFindNoTemJikpCs();
			// Numeric Tjk fields are written as plain literals. The four text fields are quoted,
			// with any embedded quotes doubled by ftSqlText.
			fStrSQL =
				" Insert " + 
				" into TemJikpCs ("+ 
						"TjkYear,"+
						"TjkMon,"+
						"TjkDay,"+
						"TjkDate,"+
						"TjkChtNo,"+
						"TjkPosNo,"+
						"TjkPsnKey,"+
						"TjkTrsKey,"+
						"TjkGum,"+
						"TjkBigo,"+
						"TjkWrtDate,"+
						"TjkWrtTime,"+
						"TjkTerm,"+
						"TjkSss1,"+
						"TjkSss2,"+
						"TjkSss3,"+
						"TjkSss4,"+
						"TjkSss5,"+
						"TjkSss6,"+
						"TjkSss7,"+
						"TjkSss8,"+
						"TjkSss9,"+
						"TjkSss10"+
						") " +
				" Values " +
				" ("+
						Tjk.GiTjkYear + ","+
						Tjk.GiTjkMon + ","+
						Tjk.GiTjkDay + ",'"+
						ftSqlText(Tjk.GsTjkDate) + "',"+
						Tjk.GiTjkChtNo + ","+
						Tjk.GiTjkPosNo + ","+
						Tjk.GcTjkPsnKey + ","+
						Tjk.GcTjkTrsKey + ","+
						Tjk.GcTjkGum + ",'"+
						ftSqlText(Tjk.GsTjkBigo) + "','"+
						ftSqlText(Tjk.GsTjkWrtDate) + "','"+
						ftSqlText(Tjk.GsTjkWrtTime) + "',"+
						Tjk.GiTjkTerm + ","+
						Tjk.GiTjkSss1 + ","+
						Tjk.GiTjkSss2 + ","+
						Tjk.GiTjkSss3 + ","+
						Tjk.GiTjkSss4 + ","+
						Tjk.GiTjkSss5 + ","+
						Tjk.GiTjkSss6 + ","+
						Tjk.GiTjkSss7 + ","+
						Tjk.GiTjkSss8 + ","+
						Tjk.GiTjkSss9 + ","+
						Tjk.GiTjkSss10 +
				" ) ";
			
			// The row is inserted only when year, month and day are all nonzero. If any of them is
			// zero, the statement is built but never executed, and no error is raised.
			if (Tjk.GiTjkYear != 0 && Tjk.GiTjkMon != 0 && Tjk.GiTjkDay != 0) {
				Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
			}
		}
		
		//--------------------------------------------- gtDelete Local PanChitCs
		
		public static void gtDeletePanChitCs(int iYear, int iMon, int iDay, int oChtNo) 
		{
			// Deletes every PanChitCs row that matches all four keys. If no row matches, nothing
			// is removed and no error is raised.
			fStrSQL =
				" Delete " +
				" from " +
				"    PanChitCs " +
				" Where "+
				"    PctYear=" + iYear +
				"    And " +
				"    PctMon=" + iMon +
				"    And " +
				"    PctDay=" + iDay +
				"    And " +
				"    PctChtNo=" + oChtNo +
				" ";

			// No transaction is opened here, so the delete is atomic only within any transaction
			// the caller already holds on GAdoCon1.
			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
		}
		
		//--------------------------------------------- gtDelete Local PanGodsCs
		
		public static void gtDeletePanGodsCs(int iYear, int iMon, int iDay, int oChtNo) 
		{
			// PanGodsCs is filtered on columns with the Prg prefix.
			fStrSQL =
				" Delete " +
				" from " +
				"    PanGodsCs " +
				" Where "+
				"    PrgYear=" + iYear +
				"    And " +
				"    PrgMon=" + iMon +
				"    And " +
				"    PrgDay=" + iDay +
				"    And " +
				"    PrgChtNo=" + oChtNo +
				" ";

			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
		}
		
		//--------------------------------------------- gtDelete Local PanMoneyCs
		
		public static void gtDeletePanMoneyCs(int iYear, int iMon, int iDay, int oChtNo) 
		{
			// PanMoneyCs has no ChtNo column, so oChtNo is matched against PmoNo.
			fStrSQL =
				" Delete " +
				" from " +
				"    PanMoneyCs " +
				" Where "+
				"    PmoYear=" + iYear +
				"    And " +
				"    PmoMon=" + iMon +
				"    And " +
				"    PmoDay=" + iDay +
				"    And " +
				"    PmoNo=" + oChtNo +
				" ";

			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
		}
		
		//--------------------------------------------- gtDelete Local WatChitCs
		
		public static void gtDeleteWatChitCs(int iYear, int iMon, int iDay, int oChtNo) 
		{
			// Same four-key delete, here against WatChitCs.
			fStrSQL =
				" Delete " +
				" from " +
				"    WatChitCs " +
				" Where "+
				"    WctYear=" + iYear +
				"    And " +
				"    WctMon=" + iMon +
				"    And " +
				"    WctDay=" + iDay +
				"    And " +
				"    WctChtNo=" + oChtNo +
				" ";

			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
		}
		
		//--------------------------------------------- gtDelete Local WatGodsCs
		
		public static void gtDeleteWatGodsCs(int iYear, int iMon, int iDay, int oChtNo) 
		{
			// Same four-key delete, here against WatGodsCs on its Wcg columns.
			fStrSQL =
				" Delete " +
				" from " +
				"    WatGodsCs " +
				" Where "+
				"    WcgYear=" + iYear +
				"    And " +
				"    WcgMon=" + iMon +
				"    And " +
				"    WcgDay=" + iDay +
				"    And " +
				"    WcgChtNo=" + oChtNo +
				" ";

			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
		}
		
		//--------------------------------------------- gtDelete Local BdlChitCs
		
		public static void gtDeleteBdlChitCs(int iYear, int iMon, int iDay, int oChtNo) 
		{
			// Same four-key delete, here against BdlChitCs.
			fStrSQL =
				" Delete " +
				" from " +
				"    BdlChitCs " +
				" Where "+
				"    BctYear=" + iYear +
				"    And " +
				"    BctMon=" + iMon +
				"    And " +
				"    BctDay=" + iDay +
				"    And " +
				"    BctChtNo=" + oChtNo +
				" ";

			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
		}
		
		//--------------------------------------------- gtDelete Local BdlGodsCs
		
		public static void gtDeleteBdlGodsCs(int iYear, int iMon, int iDay, int oChtNo) 
		{
			// Same four-key delete, here against BdlGodsCs on its Bcg columns.
			fStrSQL =
				" Delete " +
				" from " +
				"    BdlGodsCs " +
				" Where "+
				"    BcgYear=" + iYear +
				"    And " +
				"    BcgMon=" + iMon +
				"    And " +
				"    BcgDay=" + iDay +
				"    And " +
				"    BcgChtNo=" + oChtNo +
				" ";

			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
		}
		
		//--------------------------------------------- gtDelete Local PrtChitCs
		
		public static void gtDeletePrtChitCs(int iYear, int iMon, int iDay, int oChtNo) 
		{
			// Same four-key delete, here against PrtChitCs.
			fStrSQL =
				" Delete " +
				" from " +
				"    PrtChitCs " +
				" Where "+
				"    PrtYear=" + iYear +
				"    And " +
				"    PrtMon=" + iMon +
				"    And " +
				"    PrtDay=" + iDay +
				"    And " +
				"    PrtChtNo=" + oChtNo +
				" ";

			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
		}
		
		//--------------------------------------------- gtDelete Local PrtGodsCs
		
		public static void gtDeletePrtGodsCs(int iYear, int iMon, int iDay, int oChtNo) 
		{
			// Same four-key delete, here against PrtGodsCs, which also uses the Prg column prefix.
			fStrSQL =
				" Delete " +
				" from " +
				"    PrtGodsCs " +
				" Where "+
				"    PrgYear=" + iYear +
				"    And " +
				"    PrgMon=" + iMon +
				"    And " +
				"    PrgDay=" + iDay +
				"    And " +
				"    PrgChtNo=" + oChtNo +
				" ";

			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
		}
		
		//------------------------------------------- gtUpdatePanChitCs_Dlv Local
		//	Call Dpn.gtUpdatePanChitCs_Dlv(sDate, oChtNo, sOrgDate, oOrgChtNo);
		
		public static void gtUpdatePanChitCs_Dlv(string sDate, int oChtNo, string sOrgDate, int oOrgChtNo) 
		{
			// sDate is read as digits laid out YYYYMMDD: positions 1–4 give the year, 5–6 the
			// month and 7–8 the day. Str.giValue turns a part such as "03" into 3.
			int iYear = Str.giValue( Str.gsMid(sDate, 1,4).ToString() );
			int iMon = Str.giValue( Str.gsMid(sDate, 5,2).ToString() );
			int iDay = Str.giValue( Str.gsMid(sDate, 7,2).ToString() );
			
			// Each call adds one to PctBdlPrintCnt, so calling it twice counts twice. The row is
			// found by sDate and oChtNo, while sOrgDate and oOrgChtNo are written into it as the
			// bundle date and bundle number.
			fStrSQL =
				" Update PanChitCs " +
				" Set " +
				"    PctBdlPrintCnt=PctBdlPrintCnt + 1, "+
				"    PctBdlChtNo=" + oOrgChtNo + ", "+
				"    PctBdlDate='" + ftSqlText(sOrgDate) + "' " +
				" Where "+
				"    PctYear=" + iYear +
				"    And " +
				"    PctMon=" + iMon +
				"    And " +
				"    PctDay=" + iDay +
				"    And " +
				"    PctChtNo=" + oChtNo +
				" ";

			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
		}
		
		//------------------------------------------- gtUpdateWatChitCs_Dlv Local
		//	Call Dpn.gtUpdateWatChitCs_Dlv(sDate, oChtNo, sOrgDate, oOrgChtNo);
		
		public static void gtUpdateWatChitCs_Dlv(string sDate, int oChtNo, string sOrgDate, int oOrgChtNo) 
		{
			// sDate is split into year, month and day exactly as in gtUpdatePanChitCs_Dlv.
			int iYear = Str.giValue( Str.gsMid(sDate, 1,4).ToString() );
			int iMon = Str.giValue( Str.gsMid(sDate, 5,2).ToString() );
			int iDay = Str.giValue( Str.gsMid(sDate, 7,2).ToString() );
			
			// Adds one to the WatChitCs print count and writes the original receipt's number and
			// date into the matching row.
			fStrSQL =
				" Update WatChitCs " +
				" Set " +
				"    WctBdlPrintCnt=WctBdlPrintCnt + 1, "+
				"    WctBdlChtNo=" + oOrgChtNo + ", "+
				"    WctBdlDate='" + ftSqlText(sOrgDate) + "' " +
				" Where "+
				"    WctYear=" + iYear +
				"    And " +
				"    WctMon=" + iMon +
				"    And " +
				"    WctDay=" + iDay +
				"    And " +
				"    WctChtNo=" + oChtNo +
				" ";

			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
		}
		
		//------------------------------------------- gtUpdatePrtChitCs_Dlv Local
		//	Call Dpn.gtUpdatePrtChitCs_Dlv(sDate, oChtNo, sOrgDate, oOrgChtNo);
		
		public static void gtUpdatePrtChitCs_Dlv(string sDate, int oChtNo, string sOrgDate, int oOrgChtNo) 
		{
			// sDate is split into year, month and day the same way as above.
			int iYear = Str.giValue( Str.gsMid(sDate, 1,4).ToString() );
			int iMon = Str.giValue( Str.gsMid(sDate, 5,2).ToString() );
			int iDay = Str.giValue( Str.gsMid(sDate, 7,2).ToString() );
			
			// Adds one to the PrtChitCs print count and writes the original receipt's number and
			// date into the matching row.
			fStrSQL =
				" Update PrtChitCs " +
				" Set " +
				"    PrtBdlPrintCnt=PrtBdlPrintCnt + 1, "+
				"    PrtBdlChtNo=" + oOrgChtNo + ", "+
				"    PrtBdlDate='" + ftSqlText(sOrgDate) + "' " +
				" Where "+
				"    PrtYear=" + iYear +
				"    And " +
				"    PrtMon=" + iMon +
				"    And " +
				"    PrtDay=" + iDay +
				"    And " +
				"    PrtChtNo=" + oChtNo +
				" ";

			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
		}
		
		//========================================================== ft(Local) Find No
		
		private static void ftFindNoCstWnjg () 
		{
			int nRCnt;

			// Reads the key and date from Cht.CwjWrite, so both must be set before this method is
			// called.
			int iYear = Str.giValue(Str.gsMid(Cht.CwjWrite.GsCwjDate, 1, 4));
			int iMon = Str.giValue(Str.gsMid(Cht.CwjWrite.GsCwjDate, 5, 2));
			int iDay = Str.giValue(Str.gsMid(Cht.CwjWrite.GsCwjDate, 7, 2));
			
			// The table name ends with Com.gsYyMm for the date's year and month, so the search
			// covers only that month's table. It finds the highest number already used for this
			// customer key on this exact date.
			fStrSQL =
				" Select Max(CwjChtNo) As CwjChtNo " +
				" from CstWnjg" + Com.gsYyMm(0, iYear, iMon) +
				" Where " +
				"        CwjKey="+ Cht.CwjWrite.GcCwjKey + 
				"    And CwjDate='"+ ftSqlText(Cht.CwjWrite.GsCwjDate) + "' " +
				" ";
		
			// The recordset is opened read-only with a keyset cursor, which makes RecordCount
			// usable. Ado.GAdoRst is a shared object and must be closed again before anyone else
			// opens it.
			Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
			nRCnt = Ado.GAdoRst.RecordCount;
			// A Max with no GROUP BY returns one row even when nothing matches. The new number is
			// the stored maximum plus one, so a maximum of 7 gives 8.
			if (nRCnt >= 1) {
				Cht.CwjWrite.GiCwjChtNo = Str.goGetNullValue( Ado.GAdoRst.Fields["CwjChtNo"].Value.ToString() )+ 1;
			}
			else {
				Cht.CwjWrite.GiCwjChtNo = 1;
			}
			// Closing here frees the shared recordset for the next query.
			Ado.GAdoRst.Close();
		}
		
		//================== Add customer points for a receipt (store and local update)
		//								Dpn.gtPanChitPointCstAdd(sDate, iNo, cKey, cGPanme, cJumsu);
		
		public static bool gtPanChitPointCstAdd(string sDate, int oChtNo, decimal cCstKey, decimal cUpPanme, decimal cUpPoint) 
		{
			// Becomes true only when both transactions are committed.
			bool functionReturnValue;
			functionReturnValue = false;
			int iYear = Str.giValue( Str.gsMid(sDate, 1,4).ToString() );
			int iMon = Str.giValue( Str.gsMid(sDate, 5,2).ToString() );
			int iDay = Str.giValue( Str.gsMid(sDate, 7,2).ToString() );

			// Both connections begin transactions before the try block, so the updates on both
			// sides are rolled back or committed together.
			Ado.GAdoCon.BeginTrans();
			Ado.GAdoCon1.BeginTrans();
			try {

			//------ PanChit Update	
			fStrSQL =
				" Update PanChit" + Com.gsYyMm(0, iYear, iMon) +
				" Set " +
				"    PctCstKey=" + cCstKey + ", "+
				"    PctCstUpPntX=" + cUpPoint + " "+
				" Where " +
				"        PctIDX=" + Com.GiCompNo +
				"    And PctDate='" + ftSqlText(sDate) + "' " +
				" And  PctChtNo=" + oChtNo +
				" ";
			// The receipt in the store's monthly table is found by company number, the full date
			// string and the receipt number.
			Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
			
			fStrSQL =
				" Update PanChitCs " +
				" Set " +
				"    PctCstKey=" + cCstKey + ", "+
				"    PctCstUpPntX=" + cUpPoint + " "+
				" Where " +
				"        PctYear=" + iYear +
				"    And PctMon=" + iMon +
				"    And PctDay=" + iDay +
				" And  PctChtNo=" + oChtNo +
				" ";
			// The local copy is found by the split year, month and day plus the receipt number.
			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);

			//------ CstCode Update	
			fStrSQL =
				" Update  CstCode" +
				" Set " +
				"    CcdTPanme=CcdTPanme + " + cUpPanme + ", "+
				"    CcdTJumsu=CcdTJumsu + " + cUpPoint + ", "+
				"    CcdPanme=CcdPanme + " + cUpPanme + ", "+
				"    CcdJumsu=CcdJumsu + " + cUpPoint + " "+
				" Where " +
				"        CcdKey=" + cCstKey +
				" ";
			// Adds the amounts both to the running totals (the T columns) and to the current sales
			// and points of the customer.
			Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);

			//------ CstCode Reload	
			Cde.gtReadCstCodeNow(cCstKey);
			
			
			//----- CstWnjg Clear
			Cht.gtCstWnjgClear(2);
			
			//----- CstWnjg Save
			Cht.CwjWrite.GcCwjKey = cCstKey;
			// Builds the ledger record for this points addition in Cht.CwjWrite, the shared buffer
			// that ftFindNoCstWnjg reads.
			Cht.CwjWrite.GsCwjDate = sDate;
			Cht.CwjWrite.GiCwjSelt = 2;
			// Set to zero here and replaced by ftFindNoCstWnjg just before the insert.
			Cht.CwjWrite.GiCwjChtNo = 0;
			Cht.CwjWrite.GiCwjIDX = Com.GiCompNo;
			Cht.CwjWrite.GcCwjGdsKey = 0;
			// A fixed label followed by the receipt number, cut to 30 by Str.gsLeftH.
			Cht.CwjWrite.GsCwjGods = Str.gsLeftH("고객점수추가(영수증:" + oChtNo + ")", 30);
			// The user ID and the user name are each cut to 10 and trimmed, then joined as
			// ID(name) and cut to 30.
			Cht.CwjWrite.GsCwjPsn = Str.gsLeftH(Str.gsTrim(Str.gsLeftH(Com.GsUserID, 10)) + "(" + Str.gsTrim(Str.gsLeftH(Com.GsUserName, 10)) + ")", 30);
			Cht.CwjWrite.GiCwjYTCnt = 0;
			Cht.CwjWrite.GcCwjYTPanme = 0;
			Cht.CwjWrite.GcCwjYTJumsu = 0;
			Cht.CwjWrite.GcCwjYTJumsuCoin = 0;
			Cht.CwjWrite.GiCwjNTCnt = 0;
			Cht.CwjWrite.GcCwjNTPanme = 0;
			Cht.CwjWrite.GcCwjNTJumsu = 0;
			Cht.CwjWrite.GcCwjNTJumsuCoin = 0;
			Cht.CwjWrite.GiCwjYCnt = 0;
			// The Y values are the Cde.CstRead values minus this call's amounts, and the N values
			// are the CstRead values themselves. For example, CstRead points of 1500 with cUpPoint
			// 200 give Y 1300 and N 1500.
			Cht.CwjWrite.GcCwjYPanme = Cde.CstRead.GcCcdPanme - cUpPanme;
			Cht.CwjWrite.GcCwjYJumsu = Cde.CstRead.GcCcdJumsu - cUpPoint;
			Cht.CwjWrite.GcCwjYJumsuCoin = 0;
			Cht.CwjWrite.GcCwjRPanme = 0;
			Cht.CwjWrite.GcCwjPanme = cUpPanme;
			Cht.CwjWrite.GcCwjJumsu = cUpPoint;
			Cht.CwjWrite.GcCwjJumsuCoin = 0;
			Cht.CwjWrite.GiCwjNCnt = 0;
			Cht.CwjWrite.GcCwjNPanme = Cde.CstRead.GcCcdPanme;
			Cht.CwjWrite.GcCwjNJumsu = Cde.CstRead.GcCcdJumsu;
			Cht.CwjWrite.GcCwjNJumsuCoin = 0;
			Cht.CwjWrite.GsCwjBigo = Str.gsLeftH("Pos(" + Str.gsIStr(Sts.GiSetPosNo) + ")", 30);
			Cht.CwjWrite.GsCwjWrtID = Com.GsUserID;
			Cht.CwjWrite.GsCwjWrtDate = Com.GsNowDate;
			Cht.CwjWrite.GsCwjWrtTime = Com.GsNowTime;
			Cht.CwjWrite.GiCwjWrtCom = Com.GiComputerNo;
			Cht.CwjWrite.GiCwjWrtLog = Com.GiCompNo;
			Cht.CwjWrite.GsCwjWrtPsn = Com.GsUserName;
			Cht.CwjWrite.GiCwjSss1 = 0;
			Cht.CwjWrite.GiCwjSss2 = 0;
			Cht.CwjWrite.GiCwjSss3 = 0;
			Cht.CwjWrite.GiCwjSss4 = 0;
			Cht.CwjWrite.GiCwjSss5 = 0;
			// Must run after the key and date are set and before the insert, because the insert
			// uses the number it assigns.
			ftFindNoCstWnjg();
			// Inserts into the same month-suffixed CstWnjg table that ftFindNoCstWnjg searched.
			fStrSQL =
				" Insert "+
				" into CstWnjg" + Com.gsYyMm(0, iYear, iMon) +
				" (" +
				"    CwjKey, " +
				"    CwjDate, " +
				"    CwjSelt, " +
				"    CwjChtNo, " +
				"    CwjIDX, " +
				"    CwjGdsKey, " +
				"    CwjGods, " +
				"    CwjPsn, " +
				"    CwjYTCnt, " +
				"    CwjYTPanme, " +
				"    CwjYTJumsu, " +
				"    CwjYTJumsuCoin, " +
				"    CwjNTCnt, " +
				"    CwjNTPanme, " +
				"    CwjNTJumsu, " +
				"    CwjNTJumsuCoin, " +
				"    CwjYCnt, " +
				"    CwjYPanme, " +
				"    CwjYJumsu, " +
				"    CwjYJumsuCoin, " +
				"    CwjRPanme, " +
				"    CwjPanme, " +
				"    CwjJumsu, " +
				"    CwjJumsuCoin, " +
				"    CwjNCnt, " +
				"    CwjNPanme, " +
				"    CwjNJumsu, " +
				"    CwjNJumsuCoin, " +
				"    CwjBigo, " +
				"    CwjWrtID, " +
				"    CwjWrtDate, " +
				"    CwjWrtTime, " +
				"    CwjWrtCom, " +
				"    CwjWrtLog, " +
				"    CwjWrtPsn, " +
				"    CwjSss1, " +
				"    CwjSss2, " +
				"    CwjSss3, " +
				"    CwjSss4, " +
				"    CwjSss5  " +
				" ) " +
				" Values " +
				" ( " +
				"    " + Cht.CwjWrite.GcCwjKey + ", "+
				"    '" + ftSqlText(Cht.CwjWrite.GsCwjDate) + "', "+
				"    " + Cht.CwjWrite.GiCwjSelt + ", "+
				"    " + Cht.CwjWrite.GiCwjChtNo + ", "+
				"    " + Cht.CwjWrite.GiCwjIDX + ", "+
				"    " + Cht.CwjWrite.GcCwjGdsKey + ", "+
				"    '" + ftSqlText(Cht.CwjWrite.GsCwjGods) + "', "+
				"    '" + ftSqlText(Cht.CwjWrite.GsCwjPsn) + "', "+
				"    " + Cht.CwjWrite.GiCwjYTCnt + ", "+
				"    " + Cht.CwjWrite.GcCwjYTPanme + ", "+
				"    " + Cht.CwjWrite.GcCwjYTJumsu + ", "+
				"    " + Cht.CwjWrite.GcCwjYTJumsuCoin + ", "+
				"    " + Cht.CwjWrite.GiCwjNTCnt + ", "+
				"    " + Cht.CwjWrite.GcCwjNTPanme + ", "+
				"    " + Cht.CwjWrite.GcCwjNTJumsu + ", "+
				"    " + Cht.CwjWrite.GcCwjNTJumsuCoin + ", "+
				"    " + Cht.CwjWrite.GiCwjYCnt + ", "+
				"    " + Cht.CwjWrite.GcCwjYPanme + ", "+
				"    " + Cht.CwjWrite.GcCwjYJumsu + ", "+
				"    " + Cht.CwjWrite.GcCwjYJumsuCoin + ", "+
				"    " + Cht.CwjWrite.GcCwjRPanme + ", "+
				"    " + Cht.CwjWrite.GcCwjPanme + ", "+
				"    " + Cht.CwjWrite.GcCwjJumsu + ", "+
				"    " + Cht.CwjWrite.GcCwjJumsuCoin + ", "+
				"    " + Cht.CwjWrite.GiCwjNCnt + ", "+
				"    " + Cht.CwjWrite.GcCwjNPanme + ", "+
				"    " + Cht.CwjWrite.GcCwjNJumsu + ", "+
				"    " + Cht.CwjWrite.GcCwjNJumsuCoin + ", "+
				"    '" + ftSqlText(Cht.CwjWrite.GsCwjBigo) + "', "+
				"    '" + ftSqlText(Cht.CwjWrite.GsCwjWrtID) + "', "+
				"    '" + ftSqlText(Cht.CwjWrite.GsCwjWrtDate) + "', "+
				"    '" + ftSqlText(Cht.CwjWrite.GsCwjWrtTime) + "', "+
				"    " + Cht.CwjWrite.GiCwjWrtCom + ", "+
				"    " + Cht.CwjWrite.GiCwjWrtLog + ", "+
				"    '" + ftSqlText(Cht.CwjWrite.GsCwjWrtPsn) + "', "+
				"    " + Cht.CwjWrite.GiCwjSss1 + ", "+
				"    " + Cht.CwjWrite.GiCwjSss2 + ", "+
				"    " + Cht.CwjWrite.GiCwjSss3 + ", "+
				"    " + Cht.CwjWrite.GiCwjSss4 + ", "+
				"    " + Cht.CwjWrite.GiCwjSss5 + " "+
				" ) " +
				" ";
			// Runs on GAdoCon inside the open transaction. Nothing is committed until the check
			// below.
			Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
			
			} catch {
				// On any failure both transactions are rolled back and the exception is rethrown,
				// so the method returns nothing in that case.
				Ado.GAdoCon.RollbackTrans();
				Ado.GAdoCon1.RollbackTrans();
				throw;
			}
			// Even when every statement succeeded, both sides are committed only when
			// Com.GiOnLineChk is 1. Otherwise all the work is rolled back and the method returns
			// false.
			if (Com.GiOnLineChk == 1) {
				Ado.GAdoCon.CommitTrans();
				Ado.GAdoCon1.CommitTrans();
				functionReturnValue = true;
			} else {
				Ado.GAdoCon.RollbackTrans();
				Ado.GAdoCon1.RollbackTrans();
			}
			return functionReturnValue;
		}
		
		//------------------------------------------- SQL text literal quoting
		
		private static string ftSqlText(string sValue)
		{
			// Null becomes an empty string, and each single quote is doubled for a SQL literal.
			// For example, it's becomes it''s.
			return sValue == null ? "" : sValue.Replace("'", "''");
		}

	}
}
