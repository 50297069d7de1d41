/*
 * Internal contract exposing a string array, a ProgrammingStatus and a method S taking and
 * returning int.
 */
#region Using directives
using System.Data.OleDb;

using System.Windows.Forms;

using QUAVIVEL.Eva;
#endregion


namespace QUAVIVEL.Stat {
	internal interface IAuditFile {
		string[] AuditTrailer {get; set;}
		ProgrammingStatus ProgrammingStatus {get; set;}
		
		int S(int i);

	}
}
