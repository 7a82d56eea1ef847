/*
 * Drives an ANT channel as a bidirectional slave and turns its messages into device entries. The
 * base controller configures and opens the wrapped channel, routes the native event callbacks back
 * to itself, and releases the channel on Close or when the channel dies. Subclasses choose the
 * channel assignment and interpret received messages. The background-scan subclass keeps one
 * DeviceInfo per device number, publishes each new one on OnNewDeviceFound and updates its
 * manufacturer and charge level from later pages. Disposing that observable closes the channel.
 */
using Com.Evralix.Ant.Channel;
using Com.Evralix.Ant.Message;
using Com.Evralix.Ant.Message.Fromant;
using Com.Evralix.Ant.Message.Ipc;
using Bravevan.BikePowerMeter.Entities;
using Bravevan.Logging;
using System;
using System.Linq;
using Bravevan.Util;
using Bravevan.Util.Disposables;
using Bravevan.Reactive;
using System.Collections.Generic;
using Bravevan.Util.ByteArray;
using Bravevan.BikePowerMeter.Entities.Data.Common;
using Bravevan.BikePowerMeter.Entities.Data.CyclingDynamics;
using Bravevan.BikePowerMeter.Entities.Data.BikePower;
using Bravevan.BikePowerMeter.Entities.Data;

namespace Bravevan.Droid.BikePowerMeter.AntWireless {
    /// <summary>
    /// Wraps a native ANT channel connection and translates received messages into our Entity domain
    /// </summary>
    internal abstract class ChannelControllerBase {
        /// <summary>
        /// Adapter that receives the native channel callbacks as an IAntChannelEventHandler backed
        /// by a Java object, and forwards both of them to the owning controller.
        /// </summary>
        private class PrivateEventCallback : Java.Lang.Object, IAntChannelEventHandler {
            private readonly ChannelControllerBase ChannelController;

            public PrivateEventCallback(ChannelControllerBase channelController) {
                ChannelController = channelController;
            }

            public void OnChannelDeath() {
                ChannelController.OnChannelDeath();
            }

            public void OnReceiveMessage(MessageFromAntType messageType, AntMessageParcel antParcel) {
                ChannelController.OnReceiveMessage(messageType, antParcel);
            }
        }

        private static readonly ILogger Logger = ILoggerFactory.ForClass();
        protected AntChannel AntChannel;
        private readonly ChannelSettings ChannelSettings;
        /// <summary>
        /// Set only after Open succeeds and cleared by Close, so it guards against opening twice
        /// and closing twice.
        /// </summary>
        private bool ChannelIsOpen { get; set; }

        /// <param name="antChannel">This class takes ownership to close the channel when it is disposed off</param>
        protected ChannelControllerBase(AntChannel antChannel, ChannelSettings channelSettings) {
            AntChannel = antChannel;
            ChannelSettings = channelSettings;
        }
        protected abstract ExtendedAssignment GetExtendedAssignmentsForChannel();
        
        protected abstract void OnReceiveMessage(MessageFromAntType messageType, AntMessageParcel antParcel);

        /// <summary>
        /// The order matters: the event handler is attached before Open so no message arrives
        /// unhandled, and Assign runs before the channel ID, period and frequency are set. If any
        /// call throws, ChannelIsOpen stays false.
        /// </summary>
        public virtual void OpenChannel() {
            if (ChannelIsOpen) {
                throw new Exception("Channel is already open.");
            }
            AntChannel.SetChannelEventHandler(new PrivateEventCallback(this));
            // Channel ID output makes each broadcast carry extended data with the sender's channel
            // ID, which the scan subclass reads to get the device number.
            AntChannel.SetAdapterWideLibConfig(new LibConfig { EnableChannelIdOutput = true });
            AntChannel.Assign(ChannelType.BidirectionalSlave, GetExtendedAssignmentsForChannel());
            AntChannel.SetChannelId(GenerateChannelIdFromChannelSettings());
            AntChannel.SetPeriod(ChannelSettings.Period);
            AntChannel.SetRfFrequency(ChannelSettings.Frequency);
            AntChannel.Open();
            ChannelIsOpen = true;
            Logger.Debug(string.Format("Ant Channel Open (id={0}).", ChannelSettings.ChannelId));
        }

        private ChannelId GenerateChannelIdFromChannelSettings() {
            return new ChannelId(ChannelSettings.ChannelId, ChannelSettings.DeviceType, ChannelSettings.TransmissionType);
        }

        /// <summary>
        /// Reached through the callback adapter when the native channel dies; closing here releases
        /// the channel even though no caller asked for it.
        /// </summary>
        private void OnChannelDeath() {
            Close();
            Logger.Debug(string.Format("Ant Channel Death (id={0}).", ChannelSettings.ChannelId));
        }

