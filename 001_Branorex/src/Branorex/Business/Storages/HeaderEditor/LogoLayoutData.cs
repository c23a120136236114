/*
 * Logo placement settings: alignment for the company name, the slogan and the whole logo, integer
 * positions, and an auto-positioning flag.
 */
using Branorex.Business.Operations;

namespace Branorex.Business.Storages.HeaderEditor
{
	public struct LogoLayoutData
	{
		public Branorex.Graph.TextAlignment CompanyNameAlign;

		public int HorizontalPosition;

		public bool IsAutoPosition;

		public Branorex.Graph.TextAlignment SloganAlign;

		public int VerticalPosition;

		public Branorex.Graph.TextAlignment HorizontalAlign;

		public VerticalAlignment VerticalAlign;
	}
}
