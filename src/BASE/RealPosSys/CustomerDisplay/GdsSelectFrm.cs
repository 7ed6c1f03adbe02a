/*
 * Fills a grid of 60 goods slots on a form: each slot has a name button (GdsName01Cmd to
 * GdsName60Cmd) and a price label (GdsPrice01Lbl to GdsPrice60Lbl). Slot 1 is fed from
 * Cde.KeyRead, and slots 2 to 60 are fed from Cde.Key2Read at the same index. ftDisplayGdsName
 * fits each name, plus its GdsKyg text, into a 30-unit width through fsDisplayGdsName.
 * ftDisplayGdsMech picks each slot's price and hands it to its three-argument overload, which
 * formats the price and colours it purple when a lower second price was chosen. Both methods read
 * whatever Cde holds when they are called, so the goods data must be loaded before either one
 * runs.
 */
using System.Drawing;
using System.Windows.Forms;

using System.Data.SqlClient;

namespace MS
{
    public partial class GdsSelectFrm : Form
    {
        /// <summary>
        /// Writes all 60 name buttons in one pass. Slot 1 reads Cde.KeyRead, and slots 2 to 60 read
        /// Cde.Key2Read[2] through Cde.Key2Read[60]. Key2Read must accept index 60. Its entries 0
        /// and 1 are never read here. Adding a slot means adding a button, a matching line here and
        /// a matching case in the price overload.
        /// </summary>
        private void ftDisplayGdsName()
        {
            // Slot 1 differs from the others on purpose: its data comes from Cde.KeyRead, not from
            // Key2Read[1], and ftDisplayGdsMech keeps the same split for prices.
            GdsName01Cmd.Text = fsDisplayGdsName(Cde.KeyRead.GsGdsName  , Cde.KeyRead.GsGdsKyg  );
            GdsName02Cmd.Text = fsDisplayGdsName(Cde.Key2Read[2].GsGdsName, Cde.Key2Read[2].GsGdsKyg);
            GdsName03Cmd.Text = fsDisplayGdsName(Cde.Key2Read[3].GsGdsName, Cde.Key2Read[3].GsGdsKyg);
            GdsName04Cmd.Text = fsDisplayGdsName(Cde.Key2Read[4].GsGdsName, Cde.Key2Read[4].GsGdsKyg);
            GdsName05Cmd.Text = fsDisplayGdsName(Cde.Key2Read[5].GsGdsName, Cde.Key2Read[5].GsGdsKyg);
            GdsName06Cmd.Text = fsDisplayGdsName(Cde.Key2Read[6].GsGdsName, Cde.Key2Read[6].GsGdsKyg);
            GdsName07Cmd.Text = fsDisplayGdsName(Cde.Key2Read[7].GsGdsName, Cde.Key2Read[7].GsGdsKyg);
            GdsName08Cmd.Text = fsDisplayGdsName(Cde.Key2Read[8].GsGdsName, Cde.Key2Read[8].GsGdsKyg);
            GdsName09Cmd.Text = fsDisplayGdsName(Cde.Key2Read[9].GsGdsName, Cde.Key2Read[9].GsGdsKyg);
            GdsName10Cmd.Text = fsDisplayGdsName(Cde.Key2Read[10].GsGdsName, Cde.Key2Read[10].GsGdsKyg);
            GdsName11Cmd.Text = fsDisplayGdsName(Cde.Key2Read[11].GsGdsName, Cde.Key2Read[11].GsGdsKyg);
            GdsName12Cmd.Text = fsDisplayGdsName(Cde.Key2Read[12].GsGdsName, Cde.Key2Read[12].GsGdsKyg);
            GdsName13Cmd.Text = fsDisplayGdsName(Cde.Key2Read[13].GsGdsName, Cde.Key2Read[13].GsGdsKyg);
            GdsName14Cmd.Text = fsDisplayGdsName(Cde.Key2Read[14].GsGdsName, Cde.Key2Read[14].GsGdsKyg);
            GdsName15Cmd.Text = fsDisplayGdsName(Cde.Key2Read[15].GsGdsName, Cde.Key2Read[15].GsGdsKyg);
            GdsName16Cmd.Text = fsDisplayGdsName(Cde.Key2Read[16].GsGdsName, Cde.Key2Read[16].GsGdsKyg);
            GdsName17Cmd.Text = fsDisplayGdsName(Cde.Key2Read[17].GsGdsName, Cde.Key2Read[17].GsGdsKyg);
            GdsName18Cmd.Text = fsDisplayGdsName(Cde.Key2Read[18].GsGdsName, Cde.Key2Read[18].GsGdsKyg);
            GdsName19Cmd.Text = fsDisplayGdsName(Cde.Key2Read[19].GsGdsName, Cde.Key2Read[19].GsGdsKyg);
            GdsName20Cmd.Text = fsDisplayGdsName(Cde.Key2Read[20].GsGdsName, Cde.Key2Read[20].GsGdsKyg);
            GdsName21Cmd.Text = fsDisplayGdsName(Cde.Key2Read[21].GsGdsName, Cde.Key2Read[21].GsGdsKyg);
            GdsName22Cmd.Text = fsDisplayGdsName(Cde.Key2Read[22].GsGdsName, Cde.Key2Read[22].GsGdsKyg);
            GdsName23Cmd.Text = fsDisplayGdsName(Cde.Key2Read[23].GsGdsName, Cde.Key2Read[23].GsGdsKyg);
            GdsName24Cmd.Text = fsDisplayGdsName(Cde.Key2Read[24].GsGdsName, Cde.Key2Read[24].GsGdsKyg);
            GdsName25Cmd.Text = fsDisplayGdsName(Cde.Key2Read[25].GsGdsName, Cde.Key2Read[25].GsGdsKyg);
            GdsName26Cmd.Text = fsDisplayGdsName(Cde.Key2Read[26].GsGdsName, Cde.Key2Read[26].GsGdsKyg);
            GdsName27Cmd.Text = fsDisplayGdsName(Cde.Key2Read[27].GsGdsName, Cde.Key2Read[27].GsGdsKyg);
            GdsName28Cmd.Text = fsDisplayGdsName(Cde.Key2Read[28].GsGdsName, Cde.Key2Read[28].GsGdsKyg);
            GdsName29Cmd.Text = fsDisplayGdsName(Cde.Key2Read[29].GsGdsName, Cde.Key2Read[29].GsGdsKyg);
            GdsName30Cmd.Text = fsDisplayGdsName(Cde.Key2Read[30].GsGdsName, Cde.Key2Read[30].GsGdsKyg);
            GdsName31Cmd.Text = fsDisplayGdsName(Cde.Key2Read[31].GsGdsName, Cde.Key2Read[31].GsGdsKyg);
            GdsName32Cmd.Text = fsDisplayGdsName(Cde.Key2Read[32].GsGdsName, Cde.Key2Read[32].GsGdsKyg);
            GdsName33Cmd.Text = fsDisplayGdsName(Cde.Key2Read[33].GsGdsName, Cde.Key2Read[33].GsGdsKyg);
            GdsName34Cmd.Text = fsDisplayGdsName(Cde.Key2Read[34].GsGdsName, Cde.Key2Read[34].GsGdsKyg);
            GdsName35Cmd.Text = fsDisplayGdsName(Cde.Key2Read[35].GsGdsName, Cde.Key2Read[35].GsGdsKyg);
            GdsName36Cmd.Text = fsDisplayGdsName(Cde.Key2Read[36].GsGdsName, Cde.Key2Read[36].GsGdsKyg);
            GdsName37Cmd.Text = fsDisplayGdsName(Cde.Key2Read[37].GsGdsName, Cde.Key2Read[37].GsGdsKyg);
            GdsName38Cmd.Text = fsDisplayGdsName(Cde.Key2Read[38].GsGdsName, Cde.Key2Read[38].GsGdsKyg);
            GdsName39Cmd.Text = fsDisplayGdsName(Cde.Key2Read[39].GsGdsName, Cde.Key2Read[39].GsGdsKyg);
            GdsName40Cmd.Text = fsDisplayGdsName(Cde.Key2Read[40].GsGdsName, Cde.Key2Read[40].GsGdsKyg);
            GdsName41Cmd.Text = fsDisplayGdsName(Cde.Key2Read[41].GsGdsName, Cde.Key2Read[41].GsGdsKyg);
            GdsName42Cmd.Text = fsDisplayGdsName(Cde.Key2Read[42].GsGdsName, Cde.Key2Read[42].GsGdsKyg);
            GdsName43Cmd.Text = fsDisplayGdsName(Cde.Key2Read[43].GsGdsName, Cde.Key2Read[43].GsGdsKyg);
            GdsName44Cmd.Text = fsDisplayGdsName(Cde.Key2Read[44].GsGdsName, Cde.Key2Read[44].GsGdsKyg);
            GdsName45Cmd.Text = fsDisplayGdsName(Cde.Key2Read[45].GsGdsName, Cde.Key2Read[45].GsGdsKyg);
            GdsName46Cmd.Text = fsDisplayGdsName(Cde.Key2Read[46].GsGdsName, Cde.Key2Read[46].GsGdsKyg);
            GdsName47Cmd.Text = fsDisplayGdsName(Cde.Key2Read[47].GsGdsName, Cde.Key2Read[47].GsGdsKyg);
            GdsName48Cmd.Text = fsDisplayGdsName(Cde.Key2Read[48].GsGdsName, Cde.Key2Read[48].GsGdsKyg);
            GdsName49Cmd.Text = fsDisplayGdsName(Cde.Key2Read[49].GsGdsName, Cde.Key2Read[49].GsGdsKyg);
            GdsName50Cmd.Text = fsDisplayGdsName(Cde.Key2Read[50].GsGdsName, Cde.Key2Read[50].GsGdsKyg);
            GdsName51Cmd.Text = fsDisplayGdsName(Cde.Key2Read[51].GsGdsName, Cde.Key2Read[51].GsGdsKyg);
            GdsName52Cmd.Text = fsDisplayGdsName(Cde.Key2Read[52].GsGdsName, Cde.Key2Read[52].GsGdsKyg);
            GdsName53Cmd.Text = fsDisplayGdsName(Cde.Key2Read[53].GsGdsName, Cde.Key2Read[53].GsGdsKyg);
            GdsName54Cmd.Text = fsDisplayGdsName(Cde.Key2Read[54].GsGdsName, Cde.Key2Read[54].GsGdsKyg);
            GdsName55Cmd.Text = fsDisplayGdsName(Cde.Key2Read[55].GsGdsName, Cde.Key2Read[55].GsGdsKyg);
            GdsName56Cmd.Text = fsDisplayGdsName(Cde.Key2Read[56].GsGdsName, Cde.Key2Read[56].GsGdsKyg);
            GdsName57Cmd.Text = fsDisplayGdsName(Cde.Key2Read[57].GsGdsName, Cde.Key2Read[57].GsGdsKyg);
            GdsName58Cmd.Text = fsDisplayGdsName(Cde.Key2Read[58].GsGdsName, Cde.Key2Read[58].GsGdsKyg);
            GdsName59Cmd.Text = fsDisplayGdsName(Cde.Key2Read[59].GsGdsName, Cde.Key2Read[59].GsGdsKyg);
            GdsName60Cmd.Text = fsDisplayGdsName(Cde.Key2Read[60].GsGdsName, Cde.Key2Read[60].GsGdsKyg);
        }

