/*
 * Builds command objects for the presentation layer. Every method in this part of the static
 * partial class takes no arguments, constructs one concrete command, and returns it typed as
 * CommandBase. This part declares no field or cache, so each call yields a separate instance and
 * nothing is shared between calls. The methods are private, so only code inside
 * FastCommandActivator can reach them, including its other partial parts. Many command types share
 * short names across the imported namespaces, so those constructions spell out the full namespace
 * to pick the intended type.
 */
namespace Branorex.Presentation.Commands
{
	using Branorex.Presentation.Commands.Collage;
	using Branorex.Presentation.Commands.Collage.Background;
	using Branorex.Presentation.Commands.Collage.SlideShow;
	using Branorex.Presentation.Commands.Content;
	using Branorex.Presentation.Commands.Content.Clipboard.Html;
	using Branorex.Presentation.Commands.Content.Picture;
	using Branorex.Presentation.Commands.Content.Table;
	using Branorex.Presentation.Commands.Design;
	using Branorex.Presentation.Commands.Design.CustomGalleries;
	using Branorex.Presentation.Commands.Design.Header;
	using Branorex.Presentation.Commands.Design.HNavColor;
	using Branorex.Presentation.Commands.Design.Operation;
	using Branorex.Presentation.Commands.Design.Paragraph;
	using Branorex.Presentation.Commands.Design.Sheet;
	using Branorex.Presentation.Commands.Design.Transparency;
	using Branorex.Presentation.Commands.Header.Controls;
	using Branorex.Presentation.Commands.Header.Logo;
	using Branorex.Presentation.Commands.Header.SlideShow;
	using Branorex.Presentation.Commands.Images;
	using Branorex.Presentation.Commands.Slider;
	using Branorex.Presentation.Commands.Slider.Background;
	using Branorex.Presentation.Commands.Slider.Dialog;
	using Branorex.Presentation.Commands.Slider.Dialog.OpenFileDialogs;
	using Branorex.Presentation.Commands.Slider.Font;
	using Branorex.Presentation.Commands.Slider.Navigator;
	using Branorex.Presentation.Commands.Slider.Navigator.Bullets;
	using Branorex.Presentation.Commands.Slider.Object;
	using Branorex.Presentation.Commands.Slider.Shape;
	using Branorex.Presentation.Commands.Slider.SlideShow;
	
	public static partial class FastCommandActivator
	{
		/// <summary>
		/// This Menu command and the ConvertPictureFromClipart built further down are distinct
		/// types with their own factories. Calling the wrong factory hands back the other command,
		/// and nothing here checks which one a caller expects.
		/// </summary>
		private static CommandBase CreateCollageSlideShowConvertPictureFromClipartMenu()
		{
			return new ConvertPictureFromClipartMenu();
		}
		
		private static CommandBase CreateCollageSlideShowMoreOnlinePictureMenu()
		{
			return new MoreOnlinePictureMenu();
		}
		
		/// <summary>
		/// AddBlankSlide is written without a namespace, so it binds through the using directives
		/// above. If any other imported namespace gained a type with this short name, the reference
		/// would become ambiguous and the file would stop compiling until it was qualified.
		/// </summary>
		private static CommandBase CreateHeaderSlideShowAddBlankSlide()
		{
			return new AddBlankSlide();
		}
		
		/// <summary>
		/// AddSlide is declared both in Slider.SlideShow and in Header.SlideShow, and both
		/// namespaces are imported. The short name alone would be ambiguous, so the full name
		/// selects the slider variant. CreateHeaderSlideShowAddSlide builds the header one.
		/// </summary>
		private static CommandBase CreateSliderSlideShowAddSlide()
		{
			return new Branorex.Presentation.Commands.Slider.SlideShow.AddSlide();
		}
		
		/// <summary>
		/// This Menu type is separate from the ShowAppendNewSlideDialog returned by
		/// CreateSliderShowAppendNewSlideDialog. The two are not interchangeable even though their
		/// names differ only by the suffix.
		/// </summary>
		private static CommandBase CreateSliderShowAppendNewSlideDialogMenu()
		{
			return new ShowAppendNewSlideDialogMenu();
		}
		
		private static CommandBase CreateCollageSlideShowInsertSlideFromClipArt()
		{
			return new InsertSlideFromClipArt();
		}
		
		private static CommandBase CreateCollageSlideShowMoreOnlineMenu()
		{
			return new MoreOnlineMenu();
		}
		
