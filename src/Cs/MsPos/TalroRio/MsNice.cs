/*
 * Exchanges fixed-width text messages with a card-terminal DLL through two native entry points and
 * turns the replies into field structs. The three short commands, gsExecute_Nice_Sno,
 * gsExecute_Nice_Key and gsExecute_Nice_Dmo, each send a literal request through FN_JTDMABLITY.
 * Each returns the raw reply behind a "#" marker or a "Req(n)" prefix. gsExecute_Nice_Sdn builds a
 * request from the POS settings, sends it through FN_JTDMAUTHREQ and passes the reply to
 * gsRes_SiteDown. Every gsRes_* parser slices the same 96-character header from position 5, reads
 * a body only when the header's last field is "S" and returns the reply code. Four of them also
 * publish authorization values in static strings, and the gsClear_* methods blank the shared
 * response structs field by field.
 */
using System;
using System.Runtime.InteropServices;

namespace MS
{
    /// <summary>
    /// Every member is static, so there is one set per process of the response structs, the
    /// authorization strings and the date and time fields. All callers share that set, and each
    /// call that touches it overwrites it.
    /// </summary>
    public static class Nic
    {
        /// <summary>
        /// Holds one shared response instance per reply layout. Each is a struct stored in a static
        /// field, so gsClear_* can assign its fields in place. A local variable assigned from one
        /// of them gets its own copy, and later changes to either side do not reach the other.
        /// </summary>
        public static Nic.CreditAuthRes Nic_CreditAR;
        public static Nic.KakaoAuthRes Nic_KakaoAR;
        public static Nic.ZeroAuthRes Nic_ZeroAR;
        public static Nic.CashAuthRes Nic_CashAR;
        public static Nic.CheckAuthRes Nic_CheckAR;
        public static Nic.SiteDownRes Nic_SiteDownAR;
        /// <summary>
        /// These three values are published by gsRes_Credit, gsRes_Kakao, gsRes_Zero and
        /// gsRes_Cash. Each of those calls first resets all three to empty and refills them only
        /// when the reply code is "0000". After a failed or non-"S" reply they therefore read empty
        /// instead of holding the previous transaction's values.
        /// </summary>
        public static string GsVanNiceAuthNo;
        public static string GsVanNiceAuthDate;
        public static string GsVanNiceRetrievalNo;
        /// <summary>
        /// gsExecute_Nice_Sdn sets this at the end of every call that gets past building its
        /// request. It holds the slash-separated dump of the parsed reply after a "0000" code and
        /// is empty after any other outcome.
        /// </summary>
        public static string GsVanNiceSiteDown;
        /// <summary>
        /// Only gsExecute_Nice_Sdn writes these two fields, refreshing them once at the start of
        /// each call. MsgSeqNo_012 and MsgMakeTime_012 are both built from them, so the two fields
        /// share the same date and time values.
        /// </summary>
        private static string fsDate;
        private static string fsTime;

        /// <summary>
        /// The three literal commands use this entry point. The reply array's length is not passed,
        /// so the native side can only rely on the caller allocating enough. Every caller here
        /// passes a 2048-element array and a MinTimeOut of 1, and treats a return of 1 as success.
        /// </summary>
        [DllImport("JTPosSeqDmDll.dll", EntryPoint = "FN_JTDMABLITY")]
        public static extern int FN_JTDMABLITY(byte[] ReqBuf, int ReqBufLen, byte[] ResBuf, int MinTimeOut);

        /// <summary>
        /// This has the same signature as FN_JTDMABLITY but carries the formatted request built in
        /// gsExecute_Nice_Sdn. That caller also tells a return of -1 apart from other failures. A
        /// missing DLL or entry point throws DllNotFoundException or EntryPointNotFoundException at
        /// call time, and only gsExecute_Nice_Sdn catches it.
        /// </summary>
        [DllImport("JTPosSeqDmDll.dll", EntryPoint = "FN_JTDMAUTHREQ")]
        public static extern int FN_JTDMAUTHREQ(byte[] ReqBuf, int ReqBufLen, byte[] ResBuf, int MinTimeOut);

        /// <summary>
        /// Sends a fixed request and returns the DLL's whole reply array decoded as text. The text
        /// gets a "#" prefix when FN_JTDMABLITY returns 1, and otherwise "Req(" plus the return
        /// code and ")". The full array is decoded, so trailing positions the DLL did not overwrite
        /// stay in the result as spaces.
        /// </summary>
        public static string gsExecute_Nice_Sno()
        {
            string gsResult = "";
            string strBuild = "";
            int giRet = 0;
            int giSndRcvBytes = 0;
            string strBuffer = "";

            // The request is the two-letter command, nine zero characters, a fixed Korean text
            // segment and character 13, joined without separators.
            strBuild = "PC" + "000000000" + "핸폰번호입력요청" + Str.gsChr((byte)13); // CR포함
            // ReqBufLen is measured on the string by Str.giLenH rather than read from the encoded
            // array's Length. The two must agree, or the DLL is told a different length from the
            // bytes it receives.
            giSndRcvBytes = Str.giLenH(strBuild);
            // This 2048-space string becomes the reply array below. It sets how many bytes the DLL
            // may write into, and positions the DLL leaves untouched decode back as spaces.
            strBuffer = Str.gsSpc(2048);

            // Both arrays use Encoding.Default. Under an ANSI code page as well as under UTF-8,
            // the Korean segment takes more than one byte per character, so the byte count exceeds
            // the character count.
            byte[] giSndRcvBuffer = System.Text.Encoding.Default.GetBytes(strBuild);
            byte[] giResBuffer = System.Text.Encoding.Default.GetBytes(strBuffer);

            // The DLL reports its reply only by writing into giResBuffer. The integer it returns
            // decides nothing but the prefix, which is why the same array is decoded whatever the
            // result.
            giRet = FN_JTDMABLITY(giSndRcvBuffer, giSndRcvBytes, giResBuffer, 1);
            strBuffer = System.Text.Encoding.Default.GetString(giResBuffer);

            // Only exactly 1 counts as success. The codes 0 and -1 and any other value all take
            // the "Req(n)" branch.
            if (giRet == 1)
            {
                gsResult = "#" + strBuffer;
            }
            else
            {
                // Str.gsIStr turns the return code into text, so a return of 0 yields "Req(0)"
                // followed by the buffer. The buffer is appended even on failure, so any text the
                // DLL wrote stays visible to the caller.
                gsResult = "Req(" + Str.gsIStr(giRet) + ")" + strBuffer;
            }

            return gsResult;
        }

        /// <summary>
        /// Performs the same exchange as gsExecute_Nice_Sno, with the request cut down to the "KC"
        /// command and character 13, three characters in all. The "#" and "Req(n)" result prefixes
        /// follow the same rule.
        /// </summary>
        public static string gsExecute_Nice_Key()
        {
            string gsResult = "";
            string strBuild = "";
            int giRet = 0;
            int giSndRcvBytes = 0;
            string strBuffer = "";

            strBuild = "KC" + Str.gsChr((byte)13); // CR포함
            giSndRcvBytes = Str.giLenH(strBuild);
            strBuffer = Str.gsSpc(2048);

            byte[] giSndRcvBuffer = System.Text.Encoding.Default.GetBytes(strBuild);
            byte[] giResBuffer = System.Text.Encoding.Default.GetBytes(strBuffer);

            // The timeout argument is 1 here as well. A slower reply from the device is governed
            // by the DLL, not by this method.
            giRet = FN_JTDMABLITY(giSndRcvBuffer, giSndRcvBytes, giResBuffer, 1);
            strBuffer = System.Text.Encoding.Default.GetString(giResBuffer);

            if (giRet == 1)
            {
                gsResult = "#" + strBuffer;
            }
            else
            {
                gsResult = "Req(" + Str.gsIStr(giRet) + ")" + strBuffer;
            }

            return gsResult;
        }

        /// <summary>
        /// Performs the same exchange with the "DC" command. The only difference is that a
        /// successful result is "#" followed by a fixed Korean word and then the buffer. A caller
        /// that tests just the first character still sees "#".
        /// </summary>
        public static string gsExecute_Nice_Dmo()
        {
            string gsResult = "";
            string strBuild = "";
            int giRet = 0;
            int giSndRcvBytes = 0;
            string strBuffer = "";

            strBuild = "DC" + Str.gsChr((byte)13); // CR포함
            giSndRcvBytes = Str.giLenH(strBuild);
            strBuffer = Str.gsSpc(2048);

            byte[] giSndRcvBuffer = System.Text.Encoding.Default.GetBytes(strBuild);
            byte[] giResBuffer = System.Text.Encoding.Default.GetBytes(strBuffer);

            // The reply array is decoded whether or not the call succeeded, exactly as in the two
            // methods above.
            giRet = FN_JTDMABLITY(giSndRcvBuffer, giSndRcvBytes, giResBuffer, 1);
            strBuffer = System.Text.Encoding.Default.GetString(giResBuffer);

            if (giRet == 1)
            {
                gsResult = "#확인" + strBuffer;
            }
            else
            {
                gsResult = "Req(" + Str.gsIStr(giRet) + ")" + strBuffer;
            }

            return gsResult;
        }

