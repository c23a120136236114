/*
 * Drives a texture-effect list command on the current slide's background TextureLayer, reached
 * through GetSlide, Background.LayersManager and TextureLayer, with null at any missing step.
 * IsOperationAllowed filters operations by what that layer supports. UpdateEnabledState disables
 * the whole command when the layer supports none of those effects.
 */
using Branorex.Business.Header;
using Branorex.Graph.Paint.Layers.InnerEffects;

namespace Branorex.Presentation.Commands.Slider.Background
{
    public class TextureEffect : LayerDependencyListBase
    {
        #region Public constructors

        public TextureEffect()
        {
        }

        #endregion Public constructors

        #region Protected methods

        protected override Graph.Paint.Layers.AbstractLayer GetLayer()
        {
            var imageLayersManager = GetLayersManager();
            if (imageLayersManager != null)
            {
                return imageLayersManager.TextureLayer;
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

        protected override string GetOptionName()
        {
            return "Commands.Slider.Background.TextureEffect";
        }

        /// <summary>
        /// Rejects an operation whose mapped texture layer asks for more than the current layer
        /// supports. Two-color colorizing needs IsDuotone, SmartInvert needs IsInvertable, and a
        /// nonzero ColorWeight is refused on a monochrome layer. If either layer is missing or is
        /// not a TextureLayer, the operation is allowed.
        /// </summary>
        protected override bool IsOperationAllowed(Business.Operation operation)
        {
            var masterLayer = GetLayer() as TextureLayer;
            var opertaionLayer = OperationsToLayers.GetLayer(operation) as TextureLayer;

            if (opertaionLayer != null && masterLayer != null)
            {
                if (opertaionLayer.ColorizeInTwoColors && !masterLayer.IsDuotone)
                {
                    return false;
                }
                if (opertaionLayer.SmartInvert && !masterLayer.IsInvertable)
                {
                    return false;
                }
                // Weights within 0.01 of zero count as zero. For example, 0.005 passes on a
                // monochrome layer, while 0.02 is rejected.
                if (System.Math.Abs(opertaionLayer.ColorEffect.ColorWeight - 0) > 0.01 && masterLayer.IsMonochrome)
                {
                    return false;
                }
                return true;
            }

            return true;
        }

        protected override void UpdateEnabledState()
        {
            // The base decides first; this override can only switch Enabled off, never back on.
            base.UpdateEnabledState();

            // validate self
            if (!Enabled)
            {
                return;
            }

            var masterLayer = GetLayer() as TextureLayer;
            // Disabled with no texture layer, or when the layer is neither duotone nor invertable
            // and is monochrome. In that case none of the three effects checked in
            // IsOperationAllowed can apply.
            if (masterLayer == null || (!masterLayer.IsDuotone && !masterLayer.IsInvertable && masterLayer.IsMonochrome))
            {
                Enabled = false;
            }
        }

        protected override System.Type LayerType
        {
            get { return typeof(TextureLayer); }
        }

        #endregion Protected methods
    }
}
