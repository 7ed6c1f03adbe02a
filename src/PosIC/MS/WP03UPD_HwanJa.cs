/*
 * Copies the current row of an ADO recordset into two shared static holders. gtTrsCodeRget fills
 * TrsRead from the Tcd-named columns, and gtExtCodeRget fills ExtRead from the Ecd-named columns.
 * Each column value is turned into text with ToString and then passed through one of three Str
 * helpers, chosen by the target field's prefix, so every column reaches the helpers as a string.
 * Neither method moves the cursor. Callers position the recordset on a row, call the matching
 * method and then read TrsRead or ExtRead, and a later call overwrites whatever the previous row
 * left there.
 */
using System.Windows.Forms;
using ADODB;

namespace MS
{
    // 거래처 <-> 외래처코드 참조를 위해 Class 정의함
    partial class Cde
    {
        /// <summary>
        /// Reads only the row the recordset points at now: the ref parameter is never reassigned
        /// and no Move call is made, so stepping through rows stays with the caller. The recordset
        /// must sit on a valid record and expose every column named below, because ADO raises an
        /// error for an unknown column name or a BOF or EOF position. Assignments run top to bottom
        /// with no rollback, so if one lookup fails, the fields above it already hold the new row
        /// while the rest keep the old row's values.
        /// </summary>
        public static void gtTrsCodeRget(ref Recordset fAdoRst)
        {

            // Each column name is the target field name without its two-letter prefix, and the
            // prefix decides the helper: Gc fields use gcGetNullValue, Gi fields use
            // giGetNullValue and Gs fields use gsGetNullTrim, a pairing every line in both methods
            // keeps. A new column added here should follow both patterns, because a misspelled
            // column name only fails at run time when ADO looks it up.
            TrsRead.GcTcdKey = Str.gcGetNullValue(fAdoRst.Fields["TcdKey"].Value.ToString());
            TrsRead.GiTcdIO = Str.giGetNullValue(fAdoRst.Fields["TcdIO"].Value.ToString());
            TrsRead.GcTcdNo = Str.gcGetNullValue(fAdoRst.Fields["TcdNo"].Value.ToString());
            TrsRead.GiTcdIdx = Str.giGetNullValue(fAdoRst.Fields["TcdIdx"].Value.ToString());
            // Gs values reach gsGetNullTrim only after ToString, so what a text column yields
            // depends on that helper; the raw field value itself is never stored.
            TrsRead.GsTcdName = Str.gsGetNullTrim(fAdoRst.Fields["TcdName"].Value.ToString());
            TrsRead.GsTcdPsn = Str.gsGetNullTrim(fAdoRst.Fields["TcdPsn"].Value.ToString());
            TrsRead.GsTcdHanja = Str.gsGetNullTrim(fAdoRst.Fields["TcdHanja"].Value.ToString());
            TrsRead.GsTcdJumin = Str.gsGetNullTrim(fAdoRst.Fields["TcdJumin"].Value.ToString());
            TrsRead.GiTcdJuminChk = Str.giGetNullValue(fAdoRst.Fields["TcdJuminChk"].Value.ToString());
            TrsRead.GsTcdDepyo = Str.gsGetNullTrim(fAdoRst.Fields["TcdDepyo"].Value.ToString());
            TrsRead.GsTcdHomePage = Str.gsGetNullTrim(fAdoRst.Fields["TcdHomePage"].Value.ToString());
            TrsRead.GsTcdEMail = Str.gsGetNullTrim(fAdoRst.Fields["TcdEMail"].Value.ToString());
            TrsRead.GsTcdUpJong = Str.gsGetNullTrim(fAdoRst.Fields["TcdUpJong"].Value.ToString());
            TrsRead.GiTcdTax = Str.giGetNullValue(fAdoRst.Fields["TcdTax"].Value.ToString());
            TrsRead.GsTcdBirthSel = Str.gsGetNullTrim(fAdoRst.Fields["TcdBirthSel"].Value.ToString());
            TrsRead.GsTcdBirth = Str.gsGetNullTrim(fAdoRst.Fields["TcdBirth"].Value.ToString());
            TrsRead.GsTcdSaupNo = Str.gsGetNullTrim(fAdoRst.Fields["TcdSaupNo"].Value.ToString());
            TrsRead.GiTcdSaupNoChk = Str.giGetNullValue(fAdoRst.Fields["TcdSaupNoChk"].Value.ToString());
            TrsRead.GsTcdSaupNo2 = Str.gsGetNullTrim(fAdoRst.Fields["TcdSaupNo2"].Value.ToString());
            TrsRead.GsTcdBeopInNo = Str.gsGetNullTrim(fAdoRst.Fields["TcdBeopInNo"].Value.ToString());
            TrsRead.GsTcdUpTae = Str.gsGetNullTrim(fAdoRst.Fields["TcdUpTae"].Value.ToString());
            TrsRead.GsTcdJongMok = Str.gsGetNullTrim(fAdoRst.Fields["TcdJongMok"].Value.ToString());
            TrsRead.GsTcdPost = Str.gsGetNullTrim(fAdoRst.Fields["TcdPost"].Value.ToString());
            TrsRead.GsTcdJuso1 = Str.gsGetNullTrim(fAdoRst.Fields["TcdJuso1"].Value.ToString());
            TrsRead.GsTcdJuso2 = Str.gsGetNullTrim(fAdoRst.Fields["TcdJuso2"].Value.ToString());
            TrsRead.GsTcdTele1 = Str.gsGetNullTrim(fAdoRst.Fields["TcdTele1"].Value.ToString());
            TrsRead.GsTcdTele2 = Str.gsGetNullTrim(fAdoRst.Fields["TcdTele2"].Value.ToString());
            TrsRead.GsTcdHp = Str.gsGetNullTrim(fAdoRst.Fields["TcdHp"].Value.ToString());
            TrsRead.GsTcdFax = Str.gsGetNullTrim(fAdoRst.Fields["TcdFax"].Value.ToString());
            TrsRead.GsTcdHPost = Str.gsGetNullTrim(fAdoRst.Fields["TcdHPost"].Value.ToString());
            TrsRead.GsTcdHJuso1 = Str.gsGetNullTrim(fAdoRst.Fields["TcdHJuso1"].Value.ToString());
            TrsRead.GsTcdHJuso2 = Str.gsGetNullTrim(fAdoRst.Fields["TcdHJuso2"].Value.ToString());
            TrsRead.GsTcdHTele1 = Str.gsGetNullTrim(fAdoRst.Fields["TcdHTele1"].Value.ToString());
            TrsRead.GsTcdHTele2 = Str.gsGetNullTrim(fAdoRst.Fields["TcdHTele2"].Value.ToString());
            TrsRead.GsTcdDamDang = Str.gsGetNullTrim(fAdoRst.Fields["TcdDamDang"].Value.ToString());
            TrsRead.GsTcdDamTele = Str.gsGetNullTrim(fAdoRst.Fields["TcdDamTele"].Value.ToString());
            TrsRead.GsTcdCompNo = Str.gsGetNullTrim(fAdoRst.Fields["TcdCompNo"].Value.ToString());
            TrsRead.GsTcdNhpNo = Str.gsGetNullTrim(fAdoRst.Fields["TcdNhpNo"].Value.ToString());
            TrsRead.GsTcdChpNo = Str.gsGetNullTrim(fAdoRst.Fields["TcdChpNo"].Value.ToString());
            TrsRead.GsTcdShpNo = Str.gsGetNullTrim(fAdoRst.Fields["TcdShpNo"].Value.ToString());
            TrsRead.GsTcdJangBi = Str.gsGetNullTrim(fAdoRst.Fields["TcdJangBi"].Value.ToString());
            // Gi and Gc fields alternate freely here; each assignment reads its own column and
            // writes its own field, so the order carries no dependency and lines can be regrouped
            // without changing the result.
            TrsRead.GiTcdMisuLockSel = Str.giGetNullValue(fAdoRst.Fields["TcdMisuLockSel"].Value.ToString());
            TrsRead.GcTcdMisuLock = Str.gcGetNullValue(fAdoRst.Fields["TcdMisuLock"].Value.ToString());
            TrsRead.GcTcdPrisKey = Str.gcGetNullValue(fAdoRst.Fields["TcdPrisKey"].Value.ToString());
            TrsRead.GcTcdKyolJeKey = Str.gcGetNullValue(fAdoRst.Fields["TcdKyolJeKey"].Value.ToString());
            TrsRead.GsTcdBank = Str.gsGetNullTrim(fAdoRst.Fields["TcdBank"].Value.ToString());
            TrsRead.GsTcdBankNo = Str.gsGetNullTrim(fAdoRst.Fields["TcdBankNo"].Value.ToString());
            TrsRead.GsTcdBankPsn = Str.gsGetNullTrim(fAdoRst.Fields["TcdBankPsn"].Value.ToString());
            TrsRead.GsTcdKyolSel = Str.gsGetNullTrim(fAdoRst.Fields["TcdKyolSel"].Value.ToString());
            TrsRead.GsTcdJangRyo = Str.gsGetNullTrim(fAdoRst.Fields["TcdJangRyo"].Value.ToString());
            // Numeric columns become text through ToString before conversion, so a fractional
            // value is formatted with the current culture: 12.5 becomes "12.5" under a culture
            // using a point as decimal separator but "12,5" under one using a comma, and the Gc
            // helper receives whichever text that produces.
            TrsRead.GcTcdJangRyoGum = Str.gcGetNullValue(fAdoRst.Fields["TcdJangRyoGum"].Value.ToString());
            TrsRead.GcTcdJangRyoPay = Str.gcGetNullValue(fAdoRst.Fields["TcdJangRyoPay"].Value.ToString());
            TrsRead.GiTcdSugumDay = Str.giGetNullValue(fAdoRst.Fields["TcdSugumDay"].Value.ToString());
            TrsRead.GiTcdSugumDcGbn = Str.giGetNullValue(fAdoRst.Fields["TcdSugumDcGbn"].Value.ToString());
            TrsRead.GcTcdSugumDc = Str.gcGetNullValue(fAdoRst.Fields["TcdSugumDc"].Value.ToString());
            TrsRead.GcTcdSugumSuRat = Str.gcGetNullValue(fAdoRst.Fields["TcdSugumSuRat"].Value.ToString());
            TrsRead.GcTcdSugumDcRat = Str.gcGetNullValue(fAdoRst.Fields["TcdSugumDcRat"].Value.ToString());
            TrsRead.GiTcdSugumDcNot = Str.giGetNullValue(fAdoRst.Fields["TcdSugumDcNot"].Value.ToString());
            TrsRead.GcTcdMipRat1 = Str.gcGetNullValue(fAdoRst.Fields["TcdMipRat1"].Value.ToString());
            TrsRead.GcTcdMipRat2 = Str.gcGetNullValue(fAdoRst.Fields["TcdMipRat2"].Value.ToString());
            TrsRead.GcTcdMchRat1 = Str.gcGetNullValue(fAdoRst.Fields["TcdMchRat1"].Value.ToString());
            TrsRead.GcTcdMchRat2 = Str.gcGetNullValue(fAdoRst.Fields["TcdMchRat2"].Value.ToString());
            TrsRead.GiTcdSel1 = Str.giGetNullValue(fAdoRst.Fields["TcdSel1"].Value.ToString());
            TrsRead.GiTcdSel2 = Str.giGetNullValue(fAdoRst.Fields["TcdSel2"].Value.ToString());
            TrsRead.GiTcdSel3 = Str.giGetNullValue(fAdoRst.Fields["TcdSel3"].Value.ToString());
            TrsRead.GiTcdDegree = Str.giGetNullValue(fAdoRst.Fields["TcdDegree"].Value.ToString());
            TrsRead.GcTcdPanme = Str.gcGetNullValue(fAdoRst.Fields["TcdPanme"].Value.ToString());
            TrsRead.GiTcdJegoNot = Str.giGetNullValue(fAdoRst.Fields["TcdJegoNot"].Value.ToString());
            TrsRead.GiTcdTaxNot = Str.giGetNullValue(fAdoRst.Fields["TcdTaxNot"].Value.ToString());
            TrsRead.GiTcdDcNot = Str.giGetNullValue(fAdoRst.Fields["TcdDcNot"].Value.ToString());
            TrsRead.GiTcdLabelNot = Str.giGetNullValue(fAdoRst.Fields["TcdLabelNot"].Value.ToString());
            TrsRead.GiTcdJaTa = Str.giGetNullValue(fAdoRst.Fields["TcdJaTa"].Value.ToString());
            // The Key-named columns from TcdPsnKey to TcdBuru3Key are all copied as Gc values;
            // this method only copies them and looks nothing up in other data with them.
            TrsRead.GcTcdPsnKey = Str.gcGetNullValue(fAdoRst.Fields["TcdPsnKey"].Value.ToString());
            TrsRead.GcTcdGrubKey = Str.gcGetNullValue(fAdoRst.Fields["TcdGrubKey"].Value.ToString());
            TrsRead.GcTcdJiyokKey = Str.gcGetNullValue(fAdoRst.Fields["TcdJiyokKey"].Value.ToString());
            TrsRead.GcTcdUpjongKey = Str.gcGetNullValue(fAdoRst.Fields["TcdUpjongKey"].Value.ToString());
            TrsRead.GcTcdBonusKey = Str.gcGetNullValue(fAdoRst.Fields["TcdBonusKey"].Value.ToString());
            TrsRead.GcTcdBuru1Key = Str.gcGetNullValue(fAdoRst.Fields["TcdBuru1Key"].Value.ToString());
            TrsRead.GcTcdBuru2Key = Str.gcGetNullValue(fAdoRst.Fields["TcdBuru2Key"].Value.ToString());
            TrsRead.GcTcdBuru3Key = Str.gcGetNullValue(fAdoRst.Fields["TcdBuru3Key"].Value.ToString());
            TrsRead.GiTcdSelDegree = Str.giGetNullValue(fAdoRst.Fields["TcdSelDegree"].Value.ToString());
            TrsRead.GiTcdSelPrice = Str.giGetNullValue(fAdoRst.Fields["TcdSelPrice"].Value.ToString());
            TrsRead.GiTcdSpecial = Str.giGetNullValue(fAdoRst.Fields["TcdSpecial"].Value.ToString());
            TrsRead.GiTcdHelpSelect = Str.giGetNullValue(fAdoRst.Fields["TcdHelpSelect"].Value.ToString());
            TrsRead.GiTcdPanMipSel = Str.giGetNullValue(fAdoRst.Fields["TcdPanMipSel"].Value.ToString());
            TrsRead.GcTcdPanMipRat1 = Str.gcGetNullValue(fAdoRst.Fields["TcdPanMipRat1"].Value.ToString());
            TrsRead.GcTcdPanMipRat2 = Str.gcGetNullValue(fAdoRst.Fields["TcdPanMipRat2"].Value.ToString());
            // If these date-named columns are stored as date types rather than text, their
            // ToString output likewise follows the current culture's date format before
            // gsGetNullTrim sees it.
            TrsRead.GsTcdStDate = Str.gsGetNullTrim(fAdoRst.Fields["TcdStDate"].Value.ToString());
            TrsRead.GsTcdEdDate = Str.gsGetNullTrim(fAdoRst.Fields["TcdEdDate"].Value.ToString());
            TrsRead.GsTcdFirst = Str.gsGetNullTrim(fAdoRst.Fields["TcdFirst"].Value.ToString());
            TrsRead.GsTcdLast = Str.gsGetNullTrim(fAdoRst.Fields["TcdLast"].Value.ToString());
            TrsRead.GsTcdInDate = Str.gsGetNullTrim(fAdoRst.Fields["TcdInDate"].Value.ToString());
            TrsRead.GsTcdUpDate = Str.gsGetNullTrim(fAdoRst.Fields["TcdUpDate"].Value.ToString());
            TrsRead.GsTcdBigo1 = Str.gsGetNullTrim(fAdoRst.Fields["TcdBigo1"].Value.ToString());
            TrsRead.GsTcdBigo2 = Str.gsGetNullTrim(fAdoRst.Fields["TcdBigo2"].Value.ToString());
            TrsRead.GiTcdStatus = Str.giGetNullValue(fAdoRst.Fields["TcdStatus"].Value.ToString());
            TrsRead.GiTcdColor = Str.giGetNullValue(fAdoRst.Fields["TcdColor"].Value.ToString());
            TrsRead.GsTcdWrtID = Str.gsGetNullTrim(fAdoRst.Fields["TcdWrtID"].Value.ToString());
            TrsRead.GsTcdWrtDate = Str.gsGetNullTrim(fAdoRst.Fields["TcdWrtDate"].Value.ToString());
            TrsRead.GsTcdWrtTime = Str.gsGetNullTrim(fAdoRst.Fields["TcdWrtTime"].Value.ToString());
            TrsRead.GiTcdWrtCom = Str.giGetNullValue(fAdoRst.Fields["TcdWrtCom"].Value.ToString());
            TrsRead.GiTcdWrtLog = Str.giGetNullValue(fAdoRst.Fields["TcdWrtLog"].Value.ToString());
            TrsRead.GsTcdWrtPsn = Str.gsGetNullTrim(fAdoRst.Fields["TcdWrtPsn"].Value.ToString());
            // The ten Sss columns are read one by one into ten separate Gi fields, and all ten
            // must exist in the recordset whatever values the row holds.
            TrsRead.GiTcdSss1 = Str.giGetNullValue(fAdoRst.Fields["TcdSss1"].Value.ToString());
            TrsRead.GiTcdSss2 = Str.giGetNullValue(fAdoRst.Fields["TcdSss2"].Value.ToString());
            TrsRead.GiTcdSss3 = Str.giGetNullValue(fAdoRst.Fields["TcdSss3"].Value.ToString());
            TrsRead.GiTcdSss4 = Str.giGetNullValue(fAdoRst.Fields["TcdSss4"].Value.ToString());
            TrsRead.GiTcdSss5 = Str.giGetNullValue(fAdoRst.Fields["TcdSss5"].Value.ToString());
            TrsRead.GiTcdSss6 = Str.giGetNullValue(fAdoRst.Fields["TcdSss6"].Value.ToString());
            TrsRead.GiTcdSss7 = Str.giGetNullValue(fAdoRst.Fields["TcdSss7"].Value.ToString());
            TrsRead.GiTcdSss8 = Str.giGetNullValue(fAdoRst.Fields["TcdSss8"].Value.ToString());
            TrsRead.GiTcdSss9 = Str.giGetNullValue(fAdoRst.Fields["TcdSss9"].Value.ToString());
            TrsRead.GiTcdSss10 = Str.giGetNullValue(fAdoRst.Fields["TcdSss10"].Value.ToString());

        }
        /// <summary>
        /// Works like gtTrsCodeRget but for the Ecd-named columns and the ExtRead holder, with the
        /// same rules: the recordset must sit on a valid row and carry every named column, the
        /// cursor is left where it was, and a failing lookup leaves ExtRead partly overwritten. The
        /// two methods write no common fields, so filling one holder leaves the other untouched.
        /// </summary>
        public static void gtExtCodeRget(ref Recordset fAdoRst)
        {
            // EcdIO is read before EcdKey, the reverse of the Tcd order; the assignments are
            // independent, so this order has no effect on the stored values.
            ExtRead.GiEcdIO = Str.giGetNullValue(fAdoRst.Fields["EcdIO"].Value.ToString());
            ExtRead.GcEcdKey = Str.gcGetNullValue(fAdoRst.Fields["EcdKey"].Value.ToString());
            ExtRead.GcEcdNo = Str.gcGetNullValue(fAdoRst.Fields["EcdNo"].Value.ToString());
            ExtRead.GsEcdName = Str.gsGetNullTrim(fAdoRst.Fields["EcdName"].Value.ToString());
            ExtRead.GcEcdYsIrt = Str.gcGetNullValue(fAdoRst.Fields["EcdYsIrt"].Value.ToString());
            ExtRead.GcEcdSuSu = Str.gcGetNullValue(fAdoRst.Fields["EcdSuSu"].Value.ToString());
            ExtRead.GiEcdJaTa = Str.giGetNullValue(fAdoRst.Fields["EcdJaTa"].Value.ToString());
            ExtRead.GiEcdGrub = Str.giGetNullValue(fAdoRst.Fields["EcdGrub"].Value.ToString());
            ExtRead.GiEcdSel1 = Str.giGetNullValue(fAdoRst.Fields["EcdSel1"].Value.ToString());
            ExtRead.GiEcdSel2 = Str.giGetNullValue(fAdoRst.Fields["EcdSel2"].Value.ToString());
            ExtRead.GiEcdSel3 = Str.giGetNullValue(fAdoRst.Fields["EcdSel3"].Value.ToString());
            // These four Key-named columns are copied as Gc values only; nothing here checks them
            // against any other data.
            ExtRead.GcEcdMeipAccKey = Str.gcGetNullValue(fAdoRst.Fields["EcdMeipAccKey"].Value.ToString());
            ExtRead.GcEcdMechAccKey = Str.gcGetNullValue(fAdoRst.Fields["EcdMechAccKey"].Value.ToString());
            ExtRead.GcEcdMeipTrsKey = Str.gcGetNullValue(fAdoRst.Fields["EcdMeipTrsKey"].Value.ToString());
            ExtRead.GcEcdMechTrsKey = Str.gcGetNullValue(fAdoRst.Fields["EcdMechTrsKey"].Value.ToString());
            // Columns from EcdMokpGum to EcdConerCardSuRat also pass through ToString first, so
            // the culture formatting noted for the Tcd numeric fields applies here as well.
            ExtRead.GcEcdMokpGum = Str.gcGetNullValue(fAdoRst.Fields["EcdMokpGum"].Value.ToString());
            ExtRead.GcEcdMokpIik = Str.gcGetNullValue(fAdoRst.Fields["EcdMokpIik"].Value.ToString());
            ExtRead.GcEcdMokpIikRat = Str.gcGetNullValue(fAdoRst.Fields["EcdMokpIikRat"].Value.ToString());
            ExtRead.GcEcdConerSuGum = Str.gcGetNullValue(fAdoRst.Fields["EcdConerSuGum"].Value.ToString());
            ExtRead.GcEcdConerSuRat = Str.gcGetNullValue(fAdoRst.Fields["EcdConerSuRat"].Value.ToString());
            ExtRead.GcEcdConerCardSuRat = Str.gcGetNullValue(fAdoRst.Fields["EcdConerCardSuRat"].Value.ToString());
            ExtRead.GsEcdBigo1 = Str.gsGetNullTrim(fAdoRst.Fields["EcdBigo1"].Value.ToString());
            ExtRead.GsEcdBigo2 = Str.gsGetNullTrim(fAdoRst.Fields["EcdBigo2"].Value.ToString());
            ExtRead.GiEcdStatus = Str.giGetNullValue(fAdoRst.Fields["EcdStatus"].Value.ToString());
            ExtRead.GiEcdColor = Str.giGetNullValue(fAdoRst.Fields["EcdColor"].Value.ToString());
            // The Wrt-named columns are only copied from the row; this method never fills them
            // with the current user, date or time.
            ExtRead.GsEcdWrtID = Str.gsGetNullTrim(fAdoRst.Fields["EcdWrtID"].Value.ToString());
            ExtRead.GsEcdWrtDate = Str.gsGetNullTrim(fAdoRst.Fields["EcdWrtDate"].Value.ToString());
            ExtRead.GsEcdWrtTime = Str.gsGetNullTrim(fAdoRst.Fields["EcdWrtTime"].Value.ToString());
            ExtRead.GiEcdWrtCom = Str.giGetNullValue(fAdoRst.Fields["EcdWrtCom"].Value.ToString());
            ExtRead.GiEcdWrtLog = Str.giGetNullValue(fAdoRst.Fields["EcdWrtLog"].Value.ToString());
            ExtRead.GsEcdWrtPsn = Str.gsGetNullTrim(fAdoRst.Fields["EcdWrtPsn"].Value.ToString());
            // EcdNo0 to EcdNo2 go through giGetNullValue while EcdNo above goes through
            // gcGetNullValue, so these similar names are converted by different helpers into
            // separate fields.
            ExtRead.GiEcdNo0 = Str.giGetNullValue(fAdoRst.Fields["EcdNo0"].Value.ToString());
            ExtRead.GiEcdNo1 = Str.giGetNullValue(fAdoRst.Fields["EcdNo1"].Value.ToString());
            ExtRead.GiEcdNo2 = Str.giGetNullValue(fAdoRst.Fields["EcdNo2"].Value.ToString());

            // As in the Tcd method, the ten Sss columns map one to one onto GiEcdSss1 to
            // GiEcdSss10, and each must be present in the recordset.
            ExtRead.GiEcdSss1 = Str.giGetNullValue(fAdoRst.Fields["EcdSss1"].Value.ToString());
            ExtRead.GiEcdSss2 = Str.giGetNullValue(fAdoRst.Fields["EcdSss2"].Value.ToString());
            ExtRead.GiEcdSss3 = Str.giGetNullValue(fAdoRst.Fields["EcdSss3"].Value.ToString());
            ExtRead.GiEcdSss4 = Str.giGetNullValue(fAdoRst.Fields["EcdSss4"].Value.ToString());
            ExtRead.GiEcdSss5 = Str.giGetNullValue(fAdoRst.Fields["EcdSss5"].Value.ToString());
            ExtRead.GiEcdSss6 = Str.giGetNullValue(fAdoRst.Fields["EcdSss6"].Value.ToString());
            ExtRead.GiEcdSss7 = Str.giGetNullValue(fAdoRst.Fields["EcdSss7"].Value.ToString());
            ExtRead.GiEcdSss8 = Str.giGetNullValue(fAdoRst.Fields["EcdSss8"].Value.ToString());
            ExtRead.GiEcdSss9 = Str.giGetNullValue(fAdoRst.Fields["EcdSss9"].Value.ToString());
            ExtRead.GiEcdSss10 = Str.giGetNullValue(fAdoRst.Fields["EcdSss10"].Value.ToString());

        }
    }
}
