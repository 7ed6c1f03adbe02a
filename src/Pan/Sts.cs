/*
 * Holds the point-of-sale settings as static fields and moves them to and from the current user's
 * registry under SOFTWARE\VB and VBA Program Settings\<app>\<section>, the layout used by VB's
 * GetSetting and SaveSetting. gtReadRegSet loads the stored values through gsGetSetting, parses
 * numbers with Str.giValue and fills in defaults for empty or zero entries. gtWriteRegSet writes
 * the same fields back as strings through gtSaveSetting. The database strings go through
 * Com.gsDecodingRtn on read and Com.gsEncodingRtn on write, so the registry holds the encoded
 * form. Other code, such as PrintSuFrm, reads and changes the fields directly and may save single
 * values.
 */
using Microsoft.Win32;

namespace MS
{
    /*
    레지스터리 입력
    */

    class Sts
    {
        /// <summary>
        /// Defaults that gtReadRegSet applies when a stored value is empty or parses to 0; they
        /// reach the registry only once gtWriteRegSet runs.
        /// </summary>
        public const int GiDefSetPosNo = 1;
        /// <summary>
        /// Serial line settings in baud,parity,data bits,stop bits form.
        /// </summary>
        public const string GsDefSetScan = "9600,N,8,1";
        public const int GiDefSetScanPort = 1;
        public const string GsDefSetPrnPort = "LPT1";
        public const int GiDefSetCoinPort = 2;
        public const int GiDefSetSignPort = 3;

        /// <summary>
        /// Read and written only through gtReadRegInstallDate and gtWriteRegInstallDate, under the
        /// value name giSetInstallDate; gtReadRegSet and gtWriteRegSet leave it alone.
        /// </summary>
        public static string GsSetInstallDate;
        public static string GsSetInstallDateEncrypt;
        public static int GiSetInstallDateOk = 0;

        public static int GiSetMultiLogOn;
        public static int GiSetWelderixHome;
        public static int GiSetWelderixSave;
        public static int GiSetWelderixWdel;
        public static int GiSetWelderixRbar;

        /// <summary>
        /// Kept decoded in memory; gtReadRegSet_DB decodes after reading and gtWriteRegSet_DB
        /// encodes before saving, under value names ending in DBA.
        /// </summary>
        public static string GsSetMainDB;
        public static string GsSetMain2DB;
        public static int GiSetMainMySQL = 0;
        public static string GsSetPosDB;

        public static int GiSetPosNo;
        public static string GsSetID;
        public static string GsSetPWD;

        public static string GsSetScan;
        public static int GiSetScanPort;

        public static int GiSetHandScaner;
        public static int GiSetVan = 0;
        public static int GiSetVanDan = 0;

        public static int GiSetSignPortNo;
        public static int GiSetSign0 = 0;

        public static int GiSetPos;
        public static int GiSetKey;

        public static int GiSetPrint;
        public static string GsSetPrnPort;
        public static int GiSetPrnBarcode;

        public static int GiSetDisp;

        public static int GiSetCoin = 0;
        public static int GiSetCoinPortNo;

        public static int GiSetDraw;

        public static int GiSetCompNo;

        public static string GsSetSaupNo;
        public static string GsSetDanID;

        public static int GiSetCcNot;
        public static int GiSetVb6Ic = 0;
        public static int GiSetGdsAddNot;
        public static int GiSetDrawAuto;
        public static int GiSetPrintMenu;
        public static int GiSetSoundOff;

        /// <summary>
        /// Print counts for the four slip kinds edited in PrintSuFrm. The first two are loaded,
        /// clamped to 1..3 and saved, while GiSetWatPrnSu and GiSetPrtPrnSu never touch the
        /// registry and last only for the session.
        /// </summary>
        public static int GiSetBadalPrintSu;
        public static int GiSetOiPrnSu;
        public static int GiSetWatPrnSu;
        public static int GiSetPrtPrnSu;

