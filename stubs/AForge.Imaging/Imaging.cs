/*
 * Stand-in for AForge.Imaging, which no package registry here serves. It holds only the members
 * that RGSeminarDIP calls, each doing its work on the pixels: the Image helpers of the loader, and
 * the histogram, morphology and convolution filters of the menus for 24bpp RGB and 32bpp ARGB
 * bitmaps. The filters change the colour channels only and leave alpha as it is.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;

namespace AForge.Imaging
{
    public static class Image
    {
        /// <summary>
        /// True for an 8bpp indexed bitmap whose palette holds only grays.
        /// </summary>
        public static bool IsGrayscale(Bitmap image)
        {
            return image.PixelFormat == PixelFormat.Format8bppIndexed
                && image.Palette.Entries.All(c => c.R == c.G && c.G == c.B);
        }

        /// <summary>
        /// A new bitmap with the same pixels in format, which must be non-indexed.
        /// </summary>
        public static Bitmap Clone(Bitmap source, PixelFormat format)
        {
            Bitmap kopija = new Bitmap(source.Width, source.Height, format);
            using (Graphics g = Graphics.FromImage(kopija))
            {
                g.DrawImage(source, 0, 0, source.Width, source.Height);
            }
            return kopija;
        }
    }
}

namespace AForge.Imaging.Filters
{
    internal static class Pixels
    {
        /// <summary>
        /// Copies out the bytes of a 24bpp or 32bpp bitmap, lets change work on them with the
        /// stride and the bytes per pixel, and copies them back.
        /// </summary>
        static void Edit(Bitmap image, Action<byte[], int, int> change)
        {
            BitmapData data = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.ReadWrite, image.PixelFormat);
            try
            {
                byte[] bytes = new byte[data.Stride * image.Height];
                Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);
                change(bytes, data.Stride, image.PixelFormat == PixelFormat.Format24bppRgb ? 3 : 4);
                Marshal.Copy(bytes, 0, data.Scan0, bytes.Length);
            }
            finally
            {
                image.UnlockBits(data);
            }
        }

        /// <summary>
        /// Maps every colour channel through the table that makeMap builds from its histogram.
        /// </summary>
        internal static void MapChannels(Bitmap image, Func<int[], int[]> makeMap)
        {
            int w = image.Width, h = image.Height;
            Edit(image, (bytes, stride, bpp) =>
            {
                for (int c = 0; c < 3; c++)
                {
                    int[] histogram = new int[256];
                    for (int y = 0; y < h; y++)
                        for (int x = 0; x < w; x++)
                            histogram[bytes[y * stride + x * bpp + c]]++;
                    int[] map = makeMap(histogram);
                    for (int y = 0; y < h; y++)
                        for (int x = 0; x < w; x++)
                            bytes[y * stride + x * bpp + c] = (byte)map[bytes[y * stride + x * bpp + c]];
                }
            });
        }

        /// <summary>
        /// Sets every colour value to combine of its 3x3 neighbourhood, read from a copy of the
        /// source; at the border a missing neighbour takes the nearest pixel that exists.
        /// </summary>
        internal static void Neighbourhood(Bitmap image, Func<int[], int> combine)
        {
            int w = image.Width, h = image.Height;
            Edit(image, (bytes, stride, bpp) =>
            {
                byte[] source = (byte[])bytes.Clone();
                int[] values = new int[9];
                for (int y = 0; y < h; y++)
                    for (int x = 0; x < w; x++)
                        for (int c = 0; c < 3; c++)
                        {
                            for (int i = 0; i < 9; i++)
                            {
                                int ny = Math.Min(h - 1, Math.Max(0, y + i / 3 - 1));
                                int nx = Math.Min(w - 1, Math.Max(0, x + i % 3 - 1));
                                values[i] = source[ny * stride + nx * bpp + c];
                            }
                            bytes[y * stride + x * bpp + c] = (byte)Math.Min(255, Math.Max(0, combine(values)));
                        }
            });
        }

        /// <summary>
        /// Convolves with a 3x3 kernel, divided by its sum, or by 1 where the sum is 0.
        /// </summary>
        internal static void Convolve(Bitmap image, int[] kernel)
        {
            int divisor = kernel.Sum() == 0 ? 1 : kernel.Sum();
            Neighbourhood(image, values =>
            {
                int sum = 0;
                for (int i = 0; i < 9; i++)
                    sum += values[i] * kernel[i];
                return sum / divisor;
            });
        }
    }

    public class HistogramEqualization
    {
        public void ApplyInPlace(Bitmap image)
        {
            Pixels.MapChannels(image, histogram =>
            {
                int total = histogram.Sum(), lowest = histogram.First(n => n > 0), cumulative = 0;
                return histogram.Select((n, v) =>
                {
                    cumulative += n;
                    return total == lowest ? v : Math.Max(0, cumulative - lowest) * 255 / (total - lowest);
                }).ToArray();
            });
        }
    }

    public class ContrastStretch
    {
        public void ApplyInPlace(Bitmap image)
        {
            Pixels.MapChannels(image, histogram =>
            {
                int min = Array.FindIndex(histogram, n => n > 0), max = Array.FindLastIndex(histogram, n => n > 0);
                return Enumerable.Range(0, 256).Select(v => max == min ? v : Math.Min(255, Math.Max(0, (v - min) * 255 / (max - min)))).ToArray();
            });
        }
    }

    public class Erosion
    {
        public void ApplyInPlace(Bitmap image)
        {
            Pixels.Neighbourhood(image, values => values.Min());
        }
    }

    public class Dilatation
    {
        public void ApplyInPlace(Bitmap image)
        {
            Pixels.Neighbourhood(image, values => values.Max());
        }
    }

    public class Opening
    {
        public void ApplyInPlace(Bitmap image)
        {
            new Erosion().ApplyInPlace(image);
            new Dilatation().ApplyInPlace(image);
        }
    }

    public class Closing
    {
        public void ApplyInPlace(Bitmap image)
        {
            new Dilatation().ApplyInPlace(image);
            new Erosion().ApplyInPlace(image);
        }
    }

    public class Mean
    {
        public void ApplyInPlace(Bitmap image)
        {
            Pixels.Convolve(image, new[] { 1, 1, 1, 1, 1, 1, 1, 1, 1 });
        }
    }

    public class Blur
    {
        public void ApplyInPlace(Bitmap image)
        {
            Pixels.Convolve(image, new[] { 1, 2, 1, 2, 4, 2, 1, 2, 1 });
        }
    }

    public class Sharpen
    {
        public void ApplyInPlace(Bitmap image)
        {
            Pixels.Convolve(image, new[] { -1, -1, -1, -1, 9, -1, -1, -1, -1 });
        }
    }

    public class Edges
    {
        public void ApplyInPlace(Bitmap image)
        {
            Pixels.Convolve(image, new[] { -1, -1, -1, -1, 8, -1, -1, -1, -1 });
        }
    }
}
