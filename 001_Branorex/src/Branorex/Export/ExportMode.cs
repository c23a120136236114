/*
 * Export run modes: Export (0 and the default), Debug or Test.
 */
namespace Branorex.Export
{
    public enum ExportMode
    {
        Export,
        Debug,
        Test
    }
}
