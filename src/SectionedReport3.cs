/*
 * A Crystal Reports typed report class that takes its resource names from ResourceStrings. It
 * gives five report sections by fixed index.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class SectionedReport3 : ReportClass
{
    public SectionedReport3() { }
    /// <summary>
    /// The setters here and below discard any value, so these properties always return the fixed
    /// results.
    /// </summary>
    public override string ResourceName
    {
        get { return ResourceStrings.GetString(1183199938); }
        set { }
    }

    public override bool NewGenerator
    {
        get { return true; }
        set { }
    }

    public override string FullResourceName
    {
        get { return ResourceStrings.GetString(1183199998); }
        set { }
    }

    /// <summary>
    /// These getters depend on the report definition keeping this order: page header, report
    /// header, detail, group footer, report footer.
    /// </summary>
    public Section GetPageHeaderSection()
    {
        return this.ReportDefinition.Sections[0];
    }

    public Section GetReportHeaderSection()
    {
        return this.ReportDefinition.Sections[1];
    }

    public Section GetDetailSection()
    {
        return this.ReportDefinition.Sections[2];
    }

    public Section GetGroupFooterSection()
    {
        return this.ReportDefinition.Sections[3];
    }

    public Section GetReportFooterSection()
    {
        return this.ReportDefinition.Sections[4];
    }
}
