/*
 * Copies the current row of an ADO recordset of person-master columns into the static members of
 * PsnMastRead, leaving one record's values in shared state for later code to read. Each column is
 * looked up by name, turned into text with ToString, and passed through one of three Str helpers,
 * which decide the stored value. The columns form a short header followed by four parallel blocks:
 * one Meip/Mi block and three Mech/Mc blocks that share one suffix set. Callers position the
 * recordset on the wanted row first; the method only reads Fields values and does not move the
 * cursor.
 */
using System.Windows.Forms;
using ADODB;

namespace MS
{
	// Clsss_Cht : 특례P_Variable.vb 이동 항목
	internal partial class Cht
	{
		#region "Adodb 자료가져오기"

		/// <summary>
		/// Every lookup is by column name, so the query that filled the recordset must select each
		/// named column, and a renamed or missing column stops the method at that line. Because all
		/// targets are static, a second call replaces the previous record's values, and PsnMastRead
		/// can hold only one record at a time.
		/// </summary>
		public static void gtPsnMastRget(ref Recordset fAdoRst)
		{
			// Psnmast table
			PsnMastRead.GiPmsIDX = Str.giGetNullValue((fAdoRst.Fields["PmsIDX"].Value).ToString());
			// PmsDate is the only column routed through Str.gsGetNullTrim. PmsIDX above and PmsDay
			// below use Str.giGetNullValue, and every other column from here on uses
			// Str.gcGetNullValue.
			PsnMastRead.GsPmsDate = Str.gsGetNullTrim((fAdoRst.Fields["PmsDate"].Value).ToString());
			PsnMastRead.GiPmsDay = Str.giGetNullValue((fAdoRst.Fields["PmsDay"].Value).ToString());
			// PmsPsnKey goes through Str.gcGetNullValue like the amount columns, not through the
			// helper used for PmsIDX.
			PsnMastRead.GcPmsPsnKey = Str.gcGetNullValue((fAdoRst.Fields["PmsPsnKey"].Value).ToString());
			// The Meip group starts here: PmsMeip with its Ex and Ps companions, then a block of
			// 22 PmsMi columns.
			PsnMastRead.GcPmsMeip = Str.gcGetNullValue((fAdoRst.Fields["PmsMeip"].Value).ToString());
			PsnMastRead.GcPmsMeipEx = Str.gcGetNullValue((fAdoRst.Fields["PmsMeipEx"].Value).ToString());
			PsnMastRead.GcPmsMeipPs = Str.gcGetNullValue((fAdoRst.Fields["PmsMeipPs"].Value).ToString());
			PsnMastRead.GcPmsMiTax = Str.gcGetNullValue((fAdoRst.Fields["PmsMiTax"].Value).ToString());
			PsnMastRead.GcPmsMiGum = Str.gcGetNullValue((fAdoRst.Fields["PmsMiGum"].Value).ToString());
			PsnMastRead.GcPmsMiBuga = Str.gcGetNullValue((fAdoRst.Fields["PmsMiBuga"].Value).ToString());
			PsnMastRead.GcPmsMiNtx = Str.gcGetNullValue((fAdoRst.Fields["PmsMiNtx"].Value).ToString());
			PsnMastRead.GcPmsMiZtx = Str.gcGetNullValue((fAdoRst.Fields["PmsMiZtx"].Value).ToString());
			PsnMastRead.GcPmsMiDc = Str.gcGetNullValue((fAdoRst.Fields["PmsMiDc"].Value).ToString());
			// Where each Mc block below has Sugum and Misu, this block has Jikup and Miji. Its
			// Mech1/Mech2 pair sits where those blocks have Meip1/Meip2, so the layouts line up
			// position by position.
			PsnMastRead.GcPmsMiJikup = Str.gcGetNullValue((fAdoRst.Fields["PmsMiJikup"].Value).ToString());
			PsnMastRead.GcPmsMiMiji = Str.gcGetNullValue((fAdoRst.Fields["PmsMiMiji"].Value).ToString());
			PsnMastRead.GcPmsMiIik = Str.gcGetNullValue((fAdoRst.Fields["PmsMiIik"].Value).ToString());
			PsnMastRead.GcPmsMiChaek = Str.gcGetNullValue((fAdoRst.Fields["PmsMiChaek"].Value).ToString());
			PsnMastRead.GcPmsMiMech1 = Str.gcGetNullValue((fAdoRst.Fields["PmsMiMech1"].Value).ToString());
			PsnMastRead.GcPmsMiMech2 = Str.gcGetNullValue((fAdoRst.Fields["PmsMiMech2"].Value).ToString());
			PsnMastRead.GcPmsMiUnban = Str.gcGetNullValue((fAdoRst.Fields["PmsMiUnban"].Value).ToString());
			PsnMastRead.GcPmsMiSangHa = Str.gcGetNullValue((fAdoRst.Fields["PmsMiSangHa"].Value).ToString());
			PsnMastRead.GcPmsMiMny = Str.gcGetNullValue((fAdoRst.Fields["PmsMiMny"].Value).ToString());
			PsnMastRead.GcPmsMiOis = Str.gcGetNullValue((fAdoRst.Fields["PmsMiOis"].Value).ToString());
			PsnMastRead.GcPmsMiOin = Str.gcGetNullValue((fAdoRst.Fields["PmsMiOin"].Value).ToString());
			// The Jikup split into Mony, Tong and Card parallels the Sugum split in each Mc block.
			// The MeipTaxs/MeipMony pair that follows matches MechTaxs/MechMony there.
			PsnMastRead.GcPmsMiJikupMony = Str.gcGetNullValue((fAdoRst.Fields["PmsMiJikupMony"].Value).ToString());
			PsnMastRead.GcPmsMiJikupTong = Str.gcGetNullValue((fAdoRst.Fields["PmsMiJikupTong"].Value).ToString());
			PsnMastRead.GcPmsMiJikupCard = Str.gcGetNullValue((fAdoRst.Fields["PmsMiJikupCard"].Value).ToString());
			PsnMastRead.GcPmsMiMeipTaxs = Str.gcGetNullValue((fAdoRst.Fields["PmsMiMeipTaxs"].Value).ToString());
			PsnMastRead.GcPmsMiMeipMony = Str.gcGetNullValue((fAdoRst.Fields["PmsMiMeipMony"].Value).ToString());
			// The first of three Mech groups begins here. PmsMech, PmsMech1 and PmsMech2 each
			// bring an Ex and a Ps column and a 22-column block with the same suffixes, prefixed
			// Mc, Mc1 and Mc2.
			PsnMastRead.GcPmsMech = Str.gcGetNullValue((fAdoRst.Fields["PmsMech"].Value).ToString());
			PsnMastRead.GcPmsMechEx = Str.gcGetNullValue((fAdoRst.Fields["PmsMechEx"].Value).ToString());
			PsnMastRead.GcPmsMechPs = Str.gcGetNullValue((fAdoRst.Fields["PmsMechPs"].Value).ToString());
			PsnMastRead.GcPmsMcTax = Str.gcGetNullValue((fAdoRst.Fields["PmsMcTax"].Value).ToString());
			PsnMastRead.GcPmsMcGum = Str.gcGetNullValue((fAdoRst.Fields["PmsMcGum"].Value).ToString());
			PsnMastRead.GcPmsMcBuga = Str.gcGetNullValue((fAdoRst.Fields["PmsMcBuga"].Value).ToString());
			PsnMastRead.GcPmsMcNtx = Str.gcGetNullValue((fAdoRst.Fields["PmsMcNtx"].Value).ToString());
			PsnMastRead.GcPmsMcZtx = Str.gcGetNullValue((fAdoRst.Fields["PmsMcZtx"].Value).ToString());
			PsnMastRead.GcPmsMcDc = Str.gcGetNullValue((fAdoRst.Fields["PmsMcDc"].Value).ToString());
			PsnMastRead.GcPmsMcSugum = Str.gcGetNullValue((fAdoRst.Fields["PmsMcSugum"].Value).ToString());
			PsnMastRead.GcPmsMcMisu = Str.gcGetNullValue((fAdoRst.Fields["PmsMcMisu"].Value).ToString());
			PsnMastRead.GcPmsMcIik = Str.gcGetNullValue((fAdoRst.Fields["PmsMcIik"].Value).ToString());
			PsnMastRead.GcPmsMcChaek = Str.gcGetNullValue((fAdoRst.Fields["PmsMcChaek"].Value).ToString());
			PsnMastRead.GcPmsMcMeip1 = Str.gcGetNullValue((fAdoRst.Fields["PmsMcMeip1"].Value).ToString());
			PsnMastRead.GcPmsMcMeip2 = Str.gcGetNullValue((fAdoRst.Fields["PmsMcMeip2"].Value).ToString());
			PsnMastRead.GcPmsMcUnban = Str.gcGetNullValue((fAdoRst.Fields["PmsMcUnban"].Value).ToString());
			PsnMastRead.GcPmsMcSangHa = Str.gcGetNullValue((fAdoRst.Fields["PmsMcSangHa"].Value).ToString());
			PsnMastRead.GcPmsMcMny = Str.gcGetNullValue((fAdoRst.Fields["PmsMcMny"].Value).ToString());
			PsnMastRead.GcPmsMcOis = Str.gcGetNullValue((fAdoRst.Fields["PmsMcOis"].Value).ToString());
			PsnMastRead.GcPmsMcOin = Str.gcGetNullValue((fAdoRst.Fields["PmsMcOin"].Value).ToString());
			PsnMastRead.GcPmsMcSugumMony = Str.gcGetNullValue((fAdoRst.Fields["PmsMcSugumMony"].Value).ToString());
			PsnMastRead.GcPmsMcSugumTong = Str.gcGetNullValue((fAdoRst.Fields["PmsMcSugumTong"].Value).ToString());
			PsnMastRead.GcPmsMcSugumCard = Str.gcGetNullValue((fAdoRst.Fields["PmsMcSugumCard"].Value).ToString());
			PsnMastRead.GcPmsMcMechTaxs = Str.gcGetNullValue((fAdoRst.Fields["PmsMcMechTaxs"].Value).ToString());
			PsnMastRead.GcPmsMcMechMony = Str.gcGetNullValue((fAdoRst.Fields["PmsMcMechMony"].Value).ToString());
			// This group has the same layout as the PmsMech group with only the prefix changed.
			// For example, PmsMcTax feeds GcPmsMcTax there and PmsMc1Tax feeds GcPmsMc1Tax here. A
			// suffix added to one block has no counterpart in the others unless it is added there
			// too.
			PsnMastRead.GcPmsMech1 = Str.gcGetNullValue((fAdoRst.Fields["PmsMech1"].Value).ToString());
			PsnMastRead.GcPmsMech1Ex = Str.gcGetNullValue((fAdoRst.Fields["PmsMech1Ex"].Value).ToString());
			PsnMastRead.GcPmsMech1Ps = Str.gcGetNullValue((fAdoRst.Fields["PmsMech1Ps"].Value).ToString());
			PsnMastRead.GcPmsMc1Tax = Str.gcGetNullValue((fAdoRst.Fields["PmsMc1Tax"].Value).ToString());
			PsnMastRead.GcPmsMc1Gum = Str.gcGetNullValue((fAdoRst.Fields["PmsMc1Gum"].Value).ToString());
			PsnMastRead.GcPmsMc1Buga = Str.gcGetNullValue((fAdoRst.Fields["PmsMc1Buga"].Value).ToString());
			PsnMastRead.GcPmsMc1Ntx = Str.gcGetNullValue((fAdoRst.Fields["PmsMc1Ntx"].Value).ToString());
			PsnMastRead.GcPmsMc1Ztx = Str.gcGetNullValue((fAdoRst.Fields["PmsMc1Ztx"].Value).ToString());
			PsnMastRead.GcPmsMc1Dc = Str.gcGetNullValue((fAdoRst.Fields["PmsMc1Dc"].Value).ToString());
			PsnMastRead.GcPmsMc1Sugum = Str.gcGetNullValue((fAdoRst.Fields["PmsMc1Sugum"].Value).ToString());
			PsnMastRead.GcPmsMc1Misu = Str.gcGetNullValue((fAdoRst.Fields["PmsMc1Misu"].Value).ToString());
			PsnMastRead.GcPmsMc1Iik = Str.gcGetNullValue((fAdoRst.Fields["PmsMc1Iik"].Value).ToString());
			PsnMastRead.GcPmsMc1Chaek = Str.gcGetNullValue((fAdoRst.Fields["PmsMc1Chaek"].Value).ToString());
			PsnMastRead.GcPmsMc1Meip1 = Str.gcGetNullValue((fAdoRst.Fields["PmsMc1Meip1"].Value).ToString());
			PsnMastRead.GcPmsMc1Meip2 = Str.gcGetNullValue((fAdoRst.Fields["PmsMc1Meip2"].Value).ToString());
			PsnMastRead.GcPmsMc1Unban = Str.gcGetNullValue((fAdoRst.Fields["PmsMc1Unban"].Value).ToString());
			PsnMastRead.GcPmsMc1SangHa = Str.gcGetNullValue((fAdoRst.Fields["PmsMc1SangHa"].Value).ToString());
			PsnMastRead.GcPmsMc1Mny = Str.gcGetNullValue((fAdoRst.Fields["PmsMc1Mny"].Value).ToString());
			PsnMastRead.GcPmsMc1Ois = Str.gcGetNullValue((fAdoRst.Fields["PmsMc1Ois"].Value).ToString());
			PsnMastRead.GcPmsMc1Oin = Str.gcGetNullValue((fAdoRst.Fields["PmsMc1Oin"].Value).ToString());
			PsnMastRead.GcPmsMc1SugumMony = Str.gcGetNullValue((fAdoRst.Fields["PmsMc1SugumMony"].Value).ToString());
			PsnMastRead.GcPmsMc1SugumTong = Str.gcGetNullValue((fAdoRst.Fields["PmsMc1SugumTong"].Value).ToString());
			PsnMastRead.GcPmsMc1SugumCard = Str.gcGetNullValue((fAdoRst.Fields["PmsMc1SugumCard"].Value).ToString());
			PsnMastRead.GcPmsMc1MechTaxs = Str.gcGetNullValue((fAdoRst.Fields["PmsMc1MechTaxs"].Value).ToString());
			PsnMastRead.GcPmsMc1MechMony = Str.gcGetNullValue((fAdoRst.Fields["PmsMc1MechMony"].Value).ToString());
			// This is the last Mech group, with prefix Mc2. Column name and member name differ
			// only by the added G and type letter, so PmsMc2Misu lands in GcPmsMc2Misu.
			PsnMastRead.GcPmsMech2 = Str.gcGetNullValue((fAdoRst.Fields["PmsMech2"].Value).ToString());
			PsnMastRead.GcPmsMech2Ex = Str.gcGetNullValue((fAdoRst.Fields["PmsMech2Ex"].Value).ToString());
			PsnMastRead.GcPmsMech2Ps = Str.gcGetNullValue((fAdoRst.Fields["PmsMech2Ps"].Value).ToString());
			PsnMastRead.GcPmsMc2Tax = Str.gcGetNullValue((fAdoRst.Fields["PmsMc2Tax"].Value).ToString());
			PsnMastRead.GcPmsMc2Gum = Str.gcGetNullValue((fAdoRst.Fields["PmsMc2Gum"].Value).ToString());
			PsnMastRead.GcPmsMc2Buga = Str.gcGetNullValue((fAdoRst.Fields["PmsMc2Buga"].Value).ToString());
			PsnMastRead.GcPmsMc2Ntx = Str.gcGetNullValue((fAdoRst.Fields["PmsMc2Ntx"].Value).ToString());
			PsnMastRead.GcPmsMc2Ztx = Str.gcGetNullValue((fAdoRst.Fields["PmsMc2Ztx"].Value).ToString());
			PsnMastRead.GcPmsMc2Dc = Str.gcGetNullValue((fAdoRst.Fields["PmsMc2Dc"].Value).ToString());
			PsnMastRead.GcPmsMc2Sugum = Str.gcGetNullValue((fAdoRst.Fields["PmsMc2Sugum"].Value).ToString());
			PsnMastRead.GcPmsMc2Misu = Str.gcGetNullValue((fAdoRst.Fields["PmsMc2Misu"].Value).ToString());
			PsnMastRead.GcPmsMc2Iik = Str.gcGetNullValue((fAdoRst.Fields["PmsMc2Iik"].Value).ToString());
			PsnMastRead.GcPmsMc2Chaek = Str.gcGetNullValue((fAdoRst.Fields["PmsMc2Chaek"].Value).ToString());
			PsnMastRead.GcPmsMc2Meip1 = Str.gcGetNullValue((fAdoRst.Fields["PmsMc2Meip1"].Value).ToString());
			PsnMastRead.GcPmsMc2Meip2 = Str.gcGetNullValue((fAdoRst.Fields["PmsMc2Meip2"].Value).ToString());
			PsnMastRead.GcPmsMc2Unban = Str.gcGetNullValue((fAdoRst.Fields["PmsMc2Unban"].Value).ToString());
			PsnMastRead.GcPmsMc2SangHa = Str.gcGetNullValue((fAdoRst.Fields["PmsMc2SangHa"].Value).ToString());
			PsnMastRead.GcPmsMc2Mny = Str.gcGetNullValue((fAdoRst.Fields["PmsMc2Mny"].Value).ToString());
			PsnMastRead.GcPmsMc2Ois = Str.gcGetNullValue((fAdoRst.Fields["PmsMc2Ois"].Value).ToString());
			PsnMastRead.GcPmsMc2Oin = Str.gcGetNullValue((fAdoRst.Fields["PmsMc2Oin"].Value).ToString());
			PsnMastRead.GcPmsMc2SugumMony = Str.gcGetNullValue((fAdoRst.Fields["PmsMc2SugumMony"].Value).ToString());
			PsnMastRead.GcPmsMc2SugumTong = Str.gcGetNullValue((fAdoRst.Fields["PmsMc2SugumTong"].Value).ToString());
			PsnMastRead.GcPmsMc2SugumCard = Str.gcGetNullValue((fAdoRst.Fields["PmsMc2SugumCard"].Value).ToString());
			PsnMastRead.GcPmsMc2MechTaxs = Str.gcGetNullValue((fAdoRst.Fields["PmsMc2MechTaxs"].Value).ToString());
			// Assignments run top to bottom with no error handling. If any lookup or helper
			// throws, the members already set hold the new row's values while the rest keep
			// whatever the previous call left.
			PsnMastRead.GcPmsMc2MechMony = Str.gcGetNullValue((fAdoRst.Fields["PmsMc2MechMony"].Value).ToString());
		}
		#endregion
	}
}
