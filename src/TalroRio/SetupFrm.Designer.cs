using System.Windows.Forms;

namespace MS
{
    public partial class SetupFrm : Form
    {
        private void ftReadSettingDb(int iComNo, int iPosNo)
        {
            string sPosNo = Str.gsIStr(iPosNo);

            Sts.GsSetMainDB = Com.gsDecodingRtn(Reg.gtGetRegistry(iComNo, "gsSetMainDBA" + sPosNo, 1));
            Sts.GsSetMain2DB = Com.gsDecodingRtn(Reg.gtGetRegistry(iComNo, "gsSetMain2DBA" + sPosNo, 1));
            Sts.GsSetPosDB = Com.gsDecodingRtn(Reg.gtGetRegistry(iComNo, "gsSetPosDBA" + sPosNo, 1));

            Sts.GiSetPosNo = Str.giValue(Reg.gsGetRegistry(iComNo, "giSetPosNo" + sPosNo, 1));
            Sts.GsSetID = Reg.gsGetRegistry(iComNo, "gsSetID" + sPosNo, 1);
            Sts.GsSetPWD = Reg.gsGetRegistry(iComNo, "gsSetPWD" + sPosNo, 1);
            Sts.GsSetScan = Reg.gsGetRegistry(iComNo, "gsSetScan" + sPosNo, 1);
            Sts.GiSetScanPort = Str.giValue(Reg.gsGetRegistry(iComNo, "giSetScanPort" + sPosNo, 1));
            Sts.GiSetHandScaner = Str.giValue(Reg.gsGetRegistry(iComNo, "giSetHandScaner" + sPosNo, 1));
            Sts.GiSetVan = Str.giValue(Reg.gsGetRegistry(iComNo, "giSetVan" + sPosNo, 1));
            Sts.GiSetVanDan = Str.giValue(Reg.gsGetRegistry(iComNo, "giSetVanDan" + sPosNo, 1));
            Sts.GiSetSignPortNo = Str.giValue(Reg.gsGetRegistry(iComNo, "giSetSignPortNo" + sPosNo, 1));
            Sts.GiSetSign0 = Str.giValue(Reg.gsGetRegistry(iComNo, "giSetSign0" + sPosNo, 1));
            Sts.GiSetPos = Str.giValue(Reg.gsGetRegistry(iComNo, "giSetPos" + sPosNo, 1));
            Sts.GiSetKey = Str.giValue(Reg.gsGetRegistry(iComNo, "giSetKey" + sPosNo, 1));
            Sts.GiSetPrint = Str.giValue(Reg.gsGetRegistry(iComNo, "giSetPrint" + sPosNo, 1));
            Sts.GsSetPrnPort = Reg.gsGetRegistry(iComNo, "gsSetPrnPort" + sPosNo, 1);
            Sts.GiSetPrnBarcode = Str.giValue(Reg.gsGetRegistry(iComNo, "giSetPrnBarcode" + sPosNo, 1));
            Sts.GiSetDisp = Str.giValue(Reg.gsGetRegistry(iComNo, "giSetDisp" + sPosNo, 1));
            Sts.GiSetCoin = Str.giValue(Reg.gsGetRegistry(iComNo, "giSetCoin" + sPosNo, 1));
            Sts.GiSetCoinPortNo = Str.giValue(Reg.gsGetRegistry(iComNo, "giSetCoinPortNo" + sPosNo, 1));
            Sts.GiSetDraw = Str.giValue(Reg.gsGetRegistry(iComNo, "giSetDraw" + sPosNo, 1));
            Sts.GiSetCompNo = Str.giValue(Reg.gsGetRegistry(iComNo, "giCompNo" + sPosNo, 1));
            Sts.GsSetSaupNo = Reg.gsGetRegistry(iComNo, "gsSaupNos" + sPosNo, 1);
            Sts.GsSetDanID = Reg.gsGetRegistry(iComNo, "gsSetDanId" + sPosNo, 1);
            Sts.GiSetCcNot = Str.giValue(Reg.gsGetRegistry(iComNo, "giSetCcNot" + sPosNo, 1));
            Sts.GiSetVb6Ic = Str.giValue(Reg.gsGetRegistry(iComNo, "giSetVb6Ic" + sPosNo, 1));
            Sts.GiSetPanmeLimit = Str.giValue(Reg.gsGetRegistry(iComNo, "giSetPanmeLimit" + sPosNo, 1));
            Sts.GiSetGdsAddNot = Str.giValue(Reg.gsGetRegistry(iComNo, "giSetGdsAddNot" + sPosNo, 1));
            Sts.GiSetDrawAuto = Str.giValue(Reg.gsGetRegistry(iComNo, "giSetDrawAuto" + sPosNo, 1));
            Sts.GiSetPrintMenu = Str.giValue(Reg.gsGetRegistry(iComNo, "giSetPrintMenu" + sPosNo, 1));
            Sts.GiSetSoundOff = Str.giValue(Reg.gsGetRegistry(iComNo, "giSetSoundOff" + sPosNo, 1));
            Sts.GiSetBadalPrintSu = Str.giValue(Reg.gsGetRegistry(iComNo, "giBadalPrintSu" + sPosNo, 1));
            Sts.GiSetOiPrnSu = Str.giValue(Reg.gsGetRegistry(iComNo, "giSetOiPrnSu" + sPosNo, 1));
            Sts.GiSetTrsSel = Str.giValue(Reg.gsGetRegistry(iComNo, "giSetTrsSel" + sPosNo, 1));
            Sts.GiSetTrsTps = Str.giValue(Reg.gsGetRegistry(iComNo, "giSetTrsTps" + sPosNo, 1));
            Sts.GiSetTrsPrs = Str.giValue(Reg.gsGetRegistry(iComNo, "giSetTrsPrs" + sPosNo, 1));
        }

