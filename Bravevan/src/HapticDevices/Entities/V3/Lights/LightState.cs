/*
 * Holds a requested lights state and encodes it as three bytes. The first byte carries the
 * persistence flag and the light bits, followed by the blue/green intensity and then the
 * red/yellow intensity.
 */
namespace Bravevan.HapticDevices.Entities.V3.Lights
{
    public class LightsState
    {
        public LightInfo[] LightsToTurnOn { get; set; }
        public float BlueGreenIntensity { get; set; } = 1.0f;
        public float RedYellowIntensity { get; set; } = 1.0f;
        /// <summary>
        /// A write-only convenience that sets both intensity pairs to the same value.
        /// </summary>
        public float AllLightsIntensity { set => BlueGreenIntensity = RedYellowIntensity = value; }

        public bool StaysAfterDisconnection { get; set; } = false;
    }

    internal static class LightsStateExtensions
    {
        /// <summary>
        /// In byte 0, bit 7 means the state stays after disconnection and bits 0–3 are the lights.
        /// Red and Green lit with persistence gives 0x80 | 0x01 | 0x08 = 0x89.
        /// </summary>
        public static byte[] ToBytes(this LightsState state)
        {
            byte bit8 = SetPermanentBit(state.StaysAfterDisconnection);
            byte leds = ConvertLedsToByte(state.LightsToTurnOn);
            bit8 |= leds;
            var blueGreenIntensity = ConvertIntensityToByte(state.BlueGreenIntensity);
            var redYellowIntensity = ConvertIntensityToByte(state.RedYellowIntensity);

            return new[] { bit8, blueGreenIntensity, redYellowIntensity };
        }

        static byte SetPermanentBit(bool isPermanent) =>
            (byte)(isPermanent ? 0x1 << 7 : 0x00);

        static byte ConvertLedsToByte(LightInfo[] lightsToTurnOn)
        {
            byte bytesToTurnOnLights = 0x00;
            // A null LightsToTurnOn throws NullReferenceException here.
            foreach (var led in lightsToTurnOn)
            {
                // Ids are validated to 0–3, so the light bits never reach bit 7 and cannot collide
                // with the persistence flag.
                byte ledByte = (byte)(0x01 << led.Id);
                bytesToTurnOnLights |= ledByte;
            }

            return bytesToTurnOnLights;
        }

        /// <summary>
        /// The scale is inverted. 1.0 gives 0, 0.0 gives 255, and 0.5 gives 127.5, which truncates
        /// to 127.
        /// </summary>
        static byte ConvertIntensityToByte(float intensity) =>
            (byte)(255 - intensity * 255);
    }
}
