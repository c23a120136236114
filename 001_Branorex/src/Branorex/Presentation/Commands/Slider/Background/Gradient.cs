/*
 * Targets the color layer of the current slide's background for a layer list command.
 * GetLayersManager asks GetSlide for the slide and returns its Background.LayersManager; GetLayer
 * then returns that manager's ColorLayer. Either returns null when there is no slide. LayerType
 * reports ColorLayer, and UpdateTransparency is fixed at true.
 */
namespace Branorex.Presentation.Commands.Slider.Background
{
    public class Gradient : LayerListBase
    {
        #region Public constructors

        public Gradient()
        {
        }

        #endregion Public constructors

        #region Protected properties

        protected override bool UpdateTransparency { get { return true; } }
        #endregion Protected properties

        #region Protected methods

        protected override Graph.Paint.Layers.AbstractLayer GetLayer()
        {
            var imageLayersManager = GetLayersManager();
            if (imageLayersManager != null)
            {
                // Returns the manager's ColorLayer, the same type that LayerType reports below.
                return imageLayersManager.ColorLayer;
            }
            return null;
        }

        protected override Graph.Paint.Managers.AbstractImageLayersManager GetLayersManager()
        {
            var scheme = GetSlide();
            if (scheme != null)
            {
                return scheme.Background.LayersManager;
            }
            return null;
        }

        protected override System.Type LayerType
        {
            get { return typeof(Graph.Paint.Layers.InnerEffects.ColorLayer); }
        }

        protected override string GetOptionName()
        {
            return "Commands.Header.Background.Gradient";
        }

        #endregion Protected methods
    }
}
