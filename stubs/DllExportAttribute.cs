// Stand-in for the DllExport attribute of the UnmanagedExports package, which is not served here.
// It only marks the method: no native export is made here, and the trading terminal that would
// load that export is not here.
namespace RGiesecke.DllExport
{
    [System.AttributeUsage(System.AttributeTargets.Method)]
    public class DllExportAttribute : System.Attribute
    {
    }
}
