/*
 * Exposes an embedded Crystal Reports document through ResourceName and FullResourceName. It also
 * gives direct access to the first five sections of the report definition.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class SectionReportOne : global::CrystalDecisions.CrystalReports.Engine.ReportClass
{
    public SectionReportOne()
    {
    }

    /// <summary>
    /// The getters return fixed resource strings; the setters here and below discard any assigned
    /// value.
    /// </summary>
    public override string ResourceName
    {
        get
        {
            return ResourceStrings.GetString(1183191922);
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
            return ResourceStrings.GetString(1183191699);
        }
        set
        {
        }
    }

    /// <summary>
    /// These getters index ReportDefinition.Sections from 0 to 4. A report with fewer sections
    /// makes the higher ones throw.
    /// </summary>
    public Section GetFirstSection()
    {
        return base.ReportDefinition.Sections[0];
    }

    public Section GetSecondSection()
    {
        return base.ReportDefinition.Sections[1];
    }

    public Section GetThirdSection()
    {
        return base.ReportDefinition.Sections[2];
    }

    public Section GetFourthSection()
    {
        return base.ReportDefinition.Sections[3];
    }

    public Section GetFifthSection()
    {
        return base.ReportDefinition.Sections[4];
    }
}
