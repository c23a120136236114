using App.Dialogs;
using Branorex.Presentation.Controllers.CollageCtrl;
using Branorex.Presentation.Controllers.HeaderCtrl;
using Branorex.Business.Controllers;
using Branorex.Presentation.Controls.ContentEditor.WebKit;

namespace Branorex.Presentation.Controllers
{
	/// <summary>
	/// The controllers of the running program, reached through Singleton&lt;AppControllers&gt;.
	/// </summary>
	public class AppControllers
	{
		public AppControllers()
		{
			this.EditorController = new EditorController();
			this.SliderEditorController = new SliderEditorController();
			this.CollageController = new CollageController();
			this.HeaderController = new HeaderController();
			this.UndoManager = new UndoManager();
		}

		/// <summary>
		/// Reads the data files the program ships with.
		/// </summary>
		public static Library Library { get; } = new Library();

		public IMainWindow MainForm { get; set; }

		/// <summary>
		/// The open project; null while none is open.
		/// </summary>
		public Project Project { get; set; }

		/// <summary>
		/// The models of the open project's design.
		/// </summary>
		public ModelController ModelController
		{
			get { return this.Project.Design.Models; }
		}

		public EditorController EditorController { get; private set; }

		public SliderEditorController SliderEditorController { get; private set; }

		public CollageController CollageController { get; private set; }

		public HeaderController HeaderController { get; private set; }

		/// <summary>
		/// The undo history of the program's edits.
		/// </summary>
		public UndoManager UndoManager { get; private set; }
	}
}
