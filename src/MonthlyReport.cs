using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

/// <summary>
/// Section getters index ReportDefinition.Sections by fixed position, so each returns whatever
/// section sits at that index in the embedded layout. Reordering sections there changes what every
/// getter returns.
/// </summary>
public sealed class MonthlyReport : CrystalDecisions.CrystalReports.Engine.ReportClass
{
    public MonthlyReport()
    {
    }

    /// <summary>
    /// These setters are empty, so assigned values are ignored.
    /// </summary>
    public override string ResourceName
    {
        get { return ResourceStrings.GetString(1183195246); }
        set { }
    }
    public override bool NewGenerator
    {
        get { return true; }
        set { }
    }
    public override string FullResourceName
    {
        get { return ResourceStrings.GetString(1183196039); }
        set { }
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetMonthlyHeaderSection()
    {
        return this.ReportDefinition.Sections[0];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetMonthlyDetailSection()
    {
        return this.ReportDefinition.Sections[1];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetMonthlyGroupSection()
    {
        return this.ReportDefinition.Sections[2];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetMonthlyFooterSection()
    {
        return this.ReportDefinition.Sections[3];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetMonthlyReportFooterSection()
    {
        return this.ReportDefinition.Sections[4];
    }
}
