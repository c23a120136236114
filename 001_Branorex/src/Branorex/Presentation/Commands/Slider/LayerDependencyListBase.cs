namespace Branorex.Presentation.Commands.Slider
{
	/// <summary>
	/// A layer list whose entries are settings that depend on what the layer can do.
	/// </summary>
	public abstract class LayerDependencyListBase : ImageLayerListBase
	{
		public bool IsAllowed(Business.Operation operation)
		{
			return this.IsOperationAllowed(operation);
		}

		protected virtual bool IsOperationAllowed(Business.Operation operation)
		{
			return true;
		}
	}
}
