// KICC 에이전트 대체 (stand-in): 127.0.0.1 의 HTTP 서비스 (src/ 가 http://127.0.0.1:80/ 로 부른다, Van.GiVanKiccPort).
// 실행: mono KiccAgent.exe [포트, 기본 80]. 요청: ?callback=<이름>&REQ=<코드>^... (VanCardFrom D1/D4, VanMoneyFrm B1/B2,
// VanSupyoFrm C1). [2]금액 [3]할부 [4]원거래일자 [5]원승인번호 [8]식별번호, C1 은 [3]수표종류 [19]수표번호.
// 응답: <callback>({'SUC':'00','MSG':..,'RS04':'0000',...}) - Van.gsKiccJsonReturn 이 읽는 형식.
// 금액 0 이하, 원승인번호 없는 취소, 수표번호/종류 없음은 거절 (RS04 8000).
using System;
using System.Globalization;
using System.Net;
using System.Text;

static class KiccAgent
{
    static int fiSeq;

    static void Main(string[] args)
    {
        string lsPrefix = "http://127.0.0.1:" + (args.Length > 0 ? args[0] : "80") + "/";
        var ls = new HttpListener();
        ls.Prefixes.Add(lsPrefix);
        ls.Start();
        Console.WriteLine("KiccAgent " + lsPrefix);
        while (true)
        {
            var ctx = ls.GetContext();
            try
            {
                string lsCb = ctx.Request.QueryString["callback"] ?? "jsonp", lsReq = ctx.Request.QueryString["REQ"] ?? "";
                string lsRes = lsCb + "(" + gsAnswer(lsReq) + ")";
                Console.WriteLine(lsReq + " -> " + lsRes);
                byte[] b = Encoding.UTF8.GetBytes(lsRes);
                ctx.Response.ContentType = "text/javascript; charset=utf-8";
                ctx.Response.ContentLength64 = b.Length;
                ctx.Response.OutputStream.Write(b, 0, b.Length);
                ctx.Response.Close();
            }
            catch (Exception e) { Console.WriteLine(e.Message); }   // 이미 닫힌 요청 (HttpListener 가 411 로 답한 POST 등)
        }
    }

    static string gsAnswer(string lsReq)
    {
        string[] f = (lsReq + new string('^', 20)).Split('^');
        string lsCode = f[0], lsWhy = null;
        bool lbCancel = lsCode == "D4" || lsCode == "B2";
        decimal.TryParse(f[2], NumberStyles.Any, CultureInfo.InvariantCulture, out decimal lcAmt);
        if (Array.IndexOf(new[] { "D1", "D4", "B1", "B2", "C1" }, lsCode) < 0) lsWhy = "지원하지 않는 거래";
        else if (lcAmt <= 0) lsWhy = "금액 오류";
        else if (lbCancel && f[5] == "") lsWhy = "원승인번호 없음";
        else if (lsCode == "C1" && (f[19] == "" || f[3] == "")) lsWhy = "수표번호/종류 없음";

        DateTime ldNow = DateTime.Now;
        fiSeq = (fiSeq + 1) % 100;
        var sb = new StringBuilder("{");
        void Add(string k, string v) { sb.Append(sb.Length > 1 ? "," : "").Append("'" + k + "':'" + v.Replace(",", " ").Replace("'", " ") + "'"); }
        Add("SUC", "00");
        Add("RQ01", lsCode);
        Add("RQ02", "9000000001");
        Add("RQ04", lsCode == "C1" ? f[19] : lsCode.StartsWith("B") ? f[8] : "9410-12**-****-3456");
        Add("RS07", ldNow.ToString("yyMMddHHmmss"));
        if (lsWhy != null)
        {
            Add("RS04", "8000");
            Add("MSG", lsWhy);
        }
        else
        {
            Add("RS04", "0000");
            Add("MSG", lbCancel ? "취소승인" : "정상승인");
            Add("RS05", "0099");
            Add("RS09", ldNow.ToString("HHmmss") + fiSeq.ToString("00"));
            Add("RS12", "테스트카드");
            Add("RS13", "700000001");
            Add("RS14", "테스트매입");
            Add("RS17", lbCancel ? "원승인 " + f[5] : "금액 " + lcAmt.ToString("0"));
        }
        return sb.Append("}").ToString();
    }
}
