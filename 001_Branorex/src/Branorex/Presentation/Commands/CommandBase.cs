using System;
using System.Collections.Generic;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands
{
	/// <summary>
	/// Base of every command of the program. A command is made by its name, carries the attributes
	/// its caller gives, and runs only while it is enabled.
	/// </summary>
	public abstract class CommandBase
	{
		/// <summary>
		/// The namespace of the commands, which a short command name is relative to.
		/// </summary>
		internal const string NamespacePrefix = "Branorex.Presentation.Commands.";

		protected CommandBase()
		{
			this.Attributes = new Dictionary<string, string>();
			this.Enabled = true;
		}

		public Dictionary<string, string> Attributes { get; private set; }

		public bool Enabled { get; set; }

		/// <summary>
		/// A command that needs an open project is disabled while none is open.
		/// </summary>
		protected virtual bool RequireProject
		{
			get { return true; }
		}

		/// <summary>
		/// Makes the command of the given name through the activator's table; a short name is taken
		/// as relative to the commands' namespace.
		/// </summary>
		public static CommandBase CreateInstance(string name)
		{
			if (!name.StartsWith(NamespacePrefix, StringComparison.Ordinal))
			{
				name = NamespacePrefix + name;
			}
			return FastCommandActivator.CreateInstance(name);
		}

		public void Init(object owner)
		{
			this.RefreshState();
		}

		/// <summary>
		/// Runs the command when it is enabled.
		/// </summary>
		public void Execute(object argument = null)
		{
			this.RefreshState();
			if (this.Enabled)
			{
				this.Execute();
			}
		}

		protected virtual void Execute()
		{
			this.ExecuteCore();
		}

		protected virtual void ExecuteCore()
		{
		}

		/// <summary>
		/// Enables the command by the project rule alone.
		/// </summary>
		public void Validate()
		{
			this.Enabled = !this.RequireProject || Singleton<AppControllers>.Instance.Project != null;
		}

		public void RefreshState()
		{
			this.Validate();
			if (this.Enabled)
			{
				this.UpdateEnabled();
			}
		}

		protected virtual void UpdateEnabled()
		{
		}
	}
}
