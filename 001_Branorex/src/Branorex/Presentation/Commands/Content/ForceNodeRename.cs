using Branorex.Business.Content;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.Content
{
	/// <summary>
	/// Renames the page or post open in the editor: the caption typed becomes its caption, and its
	/// name follows (kept unique, the links to a page rewritten by the site); an empty answer
	/// changes nothing.
	/// </summary>
	public sealed class ForceNodeRename : ListBase
	{
		public ForceNodeRename()
		{
		}

		private static SiteItem ActiveItem
		{
			get { return Singleton<AppControllers>.Instance.EditorController.ActiveItem; }
		}

		protected override string GetOptionName()
		{
			return "Caption";
		}

		protected override string GetOptionValue()
		{
			return ActiveItem != null ? ActiveItem.Caption : null;
		}

		protected override void SetOptionValue(string value)
		{
			if (!string.IsNullOrWhiteSpace(value))
			{
				string name = ActiveItem.Name;
				ActiveItem.Caption = value;
				// A name that did not follow the caption (one made unique) follows it here.
				string generated = ActiveItem.GenerateNameFromCaption(ActiveItem.Caption);
				if (ActiveItem.Name == name && !string.IsNullOrEmpty(generated))
				{
					ActiveItem.Name = generated;
				}
			}
		}

		protected override void RefreshEnabled()
		{
			this.Enabled = ActiveItem is Page || ActiveItem is Post;
		}
	}
}
