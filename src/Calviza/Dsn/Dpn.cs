/*
 * Copies one row of an ADO recordset into the static fields of Bct, so that other code can read
 * that row's values from Bct after loading. The single method looks up each column by name in the
 * recordset's Fields collection and converts its value to text with ToString. It passes that text
 * through one of the Str helpers and assigns the result to the matching Bct field. Bct is shared
 * static state: each call overwrites the previous call's values, so a caller walking several rows
 * sees only the last one afterwards. The caller owns the recordset's position and must place it on
 * a row before calling.
 */
using System.Windows.Forms;
using ADODB;

namespace MS
{
    partial class Dpn
    {

        #region gtBdlChitCsRget
        /// <summary>
        /// Reads the current row only. It never calls a Move method, never checks EOF or BOF, and
        /// never reassigns fAdoRst, so the caller's variable and cursor stay where they were. The
        /// caller must make sure the cursor sits on a real row, since ADO will not read field
        /// values at EOF or BOF. The query must also return every column named below. Assignments
        /// run top to bottom with no try block, so if one lookup throws, the Bct fields above it
        /// already hold the new row while those below still hold the previous one.
        /// </summary>
        public static void gtBdlChitCsRget(ref Recordset fAdoRst)
        {

            // ADO returns a database NULL as DBNull, whose ToString yields an empty string. Each
            // Str helper is therefore handed either the column's text or an empty string, and what
            // it returns in the empty case is decided inside Str. Numeric columns are passed as
            // text too, so a stored 12 reaches giGetNullValue as the string "12".
            Bct.GiBctYear             = Str.giGetNullValue        ( fAdoRst.Fields["BctYear"].Value.ToString()           );
            Bct.GiBctMon              = Str.giGetNullValue        ( fAdoRst.Fields["BctMon"].Value.ToString()            );
            Bct.GiBctDay              = Str.giGetNullValue        ( fAdoRst.Fields["BctDay"].Value.ToString()            );
            // BctDate is kept in the form gsGetNullTrim returns for its text, next to the separate
            // year, month and day values read just above. Nothing here checks that the two agree.
            Bct.GsBctDate             = Str.gsGetNullTrim         ( fAdoRst.Fields["BctDate"].Value.ToString()           );
            Bct.GiBctChtNo            = Str.goGetNullValue        ( fAdoRst.Fields["BctChtNo"].Value.ToString()          );
            Bct.GiBctNo               = Str.giGetNullValue        ( fAdoRst.Fields["BctNo"].Value.ToString()             );
            Bct.GiBctPosNo            = Str.giGetNullValue        ( fAdoRst.Fields["BctPosNo"].Value.ToString()          );
            // From here to BctSugum the columns go through gcGetNullValue. If a column's type
            // changes in the database, the helper named on its line must be kept in step, because
            // the helper sees only the column's text and determines the value stored.
            Bct.GcBctPsnKey           = Str.gcGetNullValue        ( fAdoRst.Fields["BctPsnKey"].Value.ToString()         );
            Bct.GcBctCstKey           = Str.gcGetNullValue        ( fAdoRst.Fields["BctCstKey"].Value.ToString()         );
            Bct.GcBctTrsKey           = Str.gcGetNullValue        ( fAdoRst.Fields["BctTrsKey"].Value.ToString()         );
            Bct.GcBctHab              = Str.gcGetNullValue        ( fAdoRst.Fields["BctHab"].Value.ToString()            );
            Bct.GcBctHabEx            = Str.gcGetNullValue        ( fAdoRst.Fields["BctHabEx"].Value.ToString()          );
            Bct.GcBctSugumDc          = Str.gcGetNullValue        ( fAdoRst.Fields["BctSugumDc"].Value.ToString()        );
            Bct.GcBctSugumDc1         = Str.gcGetNullValue        ( fAdoRst.Fields["BctSugumDc1"].Value.ToString()       );
            Bct.GcBctSugumDc2         = Str.gcGetNullValue        ( fAdoRst.Fields["BctSugumDc2"].Value.ToString()       );
            Bct.GcBctSugumDc3         = Str.gcGetNullValue        ( fAdoRst.Fields["BctSugumDc3"].Value.ToString()       );
            // Blank lines in this method only group the assignments. Statement order matters only
            // for which fields are already updated when a later lookup throws.
            Bct.GcBctSugum            = Str.gcGetNullValue        ( fAdoRst.Fields["BctSugum"].Value.ToString()          );
            
            // Each column name is a literal string. Renaming a column in the query or table
            // therefore requires changing the matching string here; otherwise ADO raises an error
            // at this lookup and every field below keeps its old value.
            Bct.GcBctMisu             = Str.gcGetNullValue        ( fAdoRst.Fields["BctMisu"].Value.ToString()           );
            Bct.GcBctIik              = Str.gcGetNullValue        ( fAdoRst.Fields["BctIik"].Value.ToString()            );
            Bct.GcBctIrt1             = Str.gcGetNullValue        ( fAdoRst.Fields["BctIrt1"].Value.ToString()           );
            Bct.GcBctIrt2             = Str.gcGetNullValue        ( fAdoRst.Fields["BctIrt2"].Value.ToString()           );
            Bct.GcBctChaek            = Str.gcGetNullValue        ( fAdoRst.Fields["BctChaek"].Value.ToString()          );
            Bct.GcBctMiMc1            = Str.gcGetNullValue        ( fAdoRst.Fields["BctMiMc1"].Value.ToString()          );
            Bct.GcBctMiMc2            = Str.gcGetNullValue        ( fAdoRst.Fields["BctMiMc2"].Value.ToString()          );
            Bct.GcBctSleGods          = Str.gcGetNullValue        ( fAdoRst.Fields["BctSleGods"].Value.ToString()        );
            Bct.GcBctSleCoup          = Str.gcGetNullValue        ( fAdoRst.Fields["BctSleCoup"].Value.ToString()        );
            Bct.GcBctSleApp1          = Str.gcGetNullValue        ( fAdoRst.Fields["BctSleApp1"].Value.ToString()        );
            Bct.GcBctSleApp2          = Str.gcGetNullValue        ( fAdoRst.Fields["BctSleApp2"].Value.ToString()        );
            Bct.GcBctSleApp3          = Str.gcGetNullValue        ( fAdoRst.Fields["BctSleApp3"].Value.ToString()        );
            Bct.GcBctSleApp4          = Str.gcGetNullValue        ( fAdoRst.Fields["BctSleApp4"].Value.ToString()        );
            Bct.GcBctCmsGods          = Str.gcGetNullValue        ( fAdoRst.Fields["BctCmsGods"].Value.ToString()        );
            Bct.GcBctTax              = Str.gcGetNullValue        ( fAdoRst.Fields["BctTax"].Value.ToString()            );
            Bct.GcBctGum              = Str.gcGetNullValue        ( fAdoRst.Fields["BctGum"].Value.ToString()            );
            
            // Adding a column to this method means adding a Bct field, a literal column name and a
            // choice of helper. Nothing else in this method needs to change.
            Bct.GcBctBuga             = Str.gcGetNullValue        ( fAdoRst.Fields["BctBuga"].Value.ToString()           );
            Bct.GcBctNtx              = Str.gcGetNullValue        ( fAdoRst.Fields["BctNtx"].Value.ToString()            );
            Bct.GcBctZtx              = Str.gcGetNullValue        ( fAdoRst.Fields["BctZtx"].Value.ToString()            );
            Bct.GcBctRGum             = Str.gcGetNullValue        ( fAdoRst.Fields["BctRGum"].Value.ToString()           );
            Bct.GcBctCGum             = Str.gcGetNullValue        ( fAdoRst.Fields["BctCGum"].Value.ToString()           );
            Bct.GcBctMoney            = Str.gcGetNullValue        ( fAdoRst.Fields["BctMoney"].Value.ToString()          );
            // BctMoneyBill, BctMoneyBillNo and BctMoneySel go through giGetNullValue.
            // BctMoneyBillDate, between them, goes through gsGetNullTrim, so the date keeps the
            // helper's text form rather than becoming a number.
            Bct.GiBctMoneyBill        = Str.giGetNullValue        ( fAdoRst.Fields["BctMoneyBill"].Value.ToString()      );
            Bct.GiBctMoneyBillNo      = Str.giGetNullValue        ( fAdoRst.Fields["BctMoneyBillNo"].Value.ToString()    );
            Bct.GsBctMoneyBillDate    = Str.gsGetNullTrim         ( fAdoRst.Fields["BctMoneyBillDate"].Value.ToString()  );
            Bct.GiBctMoneySel         = Str.giGetNullValue        ( fAdoRst.Fields["BctMoneySel"].Value.ToString()       );
            Bct.GsBctLastMnyNo        = Str.gsGetNullTrim         ( fAdoRst.Fields["BctLastMnyNo"].Value.ToString()      );
            Bct.GcBctDc               = Str.gcGetNullValue        ( fAdoRst.Fields["BctDc"].Value.ToString()             );

            // BctCard is a single column read with gcGetNullValue. The numbered card slots further
            // down are separate columns and separate Bct fields, and nothing in this method ties
            // their values to this one.
            Bct.GcBctCard             = Str.gcGetNullValue        ( fAdoRst.Fields["BctCard"].Value.ToString()           );
            Bct.GcBctOisang           = Str.gcGetNullValue        ( fAdoRst.Fields["BctOisang"].Value.ToString()         );
            Bct.GcBctCSobi            = Str.gcGetNullValue        ( fAdoRst.Fields["BctCSobi"].Value.ToString()          );
            Bct.GiBctCSobiSel         = Str.giGetNullValue        ( fAdoRst.Fields["BctCSobiSel"].Value.ToString()       );
            Bct.GcBctJaSangpum        = Str.gcGetNullValue        ( fAdoRst.Fields["BctJaSangpum"].Value.ToString()      );
            Bct.GcBctTaSangpum        = Str.gcGetNullValue        ( fAdoRst.Fields["BctTaSangpum"].Value.ToString()      );
            Bct.GiBctGaSel            = Str.giGetNullValue        ( fAdoRst.Fields["BctGaSel"].Value.ToString()          );
            Bct.GiBctHalSel           = Str.giGetNullValue        ( fAdoRst.Fields["BctHalSel"].Value.ToString()         );
            Bct.GcBctCstUpGumX        = Str.gcGetNullValue        ( fAdoRst.Fields["BctCstUpGumX"].Value.ToString()      );
            Bct.GcBctCstUpPntX        = Str.gcGetNullValue        ( fAdoRst.Fields["BctCstUpPntX"].Value.ToString()      );
            
            // Six columns, numbered 0 through 5, fill six separate Bct fields rather than an
            // array, so code reading them elsewhere must address each field by name.
            Bct.GcBctCstUpPnt0        = Str.gcGetNullValue        ( fAdoRst.Fields["BctCstUpPnt0"].Value.ToString()      );
            Bct.GcBctCstUpPnt1        = Str.gcGetNullValue        ( fAdoRst.Fields["BctCstUpPnt1"].Value.ToString()      );
            Bct.GcBctCstUpPnt2        = Str.gcGetNullValue        ( fAdoRst.Fields["BctCstUpPnt2"].Value.ToString()      );
            Bct.GcBctCstUpPnt3        = Str.gcGetNullValue        ( fAdoRst.Fields["BctCstUpPnt3"].Value.ToString()      );
            Bct.GcBctCstUpPnt4        = Str.gcGetNullValue        ( fAdoRst.Fields["BctCstUpPnt4"].Value.ToString()      );
            Bct.GcBctCstUpPnt5        = Str.gcGetNullValue        ( fAdoRst.Fields["BctCstUpPnt5"].Value.ToString()      );
            
            // Each of the following fourteen columns maps one-to-one to the Bct field whose name
            // is the column name prefixed with Gc. None is derived from another, so no total or
            // difference is computed while loading.
            Bct.GcBctCstAddGum        = Str.gcGetNullValue        ( fAdoRst.Fields["BctCstAddGum"].Value.ToString()      );
            Bct.GcBctCstAddPnt        = Str.gcGetNullValue        ( fAdoRst.Fields["BctCstAddPnt"].Value.ToString()      );
            Bct.GcBctCstAddPntCoin    = Str.gcGetNullValue        ( fAdoRst.Fields["BctCstAddPntCoin"].Value.ToString()  );
            Bct.GcBctCstNGum          = Str.gcGetNullValue        ( fAdoRst.Fields["BctCstNGum"].Value.ToString()        );
            Bct.GcBctCstNPnt          = Str.gcGetNullValue        ( fAdoRst.Fields["BctCstNPnt"].Value.ToString()        );
            Bct.GcBctCstNPntCoin      = Str.gcGetNullValue        ( fAdoRst.Fields["BctCstNPntCoin"].Value.ToString()    );
            Bct.GcBctCstUseAblePntWon = Str.gcGetNullValue        ( fAdoRst.Fields["BctCstUseAblePntWon"].Value.ToString());
            Bct.GcBctCstAddGdsGum     = Str.gcGetNullValue        ( fAdoRst.Fields["BctCstAddGdsGum"].Value.ToString()   );
            Bct.GcBctCstAddGdsPnt     = Str.gcGetNullValue        ( fAdoRst.Fields["BctCstAddGdsPnt"].Value.ToString()   );
            Bct.GcBctCstPntToMoney    = Str.gcGetNullValue        ( fAdoRst.Fields["BctCstPntToMoney"].Value.ToString()   );
            Bct.GcBctCstMoneySubPnt   = Str.gcGetNullValue        ( fAdoRst.Fields["BctCstMoneySubPnt"].Value.ToString()   );
            Bct.GcBctCstCoinToMoney   = Str.gcGetNullValue        ( fAdoRst.Fields["BctCstCoinToMoney"].Value.ToString()   );
            Bct.GcBctCstCoinAddPnt    = Str.gcGetNullValue        ( fAdoRst.Fields["BctCstCoinAddPnt"].Value.ToString()   );
            Bct.GcBctCstPntUpAdd      = Str.gcGetNullValue        ( fAdoRst.Fields["BctCstPntUpAdd"].Value.ToString()   );

        
            // The Trs and Scp columns come in Y, C and N triples, and all six are read
            // independently. If one of a triple is NULL in the database, only that field receives
            // the helper's result for empty input.
            Bct.GcBctTrsYMisu         = Str.gcGetNullValue        ( fAdoRst.Fields["BctTrsYMisu"].Value.ToString()   );
            Bct.GcBctTrsCMisu         = Str.gcGetNullValue        ( fAdoRst.Fields["BctTrsCMisu"].Value.ToString()   );
            Bct.GcBctTrsNMisu         = Str.gcGetNullValue        ( fAdoRst.Fields["BctTrsNMisu"].Value.ToString()   );
            Bct.GcBctScpYPoint        = Str.gcGetNullValue        ( fAdoRst.Fields["BctScpYPoint"].Value.ToString()   );
            Bct.GcBctScpCPoint        = Str.gcGetNullValue        ( fAdoRst.Fields["BctScpCPoint"].Value.ToString()   );
            Bct.GcBctScpNPoint        = Str.gcGetNullValue        ( fAdoRst.Fields["BctScpNPoint"].Value.ToString()   );


            
            // Card slot 1 starts a block of sixteen columns that slots 2 and 3 repeat with their
            // own digit, so each slot's fields are filled only from that slot's columns. A slot
            // that is entirely NULL in the database gives the helpers' empty-input results in all
            // sixteen fields.
            Bct.GcBctCard1            = Str.gcGetNullValue        ( fAdoRst.Fields["BctCard1"].Value.ToString()          );
            Bct.GsBctCardNo1          = Str.gsGetNullTrim         ( fAdoRst.Fields["BctCardNo1"].Value.ToString()        );
            Bct.GsBctCardDate1        = Str.gsGetNullTrim         ( fAdoRst.Fields["BctCardDate1"].Value.ToString()      );
            Bct.GsBctCdGubun1         = Str.gsGetNullTrim         ( fAdoRst.Fields["BctCdGubun1"].Value.ToString()       );
            Bct.GsBctCmitNo1          = Str.gsGetNullTrim         ( fAdoRst.Fields["BctCmitNo1"].Value.ToString()        );
            Bct.GsBctCmitDate1        = Str.gsGetNullTrim         ( fAdoRst.Fields["BctCmitDate1"].Value.ToString()      );
            Bct.GiBctCdComNo1         = Str.giGetNullValue        ( fAdoRst.Fields["BctCdComNo1"].Value.ToString()       );
            Bct.GsBctCdComName1       = Str.gsGetNullTrim         ( fAdoRst.Fields["BctCdComName1"].Value.ToString()     );
            Bct.GsBctGamyNo1          = Str.gsGetNullTrim         ( fAdoRst.Fields["BctGamyNo1"].Value.ToString()        );
            Bct.GsBctDanNo1           = Str.gsGetNullTrim         ( fAdoRst.Fields["BctDanNo1"].Value.ToString()         );
            Bct.GiBctCdKey1           = Str.giGetNullValue        ( fAdoRst.Fields["BctCdKey1"].Value.ToString()         );
            Bct.GiBctCdSign1          = Str.giGetNullValue        ( fAdoRst.Fields["BctCdSign1"].Value.ToString()        );
            Bct.GiBctCdSel1           = Str.giGetNullValue        ( fAdoRst.Fields["BctCdSel1"].Value.ToString()         );
            Bct.GsBctCard1Msg1        = Str.gsGetNullTrim         ( fAdoRst.Fields["BctCard1Msg1"].Value.ToString()      );
            Bct.GsBctCard1Msg2        = Str.gsGetNullTrim         ( fAdoRst.Fields["BctCard1Msg2"].Value.ToString()      );
            Bct.GsBctCard1Msg3        = Str.gsGetNullTrim         ( fAdoRst.Fields["BctCard1Msg3"].Value.ToString()      );
            // Slot 2 mirrors slot 1 field for field, with the digit 2 in both the column names and
            // the Bct field names.
            Bct.GcBctCard2            = Str.gcGetNullValue        ( fAdoRst.Fields["BctCard2"].Value.ToString()          );
            Bct.GsBctCardNo2          = Str.gsGetNullTrim         ( fAdoRst.Fields["BctCardNo2"].Value.ToString()        );
            Bct.GsBctCardDate2        = Str.gsGetNullTrim         ( fAdoRst.Fields["BctCardDate2"].Value.ToString()      );
            Bct.GsBctCdGubun2         = Str.gsGetNullTrim         ( fAdoRst.Fields["BctCdGubun2"].Value.ToString()       );
            Bct.GsBctCmitNo2          = Str.gsGetNullTrim         ( fAdoRst.Fields["BctCmitNo2"].Value.ToString()        );
            Bct.GsBctCmitDate2        = Str.gsGetNullTrim         ( fAdoRst.Fields["BctCmitDate2"].Value.ToString()      );
            Bct.GiBctCdComNo2         = Str.giGetNullValue        ( fAdoRst.Fields["BctCdComNo2"].Value.ToString()       );
            Bct.GsBctCdComName2       = Str.gsGetNullTrim         ( fAdoRst.Fields["BctCdComName2"].Value.ToString()     );
            Bct.GsBctGamyNo2          = Str.gsGetNullTrim         ( fAdoRst.Fields["BctGamyNo2"].Value.ToString()        );
            Bct.GsBctDanNo2           = Str.gsGetNullTrim         ( fAdoRst.Fields["BctDanNo2"].Value.ToString()         );
            Bct.GiBctCdKey2           = Str.giGetNullValue        ( fAdoRst.Fields["BctCdKey2"].Value.ToString()         );
            Bct.GiBctCdSign2          = Str.giGetNullValue        ( fAdoRst.Fields["BctCdSign2"].Value.ToString()        );
            Bct.GiBctCdSel2           = Str.giGetNullValue        ( fAdoRst.Fields["BctCdSel2"].Value.ToString()         );
            Bct.GsBctCard2Msg1        = Str.gsGetNullTrim         ( fAdoRst.Fields["BctCard2Msg1"].Value.ToString()      );
            Bct.GsBctCard2Msg2        = Str.gsGetNullTrim         ( fAdoRst.Fields["BctCard2Msg2"].Value.ToString()      );
            Bct.GsBctCard2Msg3        = Str.gsGetNullTrim         ( fAdoRst.Fields["BctCard2Msg3"].Value.ToString()      );
            // Slot 3 is the last slot. A fourth would need sixteen more columns in the query,
            // sixteen Bct fields and sixteen lines here.
            Bct.GcBctCard3            = Str.gcGetNullValue        ( fAdoRst.Fields["BctCard3"].Value.ToString()          );
            Bct.GsBctCardNo3          = Str.gsGetNullTrim         ( fAdoRst.Fields["BctCardNo3"].Value.ToString()        );
            Bct.GsBctCardDate3        = Str.gsGetNullTrim         ( fAdoRst.Fields["BctCardDate3"].Value.ToString()      );
            Bct.GsBctCdGubun3         = Str.gsGetNullTrim         ( fAdoRst.Fields["BctCdGubun3"].Value.ToString()       );
            Bct.GsBctCmitNo3          = Str.gsGetNullTrim         ( fAdoRst.Fields["BctCmitNo3"].Value.ToString()        );
            Bct.GsBctCmitDate3        = Str.gsGetNullTrim         ( fAdoRst.Fields["BctCmitDate3"].Value.ToString()      );
            Bct.GiBctCdComNo3         = Str.giGetNullValue        ( fAdoRst.Fields["BctCdComNo3"].Value.ToString()       );
            Bct.GsBctCdComName3       = Str.gsGetNullTrim         ( fAdoRst.Fields["BctCdComName3"].Value.ToString()     );
            Bct.GsBctGamyNo3          = Str.gsGetNullTrim         ( fAdoRst.Fields["BctGamyNo3"].Value.ToString()        );
            Bct.GsBctDanNo3           = Str.gsGetNullTrim         ( fAdoRst.Fields["BctDanNo3"].Value.ToString()         );
            Bct.GiBctCdKey3           = Str.giGetNullValue        ( fAdoRst.Fields["BctCdKey3"].Value.ToString()         );
            Bct.GiBctCdSign3          = Str.giGetNullValue        ( fAdoRst.Fields["BctCdSign3"].Value.ToString()        );
            Bct.GiBctCdSel3           = Str.giGetNullValue        ( fAdoRst.Fields["BctCdSel3"].Value.ToString()         );
            Bct.GsBctCard3Msg1        = Str.gsGetNullTrim         ( fAdoRst.Fields["BctCard3Msg1"].Value.ToString()      );
            Bct.GsBctCard3Msg2        = Str.gsGetNullTrim         ( fAdoRst.Fields["BctCard3Msg2"].Value.ToString()      );
            Bct.GsBctCard3Msg3        = Str.gsGetNullTrim         ( fAdoRst.Fields["BctCard3Msg3"].Value.ToString()      );
            // The remaining Bct-prefixed columns are mostly read with giGetNullValue. Dates and
            // times such as BctBdlDate and BctWrtTime go through gsGetNullTrim and keep their text
            // form.
            Bct.GiBctBdlSelt          = Str.giGetNullValue        ( fAdoRst.Fields["BctBdlSelt"].Value.ToString()        );
            Bct.GiBctBdlChtNo         = Str.giGetNullValue        ( fAdoRst.Fields["BctBdlChtNo"].Value.ToString()       );
            Bct.GsBctBdlDate          = Str.gsGetNullTrim         ( fAdoRst.Fields["BctBdlDate"].Value.ToString()        );
            Bct.GiBctBdlPrintCnt      = Str.giGetNullValue        ( fAdoRst.Fields["BctBdlPrintCnt"].Value.ToString()    );
            Bct.GsBctWrtDate          = Str.gsGetNullTrim         ( fAdoRst.Fields["BctWrtDate"].Value.ToString()        );
            Bct.GsBctWrtTime          = Str.gsGetNullTrim         ( fAdoRst.Fields["BctWrtTime"].Value.ToString()        );
            // BctCommit, BctChk, BctJunsong, BctOnLineChk and BctDelt are read like any other
            // integer column. This method only loads them and never branches on their values, so
            // no row is skipped here whatever they contain.
            Bct.GiBctCommit           = Str.giGetNullValue        ( fAdoRst.Fields["BctCommit"].Value.ToString()         );
            Bct.GiBctChk              = Str.giGetNullValue        ( fAdoRst.Fields["BctChk"].Value.ToString()            );
            Bct.GiBctJunsong          = Str.giGetNullValue        ( fAdoRst.Fields["BctJunsong"].Value.ToString()        );
            Bct.GiBctOnLineChk        = Str.giGetNullValue        ( fAdoRst.Fields["BctOnLineChk"].Value.ToString()      );
            Bct.GiBctBpmSel           = Str.giGetNullValue        ( fAdoRst.Fields["BctBpmSel"].Value.ToString()         );
            Bct.GiBctBdsChit          = Str.giGetNullValue        ( fAdoRst.Fields["BctBdsChit"].Value.ToString()        );
            Bct.GsBctBdsDate          = Str.gsGetNullTrim         ( fAdoRst.Fields["BctBdsDate"].Value.ToString()        );
            Bct.GiBctBpmChit          = Str.giGetNullValue        ( fAdoRst.Fields["BctBpmChit"].Value.ToString()        );
            Bct.GsBctBpmDate          = Str.gsGetNullTrim         ( fAdoRst.Fields["BctBpmDate"].Value.ToString()        );
            Bct.GiBctMnyWrt           = Str.giGetNullValue        ( fAdoRst.Fields["BctMnyWrt"].Value.ToString()         );
            Bct.GiBctMnyChit          = Str.giGetNullValue        ( fAdoRst.Fields["BctMnyChit"].Value.ToString()        );
            Bct.GiBctOiRecv           = Str.giGetNullValue        ( fAdoRst.Fields["BctOiRecv"].Value.ToString()         );
            Bct.GiBctTerm             = Str.giGetNullValue        ( fAdoRst.Fields["BctTerm"].Value.ToString()           );
            Bct.GiBctDelt             = Str.giGetNullValue        ( fAdoRst.Fields["BctDelt"].Value.ToString()           );

            // Ten numbered columns fill ten separate integer fields, GiBctSss1 through GiBctSss10.
            Bct.GiBctSss1             = Str.giGetNullValue        ( fAdoRst.Fields["BctSss1"].Value.ToString()    );
            Bct.GiBctSss2             = Str.giGetNullValue        ( fAdoRst.Fields["BctSss2"].Value.ToString()    );
            Bct.GiBctSss3             = Str.giGetNullValue        ( fAdoRst.Fields["BctSss3"].Value.ToString()    );
            Bct.GiBctSss4             = Str.giGetNullValue        ( fAdoRst.Fields["BctSss4"].Value.ToString()    );
            Bct.GiBctSss5             = Str.giGetNullValue        ( fAdoRst.Fields["BctSss5"].Value.ToString()    );
            Bct.GiBctSss6             = Str.giGetNullValue        ( fAdoRst.Fields["BctSss6"].Value.ToString()    );
            Bct.GiBctSss7             = Str.giGetNullValue        ( fAdoRst.Fields["BctSss7"].Value.ToString()    );
            Bct.GiBctSss8             = Str.giGetNullValue        ( fAdoRst.Fields["BctSss8"].Value.ToString()    );
            Bct.GiBctSss9             = Str.giGetNullValue        ( fAdoRst.Fields["BctSss9"].Value.ToString()    );
            Bct.GiBctSss10            = Str.giGetNullValue        ( fAdoRst.Fields["BctSss10"].Value.ToString()  );
            // From here on the column names have no Bct prefix, yet the values still land in Bct
            // fields, so the recordset must carry these columns alongside the Bct ones. If one is
            // missing, ADO raises an error after every Bct-prefixed field above has already been
            // overwritten.
            Bct.GoBctPsnNo            = Str.goGetNullValue        ( fAdoRst.Fields["PsnNo"].Value.ToString()             );
            Bct.GsBctPsnName          = Str.gsGetNullTrim         ( fAdoRst.Fields["PsnName"].Value.ToString()           );
            // CstNo is read with gcGetNullValue while PsnNo and TrsNo use goGetNullValue, so the
            // three numbers are not necessarily stored as the same kind of value.
            Bct.GcBctCstNo            = Str.gcGetNullValue        ( fAdoRst.Fields["CstNo"].Value.ToString()             );
            Bct.GsBctCstName          = Str.gsGetNullTrim         ( fAdoRst.Fields["CstName"].Value.ToString()           );
            Bct.GsBctCstJuso1         = Str.gsGetNullTrim         ( fAdoRst.Fields["CstJuso1"].Value.ToString()          );
            Bct.GsBctCstTele          = Str.gsGetNullTrim         ( fAdoRst.Fields["CstTele"].Value.ToString()           );
            Bct.GsBctCstHp            = Str.gsGetNullTrim         ( fAdoRst.Fields["CstHp"].Value.ToString()             );
            Bct.GsBctCstComp          = Str.gsGetNullTrim         ( fAdoRst.Fields["CstComp"].Value.ToString()           );
            Bct.GoBctTrsNo            = Str.goGetNullValue        ( fAdoRst.Fields["TrsNo"].Value.ToString()             );
            // TrsName is the last lookup. Bct holds a complete copy of the row only once execution
            // passes this line without an exception.
            Bct.GsBctTrsName          = Str.gsGetNullTrim         ( fAdoRst.Fields["TrsName"].Value.ToString()           );

        }
        #endregion

    }
}
