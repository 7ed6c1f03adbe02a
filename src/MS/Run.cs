/*
 * Startup steps: printer setup before logon, and after it session setup that decides whether this
 * computer may keep working. gtFirstRunAfterOn clears GiComputerLogOff and turns ARITHABORT on. It
 * then sets the flag with a message when the computer-logon check returns 0 or the stored version
 * number is above 1, and skips both checks for super-admin users.
 */
namespace MS
{
	using System.Windows.Forms;
	using VB = Microsoft.VisualBasic;
	
	// 프로그램 시작 처리
	internal class Run
	{
		public static int GiComputerLogOff = 0;
		public static string GsComputerLogOffMsg;
		private static string fStrSQL;
		
		public static void gtFirstRunBeforeOn()
		{
			Prt.gtPrintInit();	//영수증 프린터 줄바꿈, 확대 인쇄 코드
		}

        public static void gtFirstRunAfterOn()
		{
			GiComputerLogOff = 0;
			
			ftSET_ARITHABORT_ON();
			
			Com.GiCompterLogOn = Reg.giGetRegistry(0, "CompterLogOn");
			if (Com.GiOnLineChk == 1 && !Com.gbLogIDisSuperAdmin(Com.GsUserID))
			{
				if (Cdf.giComputerLogOn(Com.GiCompterLogOn, Sts.GsSetInstallDate) == 0)
				{
					GiComputerLogOff = 1;
					GsComputerLogOffMsg = "* 접속 권한이 없는 컴퓨터 입니다 !";
				}
			}
			
			int wiProgNewVersionNo = Reg.giGetRegistry(0, "ProgramVersionNo", 1);
			if (1 < wiProgNewVersionNo && !Com.gbLogIDisSuperAdmin(Com.GsUserID))
			{
				// If both checks fail, this message replaces the first one, while the flag stays
				// 1.
				GiComputerLogOff = 1;
				GsComputerLogOffMsg = "* 업데이트 후 사용가능 합니다 !";
			}

            Dte.gtLoadDateChgText();
		}
		
		//--------------------------------------------
		//SET ARITHABORT ON
		//--------------------------------------------
		public static void ftSET_ARITHABORT_ON()
		{
			fStrSQL = " SET ARITHABORT ON ";
			if (fStrSQL != "")
			{
				Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
			}
			
			if (Com.GiOnLineChk == 1 && Sts.GiSetMainMySQL == 1)
			{
				// Clearing the text skips the second connection when online with the MySQL main
				// setting.
				fStrSQL = "";
			}
			if (fStrSQL != "")
			{
                Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
			}
		}
	}
}
