/*
 * Chooses which settings dialog the preview's universal side panel shows for the current click or
 * selection, and drives the command behind that panel. RefreshDialogState is the entry point after
 * a selection change. It classifies the element under the last mouse-down point, the selected
 * slider shape and the selection range. It switches the panel only when the result differs from
 * the dialog recorded at the previous refresh, then runs the chosen command. A switch is signalled
 * through the showSearchPanel flag: ShowUniversalTrustPanel sets it, and UpdatePanelCore or
 * ForceUpdateUPanel clear it by calling Execute instead of Update. Commands are built once per
 * dialog name from the PanelCommands.xml descriptions and cached for reuse.
 */
using Branorex.Business.Header;
using Branorex.Business.Layout;
using Branorex.Presentation.Commands;
using Branorex.Presentation.Commands.Content.Layout;
using Branorex.Presentation.Controllers;
using Branorex.Presentation.Controls.ContentEditor;
using Branorex.Presentation.Controls.UniversalDialogControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using Branorex.Patterns;
using System.Xml;
using WebKitNet;
using System.Reflection;
using System.Linq;

namespace Branorex.Presentation.Helpers
{
	internal sealed class UniversalPanelsHelper
	{
		readonly BranorexEditableBrowser browser;

		/// <summary>
		/// Per-dialog descriptions read from PanelCommands.xml on first need, keyed by element
		/// name, each holding a Tab entry and an optional Command entry.
		/// </summary>
		Dictionary<string, Dictionary<string, string>> commandCommonInfoPool;
		/// <summary>
		/// One command per dialog name, created on first request and returned again on every later
		/// request.
		/// </summary>
		Dictionary<string, CommandBase> commandsPool;

		/// <summary>
		/// True while a dialog switch is pending; the next UpdatePanelCore or ForceUpdateUPanel
		/// clears it and calls Execute on commandToRun rather than Update.
		/// </summary>
		bool showSearchPanel;
		/// <summary>
		/// Command currently driving the panel; while it is null, ForceUpdateUPanel does nothing.
		/// </summary>
		UniversalDialogBase commandToRun;
		/// <summary>
		/// Active layout item seen at the last content-layout check, which DefineDialogToShow3 uses
		/// to tell whether the layout selection changed.
		/// </summary>
		LayoutItem layoutItem;
		/// <summary>
		/// Slider active at the last refresh; IgnorePanel keeps a Motion or Slider panel open only
		/// while the active slider is still this one.
		/// </summary>
		Slider activeSlider;
		Point lastMouseDownCoords;
		/// <summary>
		/// True only between an assignment to LastMouseDownCoords and the next RefreshDialogState.
		/// </summary>
		bool lastMouseDownSetted;
		/// <summary>
		/// Coarse dialog from DefineDialogByElement at the previous refresh, compared with the next
		/// refresh's finer choice.
		/// </summary>
		DialogNames dialogName;

		public UniversalPanelsHelper(BranorexEditableBrowser browser)
		{
			this.browser = browser;
			// Starting from Undefined makes the first dialog chosen always count as a change.
			dialogName = DialogNames.Undefined;
		}

		public Point LastMouseDownCoords
		{
			get { return lastMouseDownCoords; }
			set
			{
				lastMouseDownCoords = value;
				lastMouseDownSetted = true;
			}
		}


		/// <summary>
		/// The order matters: UpdatePanelCore compares its choice with the dialogName recorded by
		/// the previous refresh, so the new dialogName is recorded only after it.
		/// </summary>
		public void RefreshDialogState(SelectionEventArgs eventArgs)
		{
			if (!this.lastMouseDownSetted)//sometime it's impossible to define position on which mouse down event was occurs
			{
				// The field is written directly rather than through the property, so the flag
				// stays false and a stale click point is never reused.
				lastMouseDownCoords = new Point(-1, -1);
			}

			this.UpdatePanelCore(eventArgs);
			var panel = Singleton<AppControllers>.Instance.CollageController.ActiveSliderController;
			if(panel!=null )
			{
				this.activeSlider = panel.SliderObject;
			}
			// This uses the coarse classification, so a header click records Header whatever shape
			// is selected. It runs even when UpdatePanelCore returned early because the panel is
			// hidden.
			dialogName= DefineDialogByElement(eventArgs);
			this.lastMouseDownSetted = false;
		}