        /// <summary>
        /// GiSetTrsSelect has no registry value of its own; gtReadRegSet copies GiSetTrsPrs into
        /// it.
        /// </summary>
        public static int GiSetTrsSelect;
        public static int GiSetTrsSel;
        public static int GiSetTrsTps;
        public static int GiSetTrsPrs;

        public static int GiSetPanmeLimit;

        /// <summary>
        /// Fills the fields from the registry. It calls gtReadRegSet_DB partway through, so one
        /// call loads the database strings as well. It can run again at any time to reload,
        /// overwriting in-memory changes that were not saved.
        /// </summary>
        public static void gtReadRegSet()
        {
            GiSetMultiLogOn = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetMultiLogOn"));
            GiSetWelderixHome = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetWelderixHome"));
            GiSetWelderixSave = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetWelderixSave"));
            GiSetWelderixWdel = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetWelderixWdel"));
            GiSetWelderixRbar = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetWelderixRbar"));

            gtReadRegSet_DB();

            GiSetPosNo = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetPosNo"));
            // A stored 0, or any text Str.giValue turns into 0, falls back to POS number 1.
            if (GiSetPosNo == 0)
            {
                GiSetPosNo = Sts.GiDefSetPosNo;
            }
            GsSetID = gsGetSetting("WelderixPanme", "WelderixPosSet", "gsSetID");
            GsSetPWD = gsGetSetting("WelderixPanme", "WelderixPosSet", "gsSetPWD");

            GsSetScan = gsGetSetting("WelderixPanme", "WelderixPosSet", "gsSetScan");
            // gsGetSetting gives an empty string for a missing value, so an absent scan setting
            // takes the default string.
            if (GsSetScan == "")
            {
                GsSetScan = Sts.GsDefSetScan;
            }
            GiSetScanPort = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetScanPort"));
            if (GiSetScanPort == 0)
            {
                GiSetScanPort = Sts.GiDefSetScanPort;
            }
            GiSetHandScaner = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetHandScaner"));

            GiSetVan = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVan"));
            GiSetVanDan = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanDan"));

            GiSetSignPortNo = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetSignPortNo"));
            // Port numbers share the rule that 0 means unset: the sign port falls back to 3 here
            // and the coin port to 2 below.
            if (GiSetSignPortNo == 0)
            {
                GiSetSignPortNo = Sts.GiDefSetSignPort;
            }
            GiSetSign0 = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetSign0"));

            GiSetPos = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetPos"));
            GiSetKey = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetKey"));

            GiSetPrint = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetPrint"));
            GsSetPrnPort = gsGetSetting("WelderixPanme", "WelderixPosSet", "gsSetPrnPort");
            if (GsSetPrnPort == "")
            {
                GsSetPrnPort = Sts.GsDefSetPrnPort;
            }
            GiSetPrnBarcode = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetPrnBarcode"));

            GiSetDisp = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetDisp"));

            GiSetCoin = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetCoin"));
            GiSetCoinPortNo = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetCoinPortNo"));
            if (GiSetCoinPortNo == 0)
            {
                GiSetCoinPortNo = Sts.GiDefSetCoinPort;
            }

            GiSetDraw = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetDraw"));

            GiSetCompNo = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetCompNo"));

            // The value name gsSaupNos differs from the field name, and gtWriteRegSet uses the
            // same name, so both places must change together.
            GsSetSaupNo = gsGetSetting("WelderixPanme", "WelderixPosSet", "gsSaupNos");

            // Registry value names are case-insensitive, so gsSetDanId and gsSetDanID address the
            // same value.
            GsSetDanID = gsGetSetting("WelderixPanme", "WelderixPosSet", "gsSetDanId");

            GiSetCcNot = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetCcNot"));
            GiSetVb6Ic = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVb6Ic"));
            GiSetPanmeLimit = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetPanmeLimit"));
            GiSetGdsAddNot = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetGdsAddNot"));
            GiSetDrawAuto = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetDrawAuto"));
            GiSetPrintMenu = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetPrintMenu"));
            GiSetSoundOff = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetSoundOff"));

            GiSetBadalPrintSu = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giBadalPrintSu"));
            GiSetOiPrnSu = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetOiPrnSu"));

            // Out-of-range counts such as 0 or 4 become 2, the same rule PrintSuFrm's text box
            // applies on Leave.
            if ((GiSetBadalPrintSu < 1) || (GiSetBadalPrintSu > 3))
            {
                GiSetBadalPrintSu = 2;
            }

            if ((GiSetOiPrnSu < 1) || (GiSetOiPrnSu > 3))
            {
                GiSetOiPrnSu = 2;
            }

            GiSetTrsSel = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetTrsSel"));
            GiSetTrsTps = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetTrsTps"));
            GiSetTrsPrs = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetTrsPrs"));
            GiSetTrsSelect = GiSetTrsPrs;

            GiSetPanmeLimit = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetPanmeLimit"));
        }

