/*
 * Records from the first video and audio devices with an Expression Encoder LiveJob into a
 * temporary file, then moves or uploads it as a GUID-named .wmv under Configuration.BaseImageUrl.
 * RecordCommand toggles between DoRecord and StopRecord, both run through ExecuteOperationAsync on
 * pool threads. The IsPreparing, IsRecording and IsUploading flags are set through posts to the UI
 * context and gate the command through CanRecord; liveJob is shared by the start, stop and Dispose
 * paths.
 */
namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Threading;
    using System.Windows;
    using System.Windows.Input;
    using ValmeNia.ModelVirtualCasting.WPF.Common;
    using ValmeNia.ModelVirtualCasting.WPF.Common.Messaging;
    using ValmeNia.ModelVirtualCasting.WPF.Models;
    using ValmeNia.ModelVirtualCasting.WPF.ViewModels.Command;
    using Microsoft.Expression.Encoder;
    using Microsoft.Expression.Encoder.Live;

    public class RecordViewModel : AsyncViewModel
    {
        public RecordViewModel()
        {
            RecordCommand = new RelayCommand(Record, CanRecord);
            // Path.GetTempFileName creates an empty file and returns its name; the encoder writes
            // to this same path.
            tempFileName = Path.GetTempFileName();
            // The backing field is already false, so no notification fires, but the setter's
            // unconditional branch sets RecordCommandText to "Start".
            IsRecording = false;
        }

        bool _isRecording;
        bool _isPreparing;
        bool _isUploading;
        LiveJob liveJob;
        string tempFileName;

        MultimediaMovie _multimedia;
        string _recordCommandText;
        ICommand _recordCommand;
        PreviewWindow _previewWindow;

        public ICommand RecordCommand
        {
            get { return _recordCommand; }
            private set { _recordCommand = value; }
        }

        public string RecordCommandText
        {
            get { return _recordCommandText; }
            private set { _recordCommandText = value; OnPropertyChanged("RecordCommandText"); }
        }

        public PreviewWindow PreviewWindow
        { 
            get { return _previewWindow; }
            set { _previewWindow = value;
            }
        }

        public bool IsPreparing
        {
            get { return _isPreparing; }
            private set { if (_isPreparing != value)
            {
                _isPreparing = value;
                // Only real changes are announced; the old value is !value because the bool just
                // flipped, and InvalidateRequerySuggested makes WPF call CanRecord again.
                OnPropertyChanged("IsPreparing", !value, value);

                CommandManager.InvalidateRequerySuggested();
            }
            }
        }

        public bool IsUploading{
            get {return _isUploading;}
            private set {
                 if (_isUploading != value)
                {
                    _isUploading = value;
                    OnPropertyChanged("IsUploading", !value, value);

                    CommandManager.InvalidateRequerySuggested();
                }
                }
        }
        public bool IsRecording
        {
            get { return _isRecording; }
            private set 
            {
                if (_isRecording != value)
                {
                    _isRecording = value; 
                    OnPropertyChanged("IsRecording", !value, value);

                    CommandManager.InvalidateRequerySuggested();
                }

                // Runs on every set, even when the value did not change.
                if (value)
		            RecordCommandText = "Stop";
	            else
		            RecordCommandText = "Start";
            }
        }

        public MultimediaMovie Multimedia
        {
            get { return _multimedia; }
            private set { _multimedia = value; OnPropertyChanged("Multimedia"); }
        }

        /// <summary>
        /// The command stays enabled while recording so it can act as Stop; only preparing and
        /// uploading disable it.
        /// </summary>
        private bool CanRecord()
        {
            return !IsPreparing && ! IsUploading;
        }

        private void Record()
        {
            if (!IsRecording && ! IsPreparing)
            {
                ExecuteOperationAsync(DoRecord);
            }
            else if (IsRecording)
            {
                ExecuteOperationAsync(StopRecord);
            }
        }

        private void StopRecord(AsyncOperation operation)
        {
            try
            {
                // Without a live job nothing is stopped, but the flags below still move to the
                // uploading state.
                if (liveJob != null)
                {
                    liveJob.StopEncoding();
                    liveJob.Dispose();

                    Multimedia = new MultimediaMovie(new Uri(tempFileName));
                }

                liveJob = null;
            }
            finally
            {
                // Posted in a finally so the UI leaves the recording state even if stopping the
                // encoder throws.
                operation.Post(
                    delegate
                    {
                        IsPreparing = false;
                        IsRecording = false;

                        IsUploading = true;
                    }, null);
            }

            try
            {
                // Guid format "N" gives 32 hex digits without hyphens, so each recording gets a
                // new file name under the configured base.
                Uri movieUri = new Uri(Configuration.BaseImageUrl + Guid.NewGuid().ToString("N") + ".wmv");

                // For a file URI the temp file is moved to that path after a ten-second wait; any
                // other URI receives it through WebClient.UploadFile with method PUT.
                if (movieUri.IsFile)
                {
                    Thread.Sleep(10000);
                    File.Move(tempFileName, Path.GetFullPath(movieUri.AbsolutePath));

                }
                else
                {
                        using (var client = new WebClient())
                            client.UploadFile(movieUri, "PUT", tempFileName);
                }

                Multimedia = new MultimediaMovie(movieUri);
            }
            finally
            {
                // IsUploading is cleared even when the move or upload fails, which re-enables the
                // command.
                operation.Post(
                    delegate
                    {
                        IsUploading = false; 
                    }, null);
            }

        }

        private void DoRecord(AsyncOperation operation)
        {
            operation.Post(delegate { IsPreparing = true; }, null);

            liveJob = new LiveJob();

            try
            {
                // First throws InvalidOperationException when no video or audio device exists; the
                // catch below then releases the job and rethrows, so AsyncViewModel reports the
                // error.
                LiveDeviceSource deviceSource = liveJob.AddDeviceSource(
                    liveJob.VideoDevices.First(),
                    liveJob.AudioDevices.First());

                liveJob.ActivateSource(deviceSource);
                liveJob.ApplyPreset(LivePresets.VC1512kDSL4x3);

                liveJob.OutputFileName = tempFileName;

                if(PreviewWindow.IsNotNull())
                    liveJob.OutputPreviewWindow = PreviewWindow;

                liveJob.StartEncoding();
            }
            catch
            {
                // A recording that cannot start releases its job and enables the command again.
                liveJob.Dispose();
                liveJob = null;
                operation.Post(delegate { IsPreparing = false; }, null);
                throw;
            }

            // Reached only when encoding started; this clears preparing and turns the command into
            // Stop.
            operation.Post(
                delegate
                {
                    IsRecording = true;
                    IsPreparing = false;
                }, null);
        }

        /// <summary>
        /// Base disposal runs first; a live job is stopped if still capturing and then disposed,
        /// even when disposing is false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                IsRecording = false;
                IsPreparing = false;
                IsUploading = false;
            }

            if(liveJob != null)
            {
                if (liveJob.IsCapturing)
                    liveJob.StopEncoding();

                liveJob.Dispose();
            }
        }
    }
}
