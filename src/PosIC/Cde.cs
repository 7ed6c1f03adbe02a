/*
 * Resets a group of shared records to blank values, with one parameterless static method for each
 * record: GdsWrite, GmjRead, BsnRead, BssRead, PsnRead, TrsRead, ExtRead, CdeRead and CstRead.
 * Each method assigns a constant to each member it names: 0 for the Gc- and Gi-prefixed members
 * and an empty string for the Gs-prefixed ones. None of the methods branches, loops or reads an
 * existing value. The records are reached without an instance or an argument, so a clear changes
 * what every later reader of that record sees. The methods do not depend on each other, so they
 * can run in any order and any number of times, and a second call leaves the same state as the
 * first.
 */
namespace MS
{
    internal partial class Cde
    {
        #region 초기화 TGdsCode GdsWrite - Clear_Wrt
        /// <summary>
        /// 초기화 - GdsWrite
        /// </summary>
        public static void gtGdsCodeClear_Wrt()
        {
            // Clears the GdsWrite record one member at a time; this record and method are the only
            // ones here named for writing rather than reading. After a call, GcGcdKey and GcGcdNo
            // read 0 and GsGcdName reads an empty string, whatever an earlier use of GdsWrite left
            // in them. Text members get an empty string rather than null, so the cleared record
            // holds no null text. Any GdsWrite member that this method does not name keeps its
            // earlier value.
            GdsWrite.GcGcdKey = 0;
            GdsWrite.GcGcdNo = 0;
            GdsWrite.GsGcdName = "";
            GdsWrite.GsGcdKyg = "";
            GdsWrite.GsGcdDanwi = "";
            GdsWrite.GsGcdCountry = "";
            GdsWrite.GcGcdJung = 0;
            GdsWrite.GiGcdRmDay = 0;
            GdsWrite.GsGcdLabel = "";
            GdsWrite.GsGcdBarcode = "";
            // Each barcode string is cleared in the same pass as its Gi...Chk companion, so after
            // the call no blank barcode is left paired with a nonzero check value from an earlier
            // record.
            GdsWrite.GiGcdBarcodeChk = 0;
            GdsWrite.GsGcdBoxBarcode = "";
            GdsWrite.GiGcdBoxBarcodeChk = 0;
            GdsWrite.GsGcdMBoxBarcode = "";
            GdsWrite.GiGcdMBoxBarcodeChk = 0;
            GdsWrite.GsGcdBBoxBarcode = "";
            GdsWrite.GiGcdBBoxBarcodeChk = 0;
            // The Su quantities for the Box, MBox and BBox tiers, and the three Chk members after
            // them, are zeroed together, so all three tiers start from the same blank state.
            GdsWrite.GcGcdBoxSu = 0;
            GdsWrite.GcGcdMBoxSu = 0;
            GdsWrite.GcGcdBBoxSu = 0;
            GdsWrite.GiGcdBoxChk = 0;
            GdsWrite.GiGcdMBoxChk = 0;
            GdsWrite.GiGcdBBoxChk = 0;
            GdsWrite.GsGcdCompNo = "";
            GdsWrite.GsGcdPBoxNo = "";
            GdsWrite.GiGcdPBoxSel = 0;
            // The numbered members come in parallel sets: base, 2 and 3 (Meip, Danga, and later
            // Mech and SpMech). Every slot of each set is zeroed, not only the first; a fourth
            // slot added to a set would need its own line here.
            GdsWrite.GcGcdMeip = 0;
            GdsWrite.GcGcdDanga = 0;
            GdsWrite.GcGcdMeip2 = 0;
            GdsWrite.GcGcdDanga2 = 0;
            GdsWrite.GcGcdMeip3 = 0;
            GdsWrite.GcGcdDanga3 = 0;
            GdsWrite.GcGcdBoxDanga = 0;
            GdsWrite.GcGcdMBoxDanga = 0;
            GdsWrite.GcGcdBBoxDanga = 0;
            GdsWrite.GiGcdSaleDgSel = 0;
            GdsWrite.GcGcdSaleDanga = 0;
            GdsWrite.GiGcdTax = 0;
            GdsWrite.GcGcdYsIrt = 0;
            GdsWrite.GcGcdMech = 0;
            GdsWrite.GcGcdMech2 = 0;
            GdsWrite.GcGcdMech3 = 0;
            GdsWrite.GcGcdBoxMech = 0;
            GdsWrite.GcGcdMBoxMech = 0;
            GdsWrite.GcGcdBBoxMech = 0;
            GdsWrite.GcGcdSpMech = 0;
            GdsWrite.GcGcdSpMech2 = 0;
            GdsWrite.GcGcdSpMech3 = 0;
            GdsWrite.GcGcdSome = 0;
            GdsWrite.GcGcdSome2 = 0;
            GdsWrite.GiGcdSel1 = 0;
            GdsWrite.GiGcdSel2 = 0;
            GdsWrite.GiGcdSel3 = 0;
            GdsWrite.GiGcdDegree = 0;
            GdsWrite.GiGcdJegoNot = 0;
            GdsWrite.GiGcdTaxNot = 0;
            GdsWrite.GiGcdPointNot = 0;
            GdsWrite.GiGcdDcNot = 0;
            GdsWrite.GiGcdCardDc = 0;
            GdsWrite.GiGcdJaTa = 0;
            GdsWrite.GiGcdCmsSel = 0;
            GdsWrite.GiGcdCmsSu = 0;
            GdsWrite.GiGcdMulRyu = 0;
            GdsWrite.GiGcdMulRyu2 = 0;
            GdsWrite.GcGcdAvJego = 0;
            GdsWrite.GcGcdAvBank = 0;
            GdsWrite.GcGcdAvMejang = 0;
            GdsWrite.GcGcdMeipKey = 0;
            GdsWrite.GcGcdJejoKey = 0;
            GdsWrite.GcGcdBmn1Key = 0;
            GdsWrite.GcGcdBmn2Key = 0;
            GdsWrite.GcGcdBmn3Key = 0;
            GdsWrite.GcGcdLocateKey = 0;
            GdsWrite.GcGcdManageKey = 0;
            GdsWrite.GcGcdBankKey = 0;
            GdsWrite.GiGcdGongBng = 0;
            GdsWrite.GiGcdSpecial = 0;
            GdsWrite.GiGcdHelpSelect = 0;
            GdsWrite.GiGcdHscSelect = 0;
            GdsWrite.GiGcdConerSel = 0;
            GdsWrite.GiGcdPoint = 0;
            GdsWrite.GcGcdAvMech = 0;
            GdsWrite.GiGcdIsGroup = 0;
            GdsWrite.GsGcdAbc = "";
            GdsWrite.GiGcdAbc1 = 0;
            GdsWrite.GiGcdDegree1 = 0;
            GdsWrite.GiGcdAbc2 = 0;
            GdsWrite.GiGcdDegree2 = 0;
            GdsWrite.GiGcdBoxCnt = 0;
            GdsWrite.GiGcdEaCnt = 0;
            // Dates and times are held as text and cleared to an empty string rather than to any
            // default date, so a cleared record holds no date at all in these members.
            GdsWrite.GsGcdStDate = "";
            GdsWrite.GsGcdEdDate = "";
            GdsWrite.GsGcdInDate = "";
            GdsWrite.GsGcdUpDate = "";
            GdsWrite.GiGcdSaleSel = 0;
            GdsWrite.GsGcdStDtSale = "";
            GdsWrite.GsGcdStTmSale = "";
            GdsWrite.GsGcdEdDtSale = "";
            GdsWrite.GsGcdEdTmSale = "";
            GdsWrite.GiGcdSaleGbn = 0;
            // Each of the three numbered sale windows is cleared as a start, end and Gbn triple,
            // the same pattern as the unnumbered triple just above it.
            GdsWrite.GsGcdStTmSale1 = "";
            GdsWrite.GsGcdEdTmSale1 = "";
            GdsWrite.GiGcdSaleGbn1 = 0;
            GdsWrite.GsGcdStTmSale2 = "";
            GdsWrite.GsGcdEdTmSale2 = "";
            GdsWrite.GiGcdSaleGbn2 = 0;
            GdsWrite.GsGcdStTmSale3 = "";
            GdsWrite.GsGcdEdTmSale3 = "";
            GdsWrite.GiGcdSaleGbn3 = 0;
            GdsWrite.GcGcdSalega = 0;
            GdsWrite.GcGcdBoxSalega = 0;
            GdsWrite.GcGcdMBoxSalega = 0;
            GdsWrite.GcGcdBBoxSalega = 0;
            GdsWrite.GsGcdFirstIn = "";
            GdsWrite.GsGcdFirstOut = "";
            GdsWrite.GsGcdLastIn = "";
            GdsWrite.GsGcdLastOut = "";
            // GcGcdLastInPrice and GcGcdLastOutPrice are zeroed in the same method as the text
            // members GsGcdLastIn and GsGcdLastOut, so neither half of either pair outlives the
            // reset.
            GdsWrite.GcGcdLastInPrice = 0;
            GdsWrite.GcGcdLastOutPrice = 0;
            GdsWrite.GsGcdLastMiChg = "";
            GdsWrite.GsGcdLastMcChg = "";
            GdsWrite.GsGcdChtBigo = "";
            GdsWrite.GsGcdBigo1 = "";
            GdsWrite.GsGcdBigo2 = "";
            GdsWrite.GiGcdStatus = 0;
            GdsWrite.GiGcdColor = 0;
            // Every method here except gtCdeCodeClear clears a Wrt group: ID, date, time and Psn
            // as empty text, and Com and Log as 0. A reset leaves each of those records' Wrt
            // members in the same blank shape.
            GdsWrite.GsGcdWrtID = "";
            GdsWrite.GsGcdWrtDate = "";
            GdsWrite.GsGcdWrtTime = "";
            GdsWrite.GiGcdWrtCom = 0;
            GdsWrite.GiGcdWrtLog = 0;
            GdsWrite.GsGcdWrtPsn = "";
            // GiGcdNo0 to GiGcdNo2 are cleared separately from GcGcdNo at the top of the method.
            // Each name gets its own assignment, so dropping a line here would leave that member
            // holding its old value.
            GdsWrite.GiGcdNo0 = 0;
            GdsWrite.GiGcdNo1 = 0;
            GdsWrite.GiGcdNo2 = 0;
            // The Mjg series runs from GiGcdMjgSelt1 to GiGcdMjgSelt9 and ends with GiGcdMjgSeltA,
            // ten members in all, and each is set to 0.
            GdsWrite.GiGcdMjgSelt1 = 0;
            GdsWrite.GiGcdMjgSelt2 = 0;
            GdsWrite.GiGcdMjgSelt3 = 0;
            GdsWrite.GiGcdMjgSelt4 = 0;
            GdsWrite.GiGcdMjgSelt5 = 0;
            GdsWrite.GiGcdMjgSelt6 = 0;
            GdsWrite.GiGcdMjgSelt7 = 0;
            GdsWrite.GiGcdMjgSelt8 = 0;
            GdsWrite.GiGcdMjgSelt9 = 0;
            GdsWrite.GiGcdMjgSeltA = 0;
            // This record has ten numbered Sss slots. GmjRead, BsnRead, BssRead and CdeRead have
            // five each here, so the count differs between records, and a change to one record's
            // slots needs a matching change in its own method.
            GdsWrite.GiGcdSss1 = 0;
            GdsWrite.GiGcdSss2 = 0;
            GdsWrite.GiGcdSss3 = 0;
            GdsWrite.GiGcdSss4 = 0;
            GdsWrite.GiGcdSss5 = 0;
            GdsWrite.GiGcdSss6 = 0;
            GdsWrite.GiGcdSss7 = 0;
            GdsWrite.GiGcdSss8 = 0;
            GdsWrite.GiGcdSss9 = 0;
            GdsWrite.GiGcdSss10 = 0;
        }
        #endregion