		/// <summary>
		/// SliderCommand also exists under Header.SlideShow (see
		/// CreateHeaderSlideShowSliderCommand). The Collage.SlideShow path keeps this factory on
		/// the collage type.
		/// </summary>
		private static CommandBase CreateCollageSlideShowSliderCommand()
		{
			return new Branorex.Presentation.Commands.Collage.SlideShow.SliderCommand();
		}
		
		/// <summary>
		/// Image is declared in at least three imported namespaces: Slider.Object here,
		/// Collage.Background and Slider.Background. Each of the three factories names its own full
		/// path to stay unambiguous.
		/// </summary>
		private static CommandBase CreateSliderObjectImage()
		{
			return new Branorex.Presentation.Commands.Slider.Object.Image();
		}
		
		/// <summary>
		/// Position is shared by Slider.Shape and Slider.Navigator. This one is the shape variant.
		/// The navigator variant comes from CreateSliderNavigatorPosition.
		/// </summary>
		private static CommandBase CreateSliderShapePosition()
		{
			return new Branorex.Presentation.Commands.Slider.Shape.Position();
		}
		
		private static CommandBase CreateCollageBackgroundImage()
		{
			return new Branorex.Presentation.Commands.Collage.Background.Image();
		}
		
		/// <summary>
		/// MoreOnline appears under Slider.SlideShow, Header.SlideShow and Collage.SlideShow, each
		/// with its own factory. Because all three namespaces are imported, every construction of
		/// MoreOnline here uses the full name.
		/// </summary>
		private static CommandBase CreateSliderSlideShowMoreOnline()
		{
			return new Branorex.Presentation.Commands.Slider.SlideShow.MoreOnline();
		}
		
		private static CommandBase CreateSliderShowBgPositionDialog()
		{
			return new ShowBgPositionDialog();
		}
		
		/// <summary>
		/// From here through CreateSliderBackgroundMask, the background commands are qualified
		/// because their short names recur elsewhere. Align and Recolor recur in Slider.Object.
		/// Color recurs in Slider.Font and Slider.Shape. Texture, TextureEffect, Glare and Mask
		/// recur in Slider.Shape. Gradient recurs in Slider.Shape, Slider.Navigator and
		/// Slider.Navigator.Bullets.
		/// </summary>
		private static CommandBase CreateSliderBackgroundAlign()
		{
			return new Branorex.Presentation.Commands.Slider.Background.Align();
		}
		
		private static CommandBase CreateSliderBackgroundColor()
		{
			return new Branorex.Presentation.Commands.Slider.Background.Color();
		}
		
		private static CommandBase CreateSliderBackgroundRecolor()
		{
			return new Branorex.Presentation.Commands.Slider.Background.Recolor();
		}
		
		/// <summary>
		/// Blur is left unqualified among the background factories. The compiler picks its
		/// namespace from the usings, not from this method's name, so renaming or moving the type
		/// may require adding the full path here.
		/// </summary>
		private static CommandBase CreateSliderBackgroundBlur()
		{
			return new Blur();
		}
		
		private static CommandBase CreateSliderBackgroundTexture()
		{
			return new Branorex.Presentation.Commands.Slider.Background.Texture();
		}
		
		private static CommandBase CreateSliderBackgroundTextureEffect()
		{
			return new Branorex.Presentation.Commands.Slider.Background.TextureEffect();
		}
		
		private static CommandBase CreateSliderBackgroundGradient()
		{
			return new Branorex.Presentation.Commands.Slider.Background.Gradient();
		}
		
		private static CommandBase CreateSliderBackgroundGlare()
		{
			return new Branorex.Presentation.Commands.Slider.Background.Glare();
		}
		
		private static CommandBase CreateSliderBackgroundMask()
		{
			return new Branorex.Presentation.Commands.Slider.Background.Mask();
		}
		
		/// <summary>
		/// PlayAnimation is built bare, like MotionSelect below. Their namespaces are whatever
		/// imported namespace declares them, and the method name prefixes are only labels.
		/// </summary>
		private static CommandBase CreateHeaderSlideShowPlayAnimation()
		{
			return new PlayAnimation();
		}
		
		private static CommandBase CreateSliderSlideShowMotionSelect()
		{
			return new MotionSelect();
		}
		
		/// <summary>
		/// SliderDialog and SlidesCommand are qualified to Header.SlideShow. The full path keeps
		/// these bound to the header types even if a same-named type appears in another imported
		/// namespace.
		/// </summary>
		private static CommandBase CreateHeaderSlideShowSliderDialog()
		{
			return new Branorex.Presentation.Commands.Header.SlideShow.SliderDialog();
		}
		
