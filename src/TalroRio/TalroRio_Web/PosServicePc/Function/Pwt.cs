/*
 * Saves a sale chit, its goods rows, its money record, a log line, sale-stat updates and optional
 * delivery and Tem records through ADODB. gtWritePanChit_Cs and gtWriteMnyChit_Cs open a
 * transaction on both Ado.GAdoCon and Ado.GAdoCon1. They write the local records through Dpn, then
 * copy the same data into the Cht write buffers through the ft* helpers. Both commit only if
 * Com.GiOnLineChk is the same at the end as at the start. Com.GiOnLineChk also sets each Junsong
 * flag (1 only when it equals 1), and when it is 2 it adds the Dn update calls.
 */
using ADODB;


namespace MS
{
    internal class Pwt
    {
        /// <summary>
        /// Snapshot of Com.GiOnLineChk taken when a chit or money write starts. The value at the
        /// end is compared with it to choose between commit and rollback.
        /// </summary>
        private static int fiOnLineBack = 0;

        /// <summary>
        /// Runs inside one transaction on Ado.GAdoCon1. It first calls gtDeletePanChit_Cs_Cash, and
        /// only when iWrt is 1 writes Dpn.Pct and its goods rows again, with the date and chit
        /// number blanked. When iWrt is not 1, the transaction holds only the delete.
        /// </summary>
        public static void gtWritePanChit_Cs_Cash(int iWrt, int iCd1, int iCd2, int iCd3)
        {
            Ado.GAdoCon1.BeginTrans();

            Dpn.gtDeletePanChit_Cs_Cash();

            if (iWrt == 1)
            {
                //판매
                Dpn.PctBak = Dpn.Pct;
                Dpn.Pct.GiPctYear = 0;
                Dpn.Pct.GiPctMon = 0;
                Dpn.Pct.GiPctDay = 0;
                Dpn.Pct.GsPctDate = "00000000";
                Dpn.Pct.GiPctChtNo = 0;

                // Stores the current cash-exec mode, plus the original chit's number and date from
                // Dpn.PctOrg, on the blanked record.
                Dpn.Pct.GiPctJunsong = Com.GiCashExecWrite;
                Dpn.Pct.GiPctOnLineChk = Dpn.PctOrg.GiPctChtNo;
                Dpn.Pct.GsPctWrtDate = Dpn.PctOrg.GsPctDate;

                // Packs the three codes into decimal digits, for example iCd1=1, iCd2=0, iCd3=2
                // gives 201.
                Dpn.Pct.GiPctCommit = iCd3 * 100 + iCd2 * 10 + iCd1;

                // Slots 1 to 210 hold goods rows, and slot 0 is never read. A row counts only when
                // its goods key is nonzero, and those rows take the blanked date and number so
                // they match the chit header.
                for (int i = 1; i <= 210; i++)
                {
                    if (Dpn.Pcg[i].GcPcgGdsKey != 0)
                    {
                        Dpn.Pcg[i].GiPcgYear = Dpn.Pct.GiPctYear;
                        Dpn.Pcg[i].GiPcgMon = Dpn.Pct.GiPctMon;
                        Dpn.Pcg[i].GiPcgDay = Dpn.Pct.GiPctDay;
                        Dpn.Pcg[i].GsPcgDate = Dpn.Pct.GsPctDate;
                        Dpn.Pcg[i].GiPcgChtNo = Dpn.Pct.GiPctChtNo;
                    }
                }

                // Argument 1 is passed to both writers here, while gtWritePanChit_Cs calls them
                // with no argument.
                Dpn.gtWritePanChitCs(1);
                Dpn.gtWritePanGodsCs(1);

                Dpn.Pct = Dpn.PctBak;

                // Puts the restored chit's date and number back on every used goods row, so later
                // code sees the real header values.
                for (int i = 1; i <= 210; i++)
                {
                    if (Dpn.Pcg[i].GcPcgGdsKey != 0)
                    {
                        Dpn.Pcg[i].GiPcgYear = Dpn.Pct.GiPctYear;
                        Dpn.Pcg[i].GiPcgMon = Dpn.Pct.GiPctMon;
                        Dpn.Pcg[i].GiPcgDay = Dpn.Pct.GiPctDay;
                        Dpn.Pcg[i].GsPcgDate = Dpn.Pct.GsPctDate;
                        Dpn.Pcg[i].GiPcgChtNo = Dpn.Pct.GiPctChtNo;
                    }
                }
            }

            Ado.GAdoCon1.CommitTrans();

            return;
        }

