/*
 * Registers a single bike power meter adapter, built once from the given Android context, so every
 * request for it resolves to that same instance.
 */
using Android.Content;
using Bravevan.BikePowerMeter;
using Bravevan.DependencyInjection;

namespace Bravevan.Droid.BikePowerMeter
{
	public class BikePowerMeterDroidModule : BaseModule
	{
		public BikePowerMeterDroidModule(Context context)
		{
			AndroidContext = context;
		}

		private Context AndroidContext { get; }

		public override void Load()
		{
			Bind<IBikePowerMeterAdapter>().ToConstant(new DroidBikePowerMeterAdapter(AndroidContext));
		}
	}
}