		private static CommandBase CreateHeaderSlideShowSlidesCommand()
		{
			return new Branorex.Presentation.Commands.Header.SlideShow.SlidesCommand();
		}
		
		/// <summary>
		/// The navigator block through CreateSliderNavigatorShadow uses full names throughout. Most
		/// of these names also exist elsewhere: Radius, BackgroundColor, BorderColor, BorderWeight,
		/// BorderStyle, Transparency and Gradient are repeated under Navigator.Bullets. Position
		/// and Padding are repeated under Slider.Shape, and Shadow under Slider.Object.
		/// </summary>
		private static CommandBase CreateSliderNavigatorPosition()
		{
			return new Branorex.Presentation.Commands.Slider.Navigator.Position();
		}
		
		private static CommandBase CreateSliderNavigatorPadding()
		{
			return new Branorex.Presentation.Commands.Slider.Navigator.Padding();
		}
		
		private static CommandBase CreateSliderNavigatorBackgroundColor()
		{
			return new Branorex.Presentation.Commands.Slider.Navigator.BackgroundColor();
		}
		
		private static CommandBase CreateSliderNavigatorBorderColor()
		{
			return new Branorex.Presentation.Commands.Slider.Navigator.BorderColor();
		}
		
		private static CommandBase CreateSliderNavigatorBorderWeight()
		{
			return new Branorex.Presentation.Commands.Slider.Navigator.BorderWeight();
		}
		
		private static CommandBase CreateSliderNavigatorBorderStyle()
		{
			return new Branorex.Presentation.Commands.Slider.Navigator.BorderStyle();
		}
		
		private static CommandBase CreateSliderNavigatorRadius()
		{
			return new Branorex.Presentation.Commands.Slider.Navigator.Radius();
		}
		
		private static CommandBase CreateSliderNavigatorWidth()
		{
			return new Branorex.Presentation.Commands.Slider.Navigator.Width();
		}
		
		private static CommandBase CreateSliderNavigatorTransparency()
		{
			return new Branorex.Presentation.Commands.Slider.Navigator.Transparency();
		}
		
		private static CommandBase CreateSliderNavigatorGradient()
		{
			return new Branorex.Presentation.Commands.Slider.Navigator.Gradient();
		}
		
		private static CommandBase CreateSliderNavigatorShadow()
		{
			return new Branorex.Presentation.Commands.Slider.Navigator.Shadow();
		}
		
		/// <summary>
		/// The bullet commands live one namespace deeper, under Slider.Navigator.Bullets. Size is
		/// also declared in Slider.Font, and the rest mirror navigator names, so each carries its
		/// complete path.
		/// </summary>
		private static CommandBase CreateSliderNavigatorBulletsSize()
		{
			return new Branorex.Presentation.Commands.Slider.Navigator.Bullets.Size();
		}
		
		private static CommandBase CreateSliderNavigatorBulletsRadius()
		{
			return new Branorex.Presentation.Commands.Slider.Navigator.Bullets.Radius();
		}
		
		private static CommandBase CreateSliderNavigatorBulletsSpacing()
		{
			return new Branorex.Presentation.Commands.Slider.Navigator.Bullets.Spacing();
		}
		
		private static CommandBase CreateSliderNavigatorBulletsBackgroundColor()
		{
			return new Branorex.Presentation.Commands.Slider.Navigator.Bullets.BackgroundColor();
		}
		
		private static CommandBase CreateSliderNavigatorBulletsBorderColor()
		{
			return new Branorex.Presentation.Commands.Slider.Navigator.Bullets.BorderColor();
		}
		
		private static CommandBase CreateSliderNavigatorBulletsBorderWeight()
		{
			return new Branorex.Presentation.Commands.Slider.Navigator.Bullets.BorderWeight();
		}
		
		private static CommandBase CreateSliderNavigatorBulletsBorderStyle()
		{
			return new Branorex.Presentation.Commands.Slider.Navigator.Bullets.BorderStyle();
		}
		
		private static CommandBase CreateSliderNavigatorBulletsTransparency()
		{
			return new Branorex.Presentation.Commands.Slider.Navigator.Bullets.Transparency();
		}
		
		private static CommandBase CreateSliderNavigatorBulletsGradient()
		{
			return new Branorex.Presentation.Commands.Slider.Navigator.Bullets.Gradient();
		}
		
		/// <summary>
		/// CanShowObjectShapeMenu is returned as a plain CommandBase like every other product here.
		/// Whatever its name implies, this method neither evaluates nor checks anything; it only
		/// constructs the object.
		/// </summary>
		private static CommandBase CreateSliderObjectCanShowObjectShapeMenu()
		{
			return new CanShowObjectShapeMenu();
		}
		
