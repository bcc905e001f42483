using System;
using System.Windows.Forms;

namespace RatesFileClient
{
    /// <summary>
    /// Shows the text of a file to the user before it is processed; OK confirms, Cancel refuses.
    /// </summary>
    public partial class FileDataText : Form
    {
        /// <summary>
        /// Caption without the file type; SetLanguage replaces it from the resources.
        /// </summary>
        private string caption;

        public FileDataText()
        {
            InitializeComponent();
            caption = this.Text;
        }

        public void SetForm(string textData, string fileType)
        {
            tbData.Text = textData;
            this.Text = caption + " (" + fileType + ")";
        }

        /// <summary>
        /// Like RepoFileClient.SetLanguage, the designer text stays where the resource holds none.
        /// </summary>
        public void SetLanguage()
        {
            if (!String.IsNullOrEmpty(ResourceProvider.GetString("ConfirmFormCaption")))
            {
                caption = ResourceProvider.GetString("ConfirmFormCaption");
                this.Text = caption;
            }
            if (!String.IsNullOrEmpty(ResourceProvider.GetString("ConfirmForm_btnOK")))
            {
                btnOK.Text = ResourceProvider.GetString("ConfirmForm_btnOK");
            }
            if (!String.IsNullOrEmpty(ResourceProvider.GetString("ConfirmForm_btnCancel")))
            {
                btnCancel.Text = ResourceProvider.GetString("ConfirmForm_btnCancel");
            }
        }
    }
}
