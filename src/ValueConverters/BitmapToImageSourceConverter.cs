/*
 * Turns a GDI+ Bitmap into a WPF BitmapImage by writing it as BMP into a memory stream and
 * decoding that stream; any source that is not a Bitmap passes through unchanged.
 */
using System;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace GARTARO.C1.UI.Framework.ValueConverters
{
#pragma warning disable CA1416 // This validation is platform specific - in this instance we're winforms / GDI32 specific, so are ok with this error

    public class BitmapToImageSourceConverter : IValueConverter
    {
        public object Convert(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            if (!(argValue is System.Drawing.Bitmap bitmap))
            {
                return argValue;
            }

            using (var memory = new MemoryStream())
            {
                bitmap.Save(memory, ImageFormat.Bmp);
                // Save leaves the stream positioned at its end, so it is rewound before the
                // decoder reads it.
                memory.Position = 0;
                var bitmapImage = new BitmapImage();
                bitmapImage.BeginInit();
                bitmapImage.StreamSource = memory;
                // OnLoad makes EndInit read the whole stream at once, which lets the using block
                // dispose the stream while the returned image stays usable.
                bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                bitmapImage.EndInit();
                return bitmapImage;
            }
        }

        public object ConvertBack(object argValue, Type argTargetType, object argParameter, CultureInfo argCulture)
        {
            throw new NotImplementedException();
        }
    }
}
