/*
 * Attribute for enum types that holds a catalog type and a resource name, both set only through
 * its constructor.
 */
using System;

namespace App
{
	[AttributeUsage(AttributeTargets.Enum)]
	public sealed class LocalizedNameAttribute : Attribute
	{
		public LocalizedNameAttribute(Type catalog, string resourceName)
		{
			this.Catalog = catalog;
			this.ResourceName = resourceName;
		}

		public Type Catalog { get; private set; }

		public string ResourceName { get; private set; }
	}
}
