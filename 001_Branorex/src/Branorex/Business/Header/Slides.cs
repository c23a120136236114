/*
 * A list of slides that owns its items: disposing removes and disposes each slide, cloning copies
 * each slide in order.
 */
namespace Branorex.Business.Header
{
	using System;
	using System.Xml.Serialization;

	using Branorex.Patterns;

	[XmlRoot("Slides")]
	public sealed class Slides : ItemsList<Slide>,
		ICloneable
	{
		public Slides()
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				while (Count > 0)
				{
					Slide slide = this[0];
					Remove(slide);
					slide.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		public void Move(Slide slide, int position)
		{
			int index = IndexOf(slide);
			if (index == position)
				return;

			// Position is a slot counted before removal: moving A in [A,B,C] to 2 becomes 1 and
			// gives [B,A,C]; index or index+1 changes nothing.
			if (index + 1 == position)
				return;

			if (position > index)
				position--;

			Remove(slide);
			if (position < Count)
			{
				Insert(position, slide);
				return;
			}
			
			Add(slide);
		}

		public object Clone(bool isCopyId)
		{
			Slides result = new Slides();
			foreach (Slide item in Items)
				result.Add((Slide)item.Clone(isCopyId));

			return result;
		}

		public object Clone()
		{
			return Clone(false);
		}
	}
}
