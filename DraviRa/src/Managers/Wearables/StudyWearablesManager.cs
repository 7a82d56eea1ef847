/*
 * Maps the devices recorded on study participants and study sites to device model objects and
 * publishes them in WearableState. When StudyState reports a selected participant, the
 * constructor's subscription rebuilds both the participant's wearables and those of the
 * participant's site in the current study. Each lookup first searches AllWearables by device type
 * and id, and creates and registers a new model only when none matches.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Bravevan.DependencyInjection;
using Bravevan.GardeVex.Entities;
using DraviRa.Models;
using DraviRa.States;
using Bravevan.Studies.Entities;
using Bravevan.Types;
using Bravevan.Xamarin.Managers;
using static Bravevan.DependencyInjection.Injector;
#pragma warning disable 8602
namespace DraviRa.Managers.Wearables
{
    [Singleton(ActivationTypes.Persistent)]
    public class StudyWearablesManager
    {
        /// <summary>
        /// Both states are fetched with Get on every access rather than held in fields.
        /// </summary>
        private StudyState StudyState => Get<StudyState>();
        private WearableState WearableState => Get<WearableState>();

        public StudyWearablesManager()
        {
            // Each selection replaces both collections with new ObservableCollection instances
            // instead of editing the existing ones.
            StudyState.OnParticipantSelected.SubscribeSafely(participant =>
            {
                var wearables = GetWearablesForParticipant(participant);
                WearableState.ParticipantWearables = new ObservableCollection<ISensorDeviceModel>(wearables);

                // First throws InvalidOperationException if the current study has no site whose Id
                // matches the participant's site.
                var studySite = StudyState.CurrentStudy.Sites.First(site => site.Id == participant.Site.Id);
                var studyWearables = GetWearablesForStudy(studySite);
                WearableState.StudyWearables = new ObservableCollection<ISensorDeviceModel>(studyWearables);
            });
        }

        public ISensorDeviceModel GetDeviceModel(DeviceTypes deviceType, string deviceId)
        {
            var existingModel = FindExistingModel(deviceType, deviceId);
            if (existingModel != null)
                return existingModel;

            var newModel = CreateNewModel(deviceType, deviceId);
            WearableState.AllWearables.Add(newModel);

            return newModel;
        }

        private IEnumerable<ISensorDeviceModel> GetWearablesForParticipant(StudyParticipant participant)
        {
            if (participant.Devices == null)
                return Enumerable.Empty<ISensorDeviceModel>();
            
            // Each new model is added to AllWearables before the next device is examined, so a
            // device listed twice resolves to the same instance. ToArray runs this once, here,
            // rather than on each enumeration.
            return participant.Devices.Select(device =>
            {
                var existingModel = FindExistingModel(device.DeviceType, device.DeviceId);
                if (existingModel != null)
                    return existingModel;

                var newModel = CreateNewModel(device.DeviceType, device.DeviceId);
                WearableState.AllWearables.Add(newModel);
                return newModel;
            }).ToArray();
        }

        private IEnumerable<ISensorDeviceModel> GetWearablesForStudy(StudySite studySite)
        {
            // A site with no device list yields an empty collection, just as in the participant
            // case.
            if (studySite.SiteDevices == null)
                return Enumerable.Empty<ISensorDeviceModel>();
            
            return studySite.SiteDevices.Select(device =>
            {
                var existingModel = FindExistingModel(device.DeviceType, device.DeviceId);
                if (existingModel != null)
                    return existingModel;

                var newModel = CreateNewModel(device.DeviceType, device.DeviceId);
                WearableState.AllWearables.Add(newModel);
                return newModel;
            }).ToArray();
        }

        private ISensorDeviceModel FindExistingModel(DeviceTypes deviceType, string deviceId)
        {
            // Matches on both type and id, so the same id under two device types gives two
            // separate models.
            var foundModel = WearableState.AllWearables.FirstOrDefault(model => model.DeviceType == deviceType && model.DeviceId == deviceId);
            return foundModel;
        }

        private ISensorDeviceModel CreateNewModel(DeviceTypes deviceType, string deviceId)
        {
            if (deviceType == DeviceTypes.BravevanV3)
            {
                // Int32.Parse throws on non-numeric text. In an unchecked context the ushort cast
                // keeps only the low 16 bits, so "65537" becomes 1.
                var id = (ushort)Int32.Parse(deviceId);
                return new BriveLiaV3Model(new WearableInfo() { DeviceId = id });
            }

            if (deviceType == DeviceTypes.BravevanV4)
            {
                // The V4 model takes the full int id.
                var id = Int32.Parse(deviceId);
                return new BriveLiaV4Model(id);
            }

            if (deviceType == DeviceTypes.Renridor)
            {
                // Renridor ids are kept as the raw string, with no parsing.
                return new RenridorDeviceModel() { DeviceId = deviceId };
            }

            // Callers add to AllWearables only after this returns, so throwing here leaves the
            // store unchanged.
            throw new UnknownEnumMemberError<DeviceTypes>(deviceType);
        }
    }
}
