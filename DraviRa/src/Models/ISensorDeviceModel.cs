using Bravevan.Studies.Entities;

using System.ComponentModel;
using System.Runtime.Serialization;

namespace DraviRa.Models
{
    /// <summary>
    /// Interface for sensor device models that defines the properties and events required for a sensor device.
    /// </summary>
    public interface ISensorDeviceModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Gets the unique identifier of the device.
        /// </summary>
        string DeviceId { get; }
        /// <summary>
        /// Gets the type of device.
        /// </summary>
        DeviceTypes DeviceType { get; }
        /// <summary>
        /// Gets a value indicating whether the device is connected.
        /// </summary>
        bool IsConnected { get; }
        /// <summary>
        /// Settable, unlike the identity members, so the owner can update readiness and connection
        /// as events arrive.
        /// </summary>
        ReadyStates ReadyState { get; set; }
        /// <summary>
        /// Independent of ReadyState; a device can be connected but not ready.
        /// </summary>
        ConnectionStates ConnectionState { get; set; }
    }

    /// <summary>
    /// Serialized as "not-ready" and "ready" through EnumMember.
    /// </summary>
    public enum ReadyStates
    {
        [EnumMember(Value = "not-ready")]
        NotReady,
        [EnumMember(Value = "ready")]
        Ready,
    }
}
