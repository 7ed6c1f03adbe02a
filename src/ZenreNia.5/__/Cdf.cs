/*
 * Looks up goods, person, trs, ext and cst records by their number, key, barcode or comp number,
 * and keeps the BarCode table in step with the four barcode columns of GdsCode. Each query is
 * built as text in the shared fStrSQL. Reads run on the shared Ado.GAdoRst recordset, which the
 * method opens and closes itself, so only one lookup can be in progress at a time. Writes run
 * through Ado.GAdoCon.Execute. A lookup returns its main result (a key, a number, a flag or a
 * barcode string) and writes the other columns into public static fields, so callers must read
 * those fields before the next lookup overwrites them. gcGetGdsBarcode is built on gbBarcodeIsGds
 * and gbBarcodeIsGds6, and gtCreateGdsBarcode is built on gsBarCodeInsert.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;

namespace MS
{
    class Cdf
    {
		/// <summary>
		/// GcCdeGdsKey and GcCdeGdsNos receive the key and number of the goods row found by
		/// gbBarcodeIsGds, gbBarcodeIsGds6 and gbComCodeIsGds. gcGetGdsBarcode writes them again
		/// with its final result.
		/// </summary>
		public static decimal	GcCdeGdsKey = 0;
	public static decimal	GcCdeGdsNos = 0;
    /// <summary>
    /// These three fields are filled by Vlu.gtGet334 from GcCdeGdsNos whenever a goods row is found
    /// by barcode or comp number. They are reset to 0 at the start of those lookups.
    /// </summary>
    public static int       GiCdeGdsNo0;
    public static int       GiCdeGdsNo1;
    public static int       GiCdeGdsNo2;
	public static decimal 	GcCdePsnKey = 0;
	public static decimal 	GcCdePsnNos = 0;
	public static decimal 	GcCdeTrsKey = 0;
	public static decimal 	GcCdeTrsNos = 0;
	public static decimal 	GcCdeExtKey = 0;
	public static decimal 	GcCdeExtNos = 0;
	public static decimal 	GcCdeCstKey = 0;
	public static decimal 	GcCdeCstNos = 0;

	/// <summary>
	/// These goods fields are cleared and then refilled by gcGdsNoToGdsKey and gcGdsKeyToGdsNo. The
	/// barcode lookups overwrite the name, kyg and box count. If a lookup finds nothing, they stay
	/// empty or zero.
	/// </summary>
	public static string	GsCdeGdsName;
	public static string	GsCdeGdsKyg;
	public static string 	GsCdeGdsBar;
	public static int 		GiCdeGdsBarChk = 0;
	public static decimal	GcCdeGdsDanga = 0;
	public static decimal	GcCdeGdsMech = 0;
	public static decimal	GcCdeGdsMech2 = 0;
	public static decimal	GcCdeGdsBoxSu = 0;
	/// <summary>
	/// gcPsnNoToPsnKeyID and gcPsnKeyToPsnNoID fill GsCdePsnID as well as the name. The plain
	/// person lookups clear and fill only GsCdePsnName.
	/// </summary>
	public static string	GsCdePsnName;
	public static string	GsCdePsnID;
	public static string	GsCdeTrsName;
	/// <summary>
	/// These fields describe the person row joined to the trs row through TcdPsnKey. The left join
	/// means they can stay empty when a trs row has no matching person.
	/// </summary>
	public static string	GsCdeTrsPsn;
	public static decimal 	GcCdeTrsPsnKey = 0;
	public static decimal 	GcCdeTrsPsnNo = 0;
	public static string 	GsCdeTrsPsnName;
    public static string    GsCdeExtName;
    public static string    GsCdeCstName;
    public static string    GsCdeCstComp;
    /// <summary>
    /// GiCdeGdsBarSel is the index into the four barcode columns (0 GcdBarcode, 1 GcdBoxBarcode, 2
    /// GcdMBoxBarcode, 3 GcdBBoxBarcode) where the match was found. GiCdeGdsBarCnt is the number of
    /// rows that matched. Neither is reset before a search, so after a miss they still hold the
    /// values from an earlier hit.
    /// </summary>
    public static int       GiCdeGdsBarSel;
    public static int       GiCdeGdsBarCnt;
    /// <summary>
    /// These fields are written only by gcGdsBarcodeSeek on a hit and are not cleared on a miss.
    /// </summary>
    public static decimal   GcBarGdsCodeNo;
    public static string    GsBarGdsCodeName;
    public static string    GsBarGdsCodeKyg;
    /// <summary>
    /// These fields are written only by gcCstBarcodeSeek on a hit and are not cleared on a miss.
    /// </summary>
    public static decimal   GcBarCstCodeNo;
    public static string    GsBarCstCodeName;
    public static string    GsBarCstCodeComp;

    /// <summary>
    /// This SQL text buffer is shared by every method, so each method must build its query and pass
    /// it on before calling another method of this class.
    /// </summary>
    static string fStrSQL;

    /// <summary>
    /// Doubles every single quote so the value can sit inside a quoted SQL literal; for example,
    /// a'b becomes a''b. A null input gives an empty literal.
    /// </summary>
    static string gsSqlText(string sText)
    {
        if (sText == null) { return ""; }
        return sText.Replace("'", "''");
    }

    /// <summary>
    /// Calls the three-argument form with iCnt 0, so the result is the 1 or 0 status rather than a
    /// row count.
    /// </summary>
    public static int giComputerLogOn(int iLogOn, string sInDate)
    { return giComputerLogOn(iLogOn, sInDate, 0); }

    /// <summary>
    /// Reads the ComLogs row whose ComName equals sInDate and returns 1 if there is no row, or if
    /// ComOn on the first row is 0 or 1. Any other ComOn value returns 0. When iCnt is 1, the
    /// status is ignored and the number of matching rows is returned instead.
    /// </summary>
    public static int giComputerLogOn(int iLogOn, string sInDate, int iCnt)
    {
        int retVal = 0;

        fStrSQL = " Select " +
                 "        A.ComName, " +
                 "        A.ComPsn, " +
                 "        A.ComOn " +
                 "  from    ComLogs A " +
                 "  Where   A.ComName='" + gsSqlText(sInDate) + "' ";
        Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
        int FiRec = Ado.GAdoRst.RecordCount;
        int FiComOn = 0;
        // With no row, FiComOn stays 0, so a missing entry also yields 1.
        if (FiRec >= 1)
        {
            FiComOn = Str.giGetNullValue(Ado.GAdoRst.Fields["ComOn"].Value.ToString());
        }
        if (FiComOn == 0 || FiComOn == 1)
        { retVal = 1; }

        // This check comes after the status test, so iCnt 1 overrides it: two matching rows return
        // 2 whatever their ComOn values.
        if (iCnt == 1) { retVal = FiRec; }

        // The shared recordset must be closed before the next Open on it.
        Ado.GAdoRst.Close();

        return retVal;
    }

	/// <summary>
	/// Finds the goods row whose GcdNo equals cNo and returns its GcdKey, or 0 if none exists.
	/// Along the way it refills the goods fields from that row, clearing them first so a miss
	/// leaves no values from an earlier goods row. If several rows match, only the first is read.
	/// </summary>
	public static decimal gcGdsNoToGdsKey(decimal cNo)
    {
        decimal retVal = 0;

        GsCdeGdsName = "";
        GsCdeGdsKyg = "";
        GsCdeGdsBar = "";
        GiCdeGdsBarChk = 0;
        GcCdeGdsDanga = 0;
        GcCdeGdsMech = 0;
        GcCdeGdsMech2 = 0;
        GcCdeGdsBoxSu = 0;

        decimal FcKey;
        // The left join to GdsMejg is limited to the current company Com.GiCompNo, so it adds at
        // most that company's GmjMech2 and never removes goods rows.
        fStrSQL = " Select " +
                 "        A.GcdKey, " +
                 "        A.GcdName, " +
                 "        A.GcdKyg, " +
                 "        A.GcdBarcode, " +
                 "        A.GcdBarcodeChk, " +
                 "        A.GcdDanga, " +
                 "        A.GcdMech, " +
                 "        A.GcdMech2, " +
                 "        A.GcdBoxSu, " +
                 "         C.GmjMech2 " +
                 "  from    GdsCode A  " +
                 "         Left Outer Join GdsMejg C On A.GcdKey=C.GmjKey And C.GmjIDX=" + Com.GiCompNo + " " +
                 "  Where   A.GcdNo=" + cNo + " ";
        Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
        int FiRec = Ado.GAdoRst.RecordCount;
        if (FiRec >= 1)
        {
            FcKey = Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdKey"].Value.ToString());
            retVal = FcKey;
            GsCdeGdsName = Str.gsGetNullTrim(Ado.GAdoRst.Fields["GcdName"].Value.ToString());
            GsCdeGdsKyg = Str.gsGetNullTrim(Ado.GAdoRst.Fields["GcdKyg"].Value.ToString());
            GsCdeGdsBar = Str.gsGetNullTrim(Ado.GAdoRst.Fields["GcdBarcode"].Value.ToString());
            GiCdeGdsBarChk = Str.giGetNullValue(Ado.GAdoRst.Fields["GcdBarcodeChk"].Value.ToString());
            GcCdeGdsDanga = Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdDanga"].Value.ToString());
            GcCdeGdsMech = Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdMech"].Value.ToString());
            GcCdeGdsMech2 = Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdMech2"].Value.ToString());
            // When St5.GiInit_MjMech is 1, the company-specific GmjMech2 replaces the GcdMech2
            // read on the line above. Otherwise the GdsCode value is kept.
            if (St5.GiInit_MjMech == 1)
            { GcCdeGdsMech2 = Str.gcGetNullValue(Ado.GAdoRst.Fields["GmjMech2"].Value.ToString()); }
            GcCdeGdsBoxSu = Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdBoxSu"].Value.ToString());
        }
        Ado.GAdoRst.Close();

        return retVal;
    }

	/// <summary>
	/// This is the mirror of gcGdsNoToGdsKey. It selects by GcdKey, returns GcdNo (or 0), and fills
	/// the same goods fields with the same GmjMech2 override.
	/// </summary>
	public static decimal gcGdsKeyToGdsNo(decimal cKey)
    {
        decimal retVal = 0;

        GsCdeGdsName = "";
        GsCdeGdsKyg = "";
        GsCdeGdsBar = "";
        GiCdeGdsBarChk = 0;
        GcCdeGdsDanga = 0;
        GcCdeGdsMech = 0;
        GcCdeGdsMech2 = 0;
        GcCdeGdsBoxSu = 0;

        decimal FcNo;
        fStrSQL = " Select " +
                 "        A.GcdNo, " +
                 "        A.GcdName, " +
                 "        A.GcdKyg, " +
                 "        A.GcdBarcode, " +
                 "        A.GcdBarcodeChk, " +
                 "        A.GcdDanga, " +
                 "        A.GcdMech, " +
                 "        A.GcdMech2, " +
                 "        A.GcdBoxSu, " +
                 "         C.GmjMech2 " +
                 "  from    GdsCode A  " +
                 "         Left Outer Join GdsMejg C On A.GcdKey=C.GmjKey And C.GmjIDX=" + Com.GiCompNo + " " +
                 "  Where   A.GcdKey=" + cKey + " ";
        Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
        int FiRec = Ado.GAdoRst.RecordCount;
        if (FiRec >= 1)
        {
            // The number is read through gcGetNullValue as a decimal, so callers compare it as a
            // decimal goods number rather than as text.
            FcNo = Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdNo"].Value.ToString());
            retVal = FcNo;
            GsCdeGdsName = Str.gsGetNullTrim(Ado.GAdoRst.Fields["GcdName"].Value.ToString());
            GsCdeGdsKyg = Str.gsGetNullTrim(Ado.GAdoRst.Fields["GcdKyg"].Value.ToString());
            GsCdeGdsBar = Str.gsGetNullTrim(Ado.GAdoRst.Fields["GcdBarcode"].Value.ToString());
            GiCdeGdsBarChk = Str.giGetNullValue(Ado.GAdoRst.Fields["GcdBarcodeChk"].Value.ToString());
            GcCdeGdsDanga = Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdDanga"].Value.ToString());
            GcCdeGdsMech = Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdMech"].Value.ToString());
            GcCdeGdsMech2 = Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdMech2"].Value.ToString());
            if (St5.GiInit_MjMech == 1)
            { GcCdeGdsMech2 = Str.gcGetNullValue(Ado.GAdoRst.Fields["GmjMech2"].Value.ToString()); }
            GcCdeGdsBoxSu = Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdBoxSu"].Value.ToString());
        }
        Ado.GAdoRst.Close();

        return retVal;

    }

	/// <summary>
	/// Finds the PsnCode row by PcdNo and returns PcdKey, or 0 if none exists, leaving the name in
	/// GsCdePsnName.
	/// </summary>
	public static decimal gcPsnNoToPsnKey(decimal cNo)
    {
        decimal retVal = 0;

        GsCdePsnName = "";

        decimal FcKey;
        fStrSQL = " Select " +
                 "        A.PcdKey, " +
                 "        A.PcdName " +
                 "  from    PsnCode A  " +
                 "  Where   A.PcdNo=" + cNo + " ";
        Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
        int FiRec = Ado.GAdoRst.RecordCount;
        if (FiRec >= 1)
        {
            FcKey = Str.gcGetNullValue(Ado.GAdoRst.Fields["PcdKey"].Value.ToString());
            retVal = FcKey;
            GsCdePsnName = Str.gsGetNullTrim(Ado.GAdoRst.Fields["PcdName"].Value.ToString());
        }
        Ado.GAdoRst.Close();

        return retVal;
    }

	/// <summary>
	/// Finds the PsnCode row by PcdKey and returns PcdNo, or 0 if none exists, leaving the name in
	/// GsCdePsnName.
	/// </summary>
	public static decimal gcPsnKeyToPsnNo(decimal cKey)
    {
        decimal retVal = 0;

        GsCdePsnName = "";

        decimal FcNo;
        fStrSQL = " Select " +
                 "        A.PcdNo, " +
                 "        A.PcdName " +
                 "  from    PsnCode A  " +
                 "  Where   A.PcdKey=" + cKey + " ";
        Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
        int FiRec = Ado.GAdoRst.RecordCount;
        if (FiRec >= 1)
        {
            FcNo = Str.gcGetNullValue(Ado.GAdoRst.Fields["PcdNo"].Value.ToString());
            retVal = FcNo;
            GsCdePsnName = Str.gsGetNullTrim(Ado.GAdoRst.Fields["PcdName"].Value.ToString());
        }
        Ado.GAdoRst.Close();

        return retVal;
    }

    /// <summary>
    /// Does the same as gcPsnNoToPsnKey but also reads LogID from the LogOn row for that person
    /// whose LogIDX equals IDX. The left join keeps the person row even when there is no such LogOn
    /// row.
    /// </summary>
    public static decimal gcPsnNoToPsnKeyID(int IDX, decimal cNo)
    {
        decimal retVal = 0;

        GsCdePsnName = "";
        GsCdePsnID = "";

        decimal FcKey;
        // If LogOn held more than one row for the same person and IDX, the join would give several
        // rows, and only the first one's LogID would be used.
        fStrSQL = " Select " +
                 "        A.PcdKey, " +
                 "        A.PcdName, " +
                 "        B.LogID " +
                 "  from    PsnCode A  " +
                 "         Left Outer Join LogOn B On A.PcdKey=B.LogPsnKey And B.LogIDX=" + IDX + " " +
                 "  Where   A.PcdNo=" + cNo + " ";
        Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
        int FiRec = Ado.GAdoRst.RecordCount;
        if (FiRec >= 1)
        {
            FcKey = Str.gcGetNullValue(Ado.GAdoRst.Fields["PcdKey"].Value.ToString());
            retVal = FcKey;
            GsCdePsnName = Str.gsGetNullTrim(Ado.GAdoRst.Fields["PcdName"].Value.ToString());
            GsCdePsnID = Str.gsGetNullTrim(Ado.GAdoRst.Fields["LogID"].Value.ToString());
        }
        Ado.GAdoRst.Close();

        return retVal;
    }

    /// <summary>
    /// This is the key-to-number form of gcPsnNoToPsnKeyID, with the same LogOn join on IDX.
    /// </summary>
    public static decimal gcPsnKeyToPsnNoID(int IDX, decimal cKey)
    {
        decimal retVal = 0;

        GsCdePsnName = "";
        GsCdePsnID = "";

        decimal FcNo;
        fStrSQL = " Select " +
                 "        A.PcdNo, " +
                 "        A.PcdName, " +
                 "        B.LogID " +
                 "  from    PsnCode A  " +
                 "         Left Outer Join LogOn B On A.PcdKey=B.LogPsnKey And B.LogIDX=" + IDX + " " +
                 "  Where   A.PcdKey=" + cKey + " ";
        Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
        int FiRec = Ado.GAdoRst.RecordCount;
        if (FiRec >= 1)
        {
            FcNo = Str.gcGetNullValue(Ado.GAdoRst.Fields["PcdNo"].Value.ToString());
            retVal = FcNo;
            GsCdePsnName = Str.gsGetNullTrim(Ado.GAdoRst.Fields["PcdName"].Value.ToString());
            GsCdePsnID = Str.gsGetNullTrim(Ado.GAdoRst.Fields["LogID"].Value.ToString());
        }
        Ado.GAdoRst.Close();

        return retVal;
    }

	/// <summary>
	/// Finds the TrsCode row by TcdNo and returns TcdKey, or 0 if none exists. It fills the trs
	/// name, TcdPsn and the key, number and name of the person linked through TcdPsnKey.
	/// </summary>
	public static decimal gcTrsNoToTrsKey(decimal cNo)
    {
        decimal retVal = 0;

        GsCdeTrsName = "";
        GsCdeTrsPsn = "";
        GcCdeTrsPsnKey = 0;
        GcCdeTrsPsnNo = 0;
        GsCdeTrsPsnName = "";

        decimal FcKey;
        fStrSQL = " Select " +
                 "        A.TcdKey, " +
                 "        A.TcdName, " +
                 "        A.TcdPsn, " +
                 "         B.PcdKey, " +
                 "         B.PcdNo, " +
                 "         B.PcdName " +
                 "  from    TrsCode A  " +
                 "         Left Outer Join PsnCode B On A.TcdPsnKey=B.PcdKey " +
                 "  Where   A.TcdNo=" + cNo + " ";
        Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
        int FiRec = Ado.GAdoRst.RecordCount;
        if (FiRec >= 1)
        {
            FcKey = Str.gcGetNullValue(Ado.GAdoRst.Fields["TcdKey"].Value.ToString());
            retVal = FcKey;
            GsCdeTrsName = Str.gsGetNullTrim(Ado.GAdoRst.Fields["TcdName"].Value.ToString());
            GsCdeTrsPsn = Str.gsGetNullTrim(Ado.GAdoRst.Fields["TcdPsn"].Value.ToString());
            GcCdeTrsPsnKey = Str.gcGetNullValue(Ado.GAdoRst.Fields["PcdKey"].Value.ToString());
            GcCdeTrsPsnNo = Str.gcGetNullValue(Ado.GAdoRst.Fields["PcdNo"].Value.ToString());
            GsCdeTrsPsnName = Str.gsGetNullTrim(Ado.GAdoRst.Fields["PcdName"].Value.ToString());
        }
        Ado.GAdoRst.Close();

        return retVal;
    }

	/// <summary>
	/// This is the key-to-number form of gcTrsNoToTrsKey, selecting by TcdKey and filling the same
	/// fields.
	/// </summary>
	public static decimal gcTrsKeyToTrsNo(decimal cKey)
    {
        decimal retVal = 0;

        GsCdeTrsName = "";
        GsCdeTrsPsn = "";
        GcCdeTrsPsnKey = 0;
        GcCdeTrsPsnNo = 0;
        GsCdeTrsPsnName = "";

        decimal FcNo;
        fStrSQL = " Select " +
                 "        A.TcdNo, " +
                 "        A.TcdName, " +
                 "        A.TcdPsn, " +
                 "         B.PcdKey, " +
                 "         B.PcdNo, " +
                 "         B.PcdName " +
                 "  from    TrsCode A  " +
                 "         Left Outer Join PsnCode B On A.TcdPsnKey=B.PcdKey " +
                 "  Where   A.TcdKey=" + cKey + " ";
        Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
        int FiRec = Ado.GAdoRst.RecordCount;
        if (FiRec >= 1)
        {
            FcNo = Str.gcGetNullValue(Ado.GAdoRst.Fields["TcdNo"].Value.ToString());
            retVal = FcNo;
            GsCdeTrsName = Str.gsGetNullTrim(Ado.GAdoRst.Fields["TcdName"].Value.ToString());
            GsCdeTrsPsn = Str.gsGetNullTrim(Ado.GAdoRst.Fields["TcdPsn"].Value.ToString());
            GcCdeTrsPsnKey = Str.gcGetNullValue(Ado.GAdoRst.Fields["PcdKey"].Value.ToString());
            GcCdeTrsPsnNo = Str.gcGetNullValue(Ado.GAdoRst.Fields["PcdNo"].Value.ToString());
            GsCdeTrsPsnName = Str.gsGetNullTrim(Ado.GAdoRst.Fields["PcdName"].Value.ToString());
        }
        Ado.GAdoRst.Close();

        return retVal;
    }

	/// <summary>
	/// Finds an ExtCode row by both EcdIO and EcdNo, so the same number can exist once per IO
	/// value. It returns EcdKey, or 0 if none exists.
	/// </summary>
	public static decimal gcExtNoToExtKey(int IO, decimal cNo)
    {
        decimal retVal = 0;

        GsCdeExtName = "";

        decimal FcKey;
        fStrSQL = " Select " +
                 "        A.EcdKey, " +
                 "        A.EcdName " +
                 "  from    ExtCode A  " +
                 "  Where   A.EcdIO=" + IO + "   And   A.EcdNo=" + cNo + " ";
        Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
        int FiRec = Ado.GAdoRst.RecordCount;
        if (FiRec >= 1)
        {
            FcKey = Str.gcGetNullValue(Ado.GAdoRst.Fields["EcdKey"].Value.ToString());
            retVal = FcKey;
            GsCdeExtName = Str.gsGetNullTrim(Ado.GAdoRst.Fields["EcdName"].Value.ToString());
        }
        Ado.GAdoRst.Close();

        return retVal;
    }

	/// <summary>
	/// Finds an ExtCode row by EcdIO and EcdKey and returns EcdNo, or 0 if none exists, filling
	/// GsCdeExtName.
	/// </summary>
	public static decimal gcExtKeyToExtNo(int IO, decimal cKey)
    {
        decimal retVal = 0;

        GsCdeExtName = "";

        decimal FcNo;
        fStrSQL = " Select " +
                 "        A.EcdNo, " +
                 "        A.EcdName " +
                 "  from    ExtCode A  " +
                 "  Where   A.EcdIO=" + IO + "   And   A.EcdKey=" + cKey + " ";
        Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
        int FiRec = Ado.GAdoRst.RecordCount;
        if (FiRec >= 1)
        {
            FcNo = Str.gcGetNullValue(Ado.GAdoRst.Fields["EcdNo"].Value.ToString());
            retVal = FcNo;
            GsCdeExtName = Str.gsGetNullTrim(Ado.GAdoRst.Fields["EcdName"].Value.ToString());
        }
        Ado.GAdoRst.Close();

        return retVal;
    }

	/// <summary>
	/// Finds the CstCode row by CcdNo and returns CcdKey, or 0 if none exists. It fills the cst
	/// name and comp fields.
	/// </summary>
	public static decimal gcCstNoToCstKey(decimal cNo)
    {
        decimal retVal = 0;

        GsCdeCstName = "";
        GsCdeCstComp = "";
        decimal FcKey;
        fStrSQL = " Select " +
                 "        A.CcdKey, " +
                 "        A.CcdName, " +
                 "        A.CcdComp " +
                 "  from    CstCode A  " +
                 "  Where   A.CcdNo=" + cNo + " ";
        Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
        int FiRec = Ado.GAdoRst.RecordCount;
        if (FiRec >= 1)
        {
            FcKey = Str.gcGetNullValue(Ado.GAdoRst.Fields["CcdKey"].Value.ToString());
            retVal = FcKey;
            GsCdeCstName = Str.gsGetNullTrim(Ado.GAdoRst.Fields["CcdName"].Value.ToString());
            GsCdeCstComp = Str.gsGetNullTrim(Ado.GAdoRst.Fields["CcdComp"].Value.ToString());
        }
        Ado.GAdoRst.Close();

        return retVal;
    }

	/// <summary>
	/// Finds the CstCode row by CcdKey and returns CcdNo, or 0 if none exists. It fills the cst
	/// name and comp fields.
	/// </summary>
	public static decimal gcCstKeyToCstNo(decimal cKey)
    {
        decimal retVal = 0;

        GsCdeCstName = "";
        GsCdeCstComp = "";
        decimal FcNo;
        fStrSQL = " Select " +
                 "        A.CcdNo, " +
                 "        A.CcdName, " +
                 "        A.CcdComp " +
                 "  from    CstCode A  " +
                 "  Where   A.CcdKey=" + cKey + " ";
        Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
        int FiRec = Ado.GAdoRst.RecordCount;
        if (FiRec >= 1)
        {
            FcNo = Str.gcGetNullValue(Ado.GAdoRst.Fields["CcdNo"].Value.ToString());
            retVal = FcNo;
            GsCdeCstName = Str.gsGetNullTrim(Ado.GAdoRst.Fields["CcdName"].Value.ToString());
            GsCdeCstComp = Str.gsGetNullTrim(Ado.GAdoRst.Fields["CcdComp"].Value.ToString());
        }
        Ado.GAdoRst.Close();

        return retVal;
    }

    /// <summary>
    /// Calls the two-argument form with iSel 0, which searches all four goods barcode columns.
    /// </summary>
    public static decimal gcGdsBarcodeSeek(string sBar)
    { return gcGdsBarcodeSeek(sBar, 0); }

    /// <summary>
    /// Returns the GcdKey of a goods row matching sBar, or 0 if none matches, and fills the
    /// GcBar/GsBar goods fields on a hit. iSel 0 searches all four barcode columns in one query.
    /// Any other value searches only GcdBarcode. The query has no Order by, so when several rows
    /// match, the row read is whichever the database returns first.
    /// </summary>
    public static decimal gcGdsBarcodeSeek(string sBar, int iSel)
    {
        decimal retVal = 0;

        if (iSel == 0)
        {
            fStrSQL = " Select  A.GcdKey, A.GcdNo, A.GcdName, A.GcdKyg " +
                "  from    GdsCode A " +
                "  Where   A.GcdBarcode='" + gsSqlText(sBar) + "' " +
                "    Or    A.GcdBoxBarcode='" + gsSqlText(sBar) + "' " +
                "    Or    A.GcdMBoxBarcode='" + gsSqlText(sBar) + "' " +
                "    Or    A.GcdBBoxBarcode='" + gsSqlText(sBar) + "' ";
        }
        else
        {
            fStrSQL = " Select  A.GcdKey, A.GcdNo, A.GcdName, A.GcdKyg " +
                "  from    GdsCode A " +
                "  Where   A.GcdBarcode='" + gsSqlText(sBar) + "' ";
        }

        Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
        int FiRec = Ado.GAdoRst.RecordCount;
        if (FiRec >= 1)
        {
            retVal = Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdKey"].Value.ToString());
            GcBarGdsCodeNo = Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdNo"].Value.ToString());
            GsBarGdsCodeName = Str.gsGetNullTrim(Ado.GAdoRst.Fields["GcdName"].Value.ToString());
            GsBarGdsCodeKyg = Str.gsGetNullTrim(Ado.GAdoRst.Fields["GcdKyg"].Value.ToString());
        }
        Ado.GAdoRst.Close();

        return retVal;

    }

    /// <summary>
    /// Returns the CcdKey of the cst row whose CcdBarcode equals sBar, or 0 if none exists, and
    /// fills the GcBarCst/GsBarCst fields on a hit. Without an Order by, the first row returned
    /// wins when there are duplicates.
    /// </summary>
    public static decimal gcCstBarcodeSeek(string sBar)
    {
        decimal retVal = 0;

        fStrSQL = " Select  A.CcdKey, A.CcdNo, A.CcdName, A.CcdComp " +
                  "  from    CstCode A " +
                  "  Where   A.CcdBarcode='" + gsSqlText(sBar) + "' ";

        Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
        int FiRec = Ado.GAdoRst.RecordCount;
        if (FiRec >= 1)
        {
            retVal = Str.gcGetNullValue(Ado.GAdoRst.Fields["CcdKey"].Value.ToString());
            GcBarCstCodeNo = Str.gcGetNullValue(Ado.GAdoRst.Fields["CcdNo"].Value.ToString());
            GsBarCstCodeName = Str.gsGetNullTrim(Ado.GAdoRst.Fields["CcdName"].Value.ToString());
            GsBarCstCodeComp = Str.gsGetNullTrim(Ado.GAdoRst.Fields["CcdComp"].Value.ToString());
        }
        Ado.GAdoRst.Close();

        return retVal;
    }

    /// <summary>
    /// Empties BarCode and then rebuilds it from every GdsCode row in GcdNo order. Each row adds up
    /// to four entries, one per barcode column, with gubun 0 to 3 matching the column order used by
    /// gbBarcodeIsGds.
    /// </summary>
    public static void gtCreateGdsBarcode()
    {
        fStrSQL = " Truncate Table BarCode ";
        Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());

        fStrSQL = " Select " +
                  "        GcdNo, GcdKey, GcdBarcode, GcdBoxBarcode, GcdMBoxBarcode, GcdBBoxBarcode " +
                  "  from    GdsCode " +
                  "  Order by GcdNo ";
        // The recordset stays open while gsBarCodeInsert runs. This works because inserts use
        // GAdoCon.Execute rather than GAdoRst. gsBarCodeInsert overwrites fStrSQL, but the select
        // text has already been handed to Open.
        Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
        int FiRec = Ado.GAdoRst.RecordCount;
        if (FiRec >= 1)
        {
            int FiCnt = 0;
            string FsBar;
            decimal FcKey;
            int FiGbn;
            while (!Ado.GAdoRst.EOF)
            {
                FiCnt++;
                FcKey = Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdKey"].Value.ToString());

                // FiGbn follows the column order: 0 for GcdBarcode, 1 for GcdBoxBarcode, 2 for
                // GcdMBoxBarcode and 3 for GcdBBoxBarcode. Empty barcodes are passed on and
                // skipped by the guard in gsBarCodeInsert.
                FiGbn = 0;
                FsBar = Str.gsGetNullTrim(Ado.GAdoRst.Fields["GcdBarcode"].Value.ToString());
                gsBarCodeInsert(FsBar, FiGbn, FcKey);
                FiGbn = 1;
                FsBar = Str.gsGetNullTrim(Ado.GAdoRst.Fields["GcdBoxBarcode"].Value.ToString());
                gsBarCodeInsert(FsBar, FiGbn, FcKey);
                FiGbn = 2;
                FsBar = Str.gsGetNullTrim(Ado.GAdoRst.Fields["GcdMBoxBarcode"].Value.ToString());
                gsBarCodeInsert(FsBar, FiGbn, FcKey);
                FiGbn = 3;
                FsBar = Str.gsGetNullTrim(Ado.GAdoRst.Fields["GcdBBoxBarcode"].Value.ToString());
                gsBarCodeInsert(FsBar, FiGbn, FcKey);

                Ado.GAdoRst.MoveNext();
            }
        }
        Ado.GAdoRst.Close();

    }

    /// <summary>
    /// Inserts one BarCode row for a barcode, its gubun and its goods key, with the five BarSss
    /// columns set to 0. It returns an empty string when the insert was run, and "?" when it was
    /// skipped because the barcode is empty, the key is 0 or the gubun is outside 0 to 3.
    /// </summary>
    public static string gsBarCodeInsert(string GsBar, int GsGbn, decimal GsKey)
    {
        string FsRet = "?";

        if (GsBar != "" && GsKey != 0 && GsGbn >= 0 && GsGbn <= 3)
        {
            fStrSQL = " Insert " +
                      "  into BarCode ( " +
                      "          BarBarcode, " +
                      "          BarGubun, " +
                      "          BarGdsKey, " +
                      "          BarSss1, " +
                      "          BarSss2, " +
                      "          BarSss3, " +
                      "          BarSss4, " +
                      "          BarSss5 " +
                      "          ) " +
                      "  Values ( " +
                      "          '" + gsSqlText(GsBar) + "', " +
                      "          " + GsGbn + ", " +
                      "          " + GsKey + ", " +
                      "          0, " +
                      "          0, " +
                      "          0, " +
                      "          0, " +
                      "          0 " +
                      "          ) ";
            Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            // The affected-row count is left in Ado.GiRecAffected for the caller to check.
            Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());
            FsRet = "";
        }
        return FsRet;
    }

    /// <summary>
    /// Deletes the BarCode rows matching the barcode and gubun, with the same guard and return
    /// values as gsBarCodeInsert. GsKey is used only in the guard, not in the Where clause, so rows
    /// are removed whatever goods key they hold.
    /// </summary>
    public static string gsBarCodeDelete(string GsBar, int GsGbn, decimal GsKey)
    {
        string FsRet = "?";

        if (GsBar != "" && GsKey != 0 && GsGbn >= 0 && GsGbn <= 3)
        {
            fStrSQL = " Delete " +
                      "  from    BarCode " +
                      "  Where   BarBarcode='" + gsSqlText(GsBar) + "' " +
                      "   And   BarGubun=" + GsGbn + " ";
            Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());
            FsRet = "";
        }
        return FsRet;
    }

    /// <summary>
    /// Resolves a scanned barcode to a goods key, trying progressively looser matches, and leaves
    /// the winning row's key, number, box count, name and kyg in the GcCde/GsCde goods fields. It
    /// returns that key, or 0 if no form matched. Empty or blank input returns 0 after clearing
    /// those five fields.
    /// </summary>
    public static decimal gcGetGdsBarcode(string sBar)
    {
        decimal retVal = 0;

        GcCdeGdsKey = 0;
        GcCdeGdsNos = 0;
        GcCdeGdsBoxSu = 0;
        GsCdeGdsName = "";
        GsCdeGdsKyg = "";

        string FsBar;
        decimal FcKey, FcCod, FcSu;
        string FsNam, FsKyg;
        FcKey = 0; FcCod = 0; FcSu = 0;
        FsNam = ""; FsKyg = "";

        FsBar = Str.gsTrim(sBar);
        if (FsBar != "")
        {
            // The first attempt is an exact match of the trimmed text on any of the four barcode
            // columns.
            if (gbBarcodeIsGds(FsBar))
            {
                FcKey = GcCdeGdsKey;
                FcCod = GcCdeGdsNos;
                FcSu = GcCdeGdsBoxSu;
                FsNam = GsCdeGdsName;
                FsKyg = GsCdeGdsKyg;
            }
            else
            {
                // A 12-character code is retried with a leading zero. For example, 123456789012 is
                // tried as 0123456789012. After that FsBar is 13 characters long, so the
                // 7-character test below cannot also apply to it.
                if (FcKey == 0 && Str.giLen(FsBar) == 12)
                {
                    FsBar = "0" + FsBar;
                    if (gbBarcodeIsGds(FsBar))
                    {
                        FcKey = GcCdeGdsKey;
                        FcCod = GcCdeGdsNos;
                        FcSu = GcCdeGdsBoxSu;
                        FsNam = GsCdeGdsName;
                        FsKyg = GsCdeGdsKyg;
                    }
                }
                // A 7-character code is retried with a leading zero as 8 characters. For example,
                // 1234567 becomes 01234567.
                if (FcKey == 0 && Str.giLen(FsBar) == 7)
                {
                    FsBar = "0" + FsBar;
                    if (gbBarcodeIsGds(FsBar))
                    {
                        FcKey = GcCdeGdsKey;
                        FcCod = GcCdeGdsNos;
                        FcSu = GcCdeGdsBoxSu;
                        FsNam = GsCdeGdsName;
                        FsKyg = GsCdeGdsKyg;
                    }
                }
                // A 6-character code is tried as a partial match through gbBarcodeIsGds6. That
                // method sets key, number and box count but not name or kyg. Those were already
                // cleared by the failed gbBarcodeIsGds call, so on this path the name and kyg come
                // back empty.
                if (FcKey == 0 && Str.giLen(FsBar) == 6 && gbBarcodeIsGds6(FsBar))
                {
                    FcKey = GcCdeGdsKey;
                    FcCod = GcCdeGdsNos;
                    FcSu = GcCdeGdsBoxSu;
                    FsNam = GsCdeGdsName;
                    FsKyg = GsCdeGdsKyg;
                }
            }
            // The fields are written back from the locals because each failed attempt clears them.
            // This leaves the values of the attempt that matched, or all zeros and empty strings.
            GcCdeGdsKey = FcKey;
            GcCdeGdsNos = FcCod;
            GcCdeGdsBoxSu = FcSu;
            GsCdeGdsName = FsNam;
            GsCdeGdsKyg = FsKyg;
            retVal = FcKey;
        }
        return retVal;
    }

    /// <summary>
    /// Searches the four barcode columns in order for an exact match and stops at the first column
    /// that has one. From that column it takes the first row ordered by GcdStatus then GcdNo. It
    /// fills the goods key, number, split number, box count, name and kyg, and records which column
    /// matched and how many rows matched there.
    /// </summary>
    public static bool gbBarcodeIsGds(string sBar)
    {
        bool retVal = false;

        GcCdeGdsKey = 0;
        GcCdeGdsNos = 0;
        GiCdeGdsNo0 = 0;
        GiCdeGdsNo1 = 0;
        GiCdeGdsNo2 = 0;
        GcCdeGdsBoxSu = 0;
        GsCdeGdsName = "";
        GsCdeGdsKyg = "";

        int FiRec;
        string FsBar = Str.gsTrim(sBar);
        if (FsBar != "")
        {
            string[] FsCols = { "GcdBarcode", "GcdBoxBarcode", "GcdMBoxBarcode", "GcdBBoxBarcode" };
            // The loop condition checks retVal, so a hit in GcdBarcode means the box columns are
            // never queried.
            for (int FiSel = 0; FiSel <= 3 && !retVal; FiSel++)
            {
                fStrSQL = " Select  GcdKey, GcdNo, GcdBoxSu, GcdName, GcdKyg " +
                          "  from    GdsCode " +
                          "  Where   " + FsCols[FiSel] + "='" + gsSqlText(FsBar) + "' " +
                          "  Order by " + FsCols[FiSel] + ", GcdStatus, GcdNo ";
                Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
                FiRec = Ado.GAdoRst.RecordCount;
                if (FiRec > 0)
                {
                    GiCdeGdsBarSel = FiSel;
                    GiCdeGdsBarCnt = FiRec;
                    retVal = true;
                    GcCdeGdsKey = Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdKey"].Value.ToString());
                    GcCdeGdsNos = Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdNo"].Value.ToString());
                    // Vlu.gtGet334 splits the goods number into GiCdeGdsNo0, GiCdeGdsNo1 and
                    // GiCdeGdsNo2 by reference.
                    Vlu.gtGet334(GcCdeGdsNos, ref GiCdeGdsNo0, ref GiCdeGdsNo1, ref GiCdeGdsNo2);
                    GcCdeGdsBoxSu = Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdBoxSu"].Value.ToString());
                    GsCdeGdsName = Str.gsGetNullTrim(Ado.GAdoRst.Fields["GcdName"].Value.ToString());
                    GsCdeGdsKyg = Str.gsGetNullTrim(Ado.GAdoRst.Fields["GcdKyg"].Value.ToString());
                }
                // The recordset is closed on every pass, hit or miss, before the next column is
                // queried.
                Ado.GAdoRst.Close();
            }
        }
        return retVal;
    }

    /// <summary>
    /// Searches each barcode column in turn for values that contain sBar anywhere. The first value,
    /// in the query's order, whose full length is 7 or 8 wins. It fills key, number, split number
    /// and box count, but not name or kyg.
    /// </summary>
    public static bool gbBarcodeIsGds6(string sBar)
    {
        bool retVal = false;

        GcCdeGdsKey = 0;
        GcCdeGdsNos = 0;
        GiCdeGdsNo0 = 0;
        GiCdeGdsNo1 = 0;
        GiCdeGdsNo2 = 0;
        GcCdeGdsBoxSu = 0;

        int FiRec;
        string FsCode;
        string FsBar = Str.gsTrim(sBar);
        if (FsBar != "")
        {
            string[] FsCols = { "GcdBarcode", "GcdBoxBarcode", "GcdMBoxBarcode", "GcdBBoxBarcode" };
            for (int FiSel = 0; FiSel <= 3 && !retVal; FiSel++)
            {
                fStrSQL = " Select  GcdKey, GcdNo, " + FsCols[FiSel] + ", GcdBoxSu " +
                          "  from    GdsCode " +
                          "  Where   " + FsCols[FiSel] + " Like '%" + gsSqlText(FsBar) + "%' " +
                          "  Order by " + FsCols[FiSel] + ", GcdStatus, GcdNo ";
                Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
                FiRec = Ado.GAdoRst.RecordCount;
                // The loop breaks before MoveNext, so the recordset is still positioned on the
                // matching row when the fields are read below. For example, with sBar 234567 and
                // candidate values 12345678901 and 1234567, the first is skipped for its length of
                // 11 and the second is taken for its length of 7.
                for (int FiCnt = 1; FiCnt <= FiRec; FiCnt++)
                {
                    FsCode = Str.gsGetNullTrim(Ado.GAdoRst.Fields[FsCols[FiSel]].Value.ToString());
                    if (Str.giLen(FsCode) == 7 || Str.giLen(FsCode) == 8)
                    {
                        GiCdeGdsBarSel = FiSel;
                        retVal = true;
                        break;
                    }
                    Ado.GAdoRst.MoveNext();
                }
                // A column with matches but none of length 7 or 8 leaves retVal false, so the
                // search moves on to the next column.
                if (retVal)
                {
                    GcCdeGdsKey = Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdKey"].Value.ToString());
                    GcCdeGdsNos = Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdNo"].Value.ToString());
                    Vlu.gtGet334(GcCdeGdsNos, ref GiCdeGdsNo0, ref GiCdeGdsNo1, ref GiCdeGdsNo2);
                    GcCdeGdsBoxSu = Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdBoxSu"].Value.ToString());
                }
                Ado.GAdoRst.Close();
            }
        }
        return retVal;
    }

    /// <summary>
    /// Finds goods by exact GcdCompNo and takes the first row ordered by GcdStatus then GcdNo. It
    /// fills key, number, split number and box count, and sets GiCdeGdsBarCnt to the match count.
    /// It does not change GiCdeGdsBarSel, name or kyg.
    /// </summary>
    public static bool gbComCodeIsGds(string sComNo)
    {
        bool retVal = false;

        GcCdeGdsKey = 0;
        GcCdeGdsNos = 0;
        GiCdeGdsNo0 = 0;
        GiCdeGdsNo1 = 0;
        GiCdeGdsNo2 = 0;
        GcCdeGdsBoxSu = 0;

        int FiRec;
        string FsComNo = Str.gsTrim(sComNo);
        if (FsComNo != "")
        {
            fStrSQL = " Select  GcdKey, GcdNo, GcdBoxSu " +
                      "  from    GdsCode " +
                      "  Where   GcdCompNo='" + gsSqlText(FsComNo) + "' " +
                      "  Order by GcdCompNo, GcdStatus, GcdNo ";
            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            FiRec = Ado.GAdoRst.RecordCount;
            if (FiRec > 0)
            {
                GiCdeGdsBarCnt = FiRec;
                retVal = true;
                GcCdeGdsKey = Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdKey"].Value.ToString());
                GcCdeGdsNos = Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdNo"].Value.ToString());
                Vlu.gtGet334(GcCdeGdsNos, ref GiCdeGdsNo0, ref GiCdeGdsNo1, ref GiCdeGdsNo2);
                GcCdeGdsBoxSu = Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdBoxSu"].Value.ToString());
            }
            Ado.GAdoRst.Close();
        }
        return retVal;
    }

    /// <summary>
    /// Proposes the next free barcode in a 12- or 13-digit numeric series. The result is "O"
    /// followed by the new code, or "?X" when the input is not 12 or 13 digits.
    /// </summary>
    public static string gsGetBarSeek(string sBar)
    {
        string retVal = "";

        int FiRec, FiNo, FiBarNo;
        string FsBar = Str.gsTrim(sBar);
        string FsChk = "?";
        string FsNew = "X";
        if (Str.giLen(FsBar) == 13 || Str.giLen(FsBar) == 12)
        {
            if (Str.gbStrIsNumber(FsBar))
            {
                FsChk = "O";
                // A 13-digit input is cut to its first 12 digits, so only the first 12 characters
                // count for the search and the rebuilt code.
                FsBar = Str.gsLeft(FsBar, 12);
                // FiNo is the five-digit serial that the result rebuilds after the first seven
                // characters. The search starts from the input's own serial.
                FiNo = Str.giValue(Str.gsMid(FsBar, 8, 5));

                string FsSeek;
                // The query collects every 13-character value from the four barcode columns that
                // shares the input's first seven characters and sorts at or after it. The values
                // are sorted as text, so the serials are visited in ascending order.
                fStrSQL = " Select  GcdBarcode " +
                          "  From    GdsCode " +
                          "  Where   Len(GcdBarcode)=13 " +
                          "   And   GcdBarcode>='" + FsBar + "' " +
                          "   And   GcdBarcode Like '" + Str.gsLeft(FsBar, 7) + "%' " +
                          "  Union All " +
                          "  Select  GcdBoxBarcode As GcdBarcode " +
                          "  From    GdsCode " +
                          "  Where   Len(GcdBoxBarcode)=13 " +
                          "   And   GcdBoxBarcode>='" + FsBar + "' " +
                          "   And   GcdBoxBarcode Like '" + Str.gsLeft(FsBar, 7) + "%' " +
                          "  Union All " +
                          "  Select  GcdMBoxBarcode As GcdBarcode " +
                          "  From    GdsCode " +
                          "  Where   Len(GcdMBoxBarcode)=13 " +
                          "   And   GcdMBoxBarcode>='" + FsBar + "' " +
                          "   And   GcdMBoxBarcode Like '" + Str.gsLeft(FsBar, 7) + "%' " +
                          "  Union All " +
                          "  Select  GcdBBoxBarcode As GcdBarcode " +
                          "  From    GdsCode " +
                          "  Where   Len(GcdBBoxBarcode)=13 " +
                          "   And   GcdBBoxBarcode>='" + FsBar + "' " +
                          "   And   GcdBBoxBarcode Like '" + Str.gsLeft(FsBar, 7) + "%' " +
                          "  Order By 1 ";
                Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
                FiRec = Ado.GAdoRst.RecordCount;
                // This walk finds the first gap. For example, with input 1234567000105 the serial
                // is 10, and existing serials 10, 11 and 15 move FiNo to 11, then to 12, then stop
                // at 15. When the same barcode occurs twice, the second copy is lower than FiNo
                // and changes nothing.
                for (int FiCnt = 1; FiCnt <= FiRec; FiCnt++)
                {
                    FsSeek = Str.gsGetNullTrim(Ado.GAdoRst.Fields["GcdBarcode"].Value.ToString());
                    FiBarNo = Str.giValue(Str.gsMid(FsSeek, 8, 5));
                    if (FiNo < FiBarNo)
                    { break; }
                    if (FiNo == FiBarNo)
                    { FiNo = FiBarNo + 1; }
                    Ado.GAdoRst.MoveNext();
                }
                Ado.GAdoRst.Close();

                // The serial is left-padded to five digits, and Com.gsGetBarLast(FsNew) supplies
                // the final character. With FiNo 12 in the example above, FsNew is 123456700012
                // followed by that character.
                FsNew = Str.gsLeft(FsBar, 7) + Str.gsRight("00000" + Str.gsIStr(FiNo), 5);
                FsNew += Com.gsGetBarLast(FsNew);
            }
        }
        // FsChk says whether the input qualified ("O" or "?"), and FsNew holds the code or "X", so
        // callers can split the result after its first character.
        retVal = FsChk + FsNew;
        return retVal;
    }

}
}
