/*
 * Strongly typed Crystal Reports document that the engine loads from the layout named by the
 * resource-name properties. It exposes the first five sections and the first five parameter fields
 * by position. The accessors index directly, so a layout with fewer than five of either throws on
 * the missing ones.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class MainReport : ReportClass
{
    public MainReport()
    {
    }

    /// <summary>
    /// The setter ignores assignments, so the name always comes from the resource string table.
    /// </summary>
    public override string ResourceName
    {
        get
        {
            return ResourceStrings.GetString(1183193499);
        }
        set
        {
        }
    }

    /// <summary>
    /// This is fixed at true, and assignments are ignored.
    /// </summary>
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
            return ResourceStrings.GetString(1183193521);
        }
        set
        {
        }
    }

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

    /// <summary>
    /// The indexes follow the report's parameter order, so reordering the parameters in the layout
    /// changes what each getter returns.
    /// </summary>
    public IParameterField GetFirstParameterField()
    {
        return this.DataDefinition.ParameterFields[0];
    }

    public IParameterField GetSecondParameterField()
    {
        return this.DataDefinition.ParameterFields[1];
    }

    public IParameterField GetThirdParameterField()
    {
        return this.DataDefinition.ParameterFields[2];
    }

    public IParameterField GetFourthParameterField()
    {
        return this.DataDefinition.ParameterFields[3];
    }

    public IParameterField GetFifthParameterField()
    {
        return this.DataDefinition.ParameterFields[4];
    }
}
