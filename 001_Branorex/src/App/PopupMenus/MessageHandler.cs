/*
 * Message callback taking a sender and a Message by reference, so handlers can change the message
 * the caller sees.
 */
using System.Windows.Forms;

namespace App.PopupMenus
{
	internal delegate void MessageHandler(object sender, ref Message m);
}
