/*
 * Exposes an embedded Crystal Reports document through ResourceName and FullResourceName. It also
 * gives direct access to the first five sections of the report definition.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class SectionReportTwo : global::CrystalDecisions.CrystalReports.Engine.ReportClass
{
    public SectionReportTwo()
    {
    }

    /// <summary>
    /// The getters return fixed resource strings, and NewGenerator is always true; the setters
    /// discard any assigned value.
    /// </summary>
    public override string ResourceName
    {
        get
        {
            return ResourceStrings.GetString(1183188185);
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
            return ResourceStrings.GetString(1183188210);
        }
        set
        {
        }
    }

    /// <summary>
    /// These getters index ReportDefinition.Sections from 0 to 4. A report with fewer sections
    /// makes the higher ones throw.
    /// </summary>
    public Section GetFirstSectionTwo()
    {
        return base.ReportDefinition.Sections[0];
    }

    public Section GetSecondSectionTwo()
    {
        return base.ReportDefinition.Sections[1];
    }

    public Section GetThirdSectionTwo()
    {
        return base.ReportDefinition.Sections[2];
    }

    public Section GetFourthSectionTwo()
    {
        return base.ReportDefinition.Sections[3];
    }

    public Section GetFifthSectionTwo()
    {
        return base.ReportDefinition.Sections[4];
    }
}