        /// <summary>
        /// Builds the request from the settings in Sts, sends it through FN_JTDMAUTHREQ and reduces
        /// the outcome to one string. On code "0000" that is the trimmed reply message, and for any
        /// other parsed code it is "code:message". It is "E:" plus the raw buffer when no code was
        /// parsed, a fixed "R(-1)" text for return -1, and an "R(0):" text for any other return. As
        /// a side effect the full field dump goes into GsVanNiceSiteDown on success, and that field
        /// is emptied on every other outcome.
        /// </summary>
        public static string gsExecute_Nice_Sdn()
        {
            string gsResult = "";
            string gsDSR = "";
            string strBuild = "";
            Nic.SiteDownReq strSdnQR = new Nic.SiteDownReq();
            Nic.SiteDownRes strSdnAR = new Nic.SiteDownRes();
            string strBuffer = "";
            int giRet = 0;
            string gsRetCode = "";
            int giSndRcvBytes = 0;

            gsDSR = "";
            strBuild = "";
            // The two static fields are refreshed here and read by the next assignments. Nothing
            // else in this class reads them.
            fsDate = Com.gsGetNowDate8();
            fsTime = Com.gsGetNowTime6();

            // Fields are assigned in wire order. The widths named by the suffixes, 4, 10, 12, 12,
            // 1, 1, 10, 16 and 1, add to 67 characters.
            strSdnQR.MsgType_004 = "8071";
            // The width argument 10 matches the field's suffix. BusinessNo_010 below gets the same
            // treatment from the settings' business number.
            strSdnQR.SiteID_010 = Str.gsLeftSpaceH(Sts.GsSetDanID, 10);
            // This is built from the last 4 characters of the 8-character date, the POS number
            // from Vlu.gsNos02i and the 6-character time. With a two-character POS number that
            // gives 4 + 2 + 6 = 12, the suffix width.
            strSdnQR.MsgSeqNo_012 = Str.gsRight(fsDate, 4) + Vlu.gsNos02i(Sts.GiSetPosNo) + fsTime;
            // The last 6 of the 8 date characters are followed by the 6 time characters, so 6 + 6
            // = 12.
            strSdnQR.MsgMakeTime_012 = Str.gsRight(fsDate, 6) + fsTime;
            strSdnQR.EquipKbn_001 = "P";
            strSdnQR.SerialChk_001 = "Y";
            strSdnQR.BusinessNo_010 = Str.gsLeftSpaceH(Sts.GsSetSaupNo, 10);
            strSdnQR.Filler_016 = Str.gsSpc(16);
            strSdnQR.cr_001 = Str.gsChr((byte)13);

            // The fields are joined with no separators, so the receiver can find them only by
            // position. Any value shorter or longer than its width shifts every field after it.
            strBuild = strSdnQR.MsgType_004
                     + strSdnQR.SiteID_010
                     + strSdnQR.MsgSeqNo_012
                     + strSdnQR.MsgMakeTime_012
                     + strSdnQR.EquipKbn_001
                     + strSdnQR.SerialChk_001
                     + strSdnQR.BusinessNo_010
                     + strSdnQR.Filler_016
                     + strSdnQR.cr_001;

            // Only the exchange and the parsing are inside the try. Exceptions from building the
            // request above propagate to the caller, while a missing DLL or a parsing exception
            // becomes the returned message.
            try
            {
                strBuffer = Str.gsSpc(2048);
                giSndRcvBytes = Str.giLenH(strBuild);
                byte[] giSndRcvBuffer = System.Text.Encoding.Default.GetBytes(strBuild);
                byte[] giResBuffer = System.Text.Encoding.Default.GetBytes(strBuffer);

                giRet = FN_JTDMAUTHREQ(giSndRcvBuffer, giSndRcvBytes, giResBuffer, 1);
                // The whole 2048-byte array is decoded. gsRes_SiteDown reads only the positions
                // its layout names, up to 561.
                strBuffer = System.Text.Encoding.Default.GetString(giResBuffer);

                if (giRet == 1)
                {
                    // Clearing first sets every field of the shared struct to "", and the next
                    // line copies it. Fields that gsRes_SiteDown never reaches, such as the whole
                    // body when the marker is not "S", are therefore empty strings rather than
                    // null when trimmed and concatenated below.
                    Nic.gsClear_SiteDown();
                    // SiteDownRes is a struct, so this is a copy. Parsing fills only strSdnAR, and
                    // Nic.Nic_SiteDownAR keeps the blank values the clear gave it.
                    strSdnAR = Nic.Nic_SiteDownAR;
                    // The returned code is "" when the header's marker is not "S", which leads to
                    // the "E:" branch below.
                    gsRetCode = Nic.gsRes_SiteDown(strBuffer, ref strSdnAR);
                    // The comparison is exact and untrimmed, so a code with surrounding spaces
                    // falls to the next branch.
                    if (gsRetCode == "0000")
                    {
                        gsResult = Str.gsTrim(strSdnAR.RepMsg_036);
                        // Builds a label:value dump of all 24 reply fields, each trimmed, in the
                        // order the parser reads them. It is published through
                        // Nic.GsVanNiceSiteDown after the try block.
                        gsDSR = "MsgType:" + Str.gsTrim(strSdnAR.MsgType_004)
                              + "/SiteID:" + Str.gsTrim(strSdnAR.SiteID_010)
                              + "/MsgSeqNo:" + Str.gsTrim(strSdnAR.MsgSeqNo_012)
                              + "/SoftVer:" + Str.gsTrim(strSdnAR.SoftVer_010)
                              + "/SerialNo:" + Str.gsTrim(strSdnAR.SerialNo_010)
                              + "/CatName:" + Str.gsTrim(strSdnAR.CatName_032)
                              + "/TransDate:" + Str.gsTrim(strSdnAR.TransDate_012)
                              + "/Filler:" + Str.gsTrim(strSdnAR.Filler_005)
                              + "/PackType:" + Str.gsTrim(strSdnAR.PackType_001)
                              + "/RepCode:" + Str.gsTrim(strSdnAR.RepCode_004)
                              + "/RepMsg:" + Str.gsTrim(strSdnAR.RepMsg_036)
                              + "/SiteBizNo:" + Str.gsTrim(strSdnAR.SiteBizNo_010)
                              + "/ShopName:" + Str.gsTrim(strSdnAR.ShopName_030)
                              + "/ShopAddr:" + Str.gsTrim(strSdnAR.ShopAddr_100)
                              + "/ShopOwner:" + Str.gsTrim(strSdnAR.ShopOwner_010)
                              + "/ShopTel:" + Str.gsTrim(strSdnAR.ShopTel_014)
                              + "/AdminName:" + Str.gsTrim(strSdnAR.AdminName_030)
                              + "/AdminTel:" + Str.gsTrim(strSdnAR.AdminTel_014)
                              + "/IPAddr:" + Str.gsTrim(strSdnAR.IPAddr_015)
                              + "/PortNo:" + Str.gsTrim(strSdnAR.PortNo_005)
                              + "/AddInfo1:" + Str.gsTrim(strSdnAR.AddInfo1_064)
                              + "/AddInfo2:" + Str.gsTrim(strSdnAR.AddInfo2_064)
                              + "/AddInfo3:" + Str.gsTrim(strSdnAR.AddInfo3_064)
                              + "/cr:" + Str.gsTrim(strSdnAR.cr_001);
                    }
                    else if (Str.gsTrim(gsRetCode) != "")
                    {
                        // Any non-empty code other than "0000" reports the parsed code and
                        // message. For example, code "1234" gives "1234:" followed by the trimmed
                        // message text.
                        gsResult = Str.gsTrim(strSdnAR.RepCode_004) + ":" + Str.gsTrim(strSdnAR.RepMsg_036);
                    }
                    else
                    {
                        // This is reached when no reply code was parsed, and the whole buffer is
                        // returned trimmed so the raw reply stays visible.
                        gsResult = "E:" + Str.gsTrim(strBuffer);
                    }
                }
                else if (giRet == -1)
                {
                    // A return of -1 gets a fixed message, and the buffer content is not included.
                    gsResult = "R(-1):함수승인요청오류(환경설정)";
                }
                else
                {
                    // Every other return value, not only 0, lands here labelled "R(0)". The result
                    // is the first 8 characters of the buffer, a colon, then the buffer from
                    // position 9 as Str.gsMid returns it, trimmed as a whole.
                    gsResult = "R(0):" + Str.gsTrim(Str.gsLeft(strBuffer, 8) + ":" + Str.gsMid(strBuffer, 9));
                }
            }
            catch (System.Exception e)
            {
                // The exception message becomes the result. gsDSR is assigned only as the last
                // step of the success branch, so it is still empty here and the line below clears
                // GsVanNiceSiteDown.
                gsResult = e.Message;
            }

            // This runs after every outcome of the try/catch, so a dump from an earlier call never
            // survives a failed one.
            Nic.GsVanNiceSiteDown = gsDSR;

            return gsResult;
        }