		/// <summary>
		/// Forgets the dialog and the slider recorded at the last refresh: a panel opened by its
		/// command (from the ribbon) replaces the one they tell of.
		/// </summary>
		public void ForgetDialog()
		{
			this.dialogName = DialogNames.Undefined;
			this.activeSlider = null;
		}

		private void UpdatePanelCore(SelectionEventArgs eventArgs)
		{
			var panel = Singleton<AppControllers>.Instance.MainForm.PreviewControl.SearchUniversalPanel;
			if (panel == null || panel.SupressChanges || !panel.Visible)
			{
				return;
			}

			if (panel.Visible)
			{				
				// A search form under the selection, or a selected custom HTML shape carrying the
				// search class, forces the Search dialog ahead of any other choice.
				if (DomNodeClassifier.IsSelectedNodeInEditableSearchForm(null) || this.GetHeaderSearchDialogName() == DialogNames.Search)
				{
					showSearchPanel = true;
					commandToRun = (UniversalDialogBase)GetCommandForRealObject(DialogNames.Search);
				}				
			}

			// A flag left true by an earlier ShowUniversalTrustPanel call, such as one from
			// OpenDialogByPanelName, also leads to Execute here.
			if (showSearchPanel)
			{
				showSearchPanel = false;
				commandToRun.Execute();
				return;
			}

			{
				// Example: the previous refresh recorded Header, and now the header is clicked
				// with an image shape selected; DefineDialogToShow1 gives Object, which differs
				// from Header, so the panel switches.
				DialogNames dialogToShow = DefineDialogToShow(eventArgs);

				// Switch only when the dialog differs from the one recorded at the previous
				// refresh (none after ForgetDialog).
				if (dialogToShow != DialogNames.Undefined && dialogToShow != this.dialogName)
				{					
						showSearchPanel = false;
						this.ShowUniversalTrustPanel(dialogToShow);
					}

				string dialogType = panel.DialogName;

				// When nothing has chosen a command yet, the dialog the panel already shows is
				// adopted, provided its name matches a DialogNames member exactly.
				if (commandToRun == null && !string.IsNullOrEmpty(dialogType) && Enum.IsDefined(typeof(DialogNames), dialogType))
				{
					dialogToShow = (DialogNames)Enum.Parse(typeof(DialogNames), dialogType);
					commandToRun = (UniversalDialogBase)GetCommandForRealObject(dialogToShow);
				}
			}

			// This executes the command on a pending switch; otherwise Update refreshes the
			// current dialog.
			this.ForceUpdateUPanel();
			return;
		}

		private void ForceUpdateUPanel()
		{

			if (commandToRun == null)
			{
				return;
			}
			var panel = Singleton<AppControllers>.Instance.MainForm.PreviewControl.SearchUniversalPanel;
			if (panel == null || !panel.Visible || panel.SupressChanges)
			{
				return;
			}
			if (showSearchPanel == true)
			{
				showSearchPanel = false;
                commandToRun.Execute();
				return;
			}
			commandToRun.Update();
		}

		/// <summary>
		/// Maps a CSS service class such as art-footer to a dialog; unknown classes give None,
		/// which changes nothing. This only flags the switch, and the command runs at the next
		/// UpdatePanelCore or ForceUpdateUPanel.
		/// </summary>
		public void OpenDialogByPanelName(string name)
		{
			var panel = Singleton<AppControllers>.Instance.MainForm.PreviewControl.SearchUniversalPanel;
			if (panel == null || !panel.Visible)
			{
				return;
			}
			showSearchPanel = false;
			DialogNames dialogName = this.GetDialogNameByServiceName(name);
            this.ShowUniversalTrustPanel(dialogName);
			return;
		}

