/*
 * Adds and edits rows in the GdsCode and CstCode tables over a shared ADO connection, reading the
 * values from the Cde.GdsWrite and Cde.CstWrite buffers that the caller fills first. Each insert
 * first moves the buffer's number past the highest existing number at or above it, then searches
 * for a free key starting from a value built from the current date and time, and stamps the date
 * fields before building the SQL. The goods insert also adds a matching BarCode row, and both rows
 * sit in one transaction that is rolled back if either statement throws. Every method builds its
 * SQL text in the one static fStrSQL field, and the lookup helpers open and close the shared
 * Ado.GAdoRst recordset.
 */
using System;
using System.Linq;
using System.Windows.Forms;



namespace MS
{
    /// <summary>
    /// Holds only static members, so all state lives in fStrSQL and in the Cde write buffers that
    /// its methods both read and change.
    /// </summary>
    class Cin
    {
        #region
        /// <summary>
        /// Scratch buffer for the SQL text, overwritten by every method here; because it is static,
        /// a helper called mid-method replaces whatever the caller had built, so each method
        /// rebuilds it just before executing.
        /// </summary>
        private static string fStrSQL;
        //상품코드 등록처리 
        public static bool gtGdsCodeInsert()
        {
            // Stays false on the two early returns below, which happen before any transaction is
            // opened, so a false result means nothing was written.
            bool result = false;

            // Runs first so that the range and segment checks below test the adjusted number, not
            // the one the caller supplied. For example, if the buffer holds 10010001 and the
            // highest GcdNo at or above it is 10010005, the buffer now holds 10010006.
            ftFindNoGdsCode();
            // Accepts only numbers from 10010001 up to 9999999999, which is at most ten digits;
            // anything outside that range ends the insert with false.
            if (Cde.GdsWrite.GcGcdNo < 10010001 | Cde.GdsWrite.GcGcdNo > 9999999999)
            {
                return result;
            }
            // The number is turned into a string by Vlu.gsNos10c, and three pieces of it are then
            // tested.
            string tmpstring = Vlu.gsNos10c(Cde.GdsWrite.GcGcdNo);
            // The pieces are taken with gsMid at (1,3), (4,3) and (7,4), and the number is
            // rejected if any one of them is made up entirely of zeros.
            if (Str.gsMid(tmpstring, 1, 3) == "000" || Str.gsMid(tmpstring, 4, 3) == "000" || Str.gsMid(tmpstring, 7, 4) == "0000")
            {
                return result;
            }
            // Seeds the key from the last six characters of the current date followed by the first
            // four characters of the current time, converted to a number by Str.gcValue.
            Cde.GdsWrite.GcGcdKey = Str.gcValue(Str.gsRight(Com.GsNowDate, 6) + Str.gsLeft(Com.GsNowTime, 4));
            // Steps the key back by one so that the first increment inside the loop tests the seed
            // value itself.
            Cde.GdsWrite.GcGcdKey--;
            // Moves the key up one step at a time until no GdsCode row uses it. For example, if
            // rows already use the seed N and N+1, the loop stops at N+2. The loop has no upper
            // limit and ends only when ftFindKeyGdsCode returns true.
            while (true)
            {
                Cde.GdsWrite.GcGcdKey++;
                if (ftFindKeyGdsCode() == true)
                {
                    break;
                }
            }
            // Overwrites any dates and time the caller set, so the entry date and the write stamp
            // always reflect the moment of this insert.
            Cde.GdsWrite.GsGcdInDate = Com.GsNowDate;
            Cde.GdsWrite.GsGcdWrtDate = Com.GsNowDate;
            Cde.GdsWrite.GsGcdWrtTime = Com.GsNowTime;

            // Opens the transaction that covers both the GdsCode insert and the BarCode insert, so
            // they are committed or rolled back together.
            Ado.GAdoCon.BeginTrans();
            try
            {
            // The column list and the value list are matched by position, so a column added,
            // removed or moved in one list must be changed at the same spot in the other. String
            // values are wrapped in single quotes and passed through ftSqlText, while numeric
            // values are written without quotes.
            fStrSQL = " Insert  into GdsCode (" +
"          GcdKey," +
"          GcdNo," +
"          GcdName," +
"          GcdKyg," +
"          GcdDanwi," +
"          GcdCountry," +
"          GcdJung," +
"          GcdRmDay," +
"          GcdLabel," +
"          GcdBarcode," +
"          GcdBarcodeChk," +
"          GcdBoxBarcode," +
"          GcdBoxBarcodeChk," +
"          GcdMBoxBarcode," +
"          GcdMBoxBarcodeChk," +
"          GcdBBoxBarcode," +
"          GcdBBoxBarcodeChk," +
"          GcdBoxSu," +
"          GcdMBoxSu," +
"          GcdBBoxSu," +
"          GcdBoxChk," +
"          GcdMBoxChk," +
"          GcdBBoxChk," +
"          GcdCompNo," +
"          GcdPBoxNo," +
"          GcdPBoxSel," +
"          GcdMeip," +
"          GcdDanga," +
"          GcdMeip2," +
"          GcdDanga2," +
"          GcdMeip3," +
"          GcdDanga3," +
"          GcdBoxDanga," +
"          GcdMBoxDanga," +
"          GcdBBoxDanga," +
"          GcdSaleDgSel," +
"          GcdSaleDanga," +
"          GcdTax," +
"          GcdYsIrt," +
"          GcdMech," +
"          GcdMech2," +
"          GcdMech3," +
"          GcdBoxMech," +
"          GcdMBoxMech," +
"          GcdBBoxMech," +
"          GcdSpMech," +
"          GcdSpMech2," +
"          GcdSpMech3," +
"          GcdSome," +
"          GcdSome2," +
"          GcdSel1," +
"          GcdSel2," +
"          GcdSel3," +
"          GcdDegree," +
"          GcdJegoNot," +
"          GcdTaxNot," +
"          GcdPointNot," +
"          GcdDcNot," +
"          GcdCardDc," +
"          GcdJaTa," +
"          GcdCmsSel," +
"          GcdCmsSu," +
"          GcdMulRyu," +
"          GcdMulRyu2," +
"          GcdAvJego," +
"          GcdAvBank," +
"          GcdAvMejang," +
"          GcdMeipKey," +
"          GcdJejoKey," +
"          GcdBmn1Key," +
"          GcdBmn2Key," +
"          GcdBmn3Key," +
"          GcdLocateKey," +
"          GcdManageKey," +
"          GcdBankKey," +
"          GcdGongBng," +
"          GcdSpecial," +
"          GcdHelpSelect," +
"          GcdHscSelect," +
"          GcdConerSel," +
"          GcdPoint," +
"          GcdAvMech," +
"          GcdIsGroup," +
"          GcdAbc," +
"          GcdAbc1," +
"          GcdDegree1," +
"          GcdAbc2," +
"          GcdDegree2," +
"          GcdBoxCnt," +
"          GcdEaCnt," +
"          GcdStDate," +
"          GcdEdDate," +
"          GcdInDate," +
"          GcdUpDate," +
"          GcdSaleSel," +
"          GcdStDtSale," +
"          GcdStTmSale," +
"          GcdEdDtSale," +
"          GcdEdTmSale," +
"          GcdSaleGbn," +
"          GcdStTmSale1," +
"          GcdEdTmSale1," +
"          GcdSaleGbn1," +
"          GcdStTmSale2," +
"          GcdEdTmSale2," +
"          GcdSaleGbn2," +
"          GcdStTmSale3," +
"          GcdEdTmSale3," +
"          GcdSaleGbn3," +
"          GcdSalega," +
"          GcdBoxSalega," +
"          GcdMBoxSalega," +
"          GcdBBoxSalega," +
"          GcdFirstIn," +
"          GcdFirstOut," +
"          GcdLastIn," +
"          GcdLastOut," +
"          GcdLastInPrice," +
"          GcdLastOutPrice," +
"          GcdLastMiChg," +
"          GcdLastMcChg," +
"          GcdChtBigo," +
"          GcdBigo1," +
"          GcdBigo2," +
"          GcdStatus," +
"          GcdColor," +
"          GcdWrtID," +
"          GcdWrtDate," +
"          GcdWrtTime," +
"          GcdWrtCom," +
"          GcdWrtLog," +
"          GcdWrtPsn," +
"          GcdNo0," +
"          GcdNo1," +
"          GcdNo2," +
"          GcdSss1," +
"          GcdSss2," +
"          GcdSss3," +
"          GcdSss4," +
"          GcdSss5," +
"          GcdSss6," +
"          GcdSss7," +
"          GcdSss8," +
"          GcdSss9," +
"          GcdSss10" +
"          )  Values  (" + //VALUES
"          " + Cde.GdsWrite.GcGcdKey + "," +
"          " + Cde.GdsWrite.GcGcdNo + "," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdName) + "'," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdKyg) + "'," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdDanwi) + "'," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdCountry) + "'," +
"          " + Cde.GdsWrite.GcGcdJung + "," +
"          " + Cde.GdsWrite.GiGcdRmDay + "," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdLabel) + "'," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdBarcode) + "'," +
"          " + Cde.GdsWrite.GiGcdBarcodeChk + "," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdBoxBarcode) + "'," +
"          " + Cde.GdsWrite.GiGcdBoxBarcodeChk + "," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdMBoxBarcode) + "'," +
"          " + Cde.GdsWrite.GiGcdMBoxBarcodeChk + "," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdBBoxBarcode) + "'," +
"          " + Cde.GdsWrite.GiGcdBBoxBarcodeChk + "," +
"          " + Cde.GdsWrite.GcGcdBoxSu + "," +
"          " + Cde.GdsWrite.GcGcdMBoxSu + "," +
"          " + Cde.GdsWrite.GcGcdBBoxSu + "," +
"          " + Cde.GdsWrite.GiGcdBoxChk + "," +
"          " + Cde.GdsWrite.GiGcdMBoxChk + "," +
"          " + Cde.GdsWrite.GiGcdBBoxChk + "," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdCompNo) + "'," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdPBoxNo) + "'," +
"          " + Cde.GdsWrite.GiGcdPBoxSel + "," +
"          " + Cde.GdsWrite.GcGcdMeip + "," +
"          " + Cde.GdsWrite.GcGcdDanga + "," +
"          " + Cde.GdsWrite.GcGcdMeip2 + "," +
"          " + Cde.GdsWrite.GcGcdDanga2 + "," +
"          " + Cde.GdsWrite.GcGcdMeip3 + "," +
"          " + Cde.GdsWrite.GcGcdDanga3 + "," +
"          " + Cde.GdsWrite.GcGcdBoxDanga + "," +
"          " + Cde.GdsWrite.GcGcdMBoxDanga + "," +
"          " + Cde.GdsWrite.GcGcdBBoxDanga + "," +
"          " + Cde.GdsWrite.GiGcdSaleDgSel + "," +
"          " + Cde.GdsWrite.GcGcdSaleDanga + "," +
"          " + Cde.GdsWrite.GiGcdTax + "," +
"          " + Cde.GdsWrite.GcGcdYsIrt + "," +
"          " + Cde.GdsWrite.GcGcdMech + "," +
"          " + Cde.GdsWrite.GcGcdMech2 + "," +
"          " + Cde.GdsWrite.GcGcdMech3 + "," +
"          " + Cde.GdsWrite.GcGcdBoxMech + "," +
"          " + Cde.GdsWrite.GcGcdMBoxMech + "," +
"          " + Cde.GdsWrite.GcGcdBBoxMech + "," +
"          " + Cde.GdsWrite.GcGcdSpMech + "," +
"          " + Cde.GdsWrite.GcGcdSpMech2 + "," +
"          " + Cde.GdsWrite.GcGcdSpMech3 + "," +
"          " + Cde.GdsWrite.GcGcdSome + "," +
"          " + Cde.GdsWrite.GcGcdSome2 + "," +
"          " + Cde.GdsWrite.GiGcdSel1 + "," +
"          " + Cde.GdsWrite.GiGcdSel2 + "," +
"          " + Cde.GdsWrite.GiGcdSel3 + "," +
"          " + Cde.GdsWrite.GiGcdDegree + "," +
"          " + Cde.GdsWrite.GiGcdJegoNot + "," +
"          " + Cde.GdsWrite.GiGcdTaxNot + "," +
"          " + Cde.GdsWrite.GiGcdPointNot + "," +
"          " + Cde.GdsWrite.GiGcdDcNot + "," +
"          " + Cde.GdsWrite.GiGcdCardDc + "," +
"          " + Cde.GdsWrite.GiGcdJaTa + "," +
"          " + Cde.GdsWrite.GiGcdCmsSel + "," +
"          " + Cde.GdsWrite.GiGcdCmsSu + "," +
"          " + Cde.GdsWrite.GiGcdMulRyu + "," +
"          " + Cde.GdsWrite.GiGcdMulRyu2 + "," +
"          " + Cde.GdsWrite.GcGcdAvJego + "," +
"          " + Cde.GdsWrite.GcGcdAvBank + "," +
"          " + Cde.GdsWrite.GcGcdAvMejang + "," +
"          " + Cde.GdsWrite.GcGcdMeipKey + "," +
"          " + Cde.GdsWrite.GcGcdJejoKey + "," +
"          " + Cde.GdsWrite.GcGcdBmn1Key + "," +
"          " + Cde.GdsWrite.GcGcdBmn2Key + "," +
"          " + Cde.GdsWrite.GcGcdBmn3Key + "," +
"          " + Cde.GdsWrite.GcGcdLocateKey + "," +
"          " + Cde.GdsWrite.GcGcdManageKey + "," +
"          " + Cde.GdsWrite.GcGcdBankKey + "," +
"          " + Cde.GdsWrite.GiGcdGongBng + "," +
"          " + Cde.GdsWrite.GiGcdSpecial + "," +
"          " + Cde.GdsWrite.GiGcdHelpSelect + "," +
"          " + Cde.GdsWrite.GiGcdHscSelect + "," +
"          " + Cde.GdsWrite.GiGcdConerSel + "," +
"          " + Cde.GdsWrite.GiGcdPoint + "," +
"          " + Cde.GdsWrite.GcGcdAvMech + "," +
"          " + Cde.GdsWrite.GiGcdIsGroup + "," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdAbc) + "'," +
"          " + Cde.GdsWrite.GiGcdAbc1 + "," +
"          " + Cde.GdsWrite.GiGcdDegree1 + "," +
"          " + Cde.GdsWrite.GiGcdAbc2 + "," +
"          " + Cde.GdsWrite.GiGcdDegree2 + "," +
"          " + Cde.GdsWrite.GiGcdBoxCnt + "," +
"          " + Cde.GdsWrite.GiGcdEaCnt + "," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdStDate) + "'," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdEdDate) + "'," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdInDate) + "'," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdUpDate) + "'," +
"          " + Cde.GdsWrite.GiGcdSaleSel + "," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdStDtSale) + "'," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdStTmSale) + "'," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdEdDtSale) + "'," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdEdTmSale) + "'," +
"          " + Cde.GdsWrite.GiGcdSaleGbn + "," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdStTmSale1) + "'," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdEdTmSale1) + "'," +
"          " + Cde.GdsWrite.GiGcdSaleGbn1 + "," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdStTmSale2) + "'," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdEdTmSale2) + "'," +
"          " + Cde.GdsWrite.GiGcdSaleGbn2 + "," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdStTmSale3) + "'," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdEdTmSale3) + "'," +
"          " + Cde.GdsWrite.GiGcdSaleGbn3 + "," +
"          " + Cde.GdsWrite.GcGcdSalega + "," +
"          " + Cde.GdsWrite.GcGcdBoxSalega + "," +
"          " + Cde.GdsWrite.GcGcdMBoxSalega + "," +
"          " + Cde.GdsWrite.GcGcdBBoxSalega + "," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdFirstIn) + "'," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdFirstOut) + "'," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdLastIn) + "'," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdLastOut) + "'," +
"          " + Cde.GdsWrite.GcGcdLastInPrice + "," +
"          " + Cde.GdsWrite.GcGcdLastOutPrice + "," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdLastMiChg) + "'," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdLastMcChg) + "'," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdChtBigo) + "'," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdBigo1) + "'," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdBigo2) + "'," +
"          " + Cde.GdsWrite.GiGcdStatus + "," +
"          " + Cde.GdsWrite.GiGcdColor + "," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdWrtID) + "'," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdWrtDate) + "'," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdWrtTime) + "'," +
"          " + Cde.GdsWrite.GiGcdWrtCom + "," +
"          " + Cde.GdsWrite.GiGcdWrtLog + "," +
"          '" + ftSqlText(Cde.GdsWrite.GsGcdWrtPsn) + "'," +
"          " + Cde.GdsWrite.GiGcdNo0 + "," +
"          " + Cde.GdsWrite.GiGcdNo1 + "," +
"          " + Cde.GdsWrite.GiGcdNo2 + "," +
"          " + Cde.GdsWrite.GiGcdSss1 + "," +
"          " + Cde.GdsWrite.GiGcdSss2 + "," +
"          " + Cde.GdsWrite.GiGcdSss3 + "," +
"          " + Cde.GdsWrite.GiGcdSss4 + "," +
"          " + Cde.GdsWrite.GiGcdSss5 + "," +
"          " + Cde.GdsWrite.GiGcdSss6 + "," +
"          " + Cde.GdsWrite.GiGcdSss7 + "," +
"          " + Cde.GdsWrite.GiGcdSss8 + "," +
"          " + Cde.GdsWrite.GiGcdSss9 + "," +
"          " + Cde.GdsWrite.GiGcdSss10 + "" +
"          ) ";
            // The number of affected rows is written to Ado.GobjRecAffected but is not checked
            // here.
            Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);

            //바코드등록
            //상품 생성시에  자동으로 bar_gubun = 0 이고  barcode = gcd_barcode, gdskey 값을 INSERT 합니다. 
            fStrSQL = " Insert  into BarCode (" +
            "          BarBarcode," +
            "          BarGubun," +
            "          BarGdsKey," +
            "          BarSss1," +
            "          BarSss2," +
            "          BarSss3," +
            "          BarSss4," +
            "          BarSss5" +
            "          )  Values  (" +
            "          '" + ftSqlText(Cde.GdsWrite.GsGcdBarcode) + "'," +
            "          " + 0 + "," +
            "          " + Cde.GdsWrite.GcGcdKey + "," +
            "          " + 0 + "," +
            "          " + 0 + "," +
            "          " + 0 + "," +
            "          " + 0 + "," +
            "          " + 0 + "" +
            "          ) ";
            Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);

            // Both rows become permanent only here, and result is set to true only after this
            // commit has succeeded.
            Ado.GAdoCon.CommitTrans();
            }
            catch
            {
                // Undoes whichever of the two inserts had already run and then rethrows the
                // exception, so on a database error the caller gets that exception rather than a
                // false result.
                Ado.GAdoCon.RollbackTrans();
                throw;
            }
            result = true;
            return result;
        }
        //상품수정처리
        public static Boolean gtGdsCodeUpdate()
        {
            // Unlike the insert, this method has no early return, so once the statement executes
            // the method returns true whether or not a row matched.
            bool result = false;
            // The update runs inside its own transaction on the shared connection.
            Ado.GAdoCon.BeginTrans();
            // Changes only the listed columns of the row whose GcdKey equals the key in the
            // buffer, and leaves every other column as it was. The key is formatted with
            // Str.gsCStr here, unlike the plain concatenation the insert uses.
            fStrSQL = " Update  GdsCode Set" +
            "          GcdName='" + ftSqlText(Cde.GdsWrite.GsGcdName) + "'," +
            "          GcdKyg='" + ftSqlText(Cde.GdsWrite.GsGcdKyg) + "'," +
            "          GcdBoxSu=" + Cde.GdsWrite.GcGcdBoxSu + "," +
            "          GcdMech=" + Cde.GdsWrite.GcGcdMech + "," +
            "          GcdMech2=" + Cde.GdsWrite.GcGcdMech2 + "," +
            "          GcdSaleSel=" + Cde.GdsWrite.GiGcdSaleSel + "," +
            "          GcdStDtSale='" + ftSqlText(Cde.GdsWrite.GsGcdStDtSale) + "'," +
            "          GcdEdDtSale='" + ftSqlText(Cde.GdsWrite.GsGcdEdDtSale) + "'," +
            "          GcdSalega=" + Cde.GdsWrite.GcGcdSalega + "," +
            "          GcdWrtDate='" + ftSqlText(Cde.GdsWrite.GsGcdWrtDate) + "'," +
            "          GcdWrtTime='" + ftSqlText(Cde.GdsWrite.GsGcdWrtTime) + "'" +
            "  Where   GcdKey=" + Str.gsCStr(Cde.GdsWrite.GcGcdKey) + " ";
            // The row count is written to Ado.GobjRecAffected but is not read, so an update that
            // matches no row still goes on to commit and return true.
            Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            Ado.GAdoCon.CommitTrans();
            result = true;
            return result;
        }



        //거래처코드 등록처리 
        public static bool gtCstCodeInsert()
        {
            // Stays false only when the range check below rejects the number, and that check comes
            // before any transaction is opened.
            bool result = false;
            // Raises GcCcdNo to one past the highest CcdNo at or above it. For example, a starting
            // value of 1 with an existing highest number of 250 becomes 251.
            ftFindNoCstCode();
            // Accepts only customer numbers from 1 to 99999999, which is at most eight digits.
            // There is no segment check like the one used for goods codes.
            if (Cde.CstWrite.GcCcdNo < 1 | Cde.CstWrite.GcCcdNo > 99999999)
            {
                return result;
            }
            // Builds the key from the same date and time seed as the goods insert, then steps it
            // back by one so that the do-while loop tests the seed itself on its first pass.
            Cde.CstWrite.GcCcdKey = Str.gcValue(Str.gsRight(Com.GsNowDate, 6) + Str.gsLeft(Com.GsNowTime, 4));
            Cde.CstWrite.GcCcdKey--;
            // Keeps increasing the key until ftFindKeyCstCode reports that no CstCode row uses it,
            // which is the same search as the while loop in gtGdsCodeInsert.
            do
            {
                Cde.CstWrite.GcCcdKey++;
            } while (ftFindKeyCstCode() != true);
            // Sets the entry date and the update date to today, replacing any values the caller
            // put in the buffer.
            Cde.CstWrite.GsCcdInDate = Com.GsNowDate;
            Cde.CstWrite.GsCcdUpDate = Com.GsNowDate;

            Ado.GAdoCon.BeginTrans();
            // As with GdsCode, the columns and the values are paired by position, text is quoted
            // and passed through ftSqlText, and numbers are written without quotes.
            fStrSQL = " Insert  into CstCode (" +
            "          CcdKey," +
            "          CcdNo," +
            "          CcdIdx," +
            "          CcdName," +
            "          CcdComp," +
            "          CcdSex," +
            "          CcdDegree," +
            "          CcdBarcode," +
            "          CcdBarcodeChk," +
            "          CcdJumin," +
            "          CcdJuminChk," +
            "          CcdBirth," +
            "          CcdBirthSel," +
            "          CcdPost," +
            "          CcdJuso1," +
            "          CcdJuso2," +
            "          CcdTele," +
            "          CcdCompTele," +
            "          CcdHp," +
            "          CcdSaupNo," +
            "          CcdSaupNoChk," +
            "          CcdSaupNo2," +
            "          CcdBeopInNo," +
            "          CcdUpTae," +
            "          CcdJongMok," +
            "          CcdHomePage," +
            "          CcdEMail," +
            "          CcdLastMnyNo," +
            "          CcdBank," +
            "          CcdBankNo," +
            "          CcdBankPsn," +
            "          CcdBruKey," +
            "          CcdBruName," +
            "          CcdTrsKey," +
            "          CcdSel1," +
            "          CcdSel2," +
            "          CcdSel3," +
            "          CcdSmsNot," +
            "          CcdSpecial," +
            "          CcdSelDegree," +
            "          CcdHelpSelect," +
            "          CcdTCnt," +
            "          CcdTPanme," +
            "          CcdTJumsu," +
            "          CcdTJumsuCoin," +
            "          CcdCnt," +
            "          CcdPanme," +
            "          CcdJumsu," +
            "          CcdJumsuCoin," +
            "          CcdBigo1," +
            "          CcdBigo2," +
            "          CcdLpDate," +
            "          CcdInDate," +
            "          CcdUpDate," +
            "          CcdStatus," +
            "          CcdColor," +
            "          CcdWrtID," +
            "          CcdWrtDate," +
            "          CcdWrtTime," +
            "          CcdWrtCom," +
            "          CcdWrtLog," +
            "          CcdWrtPsn," +
            "          CcdSss1," +
            "          CcdSss2," +
            "          CcdSss3," +
            "          CcdSss4," +
            "          CcdSss5," +
            "          CcdSss6," +
            "          CcdSss7," +
            "          CcdSss8," +
            "          CcdSss9," +
            "          CcdSss10" +
            "          )  Values  (" +
            "          " + Cde.CstWrite.GcCcdKey + "," +
            "          " + Cde.CstWrite.GcCcdNo + "," +
            "          " + Cde.CstWrite.GiCcdIdx + "," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdName) + "'," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdComp) + "'," +
            "          " + Cde.CstWrite.GiCcdSex + "," +
            "          " + Cde.CstWrite.GiCcdDegree + "," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdBarcode) + "'," +
            "          " + Cde.CstWrite.GiCcdBarcodeChk + "," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdJumin) + "'," +
            "          " + Cde.CstWrite.GiCcdJuminChk + "," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdBirth) + "'," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdBirthSel) + "'," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdPost) + "'," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdJuso1) + "'," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdJuso2) + "'," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdTele) + "'," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdCompTele) + "'," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdHp) + "'," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdSaupNo) + "'," +
            "          " + Cde.CstWrite.GiCcdSaupNoChk + "," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdSaupNo2) + "'," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdBeopInNo) + "'," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdUpTae) + "'," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdJongMok) + "'," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdHomePage) + "'," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdEMail) + "'," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdLastMnyNo) + "'," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdBank) + "'," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdBankNo) + "'," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdBankPsn) + "'," +
            "          " + Cde.CstWrite.GcCcdBruKey + "," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdBruName) + "'," +
            "          " + Cde.CstWrite.GcCcdTrsKey + "," +
            "          " + Cde.CstWrite.GiCcdSel1 + "," +
            "          " + Cde.CstWrite.GiCcdSel2 + "," +
            "          " + Cde.CstWrite.GiCcdSel3 + "," +
            "          " + Cde.CstWrite.GiCcdSmsNot + "," +
            "          " + Cde.CstWrite.GiCcdSpecial + "," +
            "          " + Cde.CstWrite.GiCcdSelDegree + "," +
            "          " + Cde.CstWrite.GiCcdHelpSelect + "," +
            "          " + Cde.CstWrite.GiCcdTCnt + "," +
            "          " + Cde.CstWrite.GcCcdTPanme + "," +
            "          " + Cde.CstWrite.GcCcdTJumsu + "," +
            "          " + Cde.CstWrite.GcCcdTJumsuCoin + "," +
            "          " + Cde.CstWrite.GiCcdCnt + "," +
            "          " + Cde.CstWrite.GcCcdPanme + "," +
            "          " + Cde.CstWrite.GcCcdJumsu + "," +
            "          " + Cde.CstWrite.GcCcdJumsuCoin + "," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdBigo1) + "'," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdBigo2) + "'," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdLpDate) + "'," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdInDate) + "'," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdUpDate) + "'," +
            "          " + Cde.CstWrite.GiCcdStatus + "," +
            "          " + Cde.CstWrite.GiCcdColor + "," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdWrtID) + "'," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdWrtDate) + "'," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdWrtTime) + "'," +
            "          " + Cde.CstWrite.GiCcdWrtCom + "," +
            "          " + Cde.CstWrite.GiCcdWrtLog + "," +
            "          '" + ftSqlText(Cde.CstWrite.GsCcdWrtPsn) + "'," +
            "          " + Cde.CstWrite.GiCcdSss1 + "," +
            "          " + Cde.CstWrite.GiCcdSss2 + "," +
            "          " + Cde.CstWrite.GiCcdSss3 + "," +
            "          " + Cde.CstWrite.GiCcdSss4 + "," +
            "          " + Cde.CstWrite.GiCcdSss5 + "," +
            "          " + Cde.CstWrite.GiCcdSss6 + "," +
            "          " + Cde.CstWrite.GiCcdSss7 + "," +
            "          " + Cde.CstWrite.GiCcdSss8 + "," +
            "          " + Cde.CstWrite.GiCcdSss9 + "," +
            "          " + Cde.CstWrite.GiCcdSss10 + "" +
            "          ) ";
            // Only this one row is inserted; no BarCode row is written for a customer.
            Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            Ado.GAdoCon.CommitTrans();
            result = true;
            return result;
        }
        /// <summary>
        /// Writes the edited customer fields back to the row whose CcdKey matches the buffer's key,
        /// and returns true once the commit has run.
        /// </summary>
        public static bool gtCstCodeUpdate()
        {
            bool result = false;
            Ado.GAdoCon.BeginTrans();
            // Updates only the name, company, phone and address fields, the status and the update
            // date; the caller is expected to have set GsCcdUpDate, since this method does not
            // stamp it.
            fStrSQL = " Update  CstCode Set" +
            "          CcdName='" + ftSqlText(Cde.CstWrite.GsCcdName) + "'," +
            "          CcdComp='" + ftSqlText(Cde.CstWrite.GsCcdComp) + "'," +
            "          CcdHp='" + ftSqlText(Cde.CstWrite.GsCcdHp) + "'," +
            "          CcdTele='" + ftSqlText(Cde.CstWrite.GsCcdTele) + "'," +
            "          CcdJuso1='" + ftSqlText(Cde.CstWrite.GsCcdJuso1) + "'," +
            "          CcdStatus=" + Cde.CstWrite.GiCcdStatus + "," +
            "          CcdUpDate='" + ftSqlText(Cde.CstWrite.GsCcdUpDate) + "'" +
            "  Where   CcdKey=" + Cde.CstWrite.GcCcdKey + " ";
            // As with the goods update, the affected row count is not checked before the commit.
            Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            Ado.GAdoCon.CommitTrans();
            result = true;
            return result;
        }

        //SQL 문자열 값의 따옴표 처리
        private static string ftSqlText(string value)
        {
            // Doubles every single quote so that an apostrophe in the text, as in O'Neil becoming
            // O''Neil, stays inside the quoted SQL literal. A null value comes back as null, and
            // C# string concatenation treats null as empty, so the column receives an empty
            // string.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Adjusts Cde.GdsWrite.GcGcdNo in place and returns nothing, so callers read the new
        /// number from the buffer.
        /// </summary>
        private static void ftFindNoGdsCode()
        {
            // Only numbers at or above the current value are considered, so the number can move up
            // but never down.
            fStrSQL = " Select  Max(GcdNo) As GcdNo" +
            "  from    GdsCode" +
            "  Where   GcdNo>=" + Cde.GdsWrite.GcGcdNo + " ";
            // Uses a keyset cursor so that RecordCount returns a real count, because a
            // forward-only ADO cursor reports -1.
            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            // An aggregate with no GROUP BY returns one row even when no rows match, and in that
            // case the row holds NULL.
            if (Ado.GAdoRst.RecordCount >= 1)
            {
                // Calling ToString on a DBNull value gives an empty string, which
                // Str.gcGetNullValue then converts to a decimal.
                decimal tmpvalue = Str.gcGetNullValue(Ado.GAdoRst.Fields["GcdNo"].Value.ToString());
                // When the converted value is zero, GcGcdNo keeps the caller's starting value
                // instead of becoming 1.
                if (tmpvalue != 0)
                {
                    Cde.GdsWrite.GcGcdNo = tmpvalue + 1;
                }
            }
            // Closes the recordset because Ado.GAdoRst is shared, and ADO will not reopen a
            // recordset that is still open.
            Ado.GAdoRst.Close();
        }
        /// <summary>
        /// Returns true when the key currently in Cde.GdsWrite.GcGcdKey is free, meaning no GdsCode
        /// row has it, and false when it is already taken.
        /// </summary>
        private static bool ftFindKeyGdsCode()
        {
            bool result = false;
            fStrSQL = " Select  GcdKey" +
            "  from    GdsCode" +
            "  Where   GcdKey=" + Cde.GdsWrite.GcGcdKey + " ";
            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            // Maps a count of zero to 1 and any count above zero to 0, so the next line turns "no
            // matching row" into true.
            int tmpnumber = (Ado.GAdoRst.RecordCount != 0 ? 0 : 1);
            result = tmpnumber != 0;
            Ado.GAdoRst.Close();
            return result;
        }

        /// <summary>
        /// Works like ftFindNoGdsCode but on CstCode, and writes its result into
        /// Cde.CstWrite.GcCcdNo.
        /// </summary>
        private static void ftFindNoCstCode()
        {
            fStrSQL = " Select  Max(CcdNo) As CcdNo" +
            "  from    CstCode" +
            "  Where   CcdNo>=" + Cde.CstWrite.GcCcdNo + " ";
            // Keyset cursor for the same reason as above, so RecordCount gives a usable count.
            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);

            if (Ado.GAdoRst.RecordCount >= 1)
            {
                // A NULL maximum, which occurs when no number is at or above the start, reaches
                // gcGetNullValue as an empty string.
                decimal tmpvalue = Str.gcGetNullValue(Ado.GAdoRst.Fields["CcdNo"].Value.ToString());
                if (tmpvalue != 0)
                {
                    Cde.CstWrite.GcCcdNo = tmpvalue + 1;
                }
            }
            // Must close the recordset here, before the key search reopens the same shared
            // recordset.
            Ado.GAdoRst.Close();
        }
        /// <summary>
        /// Returns true when no CstCode row uses the current Cde.CstWrite.GcCcdKey, which is what
        /// ends the do-while loop in gtCstCodeInsert.
        /// </summary>
        private static bool ftFindKeyCstCode()
        {
            bool result = false;
            fStrSQL = " Select  CcdKey" +
            "  from    CstCode" +
            "  Where   CcdKey=" + Cde.CstWrite.GcCcdKey + " ";
            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);

            // Gives 1 when the key is unused and 0 when a row already holds it.
            int tmpnumber = (Ado.GAdoRst.RecordCount != 0 ? 0 : 1);
            result = tmpnumber != 0;
            Ado.GAdoRst.Close();
            return result;
        }

        #endregion
    }
}
