/*
 * Event data carrying one SiteItem, exposed as FileBase, plus a validity flag that starts out
 * true.
 */
using System;
using Branorex.Business.Content;

namespace Branorex.Presentation.Controls.ContentEditor
{
	public sealed class ArtTreeViewEventArgs : EventArgs
	{
		private readonly SiteItem item;
		private bool isValid;

		public ArtTreeViewEventArgs(SiteItem item)
		{
			this.item = item;
			this.isValid = true;
		}

		public SiteItem FileBase
		{
			get { return item; }
		}

		public bool IsValid
		{
			get { return isValid; }
			// The public setter lets code receiving the event mark it invalid.
			set { isValid = value; }
		}
	}
}
