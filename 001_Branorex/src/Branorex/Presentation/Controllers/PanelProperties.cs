/*
 * Panel description: list name, load command, caption, attribute map, and select and preview
 * flags. A default struct leaves Attributes null.
 */
using System.Collections.Generic;
using Branorex.Presentation.Commands;

namespace Branorex.Presentation.Controllers
{
    public struct PanelProperties
    {
        public string Listname;
        public string LoadCommand;
        public string Caption;
        public Dictionary<string, string> Attributes;
        public bool CanSelect;
        public bool DoPreview;
    }
}