		/// <summary>
		/// ObjectUdCommand and BackgroundUdCommand are qualified to Slider.Dialog, while
		/// TextBlockUdCommand further down is written bare. Both forms compile to a new instance of
		/// the resolved type.
		/// </summary>
		private static CommandBase CreateSliderDialogObjectUdCommand()
		{
			return new Branorex.Presentation.Commands.Slider.Dialog.ObjectUdCommand();
		}
		
		/// <summary>
		/// The object commands Align, Recolor, Shadow and Flip take the Slider.Object path. The
		/// first three share names with background, navigator or shape commands, so the short form
		/// would not resolve uniquely.
		/// </summary>
		private static CommandBase CreateSliderObjectAlign()
		{
			return new Branorex.Presentation.Commands.Slider.Object.Align();
		}
		
		private static CommandBase CreateSliderObjectRecolor()
		{
			return new Branorex.Presentation.Commands.Slider.Object.Recolor();
		}
		
		private static CommandBase CreateSliderObjectShadow()
		{
			return new Branorex.Presentation.Commands.Slider.Object.Shadow();
		}
		
		private static CommandBase CreateSliderObjectFlip()
		{
			return new Branorex.Presentation.Commands.Slider.Object.Flip();
		}
		
		private static CommandBase CreateSliderFontCanShowTextShapeMenu()
		{
			return new CanShowTextShapeMenu();
		}
		
		private static CommandBase CreateSliderDialogTextBlockUdCommand()
		{
			return new TextBlockUdCommand();
		}
		
		/// <summary>
		/// Color, Family and Size are qualified to Slider.Font. Color collides with background and
		/// shape commands, Family with Header.Font, and Size with the bullet command.
		/// </summary>
		private static CommandBase CreateSliderFontColor()
		{
			return new Branorex.Presentation.Commands.Slider.Font.Color();
		}
		
		private static CommandBase CreateSliderFontFamily()
		{
			return new Branorex.Presentation.Commands.Slider.Font.Family();
		}
		
		private static CommandBase CreateSliderFontSize()
		{
			return new Branorex.Presentation.Commands.Slider.Font.Size();
		}
		
		/// <summary>
		/// StyleBoldItalic, VerticalAlign, Effect and EffectDialog are built by short name only.
		/// Each resolves through the usings, so a same-named type added to another imported
		/// namespace would break compilation here.
		/// </summary>
		private static CommandBase CreateSliderFontStyleBoldItalic()
		{
			return new StyleBoldItalic();
		}
		
		private static CommandBase CreateSliderFontVerticalAlign()
		{
			return new VerticalAlign();
		}
		
		private static CommandBase CreateSliderFontEffect()
		{
			return new Effect();
		}
		
		private static CommandBase CreateSliderFontEffectDialog()
		{
			return new EffectDialog();
		}
		
		/// <summary>
		/// Dialog is unqualified here, while CreateHeaderFontDialog uses a full name. Header.Font
		/// is not among the using directives, so its Dialog is never a candidate for this short
		/// reference.
		/// </summary>
		private static CommandBase CreateSliderFontDialog()
		{
			return new Dialog();
		}
		
		/// <summary>
		/// The shape block through CreateSliderShapePadding is qualified because Color,
		/// Transparency, Texture, TextureEffect, TextureSecondColor, Gradient, Glare, Mask and
		/// Padding all reappear in the background, font or navigator namespaces.
		/// </summary>
		private static CommandBase CreateSliderShapeColor()
		{
			return new Branorex.Presentation.Commands.Slider.Shape.Color();
		}
		
		private static CommandBase CreateSliderShapeTransparency()
		{
			return new Branorex.Presentation.Commands.Slider.Shape.Transparency();
		}
		
		private static CommandBase CreateSliderShapeTexture()
		{
			return new Branorex.Presentation.Commands.Slider.Shape.Texture();
		}
		
		private static CommandBase CreateSliderShapeTextureEffect()
		{
			return new Branorex.Presentation.Commands.Slider.Shape.TextureEffect();
		}
		
		private static CommandBase CreateSliderShapeTextureSecondColor()
		{
			return new Branorex.Presentation.Commands.Slider.Shape.TextureSecondColor();
		}
		
		/// <summary>
		/// The file-loading commands for texture, glare and mask are placed beside the matching
		/// shape factories but are independent types. Each factory returns only its own command,
		/// and nothing here links a loader to a shape command.
		/// </summary>
		private static CommandBase CreateSliderDialogOpenFileDialogsLoadTextureFromFile()
		{
			return new LoadTextureFromFile();
		}
		
