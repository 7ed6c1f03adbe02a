/*
 * Finds goods or customer keys by goods number or barcode by building SQL text and running it
 * through the shared ADO recordset Ado.GAdoRst. Every lookup first resets the shared fields
 * GiBarSeekCnt and GcBarSeekKey to zero. It then stores the row count in GiBarSeekCnt and walks
 * all rows, so GcBarSeekKey ends up holding the key of the last row in the query's order. Goods
 * barcode lookups read the BarCode table when Sts.GiSetWelderixRbar is 0 and Com.GiOnLineChk is 1,
 * and read the four barcode columns of GdsCode otherwise. Callers read the two fields after the
 * call returns, and each method opens and closes the one shared recordset.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace MS
{
    partial class Cde
    {
        #region | 코드 찾기 |

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, turning
        /// O'Neil into O''Neil. A null is returned unchanged and then joins the SQL text as an
        /// empty string.
        /// </summary>
        private static string fsSqlQuote(string sValue)
        {
            return sValue == null ? sValue : sValue.Replace("'", "''");
        }

        public static void gtGdsNo10Seek(decimal cGdsNo)
        {
            GiBarSeekCnt = 0;
            GcBarSeekKey = 0;
            // The decimal is concatenated unquoted as a numeric literal, so no quoting step is
            // applied here.
            fStrSQL = " Select  GcdKey  from    GdsCode " +
                      " Where   GcdNo=" + cGdsNo + " " +
                      " Order by GcdNo ";
            // The static, read-only cursor lets RecordCount report the real number of matching
            // rows before the loop runs.
            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            GiBarSeekCnt = Ado.GAdoRst.RecordCount;
            if (GiBarSeekCnt >= 1)
            {
                // Each row overwrites the key, so with several matches the key of the row with the
                // highest GcdNo is kept.
                while (!Ado.GAdoRst.EOF)
                {
                    GcBarSeekKey = Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdKey"].Value.ToString());
                    Ado.GAdoRst.MoveNext();
                }
            }
            Ado.GAdoRst.Close();
        }

        public static void gtGdsBarcodeSeek(string sBar)
        {
            // An iBal of 0 adds neither of the seven-character alternatives, so only exact matches
            // are found.
            gtGdsBarcodeSeek(sBar, 0);
        }

        public static void gtGdsBarcodeSeek(string sBar, int iBal)
        {
            GiBarSeekCnt = 0;
            GcBarSeekKey = 0;
            if (Sts.GiSetWelderixRbar == 0 && Com.GiOnLineChk == 1)
            {
                fStrSQL = " Select  A.BarGdsKey As GcdKey  from    BarCode A " +
                          " Where   (A.BarBarcode='" + fsSqlQuote(sBar) + "') ";

                // With iBal 1, a scan of 1234567890123 also matches a stored barcode of exactly
                // 1234567.
                if (iBal == 1)
                {
                    fStrSQL += " Or (A.BarBarcode='" + fsSqlQuote(Str.gsLeft(sBar, 7)) + "') ";
                }
                // With iBal 2, the first seven characters are padded with six zeros, so
                // 1234567890123 also matches 1234567000000.
                if (iBal == 2)
                {
                    fStrSQL += " Or (A.BarBarcode='" + fsSqlQuote(Str.gsLeft(sBar, 7)) + "000000') ";
                }

                // Sorting by BarGubun and then BarGdsKey decides which goods key is left in
                // GcBarSeekKey when several rows match.
                fStrSQL += " Order by A.BarGubun, A.BarGdsKey ";

            }
            else
            {
                // A scan matches whether it is the unit barcode or any of the three box barcodes
                // of a goods row.
                fStrSQL = " Select  A.GcdKey  from    GdsCode A " +
                          " Where   (A.GcdBarcode='" + fsSqlQuote(sBar) + "')" +
                          " Or (A.GcdBoxBarcode='" + fsSqlQuote(sBar) + "')" +
                          " Or (A.GcdMBoxBarcode='" + fsSqlQuote(sBar) + "')" +
                          " Or (A.GcdBBoxBarcode='" + fsSqlQuote(sBar) + "') ";

                if (iBal == 1)
                {
                    fStrSQL += " Or (A.GcdBarcode='" + fsSqlQuote(Str.gsLeft(sBar, 7)) + "') ";
                }
                if (iBal == 2)
                {
                    fStrSQL += " Or (A.GcdBarcode='" + fsSqlQuote(Str.gsLeft(sBar, 7)) + "000000') ";
                }

                fStrSQL += " Order by A.GcdNo ";
            }

            // Both branches alias the key column as GcdKey, so the same field name works in the
            // read loop.
            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            GiBarSeekCnt = Ado.GAdoRst.RecordCount;
            if (GiBarSeekCnt >= 1)
            {
                while (!Ado.GAdoRst.EOF)
                {
                    GcBarSeekKey = Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdKey"].Value.ToString());
                    Ado.GAdoRst.MoveNext();
                }
            }
            Ado.GAdoRst.Close();
        }

        /// <summary>
        /// Matches eight-character barcodes that start with sBar, so 1234567 matches 12345678 but
        /// not 123456789.
        /// </summary>
        public static void gtGdsBarcode7Seek(string sBar)
        {
            GiBarSeekCnt = 0;
            GcBarSeekKey = 0;

            if (Sts.GiSetWelderixRbar == 0 && Com.GiOnLineChk == 1)
            {
                fStrSQL = " Select  A.BarGdsKey As GcdKey  from    BarCode A " +
                          " Where   (A.BarBarcode Like '" + fsSqlQuote(sBar) + "%') And (Len(A.BarBarcode)=8) " +
                          " Order by A.BarGubun, A.BarGdsKey ";
            }
            else
            {
                // The length test is applied to each column on its own, so a row qualifies if any
                // one of its barcode columns is eight characters long and starts with sBar.
                fStrSQL = " Select  A.GcdKey  from    GdsCode A " +
                          " Where   (" +
                          "           ((A.GcdBarcode Like '" + fsSqlQuote(sBar) + "%') And (Len(A.GcdBarcode)=8))" +
                          "        Or ((A.GcdBoxBarcode Like '" + fsSqlQuote(sBar) + "%') And (Len(A.GcdBoxBarcode)=8))" +
                          "        Or ((A.GcdMBoxBarcode Like '" + fsSqlQuote(sBar) + "%') And (Len(A.GcdMBoxBarcode)=8))" +
                          "        Or ((A.GcdBBoxBarcode Like '" + fsSqlQuote(sBar) + "%') And (Len(A.GcdBBoxBarcode)=8))" +
                          "          ) " +
                          " Order by A.GcdNo ";
            }
            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            GiBarSeekCnt = Ado.GAdoRst.RecordCount;
            if (GiBarSeekCnt >= 1)
            {
                while (!Ado.GAdoRst.EOF)
                {
                    GcBarSeekKey = Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdKey"].Value.ToString());
                    Ado.GAdoRst.MoveNext();
                }
            }
            Ado.GAdoRst.Close();
        }

        /// <summary>
        /// Unlike the prefix lookup, sBar may appear anywhere inside an eight-character barcode, so
        /// 234567 matches both 12345678 and 23456789.
        /// </summary>
        public static void gtGdsBarcode6Seek(string sBar)
        {
            GiBarSeekCnt = 0;
            GcBarSeekKey = 0;

            if (Sts.GiSetWelderixRbar == 0 && Com.GiOnLineChk == 1)
            {
                fStrSQL = " Select  A.BarGdsKey As GcdKey  from    BarCode A " +
                          " Where   (A.BarBarcode Like '%" + fsSqlQuote(sBar) + "%') And (Len(A.BarBarcode)=8) " +
                          " Order by A.BarGubun, A.BarGdsKey ";
            }
            else
            {
                fStrSQL = " Select  A.GcdKey  from    GdsCode A " +
                          " Where   (" +
                          "           ((A.GcdBarcode Like '%" + fsSqlQuote(sBar) + "%') And (Len(A.GcdBarcode)=8))" +
                          "        Or ((A.GcdBoxBarcode Like '%" + fsSqlQuote(sBar) + "%') And (Len(A.GcdBoxBarcode)=8))" +
                          "        Or ((A.GcdMBoxBarcode Like '%" + fsSqlQuote(sBar) + "%') And (Len(A.GcdMBoxBarcode)=8))" +
                          "        Or ((A.GcdBBoxBarcode Like '%" + fsSqlQuote(sBar) + "%') And (Len(A.GcdBBoxBarcode)=8))" +
                          "          ) " +
                          " Order by A.GcdNo ";
            }
            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            GiBarSeekCnt = Ado.GAdoRst.RecordCount;
            // The count keeps every match, so a caller can tell whether the substring search
            // returned one row or several.
            if (GiBarSeekCnt >= 1)
            {
                while (!Ado.GAdoRst.EOF)
                {
                    GcBarSeekKey = Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdKey"].Value.ToString());
                    Ado.GAdoRst.MoveNext();
                }
            }
            Ado.GAdoRst.Close();
        }

        /// <summary>
        /// Customer lookups always read CstCode, whatever the online and setting flags hold.
        /// </summary>
        public static void gtCstBarcodeSeek(string sBar)
        {
            GiBarSeekCnt = 0;
            GcBarSeekKey = 0;
            fStrSQL = " Select  CcdKey  from    CstCode " +
                      " Where   CcdBarcode='" + fsSqlQuote(sBar) + "' " +
                      " Order by CcdNo ";

            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);
            GiBarSeekCnt = Ado.GAdoRst.RecordCount;
            // When several customers share the barcode, the loop leaves the key of the one with
            // the highest CcdNo.
            if (GiBarSeekCnt >= 1)
            {
                while (!Ado.GAdoRst.EOF)
                {
                    GcBarSeekKey = Str.gcGetNullValue(Ado.GAdoRst.Fields["CcdKey"].Value.ToString());
                    Ado.GAdoRst.MoveNext();
                }
            }
            Ado.GAdoRst.Close();
        }
        #endregion
    }
}