        /// <summary>
        /// Returns true only when both transactions are committed. If Com.GiOnLineChk changed while
        /// the writes ran, both connections roll back and the result is false. The money record is
        /// written before the chit, and the two are linked afterwards.
        /// </summary>
        public static bool gtWritePanChit_Cs()
        {
            bool returnValue = false;
            int iMny;

            fiOnLineBack = Com.GiOnLineChk;

            Ado.GAdoCon.BeginTrans();
            Ado.GAdoCon1.BeginTrans();

            // Stamps the online state at start time on both chit and money records.
            Dpn.Pct.GiPctOnLineChk = Com.GiOnLineChk;
            Dpn.Pmo.GiPmoOnLineChk = Com.GiOnLineChk;

            iMny = 0;

            // Clears the money link fields first, so a chit with no money keeps them blank.
            Dpn.Pct.GsPctLastMnyNo = "";
            Dpn.Pct.GsPctMoneyBillDate = "";
            Dpn.Pct.GiPctMoneyBillNo = 0;


            // A money record is built only for a nonzero amount. Its header fields are copied from
            // the chit, and GiPmoNo starts at 0.
            if (Dpn.Pmo.GcPmoMoney != 0)
            {
                iMny = 1;

                Dpn.Pmo.GcPmoHab = Dpn.Pct.GcPctHab;

                Dpn.Pmo.GiPmoYear = Dpn.Pct.GiPctYear;
                Dpn.Pmo.GiPmoMon = Dpn.Pct.GiPctMon;
                Dpn.Pmo.GiPmoDay = Dpn.Pct.GiPctDay;
                Dpn.Pmo.GsPmoDate = Dpn.Pct.GsPctDate;
                Dpn.Pmo.GiPmoNo = 0;
                Dpn.Pmo.GiPmoChtNo = Dpn.Pct.GiPctChtNo;
                Dpn.Pmo.GsPmoChtDate = Dpn.Pct.GsPctDate;
                Dpn.Pmo.GiPmoPosNo = Dpn.Pct.GiPctPosNo;
                Dpn.Pmo.GcPmoPsnKey = Dpn.Pct.GcPctPsnKey;
                Dpn.Pmo.GcPmoCstKey = Dpn.Pct.GcPctCstKey;
                Dpn.Pmo.GcPmoTrsKey = Dpn.Pct.GcPctTrsKey;
                Dpn.Pmo.GsPmoWrtDate = Dpn.Pct.GsPctWrtDate;
                Dpn.Pmo.GsPmoWrtTime = Dpn.Pct.GsPctWrtTime;

                // Rescales the tax parts to the money amount before anything is written.
                ftPmoComputeHabTax();

                Dpn.gtWritePanMoneyCs();
                gtWritePanMoney_Main();

                // Keeps at most the first 15 characters of the card number as the chit's
                // last-money reference.
                Dpn.Pct.GsPctLastMnyNo = Str.gsLeft(Dpn.Pmo.GsPmoCardNo, 15);

                // A positive amount links the chit to the money bill by date and number. A
                // negative amount clears that link and records the money number in GiPctMnyChit.
                if (Dpn.Pmo.GcPmoMoney > 0)
                {
                    Dpn.Pct.GsPctMoneyBillDate = Dpn.Pmo.GsPmoDate;
                    Dpn.Pct.GiPctMoneyBillNo = Dpn.Pmo.GiPmoNo;
                }
                else
                {
                    Dpn.Pct.GsPctMoneyBillDate = "";
                    Dpn.Pct.GiPctMoneyBillNo = 0;
                    Dpn.Pct.GiPctMnyChit = Dpn.Pmo.GiPmoNo;
                }
            }

            // Mode -2 updates an existing chit and sets GiPctOiRecv to 1. Any other mode writes a
            // new chit and its goods rows. Both paths set POS number, person and term 0 first.
            if (Com.GiCashExecWrite != -2)
            {
                Dpn.Pct.GiPctPosNo = Sts.GiSetPosNo;
                Dpn.Pct.GcPctPsnKey = Com.GcPsnKey;
                Dpn.Pct.GiPctTerm = 0;

                Dpn.gtWritePanChitCs();
                Dpn.gtWritePanGodsCs();

                // Once the chit is written, the money record is pointed at the chit's date and
                // number. Dpn.Pmo is updated to match, so both sides refer to each other.
                if (iMny == 1)
                {
                    Dpn.gtUpdatePanMoneyCs_Pmo(Dpn.Pmo.GsPmoDate, Dpn.Pmo.GiPmoNo, Dpn.Pct.GsPctDate, Dpn.Pct.GiPctChtNo);
                    Dpn.Pmo.GsPmoChtDate = Dpn.Pct.GsPctDate;
                    Dpn.Pmo.GiPmoChtNo = Dpn.Pct.GiPctChtNo;
                }

                ftWritePanChit_Main(iMny);
            }
            else
            {
                Dpn.Pct.GiPctPosNo = Sts.GiSetPosNo;
                Dpn.Pct.GcPctPsnKey = Com.GcPsnKey;
                Dpn.Pct.GiPctTerm = 0;

                Dpn.Pct.GiPctOiRecv = 1;

                Dpn.gtUpdatePanChitCs();

                ftUpdatePanChit_Main(iMny);
            }

            // Mode -1 links the new chit and the original chit in both directions through the Bpm
            // fields. The new chit's Bpm fields then hold the original's number and date.
            if (Com.GiCashExecWrite == -1)
            {
                Dpn.gtUpdatePanChitCs_Bpm(Dpn.Pct.GsPctDate, Dpn.Pct.GiPctChtNo, Dpn.PctOrg.GsPctDate, Dpn.PctOrg.GiPctChtNo);
                Dpn.gtUpdatePanChitCs_Bpm(Dpn.PctOrg.GsPctDate, Dpn.PctOrg.GiPctChtNo, Dpn.Pct.GsPctDate, Dpn.Pct.GiPctChtNo);

                Dpn.Pct.GiPctBpmChit = Dpn.PctOrg.GiPctChtNo;
                Dpn.Pct.GsPctBpmDate = Dpn.PctOrg.GsPctDate;
            }

            // An online state that changed during the writes means the two stores may disagree, so
            // everything is rolled back.
            if (Com.GiOnLineChk == fiOnLineBack)
            {
                Ado.GAdoCon.CommitTrans();
                Ado.GAdoCon1.CommitTrans();
                returnValue = true;
            }
            else
            {
                Ado.GAdoCon.RollbackTrans();
                Ado.GAdoCon1.RollbackTrans();
            }

            return returnValue;
        }