        /// <summary>
        /// Loads the three connection strings and the MySQL flag; each string is decoded with
        /// Com.gsDecodingRtn right after it is read.
        /// </summary>
        public static void gtReadRegSet_DB()
        {
            GsSetMainDB = gsGetSetting("WelderixPanme", "WelderixPosSet", "gsSetMainDBA");
            GsSetMainDB = Com.gsDecodingRtn(GsSetMainDB);
            GsSetMain2DB = gsGetSetting("WelderixPanme", "WelderixPosSet", "gsSetMain2DBA");
            GsSetMain2DB = Com.gsDecodingRtn(GsSetMain2DB);

            GiSetMainMySQL = Str.giValue(gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetMainMySQL"));

            GsSetPosDB = gsGetSetting("WelderixPanme", "WelderixPosSet", "gsSetPosDBA");
            GsSetPosDB = Com.gsDecodingRtn(GsSetPosDB);
        }

        /// <summary>
        /// Writes back every field gtReadRegSet loads, under the same value names, so defaults
        /// filled in by a read are saved as real values.
        /// </summary>
        public static void gtWriteRegSet()
        {
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetMultiLogOn", Str.gsIStr(GiSetMultiLogOn));
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetWelderixHome", Str.gsIStr(GiSetWelderixHome));
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetWelderixSave", Str.gsIStr(GiSetWelderixSave));
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetWelderixWdel", Str.gsIStr(GiSetWelderixWdel));
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetWelderixRbar", Str.gsIStr(GiSetWelderixRbar));

            gtWriteRegSet_DB();

            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetPosNo", Str.gsIStr(GiSetPosNo));
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "gsSetID", GsSetID);
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "gsSetPWD", GsSetPWD);

            gtSaveSetting("WelderixPanme", "WelderixPosSet", "gsSetScan", GsSetScan);
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetScanPort", Str.gsIStr(GiSetScanPort));
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetHandScaner", Str.gsIStr(GiSetHandScaner));

            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVan", Str.gsIStr(GiSetVan));
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanDan", Str.gsIStr(GiSetVanDan));

            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetSignPortNo", Str.gsIStr(GiSetSignPortNo));
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetSign0", Str.gsIStr(GiSetSign0));

            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetPos", Str.gsIStr(GiSetPos));
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetKey", Str.gsIStr(GiSetKey));

            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetPrint", Str.gsIStr(GiSetPrint));
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "gsSetPrnPort", GsSetPrnPort);
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetPrnBarcode", Str.gsIStr(GiSetPrnBarcode));

            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetDisp", Str.gsIStr(GiSetDisp));

            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetCoin", Str.gsIStr(GiSetCoin));
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetCoinPortNo", Str.gsIStr(GiSetCoinPortNo));

            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetDraw", Str.gsIStr(GiSetDraw));

            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetCompNo", Str.gsIStr(GiSetCompNo));

            gtSaveSetting("WelderixPanme", "WelderixPosSet", "gsSaupNos", GsSetSaupNo);