        #region 초기화 TGdsMejg GmjRead - Clear
        /// <summary>
        /// 초기화 - GmjRead
        /// </summary>
        public static void gtGdsMejgClear()
        {
            // Zeroes the GmjRead record: its key, GiGmjIDX, the numbered Meip, Danga, Mech and
            // SpMech sets, the Wrt group and five Sss slots. These sets have the same names as
            // members of GdsWrite, but this method touches only GmjRead, so clearing one record
            // never clears the other.
            GmjRead.GcGmjKey = 0;
            GmjRead.GiGmjIDX = 0;
            GmjRead.GcGmjMeip = 0;
            GmjRead.GcGmjMeip2 = 0;
            GmjRead.GcGmjMeip3 = 0;
            GmjRead.GcGmjDanga = 0;
            GmjRead.GcGmjDanga2 = 0;
            GmjRead.GcGmjDanga3 = 0;
            GmjRead.GcGmjMech = 0;
            GmjRead.GcGmjMech2 = 0;
            GmjRead.GcGmjMech3 = 0;
            GmjRead.GcGmjSpMech = 0;
            GmjRead.GcGmjSpMech2 = 0;
            GmjRead.GcGmjSpMech3 = 0;
            GmjRead.GsGmjWrtID = "";
            GmjRead.GsGmjWrtDate = "";
            GmjRead.GsGmjWrtTime = "";
            GmjRead.GiGmjWrtCom = 0;
            GmjRead.GiGmjWrtLog = 0;
            GmjRead.GsGmjWrtPsn = "";
            GmjRead.GiGmjSss1 = 0;
            GmjRead.GiGmjSss2 = 0;
            GmjRead.GiGmjSss3 = 0;
            GmjRead.GiGmjSss4 = 0;
            GmjRead.GiGmjSss5 = 0;
        }
        #endregion

