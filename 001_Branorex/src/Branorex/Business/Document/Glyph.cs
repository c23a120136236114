/*
 * Models a node of a document tree: each Glyph has a type string, an optional Id, a style pair, a
 * parent link and an ordered list of children. Insertion goes through InsertChild. It adds the
 * node to this glyph's child list and then calls ChangeParent, which takes the node out of its
 * previous parent's list and raises ParentGlyphChanged. RemoveChild uses the same path with a null
 * parent. Child lists are read and changed under a lock on the OwnerDocument, or on the glyph's
 * own lock object when there is no document, so glyphs of one document share a single lock. Clones
 * copy fields memberwise, get fresh styles and child lists, and are built without firing events,
 * while the Xml property writes the subtree out as markup.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Xml.Schema;
using System.Xml.Serialization;

using Branorex.Business.Document.Style;

using SysXml = System.Xml;

namespace Branorex.Business.Document
{
    [Serializable]
    [DebuggerDisplay("Glyph: GlyphType = {GlyphType}, Id = {Id}, ChildGlyphs.Count = {ChildGlyphs.Count}")]
    public class Glyph : IDisposable
    {
        #region events

        /// <summary>
        /// Raised from ChangeParent, inside the tree lock, after ParentGlyph already holds the new
        /// parent; the args carry the old one.
        /// </summary>
        public event EventHandler<ParentGlyphChangedEventArgs> ParentGlyphChanged;
        
        #endregion

        #region fields

        /// <summary>
        /// Ordered children, read and changed under the tree lock; ChildGlyphs takes its ToArray
        /// snapshot without that lock.
        /// </summary>
        private List<Glyph> _childGlyphs;
        /// <summary>
        /// Fallback lock for glyphs without an OwnerDocument; MemberwiseClone copies this
        /// reference, so a clone shares the lock with its source.
        /// </summary>
        private object _lockThis = new object();

        #endregion

        #region construction

        public Glyph(Document document, string type)
        {
            _childGlyphs = new List<Glyph>();

            OwnerDocument = document;

            // A null type is stored as "#unknown", so GlyphType starts out non-null.
            GlyphType = type ?? "#unknown";

            // With a document that has no stylesheet, Style and ComputedStyle stay null, and
            // CloneGlyph and Xml will then fail on them.
            if ((document != null) && (document.Stylesheet == null))
            {
                return;
            }

            Style = new GlyphStyle(this);
            ComputedStyle = new GlyphComputedStyle(this);
        }

        #endregion

        #region core interface

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes only this glyph's two style objects and sets them to null; children, the parent
        /// link and event handlers are left as they are.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (ComputedStyle != null)
                {
                    ComputedStyle.Dispose();
                }
                ComputedStyle = null;

                if (Style != null)
                {
                    Style.Dispose();
                }
                Style = null;
            }
        }   

        #endregion

        #region .net profile stuffs

        public Document OwnerDocument { get; protected set; }
        public string GlyphType { get; set; }
        public GlyphComputedStyle ComputedStyle { get; private set; }
        public GlyphStyle Style { get; set; }

        #endregion

        #region internal profile stuffs

        public string Id { get; set; }

        public bool HasChildGlyphs()
        {
            lock (OwnerDocument ?? _lockThis)
            {
                return (_childGlyphs.Count != 0);
            }
        }

        /// <summary>
        /// The base rule permits any placement; subclasses may override it to restrict where a
        /// glyph may go.
        /// </summary>
        public virtual bool IsAllowedPlace(Glyph root, Glyph container, Glyph refChild)
        {
            return true;
        }

        /// <summary>
        /// Set only by ChangeParent and the clone methods; null for roots and for new or removed
        /// glyphs.
        /// </summary>
        public Glyph ParentGlyph { get; private set; }

        public Glyph NextSibling
        {
            get
            {
                if (ParentGlyph == null)
                {
                    return null;
                }

                lock (OwnerDocument ?? _lockThis)
                {
                    List<Glyph> list = this.ParentGlyph._childGlyphs;
                    // Finds this glyph's index by a linear IndexOf scan: with children [A, B, C],
                    // B yields C and C yields null.
                    int nextIndex = ParentGlyph._childGlyphs.IndexOf(this) + 1;

                    return nextIndex < list.Count ? list[nextIndex] : null;
                }
            }
        }

        public Glyph PreviousSibling
        {
            get
            {
                if (ParentGlyph == null)
                {
                    return null;
                }

                lock (OwnerDocument ?? _lockThis)
                {
                    List<Glyph> list = this.ParentGlyph._childGlyphs;

                    // For the first child IndexOf gives 0, so previousIndex is -1 and the result
                    // is null.
                    int previousIndex = ParentGlyph._childGlyphs.IndexOf(this) - 1;

                    return previousIndex > -1 ? list[previousIndex] : null;
                }
            }
        }

        public ReadOnlyCollection<Glyph> ChildGlyphs
        {
            // Returns a copy taken at call time, so callers can iterate while the tree changes;
            // later inserts and removals do not appear in it.
            get { return new ReadOnlyCollection<Glyph>(_childGlyphs.ToArray()); }
        }

        public Glyph FirstChild
        {
            get
            {
                lock (OwnerDocument ?? _lockThis)
                {
                    return _childGlyphs.Count > 0 ? _childGlyphs[0] : null;
                }
            }
        }

        public Glyph LastChild
        {
            get
            {
                lock (OwnerDocument ?? _lockThis)
                {
                    return _childGlyphs.Count > 0 ? _childGlyphs[_childGlyphs.Count - 1] : null;
                }
            }
        }

        /// <summary>
        /// A glyph may only join a tree of its own document, while a parent without a document
        /// accepts any child. The child enters this list before ChangeParent takes it out of its
        /// old parent's list.
        /// </summary>
        protected virtual Glyph InsertChild(int index, Glyph newChild)
        {
            if ((OwnerDocument != null) && (newChild.OwnerDocument != OwnerDocument))
            {
                throw new DocumentException("Cannot insert child because it belongs to another document.");
            }

            lock (OwnerDocument ?? _lockThis)
            {
                _childGlyphs.Insert(index, newChild);
            }

            // When reached through AppendChild, InsertBefore or InsertAfter, the caller still
            // holds the tree lock here, because Monitor locks are re-entrant.
            newChild.ChangeParent(this);

            return newChild;
        }

        public Glyph AppendChild(Glyph newChild)
        {
            lock (OwnerDocument ?? _lockThis)
            {
                return InsertChild(_childGlyphs.Count, newChild);
            }
        }

        public Glyph InsertBefore(Glyph newChild, Glyph refChild)
        {
            lock (OwnerDocument ?? _lockThis)
            {
                // A null refChild appends. A refChild not in the list makes IndexOf return -1, and
                // List.Insert then throws ArgumentOutOfRangeException.
                return (refChild == null)
                           ? InsertChild(_childGlyphs.Count, newChild)
                           : InsertChild(_childGlyphs.IndexOf(refChild), newChild);
            }
        }

        public Glyph InsertAfter(Glyph newChild, Glyph refChild)
        {
            lock (OwnerDocument ?? _lockThis)
            {
                // A null refChild appends; a refChild not in the list gives -1 + 1 = 0, so
                // newChild is inserted first.
                return (refChild == null)
                           ? InsertChild(_childGlyphs.Count, newChild)
                           : InsertChild(_childGlyphs.IndexOf(refChild) + 1, newChild);
            }
        }

        /// <summary>
        /// Detaches oldChild from whatever parent its ParentGlyph names, without checking that this
        /// glyph is that parent.
        /// </summary>
        public virtual Glyph RemoveChild(Glyph oldChild)
        {
            oldChild.ChangeParent(null);

            return oldChild;
        }

        private void ChangeParent(Glyph newParent)
        {
            // The old parent is kept so that its list can be cleaned and it can be reported in the
            // event.
            Glyph previousParentGlyph = ParentGlyph;

            // Assigned before the lock is taken, so an event handler already sees the new parent
            // in ParentGlyph.
            ParentGlyph = newParent;

            lock (OwnerDocument ?? _lockThis)
            {
                if (previousParentGlyph != null)
                {
                    // Removes by reference from the old parent's list; the new parent's list
                    // already holds the glyph from InsertChild.
                    previousParentGlyph._childGlyphs.Remove(this);
                }

                if (ParentGlyphChanged != null)
                {
                    ParentGlyphChanged(this, new ParentGlyphChangedEventArgs(previousParentGlyph));
                }
            }
        }

        public Glyph CloneGlyph()
        {
            return CloneGlyph(true);
        }

        public virtual Glyph CloneGlyph(bool recursively)
        {
            // MemberwiseClone keeps Id, GlyphType, OwnerDocument and the lock object as they are;
            // the lines after replace the parent link, handlers, styles and child list, which must
            // not be shared with the source.
            Glyph glyph = (Glyph)this.MemberwiseClone();
            glyph.ParentGlyph = null;
            // Cleared so that the source's subscribers are not notified about changes to the
            // clone.
            glyph.ParentGlyphChanged = null;
            glyph.Style = Style.Copy(glyph);
            glyph.ComputedStyle = (GlyphComputedStyle)ComputedStyle.Copy(glyph);
            glyph._childGlyphs = new List<Glyph>();
            // With recursively false the copy has no children at all, not even shared ones.
            if (recursively)
            {
                lock (OwnerDocument ?? _lockThis)
                {
                    foreach (var child in _childGlyphs)
                    {
                        glyph._childGlyphs.Add(child.CloneGlyphRecursively(glyph));
                    }
                }
            }
            return glyph;
        }

        /// <summary>
        /// Sets ParentGlyph directly instead of calling ChangeParent, so no events fire while the
        /// copied subtree is built; every level below is copied.
        /// </summary>
        protected virtual Glyph CloneGlyphRecursively(Glyph parent)
        {
            Glyph glyph = (Glyph)this.MemberwiseClone();
            glyph.ParentGlyph = parent;
            glyph.ParentGlyphChanged = null;
            glyph.Style = Style.Copy(glyph);
            glyph.ComputedStyle = (GlyphComputedStyle)ComputedStyle.Copy(glyph);
            glyph._childGlyphs = new List<Glyph>();

            lock (OwnerDocument ?? _lockThis)
            {
                foreach (Glyph child in _childGlyphs)
                {
                    glyph._childGlyphs.Add(child.CloneGlyphRecursively(glyph));
                }
            }
            return glyph;
        }

        /// <summary>
        /// Returns the first glyph yielded by Walker.Ancestors for this glyph whose Id equals id by
        /// string value, or null when none matches.
        /// </summary>
        public Glyph FindGlyphById(string id)
        {
            lock (OwnerDocument ?? _lockThis)
            {
                foreach (Glyph glyph in Walker.Ancestors(this))
                {
                    if (id == glyph.Id)
                    {
                        return glyph;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Walks the children in order, testing each child and then the first result of
        /// FindGlyphsByType on that child before moving to the next; returns null when nothing
        /// matches.
        /// </summary>
        public Glyph FindGlyphByType(string type)
        {
            lock (OwnerDocument ?? _lockThis)
            {
                foreach (Glyph glyph in _childGlyphs)
                {
                    if (glyph.GlyphType == type)
                    {
                        return glyph;
                    }

                    Glyph[] findGlyphsByType = glyph.FindGlyphsByType(type);
                    if (findGlyphsByType.Length > 0)
                    {
                        return findGlyphsByType[0];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Collects, in the order Walker.Ancestors yields them, the glyphs with the given type;
        /// returns an empty array, not null, when none match.
        /// </summary>
        public Glyph[] FindGlyphsByType(string type)
        {
            List<Glyph> list = new List<Glyph>();

            lock (OwnerDocument ?? _lockThis)
            {
                foreach (Glyph glyph in Walker.Ancestors(this))
                {
                    if (glyph.GlyphType == type)
                    {
                        list.Add(glyph);
                    }
                }
            }

            return list.ToArray();
        }

        public string Xml
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                SaveGlyphToString(this, sb);

                return sb.ToString();
            }
        }

        /// <summary>
        /// Writes &lt;type style="..." id="..."&gt;children&lt;/type&gt;, or the self-closing
        /// &lt;type .../&gt; when there are no children; an attribute is left out when its value is
        /// empty, and children are written in list order by recursion.
        /// </summary>
        private static void SaveGlyphToString(Glyph glyph, StringBuilder sb)
        {
            sb.Append('<');
            sb.Append(glyph.GlyphType);

            string style = glyph.Style.ToString();

            if (style.Length > 0)
            {
                sb.Append(" style=\"");
                sb.Append(style);
                sb.Append('"');
            }

            string id = glyph.Id;

            if (!string.IsNullOrEmpty(id))
            {
                sb.Append(" id=\"");
                sb.Append(id);
                sb.Append('"');
            }

            if (glyph.ChildGlyphs.Count == 0)
            {
                sb.Append('/');
                sb.Append('>');
                return;
            }

            sb.Append('>');

            foreach (Glyph child in glyph.ChildGlyphs)
            {
                Glyph.SaveGlyphToString(child, sb);
            }
            sb.Append("</");
            sb.Append(glyph.GlyphType);
            sb.Append(">");
        }
        #endregion
    }
}
