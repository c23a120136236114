namespace App.Ribbon.Painting;

internal interface IParentObjectHolder
{
	/// <summary>
	/// Settable reference to a Class595 parent.
	/// </summary>
	Class595 ParentObject { get; set; }
}
