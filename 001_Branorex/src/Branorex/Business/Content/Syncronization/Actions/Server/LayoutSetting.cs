#region

using System.Xml.Serialization;

#endregion

namespace Branorex.Business.Content.Syncronization.Actions.Server
{
    /// <summary>
    /// A "layout" operation: the item's content layout, sent under the element name the site XML
    /// gives its kind of layout (its type name, "RowLayout" or "ColumnLayout").
    /// </summary>
    [XmlRoot("action")]
    public sealed class LayoutSetting : ItemSetting
    {
        #region Constructors and Destructors

        public LayoutSetting()
        {
            this.ServerCommand = "layout";
        }

        public LayoutSetting(PathNavigator path, string name, object value)
            : base(path, name, value)
        {
            this.ServerCommand = "layout";
            this.Name = value != null ? value.GetType().Name : name;
        }

        #endregion
    }
}
