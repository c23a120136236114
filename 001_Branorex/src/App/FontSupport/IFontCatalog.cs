/*
 * Font catalog offering membership tests, family listing and lookup, and name normalization. It
 * also resolves a family or a name from a list of candidates, and name resolution takes a default.
 */
using System.Collections.Generic;
using System.Drawing;

namespace App.FontSupport
{
	internal interface IFontCatalog
	{
		bool Contains(string name);

		IEnumerable<string> GetFamilyNames();

		FontFamily GetFontFamily(string name);

		FontFamily ResolveFamily(IEnumerable<string> names);

		string ResolveName(IEnumerable<string> names, string defaultName);

		string NormalizeName(string name);
	}
}
