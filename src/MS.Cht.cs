/*
 * Builds the SQL text that adds, changes and removes rows in date-suffixed GdsMast and BnkMast
 * tables, and resets and loads the static buffers that hold one BnkMast row. Each builder reads
 * the values held at call time in a static Write buffer (GdsMastWrite or BnkMastWrite). It picks
 * the table by appending the suffix Com.gsYyMm_Dt returns for the record date, then stores the
 * finished statement in the shared static fStrSQL before returning it; nothing here runs the
 * statement. The caller therefore fills the Write buffer first, and must use the returned text
 * before the next builder call replaces fStrSQL. gtBnkMastRget moves the current row of an ADO
 * Recordset into BnkMastRead, and gtBnkMast_Clear resets either buffer or both.
 */
using System;
using ADODB;
using System.Windows.Forms;

namespace MS
{
	internal partial class Cht
	{
		#region T_GdsMast_Func    ==> 0.GdsMast: 상품원장
		/// <summary>
		/// Builds an INSERT for one GdsMast row from the GdsMastWrite fields. Every value except
		/// the date goes in as the field's own string form with no quotes, so those fields must
		/// hold numbers. The date is the only quoted literal and is passed through fsSqlText.
		/// </summary>
		public static string gsGdsMastInsert()
		{
			// The table name is GdsMast plus this suffix, so the record date decides which table
			// the row lands in; the same date is also stored in GmsDate.
			fsYyMm = Com.gsYyMm_Dt(GdsMastWrite.GsGmsDate);
			// Column list and value list are matched purely by position: the four key columns,
			// then four groups of the same measures (Mi, Mc, Mc1, Mc2). Adding or moving a column
			// means editing both lists at the same place, or every later value shifts into the
			// wrong column.
			fStrSQL = " Insert  into GdsMast" + fsYyMm
				+ " (          GmsIDX," + 
				"          GmsDate," + 
				"          GmsDay," + 
				"          GmsGdsKey," + 
				"          GmsMiSu," + 
				"          GmsMiSuEx," + 
				"          GmsMiSuPs," + 
				"          GmsMiDanga," + 
				"          GmsMiHab," + 
				"          GmsMiHabEx," + 
				"          GmsMiHabPs," + 
				"          GmsMiGDanga," + 
				"          GmsMiTax," + 
				"          GmsMiGum," + 
				"          GmsMiBuga," + 
				"          GmsMiNtx," + 
				"          GmsMiZtx," + 
				"          GmsMiIik," + 
				"          GmsMiChaek," + 
				"          GmsMiMech1," + 
				"          GmsMiMech2," + 
				"          GmsMcSu," + 
				"          GmsMcSuEx," + 
				"          GmsMcSuPs," + 
				"          GmsMcDanga," + 
				"          GmsMcHab," + 
				"          GmsMcHabEx," + 
				"          GmsMcHabPs," + 
				"          GmsMcGDanga," + 
				"          GmsMcTax," + 
				"          GmsMcGum," + 
				"          GmsMcBuga," + 
				"          GmsMcNtx," + 
				"          GmsMcZtx," + 
				"          GmsMcIik," + 
				"          GmsMcChaek," + 
				"          GmsMcMeip1," + 
				"          GmsMcMeip2," + 
				"          GmsMc1Su," + 
				"          GmsMc1SuEx," + 
				"          GmsMc1SuPs," + 
				"          GmsMc1Danga," + 
				"          GmsMc1Hab," + 
				"          GmsMc1HabEx," + 
				"          GmsMc1HabPs," + 
				"          GmsMc1GDanga," + 
				"          GmsMc1Tax," + 
				"          GmsMc1Gum," + 
				"          GmsMc1Buga," + 
				"          GmsMc1Ntx," + 
				"          GmsMc1Ztx," + 
				"          GmsMc1Iik," + 
				"          GmsMc1Chaek," + 
				"          GmsMc1Meip1," + 
				"          GmsMc1Meip2," + 
				"          GmsMc2Su," + 
				"          GmsMc2SuEx," + 
				"          GmsMc2SuPs," + 
				"          GmsMc2Danga," + 
				"          GmsMc2Hab," + 
				"          GmsMc2HabEx," + 
				"          GmsMc2HabPs," + 
				"          GmsMc2GDanga," + 
				"          GmsMc2Tax," + 
				"          GmsMc2Gum," + 
				"          GmsMc2Buga," + 
				"          GmsMc2Ntx," + 
				"          GmsMc2Ztx," + 
				"          GmsMc2Iik," + 
				"          GmsMc2Chaek," + 
				"          GmsMc2Meip1," + 
				"          GmsMc2Meip2          )  Values  (          "
				+ GdsMastWrite.GiGmsIDX + 
				",          '" + fsSqlText(GdsMastWrite.GsGmsDate) + "'," + 
				"          " + GdsMastWrite.GiGmsDay + 
				",          " + GdsMastWrite.GcGmsGdsKey + 
				",          " + GdsMastWrite.GcGmsMiSu + 
				",          " + GdsMastWrite.GcGmsMiSuEx + 
				",          " + GdsMastWrite.GcGmsMiSuPs + 
				",          " + GdsMastWrite.GcGmsMiDanga + 
				",          " + GdsMastWrite.GcGmsMiHab + 
				",          " + GdsMastWrite.GcGmsMiHabEx + 
				",          " + GdsMastWrite.GcGmsMiHabPs + 
				",          " + GdsMastWrite.GcGmsMiGDanga + 
				",          " + GdsMastWrite.GcGmsMiTax + 
				",          " + GdsMastWrite.GcGmsMiGum + 
				",          " + GdsMastWrite.GcGmsMiBuga + 
				",          " + GdsMastWrite.GcGmsMiNtx + 
				",          " + GdsMastWrite.GcGmsMiZtx + 
				",          " + GdsMastWrite.GcGmsMiIik + 
				",          " + GdsMastWrite.GcGmsMiChaek + 
				",          " + GdsMastWrite.GcGmsMiMech1 + 
				",          " + GdsMastWrite.GcGmsMiMech2 + 
				",          " + GdsMastWrite.GcGmsMcSu + 
				",          " + GdsMastWrite.GcGmsMcSuEx + 
				",          " + GdsMastWrite.GcGmsMcSuPs + 
				",          " + GdsMastWrite.GcGmsMcDanga + 
				",          " + GdsMastWrite.GcGmsMcHab + 
				",          " + GdsMastWrite.GcGmsMcHabEx + 
				",          " + GdsMastWrite.GcGmsMcHabPs + 
				",          " + GdsMastWrite.GcGmsMcGDanga + 
				",          " + GdsMastWrite.GcGmsMcTax + 
				",          " + GdsMastWrite.GcGmsMcGum + 
				",          " + GdsMastWrite.GcGmsMcBuga + 
				",          " + GdsMastWrite.GcGmsMcNtx + 
				",          " + GdsMastWrite.GcGmsMcZtx + 
				",          " + GdsMastWrite.GcGmsMcIik + 
				",          " + GdsMastWrite.GcGmsMcChaek + 
				",          " + GdsMastWrite.GcGmsMcMeip1 + 
				",          " + GdsMastWrite.GcGmsMcMeip2 + 
				",          " + GdsMastWrite.GcGmsMc1Su + 
				",          " + GdsMastWrite.GcGmsMc1SuEx + 
				",          " + GdsMastWrite.GcGmsMc1SuPs + 
				",          " + GdsMastWrite.GcGmsMc1Danga + 
				",          " + GdsMastWrite.GcGmsMc1Hab + 
				",          " + GdsMastWrite.GcGmsMc1HabEx + 
				",          " + GdsMastWrite.GcGmsMc1HabPs + 
				",          " + GdsMastWrite.GcGmsMc1GDanga + 
				",          " + GdsMastWrite.GcGmsMc1Tax + 
				",          " + GdsMastWrite.GcGmsMc1Gum + 
				",          " + GdsMastWrite.GcGmsMc1Buga + 
				",          " + GdsMastWrite.GcGmsMc1Ntx + 
				",          " + GdsMastWrite.GcGmsMc1Ztx + 
				",          " + GdsMastWrite.GcGmsMc1Iik + 
				",          " + GdsMastWrite.GcGmsMc1Chaek + 
				",          " + GdsMastWrite.GcGmsMc1Meip1 + 
				",          " + GdsMastWrite.GcGmsMc1Meip2 + 
				",          " + GdsMastWrite.GcGmsMc2Su + 
				",          " + GdsMastWrite.GcGmsMc2SuEx + 
				",          " + GdsMastWrite.GcGmsMc2SuPs + 
				",          " + GdsMastWrite.GcGmsMc2Danga + 
				",          " + GdsMastWrite.GcGmsMc2Hab + 
				",          " + GdsMastWrite.GcGmsMc2HabEx + 
				",          " + GdsMastWrite.GcGmsMc2HabPs + 
				",          " + GdsMastWrite.GcGmsMc2GDanga + 
				",          " + GdsMastWrite.GcGmsMc2Tax + 
				",          " + GdsMastWrite.GcGmsMc2Gum + 
				",          " + GdsMastWrite.GcGmsMc2Buga + 
				",          " + GdsMastWrite.GcGmsMc2Ntx + 
				",          " + GdsMastWrite.GcGmsMc2Ztx + 
				",          " + GdsMastWrite.GcGmsMc2Iik + 
				",          " + GdsMastWrite.GcGmsMc2Chaek + 
				",          " + GdsMastWrite.GcGmsMc2Meip1 + 
				",          " + GdsMastWrite.GcGmsMc2Meip2 +"          ) ";
			// The returned string also stays in fStrSQL until any builder in this class overwrites
			// it.
			return fStrSQL;
		}