		/// <summary>
		/// The element under the mouse-down point decides first. The selection range is examined
		/// only when that element yields Undefined and a range exists outside the header.
		/// </summary>
		private DialogNames DefineDialogToShow(SelectionEventArgs eventArgs)
		{
			DialogNames result = this.DefineDialogToShow1();
			if (result != DialogNames.Undefined)
			{
				return result;
			}

			if (eventArgs.SelectionRange != null && !DomNodeClassifier.IsSelectedNodeInEditableHeader(null))
			{
				return this.DefineDialogToShow3(eventArgs);
			}
			return result;
		}

		/// <summary>
		/// Fine-grained classification: header clicks resolve through the selected shape, and
		/// slider clicks need an active slider that is not a Header, with a shape result of Header
		/// turned into Collage.
		/// </summary>
		private DialogNames DefineDialogToShow1()
		{
			DomNode element = browser.GetElementAtPoint(this.LastMouseDownCoords);
			if (DomNodeClassifier.IsSelectedNodeInEditableSearchForm(element))
			{
				return DialogNames.Search;
			}
			if(DomNodeClassifier.IsSelectedNodeInEditableNav(element))
			{
				return DialogNames.Navigator;
			}
			if (DomNodeClassifier.IsSelectedNodeInEditableHeader(element))
			{
				return GetHeaderSearchDialogName();
			}
			Slider slider = Singleton<AppControllers>.Instance.CollageController.ActiveSlider;
			if (DomNodeClassifier.IsSelectedNodeActiveSlider(element) && slider != null && !(slider is Branorex.Business.Header.Header))
			{
				DialogNames foundDialog = GetHeaderSearchDialogName(); 
				if (foundDialog == DialogNames.Header)
				{
					return DialogNames.Collage;
				}
				return foundDialog;
			}
			return DialogNames.Undefined;
		}

		private DialogNames DefineDialogByElement(SelectionEventArgs eventArgs)
		{
			DialogNames result = this.DefineDialogToShow();
			if (result != DialogNames.Undefined)
			{
				return result;
			}

			if (eventArgs.SelectionRange != null && !DomNodeClassifier.IsSelectedNodeInEditableHeader(null))
			{
				return this.DefineDialogToShow3(eventArgs);
			}
			return result;
		}


		/// <summary>
		/// Checks in the same order as DefineDialogToShow1 but without shape lookups: any header
		/// element gives Header and any active-slider element gives Collage.
		/// </summary>
		private DialogNames DefineDialogToShow()
		{
			DomNode element =  browser.GetElementAtPoint(this.LastMouseDownCoords);
			if (DomNodeClassifier.IsSelectedNodeInEditableSearchForm(element))
			{
				return DialogNames.Search;
			}
			if (DomNodeClassifier.IsSelectedNodeInEditableNav(element))
			{
				return DialogNames.Navigator;
			}
			
			if (DomNodeClassifier.IsSelectedNodeInEditableHeader(element))
			{
				return DialogNames.Header;
			}

			if (DomNodeClassifier.IsSelectedNodeActiveSlider(element))
			{
				return DialogNames.Collage;
			}
			return DialogNames.Undefined;
		}

		/// <summary>
		/// Example: the panel shows Collage and a Textblock shape is selected, so Textblock is
		/// shown. With no shape selected the result is Header, which becomes Collage unless
		/// forceSetting is true.
		/// </summary>
		public void ReopenCurrentDialog(bool forceSetting)
		{
			if (this.FillInfoOnlyForCollage() == false)
				return;
			var dialogName = this.GetHeaderSearchDialogName();
			this.ShowUniversalTrustPanel(forceSetting||dialogName != DialogNames.Header ? dialogName : DialogNames.Collage);
			this.ForceUpdateUPanel();
		}

