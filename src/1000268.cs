/*
 * Saves a day's line records to the PrtGodsCs table and works out the next free chart number for
 * the TemDataCs table. The write routine walks the shared Prg array, stamps each entry with the
 * current Prt chart number, builds one INSERT per entry in the shared fStrSQL buffer, and runs it
 * on Ado.GAdoCon1. The lookup routine reuses fStrSQL and the shared recordset Ado.GAdoRst1 to read
 * the highest chart number for the Tem date and stores the next one in Tem.GiTemChtNo. Both
 * routines overwrite fStrSQL, so its contents only last until the next call.
 */
using System;
using System.Windows.Forms;
using ADODB;





namespace MS
{
	internal partial class Dpn
	{

		/// <summary>
		/// Inserts the filled entries of Prg as PrgGodsCs rows, one INSERT per entry, so a failure
		/// part way through leaves the earlier rows already written.
		/// </summary>
		public static void gtWritePrtGodsCs()
		{
		 	int I = 0;


			// Uses slots 1 through 210, so Prg must have at least 211 elements; slot 0 is never
			// read or written.
			for (I = 1; I <= 210; I++)
			{

				// Every slot gets the current chart number here, before the date check, so even
				// skipped slots are changed in memory.
				Prg[I].GiPrgChtNo = Prt.GiPrtChtNo;

				// The column list and the value list must stay in the same order and count; adding
				// a field means adding it to both. Text values are quoted and passed through
				// fsSqlText, while numeric values are appended with their default string form and
				// no quotes.
				fStrSQL = " Insert  into PrtGodsCs (          " +
	                "PrgYear,          " +
	                "PrgMon,          " +
	                "PrgDay,          " +
	                "PrgDate,          " +
	                "PrgChtNo,          " +
	                "PrgSeqNo,          " +
	                "PrgGdsKey,          " +
	                "PrgGdsNo,          " +
	                "PrgGdsBarcode,          " +
	                "PrgGdsName,          " +
	                "PrgGdsKyg,          " +
	                "PrgSu,          " +
	                "PrgMoneySu,          " +
	                "PrgCardSu,          " +
	                "PrgDanga,          " +
	                "PrgHab,          " +
	                "PrgGDanga,          " +
	                "PrgGTax,          " +
	                "PrgGGum,          " +
	                "PrgGBuga,          " +
	                "PrgGNtx,          " +
	                "PrgGZtx,          " +
	                "PrgPDanga,          " +
	                "PrgIik,          " +
	                "PrgChaek,          " +
	                "PrgChaekChk,          " +
	                "PrgPDan1,          " +
	                "PrgMiMc1,          " +
	                "PrgPDan2,          " +
	                "PrgMiMc2,          " +
	                "PrgPanme,          " +
	                "PrgBigo,          " +
	                "PrgMoneyGum,          " +
	                "PrgCardGum,          " +
	                "PrgDc,          " +
	                "PrgTax,          " +
	                "PrgJul,          " +
	                "PrgGdsCstNot,          " +
	                "PrgBsnNo,          " +
	                "PrgBsnSu,          " +
	                "PrgBsnGum,          " +
	                "PrgGdsDanga,          " +
	                "PrgGdsMech,          " +
	                "PrgGdsDanga2,          " +
	                "PrgGdsMech2,          " +
	                "PrgGdsPoint,          " +
	                "PrgGdsYsIrt,          " +
	                "PrgOrgDanga,          " +
	                "PrgOrgHab,          " +
	                "PrgSleGodsKey,          " +
	                "PrgSleGodsGdsAmt,          " +
	                "PrgSleGodsGdsComp,          " +
	                "PrgSleGodsPNot,          " +
	                "PrgSleGodsPRat,          " +
	                "PrgSlgDanga,          " +
	                "PrgSlgHab,          " +
	                "PrgSleAppsKey,          " +
	                "PrgSleAppsSel,          " +
	                "PrgSleAppsGdsAmt,          " +
	                "PrgSleAppsGdsComp,          " +
	                "PrgSleAppsPNot,          " +
	                "PrgSlaDanga,          " +
	                "PrgSlaHab,          " +
	                "PrgSleCoupKey,          " +
	                "PrgSleCoupGdsAmt,          " +
	                "PrgSleCoupGdsComp,          " +
	                "PrgSlcDanga,          " +
	                "PrgSlcHab,          " +
	                "PrgSlrDanga,          " +
	                "PrgSlrHab,          " +
	                "PrgCmsGodsKey,          " +
	                "PrgCmsGodsGdsAmt,          " +
	                "PrgCmsGodsGdsComp,          " +
	                "PrgCmgDanga,          " +
	                "PrgCmgHab,          " +
	                "PrgCommit,          " +
	                "PrgChk,          " +
	                "PrgJunsong,          " +
	                "PrgSss1,          " +
	                "PrgSss2,          " +
	                "PrgSss3,          " +
	                "PrgSss4,          " +
	                "PrgSss5,          " +
	                "PrgSss6,          " +
	                "PrgSss7,          " +
	                "PrgSss8,          " +
	                "PrgSss9,          " +
	                "PrgSss10          " +

	                ")  Values  (          " +
	                Prg[I].GiPrgYear + ",          " +
	                Prg[I].GiPrgMon + ",          " +
	                Prg[I].GiPrgDay + ",          " +
	                "'" + fsSqlText(Prg[I].GsPrgDate) + "',          " +
	                Prg[I].GiPrgChtNo + ",          " +
	                Prg[I].GiPrgSeqNo + ",          " +
	                Prg[I].GcPrgGdsKey + ",          " +
	                Prg[I].GcPrgGdsNo + ",          " +
	                "'" + fsSqlText(Prg[I].GsPrgGdsBarcode) + "',          " +
	                "'" + fsSqlText(Prg[I].GsPrgGdsName) + "',          " +
	                "'" + fsSqlText(Prg[I].GsPrgGdsKyg) + "',          " +
	                Prg[I].GcPrgSu + ",          " +
	                Prg[I].GcPrgMoneySu + ",          " +
	                Prg[I].GcPrgCardSu + ",          " +
	                Prg[I].GcPrgDanga + ",          " +
	                Prg[I].GcPrgHab + ",          " +
	                Prg[I].GcPrgGDanga + ",          " +
	                Prg[I].GcPrgGTax + ",          " +
	                Prg[I].GcPrgGGum + ",          " +
	                Prg[I].GcPrgGBuga + ",          " +
	                Prg[I].GcPrgGNtx + ",          " +
	                Prg[I].GcPrgGZtx + ",          " +
	                Prg[I].GcPrgPDanga + ",          " +
	                Prg[I].GcPrgIik + ",          " +
	                Prg[I].GcPrgChaek + ",          " +
	                Prg[I].GiPrgChaekChk + ",          " +
	                Prg[I].GcPrgPDan1 + ",          " +
	                Prg[I].GcPrgMiMc1 + ",          " +
	                Prg[I].GcPrgPDan2 + ",          " +
	                Prg[I].GcPrgMiMc2 + ",          " +
	                Prg[I].GcPrgPanme + ",          " +
	                "'" + fsSqlText(Prg[I].GsPrgBigo) + "',          " +
	                Prg[I].GcPrgMoneyGum + ",          " +
	                Prg[I].GcPrgCardGum + ",          " +
	                Prg[I].GcPrgDc + ",          " +
	                Prg[I].GiPrgTax + ",          " +
	                Prg[I].GiPrgJul + ",          " +
	                Prg[I].GiPrgGdsCstNot + ",          " +
	                Prg[I].GiPrgBsnNo + ",          " +
	                Prg[I].GcPrgBsnSu + ",          " +
	                Prg[I].GcPrgBsnGum + ",          " +
	                Prg[I].GcPrgGdsDanga + ",          " +
	                Prg[I].GcPrgGdsMech + ",          " +
	                Prg[I].GcPrgGdsDanga2 + ",          " +
	                Prg[I].GcPrgGdsMech2 + ",          " +
	                Prg[I].GcPrgGdsPoint + ",          " +
	                Prg[I].GcPrgGdsYsIrt + ",          " +
	                Prg[I].GcPrgOrgDanga + ",          " +
	                Prg[I].GcPrgOrgHab + ",          " +
	                Prg[I].GcPrgSleGodsKey + ",          " +
	                Prg[I].GcPrgSleGodsGdsAmt + ",          " +
	                Prg[I].GcPrgSleGodsGdsComp + ",          " +
	                Prg[I].GiPrgSleGodsPNot + ",          " +
	                Prg[I].GcPrgSleGodsPRat + ",          " +
	                Prg[I].GcPrgSlgDanga + ",          " +
	                Prg[I].GcPrgSlgHab + ",          " +
	                Prg[I].GcPrgSleAppsKey + ",          " +
	                Prg[I].GiPrgSleAppsSel + ",          " +
	                Prg[I].GcPrgSleAppsGdsAmt + ",          " +
	                Prg[I].GcPrgSleAppsGdsComp + ",          " +
	                Prg[I].GiPrgSleAppsPNot + ",          " +
	                Prg[I].GcPrgSlaDanga + ",          " +
	                Prg[I].GcPrgSlaHab + ",          " +
	                Prg[I].GcPrgSleCoupKey + ",          " +
	                Prg[I].GcPrgSleCoupGdsAmt + ",          " +
	                Prg[I].GcPrgSleCoupGdsComp + ",          " +
	                Prg[I].GcPrgSlcDanga + ",          " +
	                Prg[I].GcPrgSlcHab + ",          " +
	                Prg[I].GcPrgSlrDanga + ",          " +
	                Prg[I].GcPrgSlrHab + ",          " +
	                Prg[I].GcPrgCmsGodsKey + ",          " +
	                Prg[I].GcPrgCmsGodsGdsAmt + ",          " +
	                Prg[I].GcPrgCmsGodsGdsComp + ",          " +
	                Prg[I].GcPrgCmgDanga + ",          " +
	                Prg[I].GcPrgCmgHab + ",          " +
	                Prg[I].GiPrgCommit + ",          " +
	                Prg[I].GiPrgChk + ",          " +
	                Prg[I].GiPrgJunsong + ",          " +
	                Prg[I].GiPrgSss1 + ",          " +
	                Prg[I].GiPrgSss2 + ",          " +
	                Prg[I].GiPrgSss3 + ",          " +
	                Prg[I].GiPrgSss4 + ",          " +
	                Prg[I].GiPrgSss5 + ",          " +
	                Prg[I].GiPrgSss6 + ",          " +
	                Prg[I].GiPrgSss7 + ",          " +
	                Prg[I].GiPrgSss8 + ",          " +
	                Prg[I].GiPrgSss9 + ",          " +
	                Prg[I].GiPrgSss10 + "          " +
	                ") ";

				// A slot whose year, month or day is zero is treated as empty and not written. For
				// example, a slot with year 2, month 0 and day 5 is skipped, while one with 2, 1
				// and 5 is inserted.
				if (!((Prg[I].GiPrgYear == 0) || (Prg[I].GiPrgMon == 0) || (Prg[I].GiPrgDay == 0)))
				{
					// The affected-row count goes into the shared Ado.GobjRecAffected, so it only
					// holds the count for the last row written.
					Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
				}
			}
		}