		/// <summary>
		/// Builds an UPDATE that overwrites every measure column of one GdsMast row with the
		/// GdsMastWrite values, zeros included, so a caller changing one measure must first load
		/// the others into the buffer. GmsIDX, GmsDate, GmsDay and GmsGdsKey appear only in the
		/// WHERE clause, so they select the row and are never changed. If no row matches, the
		/// statement changes nothing rather than inserting.
		/// </summary>
		public static string gsGdsMastUpdate()
		{
			// Same date-to-suffix step as the insert, so a row is only found through the date it
			// was inserted with; a different date can point at a different table.
			fsYyMm = Com.gsYyMm_Dt(GdsMastWrite.GsGmsDate);
			// The date key is compared as a quoted, escaped string, the other three keys as bare
			// numbers, mirroring how the insert wrote them.
			fStrSQL = " Update  GdsMast" + fsYyMm
				+ " Set          GmsMiSu=" 
				+ GdsMastWrite.GcGmsMiSu + 
				",          GmsMiSuEx=" + GdsMastWrite.GcGmsMiSuEx + 
				",          GmsMiSuPs=" + GdsMastWrite.GcGmsMiSuPs + 
				",          GmsMiDanga=" + GdsMastWrite.GcGmsMiDanga + 
				",          GmsMiHab=" + GdsMastWrite.GcGmsMiHab + 
				",          GmsMiHabEx=" + GdsMastWrite.GcGmsMiHabEx + 
				",          GmsMiHabPs=" + GdsMastWrite.GcGmsMiHabPs + 
				",          GmsMiGDanga=" + GdsMastWrite.GcGmsMiGDanga + 
				",          GmsMiTax=" + GdsMastWrite.GcGmsMiTax + 
				",          GmsMiGum=" + GdsMastWrite.GcGmsMiGum + 
				",          GmsMiBuga=" + GdsMastWrite.GcGmsMiBuga + 
				",          GmsMiNtx=" + GdsMastWrite.GcGmsMiNtx + 
				",          GmsMiZtx=" + GdsMastWrite.GcGmsMiZtx + 
				",          GmsMiIik=" + GdsMastWrite.GcGmsMiIik + 
				",          GmsMiChaek=" + GdsMastWrite.GcGmsMiChaek + 
				",          GmsMiMech1=" + GdsMastWrite.GcGmsMiMech1 + 
				",          GmsMiMech2=" + GdsMastWrite.GcGmsMiMech2 + 
				",          GmsMcSu=" + GdsMastWrite.GcGmsMcSu + 
				",          GmsMcSuEx=" + GdsMastWrite.GcGmsMcSuEx + 
				",          GmsMcSuPs=" + GdsMastWrite.GcGmsMcSuPs + 
				",          GmsMcDanga=" + GdsMastWrite.GcGmsMcDanga + 
				",          GmsMcHab=" + GdsMastWrite.GcGmsMcHab + 
				",          GmsMcHabEx=" + GdsMastWrite.GcGmsMcHabEx + 
				",          GmsMcHabPs=" + GdsMastWrite.GcGmsMcHabPs + 
				",          GmsMcGDanga=" + GdsMastWrite.GcGmsMcGDanga + 
				",          GmsMcTax=" + GdsMastWrite.GcGmsMcTax + 
				",          GmsMcGum=" + GdsMastWrite.GcGmsMcGum + 
				",          GmsMcBuga=" + GdsMastWrite.GcGmsMcBuga + 
				",          GmsMcNtx=" + GdsMastWrite.GcGmsMcNtx + 
				",          GmsMcZtx=" + GdsMastWrite.GcGmsMcZtx + 
				",          GmsMcIik=" + GdsMastWrite.GcGmsMcIik + 
				",          GmsMcChaek=" + GdsMastWrite.GcGmsMcChaek + 
				",          GmsMcMeip1=" + GdsMastWrite.GcGmsMcMeip1 + 
				",          GmsMcMeip2=" + GdsMastWrite.GcGmsMcMeip2 + 
				",          GmsMc1Su=" + GdsMastWrite.GcGmsMc1Su + 
				",          GmsMc1SuEx=" + GdsMastWrite.GcGmsMc1SuEx + 
				",          GmsMc1SuPs=" + GdsMastWrite.GcGmsMc1SuPs + 
				",          GmsMc1Danga=" + GdsMastWrite.GcGmsMc1Danga + 
				",          GmsMc1Hab=" + GdsMastWrite.GcGmsMc1Hab + 
				",          GmsMc1HabEx=" + GdsMastWrite.GcGmsMc1HabEx + 
				",          GmsMc1HabPs=" + GdsMastWrite.GcGmsMc1HabPs + 
				",          GmsMc1GDanga=" + GdsMastWrite.GcGmsMc1GDanga + 
				",          GmsMc1Tax=" + GdsMastWrite.GcGmsMc1Tax + 
				",          GmsMc1Gum=" + GdsMastWrite.GcGmsMc1Gum + 
				",          GmsMc1Buga=" + GdsMastWrite.GcGmsMc1Buga + 
				",          GmsMc1Ntx=" + GdsMastWrite.GcGmsMc1Ntx + 
				",          GmsMc1Ztx=" + GdsMastWrite.GcGmsMc1Ztx + 
				",          GmsMc1Iik=" + GdsMastWrite.GcGmsMc1Iik + 
				",          GmsMc1Chaek=" + GdsMastWrite.GcGmsMc1Chaek + 
				",          GmsMc1Meip1=" + GdsMastWrite.GcGmsMc1Meip1 + 
				",          GmsMc1Meip2=" + GdsMastWrite.GcGmsMc1Meip2 + 
				",          GmsMc2Su=" + GdsMastWrite.GcGmsMc2Su + 
				",          GmsMc2SuEx=" + GdsMastWrite.GcGmsMc2SuEx + 
				",          GmsMc2SuPs=" + GdsMastWrite.GcGmsMc2SuPs + 
				",          GmsMc2Danga=" + GdsMastWrite.GcGmsMc2Danga + 
				",          GmsMc2Hab=" + GdsMastWrite.GcGmsMc2Hab + 
				",          GmsMc2HabEx=" + GdsMastWrite.GcGmsMc2HabEx + 
				",          GmsMc2HabPs=" + GdsMastWrite.GcGmsMc2HabPs + 
				",          GmsMc2GDanga=" + GdsMastWrite.GcGmsMc2GDanga + 
				",          GmsMc2Tax=" + GdsMastWrite.GcGmsMc2Tax + 
				",          GmsMc2Gum=" + GdsMastWrite.GcGmsMc2Gum + 
				",          GmsMc2Buga=" + GdsMastWrite.GcGmsMc2Buga + 
				",          GmsMc2Ntx=" + GdsMastWrite.GcGmsMc2Ntx + 
				",          GmsMc2Ztx=" + GdsMastWrite.GcGmsMc2Ztx + 
				",          GmsMc2Iik=" + GdsMastWrite.GcGmsMc2Iik + 
				",          GmsMc2Chaek=" + GdsMastWrite.GcGmsMc2Chaek + 
				",          GmsMc2Meip1=" + GdsMastWrite.GcGmsMc2Meip1 + 
				",          GmsMc2Meip2=" + GdsMastWrite.GcGmsMc2Meip2 
				+ "  Where   GmsIDX=" + GdsMastWrite.GiGmsIDX + 
				"    And   GmsDate='" + fsSqlText(GdsMastWrite.GsGmsDate) + "'" + 
				"    And   GmsDay=" + GdsMastWrite.GiGmsDay + 
				"    And   GmsGdsKey=" + GdsMastWrite.GcGmsGdsKey + " ";
			return fStrSQL;
		}

