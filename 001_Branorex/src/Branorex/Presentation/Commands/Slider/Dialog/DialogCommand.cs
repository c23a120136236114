using System;
using Branorex.Business.Header;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Managers;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.Slider.Dialog
{
	/// <summary>
	/// A field of the slide dialog: reads and writes one property of a layer as text. The layer is
	/// the one of LayerType in the selected shape's layers, or else in the active slide's
	/// background.
	/// </summary>
	public abstract class DialogCommand : CommandBase
	{
		protected abstract Type LayerType { get; }

		/// <summary>
		/// The field's text: null when there is no layer or the layer shows no value.
		/// </summary>
		public string Value
		{
			get
			{
				AbstractLayer layer = this.GetLayer();
				return layer != null ? this.GetValueString(layer) : null;
			}
			set
			{
				AbstractLayer layer = this.GetLayer();
				if (layer != null)
				{
					this.SetValueFromString(layer, value);
				}
			}
		}

		protected virtual void SetValueFromString(AbstractLayer layer, string value)
		{
			this.ApplyValue(layer, value);
		}

		protected virtual string GetValueString(AbstractLayer layer)
		{
			return this.GetValueText(layer);
		}

		protected virtual void ApplyValue(AbstractLayer layer, string value)
		{
			this.ApplyText(layer, value);
		}

		protected virtual string GetValueText(AbstractLayer layer)
		{
			return this.ReadText(layer);
		}

		protected virtual void ApplyText(AbstractLayer layer, string value)
		{
		}

		protected virtual string ReadText(AbstractLayer layer)
		{
			return null;
		}

		protected override void UpdateEnabled()
		{
			this.Enabled = this.GetLayer() != null;
		}

		/// <summary>
		/// The active slide of the active slider.
		/// </summary>
		protected Business.Header.Slide GetBusinessObject()
		{
			return Singleton<AppControllers>.Instance.CollageController.ActiveSlide;
		}

		/// <summary>
		/// The shape selected in the slide editor.
		/// </summary>
		protected object GetCurrentDomElement()
		{
			SliderEditorController controller = Singleton<AppControllers>.Instance.SliderEditorController;
			return controller != null ? controller.SelectedShape : null;
		}

		protected AbstractLayer GetLayer()
		{
			object shape = this.GetCurrentDomElement();
			AbstractImageLayersManager manager = shape is ShapeImage ? ((ShapeImage) shape).LayersManager : shape is Textblock ? ((Textblock) shape).LayersManager : null;
			if (manager == null)
			{
				Business.Header.Slide slide = this.GetBusinessObject();
				manager = slide != null ? slide.Background.LayersManager : null;
			}
			if (manager == null)
			{
				return null;
			}
			ImageLayersManager shapeManager = manager as ImageLayersManager;
			AbstractLayer[] layers = { manager.ColorLayer, manager.ImageLayer, manager.TextureLayer, manager.GlareLayer, manager.MaskLayer, shapeManager != null ? shapeManager.ShadowLayer : null };
			foreach (AbstractLayer layer in layers)
			{
				if (this.LayerType.IsInstanceOfType(layer))
				{
					return layer;
				}
			}
			return null;
		}
	}
}
