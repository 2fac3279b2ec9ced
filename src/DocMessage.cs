/*
 * Wraps MessageBox so the program's boxes share one title; only the Yes/No confirmation returns
 * the user's choice.
 */
using System.Windows.Forms;

namespace PhotoSurferUpload
{
    /// <summary>
    /// The program's message boxes, under its title.
    /// </summary>
    public static class DocMessage
    {
        private const string Title = "PhotoSurfer";

        public static void MsgInformation(string text)
        {
            MessageBox.Show(text, Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void MsgEnter(string what)
        {
            // For example, "title" gives "Please enter the title." with a warning icon.
            MessageBox.Show("Please enter the " + what + ".", Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static DialogResult MsgConfirmation(string text)
        {
            return MessageBox.Show(text, Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