        /// <summary>
        /// Writes only the money side for an existing chit. It uses the same commit check on
        /// Com.GiOnLineChk as gtWritePanChit_Cs. The chit is updated with the money link, not
        /// written again.
        /// </summary>
        public static bool gtWriteMnyChit_Cs(string sDate, int oChtNo)
        {
            bool returnValue = false;

            int iMny;

            fiOnLineBack = Com.GiOnLineChk;

            Ado.GAdoCon.BeginTrans();
            Ado.GAdoCon1.BeginTrans();

            Dpn.Pmo.GiPmoOnLineChk = Com.GiOnLineChk;

            iMny = 0;

            // Copies the chit header into the money record, as in gtWritePanChit_Cs.
            if (Dpn.Pmo.GcPmoMoney != 0)
            {
                Dpn.Pmo.GcPmoHab = Dpn.Pct.GcPctHab;

                Dpn.Pmo.GiPmoYear = Dpn.Pct.GiPctYear;
                Dpn.Pmo.GiPmoMon = Dpn.Pct.GiPctMon;
                Dpn.Pmo.GiPmoDay = Dpn.Pct.GiPctDay;
                Dpn.Pmo.GsPmoDate = Dpn.Pct.GsPctDate;
                Dpn.Pmo.GiPmoNo = 0;
                Dpn.Pmo.GiPmoChtNo = Dpn.Pct.GiPctChtNo;
                Dpn.Pmo.GsPmoChtDate = Dpn.Pct.GsPctDate;
                Dpn.Pmo.GiPmoPosNo = Dpn.Pct.GiPctPosNo;
                Dpn.Pmo.GcPmoPsnKey = Dpn.Pct.GcPctPsnKey;
                Dpn.Pmo.GcPmoCstKey = Dpn.Pct.GcPctCstKey;
                Dpn.Pmo.GcPmoTrsKey = Dpn.Pct.GcPctTrsKey;
                Dpn.Pmo.GsPmoWrtDate = Dpn.Pct.GsPctWrtDate;
                Dpn.Pmo.GsPmoWrtTime = Dpn.Pct.GsPctWrtTime;

                ftPmoComputeHabTax();

                Dpn.gtWritePanMoneyCs();
                gtWritePanMoney_Main();

                Dpn.Pct.GsPctLastMnyNo = Str.gsLeft(Dpn.Pmo.GsPmoCardNo, 15);

                // A positive amount stores the money bill date and number on the chit and marks
                // iMny as 1. A negative amount stores a blank date and 0 instead and leaves iMny
                // at 0.
                if (Dpn.Pmo.GcPmoMoney > 0)
                {
                    iMny = 1;

                    Dpn.gtUpdatePanChitCs_Pmo(Dpn.Pct.GsPctDate, Dpn.Pct.GiPctChtNo, Dpn.Pmo.GsPmoDate, Dpn.Pmo.GiPmoNo, Dpn.Pct.GsPctLastMnyNo);

                    Dpn.Pct.GsPctMoneyBillDate = Dpn.Pmo.GsPmoDate;
                    Dpn.Pct.GiPctMoneyBillNo = Dpn.Pmo.GiPmoNo;
                }
                else
                {
                    iMny = 0;
                    Dpn.gtUpdatePanChitCs_Pmo(Dpn.Pct.GsPctDate, Dpn.Pct.GiPctChtNo, "", 0, Dpn.Pct.GsPctLastMnyNo);

                    Dpn.Pct.GsPctMoneyBillDate = "";
                    Dpn.Pct.GiPctMoneyBillNo = 0;
                }
            }

            // Runs even when the amount is zero. In that case only the Junsong and MnyWrt fields
            // are updated, with iMny 0.
            ftUpdatePanChit_Main_Mny(iMny);

            if (Com.GiOnLineChk == fiOnLineBack)
            {
                Ado.GAdoCon.CommitTrans();
                Ado.GAdoCon1.CommitTrans();
                returnValue = true;
            }
            else
            {
                Ado.GAdoCon.RollbackTrans();
                Ado.GAdoCon1.RollbackTrans();
            }

            return returnValue;
        }

