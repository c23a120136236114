using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using Branorex.Business.Header;
using Branorex.Business.Positioning;
using Branorex.Graph;
using Branorex.Graph.Paint.Layers.InnerEffects;
using Branorex.Patterns;
using Branorex.Presentation.Commands.Slider.Dialog.OpenFileDialogs;
using Branorex.Presentation.Controllers;
using Branorex.Presentation.Controllers.CollageCtrl;

namespace Branorex.Presentation.Dialogs.SlideBg
{
    /// <summary>
    /// Puts a picture from a file as the background of a slider's first slide, and shows it.
    /// </summary>
    public static class SlideImageHelper
    {
        /// <summary>
        /// The slider's first slide, or null when it has none.
        /// </summary>
        public static Slide GetSlide(Slider slider)
        {
            return slider != null && slider.Slides.Count > 0 ? slider.Slides[0] : null;
        }

        /// <summary>
        /// Puts a new, empty slide in place of the slider's first one; the picture comes with
        /// ProcessBg.
        /// </summary>
        public static void SetFirstSlide(Slider slider, string file)
        {
            if (slider.Slides.Count > 0)
            {
                slider.Slides.RemoveAt(0);
            }
            slider.Slides.Insert(0, new Slide());
        }

        /// <summary>
        /// Makes a new slider with one empty slide the active collage slider: a static slider
        /// host gets it as its slider, otherwise a new slider controller holds it.
        /// </summary>
        public static void Create(string file)
        {
            var slider = new Slider();
            slider.Slides.Add(new Slide());
            CollageController collage = Singleton<AppControllers>.Instance.CollageController;
            if (collage.ActiveSliderController is StaticSliderHost)
            {
                collage.ActiveSliderController.SliderObject = slider;
            }
            else
            {
                collage.ActiveSliderController = new SliderController { SliderObject = slider, Visible = true };
            }
        }

        /// <summary>
        /// Makes the picture the slide's background image, at the scale and the place chosen in
        /// the position manager, on a background of the manager's size. False when there is no
        /// slide or the file is not a picture.
        /// </summary>
        public static bool ProcessBg(Slide slide, string file, string id, HeaderObjectPositionManager manager)
        {
            if (slide == null || !File.Exists(file))
            {
                return false;
            }
            Bitmap picture = ReadPicture(file);
            if (picture == null)
            {
                return false;
            }
            slide.Background.Id = id;
            slide.Background.Size = manager.Size;
            slide.Background.LayersManager.ImageLayer.Source = picture;
            slide.Background.LayersManager.ImageLayer.Enabled = true;
            // The layer scales the picture to cover the background before its own scale.
            slide.Background.LayersManager.ImageLayer.Scale = (float) (manager.ObjectScale / ImageLayer.CoverScale(manager.Size, picture.Size));
            slide.Background.LayersManager.ImageLayer.Position = new PositionType();
            slide.Background.LayersManager.ImageLayer.Offset = manager.ObjectPosition;
            return true;
        }

        /// <summary>
        /// The picture of the file, read into memory so the file stays free; null when the file
        /// is not a picture.
        /// </summary>
        public static Bitmap ReadPicture(string file)
        {
            try
            {
                return new Bitmap(new MemoryStream(File.ReadAllBytes(file)));
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        /// <summary>
        /// Gives the slider the size chosen in the dialog, when one was, else, when it has no
        /// size yet, the size the dialog worked on; and makes the slide with the picture the
        /// active one.
        /// </summary>
        public static void SaveChanges(Slider slider, string id, Size? size)
        {
            if (slider == null)
            {
                return;
            }
            if (size == null && slider.Size.IsEmpty)
            {
                size = Size.Round(GetSlide(slider).Background.Size);
            }
            if (size != null)
            {
                slider.Size = size.Value;
                GetSlide(slider).Background.Size = size.Value;
            }
            SliderController controller = Singleton<AppControllers>.Instance.CollageController.ActiveSliderController;
            if (controller == null || controller.SliderObject != slider)
            {
                controller = Singleton<AppControllers>.Instance.HeaderController;
            }
            if (controller.SliderObject == slider)
            {
                controller.ActiveSlide = GetSlide(slider);
            }
        }

        /// <summary>
        /// The preview of the slider with the picture: a box of the slider's size (the chosen
        /// size, else the size read) showing the picture file, active or paused.
        /// </summary>
        public static string GetPreviewSliderHtml(LoadImageFromFile loadImageFromFile, bool makeSlideshowActive, Slide slide, Size? customSize, Size? size)
        {
            Size box = customSize ?? size ?? Size.Empty;
            string url = loadImageFromFile != null && loadImageFromFile.FileName != null ? new Uri(loadImageFromFile.FileName).AbsoluteUri : string.Empty;
            return string.Format(CultureInfo.InvariantCulture,
                "<html><body><div class=\"art-slider{0}\" id=\"{1}\" style=\"width:{2}px;height:{3}px;background-image:url('{4}');background-size:cover\"><img src=\"{4}\" alt=\"\"></div></body></html>",
                makeSlideshowActive ? " active" : string.Empty, slide != null ? slide.Background.Id : string.Empty, box.Width, box.Height, url);
        }
    }
}
