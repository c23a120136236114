/*
 * Base for image effects that can be cloned and that carry an Enabled flag which reports its
 * changes. Subclasses override Apply to change a bitmap and implement Clone, using CopyTo to carry
 * over the shared state.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;

using Branorex.Patterns;

namespace Branorex.Graph.Paint.ImageEffects
{
    [XmlRoot("AbstractEffect")]
    public abstract class AbstractEffect : PropertyBase, ICloneable
    {
        protected bool _enabled;
        protected AbstractEffect()
        {
            this._enabled = false;
        }

        [XmlElement("Enabled")]
        public bool Enabled
        {
            get
            {
                return this._enabled;
            }
            set
            {
                // Raises the change only when the value really changes; because the flag is a
                // bool, the old value is passed as its negation.
                if (this._enabled != value)
                {
                    this._enabled = value;
                    base.OnPropertyChanged("Enabled", !this._enabled, this._enabled);
                }
            }
        }

        /// <summary>
        /// Goes through the Enabled property, so the target may raise its own change notification.
        /// Returns the same instance it was given.
        /// </summary>
        protected AbstractEffect CopyTo(AbstractEffect effect)
        {
            effect.Enabled = this.Enabled;
            return effect;
        }

        /// <summary>
        /// The default does nothing to the bitmap.
        /// </summary>
        public virtual void Apply(Bitmap origin)
        {
        }

        public abstract object Clone();
    }
}
