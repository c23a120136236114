using System;
using System.Drawing;
using System.Windows.Forms;
using Branorex.Business.Positioning;
using Branorex.Graph.Paint.Layers.InnerEffects;
using Branorex.Presentation.Commands.Slider.Dialog.OpenFileDialogs;
using Branorex.Presentation.Controllers;
using Branorex.Presentation.Controls;
using Branorex.Presentation.Controls.ContentEditor;
using Branorex.Presentation.Dialogs.PositionDialog;

namespace Branorex.Presentation.Dialogs.SlideBg
{
    /// <summary>
    /// Base of the dialogs that put a picture from a file behind a slider (header or collage):
    /// the picture must pass the derived dialog's rules (IsBitmapAcceptable); the user places it
    /// on the drag surface, fits the picture to the slider or the slider to the picture, sees the
    /// preview, and OK applies it (ApplySliderBackground).
    /// </summary>
    public abstract class EditSlideBgPictureDialog : ArtDialogForm
    {
        protected HeaderObjectPositionManager headerBackgroundPositionManager;
        protected LoadImageFromFile LoadImageFromFileCommand;
        protected Size sliderSize;

        private readonly PositionManagerControl positionControl = new PositionManagerControl { Name = "positionControl" };
        private readonly BranorexEditableBrowser preview = new BranorexEditableBrowser { Name = "preview", Dock = DockStyle.Bottom, Height = 160 };
        private readonly ArtButton openButton = new ArtButton { Name = "openButton" };
        private readonly ArtButton fitImageButton = new ArtButton { Name = "fitImageButton" };
        private readonly ArtButton fitSliderButton = new ArtButton { Name = "fitSliderButton" };
        private readonly ArtButton okButton = new ArtButton { Name = "okButton", DialogResult = DialogResult.OK };
        private readonly ArtButton cancelButton = new ArtButton { Name = "cancelButton", DialogResult = DialogResult.Cancel };
        private Bitmap picture;

        protected EditSlideBgPictureDialog()
        {
            this.method_0();
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { this.cancelButton, this.okButton, this.fitSliderButton, this.fitImageButton, this.openButton });
            var surface = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            surface.Controls.Add(this.positionControl);
            this.Controls.Add(surface);
            this.Controls.Add(this.preview);
            this.Controls.Add(buttons);
            this.positionControl.DrawBitmap += (sender, e) => e.BitmapToDraw = this.DrawPlacedPicture();
            this.openButton.Click += delegate { this.OpenPicture(); };
            this.fitImageButton.Click += delegate { this.FitImage(); };
            this.fitSliderButton.Click += delegate { this.FitSlider(); };
            this.okButton.Click += delegate { this.ApplySliderBackground(); };
            this.okButton.Enabled = this.fitImageButton.Enabled = this.fitSliderButton.Enabled = false;
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(640, 480);
            this.AllowResizing = true;
            this.method_3(false);
        }

        /// <summary>
        /// The size the slider gets when the picture is applied; null keeps its size.
        /// </summary>
        protected Size? CustomSliderSize { get; set; }

        protected abstract SliderController SliderController { get; }

        protected abstract string FitImageBtnCaption { get; }

        protected abstract string FitSliderBtnCaption { get; }

        protected abstract bool IsBitmapAcceptable(Bitmap bitmap);

        protected abstract TemplateParameters CreateImageOptions();

        protected abstract int AdjustSliderWidth(int value);

        /// <summary>
        /// Reads the slider's size into sliderSize; false leaves it as it was.
        /// </summary>
        protected abstract bool TryReadSliderSize();

        /// <summary>
        /// Puts the texts on the dialog's buttons.
        /// </summary>
        protected void SetText()
        {
            this.openButton.Text = ResourceStrings.GetString("Dialog_SlideBg_Open");
            this.fitImageButton.Text = ResourceStrings.GetString(this.FitImageBtnCaption);
            this.fitSliderButton.Text = ResourceStrings.GetString(this.FitSliderBtnCaption);
            this.okButton.Text = ResourceStrings.GetString("OK");
            this.cancelButton.Text = ResourceStrings.GetString("Cancel");
            this.Text = ResourceStrings.GetString("Dialog_SlideBg_Title");
        }