		private static CommandBase CreateSliderShapeGradient()
		{
			return new Branorex.Presentation.Commands.Slider.Shape.Gradient();
		}
		
		private static CommandBase CreateSliderShapeGlare()
		{
			return new Branorex.Presentation.Commands.Slider.Shape.Glare();
		}
		
		private static CommandBase CreateSliderDialogOpenFileDialogsLoadGlareFromFile()
		{
			return new LoadGlareFromFile();
		}
		
		private static CommandBase CreateSliderShapeMask()
		{
			return new Branorex.Presentation.Commands.Slider.Shape.Mask();
		}
		
		private static CommandBase CreateSliderDialogOpenFileDialogsLoadMaskFromFile()
		{
			return new LoadMaskFromFile();
		}
		
		private static CommandBase CreateSliderShapeHorizontalAlign()
		{
			return new Branorex.Presentation.Commands.Slider.Shape.HorizontalAlign();
		}
		
		private static CommandBase CreateSliderShapePadding()
		{
			return new Branorex.Presentation.Commands.Slider.Shape.Padding();
		}
		
		/// <summary>
		/// The design factories from here mostly use short names bound through the Design,
		/// Design.Sheet, Design.Transparency and Design.CustomGalleries usings. The exceptions are
		/// Save, Delete, ShowTypography and LayoutBuilder, which spell out their paths.
		/// </summary>
		private static CommandBase CreateDesignColorPaletteList()
		{
			return new ColorPaletteList();
		}
		
		private static CommandBase CreateShowGetColorsFromImg()
		{
			return new ShowGetColorsFromImg();
		}
		
		/// <summary>
		/// Save and Delete are qualified to Design.Operation. The full names keep these generic
		/// short names fixed to the operation commands.
		/// </summary>
		private static CommandBase CreateDesignOperationSave()
		{
			return new Branorex.Presentation.Commands.Design.Operation.Save();
		}
		
		private static CommandBase CreateDesignOperationDelete()
		{
			return new Branorex.Presentation.Commands.Design.Operation.Delete();
		}
		
		private static CommandBase CreateDesignShowTypography()
		{
			return new Branorex.Presentation.Commands.Design.ShowTypography();
		}
		
		private static CommandBase CreateDesignLayoutBuilder()
		{
			return new Branorex.Presentation.Commands.Design.LayoutBuilder();
		}
		
		private static CommandBase CreateDesignSheetFixedOrFluidList()
		{
			return new FixedOrFluidList();
		}
		
		private static CommandBase CreateDesignLayoutPositions()
		{
			return new LayoutPositions();
		}
		
		private static CommandBase CreateDesignSidebarStyle()
		{
			return new SidebarStyle();
		}
		
		/// <summary>
		/// TransparencyBuilder, SheetTransparencyBuilder and FooterTransparencyBuilder are three
		/// separate types with three separate factories. Asking for one never yields another.
		/// </summary>
		private static CommandBase CreateDesignTransparencyTransparencyBuilder()
		{
			return new TransparencyBuilder();
		}
		
		private static CommandBase CreateContentBlockPositionsList()
		{
			return new BlockPositionsList();
		}
		
		/// <summary>
		/// The four CustomGalleries selectors for left margin, right margin, line spacing and
		/// character spacing are separate types. Each factory builds exactly the one named.
		/// </summary>
		private static CommandBase CreateDesignCustomGalleriesFontMarginLeftSelector()
		{
			return new FontMarginLeftSelector();
		}
		
		private static CommandBase CreateDesignCustomGalleriesFontMarginRightSelector()
		{
			return new FontMarginRightSelector();
		}
		
		private static CommandBase CreateDesignCustomGalleriesFontLineSpacingSelector()
		{
			return new FontLineSpacingSelector();
		}
		
		private static CommandBase CreateDesignCustomGalleriesFontCharacterSpacingSelector()
		{
			return new FontCharacterSpacingSelector();
		}
		
		/// <summary>
		/// Paragraph alignment has one command type per alignment: left, center, right and justify.
		/// There is no shared parameterised command, so a caller selects the alignment by choosing
		/// the factory.
		/// </summary>
		private static CommandBase CreateDesignParagraphAlignLeft()
		{
			return new AlignLeft();
		}
		
		private static CommandBase CreateDesignParagraphAlignCenter()
		{
			return new AlignCenter();
		}
		
		private static CommandBase CreateDesignParagraphAlignRight()
		{
			return new AlignRight();
		}
		