        /// <summary>
        /// Parses a credit reply into strData and returns its reply code. The header spans 96
        /// characters from position 5, so the body starts at 101. The body runs 1018 characters,
        /// putting cr at position 1119, inside a 2048-character buffer. Each read advances beginPos
        /// by exactly the width just read, so one wrong width shifts every later field.
        /// </summary>
        public static string gsRes_Credit(string strRet, ref Nic.CreditAuthRes strData)
        {
            // The code is reset first, so a reply without the "S" marker returns "" rather than
            // the code left from an earlier use of strData. Body fields are not reset and keep
            // their earlier values in that case.
            strData.RepCode_004 = "";
            // The three published values are emptied before parsing, so they can only hold values
            // taken from this reply.
            Nic.GsVanNiceAuthNo = "";
            Nic.GsVanNiceAuthDate = "";
            Nic.GsVanNiceRetrievalNo = "";
            // Parsing starts at position 5 as Str.gsMidH counts positions, so the characters
            // before it are never read.
            int beginPos = 5;

            strData.MsgType_004 = Str.gsMidH(strRet, beginPos, 4);
            beginPos += 4;
            strData.SiteID_010 = Str.gsMidH(strRet, beginPos, 10);
            beginPos += 10;
            strData.MsgSeqNo_012 = Str.gsMidH(strRet, beginPos, 12);
            beginPos += 12;
            strData.SoftVer_010 = Str.gsMidH(strRet, beginPos, 10);
            beginPos += 10;
            strData.SerialNo_010 = Str.gsMidH(strRet, beginPos, 10);
            beginPos += 10;
            strData.CatName_032 = Str.gsMidH(strRet, beginPos, 32);
            beginPos += 32;
            strData.TransDate_012 = Str.gsMidH(strRet, beginPos, 12);
            beginPos += 12;
            strData.Filler_005 = Str.gsMidH(strRet, beginPos, 5);
            beginPos += 5;
            // This ninth header field sits at position 100 and gates the rest of the reply: only
            // "S" leads to body parsing.
            strData.PackType_001 = Str.gsMidH(strRet, beginPos, 1);
            beginPos += 1;

            if (strData.PackType_001 == "S")
            {
                // The body opens with the 4-character code and the 36-character message at
                // positions 101 to 140. The authorization values below are cut from that message.
                strData.RepCode_004 = Str.gsMidH(strRet, beginPos, 4);
                beginPos += 4;
                strData.RepMsg_036 = Str.gsMidH(strRet, beginPos, 36);
                beginPos += 36;
                strData.ShopNo_015 = Str.gsMidH(strRet, beginPos, 15);
                beginPos += 15;
                strData.IssCode_004 = Str.gsMidH(strRet, beginPos, 4);
                beginPos += 4;
                strData.IssName_020 = Str.gsMidH(strRet, beginPos, 20);
                beginPos += 20;
                strData.Buycode_004 = Str.gsMidH(strRet, beginPos, 4);
                beginPos += 4;
                strData.BuyName_020 = Str.gsMidH(strRet, beginPos, 20);
                beginPos += 20;
                strData.CardType_002 = Str.gsMidH(strRet, beginPos, 2);
                beginPos += 2;
                strData.BuyType_001 = Str.gsMidH(strRet, beginPos, 1);
                beginPos += 1;
                strData.EmvFcdo_001 = Str.gsMidH(strRet, beginPos, 1);
                beginPos += 1;
                strData.ReceiptPrt_001 = Str.gsMidH(strRet, beginPos, 1);
                beginPos += 1;
                strData.EtcAmt_009 = Str.gsMidH(strRet, beginPos, 9);
                beginPos += 9;
                strData.EventPoint_009 = Str.gsMidH(strRet, beginPos, 9);
                beginPos += 9;
                strData.UsePoint_009 = Str.gsMidH(strRet, beginPos, 9);
                beginPos += 9;
                strData.TotPoint_009 = Str.gsMidH(strRet, beginPos, 9);
                beginPos += 9;
                strData.GiftReAmt_009 = Str.gsMidH(strRet, beginPos, 9);
                beginPos += 9;
                strData.CreditPoint_009 = Str.gsMidH(strRet, beginPos, 9);
                beginPos += 9;
                strData.PointInfo_060 = Str.gsMidH(strRet, beginPos, 60);
                beginPos += 60;
                strData.AddInfo1_016 = Str.gsMidH(strRet, beginPos, 16);
                beginPos += 16;
                strData.AddInfo2_064 = Str.gsMidH(strRet, beginPos, 64);
                beginPos += 64;
                strData.AddInfo3_128 = Str.gsMidH(strRet, beginPos, 128);
                beginPos += 128;
                strData.PrintCardNo_020 = Str.gsMidH(strRet, beginPos, 20);
                beginPos += 20;
                strData.PrintMsg1_028 = Str.gsMidH(strRet, beginPos, 28);
                beginPos += 28;
                strData.PrintMsg2_028 = Str.gsMidH(strRet, beginPos, 28);
                beginPos += 28;
                strData.PrintMsg3_028 = Str.gsMidH(strRet, beginPos, 28);
                beginPos += 28;
                strData.PrintMsg4_028 = Str.gsMidH(strRet, beginPos, 28);
                beginPos += 28;
                strData.PrintMsg5_028 = Str.gsMidH(strRet, beginPos, 28);
                beginPos += 28;
                strData.PrintMsg6_028 = Str.gsMidH(strRet, beginPos, 28);
                beginPos += 28;
                // With the body offset at 618, EmvData_400 spans positions 719 to 1118.
                strData.EmvData_400 = Str.gsMidH(strRet, beginPos, 400);
                beginPos += 400;
                strData.cr_001 = Str.gsMidH(strRet, beginPos, 1);

                // Only an exact "0000" publishes authorization values.
                if (strData.RepCode_004 == "0000")
                {
                    // Slices of the 36-character message start at 1, 13 and 25 with lengths 12, 6
                    // and 12. The six positions from 19 on go unread.
                    Nic.GsVanNiceAuthNo = Str.gsMidH(strData.RepMsg_036, 1, 12);
                    Nic.GsVanNiceAuthDate = Str.gsMidH(strData.RepMsg_036, 13, 6);
                    Nic.GsVanNiceRetrievalNo = Str.gsMidH(strData.RepMsg_036, 25, 12);
                }
            }

            return strData.RepCode_004;
        }

