using System;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Managers;

namespace Branorex.Presentation.Commands.Slider
{
	/// <summary>
	/// A list command for one layer of a slide or shape: the chosen value switches the layer on,
	/// an empty one switches it off.
	/// </summary>
	public abstract class LayerListBase : ListBase
	{
		protected abstract AbstractLayer GetLayer();

		protected abstract AbstractImageLayersManager GetLayersManager();

		protected abstract Type LayerType { get; }

		/// <summary>
		/// True where a change of the layer must apply the manager's transparency again.
		/// </summary>
		protected virtual bool UpdateTransparency
		{
			get { return false; }
		}

		protected override void SetOptionValue(string value)
		{
			base.SetOptionValue(value);
			AbstractLayer layer = this.GetLayer();
			if (layer == null || !this.LayerType.IsInstanceOfType(layer))
			{
				return;
			}
			layer.Enabled = !string.IsNullOrEmpty(value);
			AbstractImageLayersManager manager = this.GetLayersManager();
			if (this.UpdateTransparency && manager != null)
			{
				manager.SetTransparency(manager.ColorLayer.IsNoFill ? (int?) null : manager.ColorLayer.Transparency);
			}
		}

		protected override void RefreshEnabled()
		{
			this.UpdateEnabledState();
		}

		protected virtual void UpdateEnabledState()
		{
			this.ValidateLayerState();
		}

		/// <summary>
		/// Disabled while there is no layer to work on.
		/// </summary>
		protected virtual void ValidateLayerState()
		{
			this.Enabled = this.GetLayersManager() != null;
		}

		protected object GetContent()
		{
			return this.GetOwnerObject();
		}
	}
}
