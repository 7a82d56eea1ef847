/*
 * Wraps the cross-platform connectivity plugin. Construction fails with BaseError when the plugin
 * is unsupported; otherwise it subscribes to the plugin's change event and re-raises each change
 * as OnStateChanged, carrying only the new connected flag. IsNetworkConnected asks the plugin on
 * every read, and ThrowIfNoNetwork turns a false reading into NoNetworkError.
 */
using Bravevan.Types;
using Plugin.Connectivity;
using Plugin.Connectivity.Abstractions;
using System;

namespace Bravevan.Network.Connectivity
{
    public class ConnectivityAdapter
    {
        #region Events

        public event Action<bool> OnStateChanged;

        #endregion

        #region Properties
        
        public bool IsNetworkConnected => CrossConnectivity.Current.IsConnected;

        #endregion

        #region Methods

        public ConnectivityAdapter()
        {
            if (!CrossConnectivity.IsSupported)
                throw new BaseError("Connectivity plugin is not supported!");

            CrossConnectivity.Current.ConnectivityChanged += Current_ConnectivityChanged;
        }

        public void ThrowIfNoNetwork()
        {
            if (!IsNetworkConnected)
                throw new NoNetworkError();
        }
        
        void Current_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e) 
            => OnStateChanged?.Invoke(e.IsConnected);

        #endregion
    }
}