        /// <summary>
        /// Uses the same header handling as gsRes_Credit with a different body, where the code
        /// field is Reply_004 and the message is Message_036. The body is 843 characters, so cr is
        /// read at position 944.
        /// </summary>
        public static string gsRes_Kakao(string strRet, ref Nic.KakaoAuthRes strData)
        {
            strData.Reply_004 = "";
            Nic.GsVanNiceAuthNo = "";
            Nic.GsVanNiceAuthDate = "";
            Nic.GsVanNiceRetrievalNo = "";
            int beginPos = 5;

            strData.MsgType_004 = Str.gsMidH(strRet, beginPos, 4);
            beginPos += 4;
            strData.SiteID_010 = Str.gsMidH(strRet, beginPos, 10);
            beginPos += 10;
            strData.MsgSeqNo_012 = Str.gsMidH(strRet, beginPos, 12);
            beginPos += 12;
            strData.SoftVer_010 = Str.gsMidH(strRet, beginPos, 10);
            beginPos += 10;
            strData.SerialNo_010 = Str.gsMidH(strRet, beginPos, 10);
            beginPos += 10;
            strData.CatName_032 = Str.gsMidH(strRet, beginPos, 32);
            beginPos += 32;
            strData.TransDate_012 = Str.gsMidH(strRet, beginPos, 12);
            beginPos += 12;
            strData.Filler_005 = Str.gsMidH(strRet, beginPos, 5);
            beginPos += 5;
            strData.PackType_001 = Str.gsMidH(strRet, beginPos, 1);
            beginPos += 1;

            // The same "S" gate applies. Otherwise Reply_004 stays "" and only the nine header
            // fields are refreshed.
            if (strData.PackType_001 == "S")
            {
                strData.Reply_004 = Str.gsMidH(strRet, beginPos, 4);
                beginPos += 4;
                strData.Message_036 = Str.gsMidH(strRet, beginPos, 36);
                beginPos += 36;
                strData.PaymentType_001 = Str.gsMidH(strRet, beginPos, 1);
                beginPos += 1;
                strData.VanUniqueNo_012 = Str.gsMidH(strRet, beginPos, 12);
                beginPos += 12;
                strData.Amount_012 = Str.gsMidH(strRet, beginPos, 12);
                beginPos += 12;
                strData.Discount_012 = Str.gsMidH(strRet, beginPos, 12);
                beginPos += 12;
                strData.IssuerCd_004 = Str.gsMidH(strRet, beginPos, 4);
                beginPos += 4;
                strData.Issuer_020 = Str.gsMidH(strRet, beginPos, 20);
                beginPos += 20;
                strData.AcquierCd_004 = Str.gsMidH(strRet, beginPos, 4);
                beginPos += 4;
                strData.Acquier_020 = Str.gsMidH(strRet, beginPos, 20);
                beginPos += 20;
                strData.CardNum_100 = Str.gsMidH(strRet, beginPos, 100);
                beginPos += 100;
                strData.TRID_016 = Str.gsMidH(strRet, beginPos, 16);
                beginPos += 16;
                strData.CardPrefix_008 = Str.gsMidH(strRet, beginPos, 8);
                beginPos += 8;
                strData.MemberBarcode_016 = Str.gsMidH(strRet, beginPos, 16);
                beginPos += 16;
                strData.MemberNum_020 = Str.gsMidH(strRet, beginPos, 20);
                beginPos += 20;
                strData.Notification_050 = Str.gsMidH(strRet, beginPos, 50);
                beginPos += 50;
                // With the body offset at 335, this field covers positions 436 to 905.
                strData.Reserved_470 = Str.gsMidH(strRet, beginPos, 470);
                beginPos += 470;
                strData.BarcodeType_001 = Str.gsMidH(strRet, beginPos, 1);
                beginPos += 1;
                strData.BarcodeData_037 = Str.gsMidH(strRet, beginPos, 37);
                beginPos += 37;
                strData.Cr_001 = Str.gsMidH(strRet, beginPos, 1);

                if (strData.Reply_004 == "0000")
                {
                    // The split differs from the credit layout: slices start at 1, 11 and 25 with
                    // lengths 10, 8 and 12. The date here is 8 characters, and positions 19 to 24
                    // go unread.
                    Nic.GsVanNiceAuthNo = Str.gsMidH(strData.Message_036, 1, 10);
                    Nic.GsVanNiceAuthDate = Str.gsMidH(strData.Message_036, 11, 8);
                    Nic.GsVanNiceRetrievalNo = Str.gsMidH(strData.Message_036, 25, 12);
                }
            }

            return strData.Reply_004;
        }

        /// <summary>
        /// Uses the same header handling and the same "S" gate. The 546-character body puts cr at
        /// position 647, and on "0000" the message is split exactly as in gsRes_Credit.
        /// </summary>
        public static string gsRes_Zero(string strRet, ref Nic.ZeroAuthRes strData)
        {
            strData.RepCode_004 = "";
            Nic.GsVanNiceAuthNo = "";
            Nic.GsVanNiceAuthDate = "";
            Nic.GsVanNiceRetrievalNo = "";
            int beginPos = 5;

            strData.MsgType_004 = Str.gsMidH(strRet, beginPos, 4);
            beginPos += 4;
            strData.SiteID_010 = Str.gsMidH(strRet, beginPos, 10);
            beginPos += 10;
            strData.MsgSeqNo_012 = Str.gsMidH(strRet, beginPos, 12);
            beginPos += 12;
            strData.SoftVer_010 = Str.gsMidH(strRet, beginPos, 10);
            beginPos += 10;
            strData.SerialNo_010 = Str.gsMidH(strRet, beginPos, 10);
            beginPos += 10;
            strData.CatName_032 = Str.gsMidH(strRet, beginPos, 32);
            beginPos += 32;
            strData.TransDate_012 = Str.gsMidH(strRet, beginPos, 12);
            beginPos += 12;
            strData.Filler_005 = Str.gsMidH(strRet, beginPos, 5);
            beginPos += 5;
            strData.PackType_001 = Str.gsMidH(strRet, beginPos, 1);
            beginPos += 1;

            // When the marker is not "S", RepCode_004 stays "" and the three published values stay
            // empty.
            if (strData.PackType_001 == "S")
            {
                strData.RepCode_004 = Str.gsMidH(strRet, beginPos, 4);
                beginPos += 4;
                strData.RepMsg_036 = Str.gsMidH(strRet, beginPos, 36);
                beginPos += 36;
                strData.MerchantNo_015 = Str.gsMidH(strRet, beginPos, 15);
                beginPos += 15;
                strData.IssuerCd_004 = Str.gsMidH(strRet, beginPos, 4);
                beginPos += 4;
                strData.IssuerNm_020 = Str.gsMidH(strRet, beginPos, 20);
                beginPos += 20;
                strData.AcquierCd_004 = Str.gsMidH(strRet, beginPos, 4);
                beginPos += 4;
                strData.AcquierNm_020 = Str.gsMidH(strRet, beginPos, 20);
                beginPos += 20;
                strData.RefundAmount_012 = Str.gsMidH(strRet, beginPos, 12);
                beginPos += 12;
                strData.StoreFees_012 = Str.gsMidH(strRet, beginPos, 12);
                beginPos += 12;
                strData.OrganCode_003 = Str.gsMidH(strRet, beginPos, 3);
                beginPos += 3;
                strData.UserOrgCode_020 = Str.gsMidH(strRet, beginPos, 20);
                beginPos += 20;
                strData.SubOrgCode_010 = Str.gsMidH(strRet, beginPos, 10);
                beginPos += 10;
                strData.SpecNum_020 = Str.gsMidH(strRet, beginPos, 20);
                beginPos += 20;
                strData.Addinfo_020 = Str.gsMidH(strRet, beginPos, 20);
                beginPos += 20;
                strData.StoreRandomData_050 = Str.gsMidH(strRet, beginPos, 50);
                beginPos += 50;
                strData.Reserved1_064 = Str.gsMidH(strRet, beginPos, 64);
                beginPos += 64;
                strData.Reserved2_064 = Str.gsMidH(strRet, beginPos, 64);
                beginPos += 64;
                strData.PrintMsg1_028 = Str.gsMidH(strRet, beginPos, 28);
                beginPos += 28;
                strData.PrintMsg2_028 = Str.gsMidH(strRet, beginPos, 28);
                beginPos += 28;
                strData.PrintMsg3_028 = Str.gsMidH(strRet, beginPos, 28);
                beginPos += 28;
                strData.PrintMsg4_028 = Str.gsMidH(strRet, beginPos, 28);
                beginPos += 28;
                strData.PrintMsg5_028 = Str.gsMidH(strRet, beginPos, 28);
                beginPos += 28;
                strData.PrintMsg6_028 = Str.gsMidH(strRet, beginPos, 28);
                beginPos += 28;
                strData.Cr_001 = Str.gsMidH(strRet, beginPos, 1);

                if (strData.RepCode_004 == "0000")
                {
                    // This uses the 12, 6, 12 split from starts 1, 13 and 25, matching
                    // gsRes_Credit and gsRes_Cash.
                    Nic.GsVanNiceAuthNo = Str.gsMidH(strData.RepMsg_036, 1, 12);
                    Nic.GsVanNiceAuthDate = Str.gsMidH(strData.RepMsg_036, 13, 6);
                    Nic.GsVanNiceRetrievalNo = Str.gsMidH(strData.RepMsg_036, 25, 12);
                }
            }

            return strData.RepCode_004;
        }

