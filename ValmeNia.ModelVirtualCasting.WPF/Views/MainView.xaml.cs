/*
 * Acts as the main window, bound to MainViewModel, and reacts to messenger traffic. The
 * IsRecording and IsUploading bool changes drive taskbar feedback: a blinking record overlay and
 * an indeterminate progress bar. A ShowDialogMessage opens a modal window chosen by the runtime
 * type of its content, and the dialog result goes back through the message's callback. The
 * constructor prepares the record timer before registering for messages, so a recording message
 * never finds the timer null. Once the window has loaded, the view model is asked to pick its
 * startup candidate.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shell;
using System.Windows.Threading;
using ValmeNia.ModelVirtualCasting.WPF.Common.Messaging;
using ValmeNia.ModelVirtualCasting.WPF.ViewModels;

namespace ValmeNia.ModelVirtualCasting.WPF.Views
{
	/// <summary>
	/// Interaction logic for MainView.xaml
	/// </summary>
	public partial class MainView : Window
	{
        private ImageSource recordImage;
        private DispatcherTimer recordTimer;

		public MainView()
		{
			this.InitializeComponent();
            this.PrepareRecordTimer();

            this.DataContext = ViewModelsContext.Current.MainViewModel;

            Messenger.Default.Register<ShowDialogMessage>(this, ShowDialog);
            Messenger.Default.Register<PropertyChangedMessage<bool>>(this, PropertyChanged);

            this.Loaded += MainView_Loaded;
		}

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ViewModelsContext.Current.MainViewModel.SelectStartupCandidate();
        }

        private void PropertyChanged(PropertyChangedMessage<bool> message)
        {
            // Any other bool property name is ignored.
            switch (message.PropertyName)
            {
                case "IsRecording":
                    this.ShowRecordingOverlay(message.NewValue);
                    break;
                case "IsUploading":
                    this.ShowUploadProgress(message.NewValue);
                    break;
                default:
                    break;
            }
        }

        private void ShowUploadProgress(bool show)
        {
            // Queued onto the window's dispatcher, the thread that owns TaskbarItemInfo.
            this.Dispatcher.BeginInvoke(() =>
            {
                if (show)
                    this.TaskbarItemInfo.ProgressState = TaskbarItemProgressState.Indeterminate;
                else
                    this.TaskbarItemInfo.ProgressState = TaskbarItemProgressState.None;
            });
        }

        private void PrepareRecordTimer()
        {
            this.recordTimer = new DispatcherTimer();
            // Each one-second tick flips the overlay, so the record icon is visible one second and
            // hidden the next.
            this.recordTimer.Interval = TimeSpan.FromSeconds(1);
            this.recordTimer.Tick += this.recordTimer_Tick;
            this.recordImage = BitmapFrame.Create(new Uri("pack://application:,,,/Resources/record.png"));
        }

        private void recordTimer_Tick(object sender, EventArgs e)
        {
            if (this.TaskbarItemInfo.Overlay == null)
                this.TaskbarItemInfo.Overlay = this.recordImage;
            else
                this.TaskbarItemInfo.Overlay = null;
        }

        private void ShowRecordingOverlay(bool show)
        {
            if (show)
                this.recordTimer.Start();
            else
            {
                this.recordTimer.Stop();
                // A tick may have left the icon showing when the timer stopped, so the overlay is
                // cleared explicitly.
                this.Dispatcher.BeginInvoke(new Action(() => this.TaskbarItemInfo.Overlay = null));
            }
        }

        private void ShowDialog(ShowDialogMessage message)
        {
            Window window;
            // Content of any other type throws NotSupportedException, so a new dialog view model
            // needs a branch here.
            if (message.Content is NewCandidatesViewModel)
                window = new NewCandidatesView();
            else if (message.Content is ImageEditorViewModel)
                window = new ImageEditorView();
            else if (message.Content is MoviePlayerViewModel)
                window = new MoviePlayerView();
            else if (message.Content is RecordViewModel)
                window = new RecordView();
            else
                throw new NotSupportedException();
            
            window.DataContext = message.Content;
            // Owning the dialog keeps it tied to and above the main window.
            window.Owner = this;

            // ShowDialog blocks until the dialog closes and returns true, false or null; the
            // callback is optional.
            bool? result = window.ShowDialog();
            if (message.Callback != null)
                message.Callback(result);
        }
	}
}