        /// <summary>
        /// Scales the taxed, non-taxed and zero-taxed parts so they add up to GcPmoMoney, then
        /// splits the taxed part into Gum and Buga. If the parts already sum to the money, or the
        /// money is zero, nothing changes.
        /// </summary>
        private static void ftPmoComputeHabTax()
        {
            decimal rSum;
            decimal rRat;
            int iMoneysPlus;

            rSum = Dpn.Pmo.GcPmoTax + Dpn.Pmo.GcPmoNtx + Dpn.Pmo.GcPmoZtx;

            if (Dpn.Pmo.GcPmoMoney != 0)
            {
                if (Dpn.Pmo.GcPmoMoney == rSum)
                {
                    //계산하지 않음
                }
                else
                {
                    // Makes a negative amount positive for the arithmetic and flips it back at the
                    // end. rSum was taken before the flip, so it is multiplied by the same sign.
                    if (Dpn.Pmo.GcPmoMoney >= 0)
                    {
                        iMoneysPlus = 1;
                    }
                    else
                    {
                        iMoneysPlus = -1;
                    }

                    Dpn.Pmo.GcPmoMoney *= iMoneysPlus;
                    Dpn.Pmo.GcPmoTax *= iMoneysPlus;
                    Dpn.Pmo.GcPmoGum *= iMoneysPlus;
                    Dpn.Pmo.GcPmoBuga *= iMoneysPlus;
                    Dpn.Pmo.GcPmoNtx *= iMoneysPlus;
                    Dpn.Pmo.GcPmoZtx *= iMoneysPlus;

                    // Example: Money 1000, Tax 600, Ntx 300, Ztx 0 gives rSum 900 and a ratio of
                    // about 1.11.
                    rRat = Vlu.gcDiv(Dpn.Pmo.GcPmoMoney, rSum * iMoneysPlus);

                    Dpn.Pmo.GcPmoTax = Vlu.gcMul(Dpn.Pmo.GcPmoTax, rRat, 1);
                    Dpn.Pmo.GcPmoNtx = Vlu.gcMul(Dpn.Pmo.GcPmoNtx, rRat, 1);
                    Dpn.Pmo.GcPmoZtx = Vlu.gcMul(Dpn.Pmo.GcPmoZtx, rRat, 1);

                    // Puts any rounding remainder into the taxed part, so the three parts equal
                    // Money exactly. For example, if scaling gives 666 and 333, Tax becomes 667.
                    Dpn.Pmo.GcPmoTax = Dpn.Pmo.GcPmoTax + (Dpn.Pmo.GcPmoMoney - (Dpn.Pmo.GcPmoTax + Dpn.Pmo.GcPmoNtx + Dpn.Pmo.GcPmoZtx));

                    // 세액 계산
                    Dpn.Pmo.GcPmoGum = Prt.gcGetTaxToGum(Dpn.Pmo.GcPmoTax);
                    // Buga is whatever is left of Tax after the Gum part.
                    Dpn.Pmo.GcPmoBuga = Dpn.Pmo.GcPmoTax - Dpn.Pmo.GcPmoGum;

                    Dpn.Pmo.GcPmoMoney *= iMoneysPlus;
                    Dpn.Pmo.GcPmoTax *= iMoneysPlus;
                    Dpn.Pmo.GcPmoGum *= iMoneysPlus;
                    Dpn.Pmo.GcPmoBuga *= iMoneysPlus;
                    Dpn.Pmo.GcPmoNtx *= iMoneysPlus;
                    Dpn.Pmo.GcPmoZtx *= iMoneysPlus;
                }
            }
        }

