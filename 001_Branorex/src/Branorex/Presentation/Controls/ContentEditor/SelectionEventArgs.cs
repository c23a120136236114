using System;
using WebKitNet;

namespace Branorex.Presentation.Controls.ContentEditor
{
	/// <summary>
	/// The selection made in the editable preview: its range, whether it is an image, and the
	/// options a selected picture is edited with.
	/// </summary>
	public sealed class SelectionEventArgs : EventArgs
	{
		private readonly string pictureOptions;

		public SelectionEventArgs(DomRange selectionRange, bool isImageSelected, string pictureOptions)
		{
			this.SelectionRange = selectionRange;
			this.IsImageSelected = isImageSelected;
			this.pictureOptions = pictureOptions;
		}

		public DomRange SelectionRange { get; private set; }

		public bool IsImageSelected { get; private set; }

		public bool IsPictureSelected(string options)
		{
			return this.IsImageSelected && this.pictureOptions == options;
		}
	}
}
