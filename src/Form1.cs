/*
 * Drives the image-processing window. Opening a file stores the loaded bitmap in Filteri and shows
 * a separate copy in pbSlika. Every filter handler then works on whatever pbSlika currently shows,
 * so filters stack on one another. Histogram handlers change the shown bitmap in place, while
 * morphology and convolution handlers first redraw it into a fresh 24bpp bitmap through
 * ChangePixelFormat and show that. Reset shows a new copy of inicijalnaSlika, dropping all stacked
 * filters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using AForge.Imaging.Filters;

namespace RGSeminarDIP
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds the accepted image in PocetnaSlika; this form uses only that property.
        /// </summary>
        DIPFilters Filteri;
        /// <summary>
        /// The image that reset restores; it is set at the end of every open attempt.
        /// </summary>
        Image inicijalnaSlika;

        public Form1()
        {
            InitializeComponent();
            Filteri = new DIPFilters();
        }

        private void otvoriSlikuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog ucitajSliku = new OpenFileDialog();
            // The filter alternates description and pattern, so the dialog offers two choices:
            // JPG/JPEG files and bitmaps.
            ucitajSliku.Filter = "JPG/JPEG|*.jpg;*.jpeg|Bitmap|*.bmp";
            ucitajSliku.Title = "Ucitavanje slike";
            Image slika;
            if (ucitajSliku.ShowDialog() == DialogResult.OK)
            {
                slika = Image.FromFile(ucitajSliku.FileName);
                // Both sides must be strictly below 800, so 799x799 is accepted, while 800x600
                // shows the message below and changes nothing.
                if (slika.Height < 800 && slika.Width < 800)
                {
                    if (Filteri.PocetnaSlika != null)
                        Filteri.PocetnaSlika.Dispose();
                    Filteri.PocetnaSlika = (Bitmap)slika;
                    // The stored bitmap is the loaded object itself, and the display gets its own
                    // copy, so in-place filters never touch the stored original.
                    pbSlika.Image = new Bitmap(Filteri.PocetnaSlika);
                    // The menus appear only after an image is accepted, so the handlers below can
                    // rely on pbSlika.Image being set.
                    resetSlikeToolStripMenuItem.Visible = true;
                    operacijeNadHistogramomToolStripMenuItem.Visible = true;
                    morfologijaToolStripMenuItem.Visible = true;
                    konvolucijaToolStripMenuItem.Visible = true;
                }
                else
                {
                    slika.Dispose();
                    MessageBox.Show("Molim učitati sliku ponovno! Mora biti manja od 800x800!", "Greška", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            ucitajSliku.Dispose();
            // This also runs after a cancel or a rejected image, and then takes whatever
            // PocetnaSlika already held: the earlier accepted image, or null if none was ever
            // accepted.
            inicijalnaSlika = Filteri.PocetnaSlika;
        }

        private void resetSlikeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Filteri.PocetnaSlika = inicijalnaSlika;
            // A fresh copy again, because later in-place filters would otherwise change
            // inicijalnaSlika itself.
            pbSlika.Image = new Bitmap(inicijalnaSlika);
        }

        private void izjednačavanjeHistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HistogramEqualization hq = new HistogramEqualization();
            Image slika = pbSlika.Image;
            // Works on the shown bitmap in its current pixel format with no conversion; after any
            // morphology or convolution step that format is 24bpp.
            hq.ApplyInPlace((Bitmap)slika);
            pbSlika.Image = slika;
        }

        private void contrastStretchingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ContrastStretch cs = new ContrastStretch();
            Image slika = pbSlika.Image;
            cs.ApplyInPlace((Bitmap)slika);
            pbSlika.Image = slika;
        }

        private void erozijaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Erosion erozija = new Erosion();
            // The filter runs on a new 24bpp copy, and that copy replaces the display, whose old
            // bitmap is then disposed.
            Bitmap slika = ChangePixelFormat((Bitmap)pbSlika.Image, PixelFormat.Format24bppRgb);
            erozija.ApplyInPlace(slika);
            using (pbSlika.Image) pbSlika.Image = slika;
        }

        /// <summary>
        /// Returns a new bitmap of the same width and height in newFormat, with the input drawn at
        /// the top-left corner; the input is left unchanged. newFormat must be non-indexed, because
        /// Graphics.FromImage cannot draw onto indexed bitmaps; every caller passes Format24bppRgb.
        /// </summary>
        private Bitmap ChangePixelFormat(Bitmap inputImage, PixelFormat newFormat)
        {
            Bitmap novaSlika = new Bitmap(inputImage.Width, inputImage.Height, newFormat);
            using (Graphics g = Graphics.FromImage(novaSlika))
            {
                g.DrawImage(inputImage, 0, 0);
            }
            return novaSlika;
        }

        private void širenjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Dilatation siri = new Dilatation();
            Bitmap slika = ChangePixelFormat((Bitmap)pbSlika.Image, PixelFormat.Format24bppRgb);
            siri.ApplyInPlace(slika);
            using (pbSlika.Image) pbSlika.Image = slika;
        }

        private void otvaranjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Opening otvaranje = new Opening();
            Bitmap slika = ChangePixelFormat((Bitmap)pbSlika.Image, PixelFormat.Format24bppRgb);
            otvaranje.ApplyInPlace(slika);
            using (pbSlika.Image) pbSlika.Image = slika;
        }

        private void zatvaranjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Closing zatvaranje = new Closing();
            Bitmap slika = ChangePixelFormat((Bitmap)pbSlika.Image, PixelFormat.Format24bppRgb);
            zatvaranje.ApplyInPlace(slika);
            using (pbSlika.Image) pbSlika.Image = slika;
        }

        private void meanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Mean mean = new Mean();
            Bitmap slika = ChangePixelFormat((Bitmap)pbSlika.Image, PixelFormat.Format24bppRgb);
            mean.ApplyInPlace(slika);
            using (pbSlika.Image) pbSlika.Image = slika;
        }

        private void blurToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Blur blur = new Blur();
            Bitmap slika = ChangePixelFormat((Bitmap)pbSlika.Image, PixelFormat.Format24bppRgb);
            blur.ApplyInPlace(slika);
            using (pbSlika.Image) pbSlika.Image = slika;
        }

        private void sharpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Sharpen sharpen = new Sharpen();
            Bitmap slika = ChangePixelFormat((Bitmap)pbSlika.Image, PixelFormat.Format24bppRgb);
            sharpen.ApplyInPlace(slika);
            using (pbSlika.Image) pbSlika.Image = slika;
        }

        private void edgeDetectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Edges edges = new Edges();
            Bitmap slika = ChangePixelFormat((Bitmap)pbSlika.Image, PixelFormat.Format24bppRgb);
            edges.ApplyInPlace(slika);
            using (pbSlika.Image) pbSlika.Image = slika;
        }
    }
}