        /// <summary>
        /// Fills the Cht buffers from Dpn and writes the chit, its goods rows and a type-9 log. It
        /// then runs the customer and sale-stat updates. The goods-trans master is written only
        /// when online state is 1.
        /// </summary>
        private static void ftWritePanChit_Main(int iMny)
        {
            Cht.gtPanChitClear(2);
            Cht.gtPanGodsClear(2);
            Cht.gtCstCodeUpClear(2);
            Cht.gtSleStatUpClear(2);

            ftMovePanChit_Main(iMny);
            Cht.gtWritePanChit(0);

            int i;

            int j;
            j = 0;
            // Packs the used goods rows into PcgWrite with no gaps. For example, used slots 1 and
            // 3 become PcgWrite[1] and [2], with GiPcgSeqNo 1 and 2.
            for (i = 1; i <= 210; i++)
            {
                if (Dpn.Pcg[i].GcPcgGdsKey != 0)
                {
                    j++;

                    Cht.PcgWrite[j] = Dpn.Pcg[i];

                    Cht.PcgWrite[j].GiPcgIDX = Com.GiCompNo;
                    Cht.PcgWrite[j].GiPcgSeqNo = j;
                    Cht.PcgWrite[j].GiPcgChk = 0;
                    Cht.PcgWrite[j].GiPcgJunsong = 0;
                }
            }

            Cht.gtWritePanGods(0);
            gtWritePosLogs_Main(9, "판매전표", Pan.gsPanLogs_PanChit(), Dpn.Pct.GsPctDate, Dpn.Pct.GiPctChtNo, 0, Mpr.gsDetailPanChitMain());   //출력M 용 (Mpr.gtReadPanChitMain)
            Cht.gtUpdateCstCode_Add();
            if (Com.GiOnLineChk == 2)
            {
                Cht.gtUpdateCstCodeDn_Add();
            }

            // Reads PcgWrite and PctWrite as they were just filled, so it must run after the chit
            // and goods rows have been moved.
            ftUpdatePanChit_Sale();

            if (Com.GiOnLineChk == 1)
            {
                Chw.gtWriteGdsTrsMast(0);
            }
        }

        /// <summary>
        /// Rewrites an existing chit in the Cht store. When online state is 1, Junsong becomes 1,
        /// or 10 if the stored chit already has Junsong 2. Otherwise it is 0.
        /// </summary>
        private static void ftUpdatePanChit_Main(int iMny)
        {
            int iNet;

            iNet = 0;

            if (Com.GiOnLineChk == 1)
            {
                iNet = 1;

                // Reset before the read, so a Junsong left from an earlier read cannot turn iNet
                // into 10.
                Cht.PctRead.GiPctJunsong = 0;
                Cht.gtReadPanChit(0, Dpn.Pct.GiPctYear, Dpn.Pct.GiPctMon, Dpn.Pct.GiPctDay, Dpn.Pct.GiPctChtNo);

                if (Cht.PctRead.GiPctJunsong == 2)
                {
                    iNet = 10;
                }

                Chw.gtMovePanChitToMipChitUdt(1);
            }

            Cht.gtPanChitClear(2);
            Cht.gtCstCodeUpClear(2);
            Cht.gtSleStatUpClear(2);

            ftMovePanChit_Main(iMny);
            // Replaces the Junsong that ftMovePanChit_Main just set with the value worked out
            // above.
            Cht.PctWrite.GiPctJunsong = iNet;

            Cht.gtUpdataPanChit();
            Cht.gtUpdateCstCode_Add();
            if (Com.GiOnLineChk == 2)
            {
                Cht.gtUpdateCstCodeDn_Add();
            }

            if (Com.GiOnLineChk == 1)
            {
                Chw.gtWriteGdsTrsMast(1);
            }
        }

        /// <summary>
        /// Updates only the Junsong and money-written flag of the chit found by company, date and
        /// number. The Junsong rule is the same as in ftUpdatePanChit_Main.
        /// </summary>
        private static void ftUpdatePanChit_Main_Mny(int iMny)
        {
            int iNet;

            iNet = 0;

            if (Com.GiOnLineChk == 1)
            {
                iNet = 1;

                Cht.PctRead.GiPctJunsong = 0;
                Cht.gtReadPanChit(0, Dpn.Pct.GiPctYear, Dpn.Pct.GiPctMon, Dpn.Pct.GiPctDay, Dpn.Pct.GiPctChtNo);

                if (Cht.PctRead.GiPctJunsong == 2)
                {
                    iNet = 10;
                }
            }

            Cht.PctWrite.GiPctIDX = Com.GiCompNo;
            Cht.PctWrite.GsPctDate = Dpn.Pct.GsPctDate;
            Cht.PctWrite.GiPctChtNo = Dpn.Pct.GiPctChtNo;
            Cht.PctWrite.GiPctJunsong = iNet;

            Cht.PctWrite.GiPctMnyWrt = iMny;

            Cht.gtUpdataPanChit_Mny(Cht.PctWrite.GiPctJunsong, Cht.PctWrite.GiPctMnyWrt);
        }

