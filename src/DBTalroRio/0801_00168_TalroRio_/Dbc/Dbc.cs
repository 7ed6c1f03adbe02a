/*
 * Creates four work tables on the database connection held in Ado.GAdoCon1 by building T-SQL text
 * in the shared fStrSQL field and running it with Execute. Each method overwrites fStrSQL before
 * each statement, and each Execute writes its affected-row count into the shared
 * Ado.GobjRecAffected. Where a table gets a primary key, the CREATE TABLE must run before the
 * ALTER TABLE, because the ALTER refers to the new table.
 */
using ADODB;

namespace MS
{
	partial class Dbc
	{
		/// <summary>
		/// The leading '#' makes SQL Server create a local temporary table, which lasts only while
		/// the connection that made it stays open. The field is public and writable, so
		/// gtCreateTemCardCs uses whatever name it holds when called.
		/// </summary>
		public static string fsTemCardFile = "#TemCardCs";

		//공통테이블 생성
		//==================================================================================================
		static void gtCreateTemDepsCs()
		{
			fStrSQL = "CREATE TABLE [dbo].[TemDepsCs] (" +
					  "	[TmdYear] [int] NOT NULL ," +
					  "	[TmdMon] [int] NOT NULL ," +
					  "	[TmdDay] [int] NOT NULL ," +
					  "	[TmdDate] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL ," +
					  "	[TmdChtNo] [int] NOT NULL ," +
					  "	[TmdPosNo] [int] NOT NULL ," +
					  "	[TmdPsnKey] [decimal](10, 0) NOT NULL ," +
					  "	[TmdGum] [money] NOT NULL ," +
					  "	[TmdBigo] [char] (30) COLLATE Korean_Wansung_CI_AS NOT NULL ," +
					  "	[TmdWrtDate] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL ," +
					  "	[TmdWrtTime] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL ," +
					  "	[TmdTerm] [int] NOT NULL ," +
					  "	[TmdSss1] [int] NOT NULL ," +
					  "	[TmdSss2] [int] NOT NULL ," +
					  "	[TmdSss3] [int] NOT NULL ," +
					  "	[TmdSss4] [int] NOT NULL ," +
					  "	[TmdSss5] [int] NOT NULL ," +
					  "	[TmdSss6] [int] NOT NULL ," +
					  "	[TmdSss7] [int] NOT NULL ," +
					  "	[TmdSss8] [int] NOT NULL ," +
					  "	[TmdSss9] [int] NOT NULL ," +
					  "	[TmdSss10] [int] NOT NULL" +
					  ") ON [PRIMARY]";
			// If the table already exists, Execute throws here; nothing in this method catches it,
			// so the primary key step below does not run.
			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);

			// The key is year, month, day, date string and TmdChtNo, but not TmdPosNo. For
			// example, two rows for 2024/1/5 with TmdChtNo 3 clash even when their TmdPosNo values
			// are 1 and 2.
			fStrSQL = "ALTER TABLE [dbo].[TemDepsCs] WITH NOCHECK ADD " +
					  "	CONSTRAINT [PK_TemDepsCs] PRIMARY KEY  CLUSTERED " +
					  "	(" +
					  "		[TmdYear]," +
					  "		[TmdMon]," +
					  "		[TmdDay]," +
					  "		[TmdDate]," +
					  "		[TmdChtNo]" +
					  "	)  ON [PRIMARY]";
			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
		}
		//==================================================================================================
		static void gtCreateTemJikpCs()
		{
			fStrSQL = "CREATE TABLE [dbo].[TemJikpCs] (" +
					  "	[TjkYear] [int] NOT NULL ," +
					  "	[TjkMon] [int] NOT NULL ," +
					  "	[TjkDay] [int] NOT NULL ," +
					  "	[TjkDate] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL ," +
					  "	[TjkChtNo] [int] NOT NULL ," +
					  "	[TjkPosNo] [int] NOT NULL ," +
					  "	[TjkPsnKey] [decimal](10, 0) NOT NULL ," +
					  "	[TjkTrsKey] [decimal](10, 0) NOT NULL ," +
					  "	[TjkGum] [money] NOT NULL ," +
					  "	[TjkBigo] [char] (30) COLLATE Korean_Wansung_CI_AS NOT NULL ," +
					  "	[TjkWrtDate] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL ," +
					  "	[TjkWrtTime] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL ," +
					  "	[TjkTerm] [int] NOT NULL ," +
					  "	[TjkSss1] [int] NOT NULL ," +
					  "	[TjkSss2] [int] NOT NULL ," +
					  "	[TjkSss3] [int] NOT NULL ," +
					  "	[TjkSss4] [int] NOT NULL ," +
					  "	[TjkSss5] [int] NOT NULL ," +
					  "	[TjkSss6] [int] NOT NULL ," +
					  "	[TjkSss7] [int] NOT NULL ," +
					  "	[TjkSss8] [int] NOT NULL ," +
					  "	[TjkSss9] [int] NOT NULL ," +
					  "	[TjkSss10] [int] NOT NULL" +
					  ") ON [PRIMARY]";
			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);

