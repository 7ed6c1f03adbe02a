/*
 * Builds the text of SQL Insert, Update and Delete statements for rows of a PsnMast table whose
 * name carries a suffix taken from the row's date. Every builder reads its values from the shared
 * PsnMastWrite object, so callers must fill that object before calling. Each builder overwrites
 * the class-level fsYyMm and fStrSQL fields and then returns the finished statement. Nothing here
 * runs the SQL; the caller executes the returned string. The four key columns PmsIDX, PmsDate,
 * PmsDay and PmsPsnKey identify a row in all three statements, and Update and Delete share the
 * same Where clause.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;


namespace MS
{
    partial class Cht
    {
        #region ===== Table : PsnMast - 급여-직원별-내역 ================================================
        #region ===== Function : Quote : PsnMast =========================
        /// <summary>
        /// Prepares text for a SQL literal wrapped in single quotes by doubling each quote inside
        /// it, so a quote in the value does not end the literal early. For example, O'Neil becomes
        /// O''Neil and is written as 'O''Neil'. A null input returns null. C# turns null into empty
        /// text when concatenating, so the callers then write the literal as ''. Only PmsDate goes
        /// through this helper, because it is the one value these builders place inside quotes.
        /// </summary>
        private static string fsPsnMastSqlText(string sValue)
        {
            // The null check comes first because calling Replace on a null string would throw.
            // Returning null lets the surrounding concatenation treat it as empty text.
            return sValue == null ? null : sValue.Replace("'", "''");
        } //function fsPsnMastSqlText()

        #endregion
        #region ===== Function : Insert : PsnMast =========================
        /// <summary>
        /// Returns one Insert statement that writes a full row, key columns included, from the
        /// current PsnMastWrite values. The column list and the Values list are matched by
        /// position. The n-th column receives the n-th value, so adding, removing or reordering a
        /// column in one list without the same change in the other shifts every later value into
        /// the wrong column. Keys come first, then four parallel blocks: Meip with Mi columns, Mech
        /// with Mc, Mech1 with Mc1, and Mech2 with Mc2. Each block lists the same sub-columns in
        /// the same order.
        /// </summary>
        public static string gsPsnMastInsert() //PsnMast 구조체
        {

            // The target table is chosen from the row's own date: the suffix from Com.gsYyMm_Dt is
            // appended directly to the name PsnMast. The suffix has to be computed before the
            // statement is built, because the table name is the first thing the statement needs.
            // Rows with dates that give different suffixes therefore go to different tables.
            fsYyMm = Com.gsYyMm_Dt(PsnMastWrite.GsPmsDate);

            // The repeated runs of spaces inside the literals are only padding, which SQL ignores.
            // The statement starts with a space, so text a caller puts in front does not fuse with
            // the keyword. PmsIDX, PmsDay, PmsPsnKey and all amount values are concatenated bare,
            // without quotes, so they are written as their default string form. Only PmsDate is
            // quoted and passed through fsPsnMastSqlText. The trailing space after the closing
            // parenthesis keeps any text a caller appends apart from the statement.
            fStrSQL = " Insert  into PsnMast" + fsYyMm
                    + " (          PmsIDX,"
                    + "          PmsDate,"
                    + "          PmsDay,"
                    + "          PmsPsnKey,"
                    + "          PmsMeip,"
                    + "          PmsMeipEx,"
                    + "          PmsMeipPs,"
                    + "          PmsMiTax,"
                    + "          PmsMiGum,"
                    + "          PmsMiBuga,"
                    + "          PmsMiNtx,"
                    + "          PmsMiZtx,"
                    + "          PmsMiDc,"
                    + "          PmsMiJikup,"
                    + "          PmsMiMiji,"
                    + "          PmsMiIik,"
                    + "          PmsMiChaek,"
                    + "          PmsMiMech1,"
                    + "          PmsMiMech2,"
                    + "          PmsMiUnban,"
                    + "          PmsMiSangHa,"
                    + "          PmsMiMny,"
                    + "          PmsMiOis,"
                    + "          PmsMiOin,"
                    + "          PmsMiJikupMony,"
                    + "          PmsMiJikupTong,"
                    + "          PmsMiJikupCard,"
                    + "          PmsMiMeipTaxs,"
                    + "          PmsMiMeipMony,"
                    + "          PmsMech,"
                    + "          PmsMechEx,"
                    + "          PmsMechPs,"
                    + "          PmsMcTax,"
                    + "          PmsMcGum,"
                    + "          PmsMcBuga,"
                    + "          PmsMcNtx,"
                    + "          PmsMcZtx,"
                    + "          PmsMcDc,"
                    + "          PmsMcSugum,"
                    + "          PmsMcMisu,"
                    + "          PmsMcIik,"
                    + "          PmsMcChaek,"
                    + "          PmsMcMeip1,"
                    + "          PmsMcMeip2,"
                    + "          PmsMcUnban,"
                    + "          PmsMcSangHa,"
                    + "          PmsMcMny,"
                    + "          PmsMcOis,"
                    + "          PmsMcOin,"
                    + "          PmsMcSugumMony,"
                    + "          PmsMcSugumTong,"
                    + "          PmsMcSugumCard,"
                    + "          PmsMcMechTaxs,"
                    + "          PmsMcMechMony,"
                    + "          PmsMech1,"
                    + "          PmsMech1Ex,"
                    + "          PmsMech1Ps,"
                    + "          PmsMc1Tax,"
                    + "          PmsMc1Gum,"
                    + "          PmsMc1Buga,"
                    + "          PmsMc1Ntx,"
                    + "          PmsMc1Ztx,"
                    + "          PmsMc1Dc,"
                    + "          PmsMc1Sugum,"
                    + "          PmsMc1Misu,"
                    + "          PmsMc1Iik,"
                    + "          PmsMc1Chaek,"
                    + "          PmsMc1Meip1,"
                    + "          PmsMc1Meip2,"
                    + "          PmsMc1Unban,"
                    + "          PmsMc1SangHa,"
                    + "          PmsMc1Mny,"
                    + "          PmsMc1Ois,"
                    + "          PmsMc1Oin,"
                    + "          PmsMc1SugumMony,"
                    + "          PmsMc1SugumTong,"
                    + "          PmsMc1SugumCard,"
                    + "          PmsMc1MechTaxs,"
                    + "          PmsMc1MechMony,"
                    + "          PmsMech2,"
                    + "          PmsMech2Ex,"
                    + "          PmsMech2Ps,"
                    + "          PmsMc2Tax,"
                    + "          PmsMc2Gum,"
                    + "          PmsMc2Buga,"
                    + "          PmsMc2Ntx,"
                    + "          PmsMc2Ztx,"
                    + "          PmsMc2Dc,"
                    + "          PmsMc2Sugum,"
                    + "          PmsMc2Misu,"
                    + "          PmsMc2Iik,"
                    + "          PmsMc2Chaek,"
                    + "          PmsMc2Meip1,"
                    + "          PmsMc2Meip2,"
                    + "          PmsMc2Unban,"
                    + "          PmsMc2SangHa,"
                    + "          PmsMc2Mny,"
                    + "          PmsMc2Ois,"
                    + "          PmsMc2Oin,"
                    + "          PmsMc2SugumMony,"
                    + "          PmsMc2SugumTong,"
                    + "          PmsMc2SugumCard,"
                    + "          PmsMc2MechTaxs,"
                    + "          PmsMc2MechMony"
                    + "          )  Values  " + "(          "
                    + PsnMastWrite.GiPmsIDX + ",          "
                    + "'" + fsPsnMastSqlText(PsnMastWrite.GsPmsDate)+ "',          "
                    +         PsnMastWrite.GiPmsDay+ ",          "
                    +         PsnMastWrite.GcPmsPsnKey+ ",          "
                    +         PsnMastWrite.GcPmsMeip+ ",          "
                    +         PsnMastWrite.GcPmsMeipEx+ ",          "
                    +         PsnMastWrite.GcPmsMeipPs+ ",          "
                    +         PsnMastWrite.GcPmsMiTax+ ",          "
                    +         PsnMastWrite.GcPmsMiGum+ ",          "
                    +         PsnMastWrite.GcPmsMiBuga+ ",          "
                    +         PsnMastWrite.GcPmsMiNtx+ ",          "
                    +         PsnMastWrite.GcPmsMiZtx+ ",          "
                    +         PsnMastWrite.GcPmsMiDc+ ",          "
                    +         PsnMastWrite.GcPmsMiJikup+ ",          "
                    +         PsnMastWrite.GcPmsMiMiji+ ",          "
                    +         PsnMastWrite.GcPmsMiIik+ ",          "
                    +         PsnMastWrite.GcPmsMiChaek+ ",          "
                    +         PsnMastWrite.GcPmsMiMech1+ ",          "
                    +         PsnMastWrite.GcPmsMiMech2+ ",          "
                    +         PsnMastWrite.GcPmsMiUnban+ ",          "
                    +         PsnMastWrite.GcPmsMiSangHa+ ",          "
                    +         PsnMastWrite.GcPmsMiMny+ ",          "
                    +         PsnMastWrite.GcPmsMiOis+ ",          "
                    +         PsnMastWrite.GcPmsMiOin+ ",          "
                    +         PsnMastWrite.GcPmsMiJikupMony+ ",          "
                    +         PsnMastWrite.GcPmsMiJikupTong+ ",          "
                    +         PsnMastWrite.GcPmsMiJikupCard+ ",          "
                    +         PsnMastWrite.GcPmsMiMeipTaxs+ ",          "
                    +         PsnMastWrite.GcPmsMiMeipMony+ ",          "
                    +         PsnMastWrite.GcPmsMech+ ",          "
                    +         PsnMastWrite.GcPmsMechEx+ ",          "
                    +         PsnMastWrite.GcPmsMechPs+ ",          "
                    +         PsnMastWrite.GcPmsMcTax+ ",          "
                    +         PsnMastWrite.GcPmsMcGum+ ",          "
                    +         PsnMastWrite.GcPmsMcBuga+ ",          "
                    +         PsnMastWrite.GcPmsMcNtx+ ",          "
                    +         PsnMastWrite.GcPmsMcZtx+ ",          "
                    +         PsnMastWrite.GcPmsMcDc+ ",          "
                    +         PsnMastWrite.GcPmsMcSugum+ ",          "
                    +         PsnMastWrite.GcPmsMcMisu+ ",          "
                    +         PsnMastWrite.GcPmsMcIik+ ",          "
                    +         PsnMastWrite.GcPmsMcChaek+ ",          "
                    +         PsnMastWrite.GcPmsMcMeip1+ ",          "
                    +         PsnMastWrite.GcPmsMcMeip2+ ",          "
                    +         PsnMastWrite.GcPmsMcUnban+ ",          "
                    +         PsnMastWrite.GcPmsMcSangHa+ ",          "
                    +         PsnMastWrite.GcPmsMcMny+ ",          "
                    +         PsnMastWrite.GcPmsMcOis+ ",          "
                    +         PsnMastWrite.GcPmsMcOin+ ",          "
                    +         PsnMastWrite.GcPmsMcSugumMony+ ",          "
                    +         PsnMastWrite.GcPmsMcSugumTong+ ",          "
                    +         PsnMastWrite.GcPmsMcSugumCard+ ",          "
                    +         PsnMastWrite.GcPmsMcMechTaxs+ ",          "
                    +         PsnMastWrite.GcPmsMcMechMony+ ",          "
                    +         PsnMastWrite.GcPmsMech1+ ",          "
                    +         PsnMastWrite.GcPmsMech1Ex+ ",          "
                    +         PsnMastWrite.GcPmsMech1Ps+ ",          "
                    +         PsnMastWrite.GcPmsMc1Tax+ ",          "
                    +         PsnMastWrite.GcPmsMc1Gum+ ",          "
                    +         PsnMastWrite.GcPmsMc1Buga+ ",          "
                    +         PsnMastWrite.GcPmsMc1Ntx+ ",          "
                    +         PsnMastWrite.GcPmsMc1Ztx+ ",          "
                    +         PsnMastWrite.GcPmsMc1Dc+ ",          "
                    +         PsnMastWrite.GcPmsMc1Sugum+ ",          "
                    +         PsnMastWrite.GcPmsMc1Misu+ ",          "
                    +         PsnMastWrite.GcPmsMc1Iik+ ",          "
                    +         PsnMastWrite.GcPmsMc1Chaek+ ",          "
                    +         PsnMastWrite.GcPmsMc1Meip1+ ",          "
                    +         PsnMastWrite.GcPmsMc1Meip2+ ",          "
                    +         PsnMastWrite.GcPmsMc1Unban+ ",          "
                    +         PsnMastWrite.GcPmsMc1SangHa+ ",          "
                    +         PsnMastWrite.GcPmsMc1Mny+ ",          "
                    +         PsnMastWrite.GcPmsMc1Ois+ ",          "
                    +         PsnMastWrite.GcPmsMc1Oin+ ",          "
                    +         PsnMastWrite.GcPmsMc1SugumMony+ ",          "
                    +         PsnMastWrite.GcPmsMc1SugumTong+ ",          "
                    +         PsnMastWrite.GcPmsMc1SugumCard+ ",          "
                    +         PsnMastWrite.GcPmsMc1MechTaxs+ ",          "
                    +         PsnMastWrite.GcPmsMc1MechMony+ ",          "
                    +         PsnMastWrite.GcPmsMech2+ ",          "
                    +         PsnMastWrite.GcPmsMech2Ex+ ",          "
                    +         PsnMastWrite.GcPmsMech2Ps+ ",          "
                    +         PsnMastWrite.GcPmsMc2Tax+ ",          "
                    +         PsnMastWrite.GcPmsMc2Gum+ ",          "
                    +         PsnMastWrite.GcPmsMc2Buga+ ",          "
                    +         PsnMastWrite.GcPmsMc2Ntx+ ",          "
                    +         PsnMastWrite.GcPmsMc2Ztx+ ",          "
                    +         PsnMastWrite.GcPmsMc2Dc+ ",          "
                    +         PsnMastWrite.GcPmsMc2Sugum+ ",          "
                    +         PsnMastWrite.GcPmsMc2Misu+ ",          "
                    +         PsnMastWrite.GcPmsMc2Iik+ ",          "
                    +         PsnMastWrite.GcPmsMc2Chaek+ ",          "
                    +         PsnMastWrite.GcPmsMc2Meip1+ ",          "
                    +         PsnMastWrite.GcPmsMc2Meip2+ ",          "
                    +         PsnMastWrite.GcPmsMc2Unban+ ",          "
                    +         PsnMastWrite.GcPmsMc2SangHa+ ",          "
                    +         PsnMastWrite.GcPmsMc2Mny+ ",          "
                    +         PsnMastWrite.GcPmsMc2Ois+ ",          "
                    +         PsnMastWrite.GcPmsMc2Oin+ ",          "
                    +         PsnMastWrite.GcPmsMc2SugumMony+ ",          "
                    +         PsnMastWrite.GcPmsMc2SugumTong+ ",          "
                    +         PsnMastWrite.GcPmsMc2SugumCard+ ",          "
                    +         PsnMastWrite.GcPmsMc2MechTaxs+ ",          "
                    +         PsnMastWrite.GcPmsMc2MechMony+ "          ) ";

            // Returns the same text just stored in fStrSQL, so the returned value and the field
            // agree until another builder call overwrites the field.
            return fStrSQL;
        } //function gsPsnMastInsert()


        #endregion
        #region ===== Function : Update : PsnMast =========================
        /// <summary>
        /// Returns an Update statement that overwrites every non-key column of a single row with
        /// the current PsnMastWrite values. The four key columns appear only in the Where clause,
        /// so this statement cannot change which row a record is keyed to; changing a key needs a
        /// Delete and an Insert instead. The Set list follows the same block order as the Insert
        /// columns. Any column added to the Insert builder has to be added here by hand too, or
        /// updates will leave it unchanged.
        /// </summary>
        public static string gsPsnMastUpdate() //PsnMast 구조체
        {

            // Takes the table suffix from the same PmsDate that also appears in the Where clause.
            // A row is therefore looked up only in the table that matches its own date. If the
            // date in PsnMastWrite differs from the one the row was inserted with, the statement
            // targets another table or matches no row.
            fsYyMm = Com.gsYyMm_Dt(PsnMastWrite.GsPmsDate);

            // Each Set pair is built by hand as a column name, an equals sign and the bare value,
            // with a comma in front of every pair after the first; a missing comma breaks the
            // whole statement. The Where clause requires all four keys to match, and only PmsDate
            // is compared as a quoted literal. If no row has these keys, the statement changes
            // zero rows rather than failing.
            fStrSQL = " Update  PsnMast" + fsYyMm
                    + " Set          PmsMeip="+ PsnMastWrite.GcPmsMeip+ ",          PmsMeipEx="+ PsnMastWrite.GcPmsMeipEx+ ",          PmsMeipPs="+ PsnMastWrite.GcPmsMeipPs+ ",          PmsMiTax="+ PsnMastWrite.GcPmsMiTax+ ",          PmsMiGum="+ PsnMastWrite.GcPmsMiGum+ ",          PmsMiBuga="+ PsnMastWrite.GcPmsMiBuga
                        + ",          PmsMiNtx="+ PsnMastWrite.GcPmsMiNtx + ",          PmsMiZtx=" + PsnMastWrite.GcPmsMiZtx+ ",          PmsMiDc="+ PsnMastWrite.GcPmsMiDc+ ",          PmsMiJikup="+ PsnMastWrite.GcPmsMiJikup+ ",          PmsMiMiji="+ PsnMastWrite.GcPmsMiMiji+ ",          PmsMiIik="+ PsnMastWrite.GcPmsMiIik+ ",          PmsMiChaek="+ PsnMastWrite.GcPmsMiChaek+ ",          PmsMiMech1="+ PsnMastWrite.GcPmsMiMech1+ ",          PmsMiMech2="+ PsnMastWrite.GcPmsMiMech2
                        + ",          PmsMiUnban="+ PsnMastWrite.GcPmsMiUnban + ",          PmsMiSangHa=" + PsnMastWrite.GcPmsMiSangHa+ ",          PmsMiMny="+ PsnMastWrite.GcPmsMiMny+ ",          PmsMiOis="+ PsnMastWrite.GcPmsMiOis+ ",          PmsMiOin="+ PsnMastWrite.GcPmsMiOin+ ",          PmsMiJikupMony="+ PsnMastWrite.GcPmsMiJikupMony+ ",          PmsMiJikupTong="+ PsnMastWrite.GcPmsMiJikupTong+ ",          PmsMiJikupCard="+ PsnMastWrite.GcPmsMiJikupCard+ ",          PmsMiMeipTaxs="+ PsnMastWrite.GcPmsMiMeipTaxs
                        + ",          PmsMiMeipMony="+ PsnMastWrite.GcPmsMiMeipMony + ",          PmsMech=" + PsnMastWrite.GcPmsMech+ ",          PmsMechEx="+ PsnMastWrite.GcPmsMechEx+ ",          PmsMechPs="+ PsnMastWrite.GcPmsMechPs+ ",          PmsMcTax="+ PsnMastWrite.GcPmsMcTax+ ",          PmsMcGum="+ PsnMastWrite.GcPmsMcGum+ ",          PmsMcBuga="+ PsnMastWrite.GcPmsMcBuga+ ",          PmsMcNtx="+ PsnMastWrite.GcPmsMcNtx
                        + ",          PmsMcZtx="+ PsnMastWrite.GcPmsMcZtx + ",          PmsMcDc=" + PsnMastWrite.GcPmsMcDc+ ",          PmsMcSugum="+ PsnMastWrite.GcPmsMcSugum+ ",          PmsMcMisu="+ PsnMastWrite.GcPmsMcMisu+ ",          PmsMcIik="+ PsnMastWrite.GcPmsMcIik+ ",          PmsMcChaek="+ PsnMastWrite.GcPmsMcChaek+ ",          PmsMcMeip1="+ PsnMastWrite.GcPmsMcMeip1+ ",          PmsMcMeip2="+ PsnMastWrite.GcPmsMcMeip2
                        + ",          PmsMcUnban="+ PsnMastWrite.GcPmsMcUnban + ",          PmsMcSangHa=" + PsnMastWrite.GcPmsMcSangHa+ ",          PmsMcMny="+ PsnMastWrite.GcPmsMcMny+ ",          PmsMcOis="+ PsnMastWrite.GcPmsMcOis+ ",          PmsMcOin="+ PsnMastWrite.GcPmsMcOin+ ",          PmsMcSugumMony="+ PsnMastWrite.GcPmsMcSugumMony+ ",          PmsMcSugumTong="+ PsnMastWrite.GcPmsMcSugumTong+ ",          PmsMcSugumCard="+ PsnMastWrite.GcPmsMcSugumCard+ ",          PmsMcMechTaxs="+ PsnMastWrite.GcPmsMcMechTaxs
                        + ",          PmsMcMechMony="+ PsnMastWrite.GcPmsMcMechMony + ",          PmsMech1=" + PsnMastWrite.GcPmsMech1+ ",          PmsMech1Ex="+ PsnMastWrite.GcPmsMech1Ex+ ",          PmsMech1Ps="+ PsnMastWrite.GcPmsMech1Ps+ ",          PmsMc1Tax="+ PsnMastWrite.GcPmsMc1Tax+ ",          PmsMc1Gum="+ PsnMastWrite.GcPmsMc1Gum+ ",          PmsMc1Buga="+ PsnMastWrite.GcPmsMc1Buga+ ",          PmsMc1Ntx="+ PsnMastWrite.GcPmsMc1Ntx
                        + ",          PmsMc1Ztx="+ PsnMastWrite.GcPmsMc1Ztx + ",          PmsMc1Dc=" + PsnMastWrite.GcPmsMc1Dc+ ",          PmsMc1Sugum="+ PsnMastWrite.GcPmsMc1Sugum+ ",          PmsMc1Misu="+ PsnMastWrite.GcPmsMc1Misu+ ",          PmsMc1Iik="+ PsnMastWrite.GcPmsMc1Iik+ ",          PmsMc1Chaek="+ PsnMastWrite.GcPmsMc1Chaek+ ",          PmsMc1Meip1="+ PsnMastWrite.GcPmsMc1Meip1+ ",          PmsMc1Meip2="+ PsnMastWrite.GcPmsMc1Meip2
                        + ",          PmsMc1Unban="+ PsnMastWrite.GcPmsMc1Unban + ",          PmsMc1SangHa=" + PsnMastWrite.GcPmsMc1SangHa+ ",          PmsMc1Mny="+ PsnMastWrite.GcPmsMc1Mny+ ",          PmsMc1Ois="+ PsnMastWrite.GcPmsMc1Ois+ ",          PmsMc1Oin="+ PsnMastWrite.GcPmsMc1Oin+ ",          PmsMc1SugumMony="+ PsnMastWrite.GcPmsMc1SugumMony+ ",          PmsMc1SugumTong="+ PsnMastWrite.GcPmsMc1SugumTong+ ",          PmsMc1SugumCard="+ PsnMastWrite.GcPmsMc1SugumCard+ ",          PmsMc1MechTaxs="+ PsnMastWrite.GcPmsMc1MechTaxs
                        + ",          PmsMc1MechMony="+ PsnMastWrite.GcPmsMc1MechMony + ",          PmsMech2=" + PsnMastWrite.GcPmsMech2+ ",          PmsMech2Ex="+ PsnMastWrite.GcPmsMech2Ex+ ",          PmsMech2Ps="+ PsnMastWrite.GcPmsMech2Ps+ ",          PmsMc2Tax="+ PsnMastWrite.GcPmsMc2Tax+ ",          PmsMc2Gum="+ PsnMastWrite.GcPmsMc2Gum+ ",          PmsMc2Buga="+ PsnMastWrite.GcPmsMc2Buga+ ",          PmsMc2Ntx="+ PsnMastWrite.GcPmsMc2Ntx
                        + ",          PmsMc2Ztx="+ PsnMastWrite.GcPmsMc2Ztx + ",          PmsMc2Dc=" + PsnMastWrite.GcPmsMc2Dc+ ",          PmsMc2Sugum="+ PsnMastWrite.GcPmsMc2Sugum+ ",          PmsMc2Misu="+ PsnMastWrite.GcPmsMc2Misu+ ",          PmsMc2Iik="+ PsnMastWrite.GcPmsMc2Iik+ ",          PmsMc2Chaek="+ PsnMastWrite.GcPmsMc2Chaek+ ",          PmsMc2Meip1="+ PsnMastWrite.GcPmsMc2Meip1+ ",          PmsMc2Meip2="+ PsnMastWrite.GcPmsMc2Meip2
                        + ",          PmsMc2Unban="+ PsnMastWrite.GcPmsMc2Unban + ",          PmsMc2SangHa=" + PsnMastWrite.GcPmsMc2SangHa+ ",          PmsMc2Mny="+ PsnMastWrite.GcPmsMc2Mny+ ",          PmsMc2Ois="+ PsnMastWrite.GcPmsMc2Ois+ ",          PmsMc2Oin="+ PsnMastWrite.GcPmsMc2Oin+ ",          PmsMc2SugumMony="+ PsnMastWrite.GcPmsMc2SugumMony+ ",          PmsMc2SugumTong="+ PsnMastWrite.GcPmsMc2SugumTong+ ",          PmsMc2SugumCard="+ PsnMastWrite.GcPmsMc2SugumCard+ ",          PmsMc2MechTaxs="+ PsnMastWrite.GcPmsMc2MechTaxs
                        + ",          PmsMc2MechMony="+ PsnMastWrite.GcPmsMc2MechMony
                    + "  Where   PmsIDX="+ PsnMastWrite.GiPmsIDX
                    + "    And   PmsDate='" + fsPsnMastSqlText(PsnMastWrite.GsPmsDate) + "'"
                    + "    And   PmsDay=" + PsnMastWrite.GiPmsDay
                    + "    And   PmsPsnKey="+ PsnMastWrite.GcPmsPsnKey + " ";

            // The statement ends with a space after the last key value, so a caller can append
            // further conditions without them merging into the PmsPsnKey number.
            return fStrSQL;
        } //function gsPsnMastUpdate()

        #endregion
        #region ===== Function : Delete : PsnMast =========================
        /// <summary>
        /// Returns a Delete statement that removes the row or rows whose four key columns equal the
        /// current PsnMastWrite keys. Only the key fields and the date are read; the amount fields
        /// of PsnMastWrite have no effect here. It uses the same Where text as the Update builder,
        /// so a record that can be updated with given keys is exactly the one this statement
        /// removes. If no row matches, the statement deletes nothing.
        /// </summary>
        public static string gsPsnMastDelete() //PsnMast 구조체
        {

            // The suffix must come from the same date as the row to be deleted, since a different
            // date points the statement at a different PsnMast table.
            fsYyMm = Com.gsYyMm_Dt(PsnMastWrite.GsPmsDate);

            // The Where clause joins all four key conditions with And, so a row is deleted only
            // when every key matches. This keeps rows that share some keys but differ in another,
            // such as PmsDay, out of the delete. The trailing space again separates any text a
            // caller appends.
            fStrSQL = " Delete   from    PsnMast" + fsYyMm
                    + "  Where   PmsIDX="+ PsnMastWrite.GiPmsIDX
                    + "    And   PmsDate='" + fsPsnMastSqlText(PsnMastWrite.GsPmsDate) + "'"
                    + "    And   PmsDay=" + PsnMastWrite.GiPmsDay
                    + "    And   PmsPsnKey=" + PsnMastWrite.GcPmsPsnKey + " ";

            // As with the other builders, the result is also left in fStrSQL, and the next builder
            // call replaces it.
            return fStrSQL;
        } //function gsPsnMastDelete()

        #endregion
        #endregion ///////////////////////////////// ===== Table : PsnMast - 급여-직원별-내역


    } //class Cht
} //namespace MS
