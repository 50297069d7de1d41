/*
 * Builds an audit record from one row of a Firebird query, copying columns by position into the
 * inherited header fields and a nullable ID.
 */
using System;
using System.Text;
using MBComm;
using FirebirdSql.Data.FirebirdClient;

namespace JalveLin
{
    internal class Audit : AuditHeader
    {

        private int? m_ID;
        public int? ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// Expects the reader already on a row whose columns 0 to 7 are in the order read below.
        /// </summary>
        public Audit(FbDataReader auditRdr)
        {
            ID = auditRdr.GetInt32(0);
            NumberOfTransaction = (ushort)auditRdr.GetInt32(1);
            // Joins the date part of column 2 with the time of day from column 3, dropping any
            // fraction of a second.
            AuditDateTime = new DateTime(auditRdr.GetDateTime(2).Year, auditRdr.GetDateTime(2).Month, auditRdr.GetDateTime(2).Day, Utility.GetTime(auditRdr, 3).Hour, Utility.GetTime(auditRdr, 3).Minute, Utility.GetTime(auditRdr, 3).Second);
            CustomerCode = (ushort)auditRdr.GetInt32(4);
            MachineCode = auditRdr.GetString(5);
            SysID = (byte)auditRdr.GetInt16(6);
            ReaderCode = auditRdr.GetString(7);
        }

    }

}
