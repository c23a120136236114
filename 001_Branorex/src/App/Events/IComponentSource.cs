/*
 * Returns an enumerable sequence of Component objects when GetComponents is called.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace App.Events;

internal interface IComponentSource
{
	IEnumerable<Component> GetComponents();
}
