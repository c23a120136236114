using System;
using System.Xml.Serialization;
using Branorex.Business.Search.Entities;

// ReSharper disable CheckNamespace
namespace Branorex.Business.Search.Misc
// ReSharper restore CheckNamespace
{
	/// <summary>
	/// None means no sort order is applied.
	/// </summary>
	public enum Sort
	{
		None,
		Popular,
		Relevant,
		Recent,
		Random
	}
}
