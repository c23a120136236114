using System;

namespace Branorex.Presentation.Controls
{
	/// <summary>
	/// One step of the image search history: the query and the page of results shown.
	/// </summary>
	public sealed class SearchState : ICloneable
	{
		public string Query { get; set; }

		public int Page { get; set; }

		public object Clone()
		{
			return this.MemberwiseClone();
		}
	}
}
