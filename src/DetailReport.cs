/*
 * Typed wrapper for an embedded Crystal Reports definition: the resource-name properties tell the
 * engine which report to load, and the accessors return its sections by fixed position.
 */
using CrystalDecisions.CrystalReports.Engine;

public sealed class DetailReport : ReportClass
{
    public DetailReport() { }

    public override string ResourceName
    {
        get { return "rCKdv.rpt"; }
        // The setters discard any assigned value, so these names stay fixed.
        set { }
    }
    public override bool NewGenerator
    {
        get { return true; }
        set { }
    }
    public override string FullResourceName
    {
        get { return "elleFen.fv.rpt"; }
        set { }
    }
    /// <summary>
    /// Indexes 0 to 4 assume the report keeps five sections in this order.
    /// </summary>
    public Section TitleSection() { return this.ReportDefinition.Sections[0]; }
    public Section ColumnSection() { return this.ReportDefinition.Sections[1]; }
    public Section BodySection() { return this.ReportDefinition.Sections[2]; }
    public Section SubtotalSection() { return this.ReportDefinition.Sections[3]; }
    public Section ReportFooterSection() { return this.ReportDefinition.Sections[4]; }
}
