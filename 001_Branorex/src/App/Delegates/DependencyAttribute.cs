using System;
using Branorex.Business;

namespace App.Delegates
{
	/// <summary>
	/// Marks a setting as depending on the setting of <see cref="Type"/>: when that one changes, this
	/// one follows, for the kinds of work in <see cref="DependencyType"/> (Regular when not given).
	/// With <see cref="Reverce"/> the link runs the other way: when this setting changes, the one of
	/// <see cref="Type"/> follows. Subclasses inherit the marks of their bases.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
	public sealed class DependencyAttribute : Attribute
	{
		public DependencyAttribute(Type type)
		{
			this.Type = type;
			this.DependencyType = DependencyType.Regular;
		}

		public Type Type { get; private set; }

		public DependencyType DependencyType { get; set; }

		public bool Reverce { get; set; }
	}
}
