namespace Branorex.Business.Header
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Reflection;
    using Branorex.Graph;
    using Branorex.Graph.Paint.Layers;
    using Branorex.Graph.Paint.Layers.InnerEffects;

    /// <summary>
    /// Turns slider settings (operations and dialog values) into layers and layer values.
    /// </summary>
    public static class OperationsToLayers
    {
        /// <summary>
        /// The fit for a dialog value: "Horizontal", "Vertical", "Unproportional" or "None" (any other
        /// value is read as the <see cref="FitTypes"/> name itself).
        /// </summary>
        public static FitTypes GetFitType(string value)
        {
            switch (value)
            {
                case "Horizontal":
                    return FitTypes.Horizontally;
                case "Vertical":
                    return FitTypes.Vertically;
                case "Unproportional":
                    return FitTypes.Unproportional;
                case null:
                case "":
                case "None":
                    return FitTypes.None;
                default:
                    return (FitTypes)Enum.Parse(typeof(FitTypes), value, true);
            }
        }

        /// <summary>
        /// The layer a setting describes: its kind follows the setting's class name (texture, mask,
        /// glare, picture or colour), and each variable named after a layer property (dotted for a
        /// property of a part, as "ColorEffect.ColorWeight") sets that property. Null for a setting
        /// that is no layer.
        /// </summary>
        public static AbstractLayer GetLayer(Operation operation)
        {
            if (operation == null)
            {
                return null;
            }
            var name = operation.GetType().FullName ?? string.Empty;
            AbstractLayer layer = name.Contains("Texture") ? new TextureLayer()
                                  : name.Contains("Mask") ? new MaskLayer()
                                  : name.Contains("Glare") ? new GlareLayer()
                                  : name.Contains("Picture") || name.Contains("Image") ? new ImageLayer()
                                  : name.Contains("Gradient") || name.Contains("Color") ? (AbstractLayer)new ColorLayer()
                                  : null;
            if (layer == null)
            {
                return null;
            }
            foreach (var variable in operation.Variables.Values)
            {
                SetProperty(layer, variable.Name, variable.Value);
            }
            return layer;
        }

        private static void SetProperty(object target, string path, string value)
        {
            var parts = path.Split('.');
            for (int i = 0; i < parts.Length && target != null; i++)
            {
                var property = target.GetType().GetProperty(parts[i], BindingFlags.Public | BindingFlags.Instance);
                if (property == null)
                {
                    return;
                }
                if (i < parts.Length - 1)
                {
                    target = property.GetValue(target, null);
                    continue;
                }
                var converter = TypeDescriptor.GetConverter(property.PropertyType);
                if (property.CanWrite && converter.CanConvertFrom(typeof(string)))
                {
                    property.SetValue(target, converter.ConvertFromString(null, CultureInfo.InvariantCulture, value), null);
                }
            }
        }
    }
}