        /// <summary>
        /// Uses the same header handling and "S" gate. The 543-character body puts cr at position
        /// 644, and the authorization split matches gsRes_Credit.
        /// </summary>
        public static string gsRes_Cash(string strRet, ref Nic.CashAuthRes strData)
        {
            strData.RepCode_004 = "";
            Nic.GsVanNiceAuthNo = "";
            Nic.GsVanNiceAuthDate = "";
            Nic.GsVanNiceRetrievalNo = "";
            int beginPos = 5;

            strData.MsgType_004 = Str.gsMidH(strRet, beginPos, 4);
            beginPos += 4;
            strData.SiteID_010 = Str.gsMidH(strRet, beginPos, 10);
            beginPos += 10;
            strData.MsgSeqNo_012 = Str.gsMidH(strRet, beginPos, 12);
            beginPos += 12;
            strData.SoftVer_010 = Str.gsMidH(strRet, beginPos, 10);
            beginPos += 10;
            strData.SerialNo_010 = Str.gsMidH(strRet, beginPos, 10);
            beginPos += 10;
            strData.CatName_032 = Str.gsMidH(strRet, beginPos, 32);
            beginPos += 32;
            strData.TransDate_012 = Str.gsMidH(strRet, beginPos, 12);
            beginPos += 12;
            strData.Filler_005 = Str.gsMidH(strRet, beginPos, 5);
            beginPos += 5;
            strData.PackType_001 = Str.gsMidH(strRet, beginPos, 1);
            beginPos += 1;

            // Below the header, this layout has no issuer code, acquirer or card-type fields.
            // IssName_020 follows the message directly at position 141.
            if (strData.PackType_001 == "S")
            {
                strData.RepCode_004 = Str.gsMidH(strRet, beginPos, 4);
                beginPos += 4;
                strData.RepMsg_036 = Str.gsMidH(strRet, beginPos, 36);
                beginPos += 36;
                strData.IssName_020 = Str.gsMidH(strRet, beginPos, 20);
                beginPos += 20;
                strData.EventPoint_009 = Str.gsMidH(strRet, beginPos, 9);
                beginPos += 9;
                strData.UsePoint_009 = Str.gsMidH(strRet, beginPos, 9);
                beginPos += 9;
                strData.TotPoint_009 = Str.gsMidH(strRet, beginPos, 9);
                beginPos += 9;
                strData.PointInfo_060 = Str.gsMidH(strRet, beginPos, 60);
                beginPos += 60;
                strData.AddInfo1_016 = Str.gsMidH(strRet, beginPos, 16);
                beginPos += 16;
                strData.AddInfo2_064 = Str.gsMidH(strRet, beginPos, 64);
                beginPos += 64;
                strData.AddInfo3_128 = Str.gsMidH(strRet, beginPos, 128);
                beginPos += 128;
                strData.PrintCardNo_020 = Str.gsMidH(strRet, beginPos, 20);
                beginPos += 20;
                strData.PrintMsg1_028 = Str.gsMidH(strRet, beginPos, 28);
                beginPos += 28;
                strData.PrintMsg2_028 = Str.gsMidH(strRet, beginPos, 28);
                beginPos += 28;
                strData.PrintMsg3_028 = Str.gsMidH(strRet, beginPos, 28);
                beginPos += 28;
                strData.PrintMsg4_028 = Str.gsMidH(strRet, beginPos, 28);
                beginPos += 28;
                strData.PrintMsg5_028 = Str.gsMidH(strRet, beginPos, 28);
                beginPos += 28;
                strData.PrintMsg6_028 = Str.gsMidH(strRet, beginPos, 28);
                beginPos += 28;
                strData.cr_001 = Str.gsMidH(strRet, beginPos, 1);

                if (strData.RepCode_004 == "0000")
                {
                    Nic.GsVanNiceAuthNo = Str.gsMidH(strData.RepMsg_036, 1, 12);
                    Nic.GsVanNiceAuthDate = Str.gsMidH(strData.RepMsg_036, 13, 6);
                    Nic.GsVanNiceRetrievalNo = Str.gsMidH(strData.RepMsg_036, 25, 12);
                }
            }

            return strData.RepCode_004;
        }

        /// <summary>
        /// Parses a check reply with a 117-character body, so cr is at position 218. Unlike the
        /// four parsers above, it neither resets nor sets the GsVanNice* fields. Those keep
        /// whatever the last gsRes_Credit, gsRes_Kakao, gsRes_Zero or gsRes_Cash call left.
        /// </summary>
        public static string gsRes_Check(string strRet, ref Nic.CheckAuthRes strData)
        {
            // The same reset-then-gate rule applies: with no "S" marker the method returns "" and
            // the body fields keep their earlier values.
            strData.RepCode_004 = "";
            int beginPos = 5;

            strData.MsgType_004 = Str.gsMidH(strRet, beginPos, 4);
            beginPos += 4;
            strData.SiteID_010 = Str.gsMidH(strRet, beginPos, 10);
            beginPos += 10;
            strData.MsgSeqNo_012 = Str.gsMidH(strRet, beginPos, 12);
            beginPos += 12;
            strData.SoftVer_010 = Str.gsMidH(strRet, beginPos, 10);
            beginPos += 10;
            strData.SerialNo_010 = Str.gsMidH(strRet, beginPos, 10);
            beginPos += 10;
            strData.CatName_032 = Str.gsMidH(strRet, beginPos, 32);
            beginPos += 32;
            strData.TransDate_012 = Str.gsMidH(strRet, beginPos, 12);
            beginPos += 12;
            strData.Filler_005 = Str.gsMidH(strRet, beginPos, 5);
            beginPos += 5;
            strData.PackType_001 = Str.gsMidH(strRet, beginPos, 1);
            beginPos += 1;

            // Authorization date and retrieval number here are separate 12-character fields at
            // positions 141 and 153, not slices of RepMsg_036.
            if (strData.PackType_001 == "S")
            {
                strData.RepCode_004 = Str.gsMidH(strRet, beginPos, 4);
                beginPos += 4;
                strData.RepMsg_036 = Str.gsMidH(strRet, beginPos, 36);
                beginPos += 36;
                strData.AuthDate_012 = Str.gsMidH(strRet, beginPos, 12);
                beginPos += 12;
                strData.RetrievalNo_012 = Str.gsMidH(strRet, beginPos, 12);
                beginPos += 12;
                strData.CheckNo_016 = Str.gsMidH(strRet, beginPos, 16);
                beginPos += 16;
                strData.Amount_009 = Str.gsMidH(strRet, beginPos, 9);
                beginPos += 9;
                strData.PublicDate_006 = Str.gsMidH(strRet, beginPos, 6);
                beginPos += 6;
                strData.NHCode_006 = Str.gsMidH(strRet, beginPos, 6);
                beginPos += 6;
                strData.AddInfo1_016 = Str.gsMidH(strRet, beginPos, 16);
                beginPos += 16;
                strData.cr_001 = Str.gsMidH(strRet, beginPos, 1);
            }

            return strData.RepCode_004;
        }

        /// <summary>
        /// Parses the reply to the request built in gsExecute_Nice_Sdn. The body is 460 characters,
        /// so cr is at position 561. Like gsRes_Check, it leaves the GsVanNice* authorization
        /// fields alone.
        /// </summary>
        public static string gsRes_SiteDown(string strRet, ref Nic.SiteDownRes strData)
        {
            strData.RepCode_004 = "";
            int beginPos = 5;

            strData.MsgType_004 = Str.gsMidH(strRet, beginPos, 4);
            beginPos += 4;
            strData.SiteID_010 = Str.gsMidH(strRet, beginPos, 10);
            beginPos += 10;
            strData.MsgSeqNo_012 = Str.gsMidH(strRet, beginPos, 12);
            beginPos += 12;
            strData.SoftVer_010 = Str.gsMidH(strRet, beginPos, 10);
            beginPos += 10;
            strData.SerialNo_010 = Str.gsMidH(strRet, beginPos, 10);
            beginPos += 10;
            strData.CatName_032 = Str.gsMidH(strRet, beginPos, 32);
            beginPos += 32;
            strData.TransDate_012 = Str.gsMidH(strRet, beginPos, 12);
            beginPos += 12;
            strData.Filler_005 = Str.gsMidH(strRet, beginPos, 5);
            beginPos += 5;
            strData.PackType_001 = Str.gsMidH(strRet, beginPos, 1);
            beginPos += 1;

            // When the marker is not "S", the caller gets "" and takes its "E:" branch.
            if (strData.PackType_001 == "S")
            {
                strData.RepCode_004 = Str.gsMidH(strRet, beginPos, 4);
                beginPos += 4;
                strData.RepMsg_036 = Str.gsMidH(strRet, beginPos, 36);
                beginPos += 36;
                strData.SiteBizNo_010 = Str.gsMidH(strRet, beginPos, 10);
                beginPos += 10;
                strData.ShopName_030 = Str.gsMidH(strRet, beginPos, 30);
                beginPos += 30;
                strData.ShopAddr_100 = Str.gsMidH(strRet, beginPos, 100);
                beginPos += 100;
                strData.ShopOwner_010 = Str.gsMidH(strRet, beginPos, 10);
                beginPos += 10;
                strData.ShopTel_014 = Str.gsMidH(strRet, beginPos, 14);
                beginPos += 14;
                strData.AdminName_030 = Str.gsMidH(strRet, beginPos, 30);
                beginPos += 30;
                strData.AdminTel_014 = Str.gsMidH(strRet, beginPos, 14);
                beginPos += 14;
                strData.IPAddr_015 = Str.gsMidH(strRet, beginPos, 15);
                beginPos += 15;
                strData.PortNo_005 = Str.gsMidH(strRet, beginPos, 5);
                beginPos += 5;
                strData.AddInfo1_064 = Str.gsMidH(strRet, beginPos, 64);
                beginPos += 64;
                strData.AddInfo2_064 = Str.gsMidH(strRet, beginPos, 64);
                beginPos += 64;
                strData.AddInfo3_064 = Str.gsMidH(strRet, beginPos, 64);
                beginPos += 64;
                strData.cr_001 = Str.gsMidH(strRet, beginPos, 1);
            }

            return strData.RepCode_004;
        }

