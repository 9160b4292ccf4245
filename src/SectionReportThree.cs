/*
 * Exposes an embedded Crystal Reports document through ResourceName and FullResourceName. It also
 * gives direct access to the first five sections of the report definition.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class SectionReportThree : global::CrystalDecisions.CrystalReports.Engine.ReportClass
{
    public SectionReportThree()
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
            return ResourceStrings.GetString(1183186818);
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
            return ResourceStrings.GetString(1183186872);
        }
        set
        {
        }
    }

    /// <summary>
    /// These getters index ReportDefinition.Sections from 0 to 4. A report with fewer sections
    /// makes the higher ones throw.
    /// </summary>
    public Section GetFirstSectionThree()
    {
        return base.ReportDefinition.Sections[0];
    }

    public Section GetSecondSectionThree()
    {
        return base.ReportDefinition.Sections[1];
    }

    public Section GetThirdSectionThree()
    {
        return base.ReportDefinition.Sections[2];
    }

    public Section GetFourthSectionThree()
    {
        return base.ReportDefinition.Sections[3];
    }

    public Section GetFifthSectionThree()
    {
        return base.ReportDefinition.Sections[4];
    }
}
