// Stand-in for the third-party RichTextBoxLinks.RichTextBoxEx control, which no package registry
// serves: the main window's log pane calls only RichTextBox's own members.
namespace RichTextBoxLinks
{
    using System.Windows.Forms;

    public class RichTextBoxEx : RichTextBox
    {
    }
}
