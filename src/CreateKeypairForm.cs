using System;
using System.Windows.Forms;

namespace Torteno.JalveRen.Ec2Console
{
    public partial class CreateKeypairForm : Form
    {
        public CreateKeypairForm()
        {
            InitializeComponent();
        }

        public string KeypairName
        {
            get { return keypairNameTextBox.Text; }
            set { keypairNameTextBox.Text = value; }
        }

        /// <summary>
        /// Enter reaches here too through AcceptButton, so an empty keypair name is always refused.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // validate
            if (String.IsNullOrEmpty(keypairNameTextBox.Text))
            {
                MessageBox.Show("You must specify the keypair name.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // No DialogResult is set, so the dialog stays open.
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