        #region 초기화 TBsnCode BsnRead - Clear
        /// <summary>
        /// 초기화 - BsnRead
        /// </summary>
        public static void gtBsnCodeClear()
        {
            // Clears BsnRead. The date pair and the three numbered StTime/EdTime pairs become
            // empty strings, while GiBsnYoil, GiBsnSaleSel and GcBsnMech go to 0. After the call
            // GiBsnNo and GiBsnSu both read 0.
            BsnRead.GiBsnNo = 0;
            BsnRead.GiBsnSu = 0;
            BsnRead.GcBsnMech = 0;
            BsnRead.GiBsnSaleSel = 0;
            BsnRead.GsBsnStDate = "";
            BsnRead.GsBsnEdDate = "";
            BsnRead.GiBsnYoil = 0;
            BsnRead.GsBsnStTime1 = "";
            BsnRead.GsBsnEdTime1 = "";
            BsnRead.GsBsnStTime2 = "";
            BsnRead.GsBsnEdTime2 = "";
            BsnRead.GsBsnStTime3 = "";
            BsnRead.GsBsnEdTime3 = "";
            BsnRead.GsBsnBigo1 = "";
            BsnRead.GsBsnBigo2 = "";
            BsnRead.GsBsnWrtID = "";
            BsnRead.GsBsnWrtDate = "";
            BsnRead.GsBsnWrtTime = "";
            BsnRead.GiBsnWrtCom = 0;
            BsnRead.GiBsnWrtLog = 0;
            BsnRead.GsBsnWrtPsn = "";
            BsnRead.GiBsnSss1 = 0;
            BsnRead.GiBsnSss2 = 0;
            BsnRead.GiBsnSss3 = 0;
            BsnRead.GiBsnSss4 = 0;
            BsnRead.GiBsnSss5 = 0;
        }
        #endregion

