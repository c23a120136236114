/*
 * Builds a BlockNode tree, rooted at a block named "template", from the events a TemplateProcessor
 * raises while processing text. Parse(string) subscribes the handlers, runs Process and returns
 * the root. Text goes into the current block. A placeholder becomes an empty named block that
 * callers can later fill through Set or Append. Block start and end events move the current block
 * down into a new child and back up through the stack.
 */
using System.Collections.Generic;
using Branorex.Business.Glyphs;
using Branorex.Business.Glyphs.Selectors;

namespace Branorex.Business.Document.Template
{
	public sealed class Parser
	{
		private readonly Stack<BlockNode> _stack;
		private BlockNode _currentNode;

		private Parser()
		{
			_currentNode = CreateBlockNode("template");//NOTTRANSLATE
			_stack = new Stack<BlockNode>();
		}

		private BlockNode Node
		{
			get { return _currentNode; }
		}

		/// <summary>
		/// Subscribes the handlers and returns the processor, which the caller runs on the text.
		/// </summary>
		private TemplateProcessor Parse()
		{
			TemplateProcessor tp = TemplateProcessor.CreateDefault();
			tp.PlaceholderHandler += tp_PlaceholderHandler;
			tp.BlockStartHandler += tp_BlockStartHandler;
			tp.BlockEndHandler += tp_BlockEndHandler;
			tp.TextHandler += tp_TextHandler;
			return tp;
		}

		public static BlockNode Parse(string str)
		{
			Parser parser = new Parser();
			parser.Parse().Process(str);
			return parser.Node;
		}

		private static TextNode CreateTextNode(string text)
		{
			return new TextNode(text);
		}

		private static BlockNode CreateBlockNode(string text)
		{
			return new BlockNode(text);
		}

		private void tp_PlaceholderHandler(object sender, TemplateProcessorPlaceholderEventArgs e)
		{
			_currentNode.ChildNodes.Add(CreateBlockNode(e.Data));
		}

		private void tp_BlockStartHandler(object sender, TemplateProcessorEventArgs e)
		{
			_stack.Push(_currentNode);
			BlockNode node = CreateBlockNode(e.Data);
			_currentNode.ChildNodes.Add(node);
			_currentNode = node;
		}

		private void tp_BlockEndHandler(object sender, TemplateProcessorEventArgs e)
		{
			// A block end with no open block makes Stack.Pop throw InvalidOperationException.
			_currentNode = _stack.Pop();
		}

		private void tp_TextHandler(object sender, TemplateProcessorEventArgs e)
		{
			_currentNode.ChildNodes.Add(CreateTextNode(e.Data));
		}
	}
}