        /// <summary>
        /// Copies Dpn.Pct into PctWrite. It fills a zero TrsKey with a fixed key, and sets Junsong
        /// from the online state, MnyWrt from iMny and term 0.
        /// </summary>
        private static void ftMovePanChit_Main(int iMny)
        {
            Cht.PctWrite = Dpn.Pct;
            Cht.PctWrite.GiPctIDX = Com.GiCompNo;

            if (Cht.PctWrite.GcPctTrsKey == 0)
            {
                Cht.PctWrite.GcPctTrsKey = 8800000000m;
            }

            Cht.PctWrite.GiPctJunsong = (Com.GiOnLineChk == 1 ? 1 : 0);
            Cht.PctWrite.GiPctMnyWrt = iMny;
            Cht.PctWrite.GiPctTerm = 0;

            // A zero GcPctOisang puts the amount into Sugum; otherwise it goes to Misu. For
            // example, Hab 10000 and SugumDc 500 give 9500 in one of them and 0 in the other.
            if (Cht.PctWrite.GcPctOisang == 0)
            {
                Cht.PctWrite.GcPctSugum = Cht.PctWrite.GcPctHab - Cht.PctWrite.GcPctSugumDc;
                Cht.PctWrite.GcPctMisu = 0;
            }
            else
            {
                Cht.PctWrite.GcPctSugum = 0;
                Cht.PctWrite.GcPctMisu = Cht.PctWrite.GcPctHab - Cht.PctWrite.GcPctSugumDc;
            }
        }

        /// <summary>
        /// Callers in this file reach it only with a nonzero amount. GiPmoNo is set to 0 just
        /// before the write, whichever branch ran.
        /// </summary>
        public static void gtWritePanMoney_Main()
        {
            Cht.gtPanMoneyClear(2);

            if (Dpn.Pmo.GcPmoMoney != 0)
            {
                Cht.PmoWrite = Dpn.Pmo;

                Cht.PmoWrite.GiPmoIDX = Com.GiCompNo;
                Cht.PmoWrite.GiPmoJunsong = (Com.GiOnLineChk == 1 ? 1 : 0);
                Cht.PmoWrite.GiPmoDelt = 0;
            }

            Cht.PmoWrite.GiPmoNo = 0;
            Cht.gtWritePanMoney(0);
        }

        /// <summary>
        /// Builds a delivery record from Dpn.Bct. When a customer key is present, it adds the
        /// customer's number, name, phone, post code and first address line, each cut to its field
        /// width.
        /// </summary>
        public static void gtWriteBdlChit_Main()
        {
            Cht.gtDlvChitClear(2);

            Cht.DlvWrite.GiDlvIDX = Com.GiCompNo;
            Cht.DlvWrite.GsDlvDate = Dpn.Bct.GsBctDate;
            Cht.DlvWrite.GiDlvNo = Dpn.Bct.GiBctChtNo;
            Cht.DlvWrite.GiDlvChtNo = Dpn.Bct.GiBctBdlChtNo;
            Cht.DlvWrite.GiDlvPosNo = Dpn.Bct.GiBctPosNo;
            Cht.DlvWrite.GcDlvPsnKey = Dpn.Bct.GcBctPsnKey;
            Cht.DlvWrite.GcDlvBdlKey = 0;
            Cht.DlvWrite.GcDlvCstKey = Dpn.Bct.GcBctCstKey;
            Cht.DlvWrite.GcDlvHab = Dpn.Bct.GcBctHab;
            Cht.DlvWrite.GcDlvMoney = Dpn.Bct.GcBctMoney;
            Cht.DlvWrite.GcDlvCard = Dpn.Bct.GcBctCard;
            Cht.DlvWrite.GcDlvTax = Dpn.Bct.GcBctTax;
            Cht.DlvWrite.GcDlvGum = Dpn.Bct.GcBctGum;
            Cht.DlvWrite.GcDlvBuga = Dpn.Bct.GcBctBuga;
            Cht.DlvWrite.GcDlvNtx = Dpn.Bct.GcBctNtx;
            Cht.DlvWrite.GcDlvZtx = Dpn.Bct.GcBctZtx;
            Cht.DlvWrite.GsDlvName = "";
            Cht.DlvWrite.GsDlvTele = "";
            Cht.DlvWrite.GsDlvPost = "";
            Cht.DlvWrite.GsDlvJuso = "";
            Cht.DlvWrite.GsDlvWrtDate = Dpn.Bct.GsBctWrtDate;
            Cht.DlvWrite.GsDlvWrtTime = Dpn.Bct.GsBctWrtTime;

            Cht.DlvWrite.GiDlvJunsong = (Com.GiOnLineChk == 1 ? 1 : 0);

            if (Cht.DlvWrite.GcDlvCstKey != 0)
            {
                Cde.gtReadCstName(Cht.DlvWrite.GcDlvCstKey);

                Cht.DlvWrite.GcDlvBdlKey = Cde.GcReadCstNo;
                Cht.DlvWrite.GsDlvName = Str.gsLeftH(Cde.GsReadCstName, 30);
                Cht.DlvWrite.GsDlvTele = Str.gsLeftH(Cde.GsReadCstBarcode, 20);
                Cht.DlvWrite.GsDlvPost = Str.gsLeftH(Cde.GsReadCstPost, 6);
                Cht.DlvWrite.GsDlvJuso = Str.gsLeftH(Cde.GsReadCstJuso1, 50);
                Cht.DlvWrite.GiDlvSss5 = Cde.GiReadCstDegree;

                // A blank customer name is replaced with a marker text, so the delivery record
                // never has an empty name.
                if (Str.gsTrim(Cht.DlvWrite.GsDlvName) == "") Cht.DlvWrite.GsDlvName = "*신규*";
            }

            // Zeroed just before the write, replacing the chit number copied in earlier.
            Cht.DlvWrite.GiDlvNo = 0;
            Cht.gtWriteDlvChit(0);
        }

