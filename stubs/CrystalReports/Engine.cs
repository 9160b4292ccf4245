// Stand-in for the CrystalDecisions.CrystalReports.Engine assembly of SAP
// Crystal Reports for .NET: only the members the program uses. There is no
// report engine; a report remembers its .rpt path and the data it was given,
// and CrystalReportViewer shows that data as tables.
using System.Collections.Generic;
using System.Data;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        public ReportDocument()
        {
            ReportDefinition = new ReportDefinition();
            DataDefinition = new DataDefinition();
            Subreports = new Subreports();
        }

        // Path of the .rpt file given to Load; the file is not read and need not exist.
        public string FileName { get; set; }

        // The object given to SetDataSource (a DataSet or a DataTable), or null.
        public object DataSource { get; private set; }

        public ReportDefinition ReportDefinition { get; private set; }

        public DataDefinition DataDefinition { get; private set; }

        public Subreports Subreports { get; private set; }

        /// <summary>
        /// Only records the path; Crystal Reports opens the file here and throws when it is missing
        /// or invalid.
        /// </summary>
        public virtual void Load(string filename)
        {
            FileName = filename;
        }

        public void SetDataSource(object dataSource)
        {
            DataSource = dataSource;
        }

        public void SetDataSource(DataSet dataSet)
        {
            DataSource = dataSet;
        }

        // The tables of this report's data source, then those of its subreports.
        public IList<DataTable> GetTables()
        {
            List<DataTable> tables = new List<DataTable>();
            if (DataSource is DataSet dataSet)
            {
                foreach (DataTable table in dataSet.Tables)
                {
                    tables.Add(table);
                }
            }
            else if (DataSource is DataTable dataTable)
            {
                tables.Add(dataTable);
            }
            foreach (ReportDocument subreport in Subreports.Items)
            {
                tables.AddRange(subreport.GetTables());
            }
            return tables;
        }
    }

    // Base class of the report classes that Visual Studio generates for each .rpt file.
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }

        public virtual bool NewGenerator { get; set; }

        public virtual string FullResourceName { get; set; }
    }

    // The counts of subreports, sections and parameter fields are in the missing .rpt files,
    // so asking for an item creates it (and those before it).
    public class ItemList<T> where T : new()
    {
        internal readonly List<T> Items = new List<T>();

        /// <summary>
        /// A negative index still throws, but any index past the end succeeds here, where Crystal
        /// Reports throws.
        /// </summary>
        public T this[int index]
        {
            get
            {
                while (Items.Count <= index)
                {
                    Items.Add(new T());
                }
                return Items[index];
            }
        }
    }

    public class Subreports : ItemList<ReportDocument>
    {
    }

    public class ReportDefinition
    {
        public ReportDefinition()
        {
            Sections = new Sections();
        }

        public Sections Sections { get; private set; }
    }

    public class Section
    {
    }

    public class Sections : ItemList<Section>
    {
    }

    public class DataDefinition
    {
        public DataDefinition()
        {
            ParameterFields = new ParameterFieldDefinitions();
        }

        public ParameterFieldDefinitions ParameterFields { get; private set; }
    }

    public class ParameterFieldDefinition : IParameterField
    {
    }

    public class ParameterFieldDefinitions : ItemList<ParameterFieldDefinition>
    {
    }
}