            gtSaveSetting("WelderixPanme", "WelderixPosSet", "gsSetDanId", GsSetDanID);

            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetCcNot", Str.gsIStr(GiSetCcNot));
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVb6Ic", Str.gsIStr(GiSetVb6Ic));
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetPanmeLimit", Str.gsIStr(GiSetPanmeLimit));
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetGdsAddNot", Str.gsIStr(GiSetGdsAddNot));
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetDrawAuto", Str.gsIStr(GiSetDrawAuto));
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetPrintMenu", Str.gsIStr(GiSetPrintMenu));
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetSoundOff", Str.gsIStr(GiSetSoundOff));

            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giBadalPrintSu", Str.gsIStr(GiSetBadalPrintSu));
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetOiPrnSu", Str.gsIStr(GiSetOiPrnSu));

            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetTrsSel", Str.gsIStr(GiSetTrsSel));
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetTrsTps", Str.gsIStr(GiSetTrsTps));
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetTrsPrs", Str.gsIStr(GiSetTrsPrs));
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetPanmeLimit", Str.gsIStr(GiSetPanmeLimit));
        }

        /// <summary>
        /// Encodes each database string before saving it; GiSetMainMySQL is stored as plain number
        /// text.
        /// </summary>
        public static void gtWriteRegSet_DB()
        {
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "gsSetMainDBA", Com.gsEncodingRtn(GsSetMainDB));
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "gsSetMain2DBA", Com.gsEncodingRtn(GsSetMain2DB));
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetMainMySQL", Str.gsIStr(GiSetMainMySQL));
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "gsSetPosDBA", Com.gsEncodingRtn(GsSetPosDB));
        }

        /// <summary>
        /// Stores whatever text sits under giSetInstallDate, or an empty string when that value is
        /// absent.
        /// </summary>
        public static void gtReadRegInstallDate()
        {
            GsSetInstallDate = gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetInstallDate");
        }

        public static void gtWriteRegInstallDate()
        {
            gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetInstallDate", GsSetInstallDate);
        }

        /// <summary>
        /// Builds the key path from appName and section, and an empty appName puts the section
        /// straight under the VB settings key. It returns the value as text, or an empty string
        /// when the key or the value is missing. It never returns null, but a null appName throws
        /// on Length.
        /// </summary>
        public static string gsGetSetting(string appName, string section, string key)
        {
            string sData = "";
            string sKeyProd;

            if (appName.Length != 0)
            {
                sKeyProd = "SOFTWARE\\VB and VBA Program Settings\\" + appName + "\\" + section;
            }
            else
            {
                sKeyProd = "SOFTWARE\\VB and VBA Program Settings\\" + section;
            }

            // OpenSubKey returns null for a missing path, which leaves sData as the empty string.
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(sKeyProd, true);
            if (rk != null)
            {
                if(rk.GetValue(key) != null)
                { 
                    // Non-string registry values come back through ToString, so a DWORD 2 reads as
                    // "2".
                    sData = rk.GetValue(key).ToString();
                }
                else
                {
                    sData = "";
                }
            }

            return sData;
        }

        /// <summary>
        /// Stores setting as a string value, creating the key path on first use; SetValue throws if
        /// setting is null.
        /// </summary>
        public static void gtSaveSetting(string appName, string section, string key, string setting)
        {
            string sKeyProd = string.Empty;

            if (appName.Length != 0)
            {
                sKeyProd = "SOFTWARE\\VB and VBA Program Settings\\" + appName + "\\" + section;
            }
            else
            {
                sKeyProd = "SOFTWARE\\VB and VBA Program Settings\\" + section;
            }

            RegistryKey rk = Registry.CurrentUser.OpenSubKey(sKeyProd, true);
            if (rk == null)
            {
                // CreateSubKey also creates any missing parent keys and returns a writable key, so
                // the first save on a new machine succeeds.
                rk = Registry.CurrentUser.CreateSubKey(sKeyProd);
                rk.SetValue(key, setting);
            }
            else
            {
                rk.SetValue(key, setting);
            }
        }
    }
}