        /// <summary>
        /// Copies Dpn.Tem into the write buffer, stamps company and Junsong, and writes it with
        /// chit number 0.
        /// </summary>
        public static void gtWriteTemData_Main()
        {
            Cht.gtTemDataClear(2);

            Cht.TemWrite = Dpn.Tem;

            Cht.TemWrite.GiTemIDX = Com.GiCompNo;
            Cht.TemWrite.GiTemJunsong = (Com.GiOnLineChk == 1 ? 1 : 0);
            Cht.TemWrite.GiTemChtNo = 0;

            Cht.gtWriteTemData(0);
        }

        /// <summary>
        /// Same as the full overload, with sPan set to empty.
        /// </summary>
        public static void gtWritePosLogs_Main(int iSel, string sTit, string sText, string sChtDate, int oChtNo, int iLn)
        {
            gtWritePosLogs_Main(iSel, sTit, sText, sChtDate, oChtNo, iLn, "");
        }

        /// <summary>
        /// Stamps the current date and time, POS number and person on the log entry. sText, sTit
        /// and sPan go to Text1, Text2 and Text3, and sChtDate goes to SetDate.
        /// </summary>
        public static void gtWritePosLogs_Main(int iSel, string sTit, string sText, string sChtDate, int oChtNo, int iLn, string sPan)
        {
            int iNlYear = Com.GiNowYear;
            int iNlMon = Com.GiNowMon;
            int iNlDay = Com.GiNowDay;
            string sNlDate = Com.gsGetDate(iNlYear, iNlMon, iNlDay);
            string sNlTime = Com.GsNowTime;

            Cht.gtPosLogsClear(2);

            Cht.PlgWrite.GiPlgIDX = Com.GiCompNo;
            Cht.PlgWrite.GsPlgDate = sNlDate;
            Cht.PlgWrite.GiPlgChtNo = oChtNo;
            Cht.PlgWrite.GsPlgTime = sNlTime;
            Cht.PlgWrite.GiPlgNo = iLn;
            Cht.PlgWrite.GiPlgSeq = 0;
            Cht.PlgWrite.GiPlgPosNo = Sts.GiSetPosNo;
            Cht.PlgWrite.GcPlgPsnKey = Com.GcPsnKey;
            Cht.PlgWrite.GiPlgSel = iSel;
            Cht.PlgWrite.GtPlgText1 = sText;
            Cht.PlgWrite.GtPlgText2 = sTit;
            Cht.PlgWrite.GtPlgText3 = sPan;
            Cht.PlgWrite.GsPlgSetDate = sChtDate;

            Cht.PlgWrite.GiPlgJunsong = (Com.GiOnLineChk == 1 ? 1 : 0);

            Cht.gtWritePosLogs(0);
        }

