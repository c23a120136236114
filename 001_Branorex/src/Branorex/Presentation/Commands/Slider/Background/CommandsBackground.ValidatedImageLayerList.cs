/*
 * Keeps an image-layer command enabled only while its layer exists and is itself enabled, on top
 * of the base validation; LayerType names ImageLayer as the layer it works with.
 */
using System;
using Branorex.Graph.Paint.Layers.InnerEffects;
using JetBrains.Annotations;

namespace Branorex.Presentation.Commands.Slider.Background
{
	public abstract class ValidatedImageLayerList : LayerListBase
	{
		#region Constructors

		protected ValidatedImageLayerList()
		{
		}

		#endregion

		#region Public Methods

		protected override void ValidateLayerState()
		{
			base.ValidateLayerState();
			if (!Enabled)
			{
				return;
			}
			Graph.Paint.Layers.AbstractLayer layer = GetLayer();
			// A missing layer or a disabled layer turns the command off.
			if (layer == null || !layer.Enabled)
			{
				Enabled = false;
			}
		}
		#endregion

		#region Properties
		protected override Type LayerType
		{
			get
			{
				return typeof(ImageLayer);
			}
		}
		#endregion
	}
}
