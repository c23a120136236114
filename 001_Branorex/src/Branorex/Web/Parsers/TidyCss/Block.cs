/*
 * Base node of a parsed CSS tree. Each block owns an ordered list of child blocks and sets their
 * Container back-reference when they are added or inserted. ToCss serializes a node by
 * concatenating its children's CSS. Value is the same text without Comment children and trimmed,
 * and setting it replaces all children with a single TextBlock. Subclasses such as Comment and
 * Declaration override Value, ToCss or Clone where they hold their own data.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Branorex.Web.Parsers.TidyCss
{
	public class Block
	{
        /// <summary>
        /// Looks only at children, so a block whose content lives in an overridden Value can still
        /// report empty.
        /// </summary>
        public bool IsEmpty { get { return ChildBlocks.Count == 0; } }

		public readonly List<Block> ChildBlocks = new List<Block>();
        /// <summary>
        /// Set by AddChild and InsertChild; clearing ChildBlocks does not reset it on the removed
        /// blocks.
        /// </summary>
        public Block Container;

        public Block() { }

        /// <summary>
        /// Deep copy: every child is cloned and re-parented to the new block.
        /// </summary>
        public Block(Block block)
        {
            foreach (var childBlock in block.ChildBlocks)
            {
                AddChild(childBlock.Clone());
            }
        }

	    public virtual void Optimize()
		{
			foreach (var childBlock in ChildBlocks)
			{
				childBlock.Optimize();
			}
		}

		public virtual string Value
		{
            get { return GetClearValueWithoutComments(); }
			set
			{
				ChildBlocks.Clear();
				AddChild(new TextBlock { Value = value});
			}
		}

	    public bool ContainsUserData
	    {
	        // Searches descendants only; the block itself is never tested.
	        get { return ExistsInChildBlockHierarhy(block => block is UserData); }
	    }

		public void InsertChild(int place, Block block)
		{
            block.Container = this;
		    ChildBlocks.Insert(place, block);
		}

        /// <summary>
        /// place advances after each insert so the blocks keep their given order; inserting [a, b]
        /// at 1 into [x, y] gives [x, a, b, y].
        /// </summary>
        public void InsertChildRange(int place, IEnumerable<Block> blocks)
        {
            foreach (var block in blocks)
            {
                InsertChild(place, block);
                place++;
            }
        }

	    public void AddChild(Block block)
		{
            block.Container = this;
			ChildBlocks.Add(block);
		}

		public void AddChildRange(IEnumerable<Block> blocks)
		{
			foreach (var block in blocks)
			{
				AddChild(block);
			}
		}

		/// <summary>
		/// Returns the live list, so changes made by callers bypass the Container setting in
		/// AddChild.
		/// </summary>
		public List<Block> GetChildren()
		{
			return ChildBlocks;
		}

		public virtual string ToCss()
		{
			var strb = new StringBuilder();
			foreach (var block in ChildBlocks)
			{
				strb.Append(block.ToCss());
			}
			return strb.ToString();
		}

		public void AddTextValue(string value)
		{
			if (!String.IsNullOrEmpty(value))
				AddChild(new TextBlock { Value = value });
		}

        private string GetClearValueWithoutComments()
        {
            var strb = new StringBuilder();
            var children = ChildBlocks.FindAll(block => !(block is Comment));

            foreach (var block in children)
            {
                strb.Append(block.ToCss());
            }
            return strb.ToString().Trim();
        }

	    /// <summary>
	    /// Checks direct children first, then recurses depth-first into each child.
	    /// </summary>
	    public bool ExistsInChildBlockHierarhy(Predicate<Block> match)
	    {
            if (ChildBlocks.Count == 0)
                return false;

            if (ChildBlocks.Exists(match))
                return true;

            foreach (var child in ChildBlocks)
            {
                if (child.ExistsInChildBlockHierarhy(match))
                    return true;
            }

            return false;
	    }

        /// <summary>
        /// Creates the runtime type through its public parameterless constructor and copies only
        /// the cloned children; fields outside ChildBlocks must be copied by an override.
        /// </summary>
        public virtual Block Clone()
        {
            if (!(Activator.CreateInstance(GetType()) is Block result))
                return default(Block);

            foreach (var childBlock in ChildBlocks)
            {
                result.AddChild(childBlock.Clone());
            }

            return result;
        }
	}
}