		private static CommandBase CreateDesignParagraphAlignJustify()
		{
			return new AlignJustify();
		}
		
		private static CommandBase CreateDesignLoadAbstractBitmapFromFile()
		{
			return new LoadAbstractBitmapFromFile();
		}
		
		private static CommandBase CreateDesignPostMetadataHeaderStyle()
		{
			return new PostMetadataHeaderStyle();
		}
		
		private static CommandBase CreateDesignPostMetadataBorderWeight()
		{
			return new PostMetadataBorderWeight();
		}
		
		private static CommandBase CreateDesignPostMetadataFooterStyle()
		{
			return new PostMetadataFooterStyle();
		}
		
		private static CommandBase CreateDesignImageList()
		{
			return new ImageList();
		}
		
		private static CommandBase CreateDesignTransparencySheetTransparencyBuilder()
		{
			return new SheetTransparencyBuilder();
		}
		
		/// <summary>
		/// This is the header counterpart of CreateSliderSlideShowAddSlide. Both types are named
		/// AddSlide, so only the namespace in the full name tells them apart.
		/// </summary>
		private static CommandBase CreateHeaderSlideShowAddSlide()
		{
			return new Branorex.Presentation.Commands.Header.SlideShow.AddSlide();
		}
		
		private static CommandBase CreateSliderShowAppendNewSlideDialog()
		{
			return new ShowAppendNewSlideDialog();
		}
		
		private static CommandBase CreateHeaderSlideShowMoreOnline()
		{
			return new Branorex.Presentation.Commands.Header.SlideShow.MoreOnline();
		}
		
		/// <summary>
		/// AppendBlankSlideToImage and AppendDuplicateSlideToImage are distinct commands. The blank
		/// and duplicate behaviours are chosen by which factory is called, not by any argument.
		/// </summary>
		private static CommandBase CreateCollageSlideShowAppendBlankSlideToImage()
		{
			return new AppendBlankSlideToImage();
		}
		
		private static CommandBase CreateCollageSlideShowAppendDuplicateSlideToImage()
		{
			return new AppendDuplicateSlideToImage();
		}
		
		private static CommandBase CreateSliderShowNewSlideDialog()
		{
			return new ShowNewSlideDialog();
		}
		
		/// <summary>
		/// These are the non-Menu counterparts of ConvertPictureFromClipartMenu,
		/// MoreOnlinePictureMenu and MoreOnlineMenu created near the top. Each pair consists of two
		/// types.
		/// </summary>
		private static CommandBase CreateCollageSlideShowConvertPictureFromClipart()
		{
			return new ConvertPictureFromClipart();
		}
		
		private static CommandBase CreateCollageSlideShowMoreOnlinePicture()
		{
			return new MoreOnlinePicture();
		}
		
		/// <summary>
		/// OptionsMenu is qualified to Content.Picture. The full path binds it to that namespace
		/// regardless of what the other usings declare.
		/// </summary>
		private static CommandBase CreateContentPictureOptionsMenu()
		{
			return new Branorex.Presentation.Commands.Content.Picture.OptionsMenu();
		}
		
		private static CommandBase CreateCollageSlideShowMoreOnline()
		{
			return new Branorex.Presentation.Commands.Collage.SlideShow.MoreOnline();
		}
		
		private static CommandBase CreateContentEditPost()
		{
			return new Branorex.Presentation.Commands.Content.EditPost();
		}
		
		private static CommandBase CreateSliderDialogBackgroundUdCommand()
		{
			return new Branorex.Presentation.Commands.Slider.Dialog.BackgroundUdCommand();
		}
		
		/// <summary>
		/// Background Transparency shares its short name with the navigator, bullet and shape
		/// commands, hence the full Slider.Background path.
		/// </summary>
		private static CommandBase CreateSliderBackgroundTransparency()
		{
			return new Branorex.Presentation.Commands.Slider.Background.Transparency();
		}
		
		private static CommandBase CreateDesignGlyphBorderLayoutValidator()
		{
			return new GlyphBorderLayoutValidator();
		}
		
		/// <summary>
		/// TextureSecondColor also exists under Slider.Shape. This factory builds the background
		/// one.
		/// </summary>
		private static CommandBase CreateSliderBackgroundTextureSecondColor()
		{
			return new Branorex.Presentation.Commands.Slider.Background.TextureSecondColor();
		}
		
		/// <summary>
		/// This is the third Image factory, bound to Slider.Background, alongside the Slider.Object
		/// and Collage.Background ones above.
		/// </summary>
		private static CommandBase CreateSliderBackgroundImage()
		{
			return new Branorex.Presentation.Commands.Slider.Background.Image();
		}
		
