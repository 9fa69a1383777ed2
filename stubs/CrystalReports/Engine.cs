// Stand-in for Crystal Reports (CrystalDecisions.CrystalReports.Engine), for running ExportERP here;
// not the real product. Written from what ExportERP calls: only those types and members exist.
// A report is its name (the .rpt file name) plus the DataTable given to SetDataSource, and the same
// for each subreport; CrystalReportViewer shows those tables.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        internal string Name;
        internal DataTable Table;
        Database database = new Database();
        PrintOptions printOptions = new PrintOptions();
        Subreports subreports = new Subreports();
        readonly DataSourceConnections dataSourceConnections = new DataSourceConnections();
        readonly DataDefinition dataDefinition = new DataDefinition();
        readonly ReportDefinition reportDefinition = new ReportDefinition();

        public Database Database { get { return database; } }
        public PrintOptions PrintOptions { get { return printOptions; } }
        public Subreports Subreports { get { return subreports; } }
        public DataSourceConnections DataSourceConnections { get { return dataSourceConnections; } }
        public DataDefinition DataDefinition { get { return dataDefinition; } }
        public ReportDefinition ReportDefinition { get { return reportDefinition; } }

        /// <summary>Starts a new, empty report named after the file; throws if the file is missing.</summary>
        public void Load(string filename)
        {
            if (!File.Exists(filename))
                throw new FileNotFoundException("Load report failed: report file not found: " + filename, filename);
            Name = Path.GetFileNameWithoutExtension(filename);
            Table = null;
            database = new Database();
            printOptions = new PrintOptions();
            subreports = new Subreports();
        }

        /// <summary>Keeps the table, replacing the one given before.</summary>
        public void SetDataSource(DataTable dataTable)
        {
            Table = dataTable;
            database.Tables.List.Clear();
            database.Tables.List.Add(new Table());
        }

        public void Refresh()
        {
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual string FullResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
    }

    public class Subreports
    {
        internal readonly List<ReportDocument> List = new List<ReportDocument>();

        /// <summary>The subreport of that name, made on first use.</summary>
        public ReportDocument this[string name]
        {
            get
            {
                ReportDocument sub = List.Find(r => string.Equals(r.Name, name, StringComparison.OrdinalIgnoreCase));
                if (sub == null)
                {
                    sub = new ReportDocument();
                    sub.Name = name;
                    List.Add(sub);
                }
                return sub;
            }
        }
    }

    public class DataSourceConnections
    {
        public void Clear()
        {
        }
    }

    public class PrintOptions
    {
        public PaperOrientation PaperOrientation { get; set; }
    }

    public class Database
    {
        readonly Tables tables = new Tables();
        public Tables Tables { get { return tables; } }
    }

    public class Tables : IEnumerable
    {
        internal readonly List<Table> List = new List<Table>();
        public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
    }

    public class Table
    {
        TableLogOnInfo logOnInfo = new TableLogOnInfo();
        public TableLogOnInfo LogOnInfo { get { return logOnInfo; } }
        public void ApplyLogOnInfo(TableLogOnInfo logonInfo) { logOnInfo = logonInfo; }
    }

    public class DataDefinition
    {
        readonly ParameterFieldDefinitions parameterFields = new ParameterFieldDefinitions();
        public ParameterFieldDefinitions ParameterFields { get { return parameterFields; } }
    }

    public class ParameterFieldDefinition : IParameterField
    {
    }

    public class ParameterFieldDefinitions
    {
        readonly List<ParameterFieldDefinition> list = new List<ParameterFieldDefinition>();

        /// <summary>The field at that position, made (with those before it) on first use.</summary>
        public ParameterFieldDefinition this[int index]
        {
            get
            {
                if (index < 0) throw new ArgumentOutOfRangeException("index");
                while (list.Count <= index) list.Add(new ParameterFieldDefinition());
                return list[index];
            }
        }
    }

    public class ReportDefinition
    {
        readonly Sections sections = new Sections();
        public Sections Sections { get { return sections; } }
    }

    public class Section
    {
    }

    public class Sections
    {
        readonly List<Section> list = new List<Section>();

        /// <summary>The section at that position, made (with those before it) on first use.</summary>
        public Section this[int index]
        {
            get
            {
                if (index < 0) throw new ArgumentOutOfRangeException("index");
                while (list.Count <= index) list.Add(new Section());
                return list[index];
            }
        }
    }
}
