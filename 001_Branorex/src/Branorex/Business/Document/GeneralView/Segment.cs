namespace Branorex.Business.Document.GeneralView
{
	/// <summary>
	/// Represents part of the complete document skeleton layout/template.
	/// </summary>
	public sealed class Segment
	{
		private string _content;
		private string _begin;
		private string _end;
		private string _extension;
		private string _indent;

		/// <summary>
		/// Gets or sets the document part beginning.
		/// </summary>
		public string Begin
		{
			get
			{
				return _begin;
			}
			set
			{
				_begin = value;
			}
		}

		/// <summary>
		/// Gets or sets the document part content.
		/// </summary>
		public string Content
		{
			get
			{
				return _content;
			}
			set
			{
				_content = value;
			}
		}

		/// <summary>
		/// Gets or sets the document part ending.
		/// </summary>
		public string End
		{
			get
			{
				return _end;
			}
			set
			{
				_end = value;
			}
		}

		/// <summary>
		/// Gets or sets the document part type.
		/// </summary>
		public string Extension
		{
			get
			{
				return _extension;
			}
			set
			{
				_extension = value;
			}
		}

		/// <summary>
		/// Gets or sets the document part indent.
		/// </summary>
		public string Indent
		{
			get
			{
				return _indent;
			}
			set
			{
				_indent = value;
			}
		}
	}
}
