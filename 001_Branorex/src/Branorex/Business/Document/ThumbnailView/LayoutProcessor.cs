/*
 * Turns a layout description into glyphs: a layout becomes a "Layout" glyph, a row a "LayoutRow"
 * glyph and a column a "LayoutCell" glyph, nested in the same shape. Process enumerates a layout's
 * items and passes each to the matching Build method. Each Build method calls Process again on its
 * own item, so the tree is built depth first. Row heights and column widths become percentage
 * style strings.
 */
using System.Collections;
using System.Collections.Generic;
using Branorex.Business.Document;
using Branorex.Business.Document.Style;
using Branorex.Business.Document.Template;
using Branorex.Business.Glyphs;
using Branorex.Business.Glyphs.Selectors;
using Branorex.Business.Layout;
using Branorex.Patterns;
using System.Globalization;

namespace Branorex.Business.Document.ThumbnailView
{
        public static class LayoutProcessor
        {

            public static Glyph BuildLayout(Document document, ILayout iLayout, Glyph glyph)
            {

                // A null document is replaced with a fresh one, and the returned glyph then
                // belongs to that new document.
                if (document == null)
                    document = new Document();

                Glyph layoutGlyph = document.CreateGlyph("Layout");
                // The subtree is filled before it is attached, either to the given parent glyph or
                // directly to the document.
                Process(document, iLayout, layoutGlyph);

                if (glyph != null)
                    glyph.AppendChild(layoutGlyph);
                else 
                    document.AppendChild(layoutGlyph);


                return layoutGlyph;
            }


            private static void Process(Document document, object layoutItem, Glyph glyph)
            {

                IEnumerator items = null;
                // A LayoutItem contributes its nested Layout if it has one, and an ILayout is
                // enumerated itself; anything else leaves items null and adds nothing.
                if (layoutItem is LayoutItem)
                {
                    LayoutItem item = (LayoutItem) layoutItem;
                    if (item.Layout != null)
                        items = item.Layout.GetEnumerator();
                }
                else if (layoutItem is ILayout)
                    items = ((ILayout) layoutItem).GetEnumerator();

                if (items != null)
                {
                    while (items.MoveNext())
                    {
                        object item = items.Current;
                        // The first matching type test wins, so an item that matches several types
                        // takes the earliest branch; an item that matches none of them throws.
                        if (item is RowLayout)
                            BuildRowLayout(document, (RowLayout)item, glyph);
                        else if (item is ColumnLayout)
                            BuildColumnLayout(document, (ColumnLayout)item, glyph);
                        else if (item is Column)
                            BuildColumn(document, (Column)item, glyph);
                        else if (item is Row)
                            BuildRow(document, (Row)item, glyph);
                        else if (item is ILayout)
                            BuildLayout(document, (ILayout) item, glyph);
                        else throw new BranorexBusinessException("LayoutProcessor.Process: invalid item type finded.");
                    }
                }
            }



            public static Glyph BuildRowLayout(Document document, RowLayout rowLayout, Glyph glyph)
            {
                // No wrapper glyph is made here: the rows are appended straight to the given
                // glyph, and the method returns null.
                if (rowLayout.Count > 0)
                {
                    foreach (Row item in rowLayout)
                    {
                        BuildRow(document, item, glyph);
                    }
                }

                return null;
            }

            public static Glyph BuildRow(Document document, Row row, Glyph glyph)
            {
                Glyph childGlyph = glyph.AppendChild(document.CreateGlyph("LayoutRow"));
                // Only a positive height is written, as invariant-culture text plus "%", so 25
                // becomes "25%"; zero leaves the style height unset.
                if (row.Height > 0)
                    childGlyph.Style.Height = row.Height.ToString(CultureInfo.InvariantCulture) + "%";

                if (!string.IsNullOrEmpty(row.Id))
                    childGlyph.Id = row.Id;

                Process(document, row, childGlyph);

                return childGlyph;
            }

            public static Glyph BuildColumnLayout(Document document, ColumnLayout columnLayout, Glyph glyph)
            {
                if (columnLayout.Count > 0)
                {
                    foreach (Column item in columnLayout)
                    {
                        BuildColumn(document, item, glyph);
                    }
                }

                return null;
            }

            public static Glyph BuildColumn(Document document, Column column, Glyph glyph)
            {
                Glyph childGlyph = glyph.AppendChild(document.CreateGlyph("LayoutCell"));
                if (column.Width > 0)
                    childGlyph.Style.Width = column.Width.ToString(CultureInfo.InvariantCulture) + "%";

                if (!string.IsNullOrEmpty(column.Id))
                    childGlyph.Id = column.Id;

                // Process then adds the column's nested content when the column is a LayoutItem or
                // an ILayout with items.
                Process(document, column, childGlyph);

                return childGlyph;
            }
        }
}
