/*
 * Provides a base marker that holds a point and a visibility flag, and lets callers subscribe to
 * move notifications. NotifyMove is the entry point for a move: it notifies subscribers with the
 * new point, then hands the point to the overridable ApplyMove hook. Subclasses customise
 * behaviour through ApplyMove, Update, Position and Visible, all of which do nothing special here.
 */
using System;
using System.Drawing;
using System.Threading;

namespace Branorex.Graph.Paint.Forms
{
    public class Marker
    {
        private bool visible = true;
        private OnMoveMarkerPrototype onMoveMarker;
        private PointF position;

        /// <summary>
        /// Add and remove are lock-free: each builds a new combined delegate and swaps it in only
        /// if the field still holds the value just read, otherwise retrying with the newer value.
        /// </summary>
        public event OnMoveMarkerPrototype OnMoveMarker
        {
            add
            {
                OnMoveMarkerPrototype prototype;
                OnMoveMarkerPrototype prototype2 = this.onMoveMarker;
                do
                {
                    prototype = prototype2;
                    OnMoveMarkerPrototype prototype3 = (OnMoveMarkerPrototype) Delegate.Combine(prototype, value);
                    // CompareExchange returns the value that was in the field; the loop ends only
                    // when that equals the snapshot used to build the new delegate.
                    prototype2 = Interlocked.CompareExchange<OnMoveMarkerPrototype>(ref this.onMoveMarker, prototype3, prototype);
                }
                while (prototype2 != prototype);
            }
            remove
            {
                OnMoveMarkerPrototype prototype;
                OnMoveMarkerPrototype prototype2 = this.onMoveMarker;
                do
                {
                    prototype = prototype2;
                    OnMoveMarkerPrototype prototype3 = (OnMoveMarkerPrototype) Delegate.Remove(prototype, value);
                    prototype2 = Interlocked.CompareExchange<OnMoveMarkerPrototype>(ref this.onMoveMarker, prototype3, prototype);
                }
                while (prototype2 != prototype);
            }
        }

        /// <summary>
        /// Subscribers see the requested point before ApplyMove runs, so they observe the marker's
        /// state from before the move.
        /// </summary>
        public void NotifyMove(PointF position)
        {
            if (this.onMoveMarker != null)
            {
                this.onMoveMarker(position);
            }
            this.ApplyMove(position);
        }

        /// <summary>
        /// Extension point for subclasses; the base marker ignores moves, so NotifyMove alone does
        /// not change Position here.
        /// </summary>
        protected virtual void ApplyMove(PointF position)
        {
        }

        public virtual PointF Position
        {
            get
            {
                return this.position;
            }
            set
            {
                this.position = value;
            }
        }

        public delegate void OnMoveMarkerPrototype(PointF position);

        /// <summary>
        /// Empty refresh hook that subclasses override.
        /// </summary>
        public virtual void Update()
        {
        }

        public virtual bool Visible
        {
            get
            {
                return this.visible;
            }
            set
            {
                this.visible = value;
            }
        }
    }
}
