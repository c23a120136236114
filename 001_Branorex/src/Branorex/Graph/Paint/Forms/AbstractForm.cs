/*
 * Serializable base for drawable shapes that holds a size, an optional deflate width and a marker
 * list that is refreshed lazily. Changing Size or raising a property change sets MarkersDirty.
 * Reading Markers calls UpdateGroupProperties, which reruns UpdateMarkersData only while that flag
 * is set and then clears it. Subclasses fill the list in InitializeMarkers, produce the outline in
 * CreateGraphicsPath, and can rely on GetBounds and CopyTo.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using Branorex.Patterns;

namespace Branorex.Graph.Paint.Forms
{
    /// <summary>
    /// The XmlInclude entries list the subclasses so XmlSerializer can write and read them through
    /// an AbstractForm reference.
    /// </summary>
    [XmlRoot("AbstractForm")]
    [XmlInclude(typeof(FormCurvedRectangle))]
    [XmlInclude(typeof(FormFlowerStar))]
    [XmlInclude(typeof(FormEllipse))]
    [XmlInclude(typeof(FormShield))]
    [XmlInclude(typeof(FormRectangle))]
    [XmlInclude(typeof(FormParalellogram))]
    [XmlInclude(typeof(FormDialog))]
    [XmlInclude(typeof(FormCorner))]
    [XmlInclude(typeof(FormArrow))]
    [XmlInclude(typeof(FormBulletArrow))]
    [XmlInclude(typeof(FormRing))]
    [XmlInclude(typeof(FormFlag))]
    public abstract class AbstractForm : PropertyBase, ICloneable
    {
        protected const float Offset = 9f;
        private SizeF _size;

        private MarkersList _markersList = new MarkersList();

        /// <summary>
        /// Starts as true so the first read of Markers runs UpdateMarkersData once.
        /// </summary>
        protected bool MarkersDirty = true;

        protected AbstractForm()
        {
            // This is a virtual call from the base constructor, so a subclass override runs before
            // that subclass's constructor body.
            this.InitializeMarkers(this._markersList);
        }

        [XmlElement("Size")]
        public virtual SizeF Size
        {
            get
            {
                return this._size;
            }
            set
            {
                // An unchanged size returns early, so the markers are not marked stale without
                // need.
                if (this._size == value)
                {
                    return;
                }

                this._size = value;
                this.MarkersDirty = true;
            }
        }

        [XmlIgnore]
        public MarkersList Markers
        {
            get
            {
                this.UpdateGroupProperties();
                return this._markersList;
            }
        }

        [XmlIgnore]
        public float DeflateWidth { get; set; }

        #region ICloneable Members

        public abstract object Clone();

        #endregion

        protected virtual void InitializeMarkers(MarkersList markersList)
        {
        }

        protected virtual void UpdateMarkersData(MarkersList markersList)
        {
            foreach (Marker marker in this._markersList)
            {
                marker.Update();
            }
        }

        protected AbstractForm CopyTo(AbstractForm form)
        {
            // Copies only Size and returns the same instance, so a Clone override can chain the
            // call.
            form.Size = this.Size;
            return form;
        }

        public void UpdateGroupProperties()
        {
            if (this.MarkersDirty)
            {
                this.UpdateMarkersData(this._markersList);
                this.MarkersDirty = false;
            }
        }

        public abstract GraphicsPath CreateGraphicsPath(PointF position);

        protected virtual RectangleF GetBounds(PointF position)
        {
            RectangleF glassBounds = RectangleF.Empty;

            glassBounds = new RectangleF(position, this.Size);

            // For example, Size 100x50 with DeflateWidth 10 gives Inflate(-5, -5), which moves the
            // origin by 5 each way and leaves 90x40; a zero or negative width leaves the rectangle
            // unchanged.
            if (this.DeflateWidth > 0)
            {
                float halfWidth = this.DeflateWidth / 2;
                glassBounds.Inflate(-halfWidth, -halfWidth);
            }

            return glassBounds;
        }

        protected override void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change marks the markers stale before the base class handles the
            // change.
            this.MarkersDirty = true;
            base.OnPropertyChanged(sender, e);
        }
    }
}
