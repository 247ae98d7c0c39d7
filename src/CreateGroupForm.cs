using System;
using System.Windows.Forms;

namespace Torteno.JalveRen.Ec2Console
{
    public partial class CreateGroupForm : Form
    {
        public CreateGroupForm()
        {
            InitializeComponent();
        }

        public string GroupName
        {
            get { return groupNameTextBox.Text; }
            set { groupNameTextBox.Text = value; }
        }

        public string GroupDescription
        {
            get { return groupDescriptionTextBox.Text; }
            set { groupDescriptionTextBox.Text = value; }
        }

        /// <summary>
        /// Enter also lands here through AcceptButton, so an empty name is refused however OK is
        /// chosen.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // validate
            if (String.IsNullOrEmpty(groupNameTextBox.Text))
            {
                MessageBox.Show("You must specify the group name.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Leaving DialogResult unset keeps the dialog open so the user can correct the
                // name.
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
