/*
 * Loads a box file into audit queues. The first line is the operator number and the second the
 * operator name. Every later line is parsed as an Audit and routed by its HistoricalData flag into
 * the historical or partial queue. Status records the outcome, and Data(bool) returns one of the
 * two queues.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

namespace QUAVIVEL.Stat {
    public class BoxFile : StatisticsFile {
        /// <summary>
        /// Empty is the enum default, so an instance whose constructor returns early also reports
        /// Empty.
        /// </summary>
        public enum FileStatus {Empty, Ready, ParseError, FileNotFound };

        public const String LastAuditFileName = "lastaudit.box";

        private String m_aedFileName;
        private Boolean m_HasHistoricalData;
        private Boolean m_HasParseError;
        private FileStatus m_status;

        public String AedFileName { get { return m_aedFileName; } }
        /// <summary>
        /// Either queue is null if the constructor returned early on an empty file name.
        /// </summary>
        public Queue<Audit> Data(Boolean historicalData) {
            if (historicalData) return HistoricalData; else return PartialData;
        }
        public Boolean HasHistoricalData {
            get { return m_HasHistoricalData; }
            set { m_HasHistoricalData = value; }
        }
        public Boolean HasParseError {
            get { return m_HasParseError; }
            set { m_HasParseError = value; }
        }
        public FileStatus Status {
            get { return m_status; }
            set { m_status = value; }
        }

        public BoxFile(String boxFile,String aedFile,Boolean ParseError):base(boxFile) {
            if (String.IsNullOrEmpty(boxFile))
                return;
            try {
                String sApp;
                this.m_HasHistoricalData = false;
                this.m_aedFileName = aedFile;
                // The parse-error flag comes from the caller. It only decides the final status.
                this.m_HasParseError = ParseError;
                m_status = FileStatus.Empty;
                using (StreamReader sr = new StreamReader(this.FileName)) {
                    this.PartialData = new Queue<Audit>();
                    this.HistoricalData = new Queue<Audit>();
                    this.OperatorNumber = sr.ReadLine();
                    this.OperatorName = sr.ReadLine();
                    AuditFileData AFD;
                    // Every Audit built from this file gets the same file name and operator
                    // header.
                    AFD.FileName = FileName;
                    AFD.OperatorName = OperatorName;
                    AFD.OperatorNumber = OperatorNumber;
                    while ((sApp = sr.ReadLine()) != null) {
                        Audit AudAudit = new Audit(sApp,AFD);
                        // Audits whose _001_NumeroAcquisizione is null or empty are skipped.
                        if (!String.IsNullOrEmpty(AudAudit._001_NumeroAcquisizione)) {
                            if (AudAudit.HistoricalData) {
                                this.HistoricalData.Enqueue(AudAudit);
                                this.HasHistoricalData = true;
                            } else {
                                this.PartialData.Enqueue(AudAudit);
                            }
                        }
                    }
                }
                // This is reached only after the whole file has been read.
                m_status = m_HasParseError ? FileStatus.ParseError : FileStatus.Ready;
            }catch(Exception ex) {
                // The exact type is compared, so any other exception, including derived types,
                // leaves Status at Empty.
                if (ex.GetType().Equals(typeof(FileNotFoundException))) {
                    m_status = FileStatus.FileNotFound;
                }
                // PartialData is replaced with an empty queue after a failure. HistoricalData
                // keeps whatever was read before the error.
                this.PartialData = new Queue<Audit>();
            }
        }
    }//Chiude la classe Box
}
