// Stand-in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine), which cannot be had here:
// a report is a DataSet table plus named text/field objects and sections that the caller fills in;
// nothing is laid out or printed. Only the members the suite uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportClass : Component
    {
        private readonly ReportDefinition reportDefinition = new ReportDefinition();
        private readonly string tableName;
        private DataSet dataSource;

        public event EventHandler InitReport;

        protected ReportClass(string tableName, string[] textObjects, string[] fieldObjects, string[] sections)
        {
            this.tableName = tableName;
            foreach (string name in textObjects)
                reportDefinition.ReportObjects.Items.Add(new TextObject(name));
            foreach (string name in fieldObjects)
                reportDefinition.ReportObjects.Items.Add(new FieldObject(name));
            foreach (string name in sections)
                reportDefinition.Sections.Items.Add(new Section(name));
        }

        public ReportDefinition ReportDefinition
        {
            get { return reportDefinition; }
        }

        internal DataTable Table
        {
            get { return dataSource == null ? null : dataSource.Tables[tableName]; }
        }

        public void SetDataSource(DataSet dataSet)
        {
            dataSource = dataSet;
            if (InitReport != null)
                InitReport(this, EventArgs.Empty);
        }
    }

    public class ReportDefinition
    {
        private readonly ReportObjects reportObjects = new ReportObjects();
        private readonly Sections sections = new Sections();

        public ReportObjects ReportObjects
        {
            get { return reportObjects; }
        }

        public Sections Sections
        {
            get { return sections; }
        }
    }

    public class ReportObjects
    {
        internal readonly List<ReportObject> Items = new List<ReportObject>();

        public ReportObject this[string name]
        {
            get { return Items.Find(delegate(ReportObject o) { return o.Name == name; }); }
        }
    }

    public class ReportObject
    {
        internal readonly string Name;

        internal ReportObject(string name)
        {
            Name = name;
        }
    }

    public class TextObject : ReportObject
    {
        public string Text;

        internal TextObject(string name) : base(name)
        {
        }
    }

    public class FieldObject : ReportObject
    {
        public readonly FieldFormat FieldFormat = new FieldFormat();

        internal FieldObject(string name) : base(name)
        {
        }
    }

    public class FieldFormat
    {
        public readonly NumericFormat NumericFormat = new NumericFormat();
    }

    public class NumericFormat
    {
        public short DecimalPlaces;
    }

    public class Sections
    {
        internal readonly List<Section> Items = new List<Section>();

        public Section this[string name]
        {
            get { return Items.Find(delegate(Section s) { return s.Name == name; }); }
        }
    }

    public class Section
    {
        internal readonly string Name;
        public readonly SectionFormat SectionFormat = new SectionFormat();

        internal Section(string name)
        {
            Name = name;
        }
    }

    public class SectionFormat
    {
        public bool EnableSuppress;
    }
}
