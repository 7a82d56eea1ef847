namespace Bravevan.Backgrounding
{
    /// <summary>
    /// Corresponds to the background capabilities as in 
    /// https://developer.apple.com/documentation/uikit/core_app/allowing_apps_and_websites_to_link_to_your_content/enabling_local_and_push_notifications/configuring_background_execution_modes?language=objc
    /// for iOS.
    /// We are performing a retraction of the capabilities to keep under control the ones actually supported
    /// by framework and those that are not. In addition, we aim to offer a more cross-platform definition of 
    /// background capabilities hoping that the unsupported ones by iOS are not supported in Android either.
    /// </summary>
    public enum BackgroundingCapabilities
    {
        /// <summary>
        /// Bluetooth central and peripheral are listed separately because each is a distinct iOS
        /// background mode.
        /// </summary>
        BluetoothCentral,
        BluetoothPeripheral,
        HttpRequests,
        FileTransfer,
        AudioPlayback,
        AudioRecording,
        LocationApi,
        MotionApi
    }
}
