/*
 * Turns an XML table description into a tree of layout actions. ParseTable makes one child per Row
 * element. ParseRow adds one child per Cell plus a fixed series of row style actions, and
 * ParseCell builds a fixed series of cell style actions. The private Read helpers turn attributes
 * into parameter objects and edge-keyed dictionaries for the action constructors. Every style
 * action is always created, with its enable flag set by whether the matching element exists, so a
 * missing element gives a disabled action rather than no action.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using Branorex.Business.Layout.Actions;
using Branorex.Business.Layout.Actions.Parameters;
using CSS = Branorex.Business.Operations.CSS;

namespace Branorex.Business.Layout
{
    public static class ActionBuilder
    {
        /// <summary>
        /// Row children are found with an unprefixed XPath name, which matches only elements in no
        /// namespace. They are added in document order, and a table with no rows gives an empty
        /// ComplexAction.
        /// </summary>
        public static ComplexAction ParseTable(XPathNavigator xpathNavigator)
        {
            var action = new ComplexAction();

            var rows = xpathNavigator.Select("Row");
            foreach (XPathNavigator rowNavigator in rows)
            {
                action.Actions.Add(ParseRow(rowNavigator));
            }

            return action;
        }

        public static ComplexAction ParseRow(XPathNavigator xpathNavigator)
        {
            // A non-empty flow attribute makes the container a FlowAction carrying that value;
            // otherwise it is a plain ComplexAction. The cast lets both branches share one type.
            var flow = xpathNavigator.GetAttribute("flow", xpathNavigator.NamespaceURI);
            var result = string.IsNullOrEmpty(flow) ? new ComplexAction() : (ComplexAction)new FlowAction(flow);

            var cells = xpathNavigator.Select("Cell");
            if (cells.Count > 0)
            {
                foreach (XPathNavigator cellxpathNavigator in cells)
                {
                    result.Actions.Add(ParseCell(cellxpathNavigator));                    
                }
            }
            else
            {
                // A row with no Cell elements still gets one cell action, built from an empty
                // document where every lookup finds nothing, so all its style actions are
                // disabled.
                result.Actions.Add(ParseCell(null));                              
            }

            // Style actions follow the cells in a fixed order: border, spacing, margin, radius,
            // separator, fill, transparency. Each multi-element style reads every matching child,
            // keyed by its edge.
            var border = xpathNavigator.Select("Border");
            var borderAction = ReadBorderParameters(border);
            result.Actions.Add(new SetRowBorder(borderAction, border.Count > 0));

            var spacing = xpathNavigator.Select("Spacing");
            var spacingAction = ReadParameters(spacing, "spacing");
            result.Actions.Add(new SetSpacing(spacingAction, spacing.Count > 0));

            var margin = xpathNavigator.Select("Margin");
            var marginAction = ReadParameters(margin, "margin");
            result.Actions.Add(new SetMarginAction(marginAction, margin.Count > 0));

            var radius = xpathNavigator.Select("Radius");
            var radiusAction = ReadParameters(radius, "radius");
            result.Actions.Add(new SetRowBorderRadius(radiusAction, radius.Count > 0));

            var separator = xpathNavigator.Select("Separator");
            var separatorAction = ReadSeparator(separator);
            result.Actions.Add(new SetSeparator(separatorAction, separator.Count > 0));

            // Only the first Fill and the first Transparency element are read. Their presence
            // alone sets the enable flag, even when their attributes are empty.
            var colorNavigator = xpathNavigator.SelectSingleNode("Fill");
            var color = ReadColorSimple(colorNavigator);
            result.Actions.Add(new SetRowBackgroundColor(color, colorNavigator != null));

            var transparencyNavigator = xpathNavigator.SelectSingleNode("Transparency");
            var transparency = ReadTransparency(transparencyNavigator);
            result.Actions.Add(new SetRowBackgroundTransparency(transparency, transparencyNavigator != null));

            return result;
        }

        public static ComplexAction ParseCell(XPathNavigator xpathNavigator)
        {
            // Null means there is no Cell element. An empty document navigator gives empty
            // selections, null single-node lookups and empty attributes, so the code below needs
            // no further null checks.
            if (xpathNavigator == null)
            {
                xpathNavigator = new XmlDocument().CreateNavigator();
            }

            var flow = xpathNavigator.GetAttribute("flow", xpathNavigator.NamespaceURI);
            var result = string.IsNullOrEmpty(flow) ? new ComplexAction() : (ComplexAction)new FlowAction(flow);

            var border = xpathNavigator.Select("Border");
            var borderAction = ReadBorderParameters(border);
            result.Actions.Add(new SetCellBorder(borderAction, border.Count > 0));

            var padding = xpathNavigator.Select("Padding");
            var paddingAction = ReadParameters(padding, "padding");
            result.Actions.Add(new SetPaddingAction(paddingAction, padding.Count > 0));

            var radius = xpathNavigator.Select("Radius");
            var radiusAction = ReadParameters(radius, "radius");
            result.Actions.Add(new SetCellBorderRadius(radiusAction, radius.Count > 0));

            var colorNavigator = xpathNavigator.SelectSingleNode("Fill");
            var color = ReadColorSimple(colorNavigator);
            result.Actions.Add(new SetCellBackgroundColor(color, colorNavigator != null));

            var transparencyNavigator = xpathNavigator.SelectSingleNode("Transparency");
            var transparency = ReadTransparency(transparencyNavigator);
            result.Actions.Add(new SetCellBackgroundTransparency(transparency, transparencyNavigator != null));

            return result;
        }

        /// <summary>
        /// Parses the value attribute as a byte (0 to 255). A missing element, a missing attribute,
        /// or text such as "300" or "-1" all return 0, so null is never returned.
        /// </summary>
        private static byte? ReadTransparency(XPathNavigator xpathNavigator)
        {
            if (xpathNavigator != null)
            {
                var val = xpathNavigator.GetAttribute("value", xpathNavigator.NamespaceURI);
                byte result;
                if (byte.TryParse(val, out result))
                {
                    return result;
                }
            }
            return 0;
        }

        /// <summary>
        /// Only the color string is copied into Value, and Color stays null here. A missing or
        /// empty attribute leaves Value null.
        /// </summary>
        private static ColorParameter ReadColorSimple(XPathNavigator xpathNavigator)
        {
            var result = new ColorParameter();

            if (xpathNavigator != null)
            {
                var color = xpathNavigator.GetAttribute("color", xpathNavigator.NamespaceURI);

                if (!string.IsNullOrEmpty(color))
                {
                    result.Value = color;
                }
            }
            return result;
        }

        /// <summary>
        /// Builds one SeparatorParameter per element, keyed by its edge attribute or "all";
        /// marginEdge also defaults to "all". Width and margin go through Convert.ToInt32, which
        /// throws on non-numeric text. Style must name a CSS.BorderLineStyle member, matched
        /// case-sensitively by Enum.Parse. Two elements with the same edge, such as two with no
        /// edge attribute, make Dictionary.Add throw.
        /// </summary>
        private static Dictionary<string, SeparatorParameter> ReadSeparator(XPathNodeIterator xpathNodeIterator)
        {
            var result = new Dictionary<string, SeparatorParameter>();

            if (xpathNodeIterator != null)
            {
                const string defaultEdge = "all";
                const string defaultMarginEdge = "all";

                foreach (XPathNavigator child in xpathNodeIterator)
                {
                    var edge = defaultEdge;
                    var marginEdge = defaultMarginEdge;
                    var ns = child.NamespaceURI;

                    var sp = new SeparatorParameter();

                    var width = child.GetAttribute("width", ns);
                    var style = child.GetAttribute("style", ns);
                    var color = child.GetAttribute("color", ns);

                    var margin = child.GetAttribute("margin", ns);

                    sp.Line.Width = string.IsNullOrEmpty(width) ? null : (int?) Convert.ToInt32(width);
                    sp.Line.Style = string.IsNullOrEmpty(style) ? null : (CSS.BorderLineStyle?)Enum.Parse(typeof (CSS.BorderLineStyle), style);

                    if (!string.IsNullOrEmpty(color))
                    {
                        sp.Line.Color.Value = color;
                    }

                    sp.Margin = string.IsNullOrEmpty(margin) ? null : (int?)Convert.ToInt32(margin);

                    var edgeValue = child.GetAttribute("edge", ns);
                    if (!string.IsNullOrEmpty(edgeValue))
                    {
                        edge = edgeValue;
                    }

                    var marginEdgeValue = child.GetAttribute("marginEdge", ns);
                    if (!string.IsNullOrEmpty(marginEdgeValue))
                    {
                        marginEdge = marginEdgeValue;
                    }

                    sp.MarginEdge = marginEdge;

                    result.Add(edge, sp);
                }
            }

            return result;
        }

        /// <summary>
        /// Reads one integer per element from the attribute named attributeName, keyed by edge or
        /// "all". For example, &lt;Padding padding="4" edge="left"/&gt; gives {"left": 4}, and a
        /// bare &lt;Padding/&gt; gives {"all": null}. Non-numeric text and repeated edges both
        /// throw.
        /// </summary>
        private static Dictionary<string, int?> ReadParameters(XPathNodeIterator xpathNodeIterator, string attributeName)
        {
            var result = new Dictionary<string, int?>();

            if (xpathNodeIterator != null)
            {
                const string defaultEdge = "all";

                foreach (XPathNavigator child in xpathNodeIterator)
                {
                    var edge = defaultEdge;

                    var text = child.GetAttribute(attributeName, child.NamespaceURI);
                    var value = string.IsNullOrEmpty(text) ? null : (int?)Convert.ToInt32(text);

                    var edgeValue = child.GetAttribute("edge", child.NamespaceURI);
                    if (!string.IsNullOrEmpty(edgeValue))
                    {
                        edge = edgeValue;
                    }

                    result.Add(edge, value);
                }
            }

            return result;
        }

        /// <summary>
        /// Maps each Border element to a BorderParameter keyed by its edge attribute or "all". A
        /// repeated edge throws in Dictionary.Add.
        /// </summary>
        private static Dictionary<string, BorderParameter> ReadBorderParameters(XPathNodeIterator xpathNodeIterator)
        {
            var result = new Dictionary<string, BorderParameter>();

            if (xpathNodeIterator != null)
            {
                const string defaultEdge = "all";

                foreach (XPathNavigator child in xpathNodeIterator)
                {
                    var edge = defaultEdge;

                    var parameter = ReadBorderParameter(child);

                    var edgeValue = child.GetAttribute("edge", child.NamespaceURI);
                    if (!string.IsNullOrEmpty(edgeValue))
                    {
                        edge = edgeValue;
                    }

                    result.Add(edge, parameter);
                }
            }

            return result;
        }

        /// <summary>
        /// Width goes through Convert.ToInt32 and style through a case-sensitive Enum.Parse, so bad
        /// text throws instead of being ignored. An absent width or style stays null, and color is
        /// assigned only when non-empty.
        /// </summary>
        private static BorderParameter ReadBorderParameter(XPathNavigator xpathNavigator)
        {
            var result = new BorderParameter();

            if (xpathNavigator != null)
            {
                var width = xpathNavigator.GetAttribute("width", xpathNavigator.NamespaceURI);
                var style = xpathNavigator.GetAttribute("style", xpathNavigator.NamespaceURI);
                var color = xpathNavigator.GetAttribute("color", xpathNavigator.NamespaceURI);

                result.Width = string.IsNullOrEmpty(width) ? null : (int?)Convert.ToInt32(width);
                result.Style = string.IsNullOrEmpty(style) ? null : (CSS.BorderLineStyle?)Enum.Parse(typeof (CSS.BorderLineStyle), style);

                if (!string.IsNullOrEmpty(color))
                {
                    result.Color.Value = color;
                }
            }
            return result;
        }
    }
}
