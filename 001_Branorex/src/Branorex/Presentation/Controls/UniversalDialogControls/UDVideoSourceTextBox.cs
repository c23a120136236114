/*
 * Provides a text box that revalidates its video source on every edit. A Value that
 * VideoSourceValidator does not report as a URL fails. Otherwise the Value is parsed as HTML
 * inside a div from the editor's browser document and its iframe, object and embed tags are
 * counted.
 */
using System;
using App.Diffing;
using Branorex.Patterns;
using Branorex.Presentation.Controls;

namespace Branorex.Presentation.Controls.UniversalDialogControls
{
    public sealed class UDVideoSourceTextBox : UDTextBox
    {
        public UDVideoSourceTextBox()
        {
            this.textBox.TextChanged += new EventHandler(RevalidateOnChange);
            this.ValidateInput += new EventHandler<ValidateInputEventArgs>(OnValidateInput);
        }

        protected void OnValidateInput(object sender, ValidateInputEventArgs e)
        {
            bool isUrl;
            VideoSourceValidator.ParseSource(Value, out isUrl);

            if (!isUrl)
            {
                this.SetValidationAsFailed(e);
                return;
            }

            // Also validate for correct embedded video code.
            var d = Singleton<Controllers.AppControllers>.Instance.EditorController.Browser.WebView.MainFrame.DomDocument.CreateElement("div") as WebKitNet.DomHtmlElement;
            // Validation passes without further checks when no HTML element can be created.
            if (d == null) return;

            d.InnerHtml = this.Value;
            var nodes = d.GetElementsByTagName("*");
            // Text containing no elements passes.
            if (nodes.Count == 0) return;

            var iframes = d.GetElementsByTagName("iframe");
            var objects = d.GetElementsByTagName("object");
            var embeds = d.GetElementsByTagName("embed");
            

            // Markup with elements must contain at least one iframe, object or embed tag.
            if (iframes.Count == 0 && objects.Count == 0 && embeds.Count == 0)
            {
                this.SetValidationAsFailed(e);
                return;
            }

            // With each tag count at most 1, one iframe alone or one object with one embed passes,
            // while an iframe with an object or embed fails. Any count of two or more fails below.
            if (iframes.Count <= 1 && objects.Count <= 1 && embeds.Count <= 1)
            {
                if ((iframes.Count == 1 && (objects.Count > 0 || embeds.Count > 0))
                    || (objects.Count == 1 && embeds.Count > 1))
                {
                    this.SetValidationAsFailed(e);
                }
                return;
            }
            
            this.SetValidationAsFailed(e);
        }

        /// <summary>
        /// Marks the shared result invalid and sets the localized message that the tooltip will
        /// show.
        /// </summary>
        private void SetValidationAsFailed(ValidateInputEventArgs validateInputEventArgs)
        {
            validateInputEventArgs.Result.IsValid = false;
            validateInputEventArgs.Result.Message = ResourceStrings.GetString("VideoSourceTextBox_Validation_Message");
        }

    }
}
