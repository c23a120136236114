/*
 * Extends ITextRenderer. It builds one IRibbonItem from a RibbonButtonList and lays out a control
 * either freely or inside given bounds.
 */
using System.Drawing;
using System.Windows.Forms;
using Branorex.Ribbon;
using App.Ribbon.Text;

namespace App.Events;

public interface IRibbonLayout : ITextRenderer
{
	IRibbonItem BuildButtons(RibbonButtonList buttons);

	void LayoutControl(Control control);

	void LayoutControlInBounds(Control control, Rectangle bounds);
}
