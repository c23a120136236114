/*
 * Resolves a type name to a runtime Type, logging and returning null when not found.
 */
namespace Branorex.Business.Core
{
    using System;

    public static partial class OperationsMetadata
    {
        private static Type ResolveType(string typeName)
        {
            // Names without an assembly qualifier resolve only in the calling assembly or the core
            // library.
            Type type = Type.GetType(typeName);
            if (type == null)
            {
                Console.WriteLine("type not valid: CheckType: " + typeName);
            }
            return type;
        }
    }
}