        #region 초기화 TBssCode BssRead - Clear
        /// <summary>
        /// 초기화 - BssRead
        /// </summary>
        public static void gtBssCodeClear()
        {
            // BssRead has two No members with different prefixes, GiBssNo and GcBssNo2. Both are
            // set to 0, so neither keeps a value from an earlier read.
            BssRead.GiBssNo = 0;
            BssRead.GcBssNo2 = 0;
            BssRead.GsBssWrtID = "";
            BssRead.GsBssWrtDate = "";
            BssRead.GsBssWrtTime = "";
            BssRead.GiBssWrtCom = 0;
            BssRead.GiBssWrtLog = 0;
            BssRead.GsBssWrtPsn = "";
            BssRead.GiBssSss1 = 0;
            BssRead.GiBssSss2 = 0;
            BssRead.GiBssSss3 = 0;
            BssRead.GiBssSss4 = 0;
            BssRead.GiBssSss5 = 0;
        }
        #endregion

        #region 초기화 TPsnCode PsnRead - Clear
        /// <summary>
        /// 초기화 - PsnRead
        /// </summary>
        public static void gtPsnCodeClear()
        {
            // Clears PsnRead. Most members from GsPcdName to GsPcdBankPsn are text and become
            // empty strings; GiPcdJuminChk, GiPcdFamily and GiPcdSangCha are the only members in
            // that run set to 0.
            PsnRead.GcPcdKey = 0;
            PsnRead.GcPcdNo = 0;
            PsnRead.GiPcdIdx = 0;
            PsnRead.GsPcdName = "";
            PsnRead.GsPcdHanja = "";
            PsnRead.GsPcdJumin = "";
            PsnRead.GiPcdJuminChk = 0;
            PsnRead.GsPcdEMail = "";
            PsnRead.GsPcdBirthSel = "";
            PsnRead.GsPcdBirth = "";
            PsnRead.GsPcdWife = "";
            PsnRead.GsPcdWifeBirthSel = "";
            PsnRead.GsPcdWifeBirth = "";
            PsnRead.GsPcdMarryDate = "";
            PsnRead.GsPcdComp = "";
            PsnRead.GsPcdBuSeo = "";
            PsnRead.GsPcdJickCheck = "";
            PsnRead.GsPcdPost = "";
            PsnRead.GsPcdJuso1 = "";
            PsnRead.GsPcdJuso2 = "";
            PsnRead.GsPcdOrgJuso = "";
            PsnRead.GsPcdTele1 = "";
            PsnRead.GsPcdTele2 = "";
            PsnRead.GsPcdHp = "";
            PsnRead.GsPcdYComp = "";
            PsnRead.GsPcdHakRyuk = "";
            PsnRead.GsPcdJunGong = "";
            PsnRead.GsPcdMyonHo = "";
            PsnRead.GsPcdBlood = "";
            PsnRead.GsPcdLive = "";
            PsnRead.GiPcdFamily = 0;
            PsnRead.GsPcdCarNumber = "";
            PsnRead.GiPcdSangCha = 0;
            PsnRead.GsPcdBank = "";
            PsnRead.GsPcdBankNo = "";
            PsnRead.GsPcdBankPsn = "";
            PsnRead.GiPcdSel1 = 0;
            PsnRead.GiPcdSel2 = 0;
            PsnRead.GiPcdSel3 = 0;
            PsnRead.GiPcdDegree = 0;
            // The seven Key members, from GcPcdUpMooKey to GcPcdBuru3Key, are zeroed like the
            // other numbers, so after the call none of them keeps a key from the previous record.
            PsnRead.GcPcdUpMooKey = 0;
            PsnRead.GcPcdBuSeoKey = 0;
            PsnRead.GcPcdJikChKey = 0;
            PsnRead.GcPcdGrubKey = 0;
            PsnRead.GcPcdBuru1Key = 0;
            PsnRead.GcPcdBuru2Key = 0;
            PsnRead.GcPcdBuru3Key = 0;
            PsnRead.GiPcdSpecial = 0;
            PsnRead.GiPcdHelpSelect = 0;
            PsnRead.GsPcdStDate = "";
            PsnRead.GsPcdEdDate = "";
            PsnRead.GsPcdOutBigo = "";
            PsnRead.GsPcdInDate = "";
            PsnRead.GsPcdUpDate = "";
            PsnRead.GsPcdBigo1 = "";
            PsnRead.GsPcdBigo2 = "";
            PsnRead.GiPcdStatus = 0;
            PsnRead.GiPcdColor = 0;
            PsnRead.GsPcdWrtID = "";
            PsnRead.GsPcdWrtDate = "";
            PsnRead.GsPcdWrtTime = "";
            PsnRead.GiPcdWrtCom = 0;
            PsnRead.GiPcdWrtLog = 0;
            PsnRead.GsPcdWrtPsn = "";
            PsnRead.GiPcdSss1 = 0;
            PsnRead.GiPcdSss2 = 0;
            PsnRead.GiPcdSss3 = 0;
            PsnRead.GiPcdSss4 = 0;
            PsnRead.GiPcdSss5 = 0;
            PsnRead.GiPcdSss6 = 0;
            PsnRead.GiPcdSss7 = 0;
            PsnRead.GiPcdSss8 = 0;
            PsnRead.GiPcdSss9 = 0;
            PsnRead.GiPcdSss10 = 0;
        }
        #endregion

