/*
 * Turns a command type name into a fresh CommandBase instance. It first looks for a no-argument
 * creation delegate stored under that name in the static factories table, and falls back to
 * reflection when the lookup yields none. The private New* methods each build one concrete command
 * with a direct constructor call. Each has the parameterless, CommandBase-returning shape that
 * CreateInstance invokes through the delegate, so those commands are created without reflection.
 * The factories table is the only state CreateInstance reads, and nothing in this class writes to
 * it. A name with no delegate still produces a command through Type.GetType and Activator, only at
 * reflection cost.
 */
using System;

using Branorex.Presentation.Commands.Browsers;
using Branorex.Presentation.Commands.Collage.SlideShow;
using Branorex.Presentation.Commands.Content;
using Branorex.Presentation.Commands.Content.Clipboard;
using Branorex.Presentation.Commands.Content.Controls;
using Branorex.Presentation.Commands.Content.Font;
using Branorex.Presentation.Commands.Content.Paragraph;
using Branorex.Presentation.Commands.Content.Picture;
using Branorex.Presentation.Commands.Content.Table.WithinTableEditingCommands;
using Branorex.Presentation.Commands.Content.Video;
using Branorex.Presentation.Commands.Debug;
using Branorex.Presentation.Commands.DevTools;
using Branorex.Presentation.Commands.Document;
using Branorex.Presentation.Commands.Slider;
using Branorex.Presentation.Commands.Slider.Dialog;

namespace Branorex.Presentation.Commands
{
	public static partial class FastCommandActivator
	{
		/// <summary>
		/// Returns a new command object on every call, never a cached one: both the delegate path
		/// and the reflection path construct a fresh instance. The same typeName string serves two
		/// purposes, as the lookup key for the factories table and as the name passed to
		/// Type.GetType. That means a name meant for the fallback must be resolvable by the
		/// runtime, for example namespace-qualified for a type in this assembly or
		/// assembly-qualified for a type elsewhere.
		/// </summary>
		public static CommandBase CreateInstance(string typeName)
		{
			// Starts as null so the check below can tell whether the delegate path produced a
			// command. Without a matching delegate nothing assigns it before that check.
			CommandBase commandBase = null;
			// The table's indexer result is cast to the delegate type. A null result casts to a
			// null delegate, and that null sends control to the reflection path. If an entry held
			// an object of another type, this cast would throw InvalidCastException before any
			// fallback is tried.
			CreateCommandInstanceDelegate createCommandInstanceDelegate = (CreateCommandInstanceDelegate) FastCommandActivator.factories[typeName];
			// Guards the invocation, because calling a null delegate would throw
			// NullReferenceException instead of reaching the reflection fallback.
			if (createCommandInstanceDelegate != null)
			{
				commandBase = createCommandInstanceDelegate();
			}
			// Reached with null either when no delegate matched or when a delegate returned null.
			// The New* methods here always return an object built with new, so for them the
			// fallback runs only when the lookup found no delegate.
			if (commandBase == null)
			{
				// The second argument true makes GetType throw, typically TypeLoadException, when
				// the name cannot be resolved. An unknown name therefore surfaces as an exception
				// to the caller rather than as a null return.
				Type type = Type.GetType(typeName, true);
				if (type != null)
				{
					// Activator.CreateInstance needs a public parameterless constructor on the
					// resolved type, otherwise it throws MissingMethodException. The cast throws
					// InvalidCastException if the type does not derive from CommandBase, so
					// reflection can only yield real commands or an exception.
					commandBase = (CommandBase) Activator.CreateInstance(type);
				}
			}
			// Only the delegate path can end in null here, and only if a delegate returned null
			// and the reflection path could not assign a value.
			return commandBase;
		}

