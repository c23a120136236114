/*
 * Creates an IDropDown for an owner control and offers a parameterless CloseAll call.
 */
using System.Windows.Forms;

namespace App.Events;

public interface IDropDownFactory
{
	IDropDown CreateDropDown(Control owner);

	void CloseAll();
}