		private bool FillInfoOnlyForCollage()
		{
			var panel = Singleton<AppControllers>.Instance.MainForm.PreviewControl.SearchUniversalPanel;
			if (panel == null || !panel.Visible)
			{
				return false;
			}			
			var pnlName = panel.DialogName;
			
			// Proceeds only for Collage or the header-family dialogs tested by IsHeaderDialogName;
			// other panels are left alone.
			return this.IsHeaderDialogName(pnlName) || InvariantCultureCompare.Compare(pnlName, Enum.GetName(typeof(DialogNames), DialogNames.Collage));
		}

		private bool IsHeaderDialogName(string name)
		{
			return InvariantCultureCompare.Compare(name, Enum.GetName(typeof(DialogNames), DialogNames.Header)) ||
				   InvariantCultureCompare.Compare(name, Enum.GetName(typeof(DialogNames), DialogNames.Textblock)) ||
				   InvariantCultureCompare.Compare(name, Enum.GetName(typeof(DialogNames), DialogNames.Object)) ||
				   InvariantCultureCompare.Compare(name, Enum.GetName(typeof(DialogNames), DialogNames.SliderFontShadow));
		}

		/// <summary>
		/// Undefined and None mean no decision, so the panel keeps its current dialog.
		/// </summary>
		private void ShowUniversalTrustPanel(DialogNames dialogName)
		{
			if (dialogName == DialogNames.Undefined || dialogName == DialogNames.None)
			{
				return;
			}

			CommandBase command = GetCommandForRealObject(dialogName);
			if (command != null)
			{
				commandToRun = (UniversalDialogBase)command;
			}
			var panel = Singleton<AppControllers>.Instance.MainForm.PreviewControl.SearchUniversalPanel;
			var panelEnum = Enum.GetName(typeof(DialogNames), dialogName);
			// When the panel already shows this dialog, no switch is flagged and the caller's
			// Update simply refreshes it.
			if (panel != null && !InvariantCultureCompare.Compare(panelEnum, panel.DialogName))
			{
				if (IgnorePanel(panel.DialogName, dialogName))
				{
					return;
				}
				
				if (!panel.SupressChanges)
				{
					// A panel suppressing changes keeps its enabled state, but the switch is still
					// flagged below.
					panel.Enabled = true;
				} 
				if (commandToRun == null)
				{
					return;
				}
				showSearchPanel = true;
			}
		}

		/// <summary>
		/// Keeps an open Motion or Slider panel when a click on the same slider would switch it to
		/// Collage or Header, and resets commandToRun to that open panel's command. A change of
		/// active slider never ignores the switch and records the new slider.
		/// </summary>
		private bool IgnorePanel(string panelDialogName, DialogNames newDialogName)
		{
			var activeSlideController = Singleton<AppControllers>.Instance.CollageController.ActiveSliderController;
			if (activeSlideController == null)
			{
				return false;
			}
			var activeSlide = activeSlideController.SliderObject;
			if (activeSlide != this.activeSlider)
			{
				this.activeSlider = activeSlideController.SliderObject;
				return false;
			}
			if (!IsTrustCombinationDialog(panelDialogName))
			{
				return false;
			}
			// The IsTrustCombinationDialog check above guarantees that this parse succeeds.
			DialogNames newDlgName = (DialogNames)Enum.Parse(typeof(DialogNames), panelDialogName);
			if (newDlgName != DialogNames.Motion && newDlgName != DialogNames.Slider)
			{
				return false;
			}
			if (newDialogName != DialogNames.Collage && newDialogName != DialogNames.Header)
			{
				return false;
			}
			commandToRun = (UniversalDialogBase)GetCommandForRealObject(newDlgName);
			this.activeSlider = activeSlideController.SliderObject;
			return true;
		}


