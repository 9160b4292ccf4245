using System.Data;

// The data set that the report viewers fill and hand to their Crystal reports.
public class ReportDataSet : DataSet
{
    public ReportDataSet()
    {
        DataSetName = "ReportDataSet";
    }
}
