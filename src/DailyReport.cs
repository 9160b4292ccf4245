using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

/// <summary>
/// Section getters index ReportDefinition.Sections by fixed position, so each returns whatever
/// section sits at that index in the embedded layout. Reordering sections there changes what every
/// getter returns.
/// </summary>
public sealed class DailyReport : CrystalDecisions.CrystalReports.Engine.ReportClass
{
    public DailyReport()
    {
    }

    /// <summary>
    /// These setters are empty, so assigned values are ignored.
    /// </summary>
    public override string ResourceName
    {
        get { return ResourceStrings.GetString(1183198145); }
        set { }
    }
    public override bool NewGenerator
    {
        get { return true; }
        set { }
    }
    public override string FullResourceName
    {
        get { return ResourceStrings.GetString(1183198179); }
        set { }
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetDailyHeaderSection()
    {
        return this.ReportDefinition.Sections[0];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetDailyDetailSection()
    {
        return this.ReportDefinition.Sections[1];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetDailyGroupSection()
    {
        return this.ReportDefinition.Sections[2];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetDailyFooterSection()
    {
        return this.ReportDefinition.Sections[3];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetDailyReportFooterSection()
    {
        return this.ReportDefinition.Sections[4];
    }
}