		/// <summary>
		/// Turns a value into text that can sit inside a single-quoted SQL literal. Each apostrophe
		/// is doubled, so O'Brien becomes O''Brien. A null value becomes an empty string, which
		/// yields the literal ''.
		/// </summary>
		private static string fsSqlText(object value)
		{
			if (value == null)
			{
				return "";
			}
			return value.ToString().Replace("'", "''");
		}

		/// <summary>
		/// Sets Tem.GiTemChtNo to one more than the largest TemChtNo already stored for the Tem
		/// year, month and day, or to 1 when the recordset has no rows. The Tem date fields must be
		/// set before the call.
		/// </summary>
		private static void ftFindNoTemDataCs()
		{
			int irecords = 0;
			// The date parts are appended as bare numbers, so they must be numeric values.
			fStrSQL = " Select  Max(TemChtNo) As TemChtNo  " +
					  "from    TemDataCs  " +
					  "Where   TemYear=" + Tem.GiTemYear + "    " +
					  "And   TemMon=" + Tem.GiTemMon + "    " +
					  "And   TemDay=" + Tem.GiTemDay + " ";

			// A keyset cursor is used so that RecordCount reports a real count. The shared
			// recordset must be closed before this call, or Open fails.
			Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL,1), Ado.GAdoCon1, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly,0);

			// A MAX query returns one aggregate row even when no rows match, so this count is
			// normally 1.
			irecords = Ado.GAdoRst1.RecordCount;

			if (irecords >= 1)
			{
				// When the stored maximum is 7, the new chart number is 8. The no-data case lands
				// here too, because the aggregate row holds a null, so its result rests on how
				// goGetNullValue treats an empty value.
				Tem.GiTemChtNo = Str.goGetNullValue(Ado.GAdoRst1.Fields ["TemChtNo"].Value.ToString ()) + 1;
			}
			else
			{
				Tem.GiTemChtNo = 1;
			}
			// Closing frees Ado.GAdoRst1 for the next routine that opens it.
			Ado.GAdoRst1.Close();
		}



	}




}