        /// <summary>
        /// Chooses the price for each of the 60 slots using the same sources as the names: KeyRead
        /// for slot 1 and Key2Read[i] for the rest. It passes the slot number, a flag and the
        /// chosen amount to the three-argument overload. The flag iDan is 1 only when the second
        /// price replaced the first.
        /// </summary>
        private void ftDisplayGdsMech()
        {
            int iDan;
            decimal cDan;

            for (int i = 1; i <= 60; i++)
            {
                // Reset on every pass so that a purple flag set for one slot is not carried over
                // to the next slot.
                iDan = 0;
                if (i == 1)
                {
                    cDan = Cde.KeyRead.GcGdsMech;

                    // The second price wins only when all three conditions hold:
                    // St5.GiSldDspSaleSel is 1, GcGdsMech2 is non-zero, and GcGdsMech2 is strictly
                    // lower. Example: GcGdsMech 500 and GcGdsMech2 450 with the setting at 1 gives
                    // cDan 450 and iDan 1, so the label is purple. GcGdsMech2 0 or 550 leaves 500
                    // in black. Any setting other than 1 always shows GcGdsMech.
                    if (St5.GiSldDspSaleSel == 1 && Cde.KeyRead.GcGdsMech2 != 0 && Cde.KeyRead.GcGdsMech2 < cDan)
                    {
                        iDan = 1;
                        cDan = Cde.KeyRead.GcGdsMech2;
                    }
                    this.ftDisplayGdsMech(1, iDan, cDan);
                }
                else
                {
                    // Same choice as slot 1, but read from Key2Read at the loop index, so i runs
                    // from 2 to 60 here.
                    cDan = Cde.Key2Read[i].GcGdsMech;

                    if (St5.GiSldDspSaleSel == 1 && Cde.Key2Read[i].GcGdsMech2 != 0 && Cde.Key2Read[i].GcGdsMech2 < cDan)
                    {
                        iDan = 1;
                        cDan = Cde.Key2Read[i].GcGdsMech2;
                    }
                    this.ftDisplayGdsMech(i, iDan, cDan);
                }
            }
        }


