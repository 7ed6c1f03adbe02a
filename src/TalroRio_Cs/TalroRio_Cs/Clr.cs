using System.Drawing;
using Microsoft.VisualBasic;
using System.Globalization;

namespace MS
{
    /// <summary>
    /// Color constants stored as &amp;H00BBGGRR integers, the layout VB and COM colors use. Red is
    /// the low byte, then green, then blue, and the top byte stays 0, so value = R + G*256 +
    /// B*65536. Groups reuse values freely: GcnColBSky, GcnColJBlue, GcnClrTeal and GcnRgbTeal are
    /// all 8421376. Code that compares colors sees only the integer, never which name produced it.
    /// </summary>
    class Clr
    {

        //'=========================================================================================================
        //'VB : Clr.GcnColRed
        //'C#  : Clr.GcnColRed  
        //'=========================================================================================================
        //'-----------------------------------------------
        //'Desc : Basic Color
        //'-----------------------------------------------

        //'글로발 칼라...

        public const int GcnColRed = 255;
        public const int GcnColOrange = 33023;
        public const int GcnColPurple = 16711935;
        public const int GcnColYellow = 65535;
        /// <summary>
        /// Blue sits in the high byte, so full blue is 255 * 65536 = 16711680, while full red is
        /// just 255.
        /// </summary>
        public const int GcnColBlue = 16711680;
        public const int GcnColGreen = 49152;

        public const int GcnColBlack = 0;
        public const int GcnColGray = 8421504;
        public const int GcnColWhite = 16777215;

        public const int GcnColBrown = 16576;
        public const int GcnColSky = 12632064;
        public const int GcnColTan = 9221330;
        public const int GcnColPink = 13353215;
        public const int GcnColBeige = 14480885;
        public const int GcnColCream = 13696511;
        public const int GcnColWhiteSky = 14806241;



        // '------------------
        public const int GcnColBRed = 192;
        /// <summary>
        /// Where an &amp;H form is noted beside the decimal, both denote the same reversed-byte
        /// integer. &amp;H8080FF reads as red FF, green 80, blue 80, not as #8080FF.
        /// </summary>
        public const int GcnColWRed = 8421631; // & H8080FF   
        public const int GcnColWRed2 = 12632319; // & HC0C0FF 
        public const int GcnColWPurple = 12583104;
        public const int GcnColWPurple2 = 16761087;
        public const int GcnColWOrange = 8438015;  // '& H80C0FF  
        public const int GcnColWOrange2 = 12640511;  // '& HC0E0FF  
        public const int GcnColWYellow = 8454143;  // & H80FFFF  
        public const int GcnColWYellow2 = 12648447;  // & HC0FFFF 
        public const int GcnColWBlue = 16744576;
        public const int GcnColWBlue2 = 16761024;
        public const int GcnColBBlue = 12582912;    // & HC00000
        public const int GcnColWGreen = 8454016;  //& H80FF80
        public const int GcnColBGreen = 32768;  // & H8000
        public const int GcnColWGreen2 = 12648384;  // & HC0FFC0
        public const int GcnColWGreen3 = 14745568;  // '&HE0FFE0
        public const int GcnColBSky = 8421376;  // & H808000
        public const int GcnColWSky = 16777088;  // & HFFFF80
        public const int GcnColWSky2 = 16777152;  // & HFFFFC0
        public const int GcnColWSkyA = 16777184; // & HFFFFE0
        public const int GcnColWSkyB = 16777136; // & HFFFFB0
        public const int GcnColWGray = 12632256; // & HC0C0C0 
        public const int GcnColWGray1 = 4210752; // & H404040  
        public const int GcnColWGray2 = 14737632; // & HE0E0E0 
        public const int GcnColWGray3 = 15263976;
        public const int GcnColJBlue = 8421376;
        public const int GcnColJBlueB = 6316032;


        //'------------------------------------

        public const int GcnColGFcolT = 192;    //       '& H000000C0
        /// <summary>
        /// Each T entry equals its 0 entry (192 here, 8421504 for GBcol). They are separate
        /// constants, so editing one leaves the other unchanged. The GBcol entries lighten from 0
        /// through 1 and 2 to N, which is white.
        /// </summary>
        public const int GcnColGFcol0 = 192;    //       '& H0000C0
        public const int GcnColGFcol1 = 12583104;
        public const int GcnColGFcol2 = 12582912;    //    '& H00C00000
        public const int GcnColGFcolN = 0;            //      '& H000000    '黑色

