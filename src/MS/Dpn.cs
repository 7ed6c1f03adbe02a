/*
 * Copies rows from an ADO recordset into the shared static Bcg table, using each row's BcgSeqNo
 * column to pick the slot it fills. The method walks the recordset from its current row to EOF.
 * Each column goes through one of the Str null-handling converters, matched to the kind of target
 * field. Rows whose sequence number falls outside 1 to 210 are skipped but still consumed, so the
 * cursor always ends at EOF. The caller must open and position the recordset first, and Bcg must
 * be indexable up to 210.
 */
using ADODB;
using System.Net.Sockets;
using System.Windows.Forms;

namespace MS
{
	partial class Dpn
	{

		/// <summary>
		/// Reading begins at the cursor's current row, not at the first. An empty or
		/// already-exhausted recordset ends the loop at once and leaves Bcg untouched. Slots that
		/// no row names keep whatever they held before, because nothing here clears them.
		/// </summary>
		public static void gtBdlGodsCsRget(ref Recordset fAdoRst)
		{
			// Each pass ends with MoveNext, so the loop runs once per remaining row, whether or
			// not that row is stored.
			while (!fAdoRst.EOF)
			{
				// The slot index comes from the row itself, so duplicates overwrite one another.
				// For rows with BcgSeqNo 5, 0, 5: the first fills Bcg[5], the second is skipped,
				// and the third replaces Bcg[5] field by field.
				int ii = Str.giGetNullValue((fAdoRst.Fields["BcgSeqNo"].Value).ToString());
				// This guard keeps the index within the table's working range. Values such as 0,
				// negatives or 211 never touch Bcg, and slot 0 is never written by this method.
				if (ii >= 1 && ii <= 210)
				{
					// The converter matches the target field's prefix: Gi fields use
					// giGetNullValue, Gc fields gcGetNullValue, and Gs fields gsGetNullTrim.
					// Fields are looked up by column name, so a column missing from the query
					// makes the lookup throw partway through, leaving this slot partly refreshed.
					Bcg[ii].GiBcgYear = Str.giGetNullValue((fAdoRst.Fields["BcgYear"].Value).ToString());
					Bcg[ii].GiBcgMon = Str.giGetNullValue((fAdoRst.Fields["BcgMon"].Value).ToString());
					Bcg[ii].GiBcgDay = Str.giGetNullValue((fAdoRst.Fields["BcgDay"].Value).ToString());
					Bcg[ii].GsBcgDate = Str.gsGetNullTrim((fAdoRst.Fields["BcgDate"].Value).ToString());
					// Unlike the other Gi fields, the chart number goes through goGetNullValue, so
					// its result type follows that helper rather than giGetNullValue.
					Bcg[ii].GiBcgChtNo = Str.goGetNullValue((fAdoRst.Fields["BcgChtNo"].Value).ToString());
					// The sequence number is re-read with the same conversion as ii, so the stored
					// value matches the slot it sits in.
					Bcg[ii].GiBcgSeqNo = Str.giGetNullValue((fAdoRst.Fields["BcgSeqNo"].Value).ToString());
					// The goods key and number start the goods block, which runs through the cost
					// flag below. Barcode, name and Kyg are trimmed strings; the rest are Gc
					// values.
					Bcg[ii].GcBcgGdsKey = Str.gcGetNullValue((fAdoRst.Fields["BcgGdsKey"].Value).ToString());
					Bcg[ii].GcBcgGdsNo = Str.gcGetNullValue((fAdoRst.Fields["BcgGdsNo"].Value).ToString());
					Bcg[ii].GsBcgGdsBarcode = Str.gsGetNullTrim((fAdoRst.Fields["BcgGdsBarcode"].Value).ToString());
					Bcg[ii].GsBcgGdsName = Str.gsGetNullTrim((fAdoRst.Fields["BcgGdsName"].Value).ToString());
					Bcg[ii].GsBcgGdsKyg = Str.gsGetNullTrim((fAdoRst.Fields["BcgGdsKyg"].Value).ToString());
					Bcg[ii].GcBcgSu = Str.gcGetNullValue((fAdoRst.Fields["BcgSu"].Value).ToString());
					Bcg[ii].GcBcgMoneySu = Str.gcGetNullValue((fAdoRst.Fields["BcgMoneySu"].Value).ToString());
					Bcg[ii].GcBcgCardSu = Str.gcGetNullValue((fAdoRst.Fields["BcgCardSu"].Value).ToString());
					Bcg[ii].GcBcgDanga = Str.gcGetNullValue((fAdoRst.Fields["BcgDanga"].Value).ToString());
					Bcg[ii].GcBcgHab = Str.gcGetNullValue((fAdoRst.Fields["BcgHab"].Value).ToString());
					Bcg[ii].GcBcgGDanga = Str.gcGetNullValue((fAdoRst.Fields["BcgGDanga"].Value).ToString());
					Bcg[ii].GcBcgGTax = Str.gcGetNullValue((fAdoRst.Fields["BcgGTax"].Value).ToString());
					Bcg[ii].GcBcgGGum = Str.gcGetNullValue((fAdoRst.Fields["BcgGGum"].Value).ToString());
					Bcg[ii].GcBcgGBuga = Str.gcGetNullValue((fAdoRst.Fields["BcgGBuga"].Value).ToString());
					Bcg[ii].GcBcgGNtx = Str.gcGetNullValue((fAdoRst.Fields["BcgGNtx"].Value).ToString());
					Bcg[ii].GcBcgGZtx = Str.gcGetNullValue((fAdoRst.Fields["BcgGZtx"].Value).ToString());
					Bcg[ii].GcBcgPDanga = Str.gcGetNullValue((fAdoRst.Fields["BcgPDanga"].Value).ToString());
					Bcg[ii].GcBcgIik = Str.gcGetNullValue((fAdoRst.Fields["BcgIik"].Value).ToString());
					Bcg[ii].GcBcgChaek = Str.gcGetNullValue((fAdoRst.Fields["BcgChaek"].Value).ToString());
					// The Chaek check column is stored as an integer, while its neighbouring
					// amounts are Gc values.
					Bcg[ii].GiBcgChaekChk = Str.giGetNullValue((fAdoRst.Fields["BcgChaekChk"].Value).ToString());
					Bcg[ii].GcBcgPDan1 = Str.gcGetNullValue((fAdoRst.Fields["BcgPDan1"].Value).ToString());
					Bcg[ii].GcBcgMiMc1 = Str.gcGetNullValue((fAdoRst.Fields["BcgMiMc1"].Value).ToString());
					Bcg[ii].GcBcgPDan2 = Str.gcGetNullValue((fAdoRst.Fields["BcgPDan2"].Value).ToString());
					Bcg[ii].GcBcgMiMc2 = Str.gcGetNullValue((fAdoRst.Fields["BcgMiMc2"].Value).ToString());
					Bcg[ii].GcBcgPanme = Str.gcGetNullValue((fAdoRst.Fields["BcgPanme"].Value).ToString());
					// Bigo is the only free-text column in this stretch, and it is trimmed like
					// the goods name and barcode.
					Bcg[ii].GsBcgBigo = Str.gsGetNullTrim((fAdoRst.Fields["BcgBigo"].Value).ToString());
					Bcg[ii].GcBcgMoneyGum = Str.gcGetNullValue((fAdoRst.Fields["BcgMoneyGum"].Value).ToString());
					Bcg[ii].GcBcgCardGum = Str.gcGetNullValue((fAdoRst.Fields["BcgCardGum"].Value).ToString());
					Bcg[ii].GcBcgDc = Str.gcGetNullValue((fAdoRst.Fields["BcgDc"].Value).ToString());
					// Tax, Jul and the goods cost flag are integer columns copied through
					// giGetNullValue.
					Bcg[ii].GiBcgTax = Str.giGetNullValue((fAdoRst.Fields["BcgTax"].Value).ToString());
					Bcg[ii].GiBcgJul = Str.giGetNullValue((fAdoRst.Fields["BcgJul"].Value).ToString());
					Bcg[ii].GiBcgGdsCstNot = Str.giGetNullValue((fAdoRst.Fields["BcgGdsCstNot"].Value).ToString());
					Bcg[ii].GiBcgBsnNo = Str.giGetNullValue((fAdoRst.Fields["BcgBsnNo"].Value).ToString());
					Bcg[ii].GcBcgBsnSu = Str.gcGetNullValue((fAdoRst.Fields["BcgBsnSu"].Value).ToString());
					Bcg[ii].GcBcgBsnGum = Str.gcGetNullValue((fAdoRst.Fields["BcgBsnGum"].Value).ToString());
					Bcg[ii].GcBcgGdsDanga = Str.gcGetNullValue((fAdoRst.Fields["BcgGdsDanga"].Value).ToString());
					Bcg[ii].GcBcgGdsMech = Str.gcGetNullValue((fAdoRst.Fields["BcgGdsMech"].Value).ToString());
					Bcg[ii].GcBcgGdsDanga2 = Str.gcGetNullValue((fAdoRst.Fields["BcgGdsDanga2"].Value).ToString());
					Bcg[ii].GcBcgGdsMech2 = Str.gcGetNullValue((fAdoRst.Fields["BcgGdsMech2"].Value).ToString());
					// Point and YsIrt are taken from the row as Gc values.
					Bcg[ii].GcBcgGdsPoint = Str.gcGetNullValue((fAdoRst.Fields["BcgGdsPoint"].Value).ToString());
					Bcg[ii].GcBcgGdsYsIrt = Str.gcGetNullValue((fAdoRst.Fields["BcgGdsYsIrt"].Value).ToString());
					Bcg[ii].GcBcgOrgDanga = Str.gcGetNullValue((fAdoRst.Fields["BcgOrgDanga"].Value).ToString());
					Bcg[ii].GcBcgOrgHab = Str.gcGetNullValue((fAdoRst.Fields["BcgOrgHab"].Value).ToString());
					// The SleGods, SleApps, SleCoup and CmsGods groups each copy a key, an amount
					// and a Comp column, then a Danga and Hab pair. Only the selection and PNot
					// columns are integers.
					Bcg[ii].GcBcgSleGodsKey = Str.gcGetNullValue((fAdoRst.Fields["BcgSleGodsKey"].Value).ToString());
					Bcg[ii].GcBcgSleGodsGdsAmt = Str.gcGetNullValue((fAdoRst.Fields["BcgSleGodsGdsAmt"].Value).ToString());
					Bcg[ii].GcBcgSleGodsGdsComp = Str.gcGetNullValue((fAdoRst.Fields["BcgSleGodsGdsComp"].Value).ToString());
					Bcg[ii].GiBcgSleGodsPNot = Str.giGetNullValue((fAdoRst.Fields["BcgSleGodsPNot"].Value).ToString());
					Bcg[ii].GcBcgSleGodsPRat = Str.gcGetNullValue((fAdoRst.Fields["BcgSleGodsPRat"].Value).ToString());
					Bcg[ii].GcBcgSlgDanga = Str.gcGetNullValue((fAdoRst.Fields["BcgSlgDanga"].Value).ToString());
					Bcg[ii].GcBcgSlgHab = Str.gcGetNullValue((fAdoRst.Fields["BcgSlgHab"].Value).ToString());
					Bcg[ii].GcBcgSleAppsKey = Str.gcGetNullValue((fAdoRst.Fields["BcgSleAppsKey"].Value).ToString());
					Bcg[ii].GiBcgSleAppsSel = Str.giGetNullValue((fAdoRst.Fields["BcgSleAppsSel"].Value).ToString());
					Bcg[ii].GcBcgSleAppsGdsAmt = Str.gcGetNullValue((fAdoRst.Fields["BcgSleAppsGdsAmt"].Value).ToString());
					Bcg[ii].GcBcgSleAppsGdsComp = Str.gcGetNullValue((fAdoRst.Fields["BcgSleAppsGdsComp"].Value).ToString());
					Bcg[ii].GiBcgSleAppsPNot = Str.giGetNullValue((fAdoRst.Fields["BcgSleAppsPNot"].Value).ToString());
					Bcg[ii].GcBcgSlaDanga = Str.gcGetNullValue((fAdoRst.Fields["BcgSlaDanga"].Value).ToString());
					Bcg[ii].GcBcgSlaHab = Str.gcGetNullValue((fAdoRst.Fields["BcgSlaHab"].Value).ToString());
					Bcg[ii].GcBcgSleCoupKey = Str.gcGetNullValue((fAdoRst.Fields["BcgSleCoupKey"].Value).ToString());
					Bcg[ii].GcBcgSleCoupGdsAmt = Str.gcGetNullValue((fAdoRst.Fields["BcgSleCoupGdsAmt"].Value).ToString());
					Bcg[ii].GcBcgSleCoupGdsComp = Str.gcGetNullValue((fAdoRst.Fields["BcgSleCoupGdsComp"].Value).ToString());
					Bcg[ii].GcBcgSlcDanga = Str.gcGetNullValue((fAdoRst.Fields["BcgSlcDanga"].Value).ToString());
					Bcg[ii].GcBcgSlcHab = Str.gcGetNullValue((fAdoRst.Fields["BcgSlcHab"].Value).ToString());
					// The Slr Danga and Hab pair stands alone, with no key column of its own.
					Bcg[ii].GcBcgSlrDanga = Str.gcGetNullValue((fAdoRst.Fields["BcgSlrDanga"].Value).ToString());
					Bcg[ii].GcBcgSlrHab = Str.gcGetNullValue((fAdoRst.Fields["BcgSlrHab"].Value).ToString());
					Bcg[ii].GcBcgCmsGodsKey = Str.gcGetNullValue((fAdoRst.Fields["BcgCmsGodsKey"].Value).ToString());
					Bcg[ii].GcBcgCmsGodsGdsAmt = Str.gcGetNullValue((fAdoRst.Fields["BcgCmsGodsGdsAmt"].Value).ToString());
					Bcg[ii].GcBcgCmsGodsGdsComp = Str.gcGetNullValue((fAdoRst.Fields["BcgCmsGodsGdsComp"].Value).ToString());
					Bcg[ii].GcBcgCmgDanga = Str.gcGetNullValue((fAdoRst.Fields["BcgCmgDanga"].Value).ToString());
					Bcg[ii].GcBcgCmgHab = Str.gcGetNullValue((fAdoRst.Fields["BcgCmgHab"].Value).ToString());
					// Commit, Chk and Junsong are integer columns copied as they stand. This
					// method does not set or check them.
					Bcg[ii].GiBcgCommit = Str.giGetNullValue((fAdoRst.Fields["BcgCommit"].Value).ToString());
					Bcg[ii].GiBcgChk = Str.giGetNullValue((fAdoRst.Fields["BcgChk"].Value).ToString());
					Bcg[ii].GiBcgJunsong = Str.giGetNullValue((fAdoRst.Fields["BcgJunsong"].Value).ToString());
					// Sss1 through Sss10 are ten integer columns, each copied to the field of the
					// same number.
					Bcg[ii].GiBcgSss1 = Str.giGetNullValue((fAdoRst.Fields["BcgSss1"].Value).ToString());
					Bcg[ii].GiBcgSss2 = Str.giGetNullValue((fAdoRst.Fields["BcgSss2"].Value).ToString());
					Bcg[ii].GiBcgSss3 = Str.giGetNullValue((fAdoRst.Fields["BcgSss3"].Value).ToString());
					Bcg[ii].GiBcgSss4 = Str.giGetNullValue((fAdoRst.Fields["BcgSss4"].Value).ToString());
					Bcg[ii].GiBcgSss5 = Str.giGetNullValue((fAdoRst.Fields["BcgSss5"].Value).ToString());
					Bcg[ii].GiBcgSss6 = Str.giGetNullValue((fAdoRst.Fields["BcgSss6"].Value).ToString());
					Bcg[ii].GiBcgSss7 = Str.giGetNullValue((fAdoRst.Fields["BcgSss7"].Value).ToString());
					Bcg[ii].GiBcgSss8 = Str.giGetNullValue((fAdoRst.Fields["BcgSss8"].Value).ToString());
					Bcg[ii].GiBcgSss9 = Str.giGetNullValue((fAdoRst.Fields["BcgSss9"].Value).ToString());
					Bcg[ii].GiBcgSss10 = Str.giGetNullValue((fAdoRst.Fields["BcgSss10"].Value).ToString());
				}
				// MoveNext sits outside the range guard, so skipped rows still advance the cursor.
				// Inside the guard, one out-of-range row would stop the cursor and repeat forever.
				fAdoRst.MoveNext();
			}
		}
	}
}
