/*
 * Serializable, cloneable record of a thumbnail's path, width and height.
 */
using System;
using System.IO;

namespace Branorex.Business.Templates
{
	[Serializable]
	public sealed class Thumbnail : ICloneable
	{
		public string Path
		{
			get; set;
		}

		public int Width
		{
			get; set; 
		}

		public int Height
		{
			get; set;
		}

        /// <summary>
        /// The shallow copy is independent here, since the members are strings and ints.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

		public Thumbnail()
		{
		}
	}
}
