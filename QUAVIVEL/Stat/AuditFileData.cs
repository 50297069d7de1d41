/*
 * Bundles a file name with an operator name and number as three string fields.
 */
#region Using directives

using System.Data.SqlClient;
using System.Data.OleDb;

using System.Windows.Forms;

using QUAVIVEL.Eva;

#endregion

namespace QUAVIVEL.Stat {
	public struct AuditFileData{
		public string FileName;
		public string OperatorName;
		public string OperatorNumber;
	}
}
