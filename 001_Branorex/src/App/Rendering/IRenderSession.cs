/*
 * Disposable render session that renders at a size, taking a flag, an item list and a three-string
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using App.Delegates;
using App.RenderResults;

namespace App.Rendering
{
	internal interface IRenderSession : IDisposable
	{
		RenderResult Render(Size size, bool flag, List<string> items, TripleAction<string, string, string> callback);
	}
}
