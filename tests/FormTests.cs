/*
 * xUnit tests that show each form, click its only button through Controls[0] and check the
 * outcome: Form2 must raise NavigateMeHandler with a Form3, and Form3 must close itself.
 */
using System.Windows.Forms;
using TestTx;
using Xunit;

namespace TestInfra.Tests
{
    public class FormTests
    {
        [Fact]
        public void Form2Button_RaisesNavigateMeWithForm3()
        {
            using (Form2 form2 = new Form2())
            {
                Form received = null;
                form2.NavigateMeHandler += delegate(Form form) { received = form; };
                // The form is shown first because PerformClick only clicks a button that can be
                // selected.
                form2.Show();
                ((Button)form2.Controls[0]).PerformClick();
                Assert.IsType<Form3>(received);
            }
        }

        [Fact]
        public void Form3Button_ClosesForm()
        {
            Form3 form3 = new Form3();
            bool closed = false;
            form3.FormClosed += delegate { closed = true; };
            form3.Show();
            ((Button)form3.Controls[0]).PerformClick();
            Assert.True(closed);
        }
    }
}
