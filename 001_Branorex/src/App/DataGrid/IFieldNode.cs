/*
 * Tree node describing a field: its name, display name, type and aggregate flag. Children links
 * downward and Parent links upward, so the tree can be walked in both directions.
 */
using System;
using System.Collections.Generic;

namespace App.DataGrid
{
    internal interface IFieldNode
    {
        string Name {
            get;
        }

        string DisplayName {
            get;
        }

        Type Type {
            get;
        }

		bool HasChildren {
            get;
        }

		List<IFieldNode> Children {
            get;
        }

		bool IsAggregate {
            get;
		}

        IFieldNode Parent {
            get;
		}
    }
}
