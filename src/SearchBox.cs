using System;
using System.Windows.Forms;

namespace HandReview
{
    public partial class SearchBox : Form
    {
        private CheckedListBox parentListBox;

        /** The hand list that Find selects in; selecting a hand there shows it in the replay box */
        public CheckedListBox ParentListBox
        {
            get { return parentListBox; }
            set { parentListBox = value; }
        }

        public SearchBox()
        {
            InitializeComponent();
        }

        private void FindButton_Click(object sender, EventArgs e)
        {
            string handNumber = HandNumberTextBox.Text;
            int index = parentListBox.Items.IndexOf(handNumber);

            // An empty or unknown number selects nothing, and the box stays open for another try.
            if (handNumber == "")
            {
                MessageLabel.Text = "Type a hand number.";
            }
            else if (index < 0)
            {
                MessageLabel.Text = "No hand " + handNumber + " in the list.";
            }
            else
            {
                parentListBox.SelectedIndex = index;
                Close();
            }
        }
    }
}
