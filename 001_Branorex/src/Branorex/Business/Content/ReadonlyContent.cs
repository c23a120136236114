/*
 * Content holding an Html string that is left out of XML serialization. FillUsedImages and
 * FillUsedCollages hand that Html and the caller's dictionary or list to the matching Utility
 * method.
 */
namespace Branorex.Business.Content
{
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Branorex.Business.Content.Attributes.Synchronization;

    [XmlRoot("content")]
    public sealed class ReadonlyContent : ContentItemAbstract
    {
        public ReadonlyContent()
        {
        }

        [XmlIgnore]
        [Attributes.Synchronization.ReadonlyContent]
        public string Html
        {
            get;
            set;
        }

        public override void FillUsedImages(Dictionary<string, int> usedImages)
        {
            Utility.FillUsedImages(usedImages, Html);
        }

        public override void FillUsedCollages(List<string> usedCollages)
        {
            Utility.FillUsedCollages(usedCollages, Html);
        }

    }
}
