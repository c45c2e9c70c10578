/*
 * Shows a save-file dialog for word lists and returns the chosen path, or null when the user
 * cancels.
 */
using Microsoft.Win32;

namespace WordTutor
{
    public class FileSaveViewModel
    {
        #region Public Action Methods
        public string SelectWordListFile()
        {
            // With no extension typed, the dialog appends DefaultExt, so a bare name is saved as
            // .wordlist.
            var dialog = new SaveFileDialog
            {
                Filter = "Word lists (*.wordlist)|*.wordlist|Text file (*.txt)|*.txt|All Files (*.*)|*.*",
                DefaultExt = ".wordlist"
            };
            if (dialog.ShowDialog() == true)
            {
                return dialog.FileName;
            }
            return null;
        }
        #endregion
    }
}
