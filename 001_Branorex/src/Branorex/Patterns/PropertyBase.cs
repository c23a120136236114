/*
 * Raises PropertyChanged for an object's own changes and forwards those of subscribed children
 * unchanged, so a handler on the root hears the whole subscribed tree with the original source in
 * the arguments. Subscribing, unsubscribing and disposal keep the child list and attached handlers
 * in step.
 */
using System;
using System.Collections.Generic;

namespace Branorex.Patterns
{
    /// <summary>
    /// Base of the model objects that report their property changes. A sub-object subscribed with
    /// SubscribeSubobject has its changes raised again by its owner, so a change bubbles up to the
    /// root of the model.
    /// </summary>
    public abstract class PropertyBase : IDisposable
    {
        /// <summary>
        /// Each child with the name it was subscribed under; a child appears once.
        /// </summary>
        private readonly Dictionary<PropertyBase, string> subobjects = new Dictionary<PropertyBase, string>();

        public event EventHandler<PropertyChangedEventArgs> PropertyChanged;

        protected void OnPropertyChanged(object property, object oldValue, object newValue)
        {
            this.OnPropertyChanged(this, new PropertyChangedEventArgs(this, property, oldValue, newValue));
        }

        /// <summary>
        /// Also the handler attached to each child, so a child's event is raised again here with
        /// the child's own sender and arguments.
        /// </summary>
        protected virtual void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            EventHandler<PropertyChangedEventArgs> handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        protected void SubscribeSubobject(object subobject, string name)
        {
            PropertyBase child = subobject as PropertyBase;
            // Objects that are not a PropertyBase and repeat subscriptions are ignored, so the
            // handler is attached once.
            if (child == null || this.subobjects.ContainsKey(child))
            {
                return;
            }
            this.subobjects.Add(child, name);
            child.PropertyChanged += this.OnPropertyChanged;
        }

        protected void UnsubscribeSubobject(object subobject)
        {
            PropertyBase child = subobject as PropertyBase;
            if (child == null || !this.subobjects.Remove(child))
            {
                return;
            }
            child.PropertyChanged -= this.OnPropertyChanged;
        }

        protected static void AddToHash(ref int hashCode, int value)
        {
            // Multiplication binds before xor, and unchecked lets it wrap: hashCode 1 with value 2
            // gives 397 ^ 2 = 399.
            hashCode = unchecked(hashCode * 397 ^ value);
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Iterates a copy because UnsubscribeSubobject removes from the dictionary.
                foreach (PropertyBase child in new List<PropertyBase>(this.subobjects.Keys))
                {
                    this.UnsubscribeSubobject(child);
                }
                this.PropertyChanged = null;
            }
        }
    }
}
