// Stand-in for X509Certificate2UI.SelectFromCollection, which throws NotImplementedException under
// Mono: a plain dialog that lists the certificates and returns the chosen one. Compiled only off Windows.
namespace System.Security.Cryptography.X509Certificates
{
    using System.Windows.Forms;

    public static class X509Certificate2UI
    {
        /// <summary>
        /// Shows the certificates (subject and serial number); OK returns the selected one in a
        /// collection, Cancel an empty collection.
        /// </summary>
        public static X509Certificate2Collection SelectFromCollection(X509Certificate2Collection certificates, string title, string message, X509SelectionFlag selectionFlag)
        {
            X509Certificate2Collection result = new X509Certificate2Collection();

            using (Form form = new Form())
            {
                ListBox lbCerts = new ListBox();
                Label lblMessage = new Label();
                Button btnOK = new Button();
                Button btnCancel = new Button();

                lblMessage.Text = message;
                lblMessage.Dock = DockStyle.Top;
                lbCerts.Dock = DockStyle.Fill;
                foreach (X509Certificate2 cert in certificates)
                {
                    lbCerts.Items.Add(cert.Subject + "  " + cert.SerialNumber);
                }
                if (lbCerts.Items.Count > 0)
                {
                    lbCerts.SelectedIndex = 0;
                }

                btnOK.Text = "OK";
                btnOK.DialogResult = DialogResult.OK;
                btnOK.Dock = DockStyle.Bottom;
                btnCancel.Text = "Cancel";
                btnCancel.DialogResult = DialogResult.Cancel;
                btnCancel.Dock = DockStyle.Bottom;

                form.Text = title;
                form.ClientSize = new System.Drawing.Size(480, 240);
                form.Controls.Add(lbCerts);
                form.Controls.Add(lblMessage);
                form.Controls.Add(btnOK);
                form.Controls.Add(btnCancel);
                form.AcceptButton = btnOK;
                form.CancelButton = btnCancel;

                if (form.ShowDialog() == DialogResult.OK && lbCerts.SelectedIndex >= 0)
                {
                    result.Add(certificates[lbCerts.SelectedIndex]);
                }
            }

            return result;
        }
    }
}
