using System;
using WebKitNet;

namespace Branorex.Browser
{
	/// <summary>
	/// Ties a listener to the node, event type and handler it was registered with, so the same
	/// triple can be found again and detached.
	/// </summary>
	sealed class DomEventHandlerInfo : IDisposable
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="DomEventHandlerInfo"/> class.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="type">The type.</param>
        /// <param name="handler">The handler.</param>
		public DomEventHandlerInfo(DomNode node, string type, DomEventHandlerDelegate handler)
		{
			Node = node;
			Type = type;
			Handler = handler;

			// The listener calls Handler, so it lives exactly as long as this entry.
			Listener = new GenericDomEventListener(Handler);
		}

		public DomNode Node
		{
			get;
			private set;
		}

		public string Type
		{
			get;
			private set;
		}

		public DomEventHandlerDelegate Handler
		{
			get;
			private set;
		}

		public GenericDomEventListener Listener
		{
			get;
			private set;
		}

#region Dispose pattern

		public void Dispose()
		{
			Dispose(true);

			GC.SuppressFinalize(this);
		}

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected void Dispose(bool disposing)
		{
			// Dispose can be called only once: a second call reaches a null Listener and throws.
			Node = null;
			Handler = null;

			Listener.Dispose();
			Listener = null;
		}

#endregion

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The b.</param>
        /// <returns>The result of the operator.</returns>
		public static bool operator ==(DomEventHandlerInfo a, DomEventHandlerInfo b)
		{
			// Nodes are compared with IsSameNode rather than by reference, because two wrappers
			// may stand for one DOM node.
			if (object.ReferenceEquals(a, null) || object.ReferenceEquals(b, null))
				return object.ReferenceEquals(a, b);
			return a.Node.IsSameNode(b.Node) && (a.Type == b.Type) && (a.Handler == b.Handler);
		}

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The b.</param>
        /// <returns>The result of the operator.</returns>
		public static bool operator !=(DomEventHandlerInfo a, DomEventHandlerInfo b)
		{
			return !(a == b);
		}

        /// <summary>
        /// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
		public override int GetHashCode()
		{
			return Handler.GetHashCode();
		}

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object"/> to compare with the current <see cref="T:System.Object"/>.</param>
        /// <returns>
        /// true if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>; otherwise, false.
        /// </returns>
		public override bool Equals(object obj)
		{
			return obj is DomEventHandlerInfo && this == (DomEventHandlerInfo)obj;
		}

	}

}
