using System;
using System.Windows.Forms;

namespace MS
{
    /// <summary>
    /// GV holds process-wide settings in static fields. Each string starts as "" rather than null,
    /// so checking for "" covers the unset case until something else is assigned.
    /// </summary>
    public static class GV
    {
		// 공통 변수 정의
        public static Form		MdiForm;			// 메인폼

        public static string	AppDrive="";		// 프로그램 구동 드라이브
        public static string	AppPath="";			// 프로그램 구동 PATH
        public static string    PosNo="";           // 계산대 번호
        public static string    PosName="";         // 계산대 이름
        public static string	MainDir="";			// 프로그램 루트 폴더
        public static string    LogPath="";         // 로그 PATH

        // 환경파일에서 읽어옴
        public static string MainDbServer="";	    // 메인 Local DB 서버명
        public static string MainDb="";             // 메인 Local DB 명
        public static string MainDbId="";           // 메인 Local DB 계정명
        public static string MainDbPass="";         // 메인 Local DB 계정암호
        public static string MainDbPort="";         // 메인 Local DB 포트

        public static string PosDbServer="";	    // POS Local DB 서버명
        public static string PosDb="";              // POS Local DB 명
        public static string PosDbId="";            // POS Local DB 계정명
        public static string PosDbPass="";          // POS Local DB 계정암호
        public static string PosDbPort="";          // POS Local DB 포트

        public static string IdNum="";              // 사업자번호 설치번호
        public static string Ic_KeyId="";           // 설치번호2
		public static string PosId="";              // POS ID
        
        // 셋팅 변수 초기화
        public static void FuncVariableInits()
        {
            // This resets only GV. NIC values and the CV and GC constants are untouched. MdiForm
            // goes back to null, so anything reading GV.MdiForm after this call must handle null.
            MdiForm     = null;

            AppDrive    = "";
            AppPath     = "";
            PosNo       = "";
            PosName     = "";
            MainDir     = "";
            LogPath     = "";

			MainDbServer	= "";
            MainDb			= "";
            MainDbId		= "";
            MainDbPass		= "";
            MainDbPort		= "";
			
            PosDbServer	    = "";
            PosDb			= "";
            PosDbId			= "";
            PosDbPass		= "";
            PosDbPort		= "";
			
            IdNum		= "";
            Ic_KeyId	= "";
            PosId		= "";
        }
    }

    /// <summary>
    /// FuncVariableInits does not reset NIC, so its values outlive a GV reset. NiceInitGbn and
    /// NiceNextYn start as "N", the other strings as "", and Nice_Handle as 0.
    /// </summary>
    public static class NIC
    {
		// NICE 전용 변수

        public static int Nice_Handle			= 0;        // RespListenSock
        public static int Nice_RcpListenPort	= 9901;     // Nice Kicc 서버 대기 포트

        public static string NiceInitGbn	="N";
        public static string NiceArs		="";
        public static string NiceData		="";
        public static string NiceNextYn	="N";
        public static string NiceErr		="";
        public static string NiceIc			="";
        public static string NiceCode		="";
        public static string NiceVanInfo	="";

        /// <summary>
        /// TCP Buffer : FAL_SND_BUFFER = 4096
        /// </summary>
        public static string NiceDataBuffer	="";
    }

    public static class CV
    {
        // 카드밴사 구분 Define : 최대 10개
        public const int VAN_KIS		= 0;	// 0 : KIS
        public const int VAN_NICE		= 1;	// 1 : NICE
        /// <summary>
        /// No VAN_ value is 2; the numbering goes 0, 1, 3, 4, so a stored 2 matches none of these.
        /// </summary>
        public const int VAN_KOVAN		= 3;	// 3 : KOVAN
        public const int VAN_SMATRO		= 4;	// 4 : SMARTRO
        public const int VAN_FDIK		= 5;	// 5 : FDIK
        public const int VAN_KIC		= 6;	// 6 : KIC
        public const int VAN_KIS_SIGN	= 7;	// 7 : KIS+사인크레오

        /// <summary>
        /// This is a separate 0-to-7 set that reuses the VAN_ numbers: 0 is both VAN_KIS and
        /// INVAN_7773108. Compare a value only against the set it was stored from.
        /// </summary>
        public const int INVAN_7773108	= 0;	// KICC Tid
        public const int INVAN_2016SIT	= 1;	// KIS Tid
        public const int INSA_7773311	= 2;	// KIS 포인트승인 Tid(7773311)
        public const int INVAN_2181031	= 3;	// KIC Tid
        public const int RBIN_3400542	= 4;	// FDIK 금융망 Tid
        public const int RBIN_1793555	= 5;	// FDIK 금융망 Tid
        public const int INSA_2016POINT	= 6;	// 인사이트
        public const int INSA_2016AUTH	= 7;	// 인사이트+리버포인트

        public const int VANDAN_COMPAGE		= 1;	// 코인팩 동전지급기
        public const int VANDAN_KIS_SIGN	= 5;	// 사인크레오
    }

    /// <summary>
    /// These are char constants. '2' is code 50 and '3' is code 51, so comparing them with the
    /// integers 2 or 3 is always false.
    /// </summary>
    public static class GC
    {
		// 일부 정수형 Define

        // 프린트 타입 정의
        public const char PRINT_CENTER	= '2';	// 중앙인쇄
        public const char PRINT_BOLD	= '3';	// 이중폭
    }

}