        #region 초기화 TTrsCode TrsRead - Clear
        /// <summary>
        /// 초기화 - TrsRead
        /// </summary>
        public static void gtTrsCodeClear()
        {
            // Clears TrsRead. GiTcdIO is zeroed next to the key and number, so a reused TrsRead
            // does not keep the IO value of the record read before it.
            TrsRead.GcTcdKey = 0;
            TrsRead.GiTcdIO = 0;
            TrsRead.GcTcdNo = 0;
            TrsRead.GiTcdIdx = 0;
            TrsRead.GsTcdName = "";
            TrsRead.GsTcdPsn = "";
            TrsRead.GsTcdHanja = "";
            TrsRead.GsTcdJumin = "";
            TrsRead.GiTcdJuminChk = 0;
            TrsRead.GsTcdDepyo = "";
            TrsRead.GsTcdHomePage = "";
            TrsRead.GsTcdEMail = "";
            TrsRead.GsTcdUpJong = "";
            TrsRead.GiTcdTax = 0;
            TrsRead.GsTcdBirthSel = "";
            TrsRead.GsTcdBirth = "";
            TrsRead.GsTcdSaupNo = "";
            TrsRead.GiTcdSaupNoChk = 0;
            TrsRead.GsTcdSaupNo2 = "";
            TrsRead.GsTcdBeopInNo = "";
            TrsRead.GsTcdUpTae = "";
            TrsRead.GsTcdJongMok = "";
            TrsRead.GsTcdPost = "";
            TrsRead.GsTcdJuso1 = "";
            TrsRead.GsTcdJuso2 = "";
            TrsRead.GsTcdTele1 = "";
            TrsRead.GsTcdTele2 = "";
            TrsRead.GsTcdHp = "";
            TrsRead.GsTcdFax = "";
            // TrsRead has two parallel sets of Post, Juso and Tele members, one plain and one
            // H-prefixed, and both are cleared, so neither set survives from an earlier record.
            TrsRead.GsTcdHPost = "";
            TrsRead.GsTcdHJuso1 = "";
            TrsRead.GsTcdHJuso2 = "";
            TrsRead.GsTcdHTele1 = "";
            TrsRead.GsTcdHTele2 = "";
            TrsRead.GsTcdDamDang = "";
            TrsRead.GsTcdDamTele = "";
            TrsRead.GsTcdCompNo = "";
            TrsRead.GsTcdNhpNo = "";
            TrsRead.GsTcdChpNo = "";
            TrsRead.GsTcdShpNo = "";
            TrsRead.GsTcdJangBi = "";
            // GiTcdMisuLockSel and its Gc companion GcTcdMisuLock are zeroed together, so a
            // selector from one record cannot be left beside a value from another.
            TrsRead.GiTcdMisuLockSel = 0;
            TrsRead.GcTcdMisuLock = 0;
            TrsRead.GcTcdPrisKey = 0;
            TrsRead.GcTcdKyolJeKey = 0;
            TrsRead.GsTcdBank = "";
            TrsRead.GsTcdBankNo = "";
            TrsRead.GsTcdBankPsn = "";
            TrsRead.GsTcdKyolSel = "";
            TrsRead.GsTcdJangRyo = "";
            TrsRead.GcTcdJangRyoGum = 0;
            TrsRead.GcTcdJangRyoPay = 0;
            // The Sugum group mixes Gi members (Day, DcGbn, DcNot) with Gc members (Dc, SuRat,
            // DcRat); all six become 0 regardless of prefix.
            TrsRead.GiTcdSugumDay = 0;
            TrsRead.GiTcdSugumDcGbn = 0;
            TrsRead.GcTcdSugumDc = 0;
            TrsRead.GcTcdSugumSuRat = 0;
            TrsRead.GcTcdSugumDcRat = 0;
            TrsRead.GiTcdSugumDcNot = 0;
            TrsRead.GcTcdMipRat1 = 0;
            TrsRead.GcTcdMipRat2 = 0;
            TrsRead.GcTcdMchRat1 = 0;
            TrsRead.GcTcdMchRat2 = 0;
            TrsRead.GiTcdSel1 = 0;
            TrsRead.GiTcdSel2 = 0;
            TrsRead.GiTcdSel3 = 0;
            TrsRead.GiTcdDegree = 0;
            TrsRead.GcTcdPanme = 0;
            TrsRead.GiTcdJegoNot = 0;
            TrsRead.GiTcdTaxNot = 0;
            TrsRead.GiTcdDcNot = 0;
            TrsRead.GiTcdLabelNot = 0;
            TrsRead.GiTcdJaTa = 0;
            TrsRead.GcTcdPsnKey = 0;
            TrsRead.GcTcdGrubKey = 0;
            TrsRead.GcTcdJiyokKey = 0;
            TrsRead.GcTcdUpjongKey = 0;
            TrsRead.GcTcdBonusKey = 0;
            TrsRead.GcTcdBuru1Key = 0;
            TrsRead.GcTcdBuru2Key = 0;
            TrsRead.GcTcdBuru3Key = 0;
            TrsRead.GiTcdSelDegree = 0;
            TrsRead.GiTcdSelPrice = 0;
            TrsRead.GiTcdSpecial = 0;
            TrsRead.GiTcdHelpSelect = 0;
            // GiTcdPanMipSel and its two Rat members are cleared in the same method as
            // GcTcdMipRat1/2 and GcTcdMchRat1/2 above, so no Rat pair from a previous record
            // remains.
            TrsRead.GiTcdPanMipSel = 0;
            TrsRead.GcTcdPanMipRat1 = 0;
            TrsRead.GcTcdPanMipRat2 = 0;
            TrsRead.GsTcdStDate = "";
            TrsRead.GsTcdEdDate = "";
            TrsRead.GsTcdFirst = "";
            TrsRead.GsTcdLast = "";
            TrsRead.GsTcdInDate = "";
            TrsRead.GsTcdUpDate = "";
            TrsRead.GsTcdBigo1 = "";
            TrsRead.GsTcdBigo2 = "";
            TrsRead.GiTcdStatus = 0;
            TrsRead.GiTcdColor = 0;
            TrsRead.GsTcdWrtID = "";
            TrsRead.GsTcdWrtDate = "";
            TrsRead.GsTcdWrtTime = "";
            TrsRead.GiTcdWrtCom = 0;
            TrsRead.GiTcdWrtLog = 0;
            TrsRead.GsTcdWrtPsn = "";
            TrsRead.GiTcdSss1 = 0;
            TrsRead.GiTcdSss2 = 0;
            TrsRead.GiTcdSss3 = 0;
            TrsRead.GiTcdSss4 = 0;
            TrsRead.GiTcdSss5 = 0;
            TrsRead.GiTcdSss6 = 0;
            TrsRead.GiTcdSss7 = 0;
            TrsRead.GiTcdSss8 = 0;
            TrsRead.GiTcdSss9 = 0;
            TrsRead.GiTcdSss10 = 0;
        }
        #endregion

