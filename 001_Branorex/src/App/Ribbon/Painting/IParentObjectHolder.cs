namespace App.Ribbon.Painting;

internal interface IParentObjectHolder
{
	/// <summary>
	/// Settable reference to an ObjectViewInfo parent.
	/// </summary>
	ObjectViewInfo ParentObject { get; set; }
}
