namespace GARTARO.C1.Common
{
    /// <summary>
    /// A colour as hue in degrees, within [0, 360), and saturation and value, each within 0..1.
    /// </summary>
    public class ColorHSV
    {
        public ColorHSV(float argHue, float argSaturation, float argValue)
        {
            Hue = argHue;
            Saturation = argSaturation;
            Value = argValue;
        }

        public float Hue { get; }

        public float Saturation { get; }

        public float Value { get; }
    }
}
