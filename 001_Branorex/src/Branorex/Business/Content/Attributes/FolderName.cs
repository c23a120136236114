/*
 * Attribute that holds one folder name string, stored as given by the constructor in Value, which
 * only the class itself can set.
 */
using System;

namespace Branorex.Business.Content.Attributes
{
	public sealed class FolderName : Attribute
	{
		#region Static and Constant Fields

		#endregion

		#region Ctor

		public FolderName(string folderName)
		{
			Value = folderName;
		}

		#endregion

		#region Properties

		public string Value { get; private set; }

		#endregion
	}
}