        #region 초기화 TExtCode ExtRead - Clear
        /// <summary>
        /// 초기화 - ExtRead
        /// </summary>
        public static void gtExtCodeClear()
        {
            // Clears ExtRead, starting with GiEcdIO before the key. Each assignment stands alone,
            // so the order of these lines has no effect on the result.
            ExtRead.GiEcdIO = 0;
            ExtRead.GcEcdKey = 0;
            ExtRead.GcEcdNo = 0;

            ExtRead.GsEcdName = "";

            ExtRead.GcEcdYsIrt = 0;
            ExtRead.GcEcdSuSu = 0;

            ExtRead.GiEcdJaTa = 0;
            ExtRead.GiEcdGrub = 0;
            ExtRead.GiEcdSel1 = 0;
            ExtRead.GiEcdSel2 = 0;
            ExtRead.GiEcdSel3 = 0;
            // The four Key members, two Acc and two Trs for Meip and Mech, are zeroed here, so a
            // reused ExtRead carries none of the previous record's keys.
            ExtRead.GcEcdMeipAccKey = 0;
            ExtRead.GcEcdMechAccKey = 0;
            ExtRead.GcEcdMeipTrsKey = 0;
            ExtRead.GcEcdMechTrsKey = 0;

            // The Mokp trio and the Coner trio below are all Gc members, including the Rat ones,
            // and each is set to 0 directly; no member is derived from another here.
            ExtRead.GcEcdMokpGum = 0;
            ExtRead.GcEcdMokpIik = 0;
            ExtRead.GcEcdMokpIikRat = 0;

            ExtRead.GcEcdConerSuGum = 0;
            ExtRead.GcEcdConerSuRat = 0;
            ExtRead.GcEcdConerCardSuRat = 0;

            ExtRead.GsEcdBigo1 = "";
            ExtRead.GsEcdBigo2 = "";

            ExtRead.GiEcdStatus = 0;
            ExtRead.GiEcdColor = 0;

            ExtRead.GsEcdWrtID = "";
            ExtRead.GsEcdWrtDate = "";
            ExtRead.GsEcdWrtTime = "";
            ExtRead.GiEcdWrtCom = 0;
            ExtRead.GiEcdWrtLog = 0;
            ExtRead.GsEcdWrtPsn = "";

            // ExtRead has its own GiEcdNo0 to GiEcdNo2, cleared apart from GcEcdNo above, just as
            // GdsWrite clears GiGcdNo0 to GiGcdNo2.
            ExtRead.GiEcdNo0 = 0;
            ExtRead.GiEcdNo1 = 0;
            ExtRead.GiEcdNo2 = 0;

            ExtRead.GiEcdSss1 = 0;
            ExtRead.GiEcdSss2 = 0;
            ExtRead.GiEcdSss3 = 0;
            ExtRead.GiEcdSss4 = 0;
            ExtRead.GiEcdSss5 = 0;
            ExtRead.GiEcdSss6 = 0;
            ExtRead.GiEcdSss7 = 0;
            ExtRead.GiEcdSss8 = 0;
            ExtRead.GiEcdSss9 = 0;
            ExtRead.GiEcdSss10 = 0;
        }
        #endregion

