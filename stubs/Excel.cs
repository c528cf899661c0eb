// Stand-in for Excel's interop assembly, which no registry here serves; only its namespace is named.
namespace Microsoft.Office.Interop.Excel
{
}
