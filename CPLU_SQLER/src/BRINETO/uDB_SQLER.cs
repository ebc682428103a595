using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;

namespace BRINETO
{
	/// <summary>
	/// 表達 MS-SQL 資料庫的操作物件。
	/// </summary>
	public sealed partial class uDB_SQLER : CPLC_MSSQL.uDB_MSSQL
	{
		/// <summary>宣告共用副程式物件。</summary>
		private TALVITEC.uUCOM m_UCOM;
	}
}
