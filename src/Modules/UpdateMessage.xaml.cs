/*
 * Fills an update prompt window with a caller-supplied title, message, detail text and two button
 * labels. The first button closes the window. The second disables both buttons and shows a
 * progress icon without closing it.
 */
using System.Windows;


namespace BrinoNix.Modules
{
    /// <summary>
    /// UpdateMessage.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class UpdateMessage : Window
    {
        public UpdateMessage(string title, string msg, string detailMsg, string btn1, string btn2)
        {
            InitializeComponent();

            this.title.Text = title;
            this.btn1.Content = btn1;
            this.btn2.Content = btn2;
            this.message.Text = msg;
            this.detailText.Text = detailMsg;

            // An empty first label hides that button; Hidden, unlike Collapsed, keeps its layout
            // space.
            if (btn1 == "")
            {
                this.btn1.Visibility = Visibility.Hidden;
                return;

            }

        }

        private void btn1_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void btn2_Click(object sender, RoutedEventArgs e)
        {
            // Nothing here re-enables the buttons afterwards.
            btn1.IsEnabled = false;
            btn2.IsEnabled = false;
            iconProgress.Visibility = Visibility.Visible;
        }
    }
}