        /// <summary>
        /// Blanks all 39 fields of the shared credit struct to "". Nic_CreditAR is a static field
        /// rather than a property, so each assignment changes the stored struct directly. A freshly
        /// created struct would have null string fields instead.
        /// </summary>
        public static void gsClear_Credit()
        {
            Nic_CreditAR.MsgType_004 = "";
            Nic_CreditAR.SiteID_010 = "";
            Nic_CreditAR.MsgSeqNo_012 = "";
            Nic_CreditAR.SoftVer_010 = "";
            Nic_CreditAR.SerialNo_010 = "";
            Nic_CreditAR.CatName_032 = "";
            Nic_CreditAR.TransDate_012 = "";
            Nic_CreditAR.Filler_005 = "";
            Nic_CreditAR.PackType_001 = "";
            Nic_CreditAR.RepCode_004 = "";
            Nic_CreditAR.RepMsg_036 = "";
            Nic_CreditAR.ShopNo_015 = "";
            Nic_CreditAR.IssCode_004 = "";
            Nic_CreditAR.IssName_020 = "";
            Nic_CreditAR.Buycode_004 = "";
            Nic_CreditAR.BuyName_020 = "";
            Nic_CreditAR.CardType_002 = "";
            Nic_CreditAR.BuyType_001 = "";
            Nic_CreditAR.EmvFcdo_001 = "";
            Nic_CreditAR.ReceiptPrt_001 = "";
            Nic_CreditAR.EtcAmt_009 = "";
            Nic_CreditAR.EventPoint_009 = "";
            Nic_CreditAR.UsePoint_009 = "";
            Nic_CreditAR.TotPoint_009 = "";
            Nic_CreditAR.GiftReAmt_009 = "";
            Nic_CreditAR.CreditPoint_009 = "";
            Nic_CreditAR.PointInfo_060 = "";
            Nic_CreditAR.AddInfo1_016 = "";
            Nic_CreditAR.AddInfo2_064 = "";
            Nic_CreditAR.AddInfo3_128 = "";
            Nic_CreditAR.PrintCardNo_020 = "";
            Nic_CreditAR.PrintMsg1_028 = "";
            Nic_CreditAR.PrintMsg2_028 = "";
            Nic_CreditAR.PrintMsg3_028 = "";
            Nic_CreditAR.PrintMsg4_028 = "";
            Nic_CreditAR.PrintMsg5_028 = "";
            Nic_CreditAR.PrintMsg6_028 = "";
            Nic_CreditAR.EmvData_400 = "";
            Nic_CreditAR.cr_001 = "";
        }

        /// <summary>
        /// Applies the same blanking to all 29 fields of Nic_KakaoAR, including Reply_004 and
        /// Message_036, which take the place of RepCode_004 and RepMsg_036 in this layout.
        /// </summary>
        public static void gsClear_Kakao()
        {
            Nic_KakaoAR.MsgType_004 = "";
            Nic_KakaoAR.SiteID_010 = "";
            Nic_KakaoAR.MsgSeqNo_012 = "";
            Nic_KakaoAR.SoftVer_010 = "";
            Nic_KakaoAR.SerialNo_010 = "";
            Nic_KakaoAR.CatName_032 = "";
            Nic_KakaoAR.TransDate_012 = "";
            Nic_KakaoAR.Filler_005 = "";
            Nic_KakaoAR.PackType_001 = "";
            Nic_KakaoAR.Reply_004 = "";
            Nic_KakaoAR.Message_036 = "";
            Nic_KakaoAR.PaymentType_001 = "";
            Nic_KakaoAR.VanUniqueNo_012 = "";
            Nic_KakaoAR.Amount_012 = "";
            Nic_KakaoAR.Discount_012 = "";
            Nic_KakaoAR.IssuerCd_004 = "";
            Nic_KakaoAR.Issuer_020 = "";
            Nic_KakaoAR.AcquierCd_004 = "";
            Nic_KakaoAR.Acquier_020 = "";
            Nic_KakaoAR.CardNum_100 = "";
            Nic_KakaoAR.TRID_016 = "";
            Nic_KakaoAR.CardPrefix_008 = "";
            Nic_KakaoAR.MemberBarcode_016 = "";
            Nic_KakaoAR.MemberNum_020 = "";
            Nic_KakaoAR.Notification_050 = "";
            Nic_KakaoAR.Reserved_470 = "";
            Nic_KakaoAR.BarcodeType_001 = "";
            Nic_KakaoAR.BarcodeData_037 = "";
            Nic_KakaoAR.Cr_001 = "";
        }

        /// <summary>
        /// Applies the same blanking to all 33 fields of Nic_ZeroAR.
        /// </summary>
        public static void gsClear_Zero()
        {
            Nic_ZeroAR.MsgType_004 = "";
            Nic_ZeroAR.SiteID_010 = "";
            Nic_ZeroAR.MsgSeqNo_012 = "";
            Nic_ZeroAR.SoftVer_010 = "";
            Nic_ZeroAR.SerialNo_010 = "";
            Nic_ZeroAR.CatName_032 = "";
            Nic_ZeroAR.TransDate_012 = "";
            Nic_ZeroAR.Filler_005 = "";
            Nic_ZeroAR.PackType_001 = "";
            Nic_ZeroAR.RepCode_004 = "";
            Nic_ZeroAR.RepMsg_036 = "";
            Nic_ZeroAR.MerchantNo_015 = "";
            Nic_ZeroAR.IssuerCd_004 = "";
            Nic_ZeroAR.IssuerNm_020 = "";
            Nic_ZeroAR.AcquierCd_004 = "";
            Nic_ZeroAR.AcquierNm_020 = "";
            Nic_ZeroAR.RefundAmount_012 = "";
            Nic_ZeroAR.StoreFees_012 = "";
            Nic_ZeroAR.OrganCode_003 = "";
            Nic_ZeroAR.UserOrgCode_020 = "";
            Nic_ZeroAR.SubOrgCode_010 = "";
            Nic_ZeroAR.SpecNum_020 = "";
            Nic_ZeroAR.Addinfo_020 = "";
            Nic_ZeroAR.StoreRandomData_050 = "";
            Nic_ZeroAR.Reserved1_064 = "";
            Nic_ZeroAR.Reserved2_064 = "";
            Nic_ZeroAR.PrintMsg1_028 = "";
            Nic_ZeroAR.PrintMsg2_028 = "";
            Nic_ZeroAR.PrintMsg3_028 = "";
            Nic_ZeroAR.PrintMsg4_028 = "";
            Nic_ZeroAR.PrintMsg5_028 = "";
            Nic_ZeroAR.PrintMsg6_028 = "";
            Nic_ZeroAR.Cr_001 = "";
        }

        /// <summary>
        /// Applies the same blanking to all 27 fields of Nic_CashAR.
        /// </summary>
        public static void gsClear_Cash()
        {
            Nic_CashAR.MsgType_004 = "";
            Nic_CashAR.SiteID_010 = "";
            Nic_CashAR.MsgSeqNo_012 = "";
            Nic_CashAR.SoftVer_010 = "";
            Nic_CashAR.SerialNo_010 = "";
            Nic_CashAR.CatName_032 = "";
            Nic_CashAR.TransDate_012 = "";
            Nic_CashAR.Filler_005 = "";
            Nic_CashAR.PackType_001 = "";
            Nic_CashAR.RepCode_004 = "";
            Nic_CashAR.RepMsg_036 = "";
            Nic_CashAR.IssName_020 = "";
            Nic_CashAR.EventPoint_009 = "";
            Nic_CashAR.UsePoint_009 = "";
            Nic_CashAR.TotPoint_009 = "";
            Nic_CashAR.PointInfo_060 = "";
            Nic_CashAR.AddInfo1_016 = "";
            Nic_CashAR.AddInfo2_064 = "";
            Nic_CashAR.AddInfo3_128 = "";
            Nic_CashAR.PrintCardNo_020 = "";
            Nic_CashAR.PrintMsg1_028 = "";
            Nic_CashAR.PrintMsg2_028 = "";
            Nic_CashAR.PrintMsg3_028 = "";
            Nic_CashAR.PrintMsg4_028 = "";
            Nic_CashAR.PrintMsg5_028 = "";
            Nic_CashAR.PrintMsg6_028 = "";
            Nic_CashAR.cr_001 = "";
        }

