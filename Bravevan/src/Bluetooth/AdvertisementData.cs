/*
 * Describes a device advertisement. Matches holds when the manufacturer IDs agree and the
 * manufacturer-specific bytes are equal element by element, in order.
 */
using System.Linq;

namespace Bravevan.Bluetooth
{
    public class AdvertisementData
	{
		public int ManufacturerId { get; }
		public AdvertisementData(int companyId)
		{
			ManufacturerId = companyId;
		}

		public byte[] ManufacturerSpecificData { get; set; }
		public virtual bool Matches(AdvertisementData otherAdvData) => ManufacturerId == otherAdvData.ManufacturerId && ManufacturerSpecificData.SequenceEqual(otherAdvData.ManufacturerSpecificData);
	}
}
