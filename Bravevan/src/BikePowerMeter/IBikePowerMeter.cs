/*
 * Contracts for working with a bike power meter. Calling Start on an IBikePowerMeterAdapter yields
 * a controller. The controller scans for devices as a disposable observable of DeviceInfo, and
 * connecting to a chosen device returns an IBikePowerMeter. That meter exposes one observable
 * stream per data kind, an async call that enables cycling dynamics, and its connection state with
 * a change event. Both the controller and the meter are IDisposable.
 */
namespace Bravevan.BikePowerMeter
{
    using System;
    using Bravevan.Reactive;
    using System.Threading.Tasks;
    using BikePowerMeter.Entities;
    using BikePowerMeter.Entities.Data.BikePower;
    using BikePowerMeter.Entities.Data.Common;
    using BikePowerMeter.Entities.Data.CyclingDynamics;

    public interface IBikePowerMeter : IDisposable
    {
        DeviceInfo Device { get; }

        Task EnableCyclingDynamics();
        IObservable<ForceAngle> OnForceAngleData();
        IObservable<StandardPower> OnStandardPowerData();
        IObservable<PedalPosition> OnPedalPositionData();
        IObservable<BatteryStatus> OnBatteryStatusData();
        IObservable<ProductInformation> OnProductInformationData();
        IObservable<StandardCrankTorque> OnStandardCrankTorqueData();
        IObservable<TorqueEffectiveness> OnTorqueEffectivenessData();

        BikePowerMeterConnectionStates ConnectionState { get; }
        event Action<BikePowerMeterConnectionStates> OnConnectionStateChanged;
    }

    public interface IBikePowerMeterAdapter
    {
        Task<IBikePowerMeterController> Start();
    }

    public interface IBikePowerMeterController : IDisposable
    {
        IDisposableObservable<DeviceInfo> ScanForDevices();

        IBikePowerMeter Connect(DeviceInfo device);
    }
}
