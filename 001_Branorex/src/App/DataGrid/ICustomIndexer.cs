/*
 * Exposes the Type of a custom indexer property.
 */
using System;

namespace App.DataGrid
{
    internal interface ICustomIndexer
    {
        Type CustomIndexerPropertyType {
            get;
        }
    }
}
