/*
 * Fills a PostView: after the layout base build, it takes the "post" template and reads two
 * boolean flags and an optional comma-separated icon list from placeholders.
 */
using System;

using Branorex.Business.Content.Templating.Views;

namespace Branorex.Business.Content.Templating.Controllers
{
	public sealed class PostController : LayoutController
	{
		public PostController(PostView view, PlaceholdersWrapper variables, CollageResults collages)
			: base(view, variables, collages)
		{
		}

		protected override void BuildView()
		{
			base.BuildView();

			this.Template = this.Placeholders.Get("post");

			bool headerContainsInMetadata;
			// TryParse accepts "true" or "false" in any case; a missing or other value leaves the
			// flag false.
			if (!bool.TryParse(this.Placeholders.Get("header_contains_in_metadata"), out headerContainsInMetadata))
			{
				headerContainsInMetadata = false;
			}

			((PostView)this.View).HeaderContainsInMetadata = headerContainsInMetadata;


			bool hasMetadataIcons;
			if (!bool.TryParse(this.Placeholders.Get("has_metadata_icons"), out hasMetadataIcons))
			{
				hasMetadataIcons = false;
			}

			((PostView)this.View).HasMetadateIcons = hasMetadataIcons;

			if (hasMetadataIcons)
			{
				string metadataIconsRaw = this.Placeholders.Get("postmetadataicons");
				// Icons and separator are set only when the flag is true and the list is
				// non-empty; pieces are not trimmed, so "date, author" gives " author".
				if (!string.IsNullOrEmpty(metadataIconsRaw))
				{
					string[] metadataIcons = metadataIconsRaw.Split(new char[] { ',' });
					((PostView)this.View).MetadataIcons = metadataIcons;
					((PostView)this.View).MetadataItemsSeparator = this.Placeholders.Get("metadata_items_separator");
				}
			}
		}
	}
}
