/*
 * Holds one ByteSerializer, constructed with false, shared by the wearable code in this assembly.
 */
using Bravevan.Util.ByteArray;

namespace SelbeVan.HapticDevices
{
    internal static class WearableUtil
    {
        public static readonly ByteSerializer Serializer = new ByteSerializer(false);
    }
}
