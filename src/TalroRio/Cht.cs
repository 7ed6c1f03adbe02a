using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Security.Cryptography;

namespace MS
{
    partial class Cht
    {
        #region 사용자정의 함수 : gtPsnMast_Clear
        /// <summary>
        /// Resets the patient master buffers to zero, with the date set to an empty string. iSel
        /// picks the target: 0 clears both Read and Write, 1 clears only Read, 2 clears only Write.
        /// Any other value clears nothing and raises no error, so a caller that passes a wrong
        /// selector keeps the old values without any sign of it.
        /// </summary>
        public static void gtPsnMast_Clear(int iSel)
        {
            //Read
            if (iSel == 0 || iSel == 1)
            {
                // The Read block and the Write block list the same fields in the same order. A
                // field added to one buffer has to be added to both blocks. Otherwise a clear with
                // iSel 0 leaves that field holding its value from the previous record.
                Cht.PsnMastRead.GiPmsIDX = 0;//IDX
                // The date is the only text field here. It is reset to an empty string rather than
                // null, so after a clear it never holds null.
                Cht.PsnMastRead.GsPmsDate = "";//작업일자
                Cht.PsnMastRead.GiPmsDay = 0;//일수
                Cht.PsnMastRead.GcPmsPsnKey = 0;//환자인덱스
                Cht.PsnMastRead.GcPmsMeip = 0;//면제신청(본인금액)
                Cht.PsnMastRead.GcPmsMeipEx = 0;//예외식비/식재료대/조리원인건비
                Cht.PsnMastRead.GcPmsMeipPs = 0;//특수식
                Cht.PsnMastRead.GcPmsMiTax = 0;//보험-급여금액(과세)
                Cht.PsnMastRead.GcPmsMiGum = 0;//보험-급여금액(과세)
                Cht.PsnMastRead.GcPmsMiBuga = 0;//보험-급여금액(비급여)
                Cht.PsnMastRead.GcPmsMiNtx = 0;//보험-급여금액(비과세)
                Cht.PsnMastRead.GcPmsMiZtx = 0;//보험-급여금액(영세)
                Cht.PsnMastRead.GcPmsMiDc = 0;//보험-할인금액
                Cht.PsnMastRead.GcPmsMiJikup = 0;//보험-직수입금액

                // The insurer group continues here. It has the payment split into money, account
                // and card, where the Mc groups have a collected amount split the same three ways.
                Cht.PsnMastRead.GcPmsMiMiji = 0;//보험-미지급금액
                Cht.PsnMastRead.GcPmsMiIik = 0;//보험-입급완료(급여과세)
                Cht.PsnMastRead.GcPmsMiChaek = 0;//보험-미수채권
                Cht.PsnMastRead.GcPmsMiMech1 = 0;//보험-목차별 소계 1
                Cht.PsnMastRead.GcPmsMiMech2 = 0;//보험-목차별 소계 2
                Cht.PsnMastRead.GcPmsMiUnban = 0;//보험-운반비
                Cht.PsnMastRead.GcPmsMiSangHa = 0;//보험-상한초과금
                Cht.PsnMastRead.GcPmsMiMny = 0;//보험-화폐
                Cht.PsnMastRead.GcPmsMiOis = 0;//보험-장기요양보험료
                Cht.PsnMastRead.GcPmsMiOin = 0;//보험-장기요양보험급여
                Cht.PsnMastRead.GcPmsMiJikupMony = 0;//보험-직수입 금액
                Cht.PsnMastRead.GcPmsMiJikupTong = 0;//보험-직수입 통장
                Cht.PsnMastRead.GcPmsMiJikupCard = 0;//보험-직수입 카드
                Cht.PsnMastRead.GcPmsMiMeipTaxs = 0;//보험-면제 면세*금액
                Cht.PsnMastRead.GcPmsMiMeipMony = 0;//보험-면제 현금영수증

                // Each of the three total triples (Mech, Mech1, Mech2) comes just before an Mc,
                // Mc1 or Mc2 group. Those three groups share the same suffixes, so a suffix added
                // to one group belongs in all three, in both blocks.
                Cht.PsnMastRead.GcPmsMech = 0;//금액합계1
                Cht.PsnMastRead.GcPmsMechEx = 0;//금액합계1-식비
                Cht.PsnMastRead.GcPmsMechPs = 0;//금액합계1-특수식

                Cht.PsnMastRead.GcPmsMcTax = 0;//본인-급여금액(과세)
                Cht.PsnMastRead.GcPmsMcGum = 0;//본인-급여금액(과세)
                Cht.PsnMastRead.GcPmsMcBuga = 0;//본인-급여금액(비급여)
                Cht.PsnMastRead.GcPmsMcNtx = 0;//본인-급여금액(비과세)
                Cht.PsnMastRead.GcPmsMcZtx = 0;//본인-급여금액(영세)
                Cht.PsnMastRead.GcPmsMcDc = 0;//본인-할인금액
                Cht.PsnMastRead.GcPmsMcSugum = 0;//본인-본인부담금액
                Cht.PsnMastRead.GcPmsMcMisu = 0;//본인-환자미수금
                Cht.PsnMastRead.GcPmsMcIik = 0;//본인-입급완료(과세)
                Cht.PsnMastRead.GcPmsMcChaek = 0;//본인-미수채권
                Cht.PsnMastRead.GcPmsMcMeip1 = 0;//본인-면제생산금액
                Cht.PsnMastRead.GcPmsMcMeip2 = 0;//본인-면제조제료
                Cht.PsnMastRead.GcPmsMcUnban = 0;//본인-운반비
                Cht.PsnMastRead.GcPmsMcSangHa = 0;//본인-상한초과금
                Cht.PsnMastRead.GcPmsMcMny = 0;//본인-화폐
                Cht.PsnMastRead.GcPmsMcOis = 0;//본인-장기요양보험료
                Cht.PsnMastRead.GcPmsMcOin = 0;//본인-장기요양보험급여
                Cht.PsnMastRead.GcPmsMcSugumMony = 0;//본인-수금 금액
                Cht.PsnMastRead.GcPmsMcSugumTong = 0;//본인-수금 통장
                Cht.PsnMastRead.GcPmsMcSugumCard = 0;//본인-수금 카드
                Cht.PsnMastRead.GcPmsMcMechTaxs = 0;//본인-면제 면세*금액
                Cht.PsnMastRead.GcPmsMcMechMony = 0;//본인-면제 현금영수증

                // This is the second total triple, which comes before the Mc1 group. It resets the
                // same suffixes as the Mech triple and the Mc group.
                Cht.PsnMastRead.GcPmsMech1 = 0;//금액합계2
                Cht.PsnMastRead.GcPmsMech1Ex = 0;//금액합계2-식비
                Cht.PsnMastRead.GcPmsMech1Ps = 0;//금액합계2-특수식

                Cht.PsnMastRead.GcPmsMc1Tax = 0;//본인-급여금액(과세)
                Cht.PsnMastRead.GcPmsMc1Gum = 0;//본인-급여금액(과세)
                Cht.PsnMastRead.GcPmsMc1Buga = 0;//본인-급여금액(비급여)
                Cht.PsnMastRead.GcPmsMc1Ntx = 0;//본인-급여금액(비과세)
                Cht.PsnMastRead.GcPmsMc1Ztx = 0;//본인-급여금액(영세)
                Cht.PsnMastRead.GcPmsMc1Dc = 0;//본인-할인금액
                Cht.PsnMastRead.GcPmsMc1Sugum = 0;//본인-본인부담금액
                Cht.PsnMastRead.GcPmsMc1Misu = 0;//본인-환자미수금
                Cht.PsnMastRead.GcPmsMc1Iik = 0;//본인-입급완료(과세)
                Cht.PsnMastRead.GcPmsMc1Chaek = 0;//본인-미수채권
                Cht.PsnMastRead.GcPmsMc1Meip1 = 0;//본인-면제생산금액
                Cht.PsnMastRead.GcPmsMc1Meip2 = 0;//본인-면제조제료
                Cht.PsnMastRead.GcPmsMc1Unban = 0;//본인-운반비
                Cht.PsnMastRead.GcPmsMc1SangHa = 0;//본인-상한초과금
                Cht.PsnMastRead.GcPmsMc1Mny = 0;//본인-화폐
                Cht.PsnMastRead.GcPmsMc1Ois = 0;//본인-장기요양보험료
                Cht.PsnMastRead.GcPmsMc1Oin = 0;//본인-장기요양보험급여
                Cht.PsnMastRead.GcPmsMc1SugumMony = 0;//본인-수금 금액
                Cht.PsnMastRead.GcPmsMc1SugumTong = 0;//본인-수금 통장
                Cht.PsnMastRead.GcPmsMc1SugumCard = 0;//본인-수금 카드
                Cht.PsnMastRead.GcPmsMc1MechTaxs = 0;//본인-면제 면세*금액
                Cht.PsnMastRead.GcPmsMc1MechMony = 0;//본인-면제 현금영수증


                // This is the third total triple, which comes before the Mc2 group. Its suffixes
                // match the first two triples.
                Cht.PsnMastRead.GcPmsMech2 = 0;//금액합계3
                Cht.PsnMastRead.GcPmsMech2Ex = 0;//금액합계3-식비
                Cht.PsnMastRead.GcPmsMech2Ps = 0;//금액합계3-특수식

                Cht.PsnMastRead.GcPmsMc2Tax = 0;//본인-급여금액(과세)
                Cht.PsnMastRead.GcPmsMc2Gum = 0;//본인-급여금액(과세)
                Cht.PsnMastRead.GcPmsMc2Buga = 0;//본인-급여금액(비급여)
                Cht.PsnMastRead.GcPmsMc2Ntx = 0;//본인-급여금액(비과세)
                Cht.PsnMastRead.GcPmsMc2Ztx = 0;//본인-급여금액(영세)
                Cht.PsnMastRead.GcPmsMc2Dc = 0;//본인-할인금액
                Cht.PsnMastRead.GcPmsMc2Sugum = 0;//본인-본인부담금액
                Cht.PsnMastRead.GcPmsMc2Misu = 0;//본인-환자미수금
                Cht.PsnMastRead.GcPmsMc2Iik = 0;//본인-입급완료(과세)
                Cht.PsnMastRead.GcPmsMc2Chaek = 0;//본인-미수채권
                Cht.PsnMastRead.GcPmsMc2Meip1 = 0;//본인-면제생산금액
                Cht.PsnMastRead.GcPmsMc2Meip2 = 0;//본인-면제조제료
                Cht.PsnMastRead.GcPmsMc2Unban = 0;//본인-운반비
                Cht.PsnMastRead.GcPmsMc2SangHa = 0;//본인-상한초과금
                Cht.PsnMastRead.GcPmsMc2Mny = 0;//본인-화폐
                Cht.PsnMastRead.GcPmsMc2Ois = 0;//본인-장기요양보험료
                Cht.PsnMastRead.GcPmsMc2Oin = 0;//본인-장기요양보험급여
                Cht.PsnMastRead.GcPmsMc2SugumMony = 0;//본인-수금 금액
                Cht.PsnMastRead.GcPmsMc2SugumTong = 0;//본인-수금 통장
                Cht.PsnMastRead.GcPmsMc2SugumCard = 0;//본인-수금 카드
                Cht.PsnMastRead.GcPmsMc2MechTaxs = 0;//본인-면제 면세*금액
                Cht.PsnMastRead.GcPmsMc2MechMony = 0;//본인-면제 현금영수증
            }

            //Write
            if (iSel == 0 || iSel == 2)
            {
                // The Write block is reached for iSel 0 or 2. With 0 it runs after the Read block,
                // so both buffers end with identical blank values.
                Cht.PsnMastWrite.GiPmsIDX = 0;//IDX
                // As in the Read block, the date is reset to an empty string, and every other
                // field is set to numeric zero.
                Cht.PsnMastWrite.GsPmsDate = "";//작업일자
                Cht.PsnMastWrite.GiPmsDay = 0;//일수
                Cht.PsnMastWrite.GcPmsPsnKey = 0;//환자인덱스
                Cht.PsnMastWrite.GcPmsMeip = 0;//면제신청(본인금액)
                Cht.PsnMastWrite.GcPmsMeipEx = 0;//예외식비/식재료대/조리원인건비
                Cht.PsnMastWrite.GcPmsMeipPs = 0;//특수식
                Cht.PsnMastWrite.GcPmsMiTax = 0;//보험-급여금액(과세)
                Cht.PsnMastWrite.GcPmsMiGum = 0;//보험-급여금액(과세)
                Cht.PsnMastWrite.GcPmsMiBuga = 0;//보험-급여금액(비급여)
                Cht.PsnMastWrite.GcPmsMiNtx = 0;//보험-급여금액(비과세)
                Cht.PsnMastWrite.GcPmsMiZtx = 0;//보험-급여금액(영세)
                Cht.PsnMastWrite.GcPmsMiDc = 0;//보험-할인금액
                Cht.PsnMastWrite.GcPmsMiJikup = 0;//보험-직수입금액

                Cht.PsnMastWrite.GcPmsMiMiji = 0;//보험-미지급금액
                Cht.PsnMastWrite.GcPmsMiIik = 0;//보험-입급완료(급여과세)
                Cht.PsnMastWrite.GcPmsMiChaek = 0;//보험-미수채권
                Cht.PsnMastWrite.GcPmsMiMech1 = 0;//보험-목차별 소계 1
                Cht.PsnMastWrite.GcPmsMiMech2 = 0;//보험-목차별 소계 2
                Cht.PsnMastWrite.GcPmsMiUnban = 0;//보험-운반비
                Cht.PsnMastWrite.GcPmsMiSangHa = 0;//보험-상한초과금
                Cht.PsnMastWrite.GcPmsMiMny = 0;//보험-화폐
                Cht.PsnMastWrite.GcPmsMiOis = 0;//보험-장기요양보험료
                Cht.PsnMastWrite.GcPmsMiOin = 0;//보험-장기요양보험급여
                Cht.PsnMastWrite.GcPmsMiJikupMony = 0;//보험-직수입 금액
                Cht.PsnMastWrite.GcPmsMiJikupTong = 0;//보험-직수입 통장
                Cht.PsnMastWrite.GcPmsMiJikupCard = 0;//보험-직수입 카드
                Cht.PsnMastWrite.GcPmsMiMeipTaxs = 0;//보험-면제 면세*금액
                Cht.PsnMastWrite.GcPmsMiMeipMony = 0;//보험-면제 현금영수증

                // The totals and the Mc, Mc1 and Mc2 groups below match the Read block field for
                // field. Keep them in the same order so the two blocks can be compared line by
                // line.
                Cht.PsnMastWrite.GcPmsMech = 0;//금액합계1
                Cht.PsnMastWrite.GcPmsMechEx = 0;//금액합계1-식비
                Cht.PsnMastWrite.GcPmsMechPs = 0;//금액합계1-특수식

                Cht.PsnMastWrite.GcPmsMcTax = 0;//본인-급여금액(과세)
                Cht.PsnMastWrite.GcPmsMcGum = 0;//본인-급여금액(과세)
                Cht.PsnMastWrite.GcPmsMcBuga = 0;//본인-급여금액(비급여)
                Cht.PsnMastWrite.GcPmsMcNtx = 0;//본인-급여금액(비과세)
                Cht.PsnMastWrite.GcPmsMcZtx = 0;//본인-급여금액(영세)
                Cht.PsnMastWrite.GcPmsMcDc = 0;//본인-할인금액
                Cht.PsnMastWrite.GcPmsMcSugum = 0;//본인-본인부담금액
                Cht.PsnMastWrite.GcPmsMcMisu = 0;//본인-환자미수금
                Cht.PsnMastWrite.GcPmsMcIik = 0;//본인-입급완료(과세)
                Cht.PsnMastWrite.GcPmsMcChaek = 0;//본인-미수채권
                Cht.PsnMastWrite.GcPmsMcMeip1 = 0;//본인-면제생산금액
                Cht.PsnMastWrite.GcPmsMcMeip2 = 0;//본인-면제조제료
                Cht.PsnMastWrite.GcPmsMcUnban = 0;//본인-운반비
                Cht.PsnMastWrite.GcPmsMcSangHa = 0;//본인-상한초과금
                Cht.PsnMastWrite.GcPmsMcMny = 0;//본인-화폐
                Cht.PsnMastWrite.GcPmsMcOis = 0;//본인-장기요양보험료
                Cht.PsnMastWrite.GcPmsMcOin = 0;//본인-장기요양보험급여
                Cht.PsnMastWrite.GcPmsMcSugumMony = 0;//본인-수금 금액
                Cht.PsnMastWrite.GcPmsMcSugumTong = 0;//본인-수금 통장
                Cht.PsnMastWrite.GcPmsMcSugumCard = 0;//본인-수금 카드
                Cht.PsnMastWrite.GcPmsMcMechTaxs = 0;//본인-면제 면세*금액
                Cht.PsnMastWrite.GcPmsMcMechMony = 0;//본인-면제 현금영수증

                Cht.PsnMastWrite.GcPmsMech1 = 0;//금액합계2
                Cht.PsnMastWrite.GcPmsMech1Ex = 0;//금액합계2-식비
                Cht.PsnMastWrite.GcPmsMech1Ps = 0;//금액합계2-특수식

                Cht.PsnMastWrite.GcPmsMc1Tax = 0;//본인-급여금액(과세)
                Cht.PsnMastWrite.GcPmsMc1Gum = 0;//본인-급여금액(과세)
                Cht.PsnMastWrite.GcPmsMc1Buga = 0;//본인-급여금액(비급여)
                Cht.PsnMastWrite.GcPmsMc1Ntx = 0;//본인-급여금액(비과세)
                Cht.PsnMastWrite.GcPmsMc1Ztx = 0;//본인-급여금액(영세)
                Cht.PsnMastWrite.GcPmsMc1Dc = 0;//본인-할인금액
                Cht.PsnMastWrite.GcPmsMc1Sugum = 0;//본인-본인부담금액
                Cht.PsnMastWrite.GcPmsMc1Misu = 0;//본인-환자미수금
                Cht.PsnMastWrite.GcPmsMc1Iik = 0;//본인-입급완료(과세)
                Cht.PsnMastWrite.GcPmsMc1Chaek = 0;//본인-미수채권
                Cht.PsnMastWrite.GcPmsMc1Meip1 = 0;//본인-면제생산금액
                Cht.PsnMastWrite.GcPmsMc1Meip2 = 0;//본인-면제조제료
                Cht.PsnMastWrite.GcPmsMc1Unban = 0;//본인-운반비
                Cht.PsnMastWrite.GcPmsMc1SangHa = 0;//본인-상한초과금
                Cht.PsnMastWrite.GcPmsMc1Mny = 0;//본인-화폐
                Cht.PsnMastWrite.GcPmsMc1Ois = 0;//본인-장기요양보험료
                Cht.PsnMastWrite.GcPmsMc1Oin = 0;//본인-장기요양보험급여
                Cht.PsnMastWrite.GcPmsMc1SugumMony = 0;//본인-수금 금액
                Cht.PsnMastWrite.GcPmsMc1SugumTong = 0;//본인-수금 통장
                Cht.PsnMastWrite.GcPmsMc1SugumCard = 0;//본인-수금 카드
                Cht.PsnMastWrite.GcPmsMc1MechTaxs = 0;//본인-면제 면세*금액
                Cht.PsnMastWrite.GcPmsMc1MechMony = 0;//본인-면제 현금영수증

                Cht.PsnMastWrite.GcPmsMech2 = 0;//금액합계3
                Cht.PsnMastWrite.GcPmsMech2Ex = 0;//금액합계3-식비
                Cht.PsnMastWrite.GcPmsMech2Ps = 0;//금액합계3-특수식

                Cht.PsnMastWrite.GcPmsMc2Tax = 0;//본인-급여금액(과세)
                Cht.PsnMastWrite.GcPmsMc2Gum = 0;//본인-급여금액(과세)
                Cht.PsnMastWrite.GcPmsMc2Buga = 0;//본인-급여금액(비급여)
                Cht.PsnMastWrite.GcPmsMc2Ntx = 0;//본인-급여금액(비과세)
                Cht.PsnMastWrite.GcPmsMc2Ztx = 0;//본인-급여금액(영세)
                Cht.PsnMastWrite.GcPmsMc2Dc = 0;//본인-할인금액
                Cht.PsnMastWrite.GcPmsMc2Sugum = 0;//본인-본인부담금액
                Cht.PsnMastWrite.GcPmsMc2Misu = 0;//본인-환자미수금
                Cht.PsnMastWrite.GcPmsMc2Iik = 0;//본인-입급완료(과세)
                Cht.PsnMastWrite.GcPmsMc2Chaek = 0;//본인-미수채권
                Cht.PsnMastWrite.GcPmsMc2Meip1 = 0;//본인-면제생산금액
                Cht.PsnMastWrite.GcPmsMc2Meip2 = 0;//본인-면제조제료
                Cht.PsnMastWrite.GcPmsMc2Unban = 0;//본인-운반비
                Cht.PsnMastWrite.GcPmsMc2SangHa = 0;//본인-상한초과금
                Cht.PsnMastWrite.GcPmsMc2Mny = 0;//본인-화폐
                Cht.PsnMastWrite.GcPmsMc2Ois = 0;//본인-장기요양보험료
                Cht.PsnMastWrite.GcPmsMc2Oin = 0;//본인-장기요양보험급여
                Cht.PsnMastWrite.GcPmsMc2SugumMony = 0;//본인-수금 금액
                Cht.PsnMastWrite.GcPmsMc2SugumTong = 0;//본인-수금 통장
                Cht.PsnMastWrite.GcPmsMc2SugumCard = 0;//본인-수금 카드
                Cht.PsnMastWrite.GcPmsMc2MechTaxs = 0;//본인-면제 면세*금액
                Cht.PsnMastWrite.GcPmsMc2MechMony = 0;//본인-면제 현금영수증
            }
        }
        #endregion
    }
}
