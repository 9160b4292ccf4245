// Stand-in for the CrystalDecisions.Shared and CrystalDecisions.ReportSource
// assemblies of SAP Crystal Reports for .NET: only what the program names.
namespace CrystalDecisions.Shared
{
    // A report's parameter field; the program uses it only as a return type.
    public interface IParameterField
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    // The program only imports this namespace (`using CrystalDecisions.ReportSource;`)
    // and uses none of its types; this one keeps the namespace in existence.
    public interface ICachedReport
    {
    }
}
