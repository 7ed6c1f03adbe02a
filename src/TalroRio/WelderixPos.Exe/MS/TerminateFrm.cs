/*
 * Copies the current record of the shared recordset Ado.GAdoRst1 into one row of the vaSpread1
 * grid, one field per column. The method keeps no state of its own. The caller must open the
 * recordset, move it to the wanted record and pass the target row, and must also advance the
 * cursor between calls. Text fields pass through Str helpers, date and time pairs through Com
 * helpers, and amounts through Vlu.gsCurToStr140.
 */
namespace MS
{
	using System.Windows.Forms;
	using ADODB;
		
	/// <summary>
	/// 영수증미종료자료 수정하기
	/// </summary>
	public partial class TerminateFrm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The grid picks a cell by Row and Col before Value is set, so each Col assignment must
		/// come before its Value. iLn is used as given, with no range check. A database null comes
		/// back as DBNull, whose ToString gives an empty string, so the Str helpers get text rather
		/// than null.
		/// </summary>
		private void ftDisplaySpreadRtn(int iLn)
		{
			this.vaSpread1.Row = iLn;
			this.vaSpread1.Col = 1;
			this.vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst1.Fields["TemChtNo"].Value.ToString()));
			this.vaSpread1.Col = 2;
			// The start date and start time are joined by one space into a single cell. Column 3
			// does the same for the write date and time.
			this.vaSpread1.Value = "" + Com.gsDate8To_Fm(Str.gsGetNullTrim(Ado.GAdoRst1.Fields["TemStDate"].Value.ToString())) + " " + Com.gsTime6To_Fm(Str.gsGetNullTrim(Ado.GAdoRst1.Fields["TemStTime"].Value.ToString()));
			this.vaSpread1.Col = 3;
			this.vaSpread1.Value = "" + Com.gsDate8To_Fm(Str.gsGetNullTrim(Ado.GAdoRst1.Fields["TemWrtDate"].Value.ToString())) + " " + Com.gsTime6To_Fm(Str.gsGetNullTrim(Ado.GAdoRst1.Fields["TemWrtTime"].Value.ToString()));
			this.vaSpread1.Col = 4;
			// Columns 4 and 9 both read TemHab, so the same total appears twice in the row.
			this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["TemHab"].Value.ToString())); //합
			this.vaSpread1.Col = 5;
			this.vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst1.Fields["PcdNo"].Value.ToString()));
			this.vaSpread1.Col = 6;
			this.vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PcdName"].Value.ToString());
			this.vaSpread1.Col = 7;
			// Column 7 shows the date alone, with no time beside it.
			this.vaSpread1.Value = "" + Com.gsDate8To_Fm(Str.gsGetNullTrim(Ado.GAdoRst1.Fields["TemDate"].Value.ToString()));
			this.vaSpread1.Col = 8;
			this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["TemMnyInitGum"].Value.ToString())); //이월입금
			this.vaSpread1.Col = 9;
			this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["TemHab"].Value.ToString()));  //합
			this.vaSpread1.Col = 10;
			this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["TemMoney"].Value.ToString())); //비과세입금
			this.vaSpread1.Col = 11;
			this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["TemMnyInGum"].Value.ToString()));//과세입금
			this.vaSpread1.Col = 12;
			this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["TemJaSangpum"].Value.ToString())); //자상품판매액
			this.vaSpread1.Col = 13;
			this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["TemTaSangpum"].Value.ToString()));//타상품판매액
			this.vaSpread1.Col = 14;
			this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["TemCoin"].Value.ToString())); //현금합계
			this.vaSpread1.Col = 15;
			this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["TemPoint"].Value.ToString()));//포인트
			this.vaSpread1.Col = 16;
			this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["TemCard"].Value.ToString())); //신용카드
			this.vaSpread1.Col = 17;
			this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["TemOisang"].Value.ToString()));//외상
			this.vaSpread1.Col = 18;
			this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["TemCSobi"].Value.ToString())); //현금소비액
			this.vaSpread1.Col = 19;
			this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["TemMnyDpsGum"].Value.ToString()));//적립금입금
			this.vaSpread1.Col = 20;
			this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["TemMnyJkpGum"].Value.ToString())); //적립금출금
			this.vaSpread1.Col = 21;
			this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["TemMnyNowGum"].Value.ToString()));//적립금잔액
			this.vaSpread1.Col = 22;
			this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["TemMnyInpGum"].Value.ToString())); //원비
			this.vaSpread1.Col = 23;
			this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["TemMnyRmdGum"].Value.ToString()));//산출액
			this.vaSpread1.Col = 24;
			// The last column is set to an empty string rather than filled from the record, so a
			// value left there by an earlier fill of this row is cleared.
			this.vaSpread1.Value = "";
		}
	}
}