		private static CommandBase CreateSliderShowCustomDialog()
		{
			return new ShowCustomDialog();
		}
		
		private static CommandBase CreateSliderObjectLoadObjectFromFile()
		{
			return new LoadObjectFromFile();
		}
		
		/// <summary>
		/// AddHeadline is written with its full Header.Logo path, while AddSlogan from the same
		/// using is bare. Both forms resolve at compile time and construct the same way.
		/// </summary>
		private static CommandBase CreateHeaderLogoAddHeadline()
		{
			return new Branorex.Presentation.Commands.Header.Logo.AddHeadline();
		}
		
		private static CommandBase CreateHeaderLogoAddSlogan()
		{
			return new AddSlogan();
		}
		
		private static CommandBase CreateHeaderControlsAddSearch()
		{
			return new AddSearch();
		}
		
		private static CommandBase CreateHeaderControlsAddRss()
		{
			return new AddRss();
		}
		
		private static CommandBase CreateHeaderSlideShowSliderCommand()
		{
			return new Branorex.Presentation.Commands.Header.SlideShow.SliderCommand();
		}
		
		private static CommandBase CreateDesignHeaderFlashAlign()
		{
			return new FlashAlign();
		}
		
		/// <summary>
		/// Header.Font has no using directive in this file, so its Family and Dialog can only be
		/// reached by full name. This is also what keeps them apart from the Slider.Font types of
		/// the same names.
		/// </summary>
		private static CommandBase CreateHeaderFontFamily()
		{
			return new Branorex.Presentation.Commands.Header.Font.Family();
		}
		
		private static CommandBase CreateHeaderFontDialog()
		{
			return new Branorex.Presentation.Commands.Header.Font.Dialog();
		}
		
		private static CommandBase CreateContentSelectPagesInMenu()
		{
			return new Branorex.Presentation.Commands.Content.SelectPagesInMenu();
		}
		
		private static CommandBase CreateDesignSuggestMenu()
		{
			return new SuggestMenu();
		}
		
		private static CommandBase CreateDesignBlockHeaderBorderStyle()
		{
			return new Branorex.Presentation.Commands.Design.BlockHeaderBorderStyle();
		}
		
		/// <summary>
		/// Two HNavColor commands use full paths and HNavActiveItemBorderColor uses its short name.
		/// All three are still resolved to concrete types at compile time, and each call creates a
		/// new one.
		/// </summary>
		private static CommandBase CreateDesignHNavColorHNavMenuBarBorderColor()
		{
			return new Branorex.Presentation.Commands.Design.HNavColor.HNavMenuBarBorderColor();
		}
		
		private static CommandBase CreateDesignHNavColorHNavActiveItemColor()
		{
			return new Branorex.Presentation.Commands.Design.HNavColor.HNavActiveItemColor();
		}
		
		private static CommandBase CreateDesignHNavColorHNavActiveItemBorderColor()
		{
			return new HNavActiveItemBorderColor();
		}
		
		private static CommandBase CreateContentShowHidePostHeader()
		{
			return new Branorex.Presentation.Commands.Content.ShowHidePostHeader();
		}
		
		private static CommandBase CreateContentDeleteBlock()
		{
			return new Branorex.Presentation.Commands.Content.DeleteBlock();
		}
		
		private static CommandBase CreateContentVmenuPositions()
		{
			return new Branorex.Presentation.Commands.Content.VmenuPositions();
		}
		
		private static CommandBase CreateDesignTransparencyFooterTransparencyBuilder()
		{
			return new FooterTransparencyBuilder();
		}
		
		private static CommandBase CreateContentEditFooter()
		{
			return new Branorex.Presentation.Commands.Content.EditFooter();
		}
		
		private static CommandBase CreateContentUnlink()
		{
			return new Branorex.Presentation.Commands.Content.Unlink();
		}
		
		/// <summary>
		/// ReplaceContentPictureFromFile and ReplaceInetImage are separate commands built by short
		/// name through the Content.Picture using.
		/// </summary>
		private static CommandBase CreateContentPictureReplaceContentPictureFromFile()
		{
			return new ReplaceContentPictureFromFile();
		}
		
		private static CommandBase CreateContentPictureReplaceInetImage()
		{
			return new ReplaceInetImage();
		}
		
		private static CommandBase CreateContentTableSelectTable()
		{
			return new Branorex.Presentation.Commands.Content.Table.SelectTable();
		}
		