		/// <summary>
		/// Builds a DELETE matching the same four key columns as the update. It removes only rows
		/// whose keys equal the buffer values, including 0 or an empty date if the buffer has just
		/// been cleared.
		/// </summary>
		public static string gsGdsMastDelete()
		{
			// The suffix must come from the same date used at insert time, or the delete targets
			// another table.
			fsYyMm = Com.gsYyMm_Dt(GdsMastWrite.GsGmsDate);
			fStrSQL = " Delete   from    GdsMast" + fsYyMm
				+ "  Where   GmsIDX=" + GdsMastWrite.GiGmsIDX + 
				"    And   GmsDate='" + fsSqlText(GdsMastWrite.GsGmsDate) + "'" + 
				"    And   GmsDay=" + GdsMastWrite.GiGmsDay + 
				"    And   GmsGdsKey=" + GdsMastWrite.GcGmsGdsKey + " ";
			return fStrSQL;
		}
		#endregion
		#region T_BnkMast_Func   ==> 1.BnkMast: 은행원장
		/// <summary>
		/// Resets the BnkMast buffers to zero and an empty date. iSel 0 clears both BnkMastRead and
		/// BnkMastWrite, 1 only BnkMastRead, and 2 only BnkMastWrite; any other value leaves both
		/// untouched. The date becomes "" rather than null, so a builder run on a cleared buffer
		/// writes an empty quoted date.
		/// </summary>
		public static void gtBnkMast_Clear(int iSel)
		{
			switch (iSel) 
			{
				// Repeats the assignments of cases 1 and 2 together; a field added to the buffers
				// must be added to all three branches to keep them in step.
				case 0:
					BnkMastRead.GiBmsIDX = 0;
					BnkMastRead.GsBmsDate = "";
					BnkMastRead.GiBmsDay = 0;
					BnkMastRead.GcBmsBnkKey = 0;
					BnkMastRead.GcBmsGdsKey = 0;
					BnkMastRead.GcBmsMiSu = 0;
					BnkMastRead.GcBmsMiHab = 0;
					BnkMastRead.GcBmsMcSu = 0;
					BnkMastRead.GcBmsMcHab = 0;
					BnkMastRead.GcBmsMcIik = 0;
					BnkMastRead.GcBmsMc1Su = 0;
					BnkMastRead.GcBmsMc1Hab = 0;
					BnkMastRead.GcBmsMc1Iik = 0;
					BnkMastRead.GcBmsMc2Su = 0;
					BnkMastRead.GcBmsMc2Hab = 0;
					BnkMastRead.GcBmsMc2Iik = 0;
					BnkMastRead.GcBmsBiSu = 0;
					BnkMastRead.GcBmsBoSu = 0;

					BnkMastWrite.GiBmsIDX = 0;
					BnkMastWrite.GsBmsDate = "";
					BnkMastWrite.GiBmsDay = 0;
					BnkMastWrite.GcBmsBnkKey = 0;
					BnkMastWrite.GcBmsGdsKey = 0;
					BnkMastWrite.GcBmsMiSu = 0;
					BnkMastWrite.GcBmsMiHab = 0;
					BnkMastWrite.GcBmsMcSu = 0;
					BnkMastWrite.GcBmsMcHab = 0;
					BnkMastWrite.GcBmsMcIik = 0;
					BnkMastWrite.GcBmsMc1Su = 0;
					BnkMastWrite.GcBmsMc1Hab = 0;
					BnkMastWrite.GcBmsMc1Iik = 0;
					BnkMastWrite.GcBmsMc2Su = 0;
					BnkMastWrite.GcBmsMc2Hab = 0;
					BnkMastWrite.GcBmsMc2Iik = 0;
					BnkMastWrite.GcBmsBiSu = 0;
					BnkMastWrite.GcBmsBoSu = 0;
					break;
				case 1:
					BnkMastRead.GiBmsIDX = 0;
					BnkMastRead.GsBmsDate = "";
					BnkMastRead.GiBmsDay = 0;
					BnkMastRead.GcBmsBnkKey = 0;
					BnkMastRead.GcBmsGdsKey = 0;
					BnkMastRead.GcBmsMiSu = 0;
					BnkMastRead.GcBmsMiHab = 0;
					BnkMastRead.GcBmsMcSu = 0;
					BnkMastRead.GcBmsMcHab = 0;
					BnkMastRead.GcBmsMcIik = 0;
					BnkMastRead.GcBmsMc1Su = 0;
					BnkMastRead.GcBmsMc1Hab = 0;
					BnkMastRead.GcBmsMc1Iik = 0;
					BnkMastRead.GcBmsMc2Su = 0;
					BnkMastRead.GcBmsMc2Hab = 0;
					BnkMastRead.GcBmsMc2Iik = 0;
					BnkMastRead.GcBmsBiSu = 0;
					BnkMastRead.GcBmsBoSu = 0;
					break;
				case 2:
					BnkMastWrite.GiBmsIDX = 0;
					BnkMastWrite.GsBmsDate = "";
					BnkMastWrite.GiBmsDay = 0;
					BnkMastWrite.GcBmsBnkKey = 0;
					BnkMastWrite.GcBmsGdsKey = 0;
					BnkMastWrite.GcBmsMiSu = 0;
					BnkMastWrite.GcBmsMiHab = 0;
					BnkMastWrite.GcBmsMcSu = 0;
					BnkMastWrite.GcBmsMcHab = 0;
					BnkMastWrite.GcBmsMcIik = 0;
					BnkMastWrite.GcBmsMc1Su = 0;
					BnkMastWrite.GcBmsMc1Hab = 0;
					BnkMastWrite.GcBmsMc1Iik = 0;
					BnkMastWrite.GcBmsMc2Su = 0;
					BnkMastWrite.GcBmsMc2Hab = 0;
					BnkMastWrite.GcBmsMc2Iik = 0;
					BnkMastWrite.GcBmsBiSu = 0;
					BnkMastWrite.GcBmsBoSu = 0;
					break;

 			}
		}
		/// <summary>
		/// Copies the recordset's current record into BnkMastRead, one field per column, looked up
		/// by name. It never moves the cursor, so the caller positions the recordset on a record,
		/// not at EOF, and advances it between calls. Each value goes through ToString first, so a
		/// database null reaches the Str helpers as the empty string that DBNull.ToString returns.
		/// The ref argument is read but not reassigned.
		/// </summary>
		public static void gtBnkMastRget(ref Recordset fAdoRst)
		{
			// BmsIDX and BmsDay use giGetNullValue, the date uses gsGetNullTrim, and every other
			// column, both keys included, uses gcGetNullValue, matching the Gi, Gs and Gc buffer
			// fields.
			BnkMastRead.GiBmsIDX = Str.giGetNullValue(fAdoRst.Fields["BmsIDX"].Value.ToString());
			BnkMastRead.GsBmsDate = Str.gsGetNullTrim(fAdoRst.Fields["BmsDate"].Value.ToString());
			BnkMastRead.GiBmsDay = Str.giGetNullValue(fAdoRst.Fields["BmsDay"].Value.ToString());
			BnkMastRead.GcBmsBnkKey = Str.gcGetNullValue(fAdoRst.Fields["BmsBnkKey"].Value.ToString());
			BnkMastRead.GcBmsGdsKey = Str.gcGetNullValue(fAdoRst.Fields["BmsGdsKey"].Value.ToString());
			BnkMastRead.GcBmsMiSu = Str.gcGetNullValue(fAdoRst.Fields["BmsMiSu"].Value.ToString());
			BnkMastRead.GcBmsMiHab = Str.gcGetNullValue(fAdoRst.Fields["BmsMiHab"].Value.ToString());
			BnkMastRead.GcBmsMcSu = Str.gcGetNullValue(fAdoRst.Fields["BmsMcSu"].Value.ToString());
			BnkMastRead.GcBmsMcHab = Str.gcGetNullValue(fAdoRst.Fields["BmsMcHab"].Value.ToString());
			BnkMastRead.GcBmsMcIik = Str.gcGetNullValue(fAdoRst.Fields["BmsMcIik"].Value.ToString());
			BnkMastRead.GcBmsMc1Su = Str.gcGetNullValue(fAdoRst.Fields["BmsMc1Su"].Value.ToString());
			BnkMastRead.GcBmsMc1Hab = Str.gcGetNullValue(fAdoRst.Fields["BmsMc1Hab"].Value.ToString());
			BnkMastRead.GcBmsMc1Iik = Str.gcGetNullValue(fAdoRst.Fields["BmsMc1Iik"].Value.ToString());
			BnkMastRead.GcBmsMc2Su = Str.gcGetNullValue(fAdoRst.Fields["BmsMc2Su"].Value.ToString());
			BnkMastRead.GcBmsMc2Hab = Str.gcGetNullValue(fAdoRst.Fields["BmsMc2Hab"].Value.ToString());
			BnkMastRead.GcBmsMc2Iik = Str.gcGetNullValue(fAdoRst.Fields["BmsMc2Iik"].Value.ToString());
			BnkMastRead.GcBmsBiSu = Str.gcGetNullValue(fAdoRst.Fields["BmsBiSu"].Value.ToString());
			BnkMastRead.GcBmsBoSu = Str.gcGetNullValue(fAdoRst.Fields["BmsBoSu"].Value.ToString());
		}
		/// <summary>
		/// Builds an INSERT for one BnkMast row from BnkMastWrite. It uses the same positional
		/// pairing of column and value lists as the GdsMast insert, and the same rule that only the
		/// date is quoted and escaped.
		/// </summary>
		public static string gsBnkMastInsert()
		{
			// The BnkMast table is chosen from BmsDate the same way GdsMast is chosen from
			// GmsDate.
			fsYyMm = Com.gsYyMm_Dt(BnkMastWrite.GsBmsDate);
			fStrSQL = " Insert  into BnkMast" + fsYyMm
				+ " (          BmsIDX," + 
				"          BmsDate," + 
				"          BmsDay," + 
				"          BmsBnkKey," + 
				"          BmsGdsKey," + 
				"          BmsMiSu," + 
				"          BmsMiHab," + 
				"          BmsMcSu," + 
				"          BmsMcHab," + 
				"          BmsMcIik," + 
				"          BmsMc1Su," + 
				"          BmsMc1Hab," + 
				"          BmsMc1Iik," + 
				"          BmsMc2Su," + 
				"          BmsMc2Hab," + 
				"          BmsMc2Iik," + 
				"          BmsBiSu," + 
				"          BmsBoSu          )  Values  (          "
				+ BnkMastWrite.GiBmsIDX + 
				",          '" + fsSqlText(BnkMastWrite.GsBmsDate) + "'," + 
				"          " + BnkMastWrite.GiBmsDay + 
				",          " + BnkMastWrite.GcBmsBnkKey + 
				",          " + BnkMastWrite.GcBmsGdsKey + 
				",          " + BnkMastWrite.GcBmsMiSu + 
				",          " + BnkMastWrite.GcBmsMiHab + 
				",          " + BnkMastWrite.GcBmsMcSu + 
				",          " + BnkMastWrite.GcBmsMcHab + 
				",          " + BnkMastWrite.GcBmsMcIik + 
				",          " + BnkMastWrite.GcBmsMc1Su + 
				",          " + BnkMastWrite.GcBmsMc1Hab + 
				",          " + BnkMastWrite.GcBmsMc1Iik + 
				",          " + BnkMastWrite.GcBmsMc2Su + 
				",          " + BnkMastWrite.GcBmsMc2Hab + 
				",          " + BnkMastWrite.GcBmsMc2Iik + 
				",          " + BnkMastWrite.GcBmsBiSu + 
				",          " + BnkMastWrite.GcBmsBoSu +"          ) ";
			return fStrSQL;
		}

