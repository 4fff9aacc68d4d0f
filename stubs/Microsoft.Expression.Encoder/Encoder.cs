// Stand-in for Microsoft Expression Encoder's live encoding (webcam capture), which no package
// registry serves and which drives a capture device: the members RecordViewModel calls. This host
// has no capture devices, so the device lists are empty and a recording cannot start (taking the
// first device throws, as it would on a machine without a webcam).
using System;
using System.Collections.ObjectModel;
using Microsoft.Expression.Encoder.Live;

namespace Microsoft.Expression.Encoder
{
    public class EncoderDevice
    {
    }
}

namespace Microsoft.Expression.Encoder.Live
{
    public class LiveDeviceSource
    {
    }

    public class PreviewWindow
    {
    }

    public class LivePreset
    {
    }

    public static class LivePresets
    {
        public static readonly LivePreset VC1512kDSL4x3 = new LivePreset();
    }

    public class LiveJob : IDisposable
    {
        public ReadOnlyCollection<EncoderDevice> VideoDevices { get; } = new ReadOnlyCollection<EncoderDevice>(new EncoderDevice[0]);
        public ReadOnlyCollection<EncoderDevice> AudioDevices { get; } = new ReadOnlyCollection<EncoderDevice>(new EncoderDevice[0]);
        public string OutputFileName { get; set; }
        public PreviewWindow OutputPreviewWindow { get; set; }
        public bool IsCapturing { get; private set; }

        public LiveDeviceSource AddDeviceSource(EncoderDevice video, EncoderDevice audio) => throw new InvalidOperationException("No capture device on this host.");
        public void ActivateSource(LiveDeviceSource source) => throw new InvalidOperationException("No capture device on this host.");
        public void ApplyPreset(LivePreset preset) { }
        public void StartEncoding() => throw new InvalidOperationException("No capture device on this host.");
        public void StopEncoding() => IsCapturing = false;
        public void Dispose() { }
    }
}
