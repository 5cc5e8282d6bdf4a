/*
 * Labels the main window's two buttons with translated text and handles their clicks. Start opens
 * a confirmation dialog while progress is zero and otherwise shows progress on the bar. Update
 * shows a message that includes the running assembly's version.
 */
using BrinoNix.Modules;
using System.Reflection;
using System.Windows;

namespace BrinoNix
{
    public partial class MainWindow : MaterialDesignTheme
    {
        public int progress;

        public MainWindow()
        {
            InitializeComponent();
            StartButton.Content = Common.GetTranslate("start");
            UpdateButton.Content = Common.GetTranslate("update");
        }

        public void StartButton_Click(object sender, RoutedEventArgs e)
        {
            // ask first; TsDialog's Start button sets progress and calls back here
            if (progress == 0)
            {
                new TsDialog().OpenDialog(4, Common.GetTranslate("startRequest"), hideSecond: false);
                return;
            }
            StartProgress.Value = progress;
        }

        private void UpdateButton_Click(object sender, RoutedEventArgs e)
        {
            var version = Common.GetTranslate("version") + " " + Assembly.GetExecutingAssembly().GetName().Version;
            new UpdateMessage(Common.GetTranslate("updateTitle"), Common.GetTranslate("updateMessage"), version,
                Common.GetTranslate("close"), Common.GetTranslate("update")).ShowDialog();
        }
    }
}
