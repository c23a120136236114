/*
 * Serializable command description that holds a caption, an icon and a name, each set after
 * construction.
 */
using System;

namespace Branorex.Business.Templates
{
    [Serializable]
    public sealed class PublishingCommand
    {
        public PublishingCommand()
        {
        }

        public string Caption { get; set; }
        public string Icon { get; set; }
        public string Name { get; set; }
    }
}
