/*
 * Sealed OperationList that adds no behavior; both constructors pass the name and optional
 * operations straight to the base.
 */
using System.Collections.Generic;

namespace Branorex.Business.Core
{
	public sealed class FixedList : OperationList
	{
		public FixedList(string name) : base(name)
		{
		}

		public FixedList(string name, IEnumerable<Operation> operations) : base(name, operations)
		{
		}
	}
}
