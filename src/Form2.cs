/*
 * Shows one button whose click builds a Form3 and passes it to NavigateMeHandler subscribers,
 * leaving display to them.
 */
using System;
using System.Windows.Forms;

namespace TestTx
{
    public class Form2 : Form
    {
        public delegate void NavigateMe(Form form);
        public event NavigateMe NavigateMeHandler;

        public Form2()
        {
            Button button = new Button();
            button.Text = "Open Form3";
            button.AutoSize = true;
            button.Click += new EventHandler(button_Click);
            this.Controls.Add(button);
        }

        private void button_Click(object sender, EventArgs e)
        {
            // With no subscribers the click does nothing and no Form3 is created.
            if (this.NavigateMeHandler != null)
                this.NavigateMeHandler(new Form3());
        }
    }
}
