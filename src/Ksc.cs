using System;
using System.Text;

namespace MS
{
    // 한글 코드 (KS C 5601 완성형) : 데이터 송수신 화면이 로그인 뒤에 읽어 둔다.
    //   GsKscHanCode : 완성형 한글 2350 자 (코드 순서, CP949 B0A1 ~ C8FE)
    //   GsHangulCho  : 각 글자의 초성 (ㄱ ~ ㅎ, 초성 조회용)
    static class Ksc
    {
        public static string[] GsKscHanCode = new string[0];
        public static string[] GsHangulCho = new string[0];
        private const string fsCho = "ㄱㄲㄴㄷㄸㄹㅁㅂㅃㅅㅆㅇㅈㅉㅊㅋㅌㅍㅎ";

        public static void gtReadKscHanCode()
        {
            Encoding oEnc = Encoding.GetEncoding(949);
            string[] A = new string[2350];
            int n = 0;
            for (int i = 0xB0; i <= 0xC8; i++)
                for (int j = 0xA1; j <= 0xFE; j++)
                    A[n++] = oEnc.GetString(new byte[] { (byte)i, (byte)j });
            GsKscHanCode = A;
        }

        public static void gtReadHangulData()
        {
            GsHangulCho = Array.ConvertAll(GsKscHanCode, s => s.Length == 1 && s[0] >= '가' && s[0] <= '힣' ? fsCho[(s[0] - '가') / 588].ToString() : "");
        }
    }
}
