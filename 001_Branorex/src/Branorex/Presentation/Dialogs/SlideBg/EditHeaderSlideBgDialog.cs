/*
 * Picture dialog settings for the header slider. It binds the base dialog to the header
 * controller. It accepts bitmaps within fixed width and height bounds, but only when the header is
 * not fluid. A custom size is passed to the template as SheetWidth and HeaderHeight. A slider
 * width is widened by the sheet padding and outer offsets. Slider size is read from the site
 * header only while the header controller is visible. ComputeHeaderSheetWidth is static and reads
 * the current design state and the SheetShadow model, so its result follows the active design.
 */
using System.ComponentModel;
using System.Windows.Forms;
using App.Diffing;
using App.Operations;
using Branorex.Business.Content;
using Branorex.Business.Geometry;
using Branorex.Business.Operations.Sheet;
using Branorex.Patterns;
using Branorex.Presentation.Commands.Slider.Dialog.OpenFileDialogs;
using Branorex.Presentation.Controllers;
using System.Drawing;
using System.Globalization;
using Branorex.Presentation.UPath;
using Branorex.Presentation.UPath.Response;
using Branorex.Presentation.Controllers.Editor;
using Branorex.Business.Controllers;
using Branorex.Presentation.Controllers.HeaderCtrl;
using Branorex.Business.Glyphs;
using Branorex.Presentation.MainWindow;
using Branorex.Presentation.Controllers.SheetCtrl;
using Branorex.Models.HeaderModel.Operations.HeaderDesign;
using Branorex.Presentation.CodeSnippet;
using Branorex.Business.Resources;

namespace Branorex.Presentation.Dialogs.SlideBg
{
    public class EditHeaderSlideBgDialog : EditSlideBgPictureDialog
    {
        /// <summary>
        /// Inclusive pixel bounds: width 500 to 1500 and height 50 to 500.
        /// </summary>
        private const int kMinWidth = 500;
        private const int kMaxWidth = 1500;
        private const int kMinHeight = 50;
        private const int kMaxHeight = 500;
        private System.ComponentModel.IContainer components;

        public EditHeaderSlideBgDialog()
        {
            InitializeComponent();
            SetText();
        }

        protected override SliderController SliderController
        {
            get { return Singleton<AppControllers>.Instance.HeaderController; }
        }

        protected override string FitImageBtnCaption
        {
            get { return "Dialog_LoadHeaderBg_FitImage"; }
        }

        protected override string FitSliderBtnCaption
        {
            get { return "Dialog_LoadHeaderBg_FitHeader"; }
        }

        protected override bool IsBitmapAcceptable(Bitmap bitmap)
        {
            // The "Header" glyph is looked up on every check. A fluid header rejects every bitmap,
            // whatever its size.
            Header header = Singleton<AppControllers>.Instance.Project.GlyphDocument.Get<Header>("Header");
            return !header.IsFluid && IsHeaderImageAllowed(bitmap);
        }
        
        protected override TemplateParameters CreateImageOptions()
        {
            TemplateParameters htmlProperty = new TemplateParameters();

            // With no custom size the options stay empty. Values are written with the invariant
            // culture, so a width of 1200 is always "1200" with no group separator.
            Size? size = CustomSliderSize;
            if (size != null)
            {
                htmlProperty.Add("SheetWidth", "SheetWidth", CustomSliderSize.Value.Width.ToString(CultureInfo.InvariantCulture));
                htmlProperty.Add("HeaderHeight", "Height", CustomSliderSize.Value.Height.ToString(CultureInfo.InvariantCulture));    
            }

            return htmlProperty;
        }

        protected override int AdjustSliderWidth(int value)
        {
            return ComputeHeaderSheetWidth(value);
        }

        protected override bool TryReadSliderSize()
        {
            // A hidden header yields no size: the method returns false and leaves sliderSize
            // unchanged.
            if (!Singleton<AppControllers>.Instance.HeaderController.Visible)
            {
                return false;
            }

            sliderSize = Singleton<AppControllers>.Instance.Project.Site.Content.Header.Size;
            return true;
        }

        public static int ComputeHeaderSheetWidth(int value)
        {
            AppControllers projectController = Singleton<AppControllers>.Instance;
            DesignState designState = projectController.Project.Design.State;
            Shadow sheetShadow = ((Shadow)projectController.ModelController.GetModel("SheetShadow").SelectedOperation);
            Shape sheetShape = designState.Get<Shape>();
            BorderWeight sheetBorderWeight = designState.Get<BorderWeight>();

            Width sheetWidthOp = designState.Get<Width>();
            Branorex.Business.Operations.Sheet.Padding sheetPaddingOp = designState.Get<Branorex.Business.Operations.Sheet.Padding>();


            // Height is fixed at 100 here because only the derived OuterOffset is used below. A
            // missing Shape counts as radius 0.
            SheetSliderSettings offs = new SheetSliderSettings()
            {
                Width = sheetWidthOp.SheetWidth,
                Height = 100,
                Radius = sheetShape != null ? sheetShape.Radius : 0,
                BorderWidth = sheetBorderWeight.Weight,
                Shadow = sheetShadow.GetShadowValue()
            };

            // Padding and outer offset are each added on both sides. For example, width 900 with
            // padding 10 and offset 5 gives 900 + 20 + 10 = 930.
            return value + sheetPaddingOp.PaddingValue * 2 + offs.OuterOffset * 2;
        }

        public static bool IsHeaderImageAllowed(Bitmap img)
        {
            // Fixed-proportion images are rejected first. Otherwise 1000×300 passes, while 1000×40
            // fails the height minimum.
            if (BitmapValidator.IsImageFixedProportions(img))
            {
                return false;
            }
            return img.Width >= kMinWidth &&
                img.Width <= kMaxWidth &&
                img.Height >= kMinHeight &&
                    img.Height <= kMaxHeight;
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "EditHeaderSlideBgDialog";
        }
    }
}
