/*
 * Header version of the add dialog. On apply, it places the loaded image file as the first slide
 * of the header slider object and saves the change. The preview HTML is built from the remembered
 * slide and size. Unlike the collage version, it changes nothing when there is no slider object,
 * and it never creates a new slider; it only calls SetFirstSlide.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.DragDrop;
using App.Operations;
using Branorex.Business.Content;
using Branorex.Business.Geometry;
using Branorex.Business.Glyphs;
using Branorex.Business.Header;
using Branorex.Business.Operations.Sheet;
using Branorex.Presentation.Commands.Slider.Dialog.OpenFileDialogs;
using Branorex.Presentation.Controllers;
using Branorex.Presentation.Controllers.Editor;
using Branorex.Presentation.Controllers.HeaderCtrl;
using Branorex.Presentation.MainWindow;
using Branorex.Presentation.UPath;
using Branorex.Presentation.UPath.Response.Action;

namespace Branorex.Presentation.Dialogs.SlideBg
{
    public sealed class AddHeaderSlideDialog : EditHeaderSlideBgDialog
    {
        /// <summary>
        /// Slide attached on the last apply. It is compared by reference with the slider's current
        /// slide to detect a replaced slide.
        /// </summary>
        private Business.Header.Slide slide;
        /// <summary>
        /// Positioning-object size captured when the slide is attached again, and passed to the
        /// preview.
        /// </summary>
        private Size? size;
        private System.ComponentModel.IContainer components;

        public AddHeaderSlideDialog()
        {
            InitializeComponent();
            SetText();
        }

        protected override void ApplySliderBackground()
        {
            if (headerBackgroundPositionManager == null)
            {
                return;
            }

            string id = LoadImageFromFileCommand.Id;
            string fileName = LoadImageFromFileCommand.FileName;

            var sliderController = SliderController;
            if (sliderController == null)
            {
                return;
            }

            var sliderObject = sliderController.SliderObject;
            if (sliderObject == null)
            {
                return;
            }
            
            // The first slide is replaced with the file and read back when the slider now reports
            // a different slide. This also happens on the first call, while slide is still null.
            bool isNewSlide = SlideImageHelper.GetSlide(sliderObject) != slide;
            if (slide == null || isNewSlide)
            {
                if (size == null || isNewSlide)
                {
                    size = new Size((int)headerBackgroundPositionManager.ObjectSize.Width, (int)headerBackgroundPositionManager.ObjectSize.Height);
                }

                SlideImageHelper.SetFirstSlide(sliderObject, fileName);
                slide = SlideImageHelper.GetSlide(sliderObject);
            }

            // Nothing is saved when ProcessBg returns false.
            if (!SlideImageHelper.ProcessBg(slide, fileName, id, headerBackgroundPositionManager))
            {
                return;
            }

            SlideImageHelper.SaveChanges(sliderObject, id, CustomSliderSize);
        }

        protected override string GetSliderImageUrl(TemplateParameters htmlProp, LoadImageFromFile loadImageFromFile, bool makeSlideshowActive)
        {
            // Before the first apply, slide and size are still null when they reach the preview
            // builder.
            return SlideImageHelper.GetPreviewSliderHtml(loadImageFromFile, makeSlideshowActive, slide, CustomSliderSize, size);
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
            this.Text = "AddHeaderSlideDialog";
        }
    }
}
