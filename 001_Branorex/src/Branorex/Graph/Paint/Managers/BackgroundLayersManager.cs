using System.Collections.Generic;
using System.Xml.Serialization;
using Branorex.Graph.Paint.Layers;

namespace Branorex.Graph.Paint.Managers
{
    /// <summary>
    /// Concrete manager whose layer list holds all five layers of the base class.
    /// </summary>
    [XmlRoot("BackgroundLayersManager")]
    public sealed class BackgroundLayersManager : AbstractImageLayersManager
    {
        #region Constructors (1) 

        /// <summary>
        /// Initializes a new instance of the <see cref="BackgroundLayersManager"/> class.
        /// </summary>
        public BackgroundLayersManager()
        {
            // The base constructor has already created the layers, so the list can be built from
            // the properties here.
            _layers = CreateLayers();
        }

        #endregion Constructors

        #region Methods (4)

        // Protected Methods (1) 

        /// <summary>
        /// Gets the layers list.
        /// </summary>
        protected override List<KeyValuePair<string, AbstractLayer>> GetLayers()
        {
            // The list is rebuilt each time from the current properties, so it reflects any layer
            // that has been replaced.
            return CreateLayers();
        }

        #endregion Methods 

        #region ICloneable Members

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public override object Clone()
        {
            var result = new BackgroundLayersManager();
            // CopyTo replaces the fresh instance's default layers with clones of this instance's
            // layers.
            result = (BackgroundLayersManager)CopyTo(result);
            return result;
        }

        #endregion


        /// <summary>
        /// The order is fixed: colour, image, texture, glare, then mask. The keys match the names
        /// used when each layer is subscribed.
        /// </summary>
        private List<KeyValuePair<string, AbstractLayer>> CreateLayers()
        {
            var result = new List<KeyValuePair<string, AbstractLayer>>
                             {
                                 new KeyValuePair<string, AbstractLayer>("ColorLayer", ColorLayer),
                                 new KeyValuePair<string, AbstractLayer>("ImageLayer", ImageLayer),
                                 new KeyValuePair<string, AbstractLayer>("TextureLayer", TextureLayer),
                                 new KeyValuePair<string, AbstractLayer>("GlareLayer", GlareLayer),                                 
                                 new KeyValuePair<string, AbstractLayer>("MaskLayer", MaskLayer)
                             };
            return result;
        }
    }
}