        private void OpenPicture()
        {
            var command = new LoadImageFromFile();
            command.Execute();
            if (command.FileName != null && !this.LoadPicture(command.FileName))
            {
                MessageBox.Show(this, ResourceStrings.GetString("Dialog_SlideBg_NotAcceptable"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Takes the picture of the file when the dialog's rules accept it: the drag surface
        /// gets the slider's size with the picture on it, and the preview shows it. False when
        /// the file is no picture or the rules refuse it.
        /// </summary>
        public bool LoadPicture(string fileName)
        {
            Bitmap bitmap = SlideImageHelper.ReadPicture(fileName);
            if (bitmap == null)
            {
                return false;
            }
            if (!this.IsBitmapAcceptable(bitmap))
            {
                bitmap.Dispose();
                return false;
            }
            this.picture = bitmap;
            this.LoadImageFromFileCommand = new LoadImageFromFile { FileName = fileName };
            if (!this.TryReadSliderSize() && this.sliderSize.IsEmpty)
            {
                this.sliderSize = bitmap.Size;
            }
            this.headerBackgroundPositionManager = new HeaderObjectPositionManager(this.sliderSize, bitmap.Size, bitmap);
            this.positionControl.SetPositionManager(new MousePositionManager(new ScaledPositionManager(this.headerBackgroundPositionManager, this.sliderSize.Width, this.sliderSize.Height)));
            this.okButton.Enabled = this.fitImageButton.Enabled = this.fitSliderButton.Enabled = true;
            this.UpdatePreview();
            return true;
        }

        /// <summary>
        /// The slider takes the picture's size, its width adjusted for the slider (AdjustSliderWidth).
        /// </summary>
        private void FitImage()
        {
            this.CustomSliderSize = new Size(this.AdjustSliderWidth(this.picture.Width), this.picture.Height);
            this.UpdatePreview();
        }

        /// <summary>
        /// The picture is scaled to cover the slider, which keeps its size.
        /// </summary>
        private void FitSlider()
        {
            this.CustomSliderSize = null;
            this.headerBackgroundPositionManager.ObjectScale = ImageLayer.CoverScale(this.sliderSize, this.picture.Size);
            this.positionControl.Invalidate();
            this.UpdatePreview();
        }

        private void UpdatePreview()
        {
            if (this.positionControl.PreviewAllowed)
            {
                this.preview.LoadHtml(this.GetSliderImageUrl(this.CreateImageOptions(), this.LoadImageFromFileCommand, true));
            }
        }

        private Bitmap DrawPlacedPicture()
        {
            if (this.picture == null)
            {
                return null;
            }
            var bitmap = new Bitmap(Math.Max(1, this.positionControl.Width), Math.Max(1, this.positionControl.Height));
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                PointF at = this.headerBackgroundPositionManager.ObjectPosition;
                g.DrawImage(this.picture, at.X, at.Y, (float) this.headerBackgroundPositionManager.ObjectWidth, (float) this.headerBackgroundPositionManager.ObjectHeight);
            }
            return bitmap;
        }

        /// <summary>
        /// Puts the picture on the current first slide of the slider and saves it.
        /// </summary>
        protected virtual void ApplySliderBackground()
        {
            var controller = this.SliderController;
            if (this.headerBackgroundPositionManager == null || controller == null || controller.SliderObject == null)
            {
                return;
            }
            if (SlideImageHelper.ProcessBg(SlideImageHelper.GetSlide(controller.SliderObject), this.LoadImageFromFileCommand.FileName, this.LoadImageFromFileCommand.Id, this.headerBackgroundPositionManager))
            {
                SlideImageHelper.SaveChanges(controller.SliderObject, this.LoadImageFromFileCommand.Id, this.CustomSliderSize);
            }
        }

        /// <summary>
        /// The preview's HTML: the slider's current slide with the picture, carrying the
        /// dialog's image options.
        /// </summary>
        protected virtual string GetSliderImageUrl(TemplateParameters htmlProp, LoadImageFromFile loadImageFromFile, bool makeSlideshowActive)
        {
            var controller = this.SliderController;
            string html = SlideImageHelper.GetPreviewSliderHtml(loadImageFromFile, makeSlideshowActive, controller != null ? SlideImageHelper.GetSlide(controller.SliderObject) : null, this.CustomSliderSize, this.sliderSize);
            return html.Replace("<div class=\"art-slider", "<div" + htmlProp.ToAttributes() + " class=\"art-slider");
        }
    }
}
