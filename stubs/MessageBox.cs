// Stand-in for WPF's System.Windows.MessageBox, which Mono does not ship: only the Show(string)
// that Form1.cs calls, showing the text in a Windows Forms message box.
namespace System.Windows
{
    public static class MessageBox
    {
        public static void Show(string messageBoxText)
        {
            System.Windows.Forms.MessageBox.Show(messageBoxText);
        }
    }
}