        public const int GcnColGBcolT = 8421504;    //        '& H808080   '灰色
        public const int GcnColGBcol0 = 8421504;    //       '& H808080   灰色
        public const int GcnColGBcol1 = 11579568;    //      '& HB0B0B0   浅灰色
        public const int GcnColGBcol2 = 14737632;    //      '& HE0E0E0   
        public const int GcnColGBcolN = 16777215;    //      '& HFFFFFF    '白色   (洁净的白色)

        /// <summary>
        /// GcnColBaCol4 and GcnColBaCol5 hold the same value, 16777088, so those two entries cannot
        /// be told apart on screen.
        /// </summary>
        public const int GcnColBaCol1 = 8421631;
        public const int GcnColBaCol2 = 8454016;
        public const int GcnColBaCol3 = 16744576;
        public const int GcnColBaCol4 = 16777088;
        public const int GcnColBaCol5 = 16777088;

        public const int GcnColFaCol1 = 192;
        public const int GcnColFaCol2 = 49152;
        public const int GcnColFaCol3 = 12582912;
        public const int GcnColFaCol4 = 12632064;

        public const int GcnColMainBack0 = 14321574;
        public const int GcnColMainBack1 = 12632064;



        /// <summary>
        /// This set overlaps the GcnRgb names below but not always by value. GcnClrPlum is 8734094
        /// against GcnRgbPlum 14524637, and GcnClrHotPink is 11823375 against 11823615. GcnClrGreen
        /// 65280 also differs from GcnColGreen 49152. A like-named constant from another group is
        /// not a drop-in replacement.
        /// </summary>
        public const int GcnClrLightSteelBlue = 14599344;
        public const int GcnClrLightBlue = 15128749; // & HE6D8AD
        public const int GcnClrLightGreen = 9498256; // & H90EE90
        public const int GcnClrLightSlateGray = 10061943;
        public const int GcnClrLightCyan = 16777184;//& HFFFFE0
        public const int GcnClrGold = 55295;//& H00D7FF
        public const int GcnClrRoyalBlue = 14772545;//      '& HE16941
        public const int GcnClrSkyBlue = 15453831;//& HEBCE87
        public const int GcnClrPowderBlue = 15130800;//& HE6E0B0
        public const int GcnClrGainsboro = 14474460;//& HDCDCDC
        public const int GcnClrPlum = 8734094;
        public const int GcnClrRosyBrown = 9408444;
        public const int GcnClrPaleGold = 9092838;
        public const int GcnClrHotPink = 11823375;
        public const int GcnClrPurple = 8388736;//& H800080
        public const int GcnClrTurquoise = 13688896;//& HD0E040
        public const int GcnClrTeal = 8421376;//& H808000
        public const int GcnClrDarkOrange = 36095;//& H008CFF
        public const int GcnClrFuchsia = 16711935;//& HFF00FF
        public const int GcnClrLightGray = 13882323;//& HD3D3D3
        public const int GcnClrSilver = 12632256;//& HC0C0C0
        public const int GcnClrDarkGray = 11119017;//& HA9A9A9
        public const int GcnClrGray = 8421504;//& H808080
        public const int GcnClrLavender = 16443110;//& HFAE6E6
        public const int GcnClrMagenta = 16711935;//& HFF00FF
        public const int GcnClrChocolate = 16251;
        public const int GcnClrLightSeaGreen = 11186720;
        public const int GcnClrPaleGreen = 10025880;
        public const int GcnClrAuroraRed = 2891691;
        public const int GcnClrSmokeyGray = 8686730;
        public const int GcnClrBlack = 0;//& H0
        public const int GcnClrWhite = 16777215;//& HFFFFFF
        public const int GcnClrRed = 255;//   '& H0000FF           
        public const int GcnClrBlue = 16711680;//& HFF0000
        public const int GcnClrBlue2 = 12582912;//& HC00000        '& H00C00000
        public const int GcnClrGreen = 65280;//& H00FF00
        public const int GcnClrYellow = 65535;//& H00FFFF
        public const int GcnClrJuhwang = 8438015;
        public const int GcnClrNorang = 8454143;//& H0080FFFF
        public const int GcnClrBora = 16744703;//& H00FF80FF
        public const int GcnClrHanul = 16777088;//& H00FFFF80
        public const int GcnClrHanul2 = 12632064;
        public const int GcnClrParan = 16744576;
        public const int GcnClrYonRed = 12632319;//& H00C0C0FF
        public const int GcnClrYonRed2 = 12615935;//& H00C080FF
        public const int GcnClrYonJuhwang = 12640511;//& H00C0E0FF
        public const int GcnClrYonNorang = 12648447;//& H00C0FFFF
        public const int GcnClrYonBora = 16761087;
        public const int GcnClrYonChorok = 12648384;//& H00C0FFC0
        public const int GcnClrYonHanul = 16777152;//& H00FFFFC0
        public const int GcnClrYonParan = 16761024;
        public const int GcnClrYonSilver = 14737632;//& H00E0E0E0        





