/*
 * Opens an ADO connection to a SQL Server database whose server, database, login and port are
 * first read from a web page. giGetChatServer calls gtGetChatServerIp, which fetches the page over
 * HTTPS and hands its text to gtSetChatServerIp. That parser fills the shared static fields, which
 * giGetChatServer then checks and passes to fsGetConnString. Errors from the request or from the
 * open are stored in Com.GsErrMessage instead of being thrown.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Net;
using Microsoft.VisualBasic;
using ADODB;

namespace MS {
    class Ref {
        
        private static ADODB.Connection fAdoCon = new ADODB.ConnectionClass();
        public static int GiDB_MySQL = 0;
        /// <summary>
        /// These fields are overwritten on every gtSetChatServerIp call and stay empty when the
        /// page returns nothing.
        /// </summary>
        private static string fsDB_Server = "";
        private static string fsDB_DB = "";
        private static string fsDB_UID = "";
        private static string fsDB_PWD = "";
        private static string fsDB_Port = "";
        #region DB 연결
        // SMT SQL DB에 ADO Connection 함
        public static int giGetChatServer(ref ADODB.Connection AdoCon) {
            // Returns 1 when the connection opened, or 0 when a setting is missing or Open throws;
            // the caller's connection object is changed in place.
            int iRtn = 0;

            gtGetChatServerIp(); // web으로 ip받음
            string strCharset = ";charset=EUC-KR";

            // The port is not tested here because the parser defaults it, and after an empty reply
            // the other fields are empty too, so nothing is opened.
            if (fsDB_Server != "" && fsDB_DB != "" && fsDB_UID != "" && fsDB_PWD != "") {
                try {
                    AdoCon.ConnectionTimeout = 10;
                    // In ADO, a CommandTimeout of 0 lets commands run with no time limit.
                    AdoCon.CommandTimeout = 0;
                    AdoCon.CursorLocation = CursorLocationEnum.adUseClient;

                    AdoCon.Open(fsGetConnString(fsDB_Server, fsDB_DB, fsDB_UID, fsDB_PWD, fsDB_Port) + strCharset, "", "", 0);
                    iRtn = 1;
                } catch (Exception Ex) {
                    iRtn = 0;
                    Com.GsErrMessage = Ex.Message;
                }
                }
            return iRtn;
        }
        private static string fsGetConnString(string sSever, string sDB, string sID, string sPass, string sPort) {
            string sRtn = "";
            // For example, server "srv" and database "Shop" give "server=srv;driver={SQL
            // Server};uid=...;pwd=...;database=Shop", then ";port=1433" is added, and the caller
            // appends the charset.
            sRtn = "server=" + sSever + ";driver={SQL Server};uid=" + sID + ";pwd=" + sPass + ";database=" + sDB;

            if (sPort != "") {
                sRtn = sRtn + ";port=" + sPort;
            }

            return sRtn;
        }
        public static void gtGetChatServerIp() {
            // webserver에서 chatserver ip 가져온다.
            string strURL = "https://posweb.example/msposweblogon.php?hh=00028888&hs=0";
            string strHtml = "";
            try {
                HttpWebRequest myRequest = (HttpWebRequest)HttpWebRequest.Create(strURL);
                HttpWebResponse myResponse = (HttpWebResponse)myRequest.GetResponse();
                if (myResponse.StatusCode == HttpStatusCode.OK) {
                    // Code page 949 is Korean, and the third argument lets a byte-order mark
                    // override it.
                    StreamReader sr = new StreamReader(myResponse.GetResponseStream(), System.Text.Encoding.GetEncoding(949), true);
                    string myHtml = sr.ReadToEnd().Trim();
                    strHtml = myHtml;
                    sr.Close();
                    myResponse.Close();
                }
                // This also runs with an empty string when the status is not OK, which clears
                // every setting.
                gtSetChatServerIp(strHtml);
            } catch (Exception Ex) {
                Com.GsErrMessage = Ex.Message;
            }
        }
        public static void gtSetChatServerIp(string strHtml) {
            // Clearing first keeps values from an earlier call from surviving a failed or partial
            // reply.
            fsDB_Server = "";
            fsDB_DB = "";
            fsDB_UID = "";
            fsDB_PWD = "";
            fsDB_Port = "";
            // 웹서버로부터 리스트 받음.
            if (Str.gsTrim(strHtml) == "")
                return;

            // "<P>" tags become line breaks and carriage returns are dropped, so splitting on line
            // feeds gives one entry per line.
            strHtml = Str.gsReplace(strHtml, "<P>", Str.vbCrLf());
            strHtml = Str.gsReplace(strHtml, Str.gsChr(13), "");

            int liCnt = Str.giSplitString(strHtml, Str.gsChr(10), 1);

            if (liCnt < 1)
                return;

            string strItem;
            // Entries are read from Str.GsSplitStr1 at indexes 1 through the returned count.
            for (int i = 1; i <= liCnt; i++) {
                strItem = Str.GsSplitStr1[i];

                // Each line is matched on its first seven characters; "~MyIP : srv" yields "srv",
                // taken from character 8 on and trimmed. A later line with the same key wins.
                if (Str.gsLeft(strItem, 7) == "~Name :") {
                    Str.gsTrim(Str.gsMid(strItem, 8)); // 사용하지 않는 로직
                }
                if (Str.gsLeft(strItem, 7) == "~MyIP :") {
                    fsDB_Server = Str.gsTrim(Str.gsMid(strItem, 8));
                }
                if (Str.gsLeft(strItem, 7) == "~MyDB :") {
                    fsDB_DB = Str.gsTrim(Str.gsMid(strItem, 8));
                }
                if (Str.gsLeft(strItem, 7) == "~MyID :") {
                    fsDB_UID = Str.gsTrim(Str.gsMid(strItem, 8));
                }
                if (Str.gsLeft(strItem, 7) == "~Pass :") {
                    fsDB_PWD = Str.gsTrim(Str.gsMid(strItem, 8));
                }
                if (Str.gsLeft(strItem, 7) == "~Port :") {
                    fsDB_Port = Str.gsTrim(Str.gsMid(strItem, 8));
                }
            }

            // A "?" or blank value falls back to a built-in default.
            if (fsDB_UID == "?" || fsDB_UID == "") {
                fsDB_UID = "WELDERIX";
            }

            if (fsDB_PWD == "?" || fsDB_PWD == "") {
                fsDB_PWD = "<DB_PASSWORD>";
            }

            if (fsDB_Port == "?" || fsDB_Port == "") {
                fsDB_Port = "1433";
            }
        }
        #endregion
        private static string fStrSQL;
    }
}
