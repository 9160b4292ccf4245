/*
 * Crystal Reports report class that names its embedded report resource and hands out the first
 * five sections of its definition by position.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Runtime.CompilerServices;

public sealed class RecordReport : ReportClass
{
    public RecordReport()
    {
    }

    /// <summary>
    /// The setter discards assignments, so the name always comes from resources.
    /// </summary>
    public override string ResourceName
    {
        get
        {
            return ResourceStrings.GetString(1183189495);
        }
        set
        {
        }
    }

    public override bool NewGenerator
    {
        get
        {
            return true;
        }
        set
        {
        }
    }

    public override string FullResourceName
    {
        get
        {
            return ResourceStrings.GetString(1183189143);
        }
        set
        {
        }
    }

    /// <summary>
    /// Indexes 0 to 4 are fixed, so each getter returns whatever section sits at that position in
    /// the report definition.
    /// </summary>
    public Section GetHeaderSection()
    {
        return this.ReportDefinition.Sections[0];
    }

    public Section GetPageHeaderSection()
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
