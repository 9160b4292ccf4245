/*
 * Strongly typed Crystal Reports document whose layout is found through the resource-name
 * properties. It exposes the first five report sections by position and offers no parameter-field
 * accessors.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class SummaryReport : ReportClass
{
    public SummaryReport()
    {
    }

    /// <summary>
    /// The setter ignores assignments, and the name is read from the resource string table each
    /// time.
    /// </summary>
    public override string ResourceName
    {
        get
        {
            return ResourceStrings.GetString(1183192666);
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
            return ResourceStrings.GetString(1183192695);
        }
        set
        {
        }
    }

    /// <summary>
    /// The accessors are index-based, so a layout with fewer than five sections throws on the
    /// missing ones.
    /// </summary>
    public Section GetFirstSection()
    {
        return this.ReportDefinition.Sections[0];
    }

    public Section GetSecondSection()
    {
        return this.ReportDefinition.Sections[1];
    }

    public Section GetThirdSection()
    {
        return this.ReportDefinition.Sections[2];
    }

    public Section GetFourthSection()
    {
        return this.ReportDefinition.Sections[3];
    }

    public Section GetFifthSection()
    {
        return this.ReportDefinition.Sections[4];
    }
}