        /// <summary>
        /// Releases and disposes the channel only while it is open, then drops the reference, so
        /// after Close this controller holds no channel.
        /// </summary>
        public virtual void Close() {
            if (ChannelIsOpen) {
                ChannelIsOpen = false;
                AntChannel.Release();
                AntChannel.Dispose();
                AntChannel = null;
                Logger.Debug(string.Format("Ant Channel Close (id={0}).", ChannelSettings.ChannelId));
            }
        }
    }

    internal class ChannelControllerForBackgroundScan : ChannelControllerBase {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();
        /// <summary>
        /// Its wrapped disposable calls Close, so disposing the observable ends the scan and frees
        /// the channel.
        /// </summary>
        private readonly DisposableSubject<DeviceInfo> OnNewDeviceSubject;
        public IDisposableObservable<DeviceInfo> OnNewDeviceFound => OnNewDeviceSubject;

        /// <summary>
        /// Every device seen on this channel, one entry per device number, searched linearly on
        /// each broadcast.
        /// </summary>
        private readonly List<DeviceInfo> FoundDevices = new List<DeviceInfo>();

        public ChannelControllerForBackgroundScan(AntChannel antChannel, ChannelSettings channelSettings)
        : base(antChannel, channelSettings) {
            OnNewDeviceSubject = new DisposableSubject<DeviceInfo>() {
                WrappedDisposable = new InlineDisposable(onDispose: () => {
                    Close();
                })
            };
        }

        protected override void OnReceiveMessage(MessageFromAntType messageType, AntMessageParcel antParcel) {
            // Only broadcast data is handled, matched by the message type's name; every other
            // message type is dropped.
            if (messageType.ToString() == "BROADCAST_DATA")
            {
                
                var dataMessage = new BroadcastDataMessage(antParcel);
                var deviceId = dataMessage.ExtendedData.ChannelId.DeviceNumber;
                Logger.TraceFn("messageType", messageType, "DeviceId", deviceId);

                // The DeviceInfo is created and published before any page is decoded, so
                // subscribers first see it without manufacturer or charge level, and later pages
                // fill in that same instance.
                var deviceInfo = FindOrCreateDeviceInfo(deviceId);

                var data = dataMessage.GetMessageContent();
                // Byte 1 is the page number; other pages are ignored.
                switch (data[1]) {
                    case PageNumbers.ManufacturerIdenfitication: {
                        // The manufacturer is set only from this page; an ID the deserializer does
                        // not map gives Unknown.
                        var manufacturerData = Serialization.ManufacturerDataDeserializer.Deserialize(data);
                        deviceInfo.Manufacturer = Serialization.ManufacturerDataDeserializer.GetManufacturer(manufacturerData);
                        LogPageData("Manufacturer_identification", manufacturerData);
                        break;
                    }
                    case PageNumbers.BatteryStatus: {
                        var dataPage = Serialization.BatteryStatusDeserializer.Deserialize(data);
                        LogPageData("BATTERY_STATUS", dataPage);
                        deviceInfo.ChargeLevel = dataPage.ChargeLevel;
                        break;
                    }                 
                }
                
            }
        }

        private DeviceInfo FindOrCreateDeviceInfo(int deviceId) {
            DeviceInfo deviceInfo = FoundDevices.FirstOrDefault(device => device.DeviceId == deviceId);
            if (deviceInfo == null) {
                deviceInfo = CreateDeviceInfoAndNotifyNewDeviceFound(deviceId);
            }
            return deviceInfo;
        }

        private DeviceInfo CreateDeviceInfoAndNotifyNewDeviceFound(int deviceId) {
            var deviceInfo = new DeviceInfo(deviceId);
            FoundDevices.Add(deviceInfo);
            // Published once per device number, since later broadcasts from the same device find
            // the existing entry.
            OnNewDeviceSubject.OnNext(deviceInfo);
            return deviceInfo;
        }

        protected override ExtendedAssignment GetExtendedAssignmentsForChannel() {
            var assignment = new ExtendedAssignment();
            // Background scanning is enabled on the assignment; devices on this channel are told
            // apart by the device number in each message.
            assignment.InvokeEnableBackgroundScanning();
            return assignment;
        }

        private void LogPageData(string pageName, object data) {
            // Field names and values are collected by reflection, so the log line lists whatever
            // fields the page object has.
            string _logMessage =  string.Join(", ", ReflectionUtil.FieldsToDictionary(data).Select(kvp => kvp.Key + ": " + kvp.Value));
            Logger.Trace("PAGE/" + pageName.ToUpper()+" [ " + _logMessage + " ]");
        }
    }
}
