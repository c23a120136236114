/*
 * Contract whose MapPointToItem call turns a Point into a HitResult.
 */
using System.Drawing;

namespace App.Skinning
{
	internal interface IPointMapper
	{
		HitResult MapPointToItem(Point point);
	}
}
