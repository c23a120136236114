/*
 * Picture dialog settings for collage sliders. It binds the base dialog to the collage
 * controller's active slider and supplies collage caption strings. It also returns empty template
 * options and leaves the width unchanged. Bitmaps are accepted only when BitmapValidator does not
 * flag them as fixed-proportion and their width is from 20 to 800 pixels. Slider size comes from
 * the active collage slider when one exists that is not a Header. Otherwise it is recovered from
 * the editable image node in the editor.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using App.Operations;
using Branorex.Business.Content;
using Branorex.Business.Geometry;
using Branorex.Business.Header;
using Branorex.Business.Operations.Sheet;
using Branorex.Patterns;
using Branorex.Presentation.Commands.Slider.Dialog.OpenFileDialogs;
using Branorex.Presentation.UPath;
using Branorex.Presentation.UPath.Response;
using Branorex.Presentation.Controllers;
using Branorex.Presentation.Controllers.Editor;
using Branorex.Presentation.Controllers.CollageCtrl;
using Branorex.Presentation.MainWindow;
using Branorex.Presentation.Controllers.SheetCtrl;
using Branorex.Models.HeaderModel.Operations.HeaderDesign;
using Branorex.Presentation.CodeSnippet;
using Branorex.Business.Controllers;
using WebKitNet;

namespace Branorex.Presentation.Dialogs.SlideBg
{
    public class EditCollageSlideBgDialog : EditSlideBgPictureDialog
    {
        /// <summary>
        /// Inclusive width bounds in pixels for collage images; height is not checked.
        /// </summary>
        private const int kMinWidth = 20;
        private const int kMaxWidth = 800;
        private System.ComponentModel.IContainer components;

        public EditCollageSlideBgDialog()
        {
            InitializeComponent();
            SetText();
        }

        protected override SliderController SliderController
        {
            get { return Singleton<AppControllers>.Instance.CollageController.ActiveSliderController; }
        }

        protected override string FitImageBtnCaption
        {
            get { return "Dialog_LoadCollageBg_FitImage"; }
        }

        protected override string FitSliderBtnCaption
        {
            get { return "Dialog_LoadCollageBg_FitCollage"; }
        }

        protected override bool IsBitmapAcceptable(Bitmap bitmap)
        {
            return IsCollageImageAllowed(bitmap);
        }

        /// <summary>
        /// Collage images get no template parameters, unlike the header version, which adds width
        /// and height.
        /// </summary>
        protected override TemplateParameters CreateImageOptions()
        {
            return new TemplateParameters();
        }

        /// <summary>
        /// Collage width needs no padding or border adjustment, so the value passes through as
        /// given.
        /// </summary>
        protected override int AdjustSliderWidth(int value)
        {
            return value;
        }

        protected override bool TryReadSliderSize()
        {
            Slider slider = Singleton<AppControllers>.Instance.CollageController.ActiveSlider;
            // A Header is excluded even though it is a Slider, so a header size is never taken for
            // a collage.
            if (slider != null && !(slider is Business.Header.Header))
            {
                sliderSize = slider.Size;
                return true;
            }

            // Fallback path: it restores the image state from the editor's editable node and uses
            // the image's zoomed size. The method returns false only when there is no editable
            // node.
            var img = Singleton<AppControllers>.Instance.EditorController.Image;
            DomElement node = img.GetEditableNode();
            if (node == null)
            {
                return false;
            }

            ImageItem image = img.GetInnerImageItem(node);
            ImageHtmlProperties prop = ImageHtmlProperties.CreateFromImageNode(node);
            img.RestoreImageState(prop, image);
            sliderSize = image.ZoomedSize;

            return true;
        }

        /// <summary>
        /// Example: a 600-pixel-wide image passes unless it is fixed-proportion, while widths of 19
        /// or 801 fail.
        /// </summary>
        public static bool IsCollageImageAllowed(Bitmap img)
        {
            if (BitmapValidator.IsImageFixedProportions(img))
            {
                return false;
            }

            return img.Width >= kMinWidth &&
                img.Width <= kMaxWidth;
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
            this.Text = "EditCollageSlideBgDialog";
        }
    }
}
