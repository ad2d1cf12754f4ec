/*
 * Keeps three image slots as plain properties and offers a loader that turns an image file into a
 * bitmap. Colour images come back as 24bpp RGB, and grayscale images keep their own format. The
 * loader copies the file into memory first, so the file is closed before the bitmap is used.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using AForge.Imaging.Filters;

namespace RGSeminarDIP
{
    class DIPFilters
    {
        /// <summary>
        /// The setters store the reference only; they neither copy nor dispose the previous image.
        /// </summary>
        private Image _SlikaPocetna;
        private Image _SlikaDruga;
        private Image _SlikaPrva;

        public Image PocetnaSlika
        {
            get
            {
                return _SlikaPocetna;
            }
            set
            {
                _SlikaPocetna = value;
            }
        }

        public Image DrugaSlika
        {
            get
            {
                return _SlikaDruga;
            }
            set
            {
                _SlikaDruga = value;
            }
        }

        public Image PrvaSlika
        {
            get
            {
                return _SlikaPrva;
            }
            set
            {
                _SlikaPrva = value;
            }
        }

        public Bitmap convertToReadableFormat(string fileName)
        {
            Bitmap sourceImage;

            FileStream fs = null;

            try
            {
                fs = File.OpenRead(fileName);

                // The bitmap is decoded from this copy, so the stream stays open, as Bitmap needs
                // its source stream for the image's lifetime.
                MemoryStream ms = new MemoryStream();
                byte[] data = new byte[10000];

                while (true)
                {
                    int read = fs.Read(data, 0, data.Length);

                    if (read == 0)
                        break;

                    ms.Write(data, 0, read);
                }

                sourceImage = (Bitmap)Bitmap.FromStream(ms);

                if (!AForge.Imaging.Image.IsGrayscale(sourceImage))
                {
                    // A colour image already in 24bpp is returned just as it was decoded.
                    if (sourceImage.PixelFormat != PixelFormat.Format24bppRgb)
                    {
                        Bitmap temp = AForge.Imaging.Image.Clone(sourceImage, PixelFormat.Format24bppRgb);
                        sourceImage.Dispose();
                        sourceImage = temp;
                    }
                }
                
            }
            catch (Exception)
            {
                // Every failure, such as a missing file or undecodable data, surfaces as this one
                // exception, and the inner cause is dropped.
                throw new ApplicationException("Failed loading image");
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                }
            }

            return sourceImage;
        }

    }
}
