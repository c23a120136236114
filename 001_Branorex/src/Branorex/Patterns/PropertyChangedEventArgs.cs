using System;

namespace Branorex.Patterns
{
    /// <summary>
    /// Tells which property of which object changed, with the value before and after.
    /// </summary>
    public class PropertyChangedEventArgs : EventArgs
    {
        public PropertyChangedEventArgs(object source, object property, object oldValue, object newValue)
        {
            this.Source = source;
            this.Property = property;
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }

        public object Source { get; private set; }

        public object Property { get; private set; }

        public object OldValue { get; private set; }

        public object NewValue { get; private set; }
    }
}
