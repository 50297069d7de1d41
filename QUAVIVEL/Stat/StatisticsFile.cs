/*
 * Base holder for data read from a statistics file. It keeps the file name given to the
 * constructor, the operator number and name, and two Audit queues, partial and historical, which
 * only this class and derived classes can replace. The queues stay null until a derived
 * constructor assigns them. BoxFile, for example, fills them while reading its file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QUAVIVEL.Stat {
    public class StatisticsFile {
        private String myFileName;
        private String myOperatorNumber;
        private String myOperatorName;
        private Queue<Audit> myResettableAudit;
        private Queue<Audit> myHistoricalAudit;


        protected StatisticsFile(String filename) {
            this.FileName = filename;
        }

        public String FileName {
            get { return myFileName; }
            protected set {
                myFileName = value;
            }
        }
        public String OperatorNumber {
            get { return myOperatorNumber; }
            set { myOperatorNumber = value; }
        }
        public String OperatorName {
            get { return myOperatorName; }
            set { myOperatorName = value; }
        }
        public Queue<Audit> PartialData {
            get { return myResettableAudit; }
            protected set { myResettableAudit = value; }
        }
        public Queue<Audit> HistoricalData {
            get { return myHistoricalAudit; }
            protected set { myHistoricalAudit = value; }
        }
    }
}
