/*
 * Sends usage events and errors to App Center Analytics and Crashes, and attaches a zip of the
 * app's log directory to crash and error reports. Initialize is static and has to run before any
 * instance method, because every tracking method checks the shared IsInitialized flag and throws
 * an InitializationError when it is not set. The object and method-call overloads turn their data
 * into a string dictionary through ReflectionUtil, and they all end in the dictionary Track. For
 * method calls, that Track names the event "Class.Method()". Each report rebuilds the zip at one
 * shared path and deletes the earlier file first.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using JetBrains.Annotations;
using Bravevan.Logging;
using DraviRa;
using Bravevan.Util;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using System.IO;
using Device = Xamarin.Forms.Device;

namespace DraviRa.Managers {
    public class AnalyticsManager {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();
        /// <summary>
        /// Chosen once per process from the runtime platform: Android gets its own App Center
        /// secret and every other platform gets the iOS one.
        /// </summary>
        private static readonly string AppCenterSecret = Device.RuntimePlatform == Device.Android
            ? "<APPCENTER_ANDROID_SECRET>"
            : "<APPCENTER_IOS_SECRET>";
        /// <summary>
        /// Static and shared by all instances, so one Initialize call enables tracking for every
        /// AnalyticsManager.
        /// </summary>
        private static bool IsInitialized = false;

        public static void Initialize() {
            // Assert is App Center's least verbose level, so the SDK writes almost nothing of its
            // own to the log.
            AppCenter.LogLevel = Microsoft.AppCenter.LogLevel.Assert;
            AppCenter.Start(AppCenterSecret, typeof(Analytics), typeof(Crashes));
            // The callback ignores the report it is given and builds a fresh log zip at the moment
            // App Center asks for attachments.
            Crashes.GetErrorAttachments = (_) => new [] { GetLogZipAttachment() };
            IsInitialized = true;
        }

        private static void ThrowIfNotInitialized() {
            if (!IsInitialized) throw new Bravevan.Types.InitializationError(nameof(AnalyticsManager), nameof(Initialize));
        }

        public void Track(string eventName) {
            ThrowIfNotInitialized();
            Logger.TraceFn("eventName", eventName);
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(eventName);
        }

        public void TrackError(Exception error) {
            ThrowIfNotInitialized();
            Logger.Error(error);
            var zipFilePath = LogPath.GetPathToLogsZipFile();
            FilesUtil.DeleteIfExist(zipFilePath);
            ZipFile.CreateFromDirectory(CoreLoggerFactory.LogFilesDirectory, zipFilePath);
            Crashes.TrackError(error, attachments: new [] { GetLogZipAttachment() });
        }

        public void Track(string eventName, [CanBeNull] object data) => Track(eventName, ReflectionUtil.FieldsToDictionary(data));

        public void Track(string eventName, [CanBeNull] Dictionary<string, string> data) {
            ThrowIfNotInitialized();
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(eventName, data);
            // Logging happens after sending. A null dictionary serializes to the text "null" here.
            Logger.TraceFn(eventName + " " + JsonConvert.SerializeObject(data));
        }

        public void TrackMethodCall(string className, string methodName, [CanBeNull] object data) {
            TrackMethodCall(className, methodName, ReflectionUtil.FieldsToDictionary(data));
        }

        public void TrackMethodCall(string className, string methodName, [CanBeNull] Dictionary<string, string> data = null) {
            Track($"{className}.{methodName}()", data);
        }

        /// <summary>
        /// The class and method names come from ReflectionUtil.CallingMethod, so the event is named
        /// after that method, for example "Foo.Bar()".
        /// </summary>
        public void TrackMethodCall([CanBeNull] Dictionary<string, string> data = null) {
            var method = ReflectionUtil.CallingMethod;
            TrackMethodCall(method.DeclaringType.Name, method.Name, data);
        }

        public void TrackMethodCall([CanBeNull] object data) {
            var method = ReflectionUtil.CallingMethod;
            TrackMethodCall(method.DeclaringType.Name, method.Name, data);
        }

        /// <summary>
        /// Deletes any earlier zip, zips the whole log-files directory to the shared path, and
        /// returns the bytes in memory as an attachment named application-logs.zip with MIME type
        /// application/zip.
        /// </summary>
        private static ErrorAttachmentLog GetLogZipAttachment() {
            string errorAttachmentFilePath = LogPath.GetPathToLogsZipFile();
            FilesUtil.DeleteIfExist(errorAttachmentFilePath);
            ZipFile.CreateFromDirectory(CoreLoggerFactory.LogFilesDirectory, errorAttachmentFilePath);
            return ErrorAttachmentLog.AttachmentWithBinary(File.ReadAllBytes(errorAttachmentFilePath), "application-logs.zip", "application/zip");
        }
    }
}
