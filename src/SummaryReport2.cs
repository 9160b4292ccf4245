/*
 * Typed wrapper for a second embedded Crystal Reports definition; the setters ignore any assigned
 * value, so the resource names and NewGenerator stay fixed.
 */
using CrystalDecisions.CrystalReports.Engine;

public sealed class SummaryReport2 : ReportClass
{
    public SummaryReport2() { }

    public override string ResourceName
    {
        get { return "rMakbuz.rpt"; }
        set { }
    }
    public override bool NewGenerator
    {
        get { return true; }
        set { }
    }
    public override string FullResourceName
    {
        get { return "elleFen.fr.rpt"; }
        set { }
    }
    /// <summary>
    /// Each accessor reads ReportDefinition.Sections by position, so the report file must keep its
    /// five sections in this order.
    /// </summary>
    public Section HeaderSection() { return this.ReportDefinition.Sections[0]; }
    public Section GroupHeaderSection() { return this.ReportDefinition.Sections[1]; }
    public Section DetailSection() { return this.ReportDefinition.Sections[2]; }
    public Section GroupFooterSection() { return this.ReportDefinition.Sections[3]; }
    public Section FooterSection() { return this.ReportDefinition.Sections[4]; }
}
