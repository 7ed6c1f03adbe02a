// WinHttp 대체 (stand-in): Windows 의 COM HTTP 클라이언트 WinHttp.WinHttpRequest 를 System.Net 위에서 대신한다.
// src/ 가 부르는 멤버만 (VanCardFrom, VanMoneyFrm, VanSupyoFrm 의 KICC 에이전트 호출): SetTimeouts, Open, Send,
// WaitForResponse, ResponseBody. Send 는 동기로 보내고 받는다. WinHttp 처럼 프록시를 쓰지 않고, HTTP 오류 상태도
// 본문을 돌려주며, 연결하지 못하거나 시간이 지나면 COM 개체처럼 COMException 을 낸다.
using System;
using System.IO;
using System.Net;
using System.Text;

namespace WinHttp
{
    public class WinHttpRequest
    {
        int fiConnect = 60000, fiReceive = 30000;
        string fsMethod = "GET", fsUrl = "";
        byte[] fBody = new byte[0];

        public void SetTimeouts(int ResolveTimeout, int ConnectTimeout, int SendTimeout, int ReceiveTimeout)
        {
            fiConnect = ConnectTimeout;
            fiReceive = ReceiveTimeout;
        }

        /// <summary>
        /// Async is ignored and Send always blocks; in WinHttp, Async true makes Send return at
        /// once and WaitForResponse wait.
        /// </summary>
        public void Open(string Method, string Url, object Async = null) { fsMethod = Method; fsUrl = Url; }

        public void Send(object Body = null)
        {
            var rq = (HttpWebRequest)WebRequest.Create(fsUrl);
            rq.Method = fsMethod;
            rq.Proxy = null;
            rq.Timeout = fiConnect + fiReceive;
            rq.ReadWriteTimeout = fiReceive;
            if (fsMethod != "GET")
            {
                byte[] data = Body as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(Body ?? ""));
                rq.ContentLength = data.Length;
                if (data.Length > 0) using (var s = rq.GetRequestStream()) s.Write(data, 0, data.Length);
            }
            HttpWebResponse rs;
            try { rs = (HttpWebResponse)rq.GetResponse(); }
            catch (WebException e) when (e.Response != null) { rs = (HttpWebResponse)e.Response; }
            catch (WebException e) { throw new System.Runtime.InteropServices.COMException(e.Message); }
            using (rs)
            using (var ms = new MemoryStream())
            {
                rs.GetResponseStream().CopyTo(ms);
                fBody = ms.ToArray();
            }
        }

        public bool WaitForResponse(object Timeout = null) { return true; }
        public object ResponseBody { get { return fBody; } }
    }

    public class WinHttpRequestClass : WinHttpRequest { }
}
