/*
 * Keeps the app settings in platform preferences as JSON under the "AppSettings" key, converting
 * between the AppSettings entity and its DTO on every read and write. Loading puts the settings
 * into AppState and applies their culture to localization.
 */
using System;
using System.Security.Authentication;
using DraviRa.Dtos;
using JetBrains.Annotations;
using Bravevan.Configurations;
using Bravevan.DependencyInjection;
using Bravevan.Localization;
using Bravevan.Serialization;
using DraviRa.Entities;
using DraviRa.States;
using DraviRa.Types;
using Bravevan.TypeConversion;
using Bravevan.Types;
using Bravevan.Util;
using Xamarin.Essentials;
using static Bravevan.DependencyInjection.Injector;

namespace DraviRa.Managers {
	[Singleton(ActivationTypes.Lazy)]
	public class AppSettingsManager {
		private AppState AppState => Injector.Get<AppState>();
		private ILocalizationAdapter LocalizationAdapter => Injector.Get<ILocalizationAdapter>();
		public void LoadAppSettings() {
			// When nothing is stored, or the stored JSON deserializes to null, settings built from
			// a new default DTO are saved and used.
			AppState.Settings = Deserialize(Preferences.Get("AppSettings", null))
			                    ?? Save(new AppSettingsDto().Convert<AppSettings>());
			LocalizationAdapter.CurrentCulture = AppState.Settings.Culture;
			// Reset to false on every load. It is changed only in memory here and is not saved
			// back to preferences.
			AppState.Settings.TurnOffWearableDataCompression = false;
		}

		public AppSettings Save(AppSettings settings) {
			Preferences.Set("AppSettings", Serialize(settings));
			return settings;
		}

		private static string Serialize(AppSettings settings) => Serializer.ToJson(settings.Convert<AppSettingsDto>());

		[CanBeNull] private static AppSettings Deserialize(string? json) => json != null ? Serializer.DeserializeJson<AppSettingsDto>(json)?.Convert<AppSettings>() : null;
	}
}