        private void ftWriteSettingDb(int iComNo, int iPosNo)
        {
            string sPosNo = Str.gsIStr(iPosNo);

            Reg.gtUpdateRegistry(iComNo, "gsSetMainDBA" + sPosNo, Com.gsEncodingRtn(Sts.GsSetMainDB), 1);
            Reg.gtUpdateRegistry(iComNo, "gsSetMain2DBA" + sPosNo, Com.gsEncodingRtn(Sts.GsSetMain2DB), 1);
            Reg.gtUpdateRegistry(iComNo, "gsSetPosDBA" + sPosNo, Com.gsEncodingRtn(Sts.GsSetPosDB), 1);

            Reg.gsUpdateRegistry(iComNo, "giSetPosNo" + sPosNo, Str.gsIStr(Sts.GiSetPosNo), 1);
            Reg.gsUpdateRegistry(iComNo, "gsSetID" + sPosNo, Sts.GsSetID, 1);
            Reg.gsUpdateRegistry(iComNo, "gsSetPWD" + sPosNo, Sts.GsSetPWD, 1);
            Reg.gsUpdateRegistry(iComNo, "gsSetScan" + sPosNo, Sts.GsSetScan, 1);
            Reg.gsUpdateRegistry(iComNo, "giSetScanPort" + sPosNo, Str.gsIStr(Sts.GiSetScanPort), 1);
            Reg.gsUpdateRegistry(iComNo, "giSetHandScaner" + sPosNo, Str.gsIStr(Sts.GiSetHandScaner), 1);
            Reg.gsUpdateRegistry(iComNo, "giSetVan" + sPosNo, Str.gsIStr(Sts.GiSetVan), 1);
            Reg.gsUpdateRegistry(iComNo, "giSetVanDan" + sPosNo, Str.gsIStr(Sts.GiSetVanDan), 1);
            Reg.gsUpdateRegistry(iComNo, "giSetSignPortNo" + sPosNo, Str.gsIStr(Sts.GiSetSignPortNo), 1);
            Reg.gsUpdateRegistry(iComNo, "giSetSign0" + sPosNo, Str.gsIStr(Sts.GiSetSign0), 1);
            Reg.gsUpdateRegistry(iComNo, "giSetPos" + sPosNo, Str.gsIStr(Sts.GiSetPos), 1);
            Reg.gsUpdateRegistry(iComNo, "giSetKey" + sPosNo, Str.gsIStr(Sts.GiSetKey), 1);
            Reg.gsUpdateRegistry(iComNo, "giSetPrint" + sPosNo, Str.gsIStr(Sts.GiSetPrint), 1);
            Reg.gsUpdateRegistry(iComNo, "gsSetPrnPort" + sPosNo, Sts.GsSetPrnPort, 1);
            Reg.gsUpdateRegistry(iComNo, "giSetPrnBarcode" + sPosNo, Str.gsIStr(Sts.GiSetPrnBarcode), 1);
            Reg.gsUpdateRegistry(iComNo, "giSetDisp" + sPosNo, Str.gsIStr(Sts.GiSetDisp), 1);
            Reg.gsUpdateRegistry(iComNo, "giSetCoin" + sPosNo, Str.gsIStr(Sts.GiSetCoin), 1);
            Reg.gsUpdateRegistry(iComNo, "giSetCoinPortNo" + sPosNo, Str.gsIStr(Sts.GiSetCoinPortNo), 1);
            Reg.gsUpdateRegistry(iComNo, "giSetDraw" + sPosNo, Str.gsIStr(Sts.GiSetDraw), 1);
            Reg.gsUpdateRegistry(iComNo, "giCompNo" + sPosNo, Str.gsIStr(Sts.GiSetCompNo), 1);
            Reg.gsUpdateRegistry(iComNo, "gsSaupNos" + sPosNo, Sts.GsSetSaupNo, 1);
            Reg.gsUpdateRegistry(iComNo, "gsSetDanId" + sPosNo, Sts.GsSetDanID, 1);
            Reg.gsUpdateRegistry(iComNo, "giSetCcNot" + sPosNo, Str.gsIStr(Sts.GiSetCcNot), 1);
            Reg.gsUpdateRegistry(iComNo, "giSetVb6Ic" + sPosNo, Str.gsIStr(Sts.GiSetVb6Ic), 1);
            Reg.gsUpdateRegistry(iComNo, "giSetPanmeLimit" + sPosNo, Str.gsIStr(Sts.GiSetPanmeLimit), 1);
            Reg.gsUpdateRegistry(iComNo, "giSetGdsAddNot" + sPosNo, Str.gsIStr(Sts.GiSetGdsAddNot), 1);
            Reg.gsUpdateRegistry(iComNo, "giSetDrawAuto" + sPosNo, Str.gsIStr(Sts.GiSetDrawAuto), 1);
            Reg.gsUpdateRegistry(iComNo, "giSetPrintMenu" + sPosNo, Str.gsIStr(Sts.GiSetPrintMenu), 1);
            Reg.gsUpdateRegistry(iComNo, "giSetSoundOff" + sPosNo, Str.gsIStr(Sts.GiSetSoundOff), 1);
            Reg.gsUpdateRegistry(iComNo, "giBadalPrintSu" + sPosNo, Str.gsIStr(Sts.GiSetBadalPrintSu), 1);
            Reg.gsUpdateRegistry(iComNo, "giSetOiPrnSu" + sPosNo, Str.gsIStr(Sts.GiSetOiPrnSu), 1);
            Reg.gsUpdateRegistry(iComNo, "giSetTrsSel" + sPosNo, Str.gsIStr(Sts.GiSetTrsSel), 1);
            Reg.gsUpdateRegistry(iComNo, "giSetTrsTps" + sPosNo, Str.gsIStr(Sts.GiSetTrsTps), 1);
            Reg.gsUpdateRegistry(iComNo, "giSetTrsPrs" + sPosNo, Str.gsIStr(Sts.GiSetTrsPrs), 1);
            Reg.gsUpdateRegistry(iComNo, "gsSetPosVersion" + sPosNo, "Ver 2024.08.28", 1);
        }