		/// <summary>
		/// Builds an UPDATE keyed on five columns here, BmsIDX, BmsDate, BmsDay, BmsBnkKey and
		/// BmsGdsKey. All thirteen measure columns are overwritten from BnkMastWrite, so unloaded
		/// fields write their current values, such as 0 after a clear.
		/// </summary>
		public static string gsBnkMastUpdate()
		{
			// The suffix must match the one used at insert, or the WHERE clause searches another
			// table.
			fsYyMm = Com.gsYyMm_Dt(BnkMastWrite.GsBmsDate);
			fStrSQL = " Update  BnkMast" + fsYyMm
				+ " Set          BmsMiSu=" 
				+ BnkMastWrite.GcBmsMiSu + 
				",          BmsMiHab=" + BnkMastWrite.GcBmsMiHab + 
				",          BmsMcSu=" + BnkMastWrite.GcBmsMcSu + 
				",          BmsMcHab=" + BnkMastWrite.GcBmsMcHab + 
				",          BmsMcIik=" + BnkMastWrite.GcBmsMcIik + 
				",          BmsMc1Su=" + BnkMastWrite.GcBmsMc1Su + 
				",          BmsMc1Hab=" + BnkMastWrite.GcBmsMc1Hab + 
				",          BmsMc1Iik=" + BnkMastWrite.GcBmsMc1Iik + 
				",          BmsMc2Su=" + BnkMastWrite.GcBmsMc2Su + 
				",          BmsMc2Hab=" + BnkMastWrite.GcBmsMc2Hab + 
				",          BmsMc2Iik=" + BnkMastWrite.GcBmsMc2Iik + 
				",          BmsBiSu=" + BnkMastWrite.GcBmsBiSu + 
				",          BmsBoSu=" + BnkMastWrite.GcBmsBoSu 
				+ "  Where   BmsIDX=" + BnkMastWrite.GiBmsIDX + 
				"    And   BmsDate='" + fsSqlText(BnkMastWrite.GsBmsDate) + "'" + 
				"    And   BmsDay=" + BnkMastWrite.GiBmsDay + 
				"    And   BmsBnkKey=" + BnkMastWrite.GcBmsBnkKey + 
				"    And   BmsGdsKey=" + BnkMastWrite.GcBmsGdsKey + " ";
			return fStrSQL;
		}

