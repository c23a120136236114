/*
 * Converts a file layer into a string and turns such a string back into a layer.
 */
using Branorex.IO.Fso;

namespace Branorex.Export
{
    public interface IExportDataSerializer
    {
        string Serialize(IFsoLayer fso);
        IFsoLayer Deserialize(string data);
    }
}