        //'------------------------------------ GcnRgb

        public const int GcnRgbTransparent = 0;

        /// <summary>
        /// Each numbered family runs from light (0) to dark (5). In the hue families, entry 2 is
        /// the full-strength hue, for example Red0 #FFC0C0, Red2 #FF0000, Red5 #400000. White0 to
        /// White5 run from white down to black. The integer on the left is the #RRGGBB value with
        /// its bytes reversed.
        /// </summary>
        public const int GcnRgbWhite0 = 16777215;//'#FFFFFF  '&H00FFFFFF     16777215  - White
        public const int GcnRgbWhite1 = 14737632;//'#E0E0E0  '&H00E0E0E0     14737632  - Light Gray                                    
        public const int GcnRgbWhite2 = 12632256;//'#C0C0C0  '&H00C0C0C0     12632256  - Silver
        public const int GcnRgbWhite3 = 8421504;//'#808080  '&H00808080     8421504   - Gray
        public const int GcnRgbWhite4 = 4210752;//'#404040  '&H00404040     4210752   - Dark Gray
        public const int GcnRgbWhite5 = 0;//'#000000  '&H00000000     0         - Black

        public const int GcnRgbRed0 = 12632319;//'#FFC0C0  '&H00C0C0FF     12632319  - 분홍
        public const int GcnRgbRed1 = 8421631;//'#FF8080  '&H008080FF     8421631   - 연빨강
        public const int GcnRgbRed2 = 255;//'#FF0000  '&H000000FF     255       - 빨강
        public const int GcnRgbRed3 = 192;//'#C00000  '&H000000C0     192       - 진빨강
        public const int GcnRgbRed4 = 128;//'#800000  '&H00000080     128       - 진진자주
        public const int GcnRgbRed5 = 64;//'#400000  '&H00000040     64        - 최진빨강

        public const int GcnRgbOrange0 = 12640511;//'#FFE0C0  '&H00C0E0FF     12640511  - 연한오렌지
        public const int GcnRgbOrange1 = 8438015;//'#FFC080  '&H0080C0FF     8438015   - 연오렌지
        public const int GcnRgbOrange2 = 33023;//'#FF8000  '&H000080FF     33023     - 오렌지
        public const int GcnRgbOrange3 = 16576;//'#C04000  '&H000040C0     16576     - 진오렌지
        public const int GcnRgbOrange4 = 16512;//'#804000  '&H00004080     16512     - 진진황룡색
        public const int GcnRgbOrange5 = 4210816;//'#804040  '&H00404080     4210816   - 최진오렌지

        public const int GcnRgbYellow0 = 12648447;//'#FFFFC0  '&H00C0FFFF     12648447  - 노랑
        public const int GcnRgbYellow1 = 8454143;//'#FFFF80  '&H0080FFFF     8454143   - 밝노랑
        public const int GcnRgbYellow2 = 65535;//'#FFFF00  '&H0000FFFF     65535     - 연한노랑
        public const int GcnRgbYellow3 = 49344;//'#C0C000  '&H0000C0C0     49344     - 진노랑
        public const int GcnRgbYellow4 = 32896;//'#808000  '&H00008080     32896     - 진진산접색
        public const int GcnRgbYellow5 = 16448;//'#404000  '&H00004040     16448     - 최진한노랑

        public const int GcnRgbGreen0 = 12648384;//'#C0FFC0  ''&H00C0FFC0     12648384  - 연한초록
        public const int GcnRgbGreen1 = 8454016;//'#80FF80  '&H0080FF80     8454016   - 초록
        public const int GcnRgbGreen2 = 65280;//'#00FF00  '&H0000FF00     65280
        public const int GcnRgbGreen3 = 49152;//'#00C000  '&H0000C000     49152     - 진초록
        public const int GcnRgbGreen4 = 32768;//'#008000  '&H00008000     32768     - 진진녹
        public const int GcnRgbGreen5 = 16384;//'#004000  '&H00004000     16384     - 최진초록

