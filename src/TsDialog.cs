/*
 * Shows a typed message dialog inside the main window's dialog host and stores two caller
 * callbacks, one per button. OpenDialog loads the markup and places MainGrid into the main
 * window's content control. It then shows the overlay grid, picks an icon and title from a type
 * code, and opens the host. Each button hides the overlay, closes the host and runs its stored
 * callback. The first button also clears the content control. When its label equals the translated
 * "start" text, it sets the main window's progress to 50 and calls the main window's start
 * handler.
 */
using System.Windows;
using System.Windows.Controls;

namespace BrinoNix
{
    public partial class TsDialog : UserControl
    {
        public delegate void BtnOneCallback();
        public delegate void BtnTwoCallback();
        /// <summary>
        /// Read when the control is constructed, so the application's main window must already be a
        /// MainWindow at that point, or the cast throws.
        /// </summary>
        MainWindow mainWindow = (MainWindow)Application.Current.MainWindow;

        /// <summary>
        /// These empty defaults are overwritten by OpenDialog, possibly with null, which the click
        /// handlers tolerate through ?.Invoke.
        /// </summary>
        public BtnOneCallback btnOneCB = new BtnOneCallback(delegate () { });
        public BtnTwoCallback btnTwoCB = new BtnTwoCallback(delegate () { });

        public void Initialize()
        {
            // Runs on every OpenDialog call, so the markup is loaded and MainGrid is placed into
            // the host's content each time.
            InitializeComponent();
            mainWindow.dialogContentControl.Content = MainGrid;
        }

        /*
         * param 
         *  int type: message type
         *  string message: message content
         *  string title: message title
        */
        public void OpenDialog(int type, string message, string title = "", BtnOneCallback btnOneCallback = null, BtnTwoCallback btnTwoCallback = null, string btnFirstStr = "", string btnSecondStr = "", bool hideSecond = true)
        {
            Initialize();
            mainWindow.SecondRightGrid.Visibility = Visibility.Visible;
            MessageBlock.Text = message;
            btnOneCB = btnOneCallback;
            btnTwoCB = btnTwoCallback;

            // Empty labels fall back to the translated "ok" and "cancel" texts.
            if (btnFirstStr.Length == 0)
            {
                btnFirstStr = Common.GetTranslate("ok");
            }
            if (btnSecondStr.Length == 0)
            {
                btnSecondStr = Common.GetTranslate("cancel");
            }

            // The type suffix fills {0}; for example, type 1 gives
            // ../Assets/Images/ic_log_fail.png as a relative URI.
            var BaseURL = "../Assets/Images/ic_log_{0}.png";
            // Type codes outside 0 to 4 match no case, so the icon and title are left untouched.
            switch (type)
            {
                case 0: //success
                    TypeImg.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(string.Format(BaseURL, "success"), System.UriKind.Relative));
                    Title.Text = "Success";
                    break;
                case 1: // failure
                    TypeImg.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(string.Format(BaseURL, "fail"), System.UriKind.Relative));
                    Title.Text = "Failure";
                    break;
                case 2: // info
                    TypeImg.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(string.Format(BaseURL, "info"), System.UriKind.Relative));
                    Title.Text = "Information";
                    break;
                case 3: //warning
                    TypeImg.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(string.Format(BaseURL, "warning"), System.UriKind.Relative));
                    Title.Text = "Warning";
                    break;
                // Uses the info look but forces the first label to the translated "start" text,
                // overriding any btnFirstStr. FirstButton_Click later checks for that label.
                case 4: //request
                    TypeImg.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(string.Format(BaseURL, "info"), System.UriKind.Relative));
                    Title.Text = "Information";

                    btnFirstStr = Common.GetTranslate("start");
                    break;
            }

            mainWindow.TsDialogHost.IsOpen = true;
            FirstButton.Content = btnFirstStr;
            SecondButton.Content = btnSecondStr;
            // hideSecond defaults to true, so the second button shows only when the caller passes
            // false.
            SecondButton.Visibility = (hideSecond) ? Visibility.Hidden : Visibility.Visible;
        }

        private void FirstButton_Click(object sender, RoutedEventArgs e)
        {
            mainWindow.SecondRightGrid.Visibility = Visibility.Hidden;
            mainWindow.TsDialogHost.IsOpen = false;

            // The callback runs before the content control is cleared; the second button's handler
            // never clears it.
            btnOneCB?.Invoke();
            mainWindow.dialogContentControl.Content = null;

            // Start button process
            if (((Button)sender).Content.ToString() == Common.GetTranslate("start"))
            {
                // Progress is set before the start handler is called, with this control as sender
                // and null event args.
                mainWindow.progress = 50;
                mainWindow.StartButton_Click(this, null);
            }
        }

        private void SecondButton_Click(object sender, RoutedEventArgs e)
        {
            mainWindow.SecondRightGrid.Visibility = Visibility.Hidden;
            mainWindow.TsDialogHost.IsOpen = false;

            btnTwoCB?.Invoke();
        }
    }
}
