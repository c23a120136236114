/*
 * Collage version of the picture dialog. On apply, it puts the chosen image file onto a slide of
 * the active collage slider and saves it. It also supplies the preview HTML for that slide.
 * ApplySliderBackground keeps the remembered slide only while the slider still reports that same
 * slide. Otherwise it sets or creates a first slide from the file, records the positioning
 * object's size, and reads the slide back. The slide and size fields carry state between calls, so
 * GetSliderImageUrl previews whatever ApplySliderBackground last attached.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using App.DragDrop;
using App.Operations;
using Branorex.Business.Header;
using Branorex.Business.Geometry;
using Branorex.Presentation.Commands.Slider.Dialog.OpenFileDialogs;
using Branorex.Presentation.UPath;
using Branorex.Presentation.UPath.Response;
using Branorex.Presentation.Controllers;
using Branorex.Presentation.Controllers.Editor;
using Branorex.Presentation.Controllers.CollageCtrl;
using Branorex.Presentation.UPath.Response.Action;
using Branorex.Business.Operations.Sheet;
using Branorex.Presentation.MainWindow;

namespace Branorex.Presentation.Dialogs.SlideBg
{
    public sealed class AddCollageSlideDialog : EditCollageSlideBgDialog
    {
        /// <summary>
        /// Slide last attached by ApplySliderBackground. It is null until the first apply and is
        /// passed to the preview builder.
        /// </summary>
        private Slide slide;
        /// <summary>
        /// Pixel size taken from headerBackgroundPositionManager.ObjectSize when a slide is
        /// attached again. The int casts truncate fractions, so 640.7 becomes 640.
        /// </summary>
        private Size? size;
        private System.ComponentModel.IContainer components;

        public AddCollageSlideDialog()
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

            // A missing slider object counts as a new slide. So does a slider whose current slide
            // differs by reference from the remembered one. This stops a stale slide from being
            // edited.
            bool isNewSlide = sliderObject == null || (SlideImageHelper.GetSlide(sliderObject) != slide);

            if (slide == null || isNewSlide)
            {
                if (size == null || isNewSlide)
                {
                    size = new Size((int)headerBackgroundPositionManager.ObjectSize.Width, (int)headerBackgroundPositionManager.ObjectSize.Height);
                }

                // Static hosts, and the case with no slider object, go through Create instead of
                // replacing the first slide of an existing object.
                if (sliderObject != null && !(sliderController is StaticSliderHost))
                {
                    SlideImageHelper.SetFirstSlide(sliderObject, fileName);
                }
                else
                {
                    SlideImageHelper.Create(fileName);
                }

                // The controller and its object are read again after the set or create call. The
                // slide is refreshed only when both are non-null; otherwise slide keeps its
                // earlier value.
                sliderController = SliderController;
                if (sliderController != null)
                {
                    sliderObject = sliderController.SliderObject;
                    if (sliderObject != null)
                    {
                        slide = SlideImageHelper.GetSlide(sliderObject);
                    }
                }
            }

            // Saving is skipped when ProcessBg returns false.
            if (!SlideImageHelper.ProcessBg(slide, fileName, id, headerBackgroundPositionManager))
            {
                return;
            }

            SlideImageHelper.SaveChanges(sliderObject, id, CustomSliderSize);
        }

        protected override string GetSliderImageUrl(TemplateParameters htmlProp, LoadImageFromFile loadImageFromFile, bool makeSlideshowActive)
        {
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
            this.Text = "AddCollageSlideDialog";
        }
    }
}