        /// <summary>
        /// Sends sale-stat updates from PcgWrite in three passes. Pass one covers sale-goods
        /// amounts (IO 2). When the chit has a customer, pass two covers apps counts (IO 1) and
        /// pass three covers at most one coupon point (IO 1).
        /// </summary>
        private static void ftUpdatePanChit_Sale()
        {
            decimal[] cRemainQty = new decimal[211];
            int i;
            int j;
            int iRat;

            Cht.gtSleStatUpClear(2);

            Cht.SsuWrite.GcSltKey = 0;
            Cht.SsuWrite.GiSltIO = 2;
            Cht.SsuWrite.GcSltKey2 = 0;
            Cht.SsuWrite.GiSltIdx = 0;
            Cht.SsuWrite.GcSltAmount = 0;

            // Working copy of each row's amount, so later rows of the same goods can be marked as
            // done.
            for (i = 1; i <= 210; i++)
            {
                cRemainQty[i] = Cht.PcgWrite[i].GcPcgSleGodsGdsAmt;
            }

            for (i = 1; i <= 210; i++)
            {
                if (Cht.PcgWrite[i].GcPcgGdsKey != 0)
                {
                    if (Cht.PcgWrite[i].GcPcgSleGodsKey != 0)
                    {
                        // Each goods key is counted once, with the amount from its first row. For
                        // example, if rows 2 and 5 both hold key K with amounts 3 and 4, only 3 is
                        // sent, and row 5's remaining amount is zeroed.
                        if (cRemainQty[i] != 0)
                        {
                            Cht.SsuWrite.GcSltKey = Cht.PcgWrite[i].GcPcgSleGodsKey;
                            Cht.SsuWrite.GcSltKey2 = Cht.PcgWrite[i].GcPcgGdsKey;
                            Cht.SsuWrite.GiSltIdx = 0;
                            //해당상품이 여러건 있을 수 있기 때문에 계산된 수량을 넣어준다.
                            Cht.SsuWrite.GcSltAmount = cRemainQty[i];

                            if (Cht.SsuWrite.GcSltAmount != 0)
                            {
                                // Sent twice, first with index 0 and then with the company number.
                                ftUpdatePanChit_SWrt();

                                Cht.SsuWrite.GiSltIdx = Com.GiCompNo;
                                ftUpdatePanChit_SWrt();
                            }

                            for (j = i; j <= 210; j++)
                            {
                                if (Cht.PcgWrite[i].GcPcgGdsKey == Cht.PcgWrite[j].GcPcgGdsKey)
                                {
                                    cRemainQty[j] = 0;
                                }
                            }
                        }
                    }
                }
            }

            if (Cht.PctWrite.GcPctCstKey != 0)
            {
                Cht.gtSleStatUpClear(2);

                Cht.SsuWrite.GcSltKey = 0;
                Cht.SsuWrite.GiSltIO = 1;
                Cht.SsuWrite.GcSltKey2 = Cht.PctWrite.GcPctCstKey;
                Cht.SsuWrite.GiSltIdx = 0;
                Cht.SsuWrite.GiSltApps = 0;
                Cht.SsuWrite.GiSltWrtIdx = Com.GiCompNo;
                Cht.SsuWrite.GsSltWrtDate = Cht.PctWrite.GsPctDate;
                Cht.SsuWrite.GiSltWrtChit = Cht.PctWrite.GiPctChtNo;

                for (i = 1; i <= 210; i++)
                {
                    if (Cht.PcgWrite[i].GcPcgGdsKey != 0)
                    {
                        if (Cht.PcgWrite[i].GcPcgSleAppsKey != 0)
                        {
                            if (Cht.PcgWrite[i].GcPcgSleAppsGdsComp != 0)
                            {
                                Cht.SsuWrite.GcSltKey = Cht.PcgWrite[i].GcPcgSleAppsKey;

                                iRat = Cht.PcgWrite[i].GiPcgSleAppsSel;

                                // Either branch of GiPcgSleAppsSel does the same thing: the sign
                                // of SleAppsGdsComp sets GiSltApps to +1 or -1.
                                if (iRat == 1 || iRat == -1)
                                {
                                    if (Cht.PcgWrite[i].GcPcgSleAppsGdsComp > 0)
                                    {
                                        Cht.SsuWrite.GiSltApps = +1;
                                    }

                                    if (Cht.PcgWrite[i].GcPcgSleAppsGdsComp < 0)
                                    {
                                        Cht.SsuWrite.GiSltApps = -1;
                                    }
                                }
                                else
                                {
                                    if (Cht.PcgWrite[i].GcPcgSleAppsGdsComp > 0)
                                    {
                                        Cht.SsuWrite.GiSltApps = +1;
                                    }

                                    if (Cht.PcgWrite[i].GcPcgSleAppsGdsComp < 0)
                                    {
                                        Cht.SsuWrite.GiSltApps = -1;
                                    }
                                }

                                if (Cht.SsuWrite.GiSltApps != 0)
                                {
                                    ftUpdatePanChit_SWrt();
                                }
                            }
                        }
                    }
                }

                Cht.gtSleStatUpClear(2);

                Cht.SsuWrite.GcSltKey = 0;
                Cht.SsuWrite.GiSltIO = 1;
                Cht.SsuWrite.GcSltKey2 = Cht.PctWrite.GcPctCstKey;
                Cht.SsuWrite.GiSltIdx = Com.GiCompNo;
                Cht.SsuWrite.GcSltPoint = 0;

                // Stops at the first row that has a coupon key and a nonzero coupon amount, so
                // each chit sends at most one coupon point.
                for (i = 1; i <= 210; i++)
                {
                    if (Cht.PcgWrite[i].GcPcgGdsKey != 0)
                    {
                        if (Cht.PcgWrite[i].GcPcgSleCoupKey != 0)
                        {
                            if (Cht.PcgWrite[i].GcPcgSleCoupGdsComp != 0)
                            {
                                Cht.SsuWrite.GcSltKey = Cht.PcgWrite[i].GcPcgSleCoupKey;
                                Cht.SsuWrite.GcSltPoint = Cht.PcgWrite[i].GcPcgSleCoupGdsComp;

                                if (Cht.SsuWrite.GcSltPoint != 0)
                                {
                                    ftUpdatePanChit_SWrt();
                                    break;
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            return;
        }

        /// <summary>
        /// Adds one stat update and, when online state is 2, the matching Dn update.
        /// </summary>
        private static void ftUpdatePanChit_SWrt()
        {
            Cht.gtUpdateSleWork_Add();

            if (Com.GiOnLineChk == 2)
            {
                Cht.gtUpdateSleWorkDn_Add();
            }
        }
    }
}