		/// <summary>
		/// Determines if string equals the name of a member of the DialogNames enum
		/// </summary>
		/// <param name="dialogNames"></param>
		/// <returns></returns>
		private static bool IsTrustCombinationDialog(string dialogNames)
		{
			// The match is exact and case-sensitive; null or unknown names give false, which is
			// what lets callers pass the name to Enum.Parse afterwards.
			string[] dialogNamesArray = Enum.GetNames(typeof(DialogNames));
			foreach (string dialog in dialogNamesArray)
			{
				if (dialog == dialogNames)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Maps the selected slider shape to a dialog. Types are tested in this order, so the first
		/// match wins; no selected shape, or any other type, gives Header.
		/// </summary>
		private DialogNames GetHeaderSearchDialogName()
		{
			Shape obj = Singleton<AppControllers>.Instance.SliderEditorController.SelectedShape;
			if(obj is ShapeImage)
			{
				return DialogNames.Object;
			}
			CustomHtml custom = obj as CustomHtml;
			if (custom != null)
			{
				// A custom HTML shape whose markup contains the search CSS class is a search box
				// and gets the Search dialog.
				if (custom.Text.Contains(PreviewController.GetCssClassInfo("art-search")))
				{
					return DialogNames.Search;
				}
				return DialogNames.Header;
			}
			if (obj is Textblock)
			{
				return DialogNames.Textblock;
			}
			else if (obj is ShapeText)
			{
				return DialogNames.SliderFontShadow;
			}
			return DialogNames.Header;
		}


		/// <summary>
		/// The art-header class defers to the selected shape, and any class not listed gives None.
		/// </summary>
		private DialogNames GetDialogNameByServiceName(string serviceName)
		{
			switch (serviceName)
			{
				case "art-sidebar":
					return DialogNames.Layout;
				case "art-post":
					return DialogNames.Post;
				case "art-main":
					return DialogNames.PageBackground;
				case "art-sheet":
					return DialogNames.Sheet;
				case "art-nav":
					return DialogNames.Navigator;
				case "art-block":
					return DialogNames.Block;
				case "art-vmenublock":
					return DialogNames.VNavigator;
				case "art-button-wrapper":
					return DialogNames.Controls;
				case "art-footer":
					return DialogNames.Footer;
				case "art-header":
					return this.GetHeaderSearchDialogName();
				default:
					return DialogNames.None;
			}
		}


		/// <summary>
		/// Classifies a text selection: a picture wins first, then editable text, then layout
		/// content; everything else falls back to Block.
		/// </summary>
		private DialogNames DefineDialogToShow3(SelectionEventArgs eventArgs)
		{
			if(eventArgs.IsPictureSelected("PictureOptions") && eventArgs.IsImageSelected)
			{
				return DialogNames.ContentEditorPicture;
			}

			if (DomNodeClassifier.IsTextEditable(null))
			{
				return DialogNames.VNavigator;
			}

			if (DomNodeClassifier.IsSelectedNodeInContentOrSidebar(null) || DomNodeClassifier.IsSelectedNodeInPost(null))
			{
				Branorex.Business.Layout.LayoutItem currentCtrl = Branorex.Presentation.Commands.Content.Layout.Helper.GetActiveLayout();
                var panel = Singleton<AppControllers>.Instance.MainForm.PreviewControl.SearchUniversalPanel;
				if(panel != null
					&& IsTrustCombinationDialog(panel.DialogName))
        		{
					DialogNames dialogName = (DialogNames)Enum.Parse(typeof(DialogNames), panel.DialogName);
					// layoutItem starts from the first active layout seen, so an open Row or Cell
					// dialog is kept on that first check.
					if (layoutItem == null)
					{
						layoutItem = currentCtrl;
					}
					// An open Row or Cell options dialog stays while the same layout item remains
					// active and the panel is enabled and visible.
					if(currentCtrl != null 
						&& layoutItem == currentCtrl //not changed
						&& panel.Enabled && panel.Visible)
					{
						if (dialogName == DialogNames.ContentLayoutCellOptions || dialogName == DialogNames.ContentLayoutRowOptions)
						{
							return dialogName;
						}
					}
					// The current item is remembered before returning, so the next check compares
					// against it.
					layoutItem = currentCtrl;
					if (currentCtrl == null) 
					{
						// With no active layout, Undefined keeps the panel as it is rather than
						// opening Row or Cell options.
						return DialogNames.Undefined;
					}
				}

				if (Branorex.Presentation.Commands.Content.Layout.Helper.IsActiveLayoutRow())
				{
					return DialogNames.ContentLayoutRowOptions;
				}
				return DialogNames.ContentLayoutCellOptions;
			}
			return DialogNames.Block; // default content
		}


		/// <summary>
		/// Builds a command on its first request and caches it by dialog name. If the XML yields
		/// nothing, this throws, and the load is retried on the next call.
		/// </summary>
		private CommandBase GetCommandForRealObject(DialogNames dialogName)
		{
			if (this.commandCommonInfoPool == null)
			{
				this.commandCommonInfoPool = GetCommandAttributes();
			}

			if (this.commandCommonInfoPool == null )
			{
				throw new Exception("Command attributes are unavailable");
			}

			if (this.commandsPool == null)
			{
				this.commandsPool = new Dictionary<string, CommandBase>();
			}

			string dlgNameString = Enum.GetName(typeof(DialogNames), dialogName);

			if (this.commandsPool.ContainsKey(dlgNameString))
			{
				return this.commandsPool[dlgNameString];
			}

			// Every dialog that reaches this point needs an element of the same name in
			// PanelCommands.xml; otherwise the indexer throws KeyNotFoundException.
			Dictionary<string, string> hashTable = this.commandCommonInfoPool[dlgNameString];

			string cmdName = "ShowUniversalPanel";
			if (hashTable.ContainsKey("Command"))
			{
				cmdName = hashTable["Command"];
			}

			// Example: an element Footer without a Command attribute yields a ShowUniversalPanel
			// command with Dialog set to "Footer" and Tab copied from its attribute.
			this.commandsPool[dlgNameString] = CommandBase.CreateInstance(cmdName);
			this.commandsPool[dlgNameString].Attributes["Dialog"] = dlgNameString;
			if (hashTable.ContainsKey("Command"))
			{
				this.commandsPool[dlgNameString].Attributes["Command"] = hashTable["Command"];
			}
			this.commandsPool[dlgNameString].Attributes["Tab"] = hashTable["Tab"];
			return this.commandsPool[dlgNameString];
		}



        /// <summary>
        /// Reads each child element of the root Commands element. It returns null when the file
        /// cannot be loaded or has no such children.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> GetCommandAttributes()
        {

            XmlDocument commandsInfo = AppControllers.Library.LoadXml(LoadOptions.CombinePath(new string[] { "Data", "Content", "PanelCommands.xml" }));
            if (commandsInfo == null)
            {
                return null;
            }

            XmlNodeList commandsTags = commandsInfo.SelectNodes("/Commands/*");
            if (commandsTags == null || commandsTags.Count == 0)
            {
                return null;
            }

            Dictionary<string, Dictionary<string, string>> result = new Dictionary<string, Dictionary<string, string>>();
            foreach (XmlElement tag in commandsTags)
            {
                // Element names act as keys, so a repeated element name makes Add throw
                // ArgumentException.
                result.Add(tag.Name, new Dictionary<string, string>());
                string commandNameInObj = tag.GetAttribute("Command");
                if (!string.IsNullOrEmpty(commandNameInObj))
                {
                    result[tag.Name].Add("Command", commandNameInObj);
                }
                result[tag.Name].Add("Tab", tag.GetAttribute("Tab"));
            }
            return result;
        }


		/// <summary>
		/// Member names must match both the PanelCommands.xml element names and the panel's
		/// DialogName strings, because conversions go through Enum.GetName and Enum.Parse.
		/// </summary>
		private enum DialogNames
		{
			None,
			/// <summary>
			/// Undefined means no decision was reached, while None comes from an unrecognised
			/// service class; ShowUniversalTrustPanel ignores both.
			/// </summary>
			Undefined,
			Header,
			Textblock,
			Object,
			SliderFontShadow,
			Layout,
			Navigator,
			PageBackground,
			Post,
			Sheet,
			Block,
			VNavigator,
			Controls,
			Footer,
			ContentEditorPicture,
			ContentLayoutRowOptions,
			ContentLayoutCellOptions,
			Collage,
			Motion,
			Slider,
			Search
		}
	}
}
