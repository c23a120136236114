/*
 * Background shape that paints through a BackgroundLayersManager with a PathRenderer, both created
 * in the constructor. Render replaces the form with a square-cornered rectangle of the current
 * size before the base render runs. The LayersManager setter moves subobject subscription from the
 * old manager to the new one and then raises a change event carrying both values. Draw calls
 * Render first so the form is current, then has the layers manager paint.
 */
namespace Branorex.Business.Header
{
    using System.Xml.Serialization;
    using Branorex.Graph.Paint.Forms;
    using Branorex.Graph.Paint.Managers;
    using Branorex.Graph.Paint.Renderers;

    [XmlType("BackgroundShape")]
    [XmlRoot("Background")]
    public sealed class Background : AbstractShape
    {
        public Background()
        {
            this.LayersManager = new BackgroundLayersManager();
            this._renderer = new PathRenderer();
        }

        [XmlElement("Form")]
        public override AbstractForm Form
        {
            get
            {
                return this._form;
            }

            set
            {
                this._form = value;
            }
        }

        [XmlElement("LayersManager")]
        public BackgroundLayersManager LayersManager
        {
            get
            {
                return (BackgroundLayersManager)this._layersManager;
            }

            set
            {
                // Assigning the instance already held returns here, so it is not unsubscribed and
                // resubscribed and no change event is raised.
                if (ReferenceEquals(this._layersManager, value))
                {
                    return;
                }

                if (this._layersManager != null)
                {
                    this.UnsubscribeSubobject(this._layersManager);
                }

                // The previous manager is kept only so the change notification can report both old
                // and new values.
                var oldLayersManager = this._layersManager;
                this._layersManager = value;

                if (this._layersManager != null)
                {
                    this.SubscribeSubobject(this._layersManager, "LayersManager");
                }

                this.OnPropertyChanged("LayersManager", oldLayersManager, this._layersManager);
            }
        }

        public override void Render()
        {
            // A Form assigned earlier or copied by Clone is overwritten here on every render,
            // since the rectangle always tracks the current Size.
            this.Form = new FormRectangle { Size = this.Size, RoundRadiusCornerA = 0.0f, RoundRadiusCornerB = 0.0f, RoundRadiusCornerC = 0.0f, RoundRadiusCornerD = 0.0f };

            base.Render();
        }

        public override object Clone(bool isCopyId)
        {
            var result = new Background();

            this.CopyTo(result, isCopyId);

            if (this.Form != null)
            {
                result.Form = (AbstractForm)this.Form.Clone();
            }

            if (this.LayersManager != null)
            {
                // Assigning through the property, not the field, subscribes the cloned manager on
                // the new instance.
                result.LayersManager = (BackgroundLayersManager)this.LayersManager.Clone();
            }

            return result;
        }

        public void Draw(System.Drawing.Graphics g)
        {
            this.Render();
            // Painting starts at the origin, using the renderer from the constructor.
            _layersManager.Draw(g, System.Drawing.Point.Empty, _renderer);
        }
    }
}
