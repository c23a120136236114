/*
 * Event delegate taking a sender and a plain EventArgs.
 */
using System;

namespace App.Events
{
	public delegate void GenericEventHandler(object sender, EventArgs e);
}
