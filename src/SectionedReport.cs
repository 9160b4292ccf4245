/*
 * A Crystal Reports class with fixed resource names and five accessors that return report sections
 * by position, index 0 through 4. The property setters ignore assigned values.
 */
using System.Windows.Forms;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;

using System.Data.SqlClient;

public sealed class SectionedReport : CrystalDecisions.CrystalReports.Engine.ReportClass
{
    public SectionedReport()
    {
    }

    public override string ResourceName
    {
        get
        {
            return "a.rpt";
        }
        set
        {
            // Resource Name is read only in ReportObject;
        }
    }

    /// <summary>
    /// NewGenerator always reports true, and assignments are dropped.
    /// </summary>
    public override bool NewGenerator
    {
        get
        {
            return true;
        }
        set
        {
            // NewGenerator is read only in ReportObject;
        }
    }

    public override string FullResourceName
    {
        get
        {
            // ResourceName and FullResourceName always return these literals, whatever is
            // assigned.
            return "elleFen.f.raporlar.a.rpt";
        }
        set
        {
            // Resource Name is read only in ReportObject;
        }
    }
    /// <summary>
    /// Each getter indexes ReportDefinition.Sections directly, so the report must have at least as
    /// many sections as the position asked for; GetFifthSection, for example, needs five.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetFirstSection()
    {
        return this.ReportDefinition.Sections[0];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSecondSection()
    {
        return this.ReportDefinition.Sections[1];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetThirdSection()
    {
        return this.ReportDefinition.Sections[2];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetFourthSection()
    {
        return this.ReportDefinition.Sections[3];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetFifthSection()
    {
        return this.ReportDefinition.Sections[4];
    }
}
