/*
 * DIPFilters.convertToReadableFormat on files that the tests write.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Xunit;

namespace RGSeminarDIP.Tests
{
    public class DIPFiltersTestovi
    {
        /// <summary>
        /// Saves b in the temp folder under a fresh Guid name, with the extension taken from the
        /// format's ToString, so each call writes its own file for the loader to read.
        /// </summary>
        static string Spremi(Bitmap b, ImageFormat format)
        {
            string put = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "." + format);
            b.Save(put, format);
            return put;
        }

        [Fact]
        public void Ucitavanje_BojaU24bppSivaOstaje()
        {
            Bitmap boja = new Bitmap(4, 3, PixelFormat.Format32bppArgb);
            // The pixel is opaque, so its colour can be compared exactly after the loader hands
            // the image back as 24bpp, which has no alpha.
            boja.SetPixel(2, 1, Color.FromArgb(255, 10, 20, 30));
            Bitmap ucitana = new DIPFilters().convertToReadableFormat(Spremi(boja, ImageFormat.Png));
            Assert.Equal(PixelFormat.Format24bppRgb, ucitana.PixelFormat);
            Assert.Equal(Color.FromArgb(255, 10, 20, 30), ucitana.GetPixel(2, 1));

            Bitmap siva = new Bitmap(4, 3, PixelFormat.Format8bppIndexed);
            // Palette returns a copy, so the gray ramp is filled into that copy and only takes
            // effect when it is assigned back.
            ColorPalette paleta = siva.Palette;
            for (int i = 0; i < 256; i++)
                paleta.Entries[i] = Color.FromArgb(i, i, i);
            siva.Palette = paleta;
            ucitana = new DIPFilters().convertToReadableFormat(Spremi(siva, ImageFormat.Bmp));
            Assert.Equal(PixelFormat.Format8bppIndexed, ucitana.PixelFormat);
        }

        [Fact]
        public void Ucitavanje_NepostojeciIliNeispravanBacaApplicationException()
        {
            // Two bad inputs: a file holding text, and the same path with .nema appended, which
            // the test never writes; both must give the same exception message.
            string tekst = Path.GetTempFileName();
            File.WriteAllText(tekst, "nije slika");
            foreach (string put in new[] { tekst, tekst + ".nema" })
                Assert.Equal("Failed loading image",
                    Assert.Throws<ApplicationException>(() => new DIPFilters().convertToReadableFormat(put)).Message);
        }
    }
}
