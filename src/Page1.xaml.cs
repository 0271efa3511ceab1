/*
 * Hosts Windows Forms forms inside this WPF page through its WindowsFormsHost and lets them drive
 * page navigation. The parameterless constructor embeds a new Form2; when that form raises its
 * navigate event, the page navigates to a new Page1 embedding the form it passed, and closing that
 * form returns to the previous page.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Windows.Forms.Integration;
using System.Windows.Forms;

namespace TestInfra
{
    /// <summary>
    /// Interaction logic for Page1.xaml
    /// </summary>
    public partial class Page1 : Page
    {
        public Page1()
        {
            InitializeComponent();
            TestTx.Form2 myForm = new TestTx.Form2();
            myForm.NavigateMeHandler +=new TestTx.Form2.NavigateMe(form2_NavigateMeHandler);
            // Layout is suspended so the property changes below are applied in one pass at
            // ResumeLayout.
            myForm.SuspendLayout();
            myForm.AutoScroll = true;
            // A form must not be top-level to be parented inside the host control.
            myForm.TopLevel = false;
            myForm.FormBorderStyle = FormBorderStyle.None;
            this.windowsFormsHost.Child = myForm;
            this.ShowsNavigationUI = false;
            myForm.ResumeLayout();
        }

        public Page1(TestTx.Form3 form3)
        {
            InitializeComponent();
            form3.FormClosed += new FormClosedEventHandler(form3_FormClosed);
            form3.SuspendLayout();
            form3.AutoScroll = true;
            form3.TopLevel = false;
            form3.FormBorderStyle = FormBorderStyle.None;
            this.windowsFormsHost.Child = form3;
            this.ShowsNavigationUI = false;
            form3.ResumeLayout();
        }

        private void form2_NavigateMeHandler(Form form)
        {
            TestTx.Form3 form3 = form as TestTx.Form3;
            NavigationService.Navigate(new Page1(form3));
        }

        private void form3_FormClosed(object sender, FormClosedEventArgs e)
        {
            // GoBack throws when there is no back entry, so it is called only when history allows.
            if (NavigationService.CanGoBack)
                NavigationService.GoBack();
        }
    }
}