        /// <summary>
        /// Sends one slot's price to its label. iNo picks exactly one of the 60 labels, and a value
        /// outside 1 to 60 matches no test, so nothing changes. The text comes from
        /// Vlu.gsCurToStr140 with a second argument of 1. The colour is black when iDan is 0 and
        /// purple for any other value.
        /// </summary>
        private void ftDisplayGdsMech(int iNo, int iDan, decimal cDan)
        {
            // Each line repeats the same two assignments for its own label. The text and the
            // colour are set together, so a slot that switches back to its first price also goes
            // back to black.
            if (iNo == 1) { GdsPrice01Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice01Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 2) { GdsPrice02Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice02Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 3) { GdsPrice03Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice03Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 4) { GdsPrice04Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice04Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 5) { GdsPrice05Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice05Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 6) { GdsPrice06Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice06Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 7) { GdsPrice07Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice07Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 8) { GdsPrice08Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice08Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 9) { GdsPrice09Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice09Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 10) { GdsPrice10Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice10Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 11) { GdsPrice11Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice11Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 12) { GdsPrice12Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice12Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 13) { GdsPrice13Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice13Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 14) { GdsPrice14Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice14Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 15) { GdsPrice15Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice15Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 16) { GdsPrice16Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice16Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 17) { GdsPrice17Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice17Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 18) { GdsPrice18Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice18Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 19) { GdsPrice19Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice19Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 20) { GdsPrice20Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice20Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 21) { GdsPrice21Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice21Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 22) { GdsPrice22Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice22Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 23) { GdsPrice23Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice23Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 24) { GdsPrice24Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice24Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 25) { GdsPrice25Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice25Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 26) { GdsPrice26Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice26Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 27) { GdsPrice27Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice27Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 28) { GdsPrice28Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice28Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 29) { GdsPrice29Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice29Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 30) { GdsPrice30Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice30Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 31) { GdsPrice31Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice31Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 32) { GdsPrice32Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice32Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 33) { GdsPrice33Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice33Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 34) { GdsPrice34Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice34Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 35) { GdsPrice35Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice35Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 36) { GdsPrice36Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice36Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 37) { GdsPrice37Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice37Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 38) { GdsPrice38Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice38Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 39) { GdsPrice39Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice39Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 40) { GdsPrice40Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice40Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 41) { GdsPrice41Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice41Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 42) { GdsPrice42Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice42Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 43) { GdsPrice43Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice43Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 44) { GdsPrice44Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice44Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 45) { GdsPrice45Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice45Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 46) { GdsPrice46Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice46Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 47) { GdsPrice47Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice47Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 48) { GdsPrice48Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice48Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 49) { GdsPrice49Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice49Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 50) { GdsPrice50Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice50Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 51) { GdsPrice51Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice51Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 52) { GdsPrice52Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice52Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 53) { GdsPrice53Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice53Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 54) { GdsPrice54Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice54Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 55) { GdsPrice55Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice55Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 56) { GdsPrice56Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice56Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 57) { GdsPrice57Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice57Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 58) { GdsPrice58Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice58Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 59) { GdsPrice59Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice59Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
            if (iNo == 60) { GdsPrice60Lbl.Text = Vlu.gsCurToStr140(cDan, 1); GdsPrice60Lbl.ForeColor = iDan == 0 ? Color.Black : Color.Purple; }
        }

        /// <summary>
        /// Builds the text for a name button, capped at 30 units as measured by Str.giLenH and cut
        /// by Str.gsLeftH. When GdsKyg is not the empty string, it is cut to 10 and trimmed. The
        /// name then gets 30 minus that length minus 1 for the joining space. Example: GdsKyg "ABC"
        /// has length 3, so the name is cut to 26, giving 26 + 1 + 3 = 30 at most. A GdsKyg longer
        /// than 10 is first cut to 10, which still leaves the name 19.
        /// </summary>
        private string fsDisplayGdsName(string GdsName, string GdsKyg)
        {
            string sName = "";

            if (GdsKyg != "")
            {
                // The budget for the name is measured on this cut and trimmed value. A GdsKyg made
                // only of spaces therefore counts as length 0, which gives the name 29 units.
                GdsKyg = Str.gsTrim(Str.gsLeftH(GdsKyg, 10));

                // The name part is trimmed after cutting so that trailing spaces do not push the
                // GdsKyg text away from it. The outer trim removes the joining space when the
                // trimmed GdsKyg is empty, for example when GdsKyg holds only spaces.
                sName = Str.gsTrim(Str.gsTrim(Str.gsLeftH(GdsName, 30 - Str.giLenH(GdsKyg) - 1))
                + " " + Str.gsTrim(Str.gsLeftH(GdsKyg, 10)));
            }
            else
            {
                // With no GdsKyg, the whole 30 units go to the name, which is cut and trimmed in
                // the same way as above.
                sName = Str.gsTrim(Str.gsLeftH(GdsName, 30));
            }
            return sName;
        }

        /// <summary>
        /// Releases the designer's components container together with the form. When disposing is
        /// false, only the base class runs, so managed objects are not touched on that path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null when the form has no designer-created components that need a
            // container, so the check prevents a null dereference.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call comes last so that the form's own resources are released after the
            // components it owns.
            base.Dispose(disposing);
        }

    }
}