        public const int GcnRgbSky0 = 16777152;//'#C0FFFF  '&H00FFFFC0     16777152  - 하늘
        public const int GcnRgbSky1 = 16777088;//'#80FFFF  '&H00FFFF80     16777088  - 밝하늘
        public const int GcnRgbSky2 = 16776960;//'#00FFFF  '&H00FFFF00     16776960  - 연한하늘
        public const int GcnRgbSky3 = 12632064;//'#00C0C0  '&H00C0C000     12632064  - 진하늘
        public const int GcnRgbSky4 = 8421376;//'#008080  '&H00808000     8421376   - 진진녹청색
        public const int GcnRgbSky5 = 4210688;//'#004040  '&H00404000     4210688   - 최진하늘

        public const int GcnRgbBlue0 = 16761024;//'#C0C0FF  '&H00FFC0C0     16761024  - 파랑
        public const int GcnRgbBlue1 = 16744576;//'#8080FF  '&H00FF8080     16744576  - 밝파랑
        public const int GcnRgbBlue2 = 16711680;//'#0000FF  '&H00FF0000     16711680  - 연한파랑
        public const int GcnRgbBlue3 = 12582912;//'#0000C0  '&H00C00000     12582912  - 진파랑
        public const int GcnRgbBlue4 = 8388608;//'#000080  '&H00800000     8388608   - 진진남색
        public const int GcnRgbBlue5 = 4194304;//'#000040  '&H00400000     4194304   - 최진파랑

        public const int GcnRgbPurple0 = 16761087;//'#FFC0FF  '&H00FFC0FF     16761087  - 보라
        public const int GcnRgbPurple1 = 16744703;//'#FF80FF  '&H00FF80FF     16744703  - 밝보라
        public const int GcnRgbPurple2 = 16711935;//'#FF00FF  '&H00FF00FF     16711935  - 연한보라
        public const int GcnRgbPurple3 = 12583104;//'#C000C0  '&H00C000C0     12583104  - 진보라
        public const int GcnRgbPurple4 = 8388736;//'#800080  '&H00800080     8388736   - 진진보라
        public const int GcnRgbPurple5 = 4194368;//'#400040  '&H00400040     4194368   - 최진보라'

        public const int GcnRgbBlack = 0;//'#000000  '&H00000000     0     - 검정
        public const int GcnRgbWhite = 16777215;//'#FFFFFF  '&H00FFFFFF     16777215  - 하양

        //'Gray
        public const int GcnRgbDimGray = 6908265;//'#696969  '&H00696969     6908265   - Dim Gray
        /// <summary>
        /// Ordering by name does not follow lightness here: DarkGray #A9A9A9 is lighter than Gray
        /// #808080, and DimGray #696969 is the darkest.
        /// </summary>
        public const int GcnRgbGray = 8421504;//'#808080  '&H00808080     8421504   - Gray
        public const int GcnRgbDarkGray = 11119017;//'#A9A9A9  '&H00A9A9A9     11119017  - DarkGray
        public const int GcnRgbSilver = 12632256;//'#C0C0C0  '&H00C0C0C0     12632256  - Silver
        public const int GcnRgbLightGray = 13882323;//'#D3D3D3  '&H00D3D3D3     13882323  - Light Gray
        public const int GcnRgbGainsboro = 14474460;//'#DCDCDC  '&H00DCDCDC     14474460  - Gainsboro
        public const int GcnRgbWhiteSmoke = 16119285;//'#F5F5F5  '&H00F5F5F5     16119285  - White Smoke

