/*
 * Typed report class that names its embedded report resource and exposes the first five sections
 * of the report definition by position.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public sealed class SectionedReport2 : ReportClass
{
	/// <summary>
	/// The setter is empty, so an assigned name is ignored and the getter always returns the
	/// resource string.
	/// </summary>
	public override string ResourceName
	{
		get
		{
			return ResourceStrings.GetString(1183193750);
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
			return ResourceStrings.GetString(1183193779);
		}
		set
		{
		}
	}

	public Section GetFirstSection()
	{
		// Indexes are zero-based. A report with fewer sections makes the higher-numbered getters
		// throw.
		return ReportDefinition.Sections[0];
	}

	public Section GetSecondSection()
	{
		return ReportDefinition.Sections[1];
	}

	public Section GetThirdSection()
	{
		return ReportDefinition.Sections[2];
	}

	public Section GetFourthSection()
	{
		return ReportDefinition.Sections[3];
	}

	public Section GetFifthSection()
	{
		return ReportDefinition.Sections[4];
	}
}
