using System;
using System.Windows.Forms;
using Branorex.Presentation.Controls.SplitControls;

namespace Branorex.Presentation.Controls
{
	/// <summary>
	/// The side column beside the preview that shows the panel of the element picked in the
	/// preview. DialogName is the panel it shows; SupressChanges holds it while set.
	/// </summary>
	public class ArtPreviewPanel : Panel, IPreviewColumn
	{
		private readonly Label title = new Label { Dock = DockStyle.Top };
		private bool collapsed;
		private int expandedWidth;

		public ArtPreviewPanel()
		{
			this.Width = 260;
			this.Controls.Add(this.title);
		}

		/// <summary>
		/// The panel shown, named at the column's top.
		/// </summary>
		public string DialogName
		{
			get { return this.title.Text.Length > 0 ? this.title.Text : null; }
			set { this.title.Text = value; }
		}

		public bool SupressChanges { get; set; }

		/// <summary>
		/// A collapsed column keeps its width for when it opens again.
		/// </summary>
		public bool Collapsed
		{
			get { return this.collapsed; }
			set
			{
				if (this.collapsed == value)
					return;
				this.collapsed = value;
				if (value)
				{
					this.expandedWidth = this.Width;
					this.Width = 0;
				}
				else
				{
					this.Width = this.expandedWidth;
				}
			}
		}

		public event EventHandler<VisibilityChangedEventArgs> VisibilityChanged;

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (this.VisibilityChanged != null)
				this.VisibilityChanged(this, new VisibilityChangedEventArgs(this.Visible));
		}
	}
}