        //'Reds
        public const int GcnRgbMaroon = 128;//'#800000  '&H00000080     128       - Maroon
        /// <summary>
        /// The named colors below use the standard #RRGGBB values given in each comment. The
        /// integer holds the same bytes reversed: Tomato #FF6347 is &amp;H004763FF = 0x47*65536 +
        /// 0x63*256 + 0xFF = 4678655.
        /// </summary>
        public const int GcnRgbDarkRed = 139;//'#8B0000  '&H0000008B     139       - Dark Red
        public const int GcnRgbRed = 255;//'#FF0000  '&H000000FF     255       - Red
        public const int GcnRgbBrown = 2763429;//'#A52A2A  '&H002A2AA5     2763429   - Brown
        public const int GcnRgbFirebrick = 2237106;//'#B22222  '&H002222B2     2237106   - Firebrick
        public const int GcnRgbIndianRed = 6053069;//'#CD5C5C  '&H005C5CCD     6053069   - Indian Red
        public const int GcnRgbSnow = 16448255;//'#FFFAFA  '&H00FAFAFF     16448255  - Snow
        public const int GcnRgbLightCoral = 8421616;//'#F08080  '&H008080F0     8421616   - Light Coral
        public const int GcnRgbRosyBrown = 9408444;//'#BC8F8F  '&H008F8FBC     9408444   - Rosy Brown
        public const int GcnRgbMistyRose = 14804223;//'#FFE4E1  '&H00E1E4FF     14804223  - Misty Rose
        public const int GcnRgbSalmon = 7504122;//'#FA8072  '&H007280FA     7504122   - Salmon
        public const int GcnRgbTomato = 4678655;//'#FF6347  '&H004763FF     4678655   - Tomato
        public const int GcnRgbDarkSalmon = 8034025;//'#E9967A  '&H007A96E9     8034025   - Dark Salmon
        public const int GcnRgbCoral = 5275647;//'#FF7F50  '&H00507FFF     5275647   - Coral
        public const int GcnRgbOrangeRed = 17919;//'#FF4500  '&H000045FF     17919     - Orange Red
        public const int GcnRgbLightSalmon = 8036607;//'#FFA07A  '&H007AA0FF     8036607   - Light Salmon
        public const int GcnRgbSienna = 2970272;//'#A0522D  '&H002D52A0     2970272   - Sienna
        public const int GcnRgbSeaShell = 15660543;//'#FFF5EE  '&H00EEF5FF     15660543  - Sea Shell
        public const int GcnRgbChocolate = 1993170;//'#D2691E  '&H001E69D2     1993170   - Chocolate
        public const int GcnRgbSaddleBrown = 1262987;//'#8B4513  '&H0013458B     1262987   - Saddle Brown
        public const int GcnRgbSandyBrown = 6333684;//'#F4A460  '&H0060A4F4     6333684   - Sandy Brown
        public const int GcnRgbPeachPuff = 12180223;//'#FFDAB9  '&H00B9DAFF     12180223  - Peach Puff
        public const int GcnRgbPeru = 4163021;//'#CD853F  '&H003F85CD     4163021   - Peru
        public const int GcnRgbLinen = 15134970;//'#FAF0E6  '&H00E6F0FA     15134970  - Linen
        public const int GcnRgbBisque = 12903679;//'#FFE4C4  '&H00C4E4FF     12903679  - Bisque
        public const int GcnRgbDarkOrange = 36095;//'#FF8C00  '&H00008CFF     36095     - Dark Orange
        public const int GcnRgbBurlyWood = 8894686;//'#DEB887  '&H0087B8DE     8894686   - Burlywood
        public const int GcnRgbTan = 9221330;//'#D2B48C  '&H008CB4D2     9221330   - Tan
        public const int GcnRgbAntiqueWhite = 14150650;//'#FAEBD7  '&H00D7EBFA     14150650  - Antique White
        public const int GcnRgbNavajoWhite = 11394815;//'#FFDEAD  '&H00ADDEFF     11394815  - Navajo White
        public const int GcnRgbBlanchedAlmond = 13495295;//'#FFEBCD  '&H00CDEBFF     13495295  - Blanched Almond
        public const int GcnRgbPapayaWhip = 14020607;//'#FFEFD5  '&H00D5EFFF     14020607  - Papaya Whip
        public const int GcnRgbMoccasin = 11920639;//'#FFE4B5  '&H00B5E4FF     11920639  - Moccasin
        public const int GcnRgbOrange = 42495;//'#FFA500  '&H0000A5FF     42495     - Orange
        public const int GcnRgbWheat = 11788021;//'#F5DEB3  '&H00B3DEF5     11788021  - Wheat
        public const int GcnRgbOldLace = 15136253;//'#FDF5E6  '&H00E6F5FD     15136253  - Old Lace
        public const int GcnRgbFloralWhite = 15792895;//'#FFFAF0  '&H00F0FAFF     15792895  - Floral White
        public const int GcnRgbDarkGoldenrod = 755384;//'#B8860B  '&H000B86B8     755384    - Dark Goldenrod
        public const int GcnRgbGoldenrod = 2139610;//'#DAA520  '&H0020A5DA     2139610   - Goldenrod
        public const int GcnRgbCornsilk = 14481663;//'#FFF8DC  '&H00DCF8FF     14481663  - Cornsilk
        public const int GcnRgbGold = 55295;//'#FFD700  '&H0000D7FF     55295     - Gold
        public const int GcnRgbKhaki = 9234160;//'#F0E68C  '&H008CE6F0     9234160   - Khaki
        public const int GcnRgbLemonChiffon = 13499135;//'#FFFACD  '&H00CDFAFF     13499135  - Lemon Chiffon
        public const int GcnRgbPaleGoldenrod = 11200750;//'#EEE8AA  '&H00AAE8EE     11200750  - Pale Goldenrod
        public const int GcnRgbDarkKhaki = 7059389;//'#BDB76B  '&H006BB7BD     7059389   - Dark Khaki
        public const int GcnRgbBeige = 14480885;//'#F5F5DC  '&H00DCF5F5     14480885  - Beige
        public const int GcnRgbLightGoldenrodYellow = 13826810;//'#FAFAD2  '&H00D2FAFA     13826810  - Light Goldenrod Yellow
        public const int GcnRgbOlive = 32896;//'#808000  '&H00008080     32896     - Olive
        public const int GcnRgbYellow = 65535;//'#FFFF00  '&H0000FFFF     65535     - Yellow
        public const int GcnRgbLightYellow = 14745599;//'#FFFFE0  '&H00E0FFFF     14745599  - Light Yellow
        public const int GcnRgbIvory = 15794175;//'#FFFFF0  '&H00F0FFFF     15794175  - Ivory
        public const int GcnRgbOliveDrab = 2330219;//'#6B8E23  '&H00238E6B     2330219   - Olive Drab
        public const int GcnRgbYellowGreen = 3329434;//'#9ACD32  '&H0032CD9A     3329434   - Yellow Green
        public const int GcnRgbDarkOliveGreen = 3107669;//'#556B2F  '&H002F6B55     3107669   - Dark Olive Green
        public const int GcnRgbGreenYellow = 3145645;//'#ADFF2F  '&H002FFFAD     3145645   - Green Yellow
        public const int GcnRgbChartreuse = 65407;//'#7FFF00  '&H0000FF7F     65407     - Chartreuse
        public const int GcnRgbLawnGreen = 64636;//'#7CFC00  '&H0000FC7C     64636     - Lawn Green
        public const int GcnRgbDarkSeaGreen = 9419919;//'#8FBC8F  '&H008FBC8F     9419919   - Dark Sea Green
        public const int GcnRgbLightGreen = 9498256;//'#90EE90  '&H0090EE90     9498256   - Light Green
        public const int GcnRgbForestGreen = 2263842;//'#228B22  '&H00228B22     2263842   - Forest Green
        public const int GcnRgbLimeGreen = 3329330;//'#32CD32  '&H0032CD32     3329330   - Lime Green
        public const int GcnRgbPaleGreen = 10025880;//'#98FB98  '&H0098FB98     10025880  - Pale Green
        public const int GcnRgbDarkGreen = 25600;//'#006400  '&H00006400     25600     - Dark Green
        public const int GcnRgbGreen = 32768;//'#008000  '&H00008000     32768     - Green
        public const int GcnRgbLime = 65280;//'#00FF00  '&H0000FF00     65280     - Lime
        public const int GcnRgbHoneydew = 15794160;//'#F0FFF0  '&H00F0FFF0     15794160  - Honeydew
        public const int GcnRgbSeaGreen = 5737262;//'#2E8B57  '&H00578B2E     5737262   - Sea Green
        public const int GcnRgbMediumSeaGreen = 7451452;//'#3CB371  '&H0071B33C     7451452   - Medium Sea Green
        public const int GcnRgbSpringGreen = 8388352;//'#00FF7F  '&H007FFF00     8388352   - Spring Green
        public const int GcnRgbMintCream = 16449525;//'#F5FFFA  '&H00FAFFF5     16449525  - Mint Cream
        public const int GcnRgbMediumSpringGreen = 10156544;//'#00FA9A  '&H009AFA00     10156544  - Medium Spring Green
        public const int GcnRgbMediumAquamarine = 11193702;//'#66CDAA  '&H00AACD66     11193702  - Medium Aquamarine
        public const int GcnRgbAquamarine = 13959039;//'#7FFFD4  '&H00D4FF7F     13959039  - Aquamarine
        public const int GcnRgbTurquoise = 13688896;//'#40E0D0  '&H00D0E040     13688896  - Turquoise
        public const int GcnRgbLightSeaGreen = 11186720;//'#20B2AA  '&H00AAB220     11186720  - Light Sea Green
        public const int GcnRgbMediumTurquoise = 13422920;//'#48D1CC  '&H00CCD148     13422920  - Medium Turquoise
        public const int GcnRgbDarkSlateGray = 5197615;//'#2F4F4F  '&H004F4F2F     5197615   - Dark Slate Gray
        public const int GcnRgbPaleTurquoise = 15658671;//'#AFEEEE  '&H00EEEEAF     15658671  - Pale Turquoise
        public const int GcnRgbTeal = 8421376;//'#008080  '&H00808000     8421376   - Teal
        public const int GcnRgbDarkCyan = 9145088;//'#008B8B  '&H008B8B00     9145088   - Dark Cyan
        public const int GcnRgbCyan = 16776960;//'#00FFFF  '&H00FFFF00     16776960  - Cyan
        /// <summary>
        /// Aqua duplicates Cyan (16776960), just as Fuchsia and Magenta both hold 16711935.
        /// </summary>
        public const int GcnRgbAqua = 16776960;//'#00FFFF  '&H00FFFF00     16776960  - Aqua
        public const int GcnRgbLightCyan = 16777184;//'#E0FFFF  '&H00FFFFE0     16777184  - Light Cyan
        public const int GcnRgbAzure = 16777200;//'#F0FFFF  '&H00FFFFF0     16777200  - Azure
        public const int GcnRgbDarkTurquoise = 13749760;//'#00CED1  '&H00D1CE00     13749760  - Dark Turquoise
        public const int GcnRgbCadetBlue = 10526303;//'#5F9EA0  '&H00A09E5F     10526303  - Cadet Blue
        public const int GcnRgbPowderBlue = 15130800;//'#B0E0E6  '&H00E6E0B0     15130800  - Powder Blue
        public const int GcnRgbLightBlue = 15128749;//'#ADD8E6  '&H00E6D8AD     15128749  - Light Blue
        public const int GcnRgbDeepSkyBlue = 16760576;//'#00BFFF  '&H00FFBF00     16760576  - Deep Sky Blue
        public const int GcnRgbSkyBlue = 15453831;//'#87CEEB  '&H00EBCE87     15453831  - Sky Blue
        public const int GcnRgbLightSkyBlue = 16436871;//'#87CEFA  '&H00FACE87     16436871  - Light Sky Blue
        public const int GcnRgbSteelBlue = 11829830;//'#4682B4  '&H00B48246     11829830  - Steel Blue
        public const int GcnRgbAliceBlue = 16775408;//'#F0F8FF  '&H00FFF8F0     16775408  - Alice Blue
        public const int GcnRgbDodgerBlue = 16748574;//'#1E90FF  '&H00FF901E     16748574  - Dodger Blue
        public const int GcnRgbSlateGray = 9470064;//'#708090  '&H00908070     9470064   - Slate Gray
        public const int GcnRgbLightSlateGray = 10061943;//'#778899  '&H00998877     10061943  - Light Slate Gray
        public const int GcnRgbLightSteelBlue = 14599344;//'#B0C4DE  '&H00DEC4B0     14599344  - Light Steel Blue
        public const int GcnRgbCornflowerBlue = 15570276;//'#6495ED  '&H00ED9564     15570276  - Cornflower Blue
        public const int GcnRgbRoyalBlue = 14772545;//'#4169E1  '&H00E16941     14772545  - Royal Blue
        public const int GcnRgbMidnightBlue = 7346457;//'#191970  '&H00701919     7346457   - Midnight Blue
        public const int GcnRgbLavender = 16443110;//'#E6E6FA  '&H00FAE6E6     16443110  - Lavender
        public const int GcnRgbNavy = 8388608;//'#000080  '&H00800000     8388608   - Navy
        public const int GcnRgbDarkBlue = 9109504;//'#00008B  '&H008B0000     9109504   - Dark Blue
        public const int GcnRgbMediumBlue = 13434880;//'#0000CD  '&H00CD0000     13434880  - Medium Blue
        public const int GcnRgbBlue = 16711680;//'#0000FF  '&H00FF0000     16711680  - Blue
        public const int GcnRgbGhostWhite = 16775416;//'#F8F8FF  '&H00FFF8F8     16775416  - Ghost White
        public const int GcnRgbSlateBlue = 13458026;//'#6A5ACD  '&H00CD5A6A     13458026  - Slate Blue
        public const int GcnRgbDarkSlateBlue = 9125192;//'#483D8B  '&H008B3D48     9125192   - Dark Slate Blue
        public const int GcnRgbMediumSlateBlue = 15624315;//'#7B68EE  '&H00EE687B     15624315  - Medium Slate Blue
        public const int GcnRgbMediumPurple = 14381203;//'#9370DB  '&H00DB7093     14381203  - Medium Purple
        public const int GcnRgbBlueViolet = 14822282;//'#8A2BE2  '&H00E22B8A     14822282  - Blue Violet
        public const int GcnRgbIndigo = 8519755;//'#4B0082  '&H0082004B     8519755   - Indigo
        public const int GcnRgbDarkOrchid = 13382297;//'#9932CC  '&H00CC3299     13382297  - Dark Orchid
        public const int GcnRgbDarkViolet = 13828244;//'#9400D3  '&H00D30094     13828244  - Dark Violet
        public const int GcnRgbMediumOrchid = 13850042;//'#BA55D3  '&H00D355BA     13850042  - Medium Orchid
        public const int GcnRgbThistle = 14204888;//'#D8BFD8  '&H00D8BFD8     14204888  - Thistle
        public const int GcnRgbPlum = 14524637;//'#DDA0DD  '&H00DDA0DD     14524637  - Plum
        public const int GcnRgbViolet = 15631086;//'#EE82EE  '&H00EE82EE     15631086  - Violet
        public const int GcnRgbPurple = 8388736;//'#800080  '&H00800080     8388736   - Purple
        public const int GcnRgbDarkMagenta = 9109643;//'#8B008B  '&H008B008B     9109643   - Dark Magenta
        public const int GcnRgbFuchsia = 16711935;//'#FF00FF  '&H00FF00FF     16711935  - Fuchsia
        public const int GcnRgbMagenta = 16711935;//'#FF00FF  '&H00FF00FF     16711935  - Magenta
        public const int GcnRgbOrchid = 14053594;//'#DA70D6  '&H00D670DA     14053594  - Orchid
        public const int GcnRgbMediumVioletRed = 8721863;//'#C71585  '&H008515C7     8721863   - Medium Violet Red
        public const int GcnRgbDeepPink = 9639167;//'#FF1493  '&H009314FF     9639167   - Deep Pink
        public const int GcnRgbHotPink = 11823615;//'#FF69B4  '&H00B469FF     11823615  - Hot Pink
        public const int GcnRgbLavenderBlush = 16118015;//'#FFF0F5  '&H00F5F0FF     16118015  - Lavender Blush
        public const int GcnRgbPaleVioletRed = 9662683;//'#DB7093  '&H009370DB     9662683   - Pale Violet Red
        public const int GcnRgbCrimson = 3937500;//'#DC143C  '&H003C14DC     3937500   - Crimson
        public const int GcnRgbPink = 13353215;//'#FFC0CB  '&H00CBC0FF     13353215  - Pink
        public const int GcnRgbLightPink = 12695295; //#'FFB6C1  '&H00C1B6FF     12695295  - Light Pink




