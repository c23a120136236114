/*
 * Render call where the item list and callback are optional parameters that default to null.
 */
using System.Collections.Generic;
using System.Drawing;
using App.Delegates;
using App.RenderResults;

namespace App.RenderingDefaults
{
	internal interface IRenderRequest
	{
		RenderResult Render(Size size, List<string> items = null, TripleAction<string, string, string> callback = null);
	}
}