        /// <summary>
        /// Applies the same blanking to all 19 fields of Nic_CheckAR.
        /// </summary>
        public static void gsClear_Check()
        {
            Nic_CheckAR.MsgType_004 = "";
            Nic_CheckAR.SiteID_010 = "";
            Nic_CheckAR.MsgSeqNo_012 = "";
            Nic_CheckAR.SoftVer_010 = "";
            Nic_CheckAR.SerialNo_010 = "";
            Nic_CheckAR.CatName_032 = "";
            Nic_CheckAR.TransDate_012 = "";
            Nic_CheckAR.Filler_005 = "";
            Nic_CheckAR.PackType_001 = "";
            Nic_CheckAR.RepCode_004 = "";
            Nic_CheckAR.RepMsg_036 = "";
            Nic_CheckAR.AuthDate_012 = "";
            Nic_CheckAR.RetrievalNo_012 = "";
            Nic_CheckAR.CheckNo_016 = "";
            Nic_CheckAR.Amount_009 = "";
            Nic_CheckAR.PublicDate_006 = "";
            Nic_CheckAR.NHCode_006 = "";
            Nic_CheckAR.AddInfo1_016 = "";
            Nic_CheckAR.cr_001 = "";
        }

        /// <summary>
        /// Blanks all 24 fields of Nic_SiteDownAR. gsExecute_Nice_Sdn calls it before each parse,
        /// so its local copy starts from empty strings.
        /// </summary>
        public static void gsClear_SiteDown()
        {
            Nic_SiteDownAR.MsgType_004 = "";
            Nic_SiteDownAR.SiteID_010 = "";
            Nic_SiteDownAR.MsgSeqNo_012 = "";
            Nic_SiteDownAR.SoftVer_010 = "";
            Nic_SiteDownAR.SerialNo_010 = "";
            Nic_SiteDownAR.CatName_032 = "";
            Nic_SiteDownAR.TransDate_012 = "";
            Nic_SiteDownAR.Filler_005 = "";
            Nic_SiteDownAR.PackType_001 = "";
            Nic_SiteDownAR.RepCode_004 = "";
            Nic_SiteDownAR.RepMsg_036 = "";
            Nic_SiteDownAR.SiteBizNo_010 = "";
            Nic_SiteDownAR.ShopName_030 = "";
            Nic_SiteDownAR.ShopAddr_100 = "";
            Nic_SiteDownAR.ShopOwner_010 = "";
            Nic_SiteDownAR.ShopTel_014 = "";
            Nic_SiteDownAR.AdminName_030 = "";
            Nic_SiteDownAR.AdminTel_014 = "";
            Nic_SiteDownAR.IPAddr_015 = "";
            Nic_SiteDownAR.PortNo_005 = "";
            Nic_SiteDownAR.AddInfo1_064 = "";
            Nic_SiteDownAR.AddInfo2_064 = "";
            Nic_SiteDownAR.AddInfo3_064 = "";
            Nic_SiteDownAR.cr_001 = "";
        }

        /// <summary>
        /// In each request layout, a field's numeric suffix is its width. Every request struct
        /// opens with the same 38 characters: type, site, sequence number and creation time. Laid
        /// end to end in declaration order, these widths add to 382 characters.
        /// </summary>
        public struct CashAuthReq
        {
            public string MsgType_004;
            public string SiteID_010;
            public string MsgSeqNo_012;
            public string MsgMakeTime_012;
            public string Wcc_001;
            public string Track2Data_100;
            public string Amount_009;
            public string TaxAmt_009;
            public string TipAmt_009;
            public string DealerDiv_001;
            public string AuthDate_006;
            public string AuthNo_012;
            public string CanReason_001;
            public string NTaxAmt_009;
            public string SubBusiness_010;
            public string AddInfo1_016;
            public string AddInfo2_032;
            public string AddInfo3_128;
            public string cr_001;
        }

        /// <summary>
        /// gsRes_Cash fills this in declaration order. The nine fields through PackType_001 form
        /// the 96-character header that every response struct here shares, and the rest is read
        /// only when PackType_001 is "S".
        /// </summary>
        public struct CashAuthRes
        {
            public string MsgType_004;
            public string SiteID_010;
            public string MsgSeqNo_012;
            public string SoftVer_010;
            public string SerialNo_010;
            public string CatName_032;
            public string TransDate_012;
            public string Filler_005;
            public string PackType_001;
            public string RepCode_004;
            public string RepMsg_036;
            public string IssName_020;
            public string EventPoint_009;
            public string UsePoint_009;
            public string TotPoint_009;
            public string PointInfo_060;
            public string AddInfo1_016;
            public string AddInfo2_064;
            public string AddInfo3_128;
            public string PrintCardNo_020;
            public string PrintMsg1_028;
            public string PrintMsg2_028;
            public string PrintMsg3_028;
            public string PrintMsg4_028;
            public string PrintMsg5_028;
            public string PrintMsg6_028;
            public string cr_001;
        }

        /// <summary>
        /// Laid end to end, the check request widths add to 92 characters.
        /// </summary>
        public struct CheckAuthReq
        {
            public string MsgType_004;
            public string SiteID_010;
            public string MsgSeqNo_012;
            public string MsgMakeTime_012;
            public string CheckNo_016;
            public string Amount_009;
            public string PublicDate_006;
            public string NHCode_006;
            public string AddInfo1_016;
            public string cr_001;
        }

        /// <summary>
        /// gsRes_Check fills this. Its own AuthDate_012 and RetrievalNo_012 fields carry the values
        /// that other layouts cut out of RepMsg_036.
        /// </summary>
        public struct CheckAuthRes
        {
            public string MsgType_004;
            public string SiteID_010;
            public string MsgSeqNo_012;
            public string SoftVer_010;
            public string SerialNo_010;
            public string CatName_032;
            public string TransDate_012;
            public string Filler_005;
            public string PackType_001;
            public string RepCode_004;
            public string RepMsg_036;
            public string AuthDate_012;
            public string RetrievalNo_012;
            public string CheckNo_016;
            public string Amount_009;
            public string PublicDate_006;
            public string NHCode_006;
            public string AddInfo1_016;
            public string cr_001;
        }

        /// <summary>
        /// Laid end to end, the credit request widths add to 517 characters, with the 100-character
        /// Track2Data_100 field at positions 40 to 139.
        /// </summary>
        public struct CreditAuthReq
        {
            public string MsgType_004;
            public string SiteID_010;
            public string MsgSeqNo_012;
            public string MsgMakeTime_012;
            public string Wcc_001;
            public string Track2Data_100;
            public string InstMonth_002;
            public string Amount_009;
            public string TaxAmt_009;
            public string TipAmt_009;
            public string Currency_003;
            public string AuthDate_006;
            public string AuthNo_012;
            public string RetrievalNo_012;
            public string EmvFcdo_003;
            public string MediaCode_002;
            public string ServiceCode_008;
            public string NTaxAmt_009;
            public string PinNo_018;
            public string GasInfo_024;
            public string SubBusiness_010;
            public string PosNo_016;
            public string AddInfo1_032;
            public string AddInfo2_128;
            public string Reserved_064;
            public string SignFlag_001;
            public string cr_001;
        }

        /// <summary>
        /// gsRes_Credit fills this. The header and a 1018-character body make 1114 characters,
        /// ending with cr at position 1119 of the reply buffer.
        /// </summary>
        public struct CreditAuthRes
        {
            public string MsgType_004;
            public string SiteID_010;
            public string MsgSeqNo_012;
            public string SoftVer_010;
            public string SerialNo_010;
            public string CatName_032;
            public string TransDate_012;
            public string Filler_005;
            public string PackType_001;
            public string RepCode_004;
            public string RepMsg_036;
            public string ShopNo_015;
            public string IssCode_004;
            public string IssName_020;
            public string Buycode_004;
            public string BuyName_020;
            public string CardType_002;
            public string BuyType_001;
            public string EmvFcdo_001;
            public string ReceiptPrt_001;
            public string EtcAmt_009;
            public string EventPoint_009;
            public string UsePoint_009;
            public string TotPoint_009;
            public string GiftReAmt_009;
            public string CreditPoint_009;
            public string PointInfo_060;
            public string AddInfo1_016;
            public string AddInfo2_064;
            public string AddInfo3_128;
            public string PrintCardNo_020;
            public string PrintMsg1_028;
            public string PrintMsg2_028;
            public string PrintMsg3_028;
            public string PrintMsg4_028;
            public string PrintMsg5_028;
            public string PrintMsg6_028;
            public string EmvData_400;
            public string cr_001;
        }