			// The key matches the TemDepsCs layout, so a second row with the same date and
			// TjkChtNo is rejected whatever its TjkPsnKey or TjkTrsKey.
			fStrSQL = "ALTER TABLE [dbo].[TemJikpCs] WITH NOCHECK ADD " +
					  "	CONSTRAINT [PK_TemJikpCs] PRIMARY KEY  CLUSTERED " +
					  "	(" +
					  "		[TjkYear]," +
					  "		[TjkMon]," +
					  "		[TjkDay]," +
					  "		[TjkDate]," +
					  "		[TjkChtNo]" +
					  "	)  ON [PRIMARY]";
			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
		}
		//==================================================================================================
		static void gtCreateTemCardCs()
		{
			// Only the table name comes from fsTemCardFile. The column list is fixed.
			fStrSQL =
				"CREATE TABLE [dbo].[" + fsTemCardFile + "] ( " +
				"	[TmcComSel] [int] NOT NULL , " +
				"	[TmcComNo] [int] NOT NULL , " +
				"	[TmcComName] [char] (50) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
				"	[TmcGum] [money] NOT NULL " +
				") ON [PRIMARY]";
			// No primary key is added to this table, so rows with the same TmcComSel and TmcComNo
			// are allowed.
			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
		}
		//==================================================================================================
		static void gtCreateKzbCardCs()
		{
			fStrSQL = "CREATE TABLE [dbo].[KzbCardCs] (" +
					  "	[KzbSelt] [int] NOT NULL ," +
					  "	[KzbDate] [char] (20) COLLATE Korean_Wansung_CI_AS NOT NULL ," +
					  "	[KzbCmNo] [char] (20) COLLATE Korean_Wansung_CI_AS NOT NULL ," +
					  "	[KzbBars] [char] (30) COLLATE Korean_Wansung_CI_AS NOT NULL," +
					  "	[KzbSss1] [int] NOT NULL ," +
					  "	[KzbSss2] [int] NOT NULL ," +
					  "	[KzbSss3] [int] NOT NULL " +
					  ") ON [PRIMARY]";
			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);

			// The key is KzbSelt, KzbDate and KzbCmNo, so KzbBars is not part of row uniqueness.
			// Because KzbDate and KzbCmNo are fixed-width char columns, shorter values are padded
			// with spaces when stored.
			fStrSQL = "ALTER TABLE [dbo].[KzbCardCs] WITH NOCHECK ADD " +
					  "	CONSTRAINT [PK_KzbCardCs] PRIMARY KEY  CLUSTERED " +
					  "	(" +
					  "		[KzbSelt]," +
					  "		[KzbDate]," +
					  "		[KzbCmNo]" +
					  "	)  ON [PRIMARY]";
			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);

		}
	}
}