        private void ftDeleteSettingDb(int iComNo, int iPosNo)
        {
            string sPosNo = Str.gsIStr(iPosNo);

            Reg.gtUpdateRegistry(iComNo, "gsSetMainDBA" + sPosNo, "", 1);
            Reg.gtUpdateRegistry(iComNo, "gsSetMain2DBA" + sPosNo, "", 1);
            Reg.gtUpdateRegistry(iComNo, "gsSetPosDBA" + sPosNo, "", 1);

            Reg.gsUpdateRegistry(iComNo, "giSetPosNo" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "gsSetID" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "gsSetPWD" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "gsSetScan" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giSetScanPort" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giSetHandScaner" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giSetVan" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giSetVanDan" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giSetSignPortNo" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giSetSign0" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giSetPos" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giSetKey" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giSetPrint" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "gsSetPrnPort" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giSetPrnWait" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giSetPrnBarcode" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giSetDisp" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giSetCoin" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giSetCoinPortNo" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giSetDraw" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giCompNo" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "gsSaupNos" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "gsSetDanId" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giSetCcNot" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giSetVb6Ic" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giSetPanmeLimit" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giSetGdsAddNot" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giSetDrawAuto" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giSetPrintMenu" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giSetSoundOff" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giBadalPrintSu" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giSetOiPrnSu" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giSetTrsSel" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giSetTrsTps" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "giSetTrsPrs" + sPosNo, "", 1);
            Reg.gsUpdateRegistry(iComNo, "gsSetPosVersion" + sPosNo, "", 1);
        }
    }
}