        /// <summary>
        /// Laid end to end, the widths add to 657 characters, 496 of them in Reserved_496.
        /// </summary>
        public struct KakaoAuthReq
        {
            public string MsgType_004;
            public string SiteID_010;
            public string MsgSeqNo_012;
            public string MsgMakeTime_012;
            public string BarcodeType_001;
            public string BarcodeData_024;
            public string Amount_012;
            public string Tax_012;
            public string Service_012;
            public string DeviceType_001;
            public string Currency_003;
            public string ShopCode_012;
            public string NoTax_012;
            public string TransDate_008;
            public string Authority_010;
            public string CancelType_001;
            public string CancelReason_002;
            public string MsgOption_012;
            public string Reserved_496;
            public string Cr_001;
        }

        /// <summary>
        /// gsRes_Kakao fills this. Code that reads it must use Reply_004, Message_036 and Cr_001,
        /// because the other layouts name those fields RepCode_004, RepMsg_036 and cr_001.
        /// </summary>
        public struct KakaoAuthRes
        {
            public string MsgType_004;
            public string SiteID_010;
            public string MsgSeqNo_012;
            public string SoftVer_010;
            public string SerialNo_010;
            public string CatName_032;
            public string TransDate_012;
            public string Filler_005;
            public string PackType_001;
            public string Reply_004;
            public string Message_036;
            public string PaymentType_001;
            public string VanUniqueNo_012;
            public string Amount_012;
            public string Discount_012;
            public string IssuerCd_004;
            public string Issuer_020;
            public string AcquierCd_004;
            public string Acquier_020;
            public string CardNum_100;
            public string TRID_016;
            public string CardPrefix_008;
            public string MemberBarcode_016;
            public string MemberNum_020;
            public string Notification_050;
            public string Reserved_470;
            public string BarcodeType_001;
            public string BarcodeData_037;
            public string Cr_001;
        }

        /// <summary>
        /// Laid end to end, the widths add to 371 characters.
        /// </summary>
        public struct MemberAuthReq
        {
            public string MsgType_004;
            public string SiteID_010;
            public string MsgSeqNo_012;
            public string MsgMakeTime_012;
            public string Wcc_001;
            public string Track2Data_100;
            public string Amount_009;
            public string AuthDate_006;
            public string AuthNo_012;
            public string PinNo_018;
            public string SubBusiness_010;
            public string AddInfo1_016;
            public string AddInfo2_032;
            public string AddInfo3_128;
            public string cr_001;
        }

        /// <summary>
        /// After the shared 96-character header, the body fields before cr add to 562 characters.
        /// </summary>
        public struct MemberAuthRes
        {
            public string MsgType_004;
            public string SiteID_010;
            public string MsgSeqNo_012;
            public string SoftVer_010;
            public string SerialNo_010;
            public string CatName_032;
            public string TransDate_012;
            public string Filler_005;
            public string PackType_001;
            public string RepCode_004;
            public string RepMsg_036;
            public string ShopNo_015;
            public string IssCode_004;
            public string IssName_020;
            public string EnuriAmt_009;
            public string PayAmt_009;
            public string RemainAmt_009;
            public string PointInfo_060;
            public string AddInfo1_016;
            public string AddInfo2_064;
            public string AddInfo3_128;
            public string PrintCardNo_020;
            public string PrintMsg1_028;
            public string PrintMsg2_028;
            public string PrintMsg3_028;
            public string PrintMsg4_028;
            public string PrintMsg5_028;
            public string PrintMsg6_028;
            public string cr_001;
        }

        /// <summary>
        /// Laid end to end, the widths add to 386 characters.
        /// </summary>
        public struct PointAuthReq
        {
            public string MsgType_004;
            public string SiteID_010;
            public string MsgSeqNo_012;
            public string MsgMakeTime_012;
            public string Wcc_001;
            public string Track2Data_100;
            public string DealKind_002;
            public string Amount_009;
            public string ReqPoint_009;
            public string PointKind_002;
            public string CatType_002;
            public string AuthDate_006;
            public string AuthNo_012;
            public string PinNo_018;
            public string SubBusiness_010;
            public string AddInfo1_016;
            public string AddInfo2_032;
            public string AddInfo3_128;
            public string cr_001;
        }

        /// <summary>
        /// After the shared 96-character header, the body fields before cr add to 571 characters.
        /// </summary>
        public struct PointAuthRes
        {
            public string MsgType_004;
            public string SiteID_010;
            public string MsgSeqNo_012;
            public string SoftVer_010;
            public string SerialNo_010;
            public string CatName_032;
            public string TransDate_012;
            public string Filler_005;
            public string PackType_001;
            public string RepCode_004;
            public string RepMsg_036;
            public string ShopNo_015;
            public string IssCode_004;
            public string IssName_020;
            public string EtcAmt_009;
            public string EventPoint_009;
            public string UsePoint_009;
            public string TotPoint_009;
            public string PointInfo_060;
            public string AddInfo1_016;
            public string AddInfo2_064;
            public string AddInfo3_128;
            public string PrintCardNo_020;
            public string PrintMsg1_028;
            public string PrintMsg2_028;
            public string PrintMsg3_028;
            public string PrintMsg4_028;
            public string PrintMsg5_028;
            public string PrintMsg6_028;
            public string cr_001;
        }

        /// <summary>
        /// gsExecute_Nice_Sdn builds this request, concatenating its nine fields into 67
        /// characters.
        /// </summary>
        public struct SiteDownReq
        {
            public string MsgType_004;
            public string SiteID_010;
            public string MsgSeqNo_012;
            public string MsgMakeTime_012;
            public string EquipKbn_001;
            public string SerialChk_001;
            public string BusinessNo_010;
            public string Filler_016;
            public string cr_001;
        }

        /// <summary>
        /// gsRes_SiteDown fills this, and all 24 of its fields appear in the dump published through
        /// GsVanNiceSiteDown.
        /// </summary>
        public struct SiteDownRes
        {
            public string MsgType_004;
            public string SiteID_010;
            public string MsgSeqNo_012;
            public string SoftVer_010;
            public string SerialNo_010;
            public string CatName_032;
            public string TransDate_012;
            public string Filler_005;
            public string PackType_001;
            public string RepCode_004;
            public string RepMsg_036;
            public string SiteBizNo_010;
            public string ShopName_030;
            public string ShopAddr_100;
            public string ShopOwner_010;
            public string ShopTel_014;
            public string AdminName_030;
            public string AdminTel_014;
            public string IPAddr_015;
            public string PortNo_005;
            public string AddInfo1_064;
            public string AddInfo2_064;
            public string AddInfo3_064;
            public string cr_001;
        }

        /// <summary>
        /// Laid end to end, the widths add to 397 characters.
        /// </summary>
        public struct ZeroAuthReq
        {
            public string MsgType_004;
            public string SiteID_010;
            public string MsgSeqNo_012;
            public string MsgMakeTime_012;
            public string Wcc_001;
            public string Track2Data_100;
            public string PaymentType_003;
            public string Amount_012;
            public string Tax_012;
            public string Service_012;
            public string TransDate_006;
            public string Authority_012;
            public string NoTaxAmt_012;
            public string SiteBizNo_010;
            public string StoreRandomData_050;
            public string Reserved1_064;
            public string Reserved2_064;
            public string Cr_001;
        }

        /// <summary>
        /// gsRes_Zero fills this. The header and a 546-character body end with Cr_001 at position
        /// 647 of the reply buffer.
        /// </summary>
        public struct ZeroAuthRes
        {
            public string MsgType_004;
            public string SiteID_010;
            public string MsgSeqNo_012;
            public string SoftVer_010;
            public string SerialNo_010;
            public string CatName_032;
            public string TransDate_012;
            public string Filler_005;
            public string PackType_001;
            public string RepCode_004;
            public string RepMsg_036;
            public string MerchantNo_015;
            public string IssuerCd_004;
            public string IssuerNm_020;
            public string AcquierCd_004;
            public string AcquierNm_020;
            public string RefundAmount_012;
            public string StoreFees_012;
            public string OrganCode_003;
            public string UserOrgCode_020;
            public string SubOrgCode_010;
            public string SpecNum_020;
            public string Addinfo_020;
            public string StoreRandomData_050;
            public string Reserved1_064;
            public string Reserved2_064;
            public string PrintMsg1_028;
            public string PrintMsg2_028;
            public string PrintMsg3_028;
            public string PrintMsg4_028;
            public string PrintMsg5_028;
            public string PrintMsg6_028;
            public string Cr_001;
        }
    }
}
