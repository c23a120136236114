using System.Collections.Generic;

namespace Branorex.Business.Positioning
{
    /// <summary>
    /// Positions of named objects along one axis. A node lies at an offset from its anchor node (or
    /// from 0 when it has none) and has a length; moving an anchor moves the nodes anchored to it.
    /// </summary>
    public sealed class UniversalPositioning
    {
        internal Dictionary<string, Node> _positions = new Dictionary<string, Node>();

        /// <summary>
        /// One object on the axis.
        /// </summary>
        public sealed class Node
        {
            public Node(float offset, float length, string anchor)
            {
                Offset = offset;
                Length = length;
                Anchor = anchor;
            }

            public float Offset { get; set; }

            public float Length { get; set; }

            /// <summary>
            /// Name of the node this one is placed from, or null.
            /// </summary>
            public string Anchor { get; set; }

            public Node Clone()
            {
                return new Node(Offset, Length, Anchor);
            }
        }

        public bool Contains(string name)
        {
            return _positions.ContainsKey(name);
        }

        public void SetNode(string name, float offset, float length, string anchor = null)
        {
            _positions[name] = new Node(offset, length, anchor);
        }

        /// <summary>
        /// Places a node at an absolute position, keeping its anchor.
        /// </summary>
        public void SetPosition(string name, float position)
        {
            var node = _positions[name];
            node.Offset = position - GetAnchorPosition(node);
        }

        public float GetPosition(string name)
        {
            var node = _positions[name];
            return GetAnchorPosition(node) + node.Offset;
        }

        public float GetLength(string name)
        {
            return _positions[name].Length;
        }

        /// <summary>
        /// Removes a node; the nodes anchored to it keep their place and take its anchor.
        /// </summary>
        public void RemoveNode(string name)
        {
            Node removed;
            if (!_positions.TryGetValue(name, out removed))
            {
                return;
            }
            foreach (var node in _positions.Values)
            {
                if (node.Anchor == name)
                {
                    node.Offset += removed.Offset;
                    node.Anchor = removed.Anchor;
                }
            }
            _positions.Remove(name);
        }

        public static Dictionary<string, Node> Clone(Dictionary<string, Node> positions)
        {
            var result = new Dictionary<string, Node>();
            foreach (var pair in positions)
            {
                result.Add(pair.Key, pair.Value.Clone());
            }
            return result;
        }

        private float GetAnchorPosition(Node node)
        {
            return node.Anchor != null && _positions.ContainsKey(node.Anchor) ? GetPosition(node.Anchor) : 0f;
        }
    }
}
