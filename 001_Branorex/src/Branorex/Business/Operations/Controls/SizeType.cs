/*
 * Operation with one configurable flag, exposed to configuration under the name IsFixedWidth.
 */
namespace Branorex.Business.Operations.Controls
{
	using App.Delegates;

	public class SizeType : Operation
	{
		public SizeType()
		{
		}

		protected override void InitializeAttributes()
		{
			base.InitializeAttributes();

			// Defaults to false once base attributes are initialized.
			this.IsFixed = false;
		}

		[Configurable(Name = "IsFixedWidth")]
		public bool IsFixed
		{
			get;
			set;
		}
	}
}
