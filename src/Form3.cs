/*
 * Shows a single Close button that closes the form when clicked, raising the form's closing events
 * for any listeners.
 */
using System;
using System.Windows.Forms;

namespace TestTx
{
    public class Form3 : Form
    {
        public Form3()
        {
            Button button = new Button();
            button.Text = "Close";
            button.Click += new EventHandler(button_Click);
            this.Controls.Add(button);
        }

        private void button_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
