/*
 * Checks how pages become HTML. A full site is built from the templates copied beside the test
 * binary into a temporary folder. A page controller fills a template from placeholders and site
 * defaults, and the layout composer turns rows and cells into divs. The vertical menu view and the
 * merging of CSS view variables are also checked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Branorex.Business.Content;
using Branorex.Business.Content.Templating;
using Branorex.Business.Content.Templating.Builders;
using Branorex.Business.Content.Templating.Views;
using Branorex.IO.Fso;
using Xunit;

namespace Branorex.Tests.Content
{
	public class PageHtmlTests
	{
		/// <summary>The templates the program ships, copied beside it.</summary>
		internal static PlaceholdersWrapper ShippedTemplates()
		{
			// The path is relative to AppDomain.CurrentDomain.BaseDirectory, so the template files
			// must be copied into the test output folder for them to load.
			return SiteBuilder.LoadPlaceholders(new FolderFso(AppDomain.CurrentDomain.BaseDirectory), "Data/Templates/Site");
		}

		[Fact]
		public void SitePagesArePutTogetherFromTheTemplates()
		{
			var site = new Site();
			site.Pages.Add(new Page("Home"));
			site.Pages.Add(new Page("Blog"));
			site.Pages["Home"].Content.Html.Add("<p>Welcome</p>");
			site.Pages["Home"].Content.Description = "About \"us\"";
			// The title contains markup-like text so the test can check that it is HTML-encoded.
			// The quotes in the description are expected to pass through unchanged.
			site.Content.Defaults.Title = "My <?php site";
			// Making Blog the posts page is what puts the post body into Blog.html.
			site.Content.PostsPage = PathNavigator.FromSiteItem(site.Pages["Blog"]);
			var post = new Post("Hello");
			post.Content.Html.Add("<p>First post</p>");
			site.Posts.Add(post);
			site.Sidebars.Add(new Sidebar("left"));
			var block = new Block("Links");
			block.Content.Html = "<a href=\"/Home\">home</a>";
			site.Sidebars["left"].Blocks.Add(block);
			site.Content.Footer.Html.Add("(c) us");
			// A new GUID-named folder under the temp path keeps runs apart. The finally block
			// deletes it even when an assertion fails.
			string output = Path.Combine(Path.GetTempPath(), "branorex-site-" + Guid.NewGuid().ToString("N"));

			try
			{
				new SiteBuilder(new FolderFso(output), ShippedTemplates()).Build(site);

				string index = File.ReadAllText(Path.Combine(output, "index.html"));
				Assert.Contains("<title>My &lt;?php site</title>", index);
				Assert.Contains("About \"us\"", index);
				Assert.Contains("<p>Welcome</p>", index);
				// Home's menu link targets index.html and carries the active class on that page.
				Assert.Contains("<a href=\"index.html\" class=\"hmenuitem active\">Home</a>", index);
				Assert.Contains("<div class=\"blockheader\">Links</div>", index);
				Assert.Contains("(c) us", index);
				Assert.Contains("<p>First post</p>", File.ReadAllText(Path.Combine(output, "Blog.html")));
				// Posts are written to a posts subfolder, so their link back to the front page
				// climbs one level with ../.
				string postPage = File.ReadAllText(Path.Combine(output, "posts", "Hello.html"));
				Assert.Contains("<h2 class=\"postheader\">Hello</h2>", postPage);
				Assert.Contains("<a href=\"../index.html\"", postPage);
				Assert.True(File.Exists(Path.Combine(output, "style.css")));
			}
			finally
			{
				if (Directory.Exists(output))
					Directory.Delete(output, true);
			}
		}

		[Fact]
		public void PageLinksItsWebFontsAndFallsBackToTheSiteDefaults()
		{
			var page = new Page("Home");
			page.Content.Keywords = "one, two";
			// WebFontLinks holds the same link twice, separated by a double comma. The expected
			// output has one link tag, with the subset appended and the ampersand encoded.
			var placeholders = new PlaceholdersWrapper(new Dictionary<string, List<string>>
			{
				{ "page", new List<string> { "<h1>[titleinbrowser]</h1>" } },
				{ "WebFontLinks", new List<string> { "https://fonts.test/css?family=Lato,,https://fonts.test/css?family=Lato," } },
				{ "FontSubset", new List<string> { "latin" } },
			});
			// The page has keywords but no title. So [keywords] comes from the page, while
			// [titleinbrowser] falls back to SiteDefaults.Title and is HTML-encoded: "Site & co"
			// becomes "Site &amp; co".
			var controller = new Branorex.Business.Content.Templating.Controllers.PageController(new PageView(), page, placeholders)
			{
				SiteDefaults = new Defaults { Title = "Site & co", Keywords = "default" },
				PageTemplate = "[keywords]|[bodycontent]|[usedfonts]"
			};

			controller.Build();

			Assert.Equal("one, two|<h1>Site &amp; co</h1>|<link rel=\"stylesheet\" type=\"text/css\" href=\"https://fonts.test/css?family=Lato&amp;subset=latin\" />\n", controller.ViewResult.Content);
		}

		[Fact]
		public void ContentCellsFollowTheLayoutGrid()
		{
			// The second column has no width set. The expected output gives it 30%, which is what
			// remains after the first column's 70.
			var content = new PageContent { Layout = new Branorex.Business.Layout.RowLayout() };
			var row = new Branorex.Business.Layout.Row { Layout = new Branorex.Business.Layout.ColumnLayout() };
			row.Layout.Add(new Branorex.Business.Layout.Column { Width = 70 });
			row.Layout.Add(new Branorex.Business.Layout.Column());
			content.Layout.Add(row);
			// Html entries fill the cells in order: A goes to the first cell and B to the second.
			content.Html.Add("A");
			content.Html.Add("B");

			Assert.Equal("<div class=\"layout-row\"><div class=\"layout-cell\" style=\"width: 70%\">A</div><div class=\"layout-cell\" style=\"width: 30%\">B</div></div>",
				Branorex.Business.Content.Templating.Controllers.LayoutController.ComposeLayout(content));
		}

		[Fact]
		public void VerticalMenuListsOnlyPagesShownInIt()
		{
			var site = new Site();
			site.Pages.Add(new Page("Home"));
			site.Pages.Add(new Page("Hidden"));
			site.Pages["Hidden"].Content.ShowInVmenu = false;
			var child = new Page("Child");
			site.Pages["Home"].Children.Add(child);

			// The menu is built with the child as the current page, so both Child and its ancestor
			// Home are marked active. Hidden is left out because its ShowInVmenu is false. The
			// child's link is placed under its parent's path as Home/Child.html.
			string html = new VMenuView(site.Pages, child).Build("[menuitems]").Content;

			Assert.Equal("<ul class=\"vmenu\"><li><a href=\"index.html\" class=\"vmenuitem active\">Home</a><ul class=\"vsubitems\"><li><a href=\"Home/Child.html\" class=\"vsubmenuitem active\">Child</a></li></ul></li></ul>", html);
		}

		[Fact]
		public void TemplateBlocksShowOnlyForSetVariablesAndCssVariablesMerge()
		{
			var css = new CssView();
			// String values append across merges, giving a{}b{}. The flag block still shows after
			// the last merge passes false, because the middle merge set it to true. The missing
			// block has no variable at all and is removed.
			css.MergeVariables(new Dictionary<string, object> { { "flag", false }, { "slidecss", "a{}" } });
			css.MergeVariables(new Dictionary<string, object> { { "flag", true }, { "slidecss", "b{}" } });
			css.MergeVariables(new Dictionary<string, object> { { "flag", false } });

			Assert.Equal("a{}b{}|on", css.Build("[slidecss]|/** BEGIN flag **/on/** END flag **//** BEGIN missing **/off/** END missing **/").Content);
		}
	}
}