		/// <summary>
		/// Builds a DELETE with the same five-column key as the update; two rows differing only in
		/// bank key or goods key are removed separately.
		/// </summary>
		public static string gsBnkMastDelete()
		{
			fsYyMm = Com.gsYyMm_Dt(BnkMastWrite.GsBmsDate);
			fStrSQL = " Delete   from    BnkMast" + fsYyMm
				+ "  Where   BmsIDX=" + BnkMastWrite.GiBmsIDX + 
				"    And   BmsDate='" + fsSqlText(BnkMastWrite.GsBmsDate) + "'" + 
				"    And   BmsDay=" + BnkMastWrite.GiBmsDay + 
				"    And   BmsBnkKey=" + BnkMastWrite.GcBmsBnkKey + 
				"    And   BmsGdsKey=" + BnkMastWrite.GcBmsGdsKey + " ";
			return fStrSQL;
		}
		#endregion

		/// <summary>
		/// Escapes a value for use inside a single-quoted SQL literal by doubling each quote, so
		/// a'b becomes a''b and the literal stays closed. A null passes through as null, which
		/// string concatenation in the callers turns into nothing, so the statement gets ''.
		/// </summary>
		private static string fsSqlText(string sValue)
		{
			return sValue == null ? sValue : sValue.Replace("'", "''");
		}
	}
}