	    /// <summary>
	    /// The New* methods from here on all follow one pattern: a direct new of a single command
	    /// type, returned as CommandBase. Adding a command means adding one such method in the same
	    /// shape so it can be used as a creation delegate.
	    /// </summary>
	    private static CommandBase NewDocumentCreate()
		{
			return new Create();
		}
		/// <summary>
		/// The fully qualified name pins the exact type, so this line keeps compiling even if a
		/// type with the short name AddPage becomes visible from one of the imported namespaces.
		/// </summary>
		private static CommandBase NewContentAddPage()
		{
			return new Branorex.Presentation.Commands.Content.AddPage();
		}
		private static CommandBase NewContentAddSubPage()
		{
			return new Branorex.Presentation.Commands.Content.AddSubPage();
		}
		private static CommandBase NewContentAddPost()
		{
			return new Branorex.Presentation.Commands.Content.AddPost();
		}
		private static CommandBase NewDocumentOpen()
		{
			return new Open();
		}
		private static CommandBase NewDocumentSave()
		{
			return new Save();
		}
		private static CommandBase NewDocumentSaveAs()
		{
			return new SaveAs();
		}
		/// <summary>
		/// Unlike its neighbours, this method name does not repeat the type name. The mapping from
		/// method to type is set only by the new expression, not by naming.
		/// </summary>
		private static CommandBase NewExportOption()
		{
			return new ExportOptionCommand();
		}
		private static CommandBase NewDocumentImportDesign()
		{
			return new ImportDesign();
		}
		private static CommandBase NewDocumentImportContent()
		{
			return new ImportContent();
		}
		/// <summary>
		/// The browser commands bind by short name through the Browsers using directive at the top.
		/// Removing that directive, or another imported namespace gaining a type with one of these
		/// names, would stop compilation here.
		/// </summary>
		private static CommandBase NewBrowsersInternetExplorer()
		{
			return new InternetExplorer();
		}
		private static CommandBase NewBrowsersFireFox()
		{
			return new FireFox();
		}
		private static CommandBase NewBrowsersChrome()
		{
			return new Chrome();
		}
		private static CommandBase NewBrowsersOpera()
		{
			return new Opera();
		}
		private static CommandBase NewBrowsersSafari()
		{
			return new Safari();
		}
		/// <summary>
		/// DevTools commands mostly bind by short name through the DevTools using directive.
		/// </summary>
		private static CommandBase NewDevToolsShowDevelopMenu()
		{
			return new ShowDevelopMenu();
		}
		private static CommandBase NewDevToolsNewPlugin()
		{
			return new NewPlugin();
		}
		private static CommandBase NewDevToolsDeletePlugin()
		{
			return new DeletePlugin();
		}
		private static CommandBase NewDevToolsDebugExport()
		{
			return new DebugExport();
		}
		private static CommandBase NewDevToolsTestPlugin()
		{
			return new TestPlugin();
		}
		private static CommandBase NewDevToolsOpenPluginFolder()
		{
			return new OpenPluginFolder();
		}
		/// <summary>
		/// Properties is written fully qualified, so it binds to the DevTools type specifically and
		/// not to any other Properties type in scope.
		/// </summary>
		private static CommandBase NewDevToolsProperties()
		{
			return new Branorex.Presentation.Commands.DevTools.Properties();
		}
		private static CommandBase NewDevToolsUploadPlugin()
		{
			return new UploadPlugin();
		}
		private static CommandBase NewDevToolsSavePlugin()
		{
			return new SavePlugin();
		}
		/// <summary>
		/// These short names resolve through the using directives, or through the enclosing
		/// Branorex.Presentation.Commands namespace, at compile time.
		/// </summary>
		private static CommandBase NewUniversalDialogForOptions()
		{
			return new UniversalDialogForOptions();
		}
		private static CommandBase NewActivation()
		{
			return new Activation();
		}
		private static CommandBase NewAboutBox()
		{
			return new AboutBox();
		}
		private static CommandBase NewExit()
		{
			return new Exit();
		}
		/// <summary>
		/// The Debug group binds through the Debug using directive. Short names such as Validate,
		/// Refresh and Cleanup would become ambiguous compile errors if another imported namespace
		/// defined the same names.
		/// </summary>
		private static CommandBase NewDebugValidate()
		{
			return new Validate();
		}
		private static CommandBase NewDebugDebugHtmlCms()
		{
			return new DebugHtmlCms();
		}
		private static CommandBase NewDebugTestHtmlCms()
		{
			return new TestHtmlCms();
		}
		private static CommandBase NewDebugPerfomanceLog()
		{
			return new PerfomanceLog();
		}
		private static CommandBase NewDebugConfigurations()
		{
			return new Configurations();
		}
		private static CommandBase NewDebugRefresh()
		{
			return new Refresh();
		}
		private static CommandBase NewDebugDocumentCommand()
		{
			return new DocumentCommand();
		}
		private static CommandBase NewDebugShowTest()
		{
			return new ShowTest();
		}
		private static CommandBase NewDebugEditStyles()
		{
			return new EditStyles();
		}
		private static CommandBase NewDebugSetAsDefaultTheme()
		{
			return new SetAsDefaultTheme();
		}
		private static CommandBase NewDebugCleanup()
		{
			return new Cleanup();
		}
		private static CommandBase NewDebugCleanupOnlineCache()
		{
			return new CleanupOnlineCache();
		}
		private static CommandBase NewDebugSaveForBuiltIn()
		{
			return new SaveForBuiltIn();
		}
		private static CommandBase NewDebugTranslationSamplesUtility()
		{
			return new TranslationSamplesUtility();
		}
		private static CommandBase NewDebugSaveTranslationsStatistic()
		{
			return new SaveTranslationsStatistic();
		}
		private static CommandBase NewDebugUnloadProject()
		{
			return new UnloadProject();
		}
		private static CommandBase NewDebugShowImagesMatching()
		{
			return new ShowImagesMatching();
		}
		private static CommandBase NewDebugShowGetColorsFromImg()
		{
			return new ShowGetColorsFromImg();
		}
		private static CommandBase NewDebugMakeGrapicsTest()
		{
			return new MakeGrapicsTest();
		}
		private static CommandBase NewDebugRefreshGraphicsEtalons()
		{
			return new RefreshGraphicsEtalons();
		}
		private static CommandBase NewDebugMakeContentTest()
		{
			return new MakeContentTest();
		}
		private static CommandBase NewDebugRefreshContentEtalons()
		{
			return new RefreshContentEtalons();
		}
		private static CommandBase NewDebugRefreshThumbnailsEtalons()
		{
			return new RefreshThumbnailsEtalons();
		}
		private static CommandBase NewDebugBrowserProviderWebInspector()
		{
			return new BrowserProviderWebInspector();
		}
		/// <summary>
		/// Undo and Redo below are plain parameterless constructions like the rest. Each call
		/// produces an independent instance, so no undo state is shared through this factory.
		/// </summary>
		private static CommandBase NewSendFeedBack()
		{
			return new SendFeedBack();
		}
		private static CommandBase NewUndo()
		{
			return new Undo();
		}
		private static CommandBase NewRedo()
		{
			return new Redo();
		}
		/// <summary>
		/// The clipboard commands bind through the Content.Clipboard using directive. Cut, Copy and
		/// Paste are generic names, so fully qualifying them is the way out if an ambiguity ever
		/// appears.
		/// </summary>
		private static CommandBase NewClipboardCut()
		{
			return new Cut();
		}
		private static CommandBase NewClipboardCopy()
		{
			return new Copy();
		}
		private static CommandBase NewClipboardPaste()
		{
			return new Paste();
		}
		private static CommandBase NewClipboardPasteAsText()
		{
			return new PasteAsText();
		}
		private static CommandBase NewSuggestMode()
		{
			return new SuggestMode();
		}
		private static CommandBase NewShowAllTabPages()
		{
			return new ShowAllTabPages();
		}
		private static CommandBase NewOpenHelp()
		{
			return new OpenHelp();
		}
		private static CommandBase NewDevToolsPluginUpdates()
		{
			return new PluginUpdates();
		}
		/// <summary>
		/// The Design namespace is not imported at the top, so the Design commands are always
		/// written fully qualified.
		/// </summary>
		private static CommandBase NewDesignSuggestDesignWithChangeIcon()
		{
			return new Branorex.Presentation.Commands.Design.SuggestDesignWithChangeIcon();
		}
		private static CommandBase NewDesignHeaderSuggest()
		{
			return new Branorex.Presentation.Commands.Design.Header.Suggest();
		}
		private static CommandBase NewContentSuggestImages()
		{
			return new Branorex.Presentation.Commands.Content.SuggestImages();
		}
		private static CommandBase NewDesignChangeIconDependingOnTheChangeStyle()
		{
			return new Branorex.Presentation.Commands.Design.ChangeIconDependingOnTheChangeStyle();
		}
		private static CommandBase NewDesignTemplateStyleSelection()
		{
			return new Branorex.Presentation.Commands.Design.TemplateStyleSelection();
		}
		private static CommandBase NewDesignTemplateStyleEnableAll()
		{
			return new Branorex.Presentation.Commands.Design.TemplateStyleEnableAll();
		}
		private static CommandBase NewDesignTemplateStyleDisableAll()
		{
			return new Branorex.Presentation.Commands.Design.TemplateStyleDisableAll();
		}
		/// <summary>
		/// Layout commands live under Content.Layout, which is not imported, so each one is spelled
		/// out in full. Some of their short names, such as ShowBorders, also exist under Content.
		/// </summary>
		private static CommandBase NewLayoutAddPageWithLayout()
		{
			return new Branorex.Presentation.Commands.Content.Layout.AddPageWithLayout();
		}
		private static CommandBase NewContentAddBlock()
		{
			return new Branorex.Presentation.Commands.Content.AddBlock();
		}
		private static CommandBase NewContentRemoveSiteItem()
		{
			return new Branorex.Presentation.Commands.Content.RemoveSiteItem();
		}
		private static CommandBase NewTemplatesBuyNow()
		{
			return new Branorex.Presentation.Commands.Templates.BuyNow();
		}
		private static CommandBase NewEditContent()
		{
			return new EditContent();
		}
		/// <summary>
		/// Font commands are qualified even though Content.Font is imported. Short names such as
		/// Style also belong to Content.Layout.Separator.Style further down, and the full name
		/// keeps the two apart.
		/// </summary>
		private static CommandBase NewFontDialog()
		{
			return new Branorex.Presentation.Commands.Content.Font.Dialog();
		}
		private static CommandBase NewFontStyle()
		{
			return new Branorex.Presentation.Commands.Content.Font.Style();
		}
		private static CommandBase NewFontFamily()
		{
			return new Branorex.Presentation.Commands.Content.Font.Family();
		}
		private static CommandBase NewFontSize()
		{
			return new Branorex.Presentation.Commands.Content.Font.Size();
		}
		/// <summary>
		/// The style toggles are unique enough to bind by short name through the Content.Font using
		/// directive.
		/// </summary>
		private static CommandBase NewFontStyleBold()
		{
			return new StyleBold();
		}
		private static CommandBase NewFontStyleItalic()
		{
			return new StyleItalic();
		}
		private static CommandBase NewFontStyleUnderline()
		{
			return new StyleUnderline();
		}
		private static CommandBase NewFontStyleSubscript()
		{
			return new StyleSubscript();
		}
		private static CommandBase NewFontStyleSuperscript()
		{
			return new StyleSuperscript();
		}
		private static CommandBase NewFontEffect()
		{
			return new Effect();
		}
		private static CommandBase NewFontEffectDialog()
		{
            return new Branorex.Presentation.Commands.Content.Font.EffectDialog();
		}
		private static CommandBase NewFontForeColor()
		{
			return new Branorex.Presentation.Commands.Content.Font.ForeColor();
		}
		private static CommandBase NewFontBackColor()
		{
			return new Branorex.Presentation.Commands.Content.Font.BackColor();
		}
		private static CommandBase NewFontBlockquote()
		{
            return new Branorex.Presentation.Commands.Content.Font.Blockquote();
		}
		/// <summary>
		/// The paragraph commands bind by short name through the Content.Paragraph using directive.
		/// </summary>
		private static CommandBase NewParagraphUnorderedList()
		{
            return new UnorderedList();
		}
		private static CommandBase NewParagraphOrderedList()
		{
            return new OrderedList();
		}
		private static CommandBase NewParagraphIndent()
		{
            return new Indent();
		}
		private static CommandBase NewParagraphOutdent()
		{
            return new Outdent();
		}
		private static CommandBase NewParagraphAlignLeft()
		{
            return new AlignLeft();
		}
		private static CommandBase NewParagraphAlignCenter()
		{
            return new AlignCenter();
		}
		private static CommandBase NewParagraphAlignRight()
		{
            return new AlignRight();
		}
		private static CommandBase NewParagraphAlignJustify()
		{
            return new AlignJustify();
		}
		/// <summary>
		/// The Layout group returns here after the paragraph block; where a method sits in the file
		/// has no effect on how the command is created.
		/// </summary>
		private static CommandBase NewLayoutIsItemSelected()
		{
			return new Branorex.Presentation.Commands.Content.Layout.IsItemSelected();
		}
		private static CommandBase NewLayoutLayout()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Layout();
		}
		private static CommandBase NewLayoutEdit()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Edit();
		}
		private static CommandBase NewLayoutBuildersLayoutStyles()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Builders.LayoutStyles();
		}
		private static CommandBase NewLayoutBuildersRowStyles()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Builders.RowStyles();
		}
		/// <summary>
		/// ResetTransparency is grouped with layout here, but its full name places it in the Design
		/// namespace, which decides which type is built.
		/// </summary>
		private static CommandBase NewDesignResetTransparency()
		{
			return new Branorex.Presentation.Commands.Design.ResetTransparency();
		}
		private static CommandBase NewListForBorderStyle()
		{
			return new ListForBorderStyle();
		}
		private static CommandBase NewLayoutShowBorders()
		{
			return new Branorex.Presentation.Commands.Content.Layout.ShowBorders();
		}
		/// <summary>
		/// Row, Cell, Separator and Picture each define types with the same short names, for
		/// example BackgroundColor, Options, BorderWeight and Margin. That is why every one of them
		/// is spelled with its full namespace in this file. The class name
		/// LoadRowBackgroundTextureFromFile differs from the method name, and only the new
		/// expression decides which type is created.
		/// </summary>
		private static CommandBase NewRowBackgroundColor()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Row.BackgroundColor();
		}
		private static CommandBase NewRowBackgroundTransparency()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Row.BackgroundTransparency();
		}
		private static CommandBase NewRowOptions()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Row.Options();
		}
		private static CommandBase NewRowBackgroundTexture()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Row.BackgroundTexture();
		}
		private static CommandBase NewRowLoadBackgroundTextureFromFile()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Row.LoadRowBackgroundTextureFromFile();
		}
		private static CommandBase NewDesignMoreOnline()
		{
			return new Branorex.Presentation.Commands.Design.MoreOnline();
		}
		private static CommandBase NewRowBorderWeight()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Row.BorderWeight();
		}
		private static CommandBase NewRowBorderStyle()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Row.BorderStyle();
		}
		private static CommandBase NewRowBorderColor()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Row.BorderColor();
		}
		private static CommandBase NewRowBorderRadius()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Row.BorderRadius();
		}
		private static CommandBase NewRowMargin()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Row.Margin();
		}
		private static CommandBase NewRowSpacing()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Row.Spacing();
		}
		/// <summary>
		/// Separator.Type is qualified, which also keeps it apart from System.Type, imported at the
		/// top through using System. System.Type is the type CreateInstance relies on.
		/// </summary>
		private static CommandBase NewSeparatorType()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Separator.Type();
		}
		private static CommandBase NewSeparatorWeight()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Separator.Weight();
		}
		private static CommandBase NewSeparatorOptions()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Separator.Options();
		}
		private static CommandBase NewSeparatorStyle()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Separator.Style();
		}
		private static CommandBase NewSeparatorColor()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Separator.Color();
		}
		private static CommandBase NewSeparatorMargin()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Separator.Margin();
		}
		/// <summary>
		/// RemoveRow sits under Content.Layout, unlike the table row commands further down, which
		/// come from Content.Table.WithinTableEditingCommands.
		/// </summary>
		private static CommandBase NewLayoutRemoveRow()
		{
            return new Branorex.Presentation.Commands.Content.Layout.RemoveRow();
		}
		/// <summary>
		/// The Cell commands mirror the Row set, and their full names are what separate
		/// Cell.BorderStyle from Row.BorderStyle and the like.
		/// </summary>
		private static CommandBase NewCellBackgroundColor()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Cell.BackgroundColor();
		}
		private static CommandBase NewCellBackgroundTransparency()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Cell.BackgroundTransparency();
		}
		private static CommandBase NewCellOptions()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Cell.Options();
		}
		private static CommandBase NewCellTextColor()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Cell.TextColor();
		}
		private static CommandBase NewCellBackgroundTexture()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Cell.BackgroundTexture();
		}
		private static CommandBase NewCellLoadBackgroundTextureFromFile()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Cell.LoadCellBackgroundTextureFromFile();
		}
		private static CommandBase NewCellBorderType()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Cell.BorderType();
		}
		private static CommandBase NewCellBorderWeight()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Cell.BorderWeight();
		}
		private static CommandBase NewCellBorderStyle()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Cell.BorderStyle();
		}
		private static CommandBase NewCellBorderColor()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Cell.BorderColor();
		}
		private static CommandBase NewCellBorderRadius()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Cell.BorderRadius();
		}
		private static CommandBase NewCellWidth()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Cell.Width();
		}
		private static CommandBase NewCellPadding()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Cell.Padding();
		}
		private static CommandBase NewCellVerticalAlign()
		{
			return new Branorex.Presentation.Commands.Content.Layout.Cell.VerticalAlign();
		}
		/// <summary>
		/// InsertLink binds by short name through one of the Content-level using directives.
		/// </summary>
		private static CommandBase NewContentInsertLink()
		{
            return new InsertLink();
		}
		/// <summary>
		/// Picture.Options is qualified because Row, Cell and Separator also define Options.
		/// InsertInetImage and InsertPictureFromClipart below bind by short name through the
		/// Content.Picture using directive.
		/// </summary>
		private static CommandBase NewPictureOptions()
		{
			return new Branorex.Presentation.Commands.Content.Picture.Options();
		}
		private static CommandBase NewPictureInsertContentPictureFromFile()
		{
			return new Branorex.Presentation.Commands.Content.Picture.InsertContentPictureFromFile();
		}
		private static CommandBase NewPictureInsertInetImage()
		{
			return new InsertInetImage();
		}
		private static CommandBase NewPictureInsertPictureFromClipart()
		{
			return new InsertPictureFromClipart();
		}
		private static CommandBase NewContentMoreOnline()
		{
			return new Branorex.Presentation.Commands.Content.MoreOnline();
		}
		/// <summary>
		/// The short name Insert binds through the using directives at the top, including
		/// Content.Video. A type called Insert in any other imported namespace would make this line
		/// ambiguous and stop compilation.
		/// </summary>
		private static CommandBase NewVideoInsert()
		{
			return new Insert();
		}
		/// <summary>
		/// The table editing commands bind through the Content.Table.WithinTableEditingCommands
		/// using directive. BorderWeight and TableOptions further down are qualified with
		/// Content.Table instead.
		/// </summary>
		private static CommandBase NewTableInsertTable()
		{
            return new InsertTable();
		}
		private static CommandBase NewContentShowBorders()
		{
			return new Branorex.Presentation.Commands.Content.ShowBorders();
		}
		/// <summary>
		/// The form-control commands bind through the Content.Controls using directive.
		/// </summary>
		private static CommandBase NewControlsInsertButton()
		{
			return new InsertButton();
		}
		private static CommandBase NewControlsInsertRss()
		{
			return new InsertRss();
		}
		private static CommandBase NewControlsInsertInput()
		{
			return new InsertInput();
		}
		private static CommandBase NewControlsInsertSearch()
		{
			return new InsertSearch();
		}
		private static CommandBase NewControlsInsertCheckbox()
		{
			return new InsertCheckbox();
		}
		private static CommandBase NewControlsInsertRadiobutton()
		{
			return new InsertRadiobutton();
		}
		private static CommandBase NewContentEditHtml()
		{
			return new Branorex.Presentation.Commands.Content.EditHtml();
		}
		private static CommandBase NewTableInsertColumns()
		{
            return new InsertColumns();
		}
		private static CommandBase NewTableInsertRows()
		{
            return new InsertRows();
		}
		private static CommandBase NewTableDeleteRows()
		{
            return new DeleteRows();
		}
		private static CommandBase NewTableDeleteColumns()
		{
            return new DeleteColumns();
		}
		private static CommandBase NewTableDeleteTable()
		{
            return new DeleteTable();
		}
		private static CommandBase NewTableMoveColumns()
		{
            return new MoveColumns();
		}
		private static CommandBase NewTableMoveRows()
		{
            return new MoveRows();
		}
		/// <summary>
		/// A third BorderWeight, alongside Row and Cell. The Content.Table prefix chooses this one.
		/// </summary>
		private static CommandBase NewTableBorderWeight()
		{
            return new Branorex.Presentation.Commands.Content.Table.BorderWeight();
		}
		private static CommandBase NewTableMergeCells()
		{
			return new MergeCells();
		}
		private static CommandBase NewTableSplitCell()
		{
			return new SplitCell();
		}
		private static CommandBase NewTableOptions()
		{
            return new Branorex.Presentation.Commands.Content.Table.TableOptions();
		}
		/// <summary>
		/// The collage and slider commands bind through the Slider.Dialog, Collage.SlideShow and
		/// Slider using directives.
		/// </summary>
		private static CommandBase NewSliderDialogCollageUdCommand()
		{
			return new CollageUdCommand();
		}
		private static CommandBase NewCollageSlideShowAppendBlankSlideToImageMenu()
		{
			return new AppendBlankSlideToImageMenu();
		}
		private static CommandBase NewCollageSlideShowAppendDuplicateSlideToImageMenu()
		{
			return new AppendDuplicateSlideToImageMenu();
		}
		/// <summary>
		/// The last factory follows the same pattern; a new command appended here needs only its
		/// own New* method of this shape.
		/// </summary>
		private static CommandBase NewSliderShowNewSlideDialogMenu()
		{
			return new ShowNewSlideDialogMenu();
		}
	}
}
