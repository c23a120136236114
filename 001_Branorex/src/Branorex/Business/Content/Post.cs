/*
 * Site item for a post that defaults to Published and holds PostContent for both Content and
 * ServerInfo. The public constructor sets the caption and copies it into the content title.
 */
namespace Branorex.Business.Content
{
    using System;
    using System.Xml.Serialization;
    using Branorex.Business.Content.Syncronization.Synchronizers;

    [XmlRoot("post")]
    [Attributes.Synchronizer(typeof(PostSync))]
    public sealed class Post : SiteItem
    {
        public Post(string caption)
            : this()
        {
            Caption = caption;
            Content.Title = Caption;
        }

        private Post()
        {
            Status = PostStatus.Published;

            ServerInfo = new PostContent();
            Content = new PostContent();
        }

        [Attributes.Synchronizer(typeof(ContentSync))]
        [XmlElement("content")]
        public PostContent Content { get; set; }

        [XmlElement("serverInfo")]
        public PostContent ServerInfo { get; set; }

        [XmlElement("status")]
        public PostStatus Status { get; set; }

        public override string GenerateNameFromCaption(string caption)
        {
            var result = base.GenerateNameFromCaption(caption);

            // Any generated name containing a percent sign is replaced by the fixed name "post";
            // for example, "a%b" becomes "post", while "hello" is returned unchanged.
            return result.Contains("%") ? "post" : result;
        }


        public override ContentItemAbstract GetContent()
        {
            return Content;
        }
    }
}
