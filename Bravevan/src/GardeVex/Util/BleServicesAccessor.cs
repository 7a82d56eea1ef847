/*
 * Holds one service object per type for a single Bluetooth device. Services are keyed by the
 * generic type argument given to Add, and Get refuses to return any service while the device is
 * disconnected. Clear empties the registry, after which services must be added again.
 */
using System;
using System.Collections.Generic;
using Bravevan.Bluetooth;
using Bravevan.HapticDevices.Entities.V3;

namespace Bravevan.GardeVex.Util
{
    internal class BleServicesAccessor
    {
        private Dictionary<Type, object> Services { get; } = new Dictionary<Type, object>();
        private IBluetoothDevice BluetoothDevice { get; }

        public BleServicesAccessor(IBluetoothDevice bluetoothDevice)
        {
            BluetoothDevice = bluetoothDevice;
        }

        public void Clear()
        {
            Services.Clear();
        }

        public ServiceType Add<ServiceType>(ServiceType service)
        {
            // The key is the static type argument, not the runtime type. Adding the same type
            // twice makes Dictionary.Add throw ArgumentException.
            Services.Add(typeof(ServiceType), service);
            return service;
        }

        public ServiceType Get<ServiceType>() where ServiceType : class
        {
            // This check comes first, so a registered service is still refused while the device is
            // disconnected.
            if (!BluetoothDevice.IsConnected)
                throw new NotConnectedError(typeof(ServiceType));

            // A type that was never added makes the indexer throw KeyNotFoundException.
            return Services[typeof(ServiceType)] as ServiceType;
        }
    }
}
