using System.Collections.Generic;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands
{
	/// <summary>
	/// A command that offers a list of values for one option: the option name points to the value
	/// it reads and writes, and running the command applies the selected value.
	/// </summary>
	public abstract class ListBase : CommandBase
	{
		/// <summary>
		/// Option values by option name, shared by every command of the same option.
		/// </summary>
		private static readonly Dictionary<string, string> OptionValues = new Dictionary<string, string>();

		private string selectedValue;

		protected ListBase()
		{
			this.Items = new ItemsDictionary();
		}

		public ItemsDictionary Items { get; private set; }

		/// <summary>
		/// The value chosen to apply; without a choice, the "Value" attribute.
		/// </summary>
		public string SelectedValue
		{
			get
			{
				string value;
				return this.selectedValue ?? (this.Attributes.TryGetValue("Value", out value) ? value : null);
			}
			set { this.selectedValue = value; }
		}

		/// <summary>
		/// The current value of the option.
		/// </summary>
		public string Value
		{
			get { return this.GetOptionValue(); }
		}

		protected abstract string GetOptionName();

		protected virtual string GetOptionValue()
		{
			string value;
			return OptionValues.TryGetValue(this.GetOptionName(), out value) ? value : null;
		}

		protected virtual void SetOptionValue(string value)
		{
			OptionValues[this.GetOptionName()] = value;
		}

		protected virtual void ResetOptions()
		{
			OptionValues.Remove(this.GetOptionName());
		}

		protected override void Execute()
		{
			if (this.SelectedValue != null)
			{
				this.SetOptionValue(this.SelectedValue);
			}
			this.ApplyHorizontalAlign();
		}

		protected virtual void ApplyHorizontalAlign()
		{
		}

		protected override void UpdateEnabled()
		{
			this.RefreshEnabled();
		}

		protected virtual void RefreshEnabled()
		{
		}

		/// <summary>
		/// The active slide of the active slider.
		/// </summary>
		protected Business.Header.Slide GetSlide()
		{
			return Singleton<AppControllers>.Instance.CollageController.ActiveSlide;
		}

		/// <summary>
		/// The object the command works on: the shape selected in the slide editor.
		/// </summary>
		protected object GetOwnerObject()
		{
			SliderEditorController controller = Singleton<AppControllers>.Instance.SliderEditorController;
			return controller != null ? controller.SelectedShape : null;
		}
	}
}