		private static CommandBase CreateDesignSuggest()
		{
			return new Branorex.Presentation.Commands.Design.Suggest();
		}
		
		private static CommandBase CreateDesignExitSuggestMode()
		{
			return new ExitSuggestMode();
		}
		
		private static CommandBase CreateContentEditPage()
		{
			return new Branorex.Presentation.Commands.Content.EditPage();
		}
		
		private static CommandBase CreateContentForceNodeRename()
		{
			return new ForceNodeRename();
		}
		
		private static CommandBase CreateContentSetPostsPage()
		{
			return new Branorex.Presentation.Commands.Content.SetPostsPage();
		}
		
		private static CommandBase CreateContentUniversalDialogForPageOptions()
		{
			return new UniversalDialogForPageOptions();
		}
		
		private static CommandBase CreateContentAddRootPage()
		{
			return new AddRootPage();
		}
		
		/// <summary>
		/// Cut, Copy and Paste are qualified to Content.Clipboard.Html. Each clipboard action is
		/// its own type with its own factory.
		/// </summary>
		private static CommandBase CreateContentClipboardHtmlCut()
		{
			return new Branorex.Presentation.Commands.Content.Clipboard.Html.Cut();
		}
		
		private static CommandBase CreateContentClipboardHtmlCopy()
		{
			return new Branorex.Presentation.Commands.Content.Clipboard.Html.Copy();
		}
		
		private static CommandBase CreateContentClipboardHtmlPaste()
		{
			return new Branorex.Presentation.Commands.Content.Clipboard.Html.Paste();
		}
		
		/// <summary>
		/// RemoveHittedSlide and RemoveActiveSlide are different header commands. The slider also
		/// has its own RemoveActiveSlide, so the header ones carry the Header.SlideShow path.
		/// </summary>
		private static CommandBase CreateHeaderSlideShowRemoveHittedSlide()
		{
			return new Branorex.Presentation.Commands.Header.SlideShow.RemoveHittedSlide();
		}
		
		private static CommandBase CreateSliderObjectRemove()
		{
			return new Branorex.Presentation.Commands.Slider.Object.Remove();
		}
		
		private static CommandBase CreateSliderZOrder()
		{
			return new Branorex.Presentation.Commands.Slider.ZOrder();
		}
		
		/// <summary>
		/// RemoveActiveSlide is declared in both Slider.SlideShow and Header.SlideShow. This
		/// factory and the next one differ only in the namespace they construct from.
		/// </summary>
		private static CommandBase CreateSliderSlideShowRemoveActiveSlide()
		{
			return new Branorex.Presentation.Commands.Slider.SlideShow.RemoveActiveSlide();
		}
		
		private static CommandBase CreateHeaderSlideShowRemoveActiveSlide()
		{
			return new Branorex.Presentation.Commands.Header.SlideShow.RemoveActiveSlide();
		}
		
		private static CommandBase CreateSliderShowSlideShowPanelMenu()
		{
			return new ShowSlideShowPanelMenu();
		}
		
		private static CommandBase CreateCollageRemove()
		{
			return new Branorex.Presentation.Commands.Collage.Remove();
		}
		
		/// <summary>
		/// Undo and Redo are separate Images commands, and each is instantiated afresh per call.
		/// Any history they work on is not held by this class.
		/// </summary>
		private static CommandBase CreateImagesUndo()
		{
			return new Branorex.Presentation.Commands.Images.Undo();
		}
		
		private static CommandBase CreateImagesRedo()
		{
			return new Branorex.Presentation.Commands.Images.Redo();
		}
		
		private static CommandBase CreateImagesShowUsername()
		{
			return new ShowUsername();
		}
		
		private static CommandBase CreateImagesCreateAlbum()
		{
			return new Branorex.Presentation.Commands.Images.CreateAlbum();
		}
		
		private static CommandBase CreateImagesImportImages()
		{
			return new ImportImages();
		}
		
		private static CommandBase CreateImagesRenameAlbum()
		{
			return new RenameAlbum();
		}
		
		private static CommandBase CreateImagesRemoveAlbum()
		{
			return new Branorex.Presentation.Commands.Images.RemoveAlbum();
		}
		
		private static CommandBase CreateImagesRemoveImages()
		{
			return new Branorex.Presentation.Commands.Images.RemoveImages();
		}
		
		/// <summary>
		/// SelectAll closes the Images group. Like every factory here, it returns a new instance
		/// and performs no other work.
		/// </summary>
		private static CommandBase CreateImagesSelectAll()
		{
			return new Branorex.Presentation.Commands.Images.SelectAll();
		}
	}
}
