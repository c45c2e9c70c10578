/*
 * Shows an open-file dialog for word lists and returns the chosen path, or null when the user
 * cancels.
 */
using Microsoft.Win32;

namespace WordTutor
{
    public class FileOpenViewModel
    {
        #region Public Action Methods
        public string SelectWordListFile()
        {
            var dialog = new OpenFileDialog
            {
                Filter = "Word lists (*.wordlist)|*.wordlist|Text file (*.txt)|*.txt|All Files (*.*)|*.*",
                DefaultExt = ".wordlist"
            };
            // ShowDialog returns a nullable bool, so only an explicit true counts as a choice.
            if (dialog.ShowDialog() == true)
            {
                return dialog.FileName;
            }
            return null;
        }
        #endregion
    }
}
