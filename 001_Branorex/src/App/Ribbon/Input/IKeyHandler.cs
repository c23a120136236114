/*
 * Maps a Keys value to a ProcessKeyResult from Branorex.Ribbon.
 */
using System.Windows.Forms;
using Branorex.Ribbon;

namespace App.Ribbon.Input;

public interface IKeyHandler
{
	ProcessKeyResult ProcessKey(Keys keys);
}