        #region 초기화 TCdeCode CdeRead - Clear
        /// <summary>
        /// 초기화 - CdeRead
        /// </summary>
        public static void gtCdeCodeClear()
        {
            // CdeRead is the smallest record here and the only one with no Wrt group. Zeroing
            // GcCdeEcdKey changes only this member and does not clear ExtRead; gtExtCodeClear
            // resets that record on its own.
            CdeRead.GiCdeIDX = 0;
            CdeRead.GiCdeNo = 0;
            CdeRead.GsCdeName = "";
            CdeRead.GcCdeEcdKey = 0;
            CdeRead.GsCdeBigo = "";
            CdeRead.GiCdeSss1 = 0;
            CdeRead.GiCdeSss2 = 0;
            CdeRead.GiCdeSss3 = 0;
            CdeRead.GiCdeSss4 = 0;
            CdeRead.GiCdeSss5 = 0;

        }
        #endregion

        #region 초기화 TCstCode CstRead - Clear
        /// <summary>
        /// 초기화 - CstRead
        /// </summary>
        public static void gtCstCodeClear()
        {
            // Clears CstRead. Both the T-prefixed members (GiCcdTCnt, GcCcdTPanme, GcCcdTJumsu,
            // GcCcdTJumsuCoin) and their unprefixed counterparts further down are zeroed, so both
            // sets start from 0.
            CstRead.GcCcdKey = 0;
            CstRead.GcCcdNo = 0;
            CstRead.GiCcdIdx = 0;
            CstRead.GsCcdName = "";
            CstRead.GsCcdComp = "";
            CstRead.GiCcdSex = 0;
            CstRead.GiCcdDegree = 0;

            CstRead.GsCcdBarcode = "";
            CstRead.GiCcdBarcodeChk = 0;
            CstRead.GsCcdJumin = "";
            CstRead.GiCcdJuminChk = 0;
            CstRead.GsCcdBirth = "";
            CstRead.GsCcdBirthSel = "";

            CstRead.GsCcdPost = "";
            CstRead.GsCcdJuso1 = "";
            CstRead.GsCcdJuso2 = "";

            CstRead.GsCcdTele = "";
            CstRead.GsCcdCompTele = "";
            CstRead.GsCcdHp = "";

            CstRead.GsCcdSaupNo = "";
            CstRead.GiCcdSaupNoChk = 0;
            CstRead.GsCcdSaupNo2 = "";
            CstRead.GsCcdBeopInNo = "";
            CstRead.GsCcdDepyo = "";
            CstRead.GsCcdUpTae = "";
            CstRead.GsCcdJongMok = "";
            CstRead.GsCcdHomePage = "";
            CstRead.GsCcdEMail = "";
            CstRead.GsCcdCarNo = "";

            CstRead.GsCcdCJuso1 = "";
            CstRead.GsCcdCJuso2 = "";

            // GsCcdDspMsg and GsCcdDspMsgOrd become empty strings, while the Knd members after
            // them become 0. GsCcdLastMnyNo is text, so it is cleared to an empty string and not
            // to 0.
            CstRead.GsCcdDspMsg = "";
            CstRead.GsCcdDspMsgOrd = "";
            CstRead.GiCcdKndGrp = 0;
            CstRead.GiCcdIsDisp = 0;
            CstRead.GiCcdChg2Pnt = 0;
            CstRead.GiCcdKndHyj = 0;
            CstRead.GiCcdKndCash = 0;
            CstRead.GiCcdKndSms = 0;
            CstRead.GiCcdKndMail = 0;
            CstRead.GsCcdLastMnyNo = "";

            CstRead.GsCcdBank = "";
            CstRead.GsCcdBankNo = "";
            CstRead.GsCcdBankPsn = "";

            // GcCcdBruKey is zeroed in the same step as its text partner GsCcdBruName, so the key
            // and the name stay blank together.
            CstRead.GcCcdBruKey = 0;
            CstRead.GsCcdBruName = "";

            CstRead.GcCcdTrsKey = 0;
            CstRead.GcCcdGbnKey = 0;
            CstRead.GcCcdYooKey = 0;
            CstRead.GcCcdGrbKey = 0;

            CstRead.GiCcdSel1 = 0;
            CstRead.GiCcdSel2 = 0;
            CstRead.GiCcdSel3 = 0;
            CstRead.GiCcdSmsNot = 0;

            CstRead.GiCcdSpecial = 0;
            CstRead.GiCcdSelDegree = 0;
            CstRead.GiCcdHelpSelect = 0;
            // GcCcdPntAprv, GcCcdPntUse and GcCcdPntAble are each set to 0 directly rather than
            // computed from one another, so after the call all three read 0 whatever they held
            // before.
            CstRead.GcCcdPntAprv = 0;
            CstRead.GcCcdPntUse = 0;
            CstRead.GcCcdPntAble = 0;
            CstRead.GiCcdTCnt = 0;
            CstRead.GcCcdTPanme = 0;
            CstRead.GcCcdTJumsu = 0;
            CstRead.GcCcdTJumsuCoin = 0;

            CstRead.GiCcdCnt = 0;
            CstRead.GcCcdPanme = 0;
            CstRead.GcCcdJumsu = 0;
            CstRead.GcCcdJumsuCoin = 0;
            CstRead.GsCcdBigo1 = "";
            CstRead.GsCcdBigo2 = "";
            CstRead.GsCcdLpDate = "";
            CstRead.GsCcdInDate = "";
            CstRead.GsCcdUpDate = "";

            CstRead.GiCcdStatus = 0;
            CstRead.GiCcdColor = 0;
            // GiCcdIdxInp is cleared apart from GiCcdIdx at the top of the method, so both Idx
            // members start at 0.
            CstRead.GiCcdIdxInp = 0;

            CstRead.GsCcdWrtID = "";
            CstRead.GsCcdWrtDate = "";
            CstRead.GsCcdWrtTime = "";
            CstRead.GiCcdWrtCom = 0;
            CstRead.GiCcdWrtLog = 0;
            CstRead.GsCcdWrtPsn = "";

            CstRead.GiCcdSss1 = 0;
            CstRead.GiCcdSss2 = 0;
            CstRead.GiCcdSss3 = 0;
            CstRead.GiCcdSss4 = 0;
            CstRead.GiCcdSss5 = 0;
            CstRead.GiCcdSss6 = 0;
            CstRead.GiCcdSss7 = 0;
            CstRead.GiCcdSss8 = 0;
            CstRead.GiCcdSss9 = 0;
            CstRead.GiCcdSss10 = 0;

        }
        #endregion
    }
}