        /// <summary>
        /// Starts as Color.Empty until assigned. Color.Empty has alpha 0, so it draws as
        /// transparent.
        /// </summary>
        public static Color GcnSelBackColor;


       


        /// <summary>
        /// Converts one of the &amp;H00BBGGRR constants to a System.Drawing Color.
        /// Color.FromArgb(int) cannot take these directly because it reads the integer as AARRGGBB:
        /// GcnRgbRed (255) would come out as blue with alpha 0. The result is always fully opaque.
        /// GcnRgbTransparent is 0 and therefore becomes opaque black, not transparent.
        /// </summary>
        public static Color GcnClrFromArgb(int iClr)
        {
            Color GcnClrFromArgbRet = default(Color);

            int iR, iG, iB;
            string c;

            // Conversion.Hex drops leading zeros (255 gives "FF"), so the string is padded to
            // exactly 8 digits before pairs are cut out by fixed position. For example, 33023
            // gives "80FF", padded to "000080FF". A negative value already yields 8 digits in
            // two's-complement form, and its top byte is discarded like any other.
            c = Str.gsRight("00000000" + Conversion.Hex(iClr), 8);
            // The digit pairs at positions 7, 5 and 3 hold red, green and blue. For "000080FF"
            // that is FF, 80 and 00, i.e. 255, 128, 0, which is the orange noted for
            // GcnRgbOrange2. The pair at positions 1 and 2 is never read.
            iR = int.Parse(Str.gsMid(c, 7, 2), NumberStyles.HexNumber);
            iG = int.Parse(Str.gsMid(c, 5, 2), NumberStyles.HexNumber);
            iB = int.Parse(Str.gsMid(c, 3, 2), NumberStyles.HexNumber);

            // This overload always sets alpha to 255, so any top byte in iClr has no effect on the
            // result.
            GcnClrFromArgbRet = Color.FromArgb(iR, iG, iB);
            return GcnClrFromArgbRet;
        }


    }


}
