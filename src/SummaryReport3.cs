/*
 * Crystal Reports class that names its embedded report resource and gives access to the first five
 * sections of its definition by index.
 */
using CrystalDecisions.CrystalReports.Engine;

#pragma warning disable 1591

public sealed class SummaryReport3 : CrystalDecisions.CrystalReports.Engine.ReportClass
{
    public SummaryReport3()
    {
    }

    public override string ResourceName
    {
        get { return ResourceStrings.GetString(1183198002); }
        // This setter, like the other two below, ignores the assigned value, so each property
        // keeps returning its fixed value.
        set { }
    }

    public override bool NewGenerator
    {
        get { return true; }
        set { }
    }

    public override string FullResourceName
    {
        get { return ResourceStrings.GetString(1183197992); }
        set { }
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection0()
    {
        // Each GetSection method indexes ReportDefinition.Sections directly, so the report must
        // define at least five sections for all of them to work.
        return this.ReportDefinition.Sections[0];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection1()
    {
        return this.ReportDefinition.Sections[1];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection2()
    {
        return this.ReportDefinition.Sections[2];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection3()
    {
        return this.ReportDefinition.Sections[3];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection4()
    {
        return this.ReportDefinition.Sections[4];
    }
}
