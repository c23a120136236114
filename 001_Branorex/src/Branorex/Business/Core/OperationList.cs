using System.Collections.Generic;

namespace Branorex.Business.Core
{
	/// <summary>
	/// A named list of settings to choose from, with the one chosen.
	/// </summary>
	public class OperationList
	{
		public OperationList(string name) : this(name, new Operation[0])
		{
		}

		public OperationList(string name, IEnumerable<Operation> operations)
		{
			this.Name = name;
			this.Operations = new List<Operation>(operations);
		}

		public string Name { get; private set; }

		public List<Operation> Operations { get; private set; }

		public Operation SelectedOperation { get; set; }
	}
}
