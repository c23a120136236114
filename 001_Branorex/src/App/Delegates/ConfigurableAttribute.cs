using System;

namespace App.Delegates
{
	/// <summary>
	/// Marks a property of a setting that is saved and loaded as an attribute of its XML element,
	/// under <see cref="Name"/>, or under the property name when Name is not set.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class ConfigurableAttribute : Attribute
	{
		public string Name { get; set; }
	}
}
