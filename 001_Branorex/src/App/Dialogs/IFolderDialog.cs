namespace App.Dialogs
{
    public interface IFolderDialog
    {
        /// <summary>
        /// Gets or sets the path to the selected folder.
        /// </summary>
        string SelectedPath { get; set; }
        /// <summary>
        /// Gets or sets the default folder path.
        /// </summary>
		string SrcPath { get; set; }
    }
}
